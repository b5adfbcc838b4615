/*
 * Turns one option delivery history record, received as PELBELIX.CQCVDOptionHistoryDeliveryField,
 * into an object for display, with the constructor copying each stored member once. Members with
 * private setters cannot change after construction, while the public fields stay writable by any
 * caller. DirectionTx and OpenCloseTx hold no data of their own. On each read they cast the raw
 * character codes in Direction and OpenCloseType to enum values and return that member's
 * description text, so they reflect the current field values.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 期权历史成交数据
    /// </summary>
    public class AppCQCOptionHistoryDeliveryData
    {
        /// <summary>
        /// 投资者Id
        /// </summary>
        public string InvestorID { get; private set; }
        /// <summary>
        /// 股东代码
        /// </summary>
        public string ShareholderID { get; private set; }
        /// <summary>
        /// 合约代码
        /// </summary>
        public string SecurityID { get; private set; }
        /// <summary>
        /// 申报方向
        /// </summary>
        public string DirectionTx { get { return Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpSPDirectionType)Direction); } }
        /// <summary>
        /// 开平标志
        /// </summary>
        public string OpenCloseTx { get { return Utility.DescriptionHelper.GetEnumFieldDescription((TQCVDOptionOpenCloseType)OpenCloseType); } }
        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; private set; }
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate { get; private set; }
        /// <summary>
        /// 成交时间
        /// </summary>
        public string TradeTime { get; private set; }
        /// <summary>
        /// 成交数量
        /// </summary>
        public int Volume { get; private set; }
        /// <summary>
        /// 成交价格
        /// </summary>
        public double Price { get; private set; }
        /// <summary>
        /// 成交金额
        /// </summary>
        public double Turnover { get; private set; }
        /// <summary>
        /// 印台税
        /// </summary>
        public double StampTax { get; private set; }
        /// <summary>
        /// 过户费
        /// </summary>
        public double TransferFee { get; private set; }
        /// <summary>
        /// 附加费
        /// </summary>
        public double AdditionalFee { get; private set; }
        /// <summary>
        /// 结算费
        /// </summary>
        public double settleFee { get; private set; }
        /// <summary>
        /// 交易费
        /// </summary>
        public double TransactionFee { get; private set; }
        /// <summary>
        /// 实付款项
        /// </summary>
        public double ActuallyPayMoney { get; private set; }
        /// <summary>
        /// 余额
        /// </summary>
        public double FundBalance { get; private set; }
        /// <summary>
        /// 实际冻结款项
        /// </summary>
        public double ActuallyFrozenMoney { get; private set; }
        /// <summary>
        /// 实付证券
        /// </summary>
        public int ActuallyPayStock { get; private set; }
        /// <summary>
        /// 证券余额
        /// </summary>
        public int StockBalance { get; private set; }
        /// <summary>
        /// 实际冻结证券
        /// </summary>
        public int ActuallyFrozenStock { get; private set; }
        /// <summary>
        /// 证券冻结余额
        /// </summary>
        public int StockFrozenBalance { get; private set; }
        /// <summary>
        /// 流水号
        /// </summary>
        public long SerialNo { get; private set; }

        /// <summary>
        /// Raw exchange code as a single character. It is kept as a public field and this class
        /// derives no display text from it.
        /// </summary>
        public char ExchangeID;
        public string DepartmentID;
        public string VarietyCode;
        public string VarietyName;
        public string SecurityType;
        public char OptionType;
        /// <summary>
        /// DirectionTx casts this character to TTORATstpSPDirectionType, picking the enum member
        /// whose numeric value equals the character code, so changing this field changes the text
        /// DirectionTx returns.
        /// </summary>
        public char Direction;
        /// <summary>
        /// OpenCloseTx reads this field through the same kind of cast, to TQCVDOptionOpenCloseType.
        /// </summary>
        public char OpenCloseType;
        public char PreparationFlag;
        public double ClosePrice;
        public double ActualBrokerage;
        /// <summary>
        /// Paging values copied from the query response; nothing in this class reads them.
        /// </summary>
        public int PageLocate;
        public int PageTotal;

        /// <summary>
        /// No values are converted or checked here. Strings, numbers and character codes are taken
        /// as they arrive, so empty or zero values in the response appear unchanged.
        /// </summary>
        public AppCQCOptionHistoryDeliveryData(PELBELIX.CQCVDOptionHistoryDeliveryField fld)
        {
            InvestorID = fld.InvestorID;
            ShareholderID = fld.ShareholderID;
            SecurityID = fld.SecurityID;
            ExchangeID = fld.ExchangeID;
            Currency = fld.Currency;
            DepartmentID = fld.DepartmentID;
            VarietyCode = fld.VarietyCode;
            VarietyName = fld.VarietyName;
            SecurityType = fld.SecurityType;
            OptionType = fld.OptionType;
            Direction = fld.Direction;
            OpenCloseType = fld.OpenCloseType;
            PreparationFlag = fld.PreparationFlag;
            TradeDate = fld.TradeDate;
            TradeTime = fld.TradeTime;
            // Volume, Price and Turnover are copied separately. Turnover is not recomputed from
            // Volume times Price, so it keeps whatever total the response reports.
            Volume = fld.Volume;
            Price = fld.Price;
            ClosePrice = fld.ClosePrice;
            Turnover = fld.Turnover;
            ActualBrokerage = fld.ActualBrokerage;
            StampTax = fld.StampTax;
            TransferFee = fld.TransferFee;
            AdditionalFee = fld.AdditionalFee;
            settleFee = fld.settleFee;
            TransactionFee = fld.TransactionFee;
            // ActuallyPayMoney, FundBalance and ActuallyFrozenMoney, and the matching stock counts
            // below, are stored as reported. Nothing here checks that the balances agree with the
            // payments.
            ActuallyPayMoney = fld.ActuallyPayMoney;
            FundBalance = fld.FundBalance;
            ActuallyFrozenMoney = fld.ActuallyFrozenMoney;
            ActuallyPayStock = fld.ActuallyPayStock;
            StockBalance = fld.StockBalance;
            ActuallyFrozenStock = fld.ActuallyFrozenStock;
            StockFrozenBalance = fld.StockFrozenBalance;
            SerialNo = fld.SerialNo;
            PageLocate = fld.PageLocate;
            PageTotal = fld.PageTotal;
        }
    }
}

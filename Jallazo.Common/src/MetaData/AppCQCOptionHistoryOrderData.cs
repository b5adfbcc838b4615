namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 期权历史委托数据
    /// </summary>
    public class AppCQCOptionHistoryOrderData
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
        /// 合约名字
        /// </summary>
        public string SecurityName { get; set; }
        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay { get; private set; }
        /// <summary>
        /// 委托本地号
        /// </summary>
        public string OrderLocalID { get; private set; }
        /// <summary>
        /// 申报方向
        /// </summary>
        public string DirectionTx { get { return Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpSPDirectionType)Direction); } }
        /// <summary>
        /// 开平标志
        /// </summary>
        public string OpenCloseTx { get { return Utility.DescriptionHelper.GetEnumFieldDescription((TQCVDOptionOpenCloseType)OpenCloseType); } }
        /// <summary>
        /// 数量
        /// </summary>
        public int VolumeTotal { get; private set; }
        /// <summary>
        /// 委托价
        /// </summary>
        public double EntrustPrice { get; private set; }
        /// <summary>
        /// 委托状态
        /// </summary>
        public string OrderStatusTx { get { return Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpSPOrderStatusType)OrderStatus); } }
        /// <summary>
        /// 委托日期
        /// </summary>
        public string EntrustDate { get; private set; }
        /// <summary>
        /// 委托时间
        /// </summary>
        public string EntrustTime { get; private set; }
        /// <summary>
        /// 交易所
        /// </summary>
        public string EngExchangeID { get { return Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpSPExchangeIDType)ExchangeID); } }

        /// <summary>
        /// Raw fields from here on are public and writable, unlike the read-only properties above.
        /// The text properties (DirectionTx, OpenCloseTx, OrderStatusTx, EngExchangeID) are worked
        /// out from these char codes on every read, so changing a code changes the text shown.
        /// </summary>
        public string LocalID;
        /// <summary>
        /// 内部委托 ID
        /// </summary>
        public string InteriorEntrustID;
        /// <summary>
        /// 机构
        /// </summary>
        public string DepartmentID;
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;
        /// <summary>
        /// 产品代码
        /// </summary>
        public string VarietyCode;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string VarietyName;
        /// <summary>
        /// 证券类别
        /// </summary>
        public string SecurityType;
        /// <summary>
        /// 合约类型
        /// </summary>
        public char OptionType;
        /// <summary>
        /// 申报方向
        /// </summary>
        public char Direction;
        /// <summary>
        /// 开平标志
        /// </summary>
        public char OpenCloseType;
        /// <summary>
        /// 备兑标识
        /// </summary>
        public char PreparationFlag;
        /// <summary>
        /// 是否撤单
        /// </summary>
        public string CancelFlag;
        /// <summary>
        /// 撤单委托ID
        /// </summary>
        public string CancelEntrustID;
        /// <summary>
        /// 委托类型
        /// </summary>
        public string OrderType;
        /// <summary>
        /// 委托发起方
        /// </summary>
        public string Sponsor;
        /// <summary>
        /// 委托日期
        /// </summary>
        public string OrderDate;
        /// <summary>
        /// 委托时间
        /// </summary>
        public string OrderTime;
        /// <summary>
        /// 交易所成交编号
        /// </summary>
        public string ExchangeTradeID;
        /// <summary>
        /// 委托状态
        /// </summary>
        public char OrderStatus;
        /// <summary>
        /// 状态说明
        /// </summary>
        public string ResultComment;
        /// <summary>
        /// 撤销数量
        /// </summary>
        public int VolumeCancel;
        /// <summary>
        /// 成交数量
        /// </summary>
        public int VolumeTraded;
        /// <summary>
        /// 成交金额
        /// </summary>
        public double Turnover;
        /// <summary>
        /// 当日成交数量
        /// </summary>
        public int TodayVolumeTraded;
        /// <summary>
        /// 成交均价
        /// </summary>
        public double AveragePrice;
        /// <summary>
        /// 成交时间
        /// </summary>
        public string TradeTime;
        /// <summary>
        /// 币种
        /// </summary>
        public string Currency;
        /// <summary>
        /// 冻结资金
        /// </summary>
        public double FrozenFund;
        /// <summary>
        /// 清算资金
        /// </summary>
        public double SettleFund;
        /// <summary>
        /// 委托方式
        /// </summary>
        public string EntrustMode;
        /// <summary>
        /// 分页定位下标
        /// </summary>
        public int PageLocate;
        /// <summary>
        /// 分页总条数
        /// </summary>
        public int PageTotal;

        /// <summary>
        /// Copies one row of the history order query into this object. Only SecurityName stays
        /// publicly settable afterwards, so a name can be filled in later.
        /// </summary>
        public AppCQCOptionHistoryOrderData(PELBELIX.CQCVDOptionHistoryOrderField fld)
        {
            this.InvestorID = fld.InvestorID;
            this.ShareholderID = fld.ShareholderID;
            this.SecurityID = fld.SecurityID;
            this.SecurityName = fld.SecurityName;
            this.TradingDay = fld.TradingDay;
            this.OrderLocalID = fld.OrderLocalID;
            this.VolumeTotal = fld.VolumeTotal;
            this.EntrustPrice = fld.EntrustPrice;
            this.EntrustDate = fld.EntrustDate;
            this.EntrustTime = fld.EntrustTime;

            // PageLocate and PageTotal carry the paging position of the query, so the caller can
            // request the next page.
            this.LocalID = fld.LocalID;
            this.InteriorEntrustID = fld.InteriorEntrustID;
            this.DepartmentID = fld.DepartmentID;
            this.ExchangeID = fld.ExchangeID;
            this.VarietyCode = fld.VarietyCode;
            this.VarietyName = fld.VarietyName;
            this.SecurityType = fld.SecurityType;
            this.OptionType = fld.OptionType;
            this.Direction = fld.Direction;
            this.OpenCloseType = fld.OpenCloseType;
            this.PreparationFlag = fld.PreparationFlag;
            this.CancelFlag = fld.CancelFlag;
            this.CancelEntrustID = fld.CancelEntrustID;
            this.OrderType = fld.OrderType;
            this.Sponsor = fld.Sponsor;
            this.OrderDate = fld.OrderDate;
            this.OrderTime = fld.OrderTime;
            this.ExchangeTradeID = fld.ExchangeTradeID;
            this.OrderStatus = fld.OrderStatus;
            this.ResultComment = fld.ResultComment;
            this.VolumeCancel = fld.VolumeCancel;
            this.VolumeTraded = fld.VolumeTraded;
            this.Turnover = fld.Turnover;
            this.TodayVolumeTraded = fld.TodayVolumeTraded;
            this.AveragePrice = fld.AveragePrice;
            this.TradeTime = fld.TradeTime;
            this.Currency = fld.Currency;
            this.FrozenFund = fld.FrozenFund;
            this.SettleFund = fld.SettleFund;
            this.EntrustMode = fld.EntrustMode;
            this.PageLocate = fld.PageLocate;
            this.PageTotal = fld.PageTotal;
        }
    }
}

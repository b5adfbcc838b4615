/*
 * Holds one order's fund detail from the credit trading API as a flat, mutable record. The
 * constructor copies each field of a CTORATstpOrderFundDetailField into the property of the same
 * name, except that the API's Turnover goes into TradeAmount. Unlike the other records here, it
 * does not derive from AbsMetaData, so its keys are plain properties. PrmKey is the order system
 * number alone, and FundKey puts ServerId in front of it; the constructor never sets ServerId.
 * TotalFee is computed on every read rather than stored.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 信用交易标准物资产品的订单的资金情况(交易系统核算==逐笔冻结明细)
    /// </summary>
    public class AppCreditOrderFundDetailData
    {
        public string TradingDay
        { get; set; }

        /// <summary>
        /// ExchangeID stays the raw char from the API and is not converted to an enum, so
        /// comparisons use the char codes directly.
        /// </summary>
        public char ExchangeID//: 1;   // 交易所代码: Exchange Code；1-上海；2-深交所; 3-香港; 4-北交
        { get; set; }

        public string OrderSysID//: 1;   // 订单在交易系统中的编号: Order code in quote system
        { get; set; }

        public string PbuID // 分单部门IDPBu code
        { get; set; }

        public string OrderLocalID //: 1;   // 本地报单编号: Local order number
        { get; set; }

        public string SecurityID//: 1;   // 证券代码
        { get; set; }

        public string AccountID//[21]: 1;   // 交易网关交易账户代码
        { get; set; }

        public string InvestorID//[8]: 1;   // 投资者Id
        { get; set; }

        public string BusinessUnitID//[21]: 1;   // 交易账户个股业务单元代码
        { get; set; }

        public double TradeAmount//: 1;   // 订单成交金额(元)
        { get; set; }

        public double StampTaxFee//: 1;   // 印花税
        { get; set; }

        public double TransferFee//: 1;   // 过户费(1位小数)
        { get; set; }

        public double HandlingFee//: 1;   // 交易手续费
        { get; set; }

        public double RegulateFee//: 1;   // 证管费
        { get; set; }

        public double BrokerageFee//: 1;   // 券商佣金
        { get; set; }

        public double SettlementFee//: 1;   // 交收费
        { get; set; }

        /// <summary>
        /// Adds the six fee properties on each read, so it follows any later setter call. For
        /// example, 1 + 0.5 + 0.2 + 0.1 + 3 + 0.2 gives 5.0. Margin and the frozen amounts are not
        /// part of the sum.
        /// </summary>
        public double TotalFee//: 1;   // 全部费用合计
        {
            get
            {
                return StampTaxFee + TransferFee + HandlingFee + RegulateFee + BrokerageFee + SettlementFee;
            }
        }

        public double Margin// 保证金占用
        { get; set; }

        public double OrderCashFrozen//: 1;   // 订单冻结金额: Order cash
        { get; set; }

        public double TotalFeeFrozen//: 1;   // 订单冻结费用
        { get; set; }

        /// <summary>
        /// Copied from the API as received. This class never recomputes it from OrderCashFrozen and
        /// TotalFeeFrozen, so setting either of those later does not change it.
        /// </summary>
        public double OrderAmount//: 1;   // 订单冻结总金额 = 订单冻结金额 + 订单冻结费用: OrderAmount = OrderCashFrozen + TotalFeeFrozen
        { get; set; }

        public double RepayAmount//: 1;   // 归还数量数量: Repay volume
        { get; set; }

        public int RepayVolume//: 1;   // 已还数量 : Volume
        { get; set; }

        public double MarginFrozen//: 1;   // 冻结融资(融券)保证金：TSTP信用专属字段
        { get; set; }

        public double CirculateMarginFrozen
        { get; set; }

        public string ServerId
        { get; set; }

        public string PrmKey
        {
            get
            {
                return OrderSysID;
            }
        }

        /// <summary>
        /// ServerId, an underscore and OrderSysID, e.g. "S1_O42". While ServerId is still null, C#
        /// concatenation treats it as empty and the key becomes "_O42".
        /// </summary>
        public string FundKey
        {
            get
            {
                return ServerId + "_" + OrderSysID;
            }
        }
        #region 构造函数
        public AppCreditOrderFundDetailData(TSTP_CreditTraderApi.CTORATstpOrderFundDetailField field)
        {
            this.TradingDay = field.TradingDay ;
            this.ExchangeID = field.ExchangeID ;
            this.OrderSysID = field.OrderSysID ;
            this.PbuID = field.PbuID;
            this.OrderLocalID = field.OrderLocalID ;
            this.SecurityID = field.SecurityID ;
            this.AccountID = field.AccountID ;
            this.InvestorID = field.InvestorID ;
            this.BusinessUnitID = field.BusinessUnitID ;
            // The API calls the traded amount Turnover; it is stored here as TradeAmount.
            this.TradeAmount = field.Turnover ;
            this.StampTaxFee = field.StampTaxFee ;
            this.TransferFee = field.TransferFee ;
            this.HandlingFee = field.HandlingFee ;
            this.RegulateFee = field.RegulateFee ;
            this.BrokerageFee = field.BrokerageFee ;
            this.SettlementFee = field.SettlementFee ;
            this.Margin =field.Margin ;
            this.OrderCashFrozen = field.OrderCashFrozen ;
            this.TotalFeeFrozen = field.TotalFeeFrozen ;
            this.OrderAmount = field.OrderAmount ;
            this.RepayAmount = field.RepayAmount ;
            this.RepayVolume = field.RepayVolume ;
            this.MarginFrozen = field.MarginFrozen;
            this.CirculateMarginFrozen = field.CirculateMarginFrozen;
        }
        #endregion

    }
}

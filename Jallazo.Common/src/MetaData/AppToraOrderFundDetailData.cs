using Jallazo.Common.Utility;
using TSTP_TraderAPI;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Fee breakdown for one order, built from a stock trading API record.
    /// </summary>
    public class AppToraOrderFundDetailData
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID { get; set; }

        /// <summary>
        /// 交易所代码(文本)
        /// </summary>
        public string ExchangeIDStr
        {
            // Exchange text is looked up by the "ToraExchangeId" table name.
            get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", ExchangeID); }
        }

        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay { get; set; }

        /// <summary>
        /// 系统编号
        /// </summary>
        public string OrderSysID { get; set; }

        /// <summary>
        /// 出入金资金摘要显示单元编码
        /// </summary>
        public string BusinessUnitID { get; set; }

        /// <summary>
        /// 账户
        /// </summary>
        public string AccountID { get; set; }

        /// <summary>
        /// 总冻结金额 (浮点数)
        /// </summary>
        public double TotalFrozen { get; set; }

        /// <summary>
        /// 总费用 (浮点数)
        /// </summary>
        public double TotalFee { get; set; }

        /// <summary>
        /// 印花税 (浮点数)
        /// </summary>
        public double StampTaxFee { get; set; }

        /// <summary>
        /// 经手费 (浮点数)
        /// </summary>
        public double HandlingFee { get; set; }

        /// <summary>
        /// 过户费 (浮点数)
        /// </summary>
        public double TransferFee { get; set; }

        /// <summary>
        /// 交易规费 (浮点数)
        /// </summary>
        public double RegulateFee { get; set; }

        /// <summary>
        /// 佣金 (浮点数)
        /// </summary>
        public double BrokerageFee { get; set; }

        /// <summary>
        /// 结算费 (浮点数)
        /// </summary>
        public double SettlementFee { get; set; }

        /// <summary>
        /// 总费用冻结 (浮点数)
        /// </summary>
        public double TotalFeeFrozen { get; set; }

        /// <summary>
        /// 委托金额
        /// </summary>
        public double OrderAmount { get; set; }

        public string ServerId { get; set; }

        public string PrmKey
        {
            // Order system number alone; rows from different servers with the same number collide
            // on this key.
            get { return OrderSysID; }
        }

        public string FundKey
        {
            // Server-qualified key for keeping orders from several servers apart.
            get { return ServerId + "_" + OrderSysID; }
        }

        public AppToraOrderFundDetailData(CTORATstpOrderFundDetailField field)
        {
            InvestorID = field.InvestorID;
            SecurityID = field.SecurityID;
            ExchangeID = field.ExchangeID;
            TradingDay = field.TradingDay;
            OrderSysID = field.OrderSysID;
            BusinessUnitID = field.BusinessUnitID;
            AccountID = field.AccountID;

            TotalFrozen = field.TotalFrozen;
            TotalFee = field.TotalFee;
            StampTaxFee = field.StampTaxFee;
            HandlingFee = field.HandlingFee;
            TransferFee = field.TransferFee;
            RegulateFee = field.RegulateFee;
            BrokerageFee = field.BrokerageFee;
            SettlementFee = field.SettlementFee;
            TotalFeeFrozen = field.TotalFeeFrozen;
            OrderAmount = field.OrderAmount;
        }

    }
}

/*
 * Extends a stock order with the fee columns of the day's stock order table. Report updates go
 * through the base class's merge, while fund details overwrite the seven fee fields. Unlike the
 * credit row, this row has no trade amount.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 当日股票委托表的一行: 委托本身, 加上查询到的该笔委托的各项费用。
    /// </summary>
    public class CurrentDateStockOrderData : AppToraOrderData
    {
        /// <summary>
        /// The fees start at zero, and only UpdateOrderFundDetail sets them.
        /// </summary>
        public CurrentDateStockOrderData(AppToraOrderData order) : base(order)
        {
        }

        /// <summary>
        /// 委托价 (表格列名即如此)。
        /// </summary>
        public decimal Pirce => LimitPrice;

        /// <summary>
        /// 证券代码带市场 (导出用)。
        /// </summary>
        public string SecurityIDTx => SecurityID + "." + Utility.DescriptionHelper.GetEnumFieldHTMLDescription((Common4.TTORATstpExchangeIDType)ExchangeID);

        public double StampTaxFee { get; set; }
        public double HandlingFee { get; set; }
        public double TransferFee { get; set; }
        public double RegulateFee { get; set; }
        public double BrokerageFee { get; set; }
        public double SettlementFee { get; set; }
        public double TotalFee { get; set; }

        /// <summary>
        /// 委托回报更新本行。
        /// </summary>
        public void UpdateToraOrder(AppToraOrderData order)
        {
            // The inherited MergeToraOrder decides which fields change, so this row follows the
            // same merge rules as its base type.
            MergeToraOrder(order);
        }

        /// <summary>
        /// 委托资金明细更新本行的费用。
        /// </summary>
        public void UpdateOrderFundDetail(AppToraOrderFundDetailData detail)
        {
            StampTaxFee = detail.StampTaxFee;
            HandlingFee = detail.HandlingFee;
            TransferFee = detail.TransferFee;
            RegulateFee = detail.RegulateFee;
            BrokerageFee = detail.BrokerageFee;
            SettlementFee = detail.SettlementFee;
            TotalFee = detail.TotalFee;
        }
    }
}

/*
 * Extends a credit order with the trade amount and fee columns of the day's credit order table. A
 * row is built from an order and then refreshed along two separate paths. UpdateCreditOrder takes
 * fields from an order report, and UpdateOrderFundDetail takes the fund detail figures. Each path
 * overwrites only its own group of fields, so they can run in any order and any number of times.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 当日信用委托表的一行: 委托本身, 加上查询到的该笔委托的成交金额和各项费用。
    /// </summary>
    public class CurrentDateCreditOrderData : AppCreditOrderData
    {
        /// <summary>
        /// Builds the row through the base constructor that takes an order. The amount and fee
        /// properties start at zero until a fund detail arrives.
        /// </summary>
        public CurrentDateCreditOrderData(AppCreditOrderData order) : base(order)
        {
        }

        /// <summary>
        /// 证券代码带市场 (导出用)。
        /// </summary>
        public string SecurityIDTx => SecurityID + "." + Utility.DescriptionHelper.GetEnumFieldHTMLDescription((Common4.TTORATstpExchangeIDType)ExchangeID);

        public double TradeAmount { get; set; }
        public double StampTaxFee { get; set; }
        public double HandlingFee { get; set; }
        public double TransferFee { get; set; }
        public double RegulateFee { get; set; }
        public double BrokerageFee { get; set; }
        public double SettlementFee { get; set; }
        public double TotalFee { get; set; }

        /// <summary>
        /// 委托回报更新本行: 编号、状态、成交与撤单数量、时间和状态信息。
        /// </summary>
        public void UpdateCreditOrder(AppCreditOrderData order)
        {
            // Only the id, status, traded and canceled volume, time and message fields are
            // overwritten. Every other inherited field keeps the value it had when the row was
            // built.
            OrderSysID = order.OrderSysID;
            OrderLocalID = order.OrderLocalID;
            OrderStatus = order.OrderStatus;
            OrderOperateStatus = order.OrderOperateStatus;
            VolumeTraded = order.VolumeTraded;
            VolumeCanceled = order.VolumeCanceled;
            AcceptTime = order.AcceptTime;
            CancelTime = order.CancelTime;
            StatusMsg = order.StatusMsg;
        }

        /// <summary>
        /// 委托资金明细更新本行的成交金额和费用。
        /// </summary>
        public void UpdateOrderFundDetail(AppCreditOrderFundDetailData detail)
        {
            // All eight figures are replaced together from the detail, so a second detail for the
            // same order replaces the first rather than adding to it.
            TradeAmount = detail.TradeAmount;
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

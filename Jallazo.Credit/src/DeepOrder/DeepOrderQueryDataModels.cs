/*
 * Holds two row shapes made only of auto-properties, with no logic. Nothing here checks, links or
 * fills them, so any match between a child's ParentOrderId and a parent's ParentId depends on the
 * code that fills them.
 */
namespace Jallazo.Credit.DeepOrder
{
    /// <summary>
    /// Every property can be set and starts at its default: strings are null and numbers are zero.
    /// </summary>
    public class DeepOrderQueryParentRow
    {
        public string RowKey { get; set; }
        public string CustomId { get; set; }
        public string AccountId { get; set; }
        public string AlgoTypeName { get; set; }
        public string StockId { get; set; }
        public string StockName { get; set; }
        public string MarketName { get; set; }
        /// <summary>
        /// Volumes are int, so values above 2,147,483,647 cannot be stored.
        /// </summary>
        public int OrderVl { get; set; }
        public int TradeBuyVl { get; set; }
        public int TradeSellVl { get; set; }
        public double AccessAmount { get; set; }
        public string DeepStatusName { get; set; }
        public string TaskId { get; set; }
        public string ParentId { get; set; }
        /// <summary>
        /// Times are kept as strings, so no format is enforced and TimeStart is not checked against
        /// TimeEnd.
        /// </summary>
        public string TimeStart { get; set; }
        public string TimeEnd { get; set; }
        public string EroMsg { get; set; }
    }

    public class DeepOrderQueryChildRow
    {
        public string RowKey { get; set; }
        public string CustomId { get; set; }
        public string SecurityId { get; set; }
        public string SecurityName { get; set; }
        public string SideName { get; set; }
        public int OrderQty { get; set; }
        public int TradeQty { get; set; }
        /// <summary>
        /// Price is a double, so decimal prices may carry binary rounding; for example, 0.1 is not
        /// stored exactly.
        /// </summary>
        public double Price { get; set; }
        public string StatusName { get; set; }
        public string TaskId { get; set; }
        public string ParentOrderId { get; set; }
        public string SubOrderId { get; set; }
        public string CounterOrderId { get; set; }
        public string ExchangeOrderId { get; set; }
        /// <summary>
        /// CreateAt is a raw string, and parsing it is left to callers.
        /// </summary>
        public string CreateAt { get; set; }
        public string ErrorMessage { get; set; }
    }
}

/*
 * Plain data rows for a deep-order query view: parent orders, their child orders, and two
 * per-account daily performance summaries, one for T0 and one for TWAP. The types hold only
 * auto-properties with no logic, checks or defaults, so whatever fills them decides every value.
 */
namespace Jallazo.Stock.DeepOrder
{
    /// <summary>
    /// One row per parent order. Traded buy and sell volumes are kept apart from OrderVl, and
    /// nothing here relates them. Times are plain strings, so these rows do no parsing or ordering.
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
        public int OrderVl { get; set; }
        public int TradeBuyVl { get; set; }
        public int TradeSellVl { get; set; }
        public double AccessAmount { get; set; }
        public string DeepStatusName { get; set; }
        public string TaskId { get; set; }
        public string ParentId { get; set; }
        public string TimeStart { get; set; }
        public string TimeEnd { get; set; }
        public string EroMsg { get; set; }
    }

    /// <summary>
    /// One row per child order. Each ties back to its parent through ParentOrderId and TaskId and
    /// carries counter and exchange order ids. None of these ids are checked, and CreateAt stays a
    /// string.
    /// </summary>
    public class DeepOrderQueryChildRow
    {
        public string RowKey { get; set; }
        public string CustomId { get; set; }
        public string SecurityId { get; set; }
        public string SecurityName { get; set; }
        public string SideName { get; set; }
        public int OrderQty { get; set; }
        public int TradeQty { get; set; }
        public double Price { get; set; }
        public string StatusName { get; set; }
        public string TaskId { get; set; }
        public string ParentOrderId { get; set; }
        public string SubOrderId { get; set; }
        public string CounterOrderId { get; set; }
        public string ExchangeOrderId { get; set; }
        public string CreateAt { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Daily T0 performance per fund account. Date is a string, and the rates and bps figures are
    /// stored as given, with nothing derived here.
    /// </summary>
    public class DeepOrderQueryPerfT0Row
    {
        public string RowKey { get; set; }
        public string FundAccount { get; set; }
        public string Date { get; set; }
        public string SecurityType { get; set; }
        public double FilledQty { get; set; }
        public double FilledAmount { get; set; }
        public double TotalFee { get; set; }
        public double ManagedAssets { get; set; }
        public double NetPnl { get; set; }
        public double NetPnlBps { get; set; }
        public double OpenRate { get; set; }
        public double CancelRate { get; set; }
        public double TurnoverRate { get; set; }
        public double AnnualizedReturnPct { get; set; }
    }

    /// <summary>
    /// Daily TWAP performance. CancelNum and OrderNum are counts kept next to CancelRate, Progress
    /// and UnfilledQty, and nothing here keeps them consistent.
    /// </summary>
    public class DeepOrderQueryPerfTwapRow
    {
        public string RowKey { get; set; }
        public string FundAccount { get; set; }
        public string Date { get; set; }
        public double OrderQty { get; set; }
        public double FilledQty { get; set; }
        public double FilledAmount { get; set; }
        public double UnfilledQty { get; set; }
        public double TotalFee { get; set; }
        public double Progress { get; set; }
        public int CancelNum { get; set; }
        public int OrderNum { get; set; }
        public double CancelRate { get; set; }
        public double ManagedAssets { get; set; }
        public double Pnl { get; set; }
        public double NetPnlBps { get; set; }
    }
}

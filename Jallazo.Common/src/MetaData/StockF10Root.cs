/*
 * Shapes a JSON reply of code, message and one data object holding pb, pe, tradable and total
 * share counts.
 */
namespace Jallazo.Common.MetaData
{
    public class StockF10RootItem
    {
        public double pb { get; set; }
        public double pe { get; set; }
        public double totalTradable { get; set; }
        public double totalShr { get; set; }

    }
    public class StockF10Root
    {
        public int code { get; set; }
        public string message { get; set; }
        public StockF10RootItem data { get; set; }
    }
}

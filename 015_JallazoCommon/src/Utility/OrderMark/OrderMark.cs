namespace Jallazo.Common.Utility.OrderMark
{
    public enum eMarkType
    {
        eDefault = 0,
        eOrder,//委托
        eTrade//成交

    }

    /// <summary>
    /// Key for a big trade, built from an order number and a fill number.
    /// </summary>
    public struct stS05BigTradeKey
    {
        public int id;
        public string sOrderID;//委托号
        public string sSyscode;//成交号
    }
}

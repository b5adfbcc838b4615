/*
 * Marks records as orders or trades, with zero as default.
 */
namespace Jallazo.Common.Utility.OrderMark
{
    public enum eMarkType
    {
        eDefault = 0,
        eOrder,//委托
        eTrade//成交

    }
}

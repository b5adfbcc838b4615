/*
 * Same shape as the history-order query, applied to trades; its strings likewise marshal as
 * pointers.
 */
namespace Jallazo.Common.structs
{
    /// <summary>历史成交查询</summary>
    public struct CTORATstpQryHistoryTradeField
    {
        public string InvestorID;
        public string BegDate;
        public string EndDate;
        public int PageCount;
        public int PageLocate;
    }
}

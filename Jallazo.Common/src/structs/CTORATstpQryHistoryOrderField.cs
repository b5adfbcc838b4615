/*
 * Paged history-order query values; its strings carry no MarshalAs sizes, so they marshal as
 * pointers, not inline buffers.
 */
namespace Jallazo.Common.structs
{
    /// <summary>历史委托查询</summary>
    public struct CTORATstpQryHistoryOrderField
    {
        public string InvestorID;
        public string BegDate;
        public string EndDate;
        public int PageCount;
        public int PageLocate;
    }
}

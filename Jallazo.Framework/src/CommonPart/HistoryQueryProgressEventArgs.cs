/*
 * Carries the paging progress of a history query: current page, total pages and rows loaded so
 * far.
 */
using System;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 历史查询分页进度
    /// </summary>
    public class HistoryQueryProgressEventArgs : EventArgs
    {
        public int CurrentPage { get; set; }
        public int TotalPages { get; set; }
        public int LoadedCount { get; set; }
    }
}

/*
 * Two grid callback delegates, each taking an event-args object: one answers visibility with a
 * bool, one returns summary text.
 */
using DevExpress.XtraGrid.Columns;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// Grid视图的查看单元格是否可见
    /// </summary>
    public delegate bool SCDevGridButtonEditVisibleCheckDLG(SCDevGridButtonEditVisibleCheckEventArgs e);

    public delegate string SCDevGridCustomSummaryCalculateDLG(SCDevGridCustomSummaryCalculateEventArgs e);
}

/*
 * Grid view that reports how many whole data rows fit in its grid control's current height. It
 * returns 0 when there is no control or the height is zero or less.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 行情表格视图: GScrollPageSize为当前一屏可显示的行数(未布局时为0)
    /// </summary>
    public class ScrollHndGridView : GridView
    {
        private const int DefaultRowHeight = 22;

        public int GScrollPageSize
        {
            get
            {
                if (GridControl == null || GridControl.Height <= 0)
                    return 0;
                int rowHeight = RowHeight > 0 ? RowHeight : DefaultRowHeight;
                int headerHeight = OptionsView.ShowColumnHeaders ? (ColumnPanelRowHeight > 0 ? ColumnPanelRowHeight : DefaultRowHeight) : 0;
                // For example, Height 500, a 22-pixel header and 22-pixel rows give (500 - 22) /
                // 22 = 21 rows. Integer division drops a partial row.
                return System.Math.Max(0, (GridControl.Height - headerHeight) / rowHeight);
            }
        }
    }
}

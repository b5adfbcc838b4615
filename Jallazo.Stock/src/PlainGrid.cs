/*
 * Builds read-only DevExpress grids from alternating field-name and caption strings, and reads a
 * grid's focused row as a typed object. Create adds the grid to the parent right away, so each
 * caller's order of Create calls decides the docking order.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Framework;

namespace Jallazo.Stock
{
    /// <summary>
    /// 简单表格: 只读列表, 由字段名/标题成对给出列
    /// </summary>
    internal static class PlainGrid
    {
        /// <summary>
        /// fieldsAndCaptions 依次为 字段名, 标题, 字段名, 标题 ...
        /// </summary>
        internal static GridControl Create(Control parent, DockStyle dock, params string[] fieldsAndCaptions)
        {
            GridControl grid = new GridControl();
            // Passing the grid to the view's constructor ties the view to that grid; the next line
            // makes it the grid's displayed view.
            GridView view = new GridView(grid);
            grid.MainView = view;
            grid.Dock = dock;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            // Stops at the last complete pair. A trailing field name without a caption is skipped,
            // so five strings give two columns.
            for (int i = 0; i + 1 < fieldsAndCaptions.Length; i += 2)
                view.Columns.AddVisible(fieldsAndCaptions[i], fieldsAndCaptions[i + 1]);
            // The application's view styling is applied after the columns exist.
            XtraGridHelper.InitAppGridViewGUI(view);
            // The grid is already attached when it is returned, so callers set Height afterwards.
            parent.Controls.Add(grid);
            return grid;
        }

        /// <summary>
        /// 当前选中行的数据, 没有选中时为null
        /// </summary>
        internal static T Focused<T>(GridControl grid) where T : class
        {
            // The cast assumes MainView is a GridView, which holds for every grid built by Create.
            GridView view = (GridView)grid.MainView;
            // GetRow returns null for an invalid handle, and the cast with as also gives null when
            // the row is some other type, so callers need only one null check.
            return view.GetRow(view.FocusedRowHandle) as T;
        }
    }
}

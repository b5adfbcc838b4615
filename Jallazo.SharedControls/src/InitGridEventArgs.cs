using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 自定义表格初始化事件（written from its callers）: the host lays out the columns and keeps the source.
    /// </summary>
    public class InitGridEventArgs : EventArgs
    {
        public BindingSource bs;
        public GridControl gridControl;
        public GridView gridView;
    }
}

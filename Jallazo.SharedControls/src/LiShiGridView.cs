/*
 * Hosts one read-only grid whose columns come from field/caption pairs passed by subclasses.
 * Subclasses push results into ShowPage or ShowError from presenter callbacks. Both are marshalled
 * to the GUI thread and finish by raising RspAction. A subclass that registers a query through
 * SetPagedQuery can then be paged by QueryOrderByIndex, which re-issues the query with a new page
 * number.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 历史查询页(委托/成交/盈亏/交收单/持仓)的共同部分: 一张只读表, 查询结果到达或出错时触发 RspAction
    /// </summary>
    public class LiShiGridView : UserControl
    {
        /// <summary>
        /// Raised on the GUI thread after each page is shown and after each error message is
        /// closed.
        /// </summary>
        public event Action RspAction;

        protected readonly GridControl grid;
        /// <summary>
        /// Holds the list from the first page itself. Later pages are added into that same list
        /// object.
        /// </summary>
        protected IList source;

        /// <summary>
        /// fieldsAndCaptions 依次为 字段名, 标题, ...
        /// </summary>
        protected LiShiGridView(params string[] fieldsAndCaptions)
        {
            grid = new GridControl() { Dock = DockStyle.Fill };
            GridView view = new GridView(grid);
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            // The loop steps by two and stops while a caption is still available, so a trailing
            // field without a caption is ignored.
            for (int i = 0; i + 1 < fieldsAndCaptions.Length; i += 2)
                view.Columns.AddVisible(fieldsAndCaptions[i], fieldsAndCaptions[i + 1]);
            this.Controls.Add(grid);
        }

        /// <summary>
        /// 显示一页结果; 第一页(或不分页)替换, 后续页追加
        /// </summary>
        protected void ShowPage(IList data, int pageLocate)
        {
            // BeginInvoke is used when called off the GUI thread, so the update runs
            // asynchronously and the caller does not wait for it.
            RunOnGui(() =>
            {
                // source is null before the first result and after DisposeGuiDataSource, so the
                // first data always replaces it whatever pageLocate says.
                if (source == null || pageLocate <= 1)
                    source = data;
                else
                    foreach (object x in data) source.Add(x);
                grid.DataSource = source;
                // The refresh is needed because, when pages are appended, DataSource is set back
                // to the same list object.
                grid.RefreshDataSource();
                RspAction?.Invoke();
            });
        }

        protected void ShowError(string mes)
        {
            RunOnGui(() =>
            {
                MessageBox.Show(mes);
                RspAction?.Invoke();
            });
        }

        private void RunOnGui(MethodInvoker mi)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(mi);
            else
                mi();
        }

        /// <summary>
        /// 最近一次可分页的查询(按页号重发), 供翻页
        /// </summary>
        protected Action<int> pagedQuery;
        /// <summary>
        /// The page of the last paged query, moved by QueryOrderByIndex.
        /// </summary>
        private int pageNo;

        protected void SetPagedQuery(Action<int> query, int pageLocate)
        {
            pagedQuery = query;
            pageNo = pageLocate;
        }

        /// <summary>
        /// 翻页: 0 下一页, 1 上一页; 不分页的查询(盈亏/交收单/持仓)不动
        /// </summary>
        public void QueryOrderByIndex(int index)
        {
            if (pagedQuery == null) return;
            // Any index other than 0 goes back, and the page never drops below 1. For example,
            // page 1 with index 1 stays at 1, and with index 0 it becomes 2.
            pageNo = index == 0 ? pageNo + 1 : Math.Max(1, pageNo - 1);
            pagedQuery(pageNo);
        }

        public object GetSource()
        {
            return source;
        }

        public void DisposeGuiDataSource()
        {
            // With source null, the next ShowPage replaces the list even for a page above 1.
            source = null;
            grid.DataSource = null;
        }
    }
}

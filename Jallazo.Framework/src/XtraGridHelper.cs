/*
 * Wraps DevExpress grid selection reading, UI-thread marshalling and colour setup for the trading
 * screens. The selection readers take the first (or every) selected row handle of a GridView, map
 * it through GetDataSourceRowIndex to a position in the bound list, and return the record, or null
 * when nothing usable is selected. UpdateGuiByInvoker and UpdateDataSource run a delegate through
 * BeginInvoke when called off the UI thread and directly otherwise. The Init methods copy colours
 * from AppConstantString onto controls, and ChoseStockAccount turns the login state into a
 * CrossDllMessageType for a trade or position view.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Framework
{
    /// <summary>
    /// 这里封装一些gridcontrol的快捷方法
    /// </summary>
    public static class XtraGridHelper
    {
        /// <summary>
        /// 获取当前选中的数据 泛型T代表数据结构体 注意DataSource是系统的BindingResource
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static T GetSelectedData<T>(GridView grid) where T:class
        {
            // Unlike the BindingSource overloads, this one tells the user with an error box before
            // returning null.
            if (grid.SelectedRowsCount <= 0)
            {
                MessageBox.Show("请先选择一条数据.", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            int[] si = grid.GetSelectedRows();
            // Only the first selected row is used, even when several are selected.
            int index = si[0];
            // A negative handle belongs to a row with no record behind it, such as a group row.
            if (index < 0)
            {
                MessageBox.Show("数据异常.", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            // Both casts throw InvalidCastException unless the grid is bound through a
            // BindingSource that wraps a List<T>. The row handle is mapped to its list position,
            // so sorting or filtering the view does not change which record is returned.
            List<T> list = (List<T>)((BindingSource)grid.DataSource).DataSource;
            T t = list[grid.GetDataSourceRowIndex(index)];
            return t;
        }

        /// <summary>
        /// Reads through the BindingSource indexer rather than its inner list, so it works whatever
        /// list type the BindingSource wraps.
        /// </summary>
        public static T GetSelectedBelsaRioData<T>(GridView grid, BindingSource bs) where T : class
        {
            if (grid.SelectedRowsCount <= 0)
            {
                return null;
            }
            int[] si = grid.GetSelectedRows();
            int index = si[0];
            if (index < 0)
            {
                return null;
            }
            // A handle that maps to no data-source position also gives null.
            int realIndex = grid.GetDataSourceRowIndex(index);
            if (realIndex < 0)
            {
                return null;
            }
            try
            {
                // The double "as" yields null when the item is not a BelsaRioRecordData or T is not
                // compatible with it. An out-of-range index is caught and also yields null.
                T t = bs[realIndex] as BelsaRioRecordData as T;

                return t;
            }
            catch
            {
                return null;
            }
        }



        /// <summary>
        /// 篮子交易的篮子列表、子单列表(股票与期货)选中的首行: 按数据源位置取BindingSource的绑定项, 没有或类型不符为null
        /// </summary>
        public static T GetSelectedBaksetData<T>(GridView grid, BindingSource bs) where T : class => GetSelectedBindingItem<T>(grid, bs);
        /// <summary>
        /// Each of these shortcuts behaves exactly like GetSelectedBindingItem; only the name
        /// differs.
        /// </summary>
        public static T GetSelectedCTPBaksetData<T>(GridView grid, BindingSource bs) where T : class => GetSelectedBindingItem<T>(grid, bs);
        public static T GetSelectedChdBaksetData<T>(GridView grid, BindingSource bs) where T : class => GetSelectedBindingItem<T>(grid, bs);
        public static T GetSelectedCreditBaksetData<T>(GridView grid, BindingSource bs) where T : class => GetSelectedBindingItem<T>(grid, bs);
        public static T GetSelectedCreditChdBaksetData<T>(GridView grid, BindingSource bs) where T : class => GetSelectedBindingItem<T>(grid, bs);
        public static T GetCTPSelectedChdBaksetData<T>(GridView grid, BindingSource bs) where T : class => GetSelectedBindingItem<T>(grid, bs);

        /// <summary>
        /// Unlike the try/catch readers, this checks the position against bs.Count, so any result
        /// outside 0..Count-1 gives null without an exception. A record whose type is not T also
        /// gives null through the as cast.
        /// </summary>
        private static T GetSelectedBindingItem<T>(GridView grid, BindingSource bs) where T : class
        {
            if (grid.SelectedRowsCount <= 0)
                return null;
            int realIndex = grid.GetDataSourceRowIndex(grid.GetSelectedRows()[0]);
            if (realIndex < 0 || realIndex >= bs.Count)
                return null;
            return bs[realIndex] as T;
        }

        /// <summary>
        /// 获取当前选中的数据 泛型T代表数据结构体
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static T GetSelectedData<T>(this GridView grid, BindingSource bs) where T : class
        {
            // This is the extension-method form. It expects bs.DataSource to be exactly a List<T>.
            if (grid.SelectedRowsCount <= 0)
            {
                return null;
            }
            int[] si = grid.GetSelectedRows();
            int index = si[0];
            if (index < 0)
            {
                return null;
            }
            int realIndex = grid.GetDataSourceRowIndex(index);
            if (realIndex < 0)
            {
                return null;
            }
            try
            {
                // If the DataSource is not a List<T>, list is null and the exception from
                // list.Count is caught, giving null. An index past the end of the list is handled
                // the same way.
                var list = bs.DataSource as List<T>;

                // An empty list gives null before any indexing.
                if (list.Count <= 0)
                    return null;

                T t = list[realIndex] as T;

                return t;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取当前选中的数据列表 泛型T代表数据结构体
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static List<T> GetSelectedDataList<T> (GridView grid, BindingSource bs) where T : class
        {
            if (grid.SelectedRowsCount <= 0)
            {
                return null;
            }
            List<T> ret = new List<T>();
            // Collects the records in selection order. For example, selected handles 3 and 7
            // mapping to positions 1 and 4 give [list[1], list[4]].
            for (int i=0;i<  grid.SelectedRowsCount;i++)
            {
                int[] si = grid.GetSelectedRows();
                int index = si[i];
                // A negative handle, as for a group row, abandons the whole result and returns
                // null. A handle with no data-source position is only skipped.
                if (index < 0)
                {
                    return null;
                }
                int realIndex = grid.GetDataSourceRowIndex(index);
                if (realIndex < 0)
                {
                    continue;
                }
                try
                {
                    var list = bs.DataSource as List<T>;

                    if (list.Count <= 0)
                        continue; 
                        

                    T t = list[realIndex] as T;
                    ret.Add(t);
                }
                catch
                {
                    // Any exception, such as a DataSource that is not a List<T>, discards the
                    // records gathered so far.
                    return null;
                }
            }
            return ret;
        }
        /// <summary>
        /// 获取多选grid的行序号
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static List<int>GetSelectedRowIndex<T>(GridView grid, BindingSource bs) where T:class
        {
            // The result holds view row handles, not data-source positions, so after sorting or
            // filtering they are not indexes into bs. Negative handles are skipped rather than
            // ending the call.
            if (grid.SelectedRowsCount <= 0)
            {
                return null;
            }
            List<int> ret = new List<int>();
            for (int i = 0; i < grid.SelectedRowsCount; i++)
            {
                int[] si = grid.GetSelectedRows();
                int index = si[i];
                if (index < 0)
                {
                    continue;
                }
                ret.Add(index);
            }
            return ret;
        }


        /// <summary>
        /// 确保界面更新不报错
        /// </summary>
        public static void UpdateGuiByInvoker(this Form form,MethodInvoker mi)
        {
            // A null or disposed form drops the update without running it.
            if (form == null || form.IsDisposed)
                return;

            // BeginInvoke needs a window handle, so the delegate is marshalled only once the
            // handle exists; otherwise it runs synchronously on the calling thread. When
            // marshalled, it returns before the delegate runs.
            if (form.IsHandleCreated && form.InvokeRequired)
            {
                form.BeginInvoke(mi);
            }
            else
            {
                mi.Invoke();
            }
        }

        public static void UpdateGuiByInvoker(this UserControl form, MethodInvoker mi)
        {
            if (form == null || form.IsDisposed)
                return;

            // Unlike the Form overload, this one has no IsHandleCreated check; it relies on
            // InvokeRequired alone.
            if (form.InvokeRequired)
            {
                form.BeginInvoke(mi);
            }
            else
            {
                mi.Invoke();
            }
        }

        /// <summary>
        /// 初始化tab控件页面
        /// </summary>
        /// <param name="pTabControl"></param>
        public static void InitAppTabControlGUI(XtraTabControl pTabControl)
        {
            pTabControl.BackColor = AppConstantString.AppGridBackColor;
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public static void InitAppFormGUI(this XtraForm pForm)
        {
            pForm.BackColor = AppConstantString.AppBackColor;
        }
        /// <summary>
        /// 初始化Gridview样式
        /// </summary>
        /// <param name="pGridView"></param>
        public static void InitAppGridViewGUI(this GridView pGridView)
        {
            // Sets the header text colour and the row, empty-area, focused and selection colours.
            pGridView.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            pGridView.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            pGridView.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            pGridView.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            // The selection colour matches FocusedRow, so a selected row looks the same after the
            // grid loses focus.
            pGridView.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            //焦点虚线设置为无
            pGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            //不显示左侧的样子
            pGridView.OptionsView.ShowIndicator = false;

            // Hiding both horizontal and vertical lines leaves rows separated only by their
            // background.
            pGridView.OptionsView.ShowHorizontalLines = DefaultBoolean.False;

            pGridView.OptionsView.ShowVerticalLines = DefaultBoolean.False;
        }

        public static void InitTreeListViewGUI(TreeList pTreeList)
        {
            // Gives a TreeList the same colours and no row indicator as InitAppGridViewGUI, but
            // hides only horizontal lines.
            pTreeList.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            pTreeList.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            pTreeList.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            pTreeList.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            pTreeList.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            //不显示左侧的样子
            pTreeList.OptionsView.ShowIndicator = false;
            //不显示横线
            pTreeList.OptionsView.ShowHorzLines = false;
        }




        /// <summary>
        /// 初始化自适应控件的样式
        /// </summary>
        /// <param name="pGroupControl"></param>
        public static void InitAppGroupControlGUI(DevExpress.XtraEditors.GroupControl pGroupControl)
        {
            pGroupControl.BackColor = AppConstantString.AppGridBackColor;
        }

        /// <summary>
        /// 初始化分割控件的背景色
        /// </summary>
        /// <param name="pSplitControl"></param>
        public static void InitAppSplitPanelGUI(this SplitContainerControl pSplitControl)
        {
            pSplitControl.Panel1.BackColor = AppConstantString.AppGridBackColor;
            pSplitControl.Panel2.BackColor = AppConstantString.AppGridBackColor;
        }

        public static void InitAppImageListBoxControl(DevExpress.XtraEditors.ImageListBoxControl pImageListControl)
        {
            pImageListControl.BackColor = AppConstantString.AppGridBackColor;
        }
        public static void InitAppCheckedBoxListControl(DevExpress.XtraEditors.CheckedListBoxControl pCheckedListControl)
        {
            pCheckedListControl.BackColor = AppConstantString.AppGridBackColor;
        }

        public static void InitAppLayoutControlGUI(LayoutControl pLayoutControl)
        {
            pLayoutControl.BackColor = AppConstantString.AppBackColor;
        }
        public static void InitAppLayoutControlGUI(DevExpress.XtraEditors.SpinEdit spinEditControl)
        {
            spinEditControl.BackColor = AppConstantString.AppGridBackColor;
        }
        public static void InitAppLayoutControlGUI(DevExpress.XtraEditors.LookUpEdit pLayoutControl)
        {
            pLayoutControl.BackColor = AppConstantString.AppGridBackColor;
        }

        public static void InitUserControlGUI(this UserControl control)
        {
            control.BackColor = AppConstantString.AppBackColor;
        }

        public static void InitButtonGUI(SimpleButton button,bool isGray)
        {
            // isGray chooses between the two tool-button background colours.
            if(isGray)
            button.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            else
                button.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
        }


        /// <summary>
        /// 选择证券账户 返回选择的账户
        /// </summary>
        /// <returns></returns>
        public static CrossDllMessageType ChoseStockAccount(bool pForSwitch = false)
        {
            // pForSwitch picks the SWITCH_* position-view message; otherwise the CHANGE_* trade
            // message is returned.
            CrossDllMessageType reqFrom = CrossDllMessageType.NULL;

            // When both accounts are logged in, the current account asset type decides between
            // stock and credit.
            if (Global.StockLogined() && Global.CreditLogined())
            {
                if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.现金账户)
                {
                    if (pForSwitch)
                        reqFrom = CrossDllMessageType.SWITCH_STOCK_POSITION_VIEW_MSG_TYPE;
                    else
                        reqFrom = CrossDllMessageType.CHANGE_DOCK_CONTENT_TO_TRADE;
                }
                else if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.信用账户)
                {
                    if (pForSwitch)
                        reqFrom = CrossDllMessageType.SWITCH_CREDIT_POSITION_VIEW_MSG_TYPE;
                    else
                        reqFrom = CrossDllMessageType.CHANGE_STOCK_DOCK_CONTENT_TO_TRADE;
                }
                // With both logged in and an asset type matching neither branch, NULL is returned.
                return reqFrom;
            }
            else if (Global.StockLogined())
            {
                reqFrom = CrossDllMessageType.CHANGE_DOCK_CONTENT_TO_TRADE;
                if (pForSwitch) reqFrom = CrossDllMessageType.SWITCH_STOCK_POSITION_VIEW_MSG_TYPE;
            }
            else if (Global.CreditLogined())
            {
                reqFrom = CrossDllMessageType.CHANGE_STOCK_DOCK_CONTENT_TO_TRADE;
                if (pForSwitch) reqFrom = CrossDllMessageType.SWITCH_CREDIT_POSITION_VIEW_MSG_TYPE;
            }
            // NULL is returned when neither account is logged in.
            return reqFrom;
        }

        public static CrossDllMessageType ChoseStockAccount(string msg, bool pForSwitch = false)
        {
            CrossDllMessageType reqFrom = CrossDllMessageType.NULL; ;

            //现金
            switch (msg)
            {
                // "1" maps to the stock messages and "3" to the credit messages, each only if that
                // account is logged in. Any other string, or a logged-out account, gives NULL.
                case "1":
                    if (Global.StockLogined())
                    {
                        reqFrom = CrossDllMessageType.CHANGE_DOCK_CONTENT_TO_TRADE;
                        if (pForSwitch) reqFrom = CrossDllMessageType.SWITCH_STOCK_POSITION_VIEW_MSG_TYPE;
                    }
                    break;
                case "3":
                    if (Global.CreditLogined())
                    {
                        reqFrom = CrossDllMessageType.CHANGE_STOCK_DOCK_CONTENT_TO_TRADE;
                        if (pForSwitch) reqFrom = CrossDllMessageType.SWITCH_CREDIT_POSITION_VIEW_MSG_TYPE;
                    }
                    break;
            }

            return reqFrom;
        }

        public static void UpdateDataSource(this Form form, BindingSource bs, Object src, GridView gridView)
        {
            if (form == null || form.IsDisposed)
                return;

            MethodInvoker invoker = new MethodInvoker(() =>
            {
                // The scroll position and focused handle are captured before rebinding and
                // restored afterwards, so the grid does not jump. For example, a top row of 20 and
                // a focused handle of 25 are put back. Restoring is by handle, so if src orders
                // records differently, focus lands on whatever record now sits at handle 25.
                int topIndex = gridView.TopRowIndex;
                int selectIndex = gridView.FocusedRowHandle;
                bs.DataSource = src;
                // ResetBindings(false) makes bound controls reread every item; false means the
                // list schema is treated as unchanged.
                bs.ResetBindings(false);
                gridView.TopRowIndex = topIndex;
                gridView.FocusedRowHandle = selectIndex;
            });

            // Uses the same marshalling rule as UpdateGuiByInvoker: BeginInvoke only when a handle
            // exists and the caller is off the UI thread.
            if (form.IsHandleCreated && form.InvokeRequired)
            {
                form.BeginInvoke(invoker);
            }
            else
            {
                invoker.Invoke();
            }
        }

        /// <summary>
        /// This is the UserControl counterpart; its behaviour is identical to the Form overload.
        /// </summary>
        public static void UpdateDataSource(this UserControl form, BindingSource bs, Object src, GridView gridView)
        {
            if (form == null || form.IsDisposed)
                return;

            MethodInvoker invoker = new MethodInvoker(() =>
            {
                int topIndex = gridView.TopRowIndex;
                int selectIndex = gridView.FocusedRowHandle;
                bs.DataSource = src;
                bs.ResetBindings(false);
                gridView.TopRowIndex = topIndex;
                gridView.FocusedRowHandle = selectIndex;
            });

            if (form.IsHandleCreated && form.InvokeRequired)
            {
                form.BeginInvoke(invoker);
            }
            else
            {
                invoker.Invoke();
            }
        }
    }
}

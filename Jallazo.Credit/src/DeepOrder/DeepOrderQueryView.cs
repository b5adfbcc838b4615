/*
 * Runs the credit-account deep-order query page. A refresh clears the local row lists, sends two
 * parent queries tagged with this page's owner and batch number plus two untagged child queries
 * through the presenter, and opens a 120 s acceptance window. Replies enter UpdateDeepOrder, which
 * re-posts itself to the UI thread, accepts parent packets by tag and other packets by the window,
 * counts parent completions in NoteQueryParent and upserts rows into the parent and child lists
 * under composite keys. The lists are bound through BindingSources to two grids, and ResetBindings
 * re-reads them at page ends and when the parent batch finishes. A record-count label follows the
 * selected tab, export writes the parent or child grid to xlsx, and a credit-account logout
 * empties everything and closes the page.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.Layout;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit.DeepOrder
{
    /// <summary>
    /// 两融 · 深度秩序 · 综合查询（对齐普通账户，Tab 分页签）
    /// </summary>
    public class DeepOrderQueryView : XtraUserControl, IBasketCreditDeepOrderView<BasketCreditDeepOrderPresenter>, IViewBase<BasketCreditDeepOrderPresenter>
    {
        /// <summary>
        /// Null when the parameterless constructor is used; the logout handler then skips closing
        /// the page through the null-conditional call.
        /// </summary>
        private readonly IAppLayoutManager layoutManager;
        /// <summary>
        /// The grids bind to these sources rather than to the lists directly, so ResetBindings on a
        /// source is what makes a grid re-read its list.
        /// </summary>
        private readonly BindingSource bsParent = new BindingSource();
        private readonly BindingSource bsChild = new BindingSource();
        /// <summary>
        /// The same list instances stay bound for the control's lifetime; they are cleared and
        /// refilled in place and never replaced.
        /// </summary>
        private readonly List<DeepOrderQueryParentRow> parentRows = new List<DeepOrderQueryParentRow>();
        private readonly List<DeepOrderQueryChildRow> childRows = new List<DeepOrderQueryChildRow>();
        /// <summary>
        /// Maps CustomId to the latest parent packet for that basket; cleared together with the row
        /// lists on refresh and logout.
        /// </summary>
        private readonly Dictionary<string, BasketDeepOrderRecordData> parentCache = new Dictionary<string, BasketDeepOrderRecordData>();

        /// <summary>母单 QRY 后须接子单 QRY。</summary>
        private bool waitingChildAfterParent;

        /// <summary>用户主动刷新后允许弹出一次查询错误提示。</summary>
        private bool qryErrorPopupArmed;

        /// <summary>用户触发刷新后的等待窗口（120s）内推送落表；窗口外当迟到。</summary>
        private bool roundOpen;
        /// <summary>
        /// Meaningful only while roundOpen is true. It starts at DateTime.MinValue, so the first
        /// TouchRound always sets it.
        /// </summary>
        private DateTime roundDeadline;

        /// <summary>母单 QRY 通过 QryOwner 与批次号标记；每次刷新批次 +1。</summary>
        private const string ParentQryOwner = "credit-query-page";
        /// <summary>
        /// Current refresh number. Parent replies must echo it to be accepted.
        /// </summary>
        private int parentQryBatch;
        /// <summary>
        /// Parent queries in the current batch still awaiting their last packet or an error.
        /// </summary>
        private int parentQryLeft;
        /// <summary>
        /// Set when any parent packet in the current batch carries rows; it decides whether the
        /// child window is extended.
        /// </summary>
        private bool parentQrySawRows;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btn_query;
        private DevExpress.XtraEditors.SimpleButton btn_Out;
        /// <summary>
        /// tabPane1 holds a single account page whose caption carries the account id; dataTabPanel
        /// with the five data tabs sits inside that page.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage accountPage;
        private DevExpress.XtraBars.Navigation.TabPane dataTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage parentOrderPage;
        private DevExpress.XtraGrid.GridControl gcParent;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParent;
        private DevExpress.XtraBars.Navigation.TabNavigationPage childOrderPage;
        private DevExpress.XtraGrid.GridControl gcChild;
        private DevExpress.XtraGrid.Views.Grid.GridView gvChild;
        private DevExpress.XtraBars.Navigation.TabNavigationPage perfT0Page;
        private DevExpress.XtraGrid.GridControl gcPerfT0;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPerfT0;
        private DevExpress.XtraBars.Navigation.TabNavigationPage perfTwapPage;
        private DevExpress.XtraGrid.GridControl gcPerfTwap;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPerfTwap;
        private DevExpress.XtraBars.Navigation.TabNavigationPage verifiedPage;
        private DevExpress.XtraGrid.GridControl gcVerified;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVerified;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBtnQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBtnOut;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTab;
        /// <summary>
        /// Text is rewritten by UpdateRecordCount whenever the rows or the selected tab change.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem ct_sli_countOfRecords;

        /// <summary>
        /// Set by the main constructor; RefreshQuery refuses to run while it is null.
        /// </summary>
        public BasketCreditDeepOrderPresenter presenter
        {
            get;
            set;
        }


        /// <summary>
        /// Builds only the controls. Without the IAppLayoutManager overload there are no columns,
        /// bindings, presenter or logout subscription, and RefreshQuery reports the presenter as
        /// missing.
        /// </summary>
        public DeepOrderQueryView()
        {
            InitializeComponent();
        }

        public DeepOrderQueryView(IAppLayoutManager lyt)
            : this()
        {
            // Order matters: theme and columns are applied before the lists are attached, so the
            // grids start with the explicit field list.
            layoutManager = lyt;
            Dock = DockStyle.Fill;
            ApplyTheme();
            ApplyToolButtonStyle();
            InitGridColumns();
            bsParent.DataSource = parentRows;
            bsChild.DataSource = childRows;

            // Each grid binds to its BindingSource, which wraps the matching row list.
            gcParent.DataSource = bsParent;
            gcChild.DataSource = bsChild;

            // The presenter is given this view; query replies come back through the view
            // interface's UpdateDeepOrder.
            presenter = new BasketCreditDeepOrderPresenter(this);
            SizeChanged += DeepOrderQueryView_SizeChanged;
            // Centers the buttons and fills the account caption once the control is loaded, when
            // its real width and login state are known.
            Load += (s, e) => { CenterToolButtons(); UpdateAccountCaption(); };
            AppAccountLogouedHandler.Default.OnAccountLogouted += OnAccountLogouted;
            // The logout handler is a static singleton, so without unsubscribing it would keep
            // this view alive and call into a disposed control.
            Disposed += (s, e) =>
            {
                AppAccountLogouedHandler.Default.OnAccountLogouted -= OnAccountLogouted;
                // The presenter's lifetime is tied to the view; it is disposed when the view is.
                presenter?.Dispose();
            };
        }

        private void DeepOrderQueryView_SizeChanged(object sender, EventArgs e)
        {
            CenterToolButtons();
        }

        private void CenterToolButtons()
        {
            // Skips layout while the control has no width yet.
            if (Width <= 0) return;
            // Uses the layout items' widths (108 px each, padding included), not the 100 px
            // buttons themselves.
            int pairWidth = layoutControlItemBtnQuery.Width + layoutControlItemBtnOut.Width;
            // Centers the button pair with a 15 px offset. At the designer size, 1200 wide with
            // two 108 px items: (1200 - 216) / 2 - 15 = 477. Math.Max keeps narrow widths from
            // going negative.
            emptySpaceItem1.Width = Math.Max(0, (Width - pairWidth) / 2 - 15);
        }

        /// <summary>
        /// Applies to all five grid views. The UseBackColor and UseTextOptions flags make
        /// DevExpress honor the back colors and the centered alignment set on those appearances.
        /// </summary>
        private void ApplyTheme()
        {
            BackColor = AppConstantString.AppGridBackColor;
            var grids = new[] { gvParent, gvChild, gvPerfT0, gvPerfTwap, gvVerified };
            foreach (var gv in grids)
            {
                XtraGridHelper.InitAppGridViewGUI(gv);
                gv.Appearance.Empty.Options.UseBackColor = true;
                gv.Appearance.Row.Options.UseBackColor = true;
                gv.Appearance.HeaderPanel.Options.UseTextOptions = true;
                gv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gv.Appearance.Row.Options.UseTextOptions = true;
                gv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
        }

        private void OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a credit-account logout closes this page; other account types leave it open.
            if (e.LogoutedAccountType != AppAssetType.Ass_Stock_Credit) return;
            // Runs on the UI thread because the lists are bound to grids. The grids are emptied
            // before the page is closed.
            Action ui = () =>
            {
                parentRows.Clear();
                childRows.Clear();
                parentCache.Clear();
                BindGrids();
                // The two strings identify the page to the layout manager; a null layoutManager
                // skips the close.
                layoutManager?.ClosePage("两融", "综合查询");
            };
            // BeginInvoke only queues the work, so the logout event returns before the page is
            // cleared.
            if (InvokeRequired)
                BeginInvoke(ui);
            else
                ui();
        }

        /// <summary>
        /// Sets ForeColor both on the appearance and on the button itself so the text stays white.
        /// </summary>
        private void ApplyToolButtonStyle()
        {
            foreach (var b in new SimpleButton[] { btn_query, btn_Out })
            {
                b.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                b.Appearance.Options.UseBackColor = true;
                b.Appearance.ForeColor = Color.White;
                b.Appearance.Options.UseForeColor = true;
                b.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Called on Load and at each refresh, so the caption follows the account that is logged in
        /// at that moment.
        /// </summary>
        private void UpdateAccountCaption()
        {
            // A null account id is treated as empty, and the caption then shows no id.
            string id = Global.LoginedCreditAccountId ?? "";
            accountPage.Caption = string.IsNullOrEmpty(id) ? "两融账户" : "两融账户 " + id;
        }

        /// <summary>
        /// Field names must match the row classes' property names; a name that matches no property
        /// gives a column that stays empty. Columns.Clear removes any columns set up earlier.
        /// </summary>
        private void InitGridColumns()
        {
            gvParent.OptionsView.ColumnAutoWidth = true;
            gvParent.Columns.Clear();
            // With ColumnAutoWidth on, these widths act as starting proportions that are scaled to
            // fit the view's width.
            AddCol(gvParent, "CustomId", "客户标识/批次", 100);
            AddCol(gvParent, "AccountId", "资金账号", 120);
            AddCol(gvParent, "AlgoTypeName", "算法", 70);
            AddCol(gvParent, "StockId", "代码", 80);
            AddCol(gvParent, "StockName", "名称", 100);
            AddCol(gvParent, "MarketName", "市场", 60);
            AddCol(gvParent, "OrderVl", "委托量", 80);
            AddCol(gvParent, "TradeBuyVl", "买成交", 70);
            AddCol(gvParent, "TradeSellVl", "卖成交", 70);
            AddCol(gvParent, "AccessAmount", "授权资金", 90);
            AddCol(gvParent, "DeepStatusName", "状态", 80);
            AddCol(gvParent, "TaskId", "任务号", 140);
            AddCol(gvParent, "ParentId", "母单号", 140);
            AddCol(gvParent, "TimeStart", "开始", 70);
            AddCol(gvParent, "TimeEnd", "结束", 70);
            AddCol(gvParent, "EroMsg", "说明", 180);

            gvChild.OptionsView.ColumnAutoWidth = true;
            gvChild.Columns.Clear();
            AddCol(gvChild, "CustomId", "客户标识/批次", 100);
            AddCol(gvChild, "SecurityId", "代码", 80);
            AddCol(gvChild, "SecurityName", "名称", 100);
            AddCol(gvChild, "SideName", "方向", 60);
            AddCol(gvChild, "OrderQty", "委托量", 80);
            AddCol(gvChild, "TradeQty", "成交量", 80);
            AddCol(gvChild, "Price", "价格", 80);
            AddCol(gvChild, "StatusName", "状态", 80);
            AddCol(gvChild, "TaskId", "任务号", 140);
            AddCol(gvChild, "ParentOrderId", "母单号", 140);
            AddCol(gvChild, "SubOrderId", "子单号", 140);
            AddCol(gvChild, "CounterOrderId", "柜台号", 160);
            AddCol(gvChild, "ExchangeOrderId", "交易所号", 160);
            AddCol(gvChild, "CreateAt", "时间", 100);
            AddCol(gvChild, "ErrorMessage", "说明", 120);
        }

        /// <summary>
        /// Columns are read-only with centered header and cell text; the views are also set
        /// non-editable in InitializeComponent.
        /// </summary>
        private static void AddCol(GridView view, string field, string caption, int width)
        {
            GridColumn col = view.Columns.AddField(field);
            col.Caption = caption;
            col.Visible = true;
            col.Width = width;
            col.OptionsColumn.AllowEdit = false;
            col.AppearanceHeader.Options.UseTextOptions = true;
            col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col.AppearanceCell.Options.UseTextOptions = true;
            col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }

        private void btn_query_Click(object sender, EventArgs e)
        {
            // The popup is armed here, not in RefreshQuery, so the single error popup belongs to a
            // user click.
            qryErrorPopupArmed = true;
            RefreshQuery();
        }

        private void btn_Out_Click(object sender, EventArgs e)
        {
            ExportCurrentGrid();
        }

        private void dataTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // The count label shows the row count for the parent and child tabs only, so it is
            // recomputed on every tab change.
            UpdateRecordCount();
        }

        /// <summary>
        /// The deadline only moves later, never earlier. For example, a refresh at t=0 sets the
        /// deadline to t+120; a parent batch finishing at t=30 moves it to t+150.
        /// </summary>
        private void TouchRound(int seconds)
        {
            DateTime t = DateTime.Now.AddSeconds(seconds);
            roundOpen = true;
            if (roundDeadline < t)
                roundDeadline = t;
        }

        /// <summary>
        /// Closes the round lazily on the first check after the deadline, so later pushes are
        /// treated as late.
        /// </summary>
        private bool InUserRound()
        {
            // Once closed, the round stays closed until the next TouchRound call.
            if (!roundOpen) return false;
            if (DateTime.Now > roundDeadline)
            {
                roundOpen = false;
                return false;
            }
            return true;
        }

        /// <summary>对齐普通账户：发出母单 QRY 与子单 QRY，收齐后绑定母单/子单表。</summary>
        private void RefreshQuery()
        {
            if (presenter == null)
            {
                MessageBox.Show("深度秩序查询组件未初始化", "提示");
                return;
            }
            // Checked before anything is cleared, so a failed check leaves the previous rows on
            // screen.
            if (!Global.CreditLogined())
            {
                MessageBox.Show("请先登录两融账户", "提示");
                return;
            }

            UpdateAccountCaption();
            // The lists and cache are cleared and empty grids are bound before the queries go out,
            // so rows from the previous account or refresh never mix with new replies.
            parentRows.Clear();
            childRows.Clear();
            parentCache.Clear();
            // Set here and cleared by the untagged, empty, last-packet branch in UpdateDeepOrder.
            waitingChildAfterParent = true;
            BindGrids();
            // Opens a 120 s window for untagged and child replies.
            TouchRound(120);

            string accountId = Global.LoginedCreditAccountId;
            // Bumping the batch makes late parent replies from earlier refreshes fail the batch
            // check in UpdateDeepOrder.
            parentQryBatch++;
            // Must equal the number of parent queries sent below. A larger value leaves the batch
            // open forever; a smaller one finishes it before all replies arrive.
            parentQryLeft = 2;
            parentQrySawRows = false;
            // 母单：每种母单类型各查一次，以 QryOwner 与批次号标记
            presenter.QryDeepOrder(BasketDeepOrderRecordData.ParentQuery(accountId, 1,
                ParentQryOwner, parentQryBatch, null, 1), false);
            presenter.QryDeepOrder(BasketDeepOrderRecordData.ParentQuery(accountId, 2,
                ParentQryOwner, parentQryBatch, null, 1), false);
            // 子单：每种类型各查一次
            for (int deepType = 1; deepType <= 2; deepType++)
            {
                // Child queries carry no owner or batch tag, so their replies are accepted only
                // through the time window.
                presenter.QryDeepOrder(
                    BasketDeepOrderRecordData.ChildQuery(accountId, deepType, null, 0, null, 1), true);
            }
        }

        /// <summary>
        /// Called after clearing on refresh, when the parent batch finishes, for an untagged final
        /// empty reply, and on logout.
        /// </summary>
        private void BindGrids()
        {
            // Rebinding re-reads both lists, so this call refreshes both grids at once.
            BindSource(bsParent, gcParent, parentRows);
            BindSource(bsChild, gcChild, childRows);
            UpdateRecordCount();
        }

        private static void BindSource(BindingSource bs, GridControl grid, object rows)
        {
            // List<T> raises no change events, so rebinding the same list needs ResetBindings for
            // the grid to re-read it.
            if (bs.DataSource != rows)
                bs.DataSource = rows;
            else
                bs.ResetBindings(false);
            // Assigning only when the source differs means repeat calls just refresh through
            // ResetBindings.
            if (grid.DataSource != bs)
                grid.DataSource = bs;
        }

        private void UpdateRecordCount()
        {
            // The count comes from the row lists, not from the grid views' visible rows.
            int count = 0;
            var page = dataTabPanel?.SelectedPage;
            if (page == parentOrderPage)
                count = parentRows.Count;
            else if (page == childOrderPage)
                count = childRows.Count;
            // A count of zero shows "--", as do tabs other than parent and child, which are never
            // counted.
            ct_sli_countOfRecords.Text = count > 0 ? string.Format("记录数：{0} 条", count) : "记录数：-- 条";
        }

        private void ExportCurrentGrid()
        {
            // gc stays null only on the branch that returns, so the export below always has a
            // grid.
            GridControl gc = null;
            string name = dataTabPanel?.SelectedPage?.Caption ?? "";
            // Only the parent and child tabs can be exported; the other tabs show a notice
            // instead.
            if (dataTabPanel?.SelectedPage == parentOrderPage)
                gc = gcParent;
            else if (dataTabPanel?.SelectedPage == childOrderPage)
                gc = gcChild;
            else
            {
                MessageBox.Show("当前页签暂无可导出数据（绩效/核实待联调）。", "提示");
                return;
            }

            // If the main view is not a GridView the empty check is skipped and the export goes
            // ahead.
            var view = gc?.MainView as GridView;
            if (view != null && view.RowCount <= 0)
            {
                MessageBox.Show("没有可导出的数据。", "提示");
                return;
            }

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Excel 文件|*.xlsx";
                // The tab caption and a timestamp to the second go into the default file name, so
                // repeated exports do not suggest the same name.
                sfd.FileName = string.Format("深度秩序_{0}_{1:yyyyMMddHHmmss}.xlsx", name, DateTime.Now);
                if (sfd.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    // ExportToXlsx writes the grid's current view to the chosen path; any
                    // exception is shown in a message box rather than propagated.
                    gc.ExportToXlsx(sfd.FileName);
                    MessageBox.Show("导出成功", "提示");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("导出失败:" + ex.Message, "提示");
                }
            }
        }

        #region 业务推送

        /// <summary>
        /// Handles every query reply in a fixed order: operation filter, thread hop, tag-or-window
        /// gate, asset and permission filter, batch counting, error handling, then child,
        /// empty-parent or parent-with-rows handling. Example for batch 5: the first parent query's
        /// last packet carries 3 rows, so parentQrySawRows becomes true, parentQryLeft goes from 2
        /// to 1 and the rows are upserted. The second query then returns an error, parentQryLeft
        /// drops to 0, the error is logged, and FinishParentBatch rebinds both grids and extends
        /// the window by 120 s.
        /// </summary>
        public void UpdateDeepOrder(BasketDeepOrderRecordData data, SKOperationType optType, string msg, bool isLast)
        {
            // Replies for any other operation type are ignored without touching state.
            if (optType != SKOperationType.QueryDeepOrder) return;

            // Pushes may arrive off the UI thread; they are re-posted so that every list and
            // binding change happens on the UI thread.
            if (InvokeRequired)
            {
                // The re-posted call runs the whole method again, so every check below happens on
                // the UI thread.
                BeginInvoke(new Action(() => UpdateDeepOrder(data, optType, msg, isLast)));
                return;
            }

            // A packet with no child data, no query kind, no owner, no CustomId and no parent rows
            // counts as untagged. Like child packets, it is accepted only while the user round is
            // open.
            bool lateInit = data != null && data.qryOrderData == null
                && data.DeepQueryKind == 0 && string.IsNullOrEmpty(data.QryOwner)
                && string.IsNullOrEmpty(data.CustomId)
                && (data.deepOrderData == null || data.deepOrderData.Count == 0);
            // Parent packets are accepted only if they carry this page's owner and the current
            // batch number, whether or not the round is open. Replies from other pages or from
            // earlier refreshes are dropped here.
            if (!lateInit && data != null && data.qryOrderData == null)
            {
                if (data.QryOwner != ParentQryOwner || data.QryBatch != parentQryBatch)
                    return;
            }
            else if (!InUserRound())
            {
                return;
            }

            if (data != null)
            {
                // Normal-account packets are always ignored. Credit packets are dropped only when
                // they name an account that fails the permission check; an empty AccountId passes.
                if (data.DeepOrderAssetType == AppAssetType.Ass_Stock_Normal)
                    return;
                if (data.DeepOrderAssetType == AppAssetType.Ass_DeepOrder_Credit
                    && !string.IsNullOrEmpty(data.AccountId)
                    && !JxBizRuleHelper.IsDeepOrderQryAccountAllowed(true, data.AccountId))
                    return;
            }

            // Counted before the error branch so that an error reply still closes its query's
            // share of the batch; otherwise the batch would never finish and the grids would never
            // be rebound.
            bool parentBatchDone = NoteQueryParent(data, msg, isLast);

            if (!string.IsNullOrEmpty(msg))
            {
                // An error packet carries no rows to merge, so after logging it only closes the
                // batch if it was the last outstanding parent query.
                TraceHelper.Default.Error("深度秩序综合查询失败:" + msg);
                // Errors are always logged. A popup appears at most once per click of the refresh
                // button, never for timeouts, and only while the view is visible.
                if (!DeepOrderPopup.IsQueryTimeout(msg)
                    && Visible && qryErrorPopupArmed)
                {
                    qryErrorPopupArmed = false;
                    DeepOrderPopup.ShowOnce(this, msg, "提示");
                }
                if (parentBatchDone)
                    FinishParentBatch();
                return;
            }

            // A null packet without a message has nothing left to do once it has been counted.
            if (data == null)
                return;

            if (data.qryOrderData != null)
            {
                // Child packets carry one record each in qryOrderData; no batch count applies to
                // them.
                var d = data.qryOrderData;
                if (string.IsNullOrEmpty(d.securityName) && !string.IsNullOrEmpty(d.securityId))
                {
                    // Market type 1 maps to "SSE" and 2 to "SZSE"; any other value passes an empty
                    // market to the name lookup.
                    string mkt = d.marketType == 1 ? "SSE" : (d.marketType == 2 ? "SZSE" : "");
                    // The looked-up name is written back into the pushed record before the row is
                    // built.
                    d.securityName = presenter.GetStockName(d.securityId, mkt);
                }
                UpsertChildRow(d);
                // 末条或页尾时刷新子单表
                if (isLast || data.QryPageEnd)
                {
                    // Intermediate child packets change the list without a grid refresh; the grid
                    // catches up at the last packet or a page end.
                    bsChild.ResetBindings(false);
                    UpdateRecordCount();
                }
                return;
            }

            // An empty parent reply either closes the batch or, when untagged and last, binds
            // whatever has arrived so far.
            if (string.IsNullOrEmpty(data.CustomId) && (data.deepOrderData == null || data.deepOrderData.Count == 0))
            {
                // Finishing the batch takes priority; otherwise only an untagged last packet
                // triggers a rebind.
                if (parentBatchDone)
                    FinishParentBatch();
                else if (isLast && string.IsNullOrEmpty(data.QryOwner))
                {
                    if (waitingChildAfterParent)
                        waitingChildAfterParent = false;
                    BindGrids();
                }
                return;
            }

            if (!string.IsNullOrEmpty(data.CustomId))
            {
                // Keyed by CustomId, so a repeated basket overwrites the earlier entry.
                parentCache[data.CustomId] = data;
                if (data.deepOrderData != null)
                {
                    foreach (var c in data.deepOrderData)
                    {
                        // Missing names are filled from the presenter and written back into the
                        // pushed record.
                        if (string.IsNullOrEmpty(c.StockName))
                            c.StockName = presenter.GetStockName(c.StockId, c.ExchangeIdStr);
                        UpsertParentRow(data, c);
                    }
                }
            }

            // The batch finish rebinds both grids; a page end otherwise refreshes only the parent
            // grid. A packet with rows but no CustomId skips the upsert above and only counts
            // toward the batch.
            if (parentBatchDone)
                FinishParentBatch();
            else if (data.QryPageEnd)
            {
                bsParent.ResetBindings(false);
                UpdateRecordCount();
            }
        }

        /// <summary>
        /// 统计本批母单 QRY 的回包；全部收齐（isLast 或出错）时返回 true。
        /// </summary>
        private bool NoteQueryParent(BasketDeepOrderRecordData data, string msg, bool isLast)
        {
            // Child packets and null packets never count toward the parent batch.
            if (data == null || data.qryOrderData != null)
                return false;
            // The parentQryLeft guard keeps extra final packets after the batch has finished from
            // driving the count negative or finishing the batch twice. For example, with 2 left:
            // the first completion gives 1 and false, the second gives 0 and true, and a third is
            // rejected here.
            if (data.QryOwner != ParentQryOwner || data.QryBatch != parentQryBatch || parentQryLeft <= 0)
                return false;
            if (data.deepOrderData != null && data.deepOrderData.Count > 0)
                parentQrySawRows = true;

            // A parent query is finished by its last packet or by an error. With two queries
            // issued per refresh, the second completion ends the batch.
            bool done = isLast || !string.IsNullOrEmpty(msg);
            if (!done)
                return false;

            parentQryLeft--;
            return parentQryLeft <= 0;
        }

        /// <summary>
        /// The grids are rebound even when nothing came back. The child window is extended only if
        /// some parent packet in this batch carried rows.
        /// </summary>
        private void FinishParentBatch()
        {
            // Rebinding happens before the window check, so an empty batch still clears the grids
            // of any stale binding state.
            BindGrids();
            if (!parentQrySawRows)
                return;
            // 母单表已绑；再开窗口接收子单推送
            TouchRound(120);
        }

        /// <summary>
        /// Find is a linear scan, so each upsert costs time proportional to the number of parent
        /// rows.
        /// </summary>
        private void UpsertParentRow(BasketDeepOrderRecordData basket, BasketDeepOrderChildRecordData c)
        {
            if (c == null) return;
            // Composite key. Repeated pushes for the same basket, stock, market and task update
            // one row instead of adding duplicates.
            string key = basket.CustomId + "|" + c.StockId + "|" + c.MarketType + "|" + c.TaskId;
            var row = parentRows.Find(x => x.RowKey == key);
            if (row == null)
            {
                row = new DeepOrderQueryParentRow { RowKey = key };
                parentRows.Add(row);
            }
            row.CustomId = basket.CustomId;
            // The basket's AccountId wins; the record's value is used only when the basket's is
            // null.
            row.AccountId = basket.AccountId ?? c.AccountId;
            // If either the basket or the record says AlgoType 2, the row shows TWAP; everything
            // else shows T0.
            row.AlgoTypeName = basket.AlgoType == 2 || c.AlgoType == 2 ? "TWAP" : "T0";
            row.StockId = c.StockId;
            row.StockName = c.StockName;
            row.MarketName = c.MarketTypeStr;
            row.OrderVl = c.OrderVl;
            row.TradeBuyVl = c.TradeBuyVl;
            row.TradeSellVl = c.TradeSellVl;
            row.AccessAmount = c.AccessAmount;
            // Every display field is overwritten on each push, so the latest packet for a key
            // fully replaces the earlier values.
            row.DeepStatusName = c.ParentStatus;
            row.TaskId = c.TaskId;
            row.ParentId = c.ParentId;
            row.TimeStart = c.TimeStart;
            row.TimeEnd = c.TimeEnd;
            row.EroMsg = c.EroMsg;
        }

        /// <summary>
        /// Same upsert pattern as the parent rows: find by key, add if missing, then overwrite all
        /// fields.
        /// </summary>
        private void UpsertChildRow(DeepChildOrderData d)
        {
            if (d == null) return;
            // The server id is preferred. Without one, the key falls back to task, sub-order and
            // security, so records missing all of these collapse into one row.
            string key = d.id ?? (d.taskId + "|" + d.subOrderId + "|" + d.securityId);
            var row = childRows.Find(x => x.RowKey == key);
            if (row == null)
            {
                row = new DeepOrderQueryChildRow { RowKey = key };
                childRows.Add(row);
            }
            // Falls back to the task id when no customer identifier is present.
            row.CustomId = d.customId ?? d.taskId;
            row.SecurityId = d.securityId;
            row.SecurityName = d.securityName;
            row.SideName = d.SideStr;
            row.OrderQty = d.orderQty;
            int tq;
            // A null or non-numeric trade quantity leaves tq at 0 instead of throwing.
            int.TryParse(d.tradeQty, out tq);
            row.TradeQty = tq;
            row.Price = d.price;
            // Display strings come ready-made from the record's SideStr and DeepOrderStatus
            // members.
            row.StatusName = d.DeepOrderStatus;
            row.TaskId = d.taskId;
            row.ParentOrderId = d.parentOrderId;
            row.SubOrderId = d.subOrderId;
            row.CounterOrderId = d.counterOrderId;
            row.ExchangeOrderId = d.exchangeOrderId;
            row.CreateAt = d.orderCreateTime;
            row.ErrorMessage = d.errorMessage;
        }

        #endregion

        /// <summary>
        /// Releases the components container. The logout unsubscription and presenter disposal run
        /// in the Disposed handler attached by the main constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a LayoutControl with a top row of spacer, refresh button, export button and
        /// spacer, the nested tab panes below it, and the count label at the bottom, all sized for
        /// 1200 by 700. BeginInit/EndInit and Suspend/ResumeLayout bracket the setup so the
        /// controls lay out once at the end. AutoScaleDimensions of 192 DPI with Dpi scaling means
        /// the sizes are rescaled relative to 192 DPI on other displays.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btn_query = new DevExpress.XtraEditors.SimpleButton();
            btn_Out = new DevExpress.XtraEditors.SimpleButton();
            tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            accountPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            dataTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            parentOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gcParent = new DevExpress.XtraGrid.GridControl();
            gvParent = new DevExpress.XtraGrid.Views.Grid.GridView();
            childOrderPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gcChild = new DevExpress.XtraGrid.GridControl();
            gvChild = new DevExpress.XtraGrid.Views.Grid.GridView();
            perfT0Page = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gcPerfT0 = new DevExpress.XtraGrid.GridControl();
            gvPerfT0 = new DevExpress.XtraGrid.Views.Grid.GridView();
            perfTwapPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gcPerfTwap = new DevExpress.XtraGrid.GridControl();
            gvPerfTwap = new DevExpress.XtraGrid.Views.Grid.GridView();
            verifiedPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gcVerified = new DevExpress.XtraGrid.GridControl();
            gvVerified = new DevExpress.XtraGrid.Views.Grid.GridView();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemBtnQuery = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemBtnOut = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemTab = new DevExpress.XtraLayout.LayoutControlItem();
            ct_sli_countOfRecords = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabPane1).BeginInit();
            tabPane1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataTabPanel).BeginInit();
            dataTabPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcParent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvParent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcChild).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvChild).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcPerfT0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvPerfT0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcPerfTwap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvPerfTwap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcVerified).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvVerified).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemBtnQuery).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemBtnOut).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemTab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ct_sli_countOfRecords).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btn_query);
            layoutControl1.Controls.Add(btn_Out);
            layoutControl1.Controls.Add(tabPane1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(1200, 700);
            layoutControl1.TabIndex = 0;
            // 
            // btn_query
            // 
            btn_query.AllowFocus = false;
            btn_query.Location = new Point(498, 12);
            btn_query.MaximumSize = new Size(100, 44);
            btn_query.MinimumSize = new Size(100, 44);
            btn_query.Name = "btn_query";
            btn_query.ShowFocusRectangle = DefaultBoolean.False;
            btn_query.Size = new Size(100, 44);
            btn_query.StyleController = layoutControl1;
            btn_query.TabIndex = 1;
            btn_query.Text = "刷新";
            btn_query.Click += btn_query_Click;
            // 
            // btn_Out
            // 
            btn_Out.AllowFocus = false;
            btn_Out.Location = new Point(602, 12);
            btn_Out.MaximumSize = new Size(100, 44);
            btn_Out.MinimumSize = new Size(100, 44);
            btn_Out.Name = "btn_Out";
            btn_Out.Size = new Size(100, 44);
            btn_Out.StyleController = layoutControl1;
            btn_Out.TabIndex = 2;
            btn_Out.Text = "导出";
            btn_Out.Click += btn_Out_Click;
            // 
            // tabPane1
            // 
            tabPane1.Controls.Add(accountPage);
            tabPane1.Location = new Point(12, 64);
            tabPane1.Name = "tabPane1";
            tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { accountPage });
            tabPane1.RegularSize = new Size(1176, 590);
            tabPane1.SelectedPage = accountPage;
            tabPane1.Size = new Size(1176, 590);
            tabPane1.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            tabPane1.TabIndex = 3;
            // 
            // accountPage
            // 
            accountPage.Caption = "两融账户";
            accountPage.Controls.Add(dataTabPanel);
            accountPage.Name = "accountPage";
            accountPage.Size = new Size(1176, 547);
            // 
            // dataTabPanel
            // 
            dataTabPanel.Controls.Add(parentOrderPage);
            dataTabPanel.Controls.Add(childOrderPage);
            dataTabPanel.Controls.Add(perfT0Page);
            dataTabPanel.Controls.Add(perfTwapPage);
            dataTabPanel.Controls.Add(verifiedPage);
            dataTabPanel.Dock = DockStyle.Fill;
            dataTabPanel.Location = new Point(0, 0);
            dataTabPanel.Name = "dataTabPanel";
            dataTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { parentOrderPage, childOrderPage, perfT0Page, perfTwapPage, verifiedPage });
            dataTabPanel.RegularSize = new Size(1176, 547);
            dataTabPanel.SelectedPage = parentOrderPage;
            dataTabPanel.Size = new Size(1176, 547);
            dataTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            dataTabPanel.TabIndex = 0;
            dataTabPanel.SelectedPageIndexChanged += dataTabPanel_SelectedPageIndexChanged;
            // 
            // parentOrderPage
            // 
            parentOrderPage.Caption = "母单";
            parentOrderPage.Controls.Add(gcParent);
            parentOrderPage.Name = "parentOrderPage";
            parentOrderPage.Size = new Size(1176, 504);
            // 
            // gcParent
            // 
            gcParent.Dock = DockStyle.Fill;
            gcParent.Location = new Point(0, 0);
            gcParent.MainView = gvParent;
            gcParent.Name = "gcParent";
            gcParent.Size = new Size(1176, 504);
            gcParent.TabIndex = 0;
            gcParent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvParent });
            // 
            // gvParent
            // 
            gvParent.GridControl = gcParent;
            gvParent.Name = "gvParent";
            gvParent.OptionsBehavior.Editable = false;
            gvParent.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvParent.OptionsView.ColumnAutoWidth = true;
            gvParent.OptionsView.ShowGroupPanel = false;
            // 
            // childOrderPage
            // 
            childOrderPage.Caption = "子单";
            childOrderPage.Controls.Add(gcChild);
            childOrderPage.Name = "childOrderPage";
            childOrderPage.Size = new Size(1176, 504);
            // 
            // gcChild
            // 
            gcChild.Dock = DockStyle.Fill;
            gcChild.Location = new Point(0, 0);
            gcChild.MainView = gvChild;
            gcChild.Name = "gcChild";
            gcChild.Size = new Size(1176, 504);
            gcChild.TabIndex = 0;
            gcChild.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvChild });
            // 
            // gvChild
            // 
            gvChild.GridControl = gcChild;
            gvChild.Name = "gvChild";
            gvChild.OptionsBehavior.Editable = false;
            gvChild.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvChild.OptionsView.ColumnAutoWidth = true;
            gvChild.OptionsView.ShowGroupPanel = false;
            // 
            // perfT0Page
            // 
            perfT0Page.Caption = "T0绩效";
            perfT0Page.Controls.Add(gcPerfT0);
            perfT0Page.Name = "perfT0Page";
            perfT0Page.Size = new Size(1176, 504);
            // 
            // gcPerfT0
            // 
            gcPerfT0.Dock = DockStyle.Fill;
            gcPerfT0.Location = new Point(0, 0);
            gcPerfT0.MainView = gvPerfT0;
            gcPerfT0.Name = "gcPerfT0";
            gcPerfT0.Size = new Size(1176, 504);
            gcPerfT0.TabIndex = 0;
            gcPerfT0.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvPerfT0 });
            // 
            // gvPerfT0
            // 
            gvPerfT0.GridControl = gcPerfT0;
            gvPerfT0.Name = "gvPerfT0";
            gvPerfT0.OptionsBehavior.Editable = false;
            gvPerfT0.OptionsView.ShowGroupPanel = false;
            // 
            // perfTwapPage
            // 
            perfTwapPage.Caption = "TWAP绩效";
            perfTwapPage.Controls.Add(gcPerfTwap);
            perfTwapPage.Name = "perfTwapPage";
            perfTwapPage.Size = new Size(1176, 504);
            // 
            // gcPerfTwap
            // 
            gcPerfTwap.Dock = DockStyle.Fill;
            gcPerfTwap.Location = new Point(0, 0);
            gcPerfTwap.MainView = gvPerfTwap;
            gcPerfTwap.Name = "gcPerfTwap";
            gcPerfTwap.Size = new Size(1176, 504);
            gcPerfTwap.TabIndex = 0;
            gcPerfTwap.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvPerfTwap });
            // 
            // gvPerfTwap
            // 
            gvPerfTwap.GridControl = gcPerfTwap;
            gvPerfTwap.Name = "gvPerfTwap";
            gvPerfTwap.OptionsBehavior.Editable = false;
            gvPerfTwap.OptionsView.ShowGroupPanel = false;
            // 
            // verifiedPage
            // 
            verifiedPage.Caption = "母单核实";
            verifiedPage.Controls.Add(gcVerified);
            verifiedPage.Name = "verifiedPage";
            verifiedPage.Size = new Size(1176, 504);
            // 
            // gcVerified
            // 
            gcVerified.Dock = DockStyle.Fill;
            gcVerified.Location = new Point(0, 0);
            gcVerified.MainView = gvVerified;
            gcVerified.Name = "gcVerified";
            gcVerified.Size = new Size(1176, 504);
            gcVerified.TabIndex = 0;
            gcVerified.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvVerified });
            // 
            // gvVerified
            // 
            gvVerified.GridControl = gcVerified;
            gvVerified.Name = "gvVerified";
            gvVerified.OptionsBehavior.Editable = false;
            gvVerified.OptionsView.ShowGroupPanel = false;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem1, layoutControlItemBtnQuery, layoutControlItemBtnOut, emptySpaceItem2, layoutControlItemTab, ct_sli_countOfRecords });
            Root.Name = "Root";
            Root.Size = new Size(1200, 700);
            Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(486, 52);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItemBtnQuery
            // 
            layoutControlItemBtnQuery.Control = btn_query;
            layoutControlItemBtnQuery.Location = new Point(486, 0);
            layoutControlItemBtnQuery.Name = "layoutControlItemBtnQuery";
            layoutControlItemBtnQuery.Size = new Size(108, 52);
            layoutControlItemBtnQuery.TextVisible = false;
            // 
            // layoutControlItemBtnOut
            // 
            layoutControlItemBtnOut.Control = btn_Out;
            layoutControlItemBtnOut.Location = new Point(594, 0);
            layoutControlItemBtnOut.Name = "layoutControlItemBtnOut";
            layoutControlItemBtnOut.Size = new Size(108, 52);
            layoutControlItemBtnOut.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(702, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(478, 52);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItemTab
            // 
            layoutControlItemTab.Control = tabPane1;
            layoutControlItemTab.Location = new Point(0, 52);
            layoutControlItemTab.Name = "layoutControlItemTab";
            layoutControlItemTab.Size = new Size(1180, 594);
            layoutControlItemTab.TextVisible = false;
            // 
            // ct_sli_countOfRecords
            // 
            ct_sli_countOfRecords.AllowHotTrack = false;
            ct_sli_countOfRecords.Location = new Point(0, 646);
            ct_sli_countOfRecords.Name = "ct_sli_countOfRecords";
            ct_sli_countOfRecords.Size = new Size(1180, 34);
            ct_sli_countOfRecords.Text = "记录数：-- 条";
            ct_sli_countOfRecords.TextSize = new Size(80, 14);
            // 
            // DeepOrderQueryView
            // 
            AutoScaleDimensions = new SizeF(192F, 192F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(layoutControl1);
            Name = "DeepOrderQueryView";
            Size = new Size(1200, 700);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabPane1).EndInit();
            tabPane1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataTabPanel).EndInit();
            dataTabPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcParent).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvParent).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcChild).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvChild).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcPerfT0).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvPerfT0).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcPerfTwap).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvPerfTwap).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcVerified).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvVerified).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemBtnQuery).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemBtnOut).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemTab).EndInit();
            ((System.ComponentModel.ISupportInitialize)ct_sli_countOfRecords).EndInit();
            ResumeLayout(false);
        }
    }
}

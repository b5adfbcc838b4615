/*
 * Shows deep-order query results for two account kinds, stock and credit, each with its own
 * parent, child, T0 performance and TWAP performance row lists, and points four shared grids at
 * one set or the other as the account tab changes. A refresh clears one side's rows and bumps that
 * side's batch number. It then sends, for each query account, two owner-tagged parent queries, two
 * untagged child queries and two performance queries through that side's presenter. Replies come
 * back through the nested host classes into UpdateDeepOrderCore, which moves to the UI thread,
 * drops stale or foreign replies, and upserts rows by composite string keys. Tagged parent replies
 * are counted down per batch, and a deadline-based round window gates every reply that carries no
 * batch tag. Logout events hide tabs and clear rows, and export writes the selected data tab's
 * grid to an xlsx file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.Layout;

namespace Jallazo.Stock.DeepOrder
{
    /// <summary>
    /// 深度秩序综合查询：母单、子单与绩效；不弹窗下单。
    /// </summary>
    public class DeepOrderQueryView : XtraUserControl
    {
        /// <summary>
        /// Set only by the layout-manager constructor and used only to close the page once both
        /// accounts are logged out; the null-conditional call there covers the parameterless
        /// constructor.
        /// </summary>
        private readonly IAppLayoutManager layoutManager;
        /// <summary>
        /// Presenters exist only when the layout-manager constructor ran; the refresh methods check
        /// for null and prompt instead of querying.
        /// </summary>
        private BasketStockDeepOrderPresenter stockPresenter;
        private BasketCreditDeepOrderPresenter creditPresenter;
        /// <summary>
        /// Hosts are built in every constructor because they are the callback targets the
        /// presenters are constructed with.
        /// </summary>
        private readonly StockDeepOrderQueryHost stockHost;
        private readonly CreditDeepOrderQueryHost creditHost;
        /// <summary>
        /// One binding source per grid, shared by both account kinds; BindActiveGrids swaps its
        /// DataSource between the stock and credit lists.
        /// </summary>
        private readonly BindingSource bsParent = new BindingSource();
        private readonly BindingSource bsChild = new BindingSource();
        private readonly BindingSource bsPerfT0 = new BindingSource();
        private readonly BindingSource bsPerfTwap = new BindingSource();

        /// <summary>
        /// Row lists live as long as the control and are cleared in place, so a binding source that
        /// already points at a list keeps seeing the same instance.
        /// </summary>
        private readonly List<DeepOrderQueryParentRow> stockParentRows =
            new List<DeepOrderQueryParentRow>();

        private readonly List<DeepOrderQueryChildRow> stockChildRows =
            new List<DeepOrderQueryChildRow>();

        private readonly List<DeepOrderQueryPerfT0Row> stockPerfT0Rows =
            new List<DeepOrderQueryPerfT0Row>();

        private readonly List<DeepOrderQueryPerfTwapRow> stockPerfTwapRows =
            new List<DeepOrderQueryPerfTwapRow>();

        private readonly List<DeepOrderQueryParentRow> creditParentRows =
            new List<DeepOrderQueryParentRow>();

        private readonly List<DeepOrderQueryChildRow> creditChildRows =
            new List<DeepOrderQueryChildRow>();

        private readonly List<DeepOrderQueryPerfT0Row> creditPerfT0Rows =
            new List<DeepOrderQueryPerfT0Row>();

        private readonly List<DeepOrderQueryPerfTwapRow> creditPerfTwapRows =
            new List<DeepOrderQueryPerfTwapRow>();

        /// <summary>
        /// Latest parent record per CustomId for each account kind; overwritten by each parent
        /// reply with a CustomId and emptied together with the rows.
        /// </summary>
        private readonly Dictionary<string, BasketDeepOrderRecordData> stockParentCache =
            new Dictionary<string, BasketDeepOrderRecordData>();

        private readonly Dictionary<string, BasketDeepOrderRecordData> creditParentCache =
            new Dictionary<string, BasketDeepOrderRecordData>();

        /// <summary>
        /// Set when a refresh sends child queries and cleared when a final untagged reply with no
        /// rows arrives.
        /// </summary>
        private bool stockWaitingChild;
        private bool creditWaitingChild;
        /// <summary>
        /// Owner tags stamped on parent queries; a parent reply counts toward a batch only if its
        /// owner and batch number match these values and the current counter.
        /// </summary>
        private const string StockQueryOwner = "stock-query";
        private const string CreditQueryOwner = "credit-query";
        /// <summary>
        /// Per-side batch state: the batch number is bumped on each refresh, the left counter
        /// starts at two per account and is decremented per finished parent stream, and the
        /// saw-rows flag records whether any parent reply in the batch carried rows.
        /// </summary>
        private int stockParentBatch;
        private int stockParentLeft;
        private bool stockParentSawRows;
        private int creditParentBatch;
        private int creditParentLeft;
        private bool creditParentSawRows;
        /// <summary>
        /// Starts true and is set again whenever the control is hidden; OnQueryPageShown consumes
        /// it so only the first show after a hide triggers a query.
        /// </summary>
        private bool autoQueryOnShow = true;
        /// <summary>
        /// Set only by the refresh button and cleared by the first non-timeout error popup, so one
        /// click shows at most one error popup.
        /// </summary>
        private bool qryErrorPopupArmed;

        /// <summary>
        /// Round windows: TouchRound opens them and pushes the deadline forward, InUserRound closes
        /// them lazily once the deadline has passed; untagged replies are accepted only while the
        /// window is open.
        /// </summary>
        private bool stockRoundOpen;

        private bool creditRoundOpen;
        private DateTime stockRoundDeadline;
        private DateTime creditRoundDeadline;

        private IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton btn_query;
        private SimpleButton btn_Out;
        private TabPane tabPane1;
        private TabNavigationPage accountPage;
        private TabNavigationPage creditPage;
        private TabPane dataTabPanel;
        private TabNavigationPage parentOrderPage;
        private GridControl gcParent;
        private GridView gvParent;
        private TabNavigationPage childOrderPage;
        private GridControl gcChild;
        private GridView gvChild;
        private TabNavigationPage perfT0Page;
        private GridControl gcPerfT0;
        private GridView gvPerfT0;
        private TabNavigationPage perfTwapPage;
        private GridControl gcPerfTwap;
        private GridView gvPerfTwap;
        private LayoutControlGroup Root;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItemBtnQuery;
        private LayoutControlItem layoutControlItemBtnOut;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItemTab;
        private SimpleLabelItem ct_sli_countOfRecords;

        /// <summary>
        /// Builds the designer controls and both hosts only; theme, columns, bindings, presenters
        /// and event wiring happen in the layout-manager constructor.
        /// </summary>
        public DeepOrderQueryView()
        {
            InitializeComponent();
            stockHost = new StockDeepOrderQueryHost(this);
            creditHost = new CreditDeepOrderQueryHost(this);
        }

        /// <summary>
        /// Columns are created before the first bind so the grids pick up the defined fields, and
        /// the presenters are created after the hosts and then written back into them so each host
        /// can expose its presenter.
        /// </summary>
        public DeepOrderQueryView(IAppLayoutManager lyt)
            : this()
        {
            layoutManager = lyt;
            this.Dock = DockStyle.Fill;
            ApplyTheme();
            ApplyToolButtonStyle();
            InitGridColumns();
            BindActiveGrids();

            stockPresenter = new BasketStockDeepOrderPresenter(stockHost);
            creditPresenter = new BasketCreditDeepOrderPresenter(creditHost);
            stockHost.presenter = stockPresenter;
            creditHost.presenter = creditPresenter;
            this.SizeChanged += delegate { CenterToolButtons(); };
            // Load covers the first show: VisibleChanged can fire before the handle exists, and
            // OnQueryPageShown returns early in that case.
            this.Load += delegate
            {
                CenterToolButtons();
                OnQueryPageShown();
            };
            this.VisibleChanged += delegate
            {
                // Hiding re-arms the auto query so the next time the page becomes visible it
                // queries again.
                if (!this.Visible)
                {
                    autoQueryOnShow = true;
                    return;
                }

                OnQueryPageShown();
            };
            // The logout handler is detached in Disposed so the event's handler list stops
            // referencing this control, and the presenters are disposed there as well.
            AppAccountLogouedHandler.Default.OnAccountLogouted += OnAccountLogouted;
            this.Disposed += delegate
            {
                AppAccountLogouedHandler.Default.OnAccountLogouted -= OnAccountLogouted;
                stockPresenter?.Dispose();
                creditPresenter?.Dispose();
            };
        }

        /// <summary>当前是否为两融账户 Tab。</summary>
        private bool IsCreditAccountSelected
        {
            // False when the tab pane is missing, no page is selected, or the stock page is
            // selected, so every no-selection case is handled as stock.
            get { return tabPane1?.SelectedPage == creditPage; }
        }

        /// <summary>
        /// 页签可见就请求；Handle 未建则等 Load。
        /// </summary>
        private void OnQueryPageShown()
        {
            // Tab visibility is updated on every show, even when no query follows, so the tabs
            // reflect the current login state.
            if (!IsHandleCreated || !Visible)
            {
                return;
            }

            UpdateAccountTabVisibility();
            if (!autoQueryOnShow)
            {
                return;
            }

            if (!Global.StockLogined() && !Global.CreditLogined())
            {
                return;
            }

            // The flag is cleared only when at least one account is logged in; if neither is, it
            // stays set and a later show can still trigger the query.
            autoQueryOnShow = false;
            RefreshQuery();
        }

        private void CenterToolButtons()
        {
            // Width 1200 with two 108-wide button items gives (1200 - 216) / 2 - 15 = 477 for the
            // left spacer; Math.Max keeps the spacer from going negative on very narrow widths.
            if (this.Width <= 0)
            {
                return;
            }

            emptySpaceItem1.Width = Math.Max(
                0, (this.Width - layoutControlItemBtnQuery.Width - layoutControlItemBtnOut.Width) / 2 - 15);
        }

        private void ApplyTheme()
        {
            this.BackColor = AppConstantString.AppGridBackColor;

            // The same app grid styling and right alignment are applied to all four views; AddCol
            // sets right alignment again on each column.
            foreach (GridView view in new[] { gvParent, gvChild, gvPerfT0, gvPerfTwap })
            {
                XtraGridHelper.InitAppGridViewGUI(view);
                view.Appearance.Empty.Options.UseBackColor = true;
                view.Appearance.Row.Options.UseBackColor = true;

                // 表头与数据行文字右对齐
                view.Appearance.HeaderPanel.Options.UseTextOptions = true;
                view.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Far;
                view.Appearance.Row.Options.UseTextOptions = true;
                view.Appearance.Row.TextOptions.HAlignment = HorzAlignment.Far;
            }
        }

        private void ApplyToolButtonStyle()
        {
            // Both tool buttons get the app tool colour with white text, and then the spacer is
            // recomputed.
            foreach (SimpleButton btn in new[] { btn_query, btn_Out })
            {
                btn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                btn.Appearance.Options.UseBackColor = true;
                btn.Appearance.ForeColor = Color.White;
                btn.Appearance.Options.UseForeColor = true;
                btn.ForeColor = Color.White;
            }
            CenterToolButtons();
        }

        private void OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // The logout event can arrive off the UI thread, so the work runs in a delegate that
            // is posted with BeginInvoke when needed; asset types other than stock and credit
            // leave the view untouched.
            Action ui = delegate
            {
                if (e.LogoutedAccountType == AppAssetType.Stock)
                {
                    ClearStockRows();
                    accountPage.PageVisible = false;
                }
                else if (e.LogoutedAccountType == AppAssetType.Credit)
                {
                    ClearCreditRows();
                    creditPage.PageVisible = false;
                }
                else
                {
                    return;
                }

                // When neither account is still logged in, the whole page is closed through the
                // layout manager and nothing more is rebound.
                UpdateAccountCaptions();
                if (!Global.StockLogined() && !Global.CreditLogined())
                {
                    layoutManager?.ClosePage("普通", "综合查询");
                    return;
                }

                // Selects the remaining account's tab; the explicit attach and rebind after it
                // also cover the case where the selection does not change.
                if (e.LogoutedAccountType == AppAssetType.Stock
                    && Global.CreditLogined())
                {
                    tabPane1.SelectedPage = creditPage;
                }
                else if (e.LogoutedAccountType == AppAssetType.Credit
                         && Global.StockLogined())
                {
                    tabPane1.SelectedPage = accountPage;
                }

                AttachDataTabToSelectedAccount();
                BindActiveGrids();
            };
            if (this.InvokeRequired)
            {
                this.BeginInvoke(ui);
            }
            else
            {
                ui();
            }
        }

        private void ClearStockRows()
        {
            // Clears the lists in place and resets the child-wait flag but leaves the batch
            // counters alone; callers rebind afterwards to show the empty grids.
            stockParentRows.Clear();
            stockChildRows.Clear();
            stockPerfT0Rows.Clear();
            stockPerfTwapRows.Clear();
            stockParentCache.Clear();
            stockWaitingChild = false;
        }

        private void ClearCreditRows()
        {
            creditParentRows.Clear();
            creditChildRows.Clear();
            creditPerfT0Rows.Clear();
            creditPerfTwapRows.Clear();
            creditParentCache.Clear();
            creditWaitingChild = false;
        }

        /// <summary>仅显示已登录账户页签；同时登录时优先 Tab 查询置顶的账户。</summary>
        private void UpdateAccountTabVisibility()
        {
            // Only logged-in accounts get a visible tab, and selection falls through credit if
            // preferred and logged in, then stock, then credit, then no page.
            bool stockLogined = Global.StockLogined();
            bool creditLogined = Global.CreditLogined();
            accountPage.PageVisible = stockLogined;
            creditPage.PageVisible = creditLogined;
            UpdateAccountCaptions();

            bool preferCredit = DeepOrderQueryPageNav.PreferCreditTab;
            // The preference is read once and reset at once, so it steers only the next tab
            // selection.
            DeepOrderQueryPageNav.PreferCreditTab = false;

            if (preferCredit && creditLogined)
            {
                tabPane1.SelectedPage = creditPage;
            }
            else if (stockLogined)
            {
                tabPane1.SelectedPage = accountPage;
            }
            else if (creditLogined)
            {
                tabPane1.SelectedPage = creditPage;
            }
            else
            {
                tabPane1.SelectedPage = null;
            }

            AttachDataTabToSelectedAccount();
        }

        private void UpdateAccountCaptions()
        {
            // Captions are reset to fixed text each time, so nothing written to them elsewhere
            // persists past the next update.
            accountPage.Caption = "普通账户";
            creditPage.Caption = "两融账户";
        }

        /// <summary>母单/子单/绩效 TabPane 随账户 Tab 切换，保证只在当前账户下显示。</summary>
        private void AttachDataTabToSelectedAccount()
        {
            // One data tab pane is moved between the two account pages; adding it to the selected
            // page's Controls takes it out of its previous parent, and the parent check skips that
            // move when it is already in place.
            TabNavigationPage host = tabPane1?.SelectedPage;
            if (host == null || dataTabPanel == null)
            {
                return;
            }

            if (dataTabPanel.Parent == host)
            {
                return;
            }

            host.Controls.Add(dataTabPanel);
            dataTabPanel.Dock = DockStyle.Fill;
            dataTabPanel.BringToFront();
        }

        private void InitGridColumns()
        {
            // Field names must match the properties of the row classes bound below; a true fifth
            // argument gives that column custom descending sort, and "F2" shows two decimal
            // places.
            gvParent.OptionsView.ColumnAutoWidth = true;
            gvParent.Columns.Clear();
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
            AddCol(gvParent, "ParentId", "母单号", 140, true);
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
            AddCol(gvChild, "ParentOrderId", "母单号", 140, true);
            AddCol(gvChild, "SubOrderId", "子单号", 140, true);
            AddCol(gvChild, "CounterOrderId", "柜台号", 160);
            AddCol(gvChild, "ExchangeOrderId", "交易所号", 160);
            AddCol(gvChild, "CreateAt", "时间", 100);
            AddCol(gvChild, "ErrorMessage", "说明", 120);

            gvPerfT0.OptionsView.ColumnAutoWidth = true;
            gvPerfT0.Columns.Clear();
            AddCol(gvPerfT0, "FundAccount", "资金账号", 120);
            AddCol(gvPerfT0, "Date", "日期", 90, true);
            AddCol(gvPerfT0, "SecurityType", "证券类型", 80);
            AddCol(gvPerfT0, "FilledQty", "成交量", 90);
            AddCol(gvPerfT0, "FilledAmount", "成交金额", 110);
            AddCol(gvPerfT0, "TotalFee", "总费用", 90);
            AddCol(gvPerfT0, "ManagedAssets", "管理资产", 110);
            AddCol(gvPerfT0, "NetPnl", "净盈亏", 90, false, "F2");
            AddCol(gvPerfT0, "NetPnlBps", "净盈亏(bps)", 90, false, "F2");
            AddCol(gvPerfT0, "OpenRate", "开仓率%", 80, false, "F2");
            AddCol(gvPerfT0, "CancelRate", "撤单率%", 80, false, "F2");
            AddCol(gvPerfT0, "TurnoverRate", "换手率%", 80, false, "F2");
            AddCol(gvPerfT0, "AnnualizedReturnPct", "年化收益%", 90, false, "F2");

            gvPerfTwap.OptionsView.ColumnAutoWidth = true;
            gvPerfTwap.Columns.Clear();
            AddCol(gvPerfTwap, "FundAccount", "资金账号", 120);
            AddCol(gvPerfTwap, "Date", "日期", 90, true);
            AddCol(gvPerfTwap, "OrderQty", "委托量", 90);
            AddCol(gvPerfTwap, "FilledQty", "成交量", 90);
            AddCol(gvPerfTwap, "FilledAmount", "成交金额", 110);
            AddCol(gvPerfTwap, "UnfilledQty", "未成量", 90);
            AddCol(gvPerfTwap, "TotalFee", "总费用", 90);
            AddCol(gvPerfTwap, "Progress", "进度%", 70);
            AddCol(gvPerfTwap, "CancelNum", "撤单数", 70);
            AddCol(gvPerfTwap, "OrderNum", "委托笔数", 80);
            AddCol(gvPerfTwap, "CancelRate", "撤单率%", 80, false, "F2");
            AddCol(gvPerfTwap, "ManagedAssets", "管理资产", 110);
            AddCol(gvPerfTwap, "Pnl", "盈亏", 90, false, "F2");
            AddCol(gvPerfTwap, "NetPnlBps", "净盈亏(bps)", 90, false, "F2");
        }

        /// <summary>母单号/子单号/日期列进入表格即倒序。</summary>
        private static void AddCol(GridView view, string field, string caption, int width,
            bool sortDescending = false, string format = null)
        {
            // Columns are bound by field name and made read-only, so the grids only display rows.
            GridColumn col = view.Columns.AddField(field);
            col.Caption = caption;
            col.Visible = true;
            col.Width = width;
            col.OptionsColumn.AllowEdit = false;

            // 文字/数字均右对齐
            col.AppearanceHeader.Options.UseTextOptions = true;
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            col.AppearanceCell.Options.UseTextOptions = true;
            col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

            // Only columns given a format get numeric display formatting; the rest show their
            // values as they are.
            if (!string.IsNullOrEmpty(format))
            {
                col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                col.DisplayFormat.FormatString = format;
            }

            if (!sortDescending)
            {
                return;
            }

            // The handler is detached before it is attached so a view with several descending
            // columns registers it only once.
            col.SortMode = ColumnSortMode.Custom;
            col.SortOrder = ColumnSortOrder.Descending;
            view.CustomColumnSort -= OnQueryColumnSort;
            view.CustomColumnSort += OnQueryColumnSort;
        }

        /// <summary>自定义排序列按文本/数字比较。</summary>
        private static void OnQueryColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only custom-sort columns are handled here; the rest return without setting Handled
            // and keep the grid's default sort.
            if (e.Column == null || e.Column.SortMode != ColumnSortMode.Custom)
            {
                return;
            }

            e.Handled = true;
            e.Result = CompareQuerySortText(
                Convert.ToString(e.Value1),
                Convert.ToString(e.Value2));
        }

        /// <summary>纯数字按长度再字典序比较，避免「19…」「7…」字符串误排。</summary>
        private static int CompareQuerySortText(string a, string b)
        {
            // Resulting ascending order: blank or "--" first, then non-numeric text by ordinal
            // order, then all-digit text by numeric size. Examples: "7" vs "19" gives -1, since
            // both are digits and the shorter significant length sorts first; "ABC" vs "123" gives
            // -1. Under the descending columns, large numeric ids therefore come out on top and
            // blanks at the bottom.
            a = (a ?? "").Trim();
            b = (b ?? "").Trim();
            bool aEmpty = a.Length == 0 || a == "--";
            bool bEmpty = b.Length == 0 || b == "--";
            if (aEmpty || bEmpty)
            {
                if (aEmpty && bEmpty)
                {
                    return 0;
                }

                return aEmpty ? -1 : 1;
            }

            bool aNum = IsAllDigits(a);
            bool bNum = IsAllDigits(b);
            if (aNum && bNum)
            {
                return CompareDigitText(a, b);
            }

            // Exactly one value is numeric here, and the numeric one is ranked higher.
            if (aNum != bNum)
            {
                return aNum ? 1 : -1;
            }

            return string.Compare(a, b, StringComparison.Ordinal);
        }

        /// <summary>
        /// Checks ASCII digits only; the caller has already ruled out empty strings.
        /// </summary>
        private static bool IsAllDigits(string s)
        {
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] < '0' || s[i] > '9')
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Compares digit strings of any length without parsing, so long ids cannot overflow.
        /// Leading zeros are skipped first, e.g. "007" vs "10" has significant lengths 1 and 2 and
        /// returns -1. Equal lengths are compared ordinally from the first significant digit, and
        /// "000" vs "0" gives two zero-length spans and returns 0.
        /// </summary>
        private static int CompareDigitText(string a, string b)
        {
            int pa = 0;
            while (pa < a.Length && a[pa] == '0')
            {
                pa++;
            }

            int pb = 0;
            while (pb < b.Length && b[pb] == '0')
            {
                pb++;
            }

            int laLen = a.Length - pa;
            int lbLen = b.Length - pb;
            if (laLen != lbLen)
            {
                return laLen.CompareTo(lbLen);
            }

            return string.Compare(a, pa, b, pb, laLen, StringComparison.Ordinal);
        }

        private void btn_query_Click(object sender, EventArgs e)
        {
            // Arms the error popup and asks the refresh to prompt when the selected account is not
            // logged in.
            qryErrorPopupArmed = true;
            RefreshQuery(true);
        }

        private void btn_Out_Click(object sender, EventArgs e)
        {
            ExportCurrentGrid();
        }

        private void dataTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // Only the record count changes on a data tab switch, because all four grids are
            // already bound.
            UpdateRecordCount();
        }

        private void tabPane1_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // Moves the data pane under the newly selected account and rebinds the grids to that
            // account's lists.
            AttachDataTabToSelectedAccount();
            BindActiveGrids();
        }

        private void TouchRound(bool isCredit, int seconds)
        {
            // Deadlines only move forward: touching at 09:59:00 with 120 s sets 10:01:00 unless
            // the stored deadline is already later.
            DateTime deadline = DateTime.Now.AddSeconds(seconds);
            if (isCredit)
            {
                creditRoundOpen = true;
                if (creditRoundDeadline < deadline)
                {
                    creditRoundDeadline = deadline;
                }
            }
            else
            {
                stockRoundOpen = true;
                if (stockRoundDeadline < deadline)
                {
                    stockRoundDeadline = deadline;
                }
            }
        }

        private void CloseRound(bool isCredit)
        {
            if (isCredit)
            {
                creditRoundOpen = false;
            }
            else
            {
                stockRoundOpen = false;
            }
        }

        private bool InUserRound(bool isCredit)
        {
            // An expired round is closed here as a side effect, so later checks return false
            // without reading the clock.
            if (isCredit)
            {
                if (!creditRoundOpen)
                {
                    return false;
                }

                if (DateTime.Now > creditRoundDeadline)
                {
                    creditRoundOpen = false;
                    return false;
                }

                return true;
            }

            if (!stockRoundOpen)
            {
                return false;
            }

            if (DateTime.Now > stockRoundDeadline)
            {
                stockRoundOpen = false;
                return false;
            }

            return true;
        }

        /// <summary>
        /// 查询当前账户 Tab 下的全部查询账户。
        /// </summary>
        private void RefreshQuery(bool promptIfNotLoggedIn = false)
        {
            // Refreshes only the account kind on the selected tab; the other side's rows stay as
            // they are.
            UpdateAccountCaptions();
            AttachDataTabToSelectedAccount();
            if (IsCreditAccountSelected)
            {
                RefreshCreditQuery(promptIfNotLoggedIn);
            }
            else
            {
                RefreshStockQuery(promptIfNotLoggedIn);
            }
        }

        private void RefreshStockQuery(bool promptIfNotLoggedIn = false)
        {
            // Prompts appear only for the button path; automatic refreshes fail silently.
            if (stockPresenter == null)
            {
                if (promptIfNotLoggedIn)
                {
                    MessageBox.Show("深度秩序查询组件未初始化", "提示");
                }

                return;
            }

            if (!Global.StockLogined())
            {
                if (promptIfNotLoggedIn)
                {
                    MessageBox.Show("请先登录普通账户", "提示");
                }

                return;
            }

            // Rows are cleared and rebound before any query is sent so the grids empty at once,
            // and a 120 s round opens so untagged child and performance replies are accepted.
            ClearStockRows();
            BindActiveGrids();
            TouchRound(false, 120);
            List<string> accounts =
                JxBizRuleHelper.GetDeepOrderQryAccounts(false);
            // Bumping the batch makes replies still arriving from an earlier refresh fail the
            // batch check and get dropped. Two parent queries per account set the countdown, e.g.
            // 3 accounts give 6; with no accounts it is 0 and nothing is counted or sent.
            stockParentBatch++;
            stockParentLeft = accounts.Count * 2;
            stockParentSawRows = false;
            stockWaitingChild = true;
            foreach (string accountId in accounts)
            {
                stockPresenter.QryDeepOrder(
                    BasketDeepOrderRecordData.ParentQuery(
                        accountId,
                        1,
                        StockQueryOwner,
                        stockParentBatch,
                        null,
                        1), false);
                stockPresenter.QryDeepOrder(
                    BasketDeepOrderRecordData.ParentQuery(
                        accountId,
                        2,
                        StockQueryOwner,
                        stockParentBatch,
                        null,
                        1), false);
                stockPresenter.QryDeepPerfTZero(
                    new BasketDeepOrderRecordData { AccountId = accountId });
                stockPresenter.QryDeepPerfTwap(
                    new BasketDeepOrderRecordData { AccountId = accountId });
                // Child queries go out for sides 1 and 2 with no owner and batch 0, so they never
                // take part in the parent countdown.
                for (int side = 1; side <= 2; side++)
                {
                    stockPresenter.QryDeepOrder(
                        BasketDeepOrderRecordData.ChildQuery(
                            accountId, side, null, 0, null, 1), true);
                }
            }
        }

        private void RefreshCreditQuery(bool promptIfNotLoggedIn = false)
        {
            // Credit mirror of the stock refresh, with the credit presenter, credit owner tag,
            // credit batch state and the credit account list.
            if (creditPresenter == null)
            {
                if (promptIfNotLoggedIn)
                {
                    MessageBox.Show("深度秩序查询组件未初始化", "提示");
                }

                return;
            }

            if (!Global.CreditLogined())
            {
                if (promptIfNotLoggedIn)
                {
                    MessageBox.Show("请先登录两融账户", "提示");
                }

                return;
            }

            ClearCreditRows();
            BindActiveGrids();
            TouchRound(true, 120);
            List<string> accounts =
                JxBizRuleHelper.GetDeepOrderQryAccounts(true);
            creditParentBatch++;
            creditParentLeft = accounts.Count * 2;
            creditParentSawRows = false;
            creditWaitingChild = true;
            foreach (string accountId in accounts)
            {
                creditPresenter.QryDeepOrder(
                    BasketDeepOrderRecordData.ParentQuery(
                        accountId,
                        1,
                        CreditQueryOwner,
                        creditParentBatch,
                        null,
                        1), false);
                creditPresenter.QryDeepOrder(
                    BasketDeepOrderRecordData.ParentQuery(
                        accountId,
                        2,
                        CreditQueryOwner,
                        creditParentBatch,
                        null,
                        1), false);
                creditPresenter.QryDeepPerfTZero(
                    new BasketDeepOrderRecordData { AccountId = accountId });
                creditPresenter.QryDeepPerfTwap(
                    new BasketDeepOrderRecordData { AccountId = accountId });
                for (int side = 1; side <= 2; side++)
                {
                    creditPresenter.QryDeepOrder(
                        BasketDeepOrderRecordData.ChildQuery(
                            accountId, side, null, 0, null, 1), true);
                }
            }
        }

        /// <summary>按当前账户 Tab 绑定对应数据（普通/两融各一套，切换账户即切换表格）。</summary>
        private void BindActiveGrids()
        {
            // The object casts give both branches of each conditional a common type; the record
            // count is updated after rebinding.
            bool credit = IsCreditAccountSelected;
            BindSource(bsParent, gcParent,
                credit ? creditParentRows : (object)stockParentRows);
            BindSource(bsChild, gcChild,
                credit ? creditChildRows : (object)stockChildRows);
            BindSource(bsPerfT0, gcPerfT0,
                credit ? creditPerfT0Rows : (object)stockPerfT0Rows);
            BindSource(bsPerfTwap, gcPerfTwap,
                credit ? creditPerfTwapRows : (object)stockPerfTwapRows);
            UpdateRecordCount();
        }

        private static void BindSource(BindingSource bs, DevExpress.XtraGrid.GridControl grid,
            object rows)
        {
            // A new list is swapped in when the account kind changes; the same list is only reset
            // so in-place additions and clears become visible.
            if (bs.DataSource != rows)
            {
                bs.DataSource = rows;
            }
            else
            {
                bs.ResetBindings(false);
            }

            if (grid.DataSource != bs)
            {
                grid.DataSource = bs;
            }
        }

        /// <summary>
        /// Counts come from the selected side's list for the selected data tab, not from grid rows,
        /// and zero shows "--" instead of a number.
        /// </summary>
        private void UpdateRecordCount()
        {
            bool credit = IsCreditAccountSelected;
            int recordCount = 0;
            TabNavigationPage page = dataTabPanel?.SelectedPage;
            if (ReferenceEquals(page, parentOrderPage))
            {
                recordCount = (credit ? creditParentRows : stockParentRows).Count;
            }
            else if (ReferenceEquals(page, childOrderPage))
            {
                recordCount = (credit ? creditChildRows : stockChildRows).Count;
            }
            else if (ReferenceEquals(page, perfT0Page))
            {
                recordCount = (credit ? creditPerfT0Rows : stockPerfT0Rows).Count;
            }
            else if (ReferenceEquals(page, perfTwapPage))
            {
                recordCount = (credit ? creditPerfTwapRows : stockPerfTwapRows).Count;
            }

            ct_sli_countOfRecords.Text = recordCount > 0
                ? string.Format("记录数：{0} 条", recordCount)
                : "记录数：-- 条";
        }

        private void ExportCurrentGrid()
        {
            // The grid to export follows the selected data tab, and the tab caption becomes part
            // of the file name.
            GridControl exportGrid = null;
            string sheetName = dataTabPanel?.SelectedPage?.Caption ?? "";
            if (ReferenceEquals(dataTabPanel?.SelectedPage, parentOrderPage))
            {
                exportGrid = gcParent;
            }
            else if (ReferenceEquals(dataTabPanel?.SelectedPage, childOrderPage))
            {
                exportGrid = gcChild;
            }
            else if (ReferenceEquals(dataTabPanel?.SelectedPage, perfT0Page))
            {
                exportGrid = gcPerfT0;
            }
            else if (ReferenceEquals(dataTabPanel?.SelectedPage, perfTwapPage))
            {
                exportGrid = gcPerfTwap;
            }
            else
            {
                MessageBox.Show("当前页签无可导出数据。", "提示");
                return;
            }

            GridView view = exportGrid?.MainView as GridView;
            // RowCount is the view's visible row count; a grid whose main view is not a GridView
            // skips this check.
            if (view != null && view.RowCount <= 0)
            {
                MessageBox.Show("没有可导出的数据。", "提示");
                return;
            }

            string account = IsCreditAccountSelected
                ? "两融"
                : "普通";
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel 文件|*.xlsx";
                // Default file name is built from the account label, the data tab caption and a
                // second-resolution timestamp.
                dlg.FileName = string.Format(
                    "深度秩序_{0}_{1}_{2:yyyyMMddHHmmss}.xlsx",
                    account, sheetName, DateTime.Now);
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // Any exception from the export is reported in a message box instead of
                // propagating.
                try
                {
                    exportGrid.ExportToXlsx(dlg.FileName);
                    MessageBox.Show("导出成功", "提示");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("导出失败:" + ex.Message, "提示");
                }
            }
        }

        internal void OnStockDeepOrderUpdated(BasketDeepOrderRecordData data,
            SKOperationType optType, string msg, bool isLast)
        {
            // Called by the stock host for every presenter update.
            UpdateDeepOrderCore(false, data, optType, msg, isLast);
        }

        internal void OnCreditDeepOrderUpdated(BasketDeepOrderRecordData data,
            SKOperationType optType, string msg, bool isLast)
        {
            // Called by the credit host for every presenter update.
            UpdateDeepOrderCore(true, data, optType, msg, isLast);
        }

        private void UpdateDeepOrderCore(bool isCredit, BasketDeepOrderRecordData data,
            SKOperationType optType, string msg, bool isLast)
        {
            // Only deep-order query updates are handled; other operation types are ignored before
            // any thread switch.
            if (optType != SKOperationType.OP_QRY_DEEP_ORDER)
            {
                return;
            }

            // Re-enters itself on the UI thread, so every row list, counter and flag is touched
            // only there.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(delegate
                {
                    UpdateDeepOrderCore(isCredit, data, optType, msg, isLast);
                }));
                return;
            }

            // Rows are stored for both account kinds, but grids are refreshed only when the reply
            // belongs to the displayed kind.
            bool active = isCredit == IsCreditAccountSelected;

            // A kind-0 reply with no child data is parent-shaped; unless it is a bare reply with
            // no owner, CustomId or rows, it must match the current owner and batch. Everything
            // else, including child and performance replies, null data and bare replies, passes
            // only while the round window is open. Example: a parent reply for batch 4 arriving
            // after a refresh made batch 5 is dropped, and so is a child reply 121 s after the
            // last touch.
            bool hasPerfData =
                data != null
                && data.qryOrderData == null
                && data.DeepQueryKind == 0
                && string.IsNullOrEmpty(data.QryOwner)
                && string.IsNullOrEmpty(data.CustomId)
                && (data.deepOrderData == null || data.deepOrderData.Count == 0);
            bool inRound = data != null
                           && data.DeepQueryKind == 0
                           && data.qryOrderData == null;
            if (!hasPerfData && inRound)
            {
                string batchOwner =
                    isCredit ? CreditQueryOwner : StockQueryOwner;
                int batch = isCredit ? creditParentBatch : stockParentBatch;
                if (data.QryOwner != batchOwner || data.QryBatch != batch)
                {
                    return;
                }
            }
            else if (!InUserRound(isCredit))
            {
                return;
            }

            // Replies tagged with the other asset type are dropped, and untyped replies with an
            // account id must belong to the allowed query accounts for this side.
            if (data != null)
            {
                if (isCredit)
                {
                    if (data.DeepOrderAssetType == AppAssetType.Stock)
                    {
                        return;
                    }
                }
                else if (data.DeepOrderAssetType == AppAssetType.Credit)
                {
                    return;
                }

                if (!string.IsNullOrEmpty(data.AccountId)
                    && data.DeepOrderAssetType == AppAssetType.Unknown)
                {
                    if (!JxBizRuleHelper.IsDeepOrderQryAccountAllowed(isCredit, data.AccountId))
                    {
                        return;
                    }
                }
            }

            // Counted before the error check so a failed parent query still reduces the
            // outstanding count and can close the batch.
            bool parentBatchDone = NoteQueryParent(isCredit, data, msg, isLast);

            // Errors are always traced; a popup appears only for non-timeout errors on the
            // displayed, visible side after a button press, and the armed flag is then cleared.
            if (!string.IsNullOrEmpty(msg))
            {
                TraceHelper.Default.Error("深度秩序综合查询失败:" + msg);
                if (!DeepOrderPopup.IsQueryTimeout(msg))
                {
                    if (active && this.Visible && qryErrorPopupArmed)
                    {
                        qryErrorPopupArmed = false;
                        DeepOrderPopup.ShowOnce(this, msg, "提示");
                    }
                }

                if (parentBatchDone)
                {
                    FinishParentBatch(isCredit, active);
                }

                return;
            }

            if (data == null)
            {
                return;
            }

            // Kinds 1 and 2 carry performance items, kind 3 is ignored, and only kind 0 goes on to
            // the order handling below.
            if (data.DeepQueryKind == 1)
            {
                HandlePerfT0(isCredit, data, active);
                return;
            }

            if (data.DeepQueryKind == 2)
            {
                HandlePerfTwap(isCredit, data, active);
                return;
            }

            if (data.DeepQueryKind == 3)
            {
                return;
            }

            List<DeepOrderQueryParentRow> parentRows =
                isCredit ? creditParentRows : stockParentRows;
            List<DeepOrderQueryChildRow> childRows =
                isCredit ? creditChildRows : stockChildRows;
            Dictionary<string, BasketDeepOrderRecordData> parentCache =
                isCredit ? creditParentCache : stockParentCache;

            if (data.qryOrderData != null)
            {
                DeepChildOrderData d = data.qryOrderData;
                string securityId = d.securityId;
                // Market codes 1 and 2 map to exchange codes for the name lookup; any other value
                // passes an empty market.
                string marketType = d.marketType == 1 ? "SSE"
                    : d.marketType == 2 ? "SZSE"
                    : "";
                if (string.IsNullOrEmpty(d.securityName)
                    && !string.IsNullOrEmpty(securityId))
                {
                    d.securityName = isCredit
                        ? creditPresenter.GetStockName(securityId, marketType)
                        : stockPresenter.GetStockName(securityId, marketType);
                }

                UpsertChildRow(childRows, d);
                // The grid is reset only at the last record or a page end, not once per row.
                if (active && (isLast || data.QryPageEnd))
                {
                    bsChild.ResetBindings(false);
                    UpdateRecordCount();
                }

                return;
            }

            bool waitingChildQuery = isCredit ? creditWaitingChild : stockWaitingChild;

            // Reached by replies with no rows to add. If it closes the parent batch the batch is
            // finished; otherwise a final untagged reply, which child and performance streams
            // produce, clears the child-wait flag and rebinds.
            if (data.qryOrderData == null
                && (string.IsNullOrEmpty(data.CustomId) || data.deepOrderData == null
                    || data.deepOrderData.Count == 0))
            {
                if (parentBatchDone)
                {
                    FinishParentBatch(isCredit, active);
                    return;
                }

                if (isLast && string.IsNullOrEmpty(data.QryOwner))
                {
                    if (waitingChildQuery)
                    {
                        if (isCredit)
                        {
                            creditWaitingChild = false;
                        }
                        else
                        {
                            stockWaitingChild = false;
                        }
                    }

                    if (active)
                    {
                        BindActiveGrids();
                    }
                }

                return;
            }

            // The record is cached by CustomId, replacing any earlier one, and one parent row is
            // upserted per child record, with missing stock names filled from the presenter first.
            if (!string.IsNullOrEmpty(data.CustomId))
            {
                parentCache[data.CustomId] = data;
                if (data.deepOrderData != null)
                {
                    foreach (BasketDeepOrderChildRecordData c in data.deepOrderData)
                    {
                        if (string.IsNullOrEmpty(c.StockName))
                        {
                            c.StockName = isCredit
                                ? creditPresenter.GetStockName(c.StockId, c.ExchangeIdStr)
                                : stockPresenter.GetStockName(c.StockId, c.ExchangeIdStr);
                        }

                        UpsertParentRow(parentRows, data, c);
                    }
                }
            }

            // A finished batch rebinds through FinishParentBatch; otherwise a page end refreshes
            // the parent grid alone.
            if (parentBatchDone)
            {
                FinishParentBatch(isCredit, active);
            }
            else if (active && data.QryPageEnd)
            {
                bsParent.ResetBindings(false);
                UpdateRecordCount();
            }
        }

        /// <summary>母单查询（非子单）：每个账户/算法按末尾或错误计数一次，全部到齐返回 true。</summary>
        private bool NoteQueryParent(bool isCredit, BasketDeepOrderRecordData data,
            string msg, bool isLast)
        {
            // Child replies never count. Example: 2 accounts start the count at 4; each matching
            // reply that is final or carries an error decrements it, and the fourth returns true.
            // Later replies for the same batch see 0 and return false, so the batch is finished
            // once.
            if (data == null || data.qryOrderData != null)
            {
                return false;
            }

            string owner = isCredit ? CreditQueryOwner : StockQueryOwner;
            int batch = isCredit ? creditParentBatch : stockParentBatch;
            int left = isCredit ? creditParentLeft : stockParentLeft;
            if (data.QryOwner != owner || data.QryBatch != batch || left <= 0)
            {
                return false;
            }

            // Rows seen on any page, final or not, mark the batch as having data.
            if (data.deepOrderData != null && data.deepOrderData.Count > 0)
            {
                if (isCredit)
                {
                    creditParentSawRows = true;
                }
                else
                {
                    stockParentSawRows = true;
                }
            }

            // An error ends that query's stream just as a final record does.
            bool hasPageEnd = isLast || !string.IsNullOrEmpty(msg);
            if (!hasPageEnd)
            {
                return false;
            }

            left--;
            if (isCredit)
            {
                creditParentLeft = left;
            }
            else
            {
                stockParentLeft = left;
            }

            if (left > 0)
            {
                return false;
            }

            return true;
        }

        private void FinishParentBatch(bool isCredit, bool active)
        {
            // A batch with rows extends the round 120 s from now so untagged child replies that
            // arrive after the parent results are still accepted; an empty batch leaves the round
            // as it is.
            bool sawRows = isCredit ? creditParentSawRows : stockParentSawRows;
            if (!sawRows)
            {
                if (active)
                {
                    BindActiveGrids();
                }

                return;
            }

            TouchRound(isCredit, 120);
            if (active)
            {
                BindActiveGrids();
            }
        }

        private void HandlePerfT0(bool isCredit, BasketDeepOrderRecordData data,
            bool active)
        {
            // Items are upserted into the side's list; the grid and count are refreshed only for
            // the displayed side, even when the reply carried no item.
            List<DeepOrderQueryPerfT0Row> rows =
                isCredit ? creditPerfT0Rows : stockPerfT0Rows;
            if (data.perfT0Item != null)
            {
                UpsertPerfT0Row(rows, data.perfT0Item);
            }

            if (active)
            {
                bsPerfT0.ResetBindings(false);
                UpdateRecordCount();
            }
        }

        private void HandlePerfTwap(bool isCredit, BasketDeepOrderRecordData data,
            bool active)
        {
            // Same flow as the T0 handler, using the TWAP list, binding source and item.
            List<DeepOrderQueryPerfTwapRow> rows =
                isCredit ? creditPerfTwapRows : stockPerfTwapRows;
            if (data.perfTwapItem != null)
            {
                UpsertPerfTwapRow(rows, data.perfTwapItem);
            }

            if (active)
            {
                bsPerfTwap.ResetBindings(false);
                UpdateRecordCount();
            }
        }

        private static void UpsertPerfT0Row(List<DeepOrderQueryPerfT0Row> rows,
            DeepPerfTZeroItem d)
        {
            if (d == null)
            {
                return;
            }

            // One row per fund account, date and security type: a second item with the same three
            // values overwrites the first row's fields, while a different security type adds a
            // row. A null part becomes an empty segment in the key.
            string key = d.fundAccount + "|" + d.date + "|" + d.securityType;
            DeepOrderQueryPerfT0Row row = rows.Find(x => x.RowKey == key);
            if (row == null)
            {
                row = new DeepOrderQueryPerfT0Row { RowKey = key };
            }

            row.FundAccount = d.fundAccount;
            row.Date = d.date;
            row.SecurityType = d.securityType;
            row.FilledQty = d.filledQty;
            row.FilledAmount = d.filledAmount;
            row.TotalFee = d.totalFee;
            row.ManagedAssets = d.managedAssets;
            row.NetPnl = d.netPnl;
            row.NetPnlBps = d.netPnlBps;
            row.OpenRate = d.openRate;
            row.CancelRate = d.cancelRate;
            row.TurnoverRate = d.turnoverRate;
            row.AnnualizedReturnPct = d.annualizedReturnPct;
            // Only rows newly created above are appended; a found row was already updated in
            // place.
            if (!rows.Contains(row))
            {
                rows.Add(row);
            }
        }

        private static void UpsertPerfTwapRow(List<DeepOrderQueryPerfTwapRow> rows,
            DeepPerfTwapItem d)
        {
            if (d == null)
            {
                return;
            }

            // TWAP rows are keyed by fund account and date only, so items differing in other
            // fields for the same pair overwrite one row.
            string key = d.fundAccount + "|" + d.date;
            DeepOrderQueryPerfTwapRow row = rows.Find(x => x.RowKey == key);
            if (row == null)
            {
                row = new DeepOrderQueryPerfTwapRow { RowKey = key };
            }

            row.FundAccount = d.fundAccount;
            row.Date = d.date;
            row.OrderQty = d.orderQty;
            row.FilledQty = d.filledQty;
            row.FilledAmount = d.filledAmount;
            row.UnfilledQty = d.unfilledQty;
            row.TotalFee = d.totalFee;
            row.Progress = d.progress;
            row.CancelNum = d.cancelNum;
            row.OrderNum = d.orderNum;
            row.CancelRate = d.cancelRate;
            row.ManagedAssets = d.managedAssets;
            row.Pnl = d.pnl;
            row.NetPnlBps = d.netPnlBps;
            if (!rows.Contains(row))
            {
                rows.Add(row);
            }
        }

        private static void UpsertParentRow(
            List<DeepOrderQueryParentRow> parentRows,
            BasketDeepOrderRecordData basket,
            BasketDeepOrderChildRecordData c)
        {
            if (c == null)
            {
                return;
            }

            // One row per basket CustomId, stock, market and task; repeated replies update that
            // row in place instead of adding rows.
            string key = basket.CustomId + "|"
                                         + c.StockId + "|"
                                         + c.MarketType + "|"
                                         + c.TaskId;
            DeepOrderQueryParentRow row =
                parentRows.Find(x => x.RowKey == key);
            if (row == null)
            {
                row = new DeepOrderQueryParentRow { RowKey = key };
            }

            row.CustomId = basket.CustomId;
            // The basket's account id is used when present, otherwise the child record's.
            row.AccountId = basket.AccountId ?? c.AccountId;
            // Shown as TWAP when either the basket or the child record has algo type 2, otherwise
            // T0.
            row.AlgoTypeName = basket.AlgoType == 2 || c.AlgoType == 2 ? "TWAP" : "T0";
            row.StockId = c.StockId;
            row.StockName = c.StockName;
            row.MarketName = c.MarketTypeStr;
            row.OrderVl = c.OrderVl;
            row.TradeBuyVl = c.TradeBuyVl;
            row.TradeSellVl = c.TradeSellVl;
            row.AccessAmount = c.AccessAmount;
            row.DeepStatusName = c.ParentStatus;
            row.TaskId = c.TaskId;
            row.ParentId = c.ParentId;
            row.TimeStart = c.TimeStart;
            row.TimeEnd = c.TimeEnd;
            row.EroMsg = c.EroMsg;

            if (!parentRows.Contains(row))
            {
                parentRows.Add(row);
            }
        }

        private static void UpsertChildRow(
            List<DeepOrderQueryChildRow> childRows,
            DeepChildOrderData d)
        {
            if (d == null)
            {
                return;
            }

            // The reply's id is the key when present; otherwise task, sub-order and security ids
            // are joined, so replies without ids still merge per sub-order.
            string key = d.id != null
                ? d.id
                : d.taskId + "|" + d.subOrderId + "|" + d.securityId;
            DeepOrderQueryChildRow row =
                childRows.Find(x => x.RowKey == key);
            if (row == null)
            {
                row = new DeepOrderQueryChildRow { RowKey = key };
            }

            // CustomId falls back to the task id when the reply has none.
            row.CustomId = d.customId ?? d.taskId;
            row.SecurityId = d.securityId;
            row.SecurityName = d.securityName;
            row.SideName = d.SideStr;
            row.OrderQty = d.orderQty;
            int tradeQty;
            // TryParse leaves 0 when the traded quantity is missing or not an integer, so such
            // rows show zero traded.
            int.TryParse(d.tradeQty, out tradeQty);
            row.TradeQty = tradeQty;
            row.Price = d.price;
            row.StatusName = d.DeepOrderStatus;
            row.TaskId = d.taskId;
            row.ParentOrderId = d.parentOrderId;
            row.SubOrderId = d.subOrderId;
            row.CounterOrderId = d.counterOrderId;
            row.ExchangeOrderId = d.exchangeOrderId;
            row.CreateAt = d.orderCreateTime;
            row.ErrorMessage = d.errorMessage;

            if (!childRows.Contains(row))
            {
                childRows.Add(row);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when disposing; the Disposed handler set up in the
            // constructor runs as part of base disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a layout with a top row of spacer, refresh button, export button and spacer, the
        /// account tab pane below, and the record-count label at the bottom. The data tab pane with
        /// its four grids starts under the stock page and is moved later by
        /// AttachDataTabToSelectedAccount.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.btn_query = new SimpleButton();
            this.btn_Out = new SimpleButton();
            this.tabPane1 = new TabPane();
            this.accountPage = new TabNavigationPage();
            this.creditPage = new TabNavigationPage();
            this.dataTabPanel = new TabPane();
            this.parentOrderPage = new TabNavigationPage();
            this.gcParent = new GridControl();
            this.gvParent = new GridView();
            this.childOrderPage = new TabNavigationPage();
            this.gcChild = new GridControl();
            this.gvChild = new GridView();
            this.perfT0Page = new TabNavigationPage();
            this.gcPerfT0 = new GridControl();
            this.gvPerfT0 = new GridView();
            this.perfTwapPage = new TabNavigationPage();
            this.gcPerfTwap = new GridControl();
            this.gvPerfTwap = new GridView();
            this.Root = new LayoutControlGroup();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItemBtnQuery = new LayoutControlItem();
            this.layoutControlItemBtnOut = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItemTab = new LayoutControlItem();
            this.ct_sli_countOfRecords = new SimpleLabelItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            ((ISupportInitialize)(this.dataTabPanel)).BeginInit();
            this.dataTabPanel.SuspendLayout();
            ((ISupportInitialize)(this.gcParent)).BeginInit();
            ((ISupportInitialize)(this.gvParent)).BeginInit();
            ((ISupportInitialize)(this.gcChild)).BeginInit();
            ((ISupportInitialize)(this.gvChild)).BeginInit();
            ((ISupportInitialize)(this.gcPerfT0)).BeginInit();
            ((ISupportInitialize)(this.gvPerfT0)).BeginInit();
            ((ISupportInitialize)(this.gcPerfTwap)).BeginInit();
            ((ISupportInitialize)(this.gvPerfTwap)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemBtnQuery)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemBtnOut)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemTab)).BeginInit();
            ((ISupportInitialize)(this.ct_sli_countOfRecords)).BeginInit();
            this.SuspendLayout();
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.btn_query);
            this.layoutControl1.Controls.Add(this.btn_Out);
            this.layoutControl1.Controls.Add(this.tabPane1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(1200, 700);
            this.layoutControl1.TabIndex = 0;
            //
            // btn_query
            //
            this.btn_query.AllowFocus = false;
            this.btn_query.Location = new Point(498, 12);
            this.btn_query.MaximumSize = new Size(100, 44);
            this.btn_query.MinimumSize = new Size(100, 44);
            this.btn_query.Name = "btn_query";
            this.btn_query.ShowFocusRectangle = DefaultBoolean.False;
            this.btn_query.Size = new Size(100, 44);
            this.btn_query.StyleController = this.layoutControl1;
            this.btn_query.TabIndex = 1;
            this.btn_query.Text = "刷新";
            this.btn_query.Click += new EventHandler(this.btn_query_Click);
            //
            // btn_Out
            //
            this.btn_Out.AllowFocus = false;
            this.btn_Out.Location = new Point(602, 12);
            this.btn_Out.MaximumSize = new Size(100, 44);
            this.btn_Out.MinimumSize = new Size(100, 44);
            this.btn_Out.Name = "btn_Out";
            this.btn_Out.Size = new Size(100, 44);
            this.btn_Out.StyleController = this.layoutControl1;
            this.btn_Out.TabIndex = 2;
            this.btn_Out.Text = "导出";
            this.btn_Out.Click += new EventHandler(this.btn_Out_Click);
            //
            // tabPane1
            //
            this.tabPane1.Controls.Add(this.accountPage);
            this.tabPane1.Controls.Add(this.creditPage);
            this.tabPane1.Location = new Point(12, 66);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new NavigationPageBase[] { this.accountPage, this.creditPage });
            this.tabPane1.RegularSize = new Size(1176, 590);
            this.tabPane1.SelectedPage = this.accountPage;
            this.tabPane1.Size = new Size(1176, 589);
            this.tabPane1.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tabPane1.TabIndex = 3;
            this.tabPane1.SelectedPageIndexChanged += new EventHandler(this.tabPane1_SelectedPageIndexChanged);
            //
            // accountPage
            //
            this.accountPage.Caption = "普通账户";
            this.accountPage.Controls.Add(this.dataTabPanel);
            this.accountPage.Name = "accountPage";
            this.accountPage.Size = new Size(1176, 523);
            //
            // creditPage
            //
            this.creditPage.Caption = "两融账户";
            this.creditPage.Name = "creditPage";
            this.creditPage.Size = new Size(1176, 523);
            //
            // dataTabPanel
            //
            this.dataTabPanel.Controls.Add(this.parentOrderPage);
            this.dataTabPanel.Controls.Add(this.childOrderPage);
            this.dataTabPanel.Controls.Add(this.perfT0Page);
            this.dataTabPanel.Controls.Add(this.perfTwapPage);
            this.dataTabPanel.Dock = DockStyle.Fill;
            this.dataTabPanel.Location = new Point(0, 0);
            this.dataTabPanel.Name = "dataTabPanel";
            this.dataTabPanel.Pages.AddRange(new NavigationPageBase[]
            {
                this.parentOrderPage, this.childOrderPage, this.perfT0Page, this.perfTwapPage
            });
            this.dataTabPanel.RegularSize = new Size(1176, 523);
            this.dataTabPanel.SelectedPage = this.parentOrderPage;
            this.dataTabPanel.Size = new Size(1176, 523);
            this.dataTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.dataTabPanel.TabIndex = 0;
            this.dataTabPanel.SelectedPageIndexChanged += new EventHandler(this.dataTabPanel_SelectedPageIndexChanged);
            //
            // parentOrderPage
            //
            this.parentOrderPage.Caption = "母单";
            this.parentOrderPage.Controls.Add(this.gcParent);
            this.parentOrderPage.Name = "parentOrderPage";
            this.parentOrderPage.Size = new Size(1176, 457);
            //
            // gcParent
            //
            this.gcParent.Dock = DockStyle.Fill;
            this.gcParent.Location = new Point(0, 0);
            this.gcParent.MainView = this.gvParent;
            this.gcParent.Name = "gcParent";
            this.gcParent.Size = new Size(1176, 457);
            this.gcParent.TabIndex = 0;
            this.gcParent.ViewCollection.AddRange(new BaseView[] { this.gvParent });
            //
            // gvParent
            //
            this.gvParent.GridControl = this.gcParent;
            this.gvParent.Name = "gvParent";
            this.gvParent.OptionsBehavior.Editable = false;
            this.gvParent.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvParent.OptionsView.ShowGroupPanel = false;
            //
            // childOrderPage
            //
            this.childOrderPage.Caption = "子单";
            this.childOrderPage.Controls.Add(this.gcChild);
            this.childOrderPage.Name = "childOrderPage";
            this.childOrderPage.Size = new Size(1176, 504);
            //
            // gcChild
            //
            this.gcChild.Dock = DockStyle.Fill;
            this.gcChild.Location = new Point(0, 0);
            this.gcChild.MainView = this.gvChild;
            this.gcChild.Name = "gcChild";
            this.gcChild.Size = new Size(1176, 504);
            this.gcChild.TabIndex = 0;
            this.gcChild.ViewCollection.AddRange(new BaseView[] { this.gvChild });
            //
            // gvChild
            //
            this.gvChild.GridControl = this.gcChild;
            this.gvChild.Name = "gvChild";
            this.gvChild.OptionsBehavior.Editable = false;
            this.gvChild.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvChild.OptionsView.ShowGroupPanel = false;
            //
            // perfT0Page
            //
            this.perfT0Page.Caption = "T0绩效";
            this.perfT0Page.Controls.Add(this.gcPerfT0);
            this.perfT0Page.Name = "perfT0Page";
            this.perfT0Page.Size = new Size(1176, 504);
            //
            // gcPerfT0
            //
            this.gcPerfT0.Dock = DockStyle.Fill;
            this.gcPerfT0.Location = new Point(0, 0);
            this.gcPerfT0.MainView = this.gvPerfT0;
            this.gcPerfT0.Name = "gcPerfT0";
            this.gcPerfT0.Size = new Size(1176, 504);
            this.gcPerfT0.TabIndex = 0;
            this.gcPerfT0.ViewCollection.AddRange(new BaseView[] { this.gvPerfT0 });
            //
            // gvPerfT0
            //
            this.gvPerfT0.GridControl = this.gcPerfT0;
            this.gvPerfT0.Name = "gvPerfT0";
            this.gvPerfT0.OptionsBehavior.Editable = false;
            this.gvPerfT0.OptionsView.ShowGroupPanel = false;
            //
            // perfTwapPage
            //
            this.perfTwapPage.Caption = "TWAP绩效";
            this.perfTwapPage.Controls.Add(this.gcPerfTwap);
            this.perfTwapPage.Name = "perfTwapPage";
            this.perfTwapPage.Size = new Size(1176, 504);
            //
            // gcPerfTwap
            //
            this.gcPerfTwap.Dock = DockStyle.Fill;
            this.gcPerfTwap.Location = new Point(0, 0);
            this.gcPerfTwap.MainView = this.gvPerfTwap;
            this.gcPerfTwap.Name = "gcPerfTwap";
            this.gcPerfTwap.Size = new Size(1176, 504);
            this.gcPerfTwap.TabIndex = 0;
            this.gcPerfTwap.ViewCollection.AddRange(new BaseView[] { this.gvPerfTwap });
            //
            // gvPerfTwap
            //
            this.gvPerfTwap.GridControl = this.gcPerfTwap;
            this.gvPerfTwap.Name = "gvPerfTwap";
            this.gvPerfTwap.OptionsBehavior.Editable = false;
            this.gvPerfTwap.OptionsView.ShowGroupPanel = false;
            //
            // Root
            //
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[]
            {
                this.emptySpaceItem1,
                this.layoutControlItemBtnQuery,
                this.layoutControlItemBtnOut,
                this.emptySpaceItem2,
                this.layoutControlItemTab,
                this.ct_sli_countOfRecords
            });
            this.Root.Name = "Root";
            this.Root.Size = new Size(1200, 700);
            this.Root.TextVisible = false;
            //
            // emptySpaceItem1
            //
            this.emptySpaceItem1.Location = new Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(486, 52);
            //
            // layoutControlItemBtnQuery
            //
            this.layoutControlItemBtnQuery.Control = this.btn_query;
            this.layoutControlItemBtnQuery.Location = new Point(486, 0);
            this.layoutControlItemBtnQuery.Name = "layoutControlItemBtnQuery";
            this.layoutControlItemBtnQuery.Size = new Size(108, 52);
            this.layoutControlItemBtnQuery.TextVisible = false;
            //
            // layoutControlItemBtnOut
            //
            this.layoutControlItemBtnOut.Control = this.btn_Out;
            this.layoutControlItemBtnOut.Location = new Point(594, 0);
            this.layoutControlItemBtnOut.Name = "layoutControlItemBtnOut";
            this.layoutControlItemBtnOut.Size = new Size(108, 52);
            this.layoutControlItemBtnOut.TextVisible = false;
            //
            // emptySpaceItem2
            //
            this.emptySpaceItem2.Location = new Point(702, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(478, 52);
            //
            // layoutControlItemTab
            //
            this.layoutControlItemTab.Control = this.tabPane1;
            this.layoutControlItemTab.Location = new Point(0, 52);
            this.layoutControlItemTab.Name = "layoutControlItemTab";
            this.layoutControlItemTab.Size = new Size(1180, 595);
            this.layoutControlItemTab.TextVisible = false;
            //
            // ct_sli_countOfRecords
            //
            this.ct_sli_countOfRecords.Location = new Point(0, 647);
            this.ct_sli_countOfRecords.Name = "ct_sli_countOfRecords";
            this.ct_sli_countOfRecords.Size = new Size(1180, 33);
            this.ct_sli_countOfRecords.Text = "记录数：-- 条";
            this.ct_sli_countOfRecords.TextSize = new Size(146, 29);
            //
            // DeepOrderQueryView
            //
            this.AutoScaleDimensions = new SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "DeepOrderQueryView";
            this.Size = new Size(1200, 700);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataTabPanel)).EndInit();
            this.dataTabPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.gcParent)).EndInit();
            ((ISupportInitialize)(this.gvParent)).EndInit();
            ((ISupportInitialize)(this.gcChild)).EndInit();
            ((ISupportInitialize)(this.gvChild)).EndInit();
            ((ISupportInitialize)(this.gcPerfT0)).EndInit();
            ((ISupportInitialize)(this.gvPerfT0)).EndInit();
            ((ISupportInitialize)(this.gcPerfTwap)).EndInit();
            ((ISupportInitialize)(this.gvPerfTwap)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemBtnQuery)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemBtnOut)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemTab)).EndInit();
            ((ISupportInitialize)(this.ct_sli_countOfRecords)).EndInit();
            this.ResumeLayout(false);
        }

        #region IBasketCreditDeepOrderView 包装类

        /// <summary>
        /// Adapter that lets the stock presenter report to this control: it implements the
        /// presenter's view interface and forwards each update to the stock handler. Its presenter
        /// property is assigned by the owner after the presenter is built.
        /// </summary>
        private sealed class StockDeepOrderQueryHost
            : IBasketCreditDeepOrderView<BasketStockDeepOrderPresenter>
        {
            private readonly DeepOrderQueryView owner;

            public StockDeepOrderQueryHost(DeepOrderQueryView owner)
            {
                this.owner = owner;
            }

            public BasketStockDeepOrderPresenter presenter { get; set; }

            public void UpdateDeepOrder(BasketDeepOrderRecordData data,
                SKOperationType optType, string msg, bool isLast)
            {
                owner.OnStockDeepOrderUpdated(data, optType, msg, isLast);
            }
        }

        /// <summary>
        /// Credit counterpart of the stock host, forwarding every credit presenter update to the
        /// credit handler so both sides share one processing path.
        /// </summary>
        private sealed class CreditDeepOrderQueryHost
            : IBasketCreditDeepOrderView<BasketCreditDeepOrderPresenter>
        {
            private readonly DeepOrderQueryView owner;

            public CreditDeepOrderQueryHost(DeepOrderQueryView owner)
            {
                this.owner = owner;
            }

            public BasketCreditDeepOrderPresenter presenter { get; set; }

            public void UpdateDeepOrder(BasketDeepOrderRecordData data,
                SKOperationType optType, string msg, bool isLast)
            {
                owner.OnCreditDeepOrderUpdated(data, optType, msg, isLast);
            }
        }

        #endregion
    }
}

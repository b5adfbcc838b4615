/*
 * Estimates, for each candidate ETF, an arbitrage profit in both directions and shows it in a
 * searchable grid beside a tab area that holds a fixed order and trade summary page. Two
 * background threads share the candidate list: DoCalcCandETFFileEstProfit rewrites each ETF's
 * profit fields every 15 seconds and raises isETFEstProfitUpdated, and doUpdateETFEstPrft polls
 * that flag every second and rebinds the grid on the UI thread. Load creates the presenter, fills
 * the list and starts both threads; a stock-account logout sets isStop, drops the presenter and
 * clears the tabs. VisibleChanged then builds a new presenter and restarts any finished thread.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    public partial class FundHedgeView : UserControl, IFundHedgeView<FundHedgePresenter>
    {
        /// <summary>
        /// Grid binding source; its DataSource is either candETFFilesSrc itself or a filtered copy
        /// made by FindAll, so it is always a List of AppEtfInstrumentData, which
        /// GetSelectedRowData relies on.
        /// </summary>
        private BindingSource bsETFFiles;
        /// <summary>
        /// Columns of the candidate grid, built once in InitETFFileAreaGui from the column tuples.
        /// </summary>
        private GridColumn[] gcETFFiles;

        /// <summary>
        /// Worker running DoCalcCandETFFileEstProfit; it is restarted in VisibleChanged only if it
        /// already exists and is no longer alive.
        /// </summary>
        private Thread calcCandETFFileEstProfit;
        /// <summary>
        /// Worker running doUpdateETFEstPrft, restarted under the same condition as the calculation
        /// thread.
        /// </summary>
        private Thread uptETFEstProfit;
        /// <summary>
        /// Loop flag shared by both workers: true ends their while loops at the next check, which
        /// can be up to 15 seconds away for the calculation thread because of its sleep.
        /// </summary>
        private bool isStop;

        /// <summary>
        /// Master list of candidate ETFs, filled once in Load; the calculation thread writes profit
        /// values into its items in place, while the UI thread reads the same objects through the
        /// binding.
        /// </summary>
        private readonly List<AppEtfInstrumentData> candETFFilesSrc = new List<AppEtfInstrumentData>();
        /// <summary>
        /// Current search text used as a prefix filter on ETFSecurityID; empty means no filter, and
        /// the refresh thread reapplies it on each rebind so live updates keep the user's filter.
        /// </summary>
        private string uplitEtfFileName = "";

        /// <summary>
        /// Set by the calculation thread after each full pass and cleared by the refresh thread
        /// once the grid has been rebound.
        /// </summary>
        private bool isETFEstProfitUpdated = false;
        /// <summary>
        /// Layout manager given to the constructor, used only to close this view's page on logout.
        /// </summary>
        private IAppLayoutManager LayoutManager;

        public FundHedgePresenter presenter { get; set; }

        // 委托详细
        private TradeDataDisplayControl tradeDispCtrl;
        /// <summary>
        /// Kept only so DisposeGuiDataSource can release it; nothing shown here assigns it.
        /// </summary>
        private ETFBasketDiffView basketDiffView;

        /// <summary>
        /// InitComponent must run before InitGui, because InitGui attaches handlers and styles to
        /// the designer controls.
        /// </summary>
        public FundHedgeView(IAppLayoutManager layoutManager)
        {
            InitializeComponent();

            InitGui();
            LayoutManager = layoutManager;

            this.Load += new EventHandler(FundHedgeView_Load);
            this.Disposed += new EventHandler(FundHedgeView_Disposed);
            this.VisibleChanged += new EventHandler(FundHedgeView_VisibleChanged);

            // These handlers are on a shared static instance, so they are removed again in
            // FundHedgeView_Disposed; otherwise that instance would keep this control reachable
            // and keep calling into it.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        /// <summary>
        /// Node changes for any asset type other than stock are ignored; for stock only the trade
        /// display is cleared, on the UI thread, and the presenter and workers stay as they are.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.Stock)
                return;

            // tradeDispCtrl may already be null here if a logout has run DisposeGuiDataSource
            // first.
            MethodInvoker gui = () =>
            {
                if (tradeDispCtrl != null)
                    tradeDispCtrl.ClearGui();
            };
            this.UpdateGuiByInvoker(gui);
        }

        /// <summary>
        /// Only a stock-account logout tears the view down; other asset types leave it untouched.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                // Stopping the workers first means their next loop check exits, and the
                // calculation thread, while it keeps running, waits instead of using a null
                // presenter.
                isStop = true;

                if (presenter != null)
                    presenter.Dispose();
                presenter = null;

                // Clearing the GUI touches controls, so it is marshalled to the UI thread, while
                // the flag and presenter are reset on the raising thread.
                MethodInvoker doClearCache = () =>
                {
                    DoClearGuiCache();
                };

                this.UpdateGuiByInvoker(doClearCache);
            }
        }

        /// <summary>
        /// Leaves the view in the state VisibleChanged expects after logout: tradeDispCtrl null so
        /// it is rebuilt, no tab pages, and the layout page closed.
        /// </summary>
        private void DoClearGuiCache()
        {
            DisposeGuiDataSource();
            this.xtcETFBasket.TabPages.Clear();
            // Closes this view's page in the application layout by its group and page captions.
            LayoutManager.ClosePage("普通", "ETF套利");
        }

        /// <summary>
        /// Also fires when the view is hidden; the rebuild below runs only when a logout has left
        /// presenter null, so ordinary show and hide only run the guarded
        /// InitTradeDataDisplayControl.
        /// </summary>
        private void FundHedgeView_VisibleChanged(object sender, EventArgs e)
        {
            // Safe on every call, because it returns at once when the trade display already
            // exists.
            InitTradeDataDisplayControl();

            // After Load, presenter is null only after a stock logout or disposal, so this block
            // rebuilds the session.
            if (this.presenter == null)
            {
                tradeDispCtrl.StartUpdateGuiTimer();
                presenter = new FundHedgePresenter(this);
                initBasketDiff();

                // isStop must be cleared before the threads start, or their loops would exit on
                // their first check.
                isStop = false;
                // A null thread field means Load has not run yet, and Load will start the thread
                // itself.
                if (calcCandETFFileEstProfit != null && !calcCandETFFileEstProfit.IsAlive)
                {
                    calcCandETFFileEstProfit = new Thread(new ThreadStart(DoCalcCandETFFileEstProfit));
                    calcCandETFFileEstProfit.Start();
                }
                if (uptETFEstProfit != null && !uptETFEstProfit.IsAlive)
                {
                    uptETFEstProfit = new Thread(new ThreadStart(this.doUpdateETFEstPrft));
                    uptETFEstProfit.Start();
                }

                // 加载
                presenter.LoadFundHedgeOrdersAndTrades();
            }
        }

        /// <summary>
        /// Stops the trade display's refresh timer before dropping the reference, so it does not
        /// keep updating a control that is about to be removed with the cleared tabs.
        /// </summary>
        private void DisposeGuiDataSource()
        {
            if (tradeDispCtrl != null)
            {
                tradeDispCtrl.StopUpdateGuiTimer();
                tradeDispCtrl.ClearGui();
                // Setting the field to null is what makes InitTradeDataDisplayControl build a new
                // control on the next VisibleChanged.
                tradeDispCtrl = null;
            }

            if (basketDiffView != null)
                basketDiffView = null;
        }

        /// <summary>
        /// Builds the order and trade summary page once and adds it as a tab that cannot be closed,
        /// so it cannot be removed through XtcETFBasket_CloseButtonClick.
        /// </summary>
        private void InitTradeDataDisplayControl()
        {
            // Guard that makes this method idempotent; it is called on every VisibleChanged.
            if (tradeDispCtrl == null)
            {
                tradeDispCtrl = new TradeDataDisplayControl();
                tradeDispCtrl.EnableTradeActionColumn = false;
                tradeDispCtrl.EnablePositionActionColumn = false;
                tradeDispCtrl.InitGui(AutoTradeType.Stock);
                tradeDispCtrl.livingOrderDisplayControl.InitLivingOrderGrid();
                tradeDispCtrl.EnableDataPage(TradeDataDisplayPageType.ETF, false);
                tradeDispCtrl.EnableDataPage(TradeDataDisplayPageType.Position, false);
                tradeDispCtrl.EnableDataPage(TradeDataDisplayPageType.Living, true);
                tradeDispCtrl.SetDataPageFocus(TradeDataDisplayPageType.Position);
                tradeDispCtrl.SetPositionActVsb(false);
                tradeDispCtrl.SetDataPageFocus(TradeDataDisplayPageType.All);
                tradeDispCtrl.SetFlashBack(true);

                // The grid helper styling below is applied after the data pages are set up, to
                // each of the control's five grid views.
                tradeDispCtrl.livingOrderDisplayControl.SetGridCustomRowVisable(false);

                XtraGridHelper.InitAppGridViewGUI(tradeDispCtrl.livingOrderDisplayControl.gridViewLivingOrder);
                XtraGridHelper.InitAppGridViewGUI(tradeDispCtrl.gridViewOrder);
                XtraGridHelper.InitAppGridViewGUI(tradeDispCtrl.gridViewTrade);
                XtraGridHelper.InitAppGridViewGUI(tradeDispCtrl.gridViewPosition);
                XtraGridHelper.InitAppGridViewGUI(tradeDispCtrl.gridViewETF);

                // The update timer is started here and started again in VisibleChanged when a
                // session is rebuilt.
                tradeDispCtrl.StartUpdateGuiTimer();

                // This page keeps the caption 委托总表, so it matches a basket name in
                // SelectedETFBasketPage only if an ETF shows that same text.
                var tab = new XtraTabPage();
                tab.Text = "委托总表";
                tab.Controls.Add(tradeDispCtrl);
                tab.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
                tradeDispCtrl.Dock = DockStyle.Fill;
                this.xtcETFBasket.TabPages.Add(tab);
            }
        }

        /// <summary>
        /// Sets isStop so both workers end at their next loop check, and unhooks the static events
        /// before the presenter is disposed.
        /// </summary>
        private void FundHedgeView_Disposed(object sender, EventArgs e)
        {
            isStop = true;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            if (this.presenter != null)
                this.presenter.Dispose();
            this.presenter = null;
        }

        /// <summary>
        /// The worker threads are first started here and restarted after logout only by
        /// VisibleChanged. Both read presenter and candETFFilesSrc, so
        /// these are set up first.
        /// </summary>
        private void FundHedgeView_Load(object sender, EventArgs e)
        {
            presenter = new FundHedgePresenter(this);
            initBasketDiff();

            this.loadFeeCfg();
            // AddRange keeps the same list instance that the calculation thread iterates, so
            // bindings and the worker share one object.
            this.candETFFilesSrc.AddRange(this.presenter.GetCandETFFiles());
            this.bsETFFiles.DataSource = this.candETFFilesSrc;

            calcCandETFFileEstProfit = new Thread(new ThreadStart(DoCalcCandETFFileEstProfit));
            calcCandETFFileEstProfit.Start();

            uptETFEstProfit = new Thread(new ThreadStart(this.doUpdateETFEstPrft));
            uptETFEstProfit.Start();
        }

        private void loadFeeCfg()
        {
        }

        private void CalcCandETFFileEstProfit_Tick(object sender, EventArgs e)
        {
            DoCalcCandETFFileEstProfit();
        }

        /// <summary>
        /// Runs from the constructor before the presenter exists, so it only styles controls and
        /// attaches handlers.
        /// </summary>
        private void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;

            // ETF篮子区
            InitETFFileAreaGui();

            // ETF篮子区
            this.xtcETFBasket.BackColor = AppConstantString.AppGridBackColor;
            this.xtcETFBasket.CloseButtonClick += new EventHandler(XtcETFBasket_CloseButtonClick);

            this.btFeeSet.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btFeeSet.MouseClick += new MouseEventHandler(BtFeeSet_MouseClick);
        }

        /// <summary>
        /// Opens the fee dialog modally; the calculation thread reads FundHedgeFeeData.Instance
        /// fresh on each pass, so fee values in effect there show up within one 15 second cycle.
        /// </summary>
        private void BtFeeSet_MouseClick(object sender, MouseEventArgs e)
        {
            FundHedgeSetFrm frm = new FundHedgeSetFrm();
            frm.ShowDialog();
        }

        private void initBasketDiff()
        {
        }

        /// <summary>
        /// Binding to the type first gives the grid its column schema before any data is loaded in
        /// Load.
        /// </summary>
        private void InitETFFileAreaGui()
        {
            teETFFileSearch.BackColor = AppConstantString.AppGridBackColor;
            this.teETFFileSearch.KeyUp += TeETFFileSearch_KeyUp;

            this.bsETFFiles = new BindingSource();
            this.bsETFFiles.DataSource = typeof(AppEtfInstrumentData);
            this.gridCandETFFiles.DataSource = bsETFFiles;

            // Each tuple is field name, caption and numeric format string; an empty format leaves
            // the column's default display, and all four entries here have an empty format.
            Tuple<string, string, string>[] cols = new Tuple<string, string, string>[]
            {
                Tuple.Create("ETFSecurityID", "代码", ""),
                Tuple.Create("ETFSecurityName", "名称", ""),
                Tuple.Create("YiJiaLiRunTx", "E溢价利润", ""),
                Tuple.Create("ZheJiaLiRunTx", "E折价利润", ""),
            };
            this.gridViewCandETFFiles.Columns.Clear();

            this.gcETFFiles = new GridColumn[cols.Length];
            for (int i = 0; i < cols.Length; i++)
            {
                gcETFFiles[i] = new GridColumn();
                this.gridViewCandETFFiles.Columns.Add(gcETFFiles[i]);
                gcETFFiles[i].Visible = true;
                gcETFFiles[i].OptionsColumn.AllowEdit = false;
                gcETFFiles[i].FieldName = cols[i].Item1;
                gcETFFiles[i].Caption = cols[i].Item2;

                // A format is applied only when one is given; every column is read only and left
                // aligned.
                if (!string.IsNullOrEmpty(cols[i].Item3))
                {
                    gcETFFiles[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gcETFFiles[i].DisplayFormat.FormatString = cols[i].Item3;
                }
                gcETFFiles[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                gcETFFiles[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }
            this.gridViewCandETFFiles.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gridCandETFFiles.MouseDoubleClick += new MouseEventHandler(GridCandETFFiles_MouseDoubleClick);
            XtraGridHelper.InitAppGridViewGUI(gridViewCandETFFiles);
        }

        /// <summary>
        /// Removes whichever page is selected, since the event arguments are not used to find the
        /// page; the page is disposed after removal to release its child controls.
        /// </summary>
        private void XtcETFBasket_CloseButtonClick(object sender, EventArgs e)
        {
            XtraTabPage current = this.xtcETFBasket.SelectedTabPage;
            this.xtcETFBasket.TabPages.Remove(current);
            current.Dispose();
            current = null;
        }

        /// <summary>
        /// A double click selects an already open tab whose caption equals the ETF's display name;
        /// SelectedETFBasketPage does not open a new tab, so when none is open nothing changes.
        /// </summary>
        private void GridCandETFFiles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AppEtfInstrumentData r = GetSelectedRowData();
            if (r == null)
            {
                MessageBox.Show("发生错误.");
                return;
            }

            SelectedETFBasketPage(r.ETFDispName);
        }

        /// <summary>
        /// Reuses an existing tab whose caption equals the ETF display name, so one ETF never gets
        /// two tabs, and always brings the tab to the front.
        /// </summary>
        private void AddETFBasketPage(FundHedgeActionView view)
        {
            XtraTabPage tab = containsPage(view.TgtETFFile.ETFDispName);
            if (tab == null)
            {
                tab = new XtraTabPage();
                tab.Text = view.TgtETFFile.ETFDispName;
                tab.Controls.Add(view);
                view.Dock = DockStyle.Fill;
                this.xtcETFBasket.TabPages.Add(tab);
            }
            this.xtcETFBasket.SelectedTabPage = tab;
        }

        /// <summary>
        /// Linear search by exact caption; returns the first match or null.
        /// </summary>
        private XtraTabPage containsPage(string caption)
        {
            foreach (XtraTabPage page in this.xtcETFBasket.TabPages)
            {
                if (page.Text == caption)
                    return page;
            }
            return null;
        }

        /// <summary>
        /// Returns the first selected row's data item, or null when nothing is selected, when the
        /// handle is a group row, or when any step throws, since the catch swallows every
        /// exception.
        /// </summary>
        private AppEtfInstrumentData GetSelectedRowData()
        {
            AppEtfInstrumentData ret = null;
            try
            {
                if (gridViewCandETFFiles.SelectedRowsCount > 0)
                {
                    var rows = gridViewCandETFFiles.GetSelectedRows();
                    // Negative handles are group rows, which have no data item.
                    if (rows[0] >= 0)
                    {
                       // Converts the view's row handle to the index in the bound list, so sorting
                       // in the grid still picks the right item from whichever list is the current
                       // DataSource.
                       int index = gridViewCandETFFiles.GetDataSourceRowIndex(rows[0]);
                        if (index >= 0)
                            ret = (bsETFFiles.DataSource as List<AppEtfInstrumentData>)[index];
                    }
                }
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// Enter performs an exact lookup and jumps to the tab; any other key updates the prefix
        /// filter and rebinds the grid.
        /// </summary>
        private void TeETFFileSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // On Enter, an empty box clears the filter but does not rebind; the next refresh pass
            // or the next key press restores the full list.
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrEmpty(teETFFileSearch.Text))
                {
                    this.uplitEtfFileName = "";
                    return;
                }

                // Looks for an exact value match, first in the code column and only then in the
                // name column; the first hit wins.
                string[] cols = new string[] { "ETFSecurityID", "ETFSecurityName" };
                string txt = this.teETFFileSearch.Text;
                bool r = false;
                for (int i = 0; i < cols.Length; i++)
                {
                    // LocateByValue searches only the rows in the current binding, so a row
                    // removed by the prefix filter cannot be found here.
                    int index = this.gridViewCandETFFiles.LocateByValue(cols[i], txt);
                    if (index != GridControl.InvalidRowHandle)
                    {
                        int preHandle = this.gridViewCandETFFiles.FocusedRowHandle;
                        this.gridViewCandETFFiles.UnselectRow(preHandle);
                        this.gridViewCandETFFiles.FocusedRowHandle = index;
                        this.gridViewCandETFFiles.SelectRow(index);
                        r = true;
                        break;
                    }
                }

                // No match clears the stored filter text without rebinding, so the grid keeps its
                // current rows until the next refresh pass shows the full list.
                if (!r)
                {
                    this.uplitEtfFileName = "";
                    return;
                }

                AppEtfInstrumentData data = GetSelectedRowData();
                if (data == null)
                {
                    MessageBox.Show("发生错误.");
                    return;
                }

                SelectedETFBasketPage(data.ETFDispName);
                return;
            }

            // Filtering uses only the ETFSecurityID prefix, not the name; for example, typing 51
            // keeps every ETF whose code starts with 51.
            if (string.IsNullOrEmpty(this.teETFFileSearch.Text))
                this.uplitEtfFileName = "";
            else
                this.uplitEtfFileName = this.teETFFileSearch.Text;

            if (string.IsNullOrEmpty(this.uplitEtfFileName))
            {
                this.bsETFFiles.DataSource = this.candETFFilesSrc;
                this.bsETFFiles.ResetBindings(false);
            }
            else
            {
                // FindAll returns a new List, which keeps the DataSource castable in
                // GetSelectedRowData while sharing the same item objects with candETFFilesSrc.
                this.bsETFFiles.DataSource = candETFFilesSrc.FindAll(x => x.ETFSecurityID.StartsWith(this.uplitEtfFileName));
                this.bsETFFiles.ResetBindings(false);
            }
        }

        /// <summary>
        /// Selects the tab whose caption equals dispName and returns true, or returns false and
        /// leaves the selection unchanged.
        /// </summary>
        private bool SelectedETFBasketPage(string dispName)
        {
            foreach (XtraTabPage page in this.xtcETFBasket.TabPages)
            {
                if (page.Text == dispName)
                {
                    this.xtcETFBasket.SelectedTabPage = page;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Like UpdateStockOrder, UpdateStockOrders and UpdateStockTrades, this requires
        /// tradeDispCtrl to exist; after a logout it exists again only once VisibleChanged has
        /// rebuilt it.
        /// </summary>
        public void UpdatePositions(List<AppCommonPositionData> data)
        {
            tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.Position);
        }

        public void UpdateStockOrder(AppToraOrderData data)
        {
            tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.StockOrder);
        }

        public void UpdateStockOrders(List<AppToraOrderData> data)
        {
            tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.AllOrder);
        }

        /// <summary>
        /// Unlike the other update methods, this one tolerates a null tradeDispCtrl and drops the
        /// fill.
        /// </summary>
        public void UpdateStockTrade(AppCommonFillData data)
        {
            if (tradeDispCtrl != null)
            {
                // A fill is forwarded only if its OrderSysId matches an order already held by the
                // trade display; fills for other orders are dropped.
                int index = tradeDispCtrl.AllOrders.FindIndex(x => x.OrderSysID == data.OrderSysId);
                if (index >= 0)
                    tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.StockTrade);
            }
        }

        public void UpdateStockTrades(List<AppCommonFillData> data)
        {
            tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.AllTrade);
        }

        /// <summary>
        /// Runs on a worker thread, wakes every second, and touches the grid only through Invoke
        /// when the calculation thread has finished a pass.
        /// </summary>
        private void doUpdateETFEstPrft()
        {
            while (!isStop)
            {
                // The flag is only a hint; a pass that finishes while a rebind is running sets it
                // again, and the grid is rebound once more on a later tick.
                if (isETFEstProfitUpdated)
                {
                    MethodInvoker updateGui = () =>
                        {
                            // Focus and scroll position are saved before the rebind and restored
                            // after it, because ResetBindings would otherwise move the user's
                            // place in the grid.
                            int pre = this.gridViewCandETFFiles.FocusedRowHandle;
                            int preTop = this.gridViewCandETFFiles.TopRowIndex;
                            if(string.IsNullOrEmpty(uplitEtfFileName))
                            {
                                this.bsETFFiles.DataSource = this.candETFFilesSrc;
                                this.bsETFFiles.ResetBindings(false);
                            }
                            else
                            {
                                this.bsETFFiles.DataSource = candETFFilesSrc.FindAll(x => x.ETFSecurityID.StartsWith(this.uplitEtfFileName));
                                this.bsETFFiles.ResetBindings(false);
                            }
                            this.gridViewCandETFFiles.SelectRow(pre);
                            this.gridViewCandETFFiles.TopRowIndex = preTop;
                        };
                    // The invoke fails with ObjectDisposedException once the grid is disposed, or
                    // with InvalidOperationException before its handle exists; both are swallowed,
                    // the flag stays set, and the rebind is retried a second later.
                    try
                    {
                        this.gridCandETFFiles.Invoke(updateGui);
                        isETFEstProfitUpdated = false;
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
                // Sleeps once per loop, whether or not it refreshed.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Runs on a worker thread: each pass snapshots member prices, computes two profit
        /// estimates for every candidate ETF in place, then flags the refresh thread and sleeps 15
        /// seconds.
        /// </summary>
        private void DoCalcCandETFFileEstProfit()
        {
            while (!isStop)
            {
                // Waits while there is no presenter, which is the state between a stock logout and
                // the next VisibleChanged.
                if (presenter == null)
                {
                    Thread.Sleep(1000);
                    continue;
                }

                // Price snapshot keyed as code plus a dot plus member exchange, holding ask 1 and
                // bid 1; it is rebuilt on each pass so quotes are at most one pass old.
                Dictionary<string, Tuple<double,double>> netPrices = new Dictionary<string, Tuple<double, double>>();
                PresenterHelper.GetAllEtfMembers().ForEach(x =>
                {
                    string key = x.SecurityID + "." + x.MemberExchangeID;
                    // The first member seen for a key wins; members without cached market data get
                    // no entry, so the basket loop below adds nothing for them.
                    if (!netPrices.ContainsKey(key))
                    {
                        AppMarketData md = PresenterHelper.FindCacheMarket(x.SecurityID, x.MemberExchangeID, true);
                        if (md != null)
                        {
                            netPrices[key] = Tuple.Create(md.AskPrice1, md.BidPrice1);
                        }
                    }
                });

                // Items are mutated in place and never added or removed here; the list's contents
                // change only in Load.
                foreach (AppEtfInstrumentData i in this.candETFFilesSrc)
                {
                    // ETFs not marked for calculation get double.MinValue in both fields so they
                    // carry a distinct value rather than a stale profit.
                    if (!i.CalcEstHedgeProfit)
                    {
                        i.ZheJiaLiRun = double.MinValue;
                        i.YiJiaLiRun = double.MinValue;
                        continue;
                    }

                    // 预估折溢价计算
                    double curETFAskCashValue = 0, curETFBidCashValue = 0;
                    double curETFAskReplaceValue = 0, curETFBidReplaceValue = 0;

                    // 申赎费用
                    double curEtfCreateFees = 0, curEtfRedemptionFees = 0;
                    double shEtfTradeCostArg9 = 0, szEtfTradeCostArg9 = 0;
                    double shEtfRecallCostArg9 = 0, szEtfRecallCostArg9 = 0;

                    // A null or empty basket skips the member sums, so the results come only from
                    // the ETF's own quote, the estimated cash component and the basket-level fees.
                    var members = PresenterHelper.GetTargetEtfBasket(i);
                    if (members != null
                        && members.Length > 0)
                    {
                        // A basket whose only member is 159900 gets the same double.MinValue
                        // values as an ETF not marked for calculation.
                        if(members.Length == 1 && members[0].SecurityID == "159900")
                        {
                            i.ZheJiaLiRun = double.MinValue;
                            i.YiJiaLiRun = double.MinValue;
                            continue;
                        }

                        // Each member adds to the creation and redemption replacement totals, and
                        // for priced members also to the trading costs on one side.
                        for (int ii = 0; ii < members.Length; ii++)
                        {
                            var m = members[ii];

                            // Members with replace status '2' or '4' are valued by their fixed
                            // creation and redemption replacement amounts instead of market
                            // prices, except 159900 on exchange '2', which adds nothing.
                            if (m.ETFCurrenceReplaceStatus == '2' || m.ETFCurrenceReplaceStatus == '4')  // 退款标志
                            {
                                // 如果成分股里面有银华货币，申购时候算折价
                                if (m.SecurityID == "159900" && m.ExchangeID == '2')
                                {
                                    // 不添加
                                }
                                else
                                {
                                    curETFAskReplaceValue += m.CreationReplaceAmount;
                                    curETFBidReplaceValue += m.RedemptionReplaceAmount;
                                }
                            }
                            else
                            {
                                Tuple<double, double> cache;
                                // Members with no snapshot price add neither value nor fees, which
                                // lowers both replacement totals for that pass.
                                if (netPrices.TryGetValue(m.SecurityID + "." + m.MemberExchangeID, out cache))
                                {
                                    // Example: Volume 100 at ask 10.50 and bid 10.48 gives
                                    // vAskPrice1 = 1050 and vBidPrice1 = 1048.
                                    double vAskPrice1 = m.Volume * cache.Item1;    // ETF替代成分证券申购单位数，即成分证券申购量乘以申购时该证券卖1价格，
                                    double vBidPrice1 = m.Volume * cache.Item2;    // ETF替代成分证券赎回单位数，即成分证券赎回量乘以赎回时该证券买1价格

                                    // ETF成分证券交易费用
                                    if (m.ExchangeID == '1')    // 上海股票
                                    {
                                        // Fee choice depends on both the member's exchange and the
                                        // ETF's exchange: a member on '1' in an ETF on '2' uses
                                        // SHFee13 on both sides, otherwise SHFee1 for buying and
                                        // SHFee2 for selling.
                                        if (i.ExchangeID == '2')    //深圳ETF
                                        {
                                            shEtfTradeCostArg9 += vAskPrice1 * FundHedgeFeeData.Instance.SHFee13;
                                            shEtfRecallCostArg9 += vBidPrice1 * FundHedgeFeeData.Instance.SHFee13;
                                        }
                                        else
                                        {
                                            shEtfTradeCostArg9 += vAskPrice1 * FundHedgeFeeData.Instance.SHFee1;
                                            shEtfRecallCostArg9 += vBidPrice1 * FundHedgeFeeData.Instance.SHFee2;
                                        }

                                        // The SHFee3 plus SHFee7 and SHFee4 plus SHFee8 rates are
                                        // added on top of the rate above for every member on
                                        // exchange '1'; the exchange '2' branch mirrors this with
                                        // the SZ fees, and members on any other exchange add value
                                        // but no fee.
                                        shEtfTradeCostArg9 += vAskPrice1 * (FundHedgeFeeData.Instance.SHFee3 + FundHedgeFeeData.Instance.SHFee7);
                                        shEtfRecallCostArg9 += vBidPrice1 * (FundHedgeFeeData.Instance.SHFee4 + FundHedgeFeeData.Instance.SHFee8);          // 税务和佣金
                                    }
                                    else if (m.ExchangeID == '2')    // 深圳股票
                                    {
                                        if (i.ExchangeID == '1') //上海ETF
                                        {
                                            szEtfTradeCostArg9 += vAskPrice1 * FundHedgeFeeData.Instance.SZFee13;
                                            szEtfRecallCostArg9 += vBidPrice1 * FundHedgeFeeData.Instance.SZFee13;
                                        }
                                        else
                                        {
                                            szEtfTradeCostArg9 += vAskPrice1 * FundHedgeFeeData.Instance.SZFee1;
                                            szEtfRecallCostArg9 += vBidPrice1 * FundHedgeFeeData.Instance.SZFee2;
                                        }

                                        szEtfTradeCostArg9 += vAskPrice1 * (FundHedgeFeeData.Instance.SZFee3 + FundHedgeFeeData.Instance.SZFee7);
                                        szEtfRecallCostArg9 += vBidPrice1 * (FundHedgeFeeData.Instance.SZFee4 + FundHedgeFeeData.Instance.SZFee8);          // 税务和佣金
                                    }

                                    // Replacement totals accumulate whichever exchange branch ran;
                                    // for example, with the member above, ask replacement grows by
                                    // 1050 and bid replacement by 1048.
                                    curETFAskReplaceValue += vAskPrice1;                            // 申购替代金额
                                    curETFBidReplaceValue += vBidPrice1;                            // 赎回替代金额
                                }
                            }
                        }
                    }

                    // Without a cached quote for the ETF itself, both cash values and the creation
                    // and redemption fees stay 0, and the results rest on the member sums alone.
                    AppMarketData md = PresenterHelper.FindCacheMarket(i.ETFSecurityID, i.ExchangeStr, true);
                    if (md != null)
                    {
                        // Value of one creation unit at the ETF's ask, bid and last price; for
                        // example, 1,000,000 units at ask 1.234 give 1,234,000.
                        double curETFAskCashComp = i.CreationRedemptionUnit * md.AskPrice1;               // 将一篮子股票按照最新的价格换算后， 一个组合的卖1现金价值
                        double curETFBidCashComp = i.CreationRedemptionUnit * md.BidPrice1;               // 将一篮子股票按照最新的价格换算后， 一个组合的买1现金价值
                        double curETFLastCashComp = i.CreationRedemptionUnit * md.LastPrice;

                        // ETF篮子费用
                        if (i.ExchangeID == '1')    // ETF在上海
                        {
                            curEtfCreateFees = curETFAskCashComp * FundHedgeFeeData.Instance.SHFee5; // 一个组合的卖1现金价值数量 * 系数
                            curEtfRedemptionFees = curETFBidCashComp * FundHedgeFeeData.Instance.SHFee6; // 一个组合的买1现金价值数量 * 系数

                            // The per-unit fee is charged per 1000 units of CreationRedemptionUnit
                            // plus a rate on the unit's last-price value, and goes into the same
                            // trade and recall accumulators as the member costs.
                            shEtfTradeCostArg9 += (i.CreationRedemptionUnit / 1000) * FundHedgeFeeData.Instance.SHFee9 + curETFLastCashComp * FundHedgeFeeData.Instance.SHFee11;  //申购份额乘以一系数加Etf篮子最新价乘以系数
                            shEtfRecallCostArg9 += (i.CreationRedemptionUnit / 1000) * FundHedgeFeeData.Instance.SHFee10 + curETFLastCashComp * FundHedgeFeeData.Instance.SHFee12;  //申购份额乘以一系数加Etf篮子最新价乘以系数
                        }
                        else if (i.ExchangeID == '2')    // ETF在深圳
                        {
                            curEtfCreateFees = curETFAskCashComp * FundHedgeFeeData.Instance.SZFee5;
                            curEtfRedemptionFees = curETFBidCashComp * FundHedgeFeeData.Instance.SZFee6;

                            szEtfTradeCostArg9 += (i.CreationRedemptionUnit / 1000) * FundHedgeFeeData.Instance.SZFee9 + curETFLastCashComp * FundHedgeFeeData.Instance.SZFee11;  //申购份额乘以一系数加Etf篮子最新价乘以系数
                            szEtfRecallCostArg9 += (i.CreationRedemptionUnit / 1000) * FundHedgeFeeData.Instance.SZFee10 + curETFLastCashComp * FundHedgeFeeData.Instance.SZFee12;  //申购份额乘以一系数加Etf篮子最新价乘以系数
                        }

                        // Example for ZheJiaLiRun: bid replacement 1,000,000 plus cash component
                        // 2,000, minus ask cash value 995,000 and fees 1,500, gives 5,500.
                        curETFAskCashValue = curETFAskCashComp;
                        curETFBidCashValue = curETFBidCashComp;
                    }

                    // 净价折价金额
                    i.ZheJiaLiRun = curETFBidReplaceValue + i.EstimateCashComponent - curETFAskCashValue - (curEtfCreateFees + shEtfRecallCostArg9 + szEtfRecallCostArg9);   // 赎回替代金额+预估现金差额-ETF卖1现金价值-费用
                    // The premium side uses the redemption fee with the trade costs, and the
                    // discount side above uses the creation fee with the recall costs; for
                    // example, bid cash value 1,010,000 minus (ask replacement 1,002,000 plus cash
                    // 2,000) minus fees 1,200 gives 4,800.
                    i.YiJiaLiRun = curETFBidCashValue - (curETFAskReplaceValue + i.EstimateCashComponent) - (curEtfRedemptionFees + shEtfTradeCostArg9 + szEtfTradeCostArg9);  // 净价溢价金额：ETF买1现金价值-（申购替代金额+预估现金差额）-费用
                }

                // Set only after every ETF is done, so the grid is rebound with a full pass rather
                // than a partly updated list.
                this.isETFEstProfitUpdated = true;
                Thread.Sleep(15000);
            }
        }
    }
}

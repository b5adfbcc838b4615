/*
 * Hosts the ETF arbitrage screen: a searchable grid of candidate ETFs with estimated premium and
 * discount profits, plus a tab control holding an order/trade display tab and per-ETF basket tabs.
 * Load fills the candidate list from the presenter and starts two background loops that share the
 * isStop and isETFEstProfitUpdated flags. DoCalcCandETFFileEstProfit rewrites the profit fields on
 * the shared list items every 15 seconds and then raises the flag. doUpdateETFEstPrft polls that
 * flag each second, rebinds the grid on the UI thread and clears it. A stock-account logout stops
 * both loops, drops the presenter and clears the tabs; the next VisibleChanged rebuilds them.
 */
using Jallazo.Common;
using Jallazo.Framework;
using Jallazo.Framework.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.Utils;
using DevExpress.Data;

namespace Jallazo.Stock.FundPur
{
    public partial class FundHedgeView : UserControl, IFundHedgeView<FundHedgePresenter>
    {
        /// <summary>
        /// Full candidate ETF list from the presenter. The grid binds either to this list or to a
        /// prefix-filtered copy of it. The calculation thread writes profit values into these same
        /// item objects, so filtered copies show fresh values too.
        /// </summary>
        readonly List<AppEtfInstrumentData> candETFFilesSrc = new List<AppEtfInstrumentData>();

        private BindingSource bsETFFiles;
        private GridColumn[] gcETFFiles;

        /// <summary>
        /// Created in Load; VisibleChanged restarts it only when the field is already set and the
        /// thread has ended.
        /// </summary>
        private Thread calcCandETFFileEstProfit;
        private Thread uptETFEstProfit;
        /// <summary>
        /// Ends both background loops when set. Logout and Disposed set it, and VisibleChanged
        /// clears it before restarting the threads.
        /// </summary>
        private bool isStop = false;
        /// <summary>
        /// Handshake between the two loops: the calculation loop sets it after a full pass, and the
        /// UI update loop clears it only after a successful Invoke.
        /// </summary>
        private bool isETFEstProfitUpdated = false;

        /// <summary>
        /// Current ID prefix filter; "" means no filter. The UI update loop reads it so a refresh
        /// keeps the user's filter.
        /// </summary>
        private string uplitEtfFileName = "";

        private IAppLayoutManager LayoutManager;

        private TradeDataDisplayControl tradeDispCtrl = null;
        private ETFBasketDiffView basketDiffView = null;
        public FundHedgePresenter presenter { get; set; }

        /// <summary>
        /// InitGui runs first so the grid and buttons exist before any handler can fire. The
        /// handlers on the static AppAccountLogouedHandler.Default are removed again in
        /// FundHedgeView_Disposed.
        /// </summary>
        public FundHedgeView(IAppLayoutManager layoutManager)
        {
            InitializeComponent();
            this.InitGui();

            this.LayoutManager = layoutManager;

            this.Load += new EventHandler(FundHedgeView_Load);
            this.Disposed += new EventHandler(FundHedgeView_Disposed);
            this.VisibleChanged += new EventHandler(FundHedgeView_VisibleChanged);
            AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);
            AppAccountLogouedHandler.Default.OnNodeChanged += new EventHandler<AccountNodeChangedEventArgs>(Default_OnNodeChanged);
        }

        /// <summary>
        /// Reacts only to stock accounts. It clears the trade display on the UI thread because the
        /// event may come from another thread. The presenter and threads keep running.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.AppAssetStock)
                return;
            MethodInvoker mi = new MethodInvoker(() => {
                if (tradeDispCtrl != null)
                {
                    tradeDispCtrl.ClearGui();
                }
            });
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Ignores logouts of other asset types. A null presenter is later the signal for
            // FundHedgeView_VisibleChanged to rebuild everything.
            if (e.LogoutedAccountType == AppAssetType.AppAssetStock)
            {
                // Both loops check this flag only at the top of an iteration, so each one ends
                // after finishing its current sleep.
                this.isStop = true;
                if (this.presenter != null)
                {
                    this.presenter.Dispose();
                }
                this.presenter = null;
                MethodInvoker mi = new MethodInvoker(() =>
                {
                    this.DoClearGuiCache();
                });
                XtraGridHelper.UpdateGuiByInvoker(this, mi);
            }
        }

        /// <summary>
        /// Clears every tab, including the order display tab. DisposeGuiDataSource also nulls
        /// tradeDispCtrl, so the next InitTradeDataDisplayControl creates a new control and a new
        /// tab.
        /// </summary>
        void DoClearGuiCache()
        {
            DisposeGuiDataSource();
            this.xtcETFBasket.TabPages.Clear();
            this.LayoutManager.ClosePage("普通", "ETF套利");
        }

        private void FundHedgeView_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on every visibility change. It only creates the trade display when
            // DisposeGuiDataSource has nulled it, so repeated calls do not add more tabs.
            InitTradeDataDisplayControl();
            // A null presenter means a logout happened, or the view has not been loaded yet. In
            // that case the threads, timer and presenter are set up again and the orders and
            // trades are reloaded.
            if (this.presenter == null)
            {
                this.isStop = false;
                // The null checks leave thread creation on first show to FundHedgeView_Load. Here
                // a thread is restarted only if Load created one and it has since ended.
                if (calcCandETFFileEstProfit != null && !calcCandETFFileEstProfit.IsAlive)
                {
                    calcCandETFFileEstProfit = new Thread(DoCalcCandETFFileEstProfit);
                    calcCandETFFileEstProfit.Start();
                }
                if (uptETFEstProfit != null && !uptETFEstProfit.IsAlive)
                {
                    uptETFEstProfit = new Thread(doUpdateETFEstPrft);
                    uptETFEstProfit.Start();
                }
                this.tradeDispCtrl.StartUpdateGuiTimer();
                this.presenter = new FundHedgePresenter(this);
                initBasketDiff();
                this.presenter.LoadFundHedgeOrdersAndTrades();
            }
        }

        /// <summary>
        /// Stops the display timer before clearing, so no timer tick refills the grids as they are
        /// emptied.
        /// </summary>
        private void DisposeGuiDataSource()
        {
            if (this.tradeDispCtrl != null)
            {
                this.tradeDispCtrl.StopUpdateGuiTimer();
                this.tradeDispCtrl.ClearGui();
                this.tradeDispCtrl = null;
            }

            if (this.basketDiffView != null)
            {
                this.basketDiffView = null;
            }
        }

        /// <summary>
        /// Builds the order/trade display only when none exists. It configures pages, grid styling
        /// and the timer, then hosts the control in a "委托总表" tab with no close button, so
        /// XtcETFBasket_CloseButtonClick can't remove it.
        /// </summary>
        void InitTradeDataDisplayControl()
        {
            if (this.tradeDispCtrl == null)
            {
                this.tradeDispCtrl = new TradeDataDisplayControl();
                this.tradeDispCtrl.EnableTradeActionColumn = false;
                this.tradeDispCtrl.EnablePositionActionColumn = false;
                tradeDispCtrl.InitGui(AutoTradeType.FundHedge);
                tradeDispCtrl.livingOrderDisplayControl.InitLivingOrderGrid();
                this.tradeDispCtrl.EnableDataPage(TradeDataDisplayPageType.Cond, false);
                this.tradeDispCtrl.EnableDataPage(TradeDataDisplayPageType.Position, false);
                this.tradeDispCtrl.EnableDataPage(TradeDataDisplayPageType.ETF, true);
                // Focus is set twice; the later AllOrder call decides which page is shown in the
                // end.
                this.tradeDispCtrl.SetDataPageFocus(TradeDataDisplayPageType.Position);
                this.tradeDispCtrl.SetPositionActVsb(false);
                this.tradeDispCtrl.SetDataPageFocus(TradeDataDisplayPageType.AllOrder);
                this.tradeDispCtrl.SetFlashBack(true);
                this.tradeDispCtrl.livingOrderDisplayControl.SetGridCustomRowVisable(false);
                XtraGridHelper.InitAppGridViewGUI(this.tradeDispCtrl.livingOrderDisplayControl.gridViewLivingOrder);
                XtraGridHelper.InitAppGridViewGUI(this.tradeDispCtrl.gridViewOrder);
                XtraGridHelper.InitAppGridViewGUI(this.tradeDispCtrl.gridViewTrade);
                XtraGridHelper.InitAppGridViewGUI(this.tradeDispCtrl.gridViewPosition);
                XtraGridHelper.InitAppGridViewGUI(this.tradeDispCtrl.gridViewETF);
                tradeDispCtrl.StartUpdateGuiTimer();
                XtraTabPage tabPage = new XtraTabPage();
                tabPage.Text = "委托总表";
                tabPage.Controls.Add(this.tradeDispCtrl);
                tabPage.ShowCloseButton = DefaultBoolean.False;
                this.tradeDispCtrl.Dock = DockStyle.Fill;
                this.xtcETFBasket.TabPages.Add(tabPage);
            }
        }

        /// <summary>
        /// Removing the handlers from the static event source keeps logout and node-change events
        /// from reaching a disposed control. The isStop flag lets both loops exit.
        /// </summary>
        void FundHedgeView_Disposed(object sender, EventArgs e)
        {
            this.isStop = true;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            presenter = null;
        }

        /// <summary>
        /// Order matters: the presenter must exist before GetCandETFFiles is called, and the list
        /// must be filled before the calculation thread first walks it.
        /// </summary>
        void FundHedgeView_Load(object sender, EventArgs e)
        {
            presenter = new FundHedgePresenter(this);
            initBasketDiff();
            this.loadFeeCfg();
            candETFFilesSrc.AddRange(this.presenter.GetCandETFFiles());
            bsETFFiles.DataSource = candETFFilesSrc;

            calcCandETFFileEstProfit = new Thread(DoCalcCandETFFileEstProfit);
            calcCandETFFileEstProfit.Start();

            uptETFEstProfit = new Thread(doUpdateETFEstPrft);
            uptETFEstProfit.Start();
        }

        void loadFeeCfg()
        {
        }

        private void CalcCandETFFileEstProfit_Tick(object sender, EventArgs e)
        {
            this.DoCalcCandETFFileEstProfit();
        }

        private void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            this.InitETFFileAreaGui();
            this.xtcETFBasket.BackColor = AppConstantString.AppGridBackColor;
            xtcETFBasket.CloseButtonClick += XtcETFBasket_CloseButtonClick;

            this.btFeeSet.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btFeeSet.MouseClick += BtFeeSet_MouseClick;
        }

        private void BtFeeSet_MouseClick(object sender, MouseEventArgs e)
        {
            FundHedgeSetFrm frm = new FundHedgeSetFrm();
            frm.ShowDialog();
        }

        private void initBasketDiff()
        {
        }

        private void InitETFFileAreaGui()
        {
            this.teETFFileSearch.BackColor = AppConstantString.AppGridBackColor;
            this.teETFFileSearch.KeyUp += new KeyEventHandler(TeETFFileSearch_KeyUp);

            // Binding to the item type first gives the grid its schema before any data arrives;
            // Load later swaps in the real list.
            this.bsETFFiles = new BindingSource();
            this.bsETFFiles.DataSource = typeof(AppEtfInstrumentData);
            this.gridCandETFFiles.DataSource = this.bsETFFiles;
            // Each tuple holds a bound property, a header caption and an optional numeric format
            // string. All four format strings are empty here, so no numeric format is applied.
            var gridColumnInfo = new[]
            {
                Tuple.Create("ETFSecurityID", "代码", ""),
                Tuple.Create("ETFSecurityName", "名称", ""),
                Tuple.Create("YiJiaLiRunTx", "E溢价利润", ""),
                Tuple.Create("ZheJiaLiRunTx", "E折价利润", ""),
            };
            this.gridViewCandETFFiles.Columns.Clear();
            this.gcETFFiles = new GridColumn[gridColumnInfo.Length];
            for (int index = 0; index < gridColumnInfo.Length; index++)
            {
                gcETFFiles[index] = new GridColumn();
                this.gridViewCandETFFiles.Columns.Add(gcETFFiles[index]);
                gcETFFiles[index].Visible = true;
                gcETFFiles[index].OptionsColumn.AllowEdit = false;
                gcETFFiles[index].FieldName = gridColumnInfo[index].Item1;
                gcETFFiles[index].Caption = gridColumnInfo[index].Item2;
                if (!string.IsNullOrEmpty(gridColumnInfo[index].Item3))
                {
                    gcETFFiles[index].DisplayFormat.FormatType = FormatType.Numeric;
                    gcETFFiles[index].DisplayFormat.FormatString = gridColumnInfo[index].Item3;
                }
                gcETFFiles[index].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                gcETFFiles[index].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }

            this.gridViewCandETFFiles.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gridCandETFFiles.MouseDoubleClick += GridCandETFFiles_MouseDoubleClick;

            XtraGridHelper.InitAppGridViewGUI(gridViewCandETFFiles);
        }

        /// <summary>
        /// Removes and disposes whichever tab is selected; disposing the page also disposes the
        /// control it hosts.
        /// </summary>
        void XtcETFBasket_CloseButtonClick(object sender, EventArgs e)
        {
            XtraTabPage tabPage = this.xtcETFBasket.SelectedTabPage;
            this.xtcETFBasket.TabPages.Remove(tabPage);
            tabPage.Dispose();
            tabPage = null;
        }

        /// <summary>
        /// Only switches to an existing basket tab whose caption equals the row's ETFDispName; if
        /// none matches, nothing changes.
        /// </summary>
        private void GridCandETFFiles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AppEtfInstrumentData rowData = this.GetSelectedRowData();
            if (rowData == null)
            {
                MessageBox.Show("发生错误.");
                return;
            }
            this.SelectedETFBasketPage(rowData.ETFDispName);
        }

        /// <summary>
        /// Reuses a tab whose caption equals the ETF display name, so double requests for the same
        /// ETF select one tab instead of adding a second.
        /// </summary>
        void AddETFBasketPage(FundHedgeActionView view)
        {
            XtraTabPage tabPage = this.containsPage(view.TgtETFFile.ETFDispName);
            if (tabPage == null)
            {
                tabPage = new XtraTabPage();
                tabPage.Text = view.TgtETFFile.ETFDispName;
                tabPage.Controls.Add(view);
                view.Dock = DockStyle.Fill;
                this.xtcETFBasket.TabPages.Add(tabPage);
            }
            this.xtcETFBasket.SelectedTabPage = tabPage;
        }

        XtraTabPage containsPage(string caption)
        {
            foreach (XtraTabPage item in xtcETFBasket.TabPages)
            {
                if (item.Text == caption)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first selected row's item, or null when there is no selection, when the
        /// handle is negative (such as a group row), or when any step throws. The cast works
        /// because the data source is either candETFFilesSrc or a FindAll copy, and both are Lists.
        /// While the source is still the type placed there at setup, the cast yields null, the
        /// indexer throws, and the catch returns null.
        /// </summary>
        AppEtfInstrumentData GetSelectedRowData()
        {
            AppEtfInstrumentData rowData = null;
            try
            {
                if (this.gridViewCandETFFiles.SelectedRowsCount > 0)
                {
                    int rowHandle = this.gridViewCandETFFiles.GetSelectedRows()[0];
                    if (rowHandle >= 0)
                    {
                        int rowDataIndex = this.gridViewCandETFFiles.GetDataSourceRowIndex(rowHandle);
                        if (rowDataIndex >= 0)
                        {
                            rowData = ((this.bsETFFiles.DataSource as List<AppEtfInstrumentData>))[rowDataIndex];
                        }
                    }
                }
            }
            catch
            { }
            return rowData;
        }

        /// <summary>
        /// Enter locates and opens a row; any other key re-filters the list by ID prefix on each
        /// key release.
        /// </summary>
        private void TeETFFileSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrEmpty(this.teETFFileSearch.Text))
                {
                    this.uplitEtfFileName = "";
                    return;
                }

                // ID is tried before name. LocateByValue returns int.MinValue when nothing
                // matches, so the first field with a match wins.
                var locateFields = new[] { "ETFSecurityID", "ETFSecurityName" };
                var srchVlaue = this.teETFFileSearch.Text;
                var matched = false;
                int rowCount, focusIndex;
                for (int i = 0; i < locateFields.Length; i++)
                {
                    rowCount = this.gridViewCandETFFiles.LocateByValue(locateFields[i], srchVlaue);
                    if (rowCount != int.MinValue)
                    {
                        // Unselects the previously focused row so that only the located row is
                        // selected; GetSelectedRowData reads the first selected row.
                        this.gridViewCandETFFiles.UnselectRow((focusIndex = this.gridViewCandETFFiles.FocusedRowHandle));
                        this.gridViewCandETFFiles.FocusedRowHandle = rowCount;
                        this.gridViewCandETFFiles.SelectRow(rowCount);
                        matched = true;
                        break;
                    }
                }
                if (!matched)
                {
                    this.uplitEtfFileName = "";
                    return;
                }
                AppEtfInstrumentData rowData = this.GetSelectedRowData();
                if (rowData == null)
                {
                    MessageBox.Show("发生错误.");
                    return;
                }
                this.SelectedETFBasketPage(rowData.ETFDispName);
            }
            else
            {
                if (string.IsNullOrEmpty(this.teETFFileSearch.Text))
                {
                    this.uplitEtfFileName = "";
                }
                else
                {
                    this.uplitEtfFileName = this.teETFFileSearch.Text;
                }
                if (string.IsNullOrEmpty(this.uplitEtfFileName))
                {
                    bsETFFiles.DataSource = candETFFilesSrc;
                    bsETFFiles.ResetBindings(false);
                    return;
                }
                // Prefix match on ETFSecurityID only, using string.StartsWith with its default
                // culture-sensitive, case-sensitive comparison. For example, "510" keeps "510300"
                // and "510500" but drops "159919".
                bsETFFiles.DataSource = candETFFilesSrc.FindAll(x => x.ETFSecurityID.StartsWith(this.uplitEtfFileName));
                bsETFFiles.ResetBindings(false);
            }
        }

        bool SelectedETFBasketPage(string dispName)
        {
            foreach (XtraTabPage item in this.xtcETFBasket.TabPages)
            {
                if (item.Text == dispName)
                {
                    this.xtcETFBasket.SelectedTabPage = item;
                    return true;
                }
            }
            return false;
        }

        public void UpdatePositions(List<AppCommonPositionData> data)
        {
            this.tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.Position);
        }

        public void UpdateStockOrder(AppToraOrderData data)
        {
            this.tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.SingleOrder);
        }

        public void UpdateStockOrders(List<AppToraOrderData> data)
        {
            this.tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.Order);
        }

        /// <summary>
        /// Forwards a fill only when its OrderSysId matches an order already in AllOrders, so fills
        /// of orders this view doesn't show are dropped. Fills are also dropped while the display
        /// control is absent.
        /// </summary>
        public void UpdateStockTrade(AppCommonFillData data)
        {
            if (this.tradeDispCtrl != null)
            {
                if (this.tradeDispCtrl.AllOrders.FindIndex(x => x.OrderSysID == data.OrderSysId) >= 0)
                {
                    this.tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.AllTrade);
                }
            }
        }

        /// <summary>
        /// Routes the fill list to the ETF constituent page, not to the all-trades page used by
        /// UpdateStockTrade.
        /// </summary>
        public void UpdateStockTrades(List<AppCommonFillData> data)
        {
            this.tradeDispCtrl.UpdateDataSource(data, TradeDataDisplayPageType.ETFConstituentStocks);
        }

        /// <summary>
        /// UI refresh loop: once per second, if a calculation pass has finished, it rebinds the
        /// grid on the UI thread. The focused row and scroll position are saved first, because
        /// ResetBindings would lose them.
        /// </summary>
        void doUpdateETFEstPrft()
        {
            while (!this.isStop)
            {
                if (this.isETFEstProfitUpdated)
                {
                    MethodInvoker mi = new MethodInvoker(() => {
                        var rowIndex = this.gridViewCandETFFiles.FocusedRowHandle;
                        int gridViewTopRowIndex = gridViewCandETFFiles.TopRowIndex;
                        if (string.IsNullOrEmpty(uplitEtfFileName))
                        {
                            bsETFFiles.DataSource = candETFFilesSrc;
                            bsETFFiles.ResetBindings(false);
                        }
                        else
                        {
                            // The filter is applied again to the fresh list so a refresh doesn't
                            // undo the user's search.
                            bsETFFiles.DataSource = candETFFilesSrc.FindAll(x => x.ETFSecurityID.StartsWith(uplitEtfFileName));
                            bsETFFiles.ResetBindings(false);
                        }
                        this.gridViewCandETFFiles.SelectRow(rowIndex);
                        gridViewCandETFFiles.TopRowIndex = gridViewTopRowIndex;
                    });
                    // Invoke blocks until the UI thread has run the rebind. The flag is cleared
                    // only afterwards, so a failed Invoke is retried one second later.
                    try
                    {
                        this.gridCandETFFiles.Invoke(mi);
                        this.isETFEstProfitUpdated = false;
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Calculation loop: waits while there is no presenter, then runs a pass over every
        /// candidate ETF every 15 seconds. Each pass computes two values per ETF. ZheJiaLiRun is
        /// the basket value at bid plus the estimated cash component, minus the ETF cost at ask,
        /// minus sell-side fees. YiJiaLiRun is the ETF value at bid, minus the basket cost at ask
        /// and the cash component, minus buy-side fees.
        /// </summary>
        void DoCalcCandETFFileEstProfit()
        {
            while (!this.isStop)
            {
                if (this.presenter == null)
                {
                    Thread.Sleep(1000); ;
                    continue;
                }
                // Caches each ETF member's ask1/bid1 once per pass, keyed
                // "SecurityID.MemberExchangeID", so a stock held by several ETFs is looked up only
                // once. The first quote found for a key is kept. Members with no cached market get
                // no entry.
                var netPrices = new Dictionary<string, Tuple<double, double>>();
                PresenterHelper.GetAllEtfMembers().ForEach(x =>
                {
                    var key = x.SecurityID + "." + x.MemberExchangeID;
                    if (!netPrices.ContainsKey(key))
                    {
                        var memberMarket = PresenterHelper.FindCacheMarket(x.SecurityID, x.MemberExchangeID, true);
                        if (memberMarket != null)
                        {
                            netPrices[key] = Tuple.Create(memberMarket.AskPrice1, memberMarket.BidPrice1);
                        }
                    }
                });
                foreach (var folder in this.candETFFilesSrc)
                {
                    // double.MinValue marks ETFs that are excluded from the estimate; the same
                    // marker is used for baskets that hold only the member 159900.
                    if (!folder.CalcEstHedgeProfit)
                    {
                        folder.ZheJiaLiRun = double.MinValue;
                        folder.YiJiaLiRun = double.MinValue;
                        continue;
                    }

                    // All accumulators start at zero for each ETF, so any missing quote simply
                    // adds nothing to the total.
                    var ask1EtfValue = 0D;
                    var bid1EtfValue = 0D;
                    var ask1FundValue = 0D;
                    var bid1FundValue = 0D;
                    var buySellFee = 0D;
                    var buyBuyFundFee = 0D;
                    var sellBuyFee = 0D;
                    var sellSellFundFee = 0D;
                    var buyFundFee = 0D;
                    var sellFundFee = 0D;


                    var folderBasket = PresenterHelper.GetTargetEtfBasket(folder);
                    // A null or empty basket skips the member loop, and the profits are then
                    // computed from the ETF quote and cash component alone.
                    if (folderBasket != null && folderBasket.Length != 0)
                    {
                        if (folderBasket.Length == 1 && folderBasket[0].SecurityID == "159900")
                        {
                            folder.ZheJiaLiRun = double.MinValue;
                            folder.YiJiaLiRun = double.MinValue;
                            continue;
                        }

                        for (var i = 0; i < folderBasket.Length; i++)
                        {
                            var basketMember = folderBasket[i];
                            // Members with forbidden or compulsory cash replacement are valued by
                            // their replacement amounts instead of market quotes. The creation
                            // amount goes on the buy side and the redemption amount on the sell
                            // side; a member 159900 on the Shenzhen exchange is left out.
                            if (basketMember.ETFCurrenceReplaceStatus == (char)CashReplaceStatus.Forbidden
                                || basketMember.ETFCurrenceReplaceStatus == (char)CashReplaceStatus.Compulsory)
                            {
                                if(!(basketMember.SecurityID == "159900" && basketMember.ExchangeID == (char)EtfExchangeType.SZ))
                                {
                                    ask1EtfValue += basketMember.CreationReplaceAmount;
                                    bid1EtfValue += basketMember.RedemptionReplaceAmount;
                                } 
                                continue;
                            }
                            Tuple<double, double> memberNetPrice;
                            // Members without a cached quote are skipped, which leaves them out of
                            // both the value and the fees.
                            if (!netPrices.TryGetValue(basketMember.SecurityID + "." + basketMember.MemberExchangeID, out memberNetPrice))
                            {
                                continue;
                            };
                            // Example: Volume 100 at ask 10.00 and bid 9.99 gives askValue 1000
                            // and bidValue 999.
                            double askValue = basketMember.Volume * memberNetPrice.Item1;
                            double bidValue = basketMember.Volume * memberNetPrice.Item2;
                            if (basketMember.ExchangeID == (char)EtfExchangeType.SH)
                            {
                                // A Shanghai member in a Shenzhen ETF uses SHFee13 on both sides;
                                // otherwise SHFee1 is used on buys and SHFee2 on sells.
                                // SHFee3+SHFee7 are added for buys and SHFee4+SHFee8 for sells in
                                // either case.
                                if (folder.ExchangeID == (char)EtfExchangeType.SZ)
                                {
                                    buyBuyFundFee += askValue * FundHedgeFeeData.Instance.SHFee13;
                                    sellSellFundFee += bidValue * FundHedgeFeeData.Instance.SHFee13;
                                }
                                else
                                {
                                    buyBuyFundFee += askValue * FundHedgeFeeData.Instance.SHFee1;
                                    sellSellFundFee += bidValue * FundHedgeFeeData.Instance.SHFee2;
                                }
                                buyBuyFundFee += askValue * (FundHedgeFeeData.Instance.SHFee3 + FundHedgeFeeData.Instance.SHFee7);
                                sellSellFundFee += bidValue * (FundHedgeFeeData.Instance.SHFee4 + FundHedgeFeeData.Instance.SHFee8);

                            }
                            else if(basketMember.ExchangeID == (char)EtfExchangeType.SZ)
                            {
                                // Mirror of the Shanghai branch: SZFee13 for a Shenzhen member in
                                // a Shanghai ETF, otherwise SZFee1/SZFee2, plus SZFee3+SZFee7 and
                                // SZFee4+SZFee8. Members on any other exchange add value but no
                                // fees.
                                if (folder.ExchangeID == (char)EtfExchangeType.SH)
                                {
                                    buyBuyFundFee += askValue * FundHedgeFeeData.Instance.SZFee13;
                                    sellSellFundFee += bidValue * FundHedgeFeeData.Instance.SZFee13;
                                }
                                else
                                {
                                    buyBuyFundFee += askValue * FundHedgeFeeData.Instance.SZFee1;
                                    sellSellFundFee += bidValue * FundHedgeFeeData.Instance.SZFee2;
                                }
                                buyBuyFundFee += askValue * (FundHedgeFeeData.Instance.SZFee3 + FundHedgeFeeData.Instance.SZFee7);
                                sellSellFundFee += bidValue * (FundHedgeFeeData.Instance.SZFee4 + FundHedgeFeeData.Instance.SZFee8);
                            }
                            ask1EtfValue += askValue;
                            bid1EtfValue += bidValue;
                        }
                    }

                    // With no cached quote for the ETF itself, the fund values and fund fees stay
                    // zero, and both profits then reflect only the basket side.
                    var target = PresenterHelper.FindCacheMarket(folder.ETFSecurityID, folder.ExchangeStr, true);
                    if (target != null)
                    {
                        // Example: a CreationRedemptionUnit of 1,000,000 at ask 1.500 and bid
                        // 1.499 gives calcBuyValue 1,500,000 and calcSellValue 1,499,000. The last
                        // price sets the base for the Fee11/Fee12 terms, while the Fee9/Fee10
                        // terms scale with the unit divided by 1000.
                        var calcBuyValue = folder.CreationRedemptionUnit * target.AskPrice1;
                        var calcSellValue = folder.CreationRedemptionUnit * target.BidPrice1;
                        var calcBuydMidValue = folder.CreationRedemptionUnit * target.LastPrice;
                        // The ETF's own exchange chooses the SH or SZ fee set. Fee5 is charged on
                        // the ask-side value and Fee6 on the bid-side value, and they feed the
                        // discount and premium fee totals in turn.
                        if (folder.ExchangeID == (char)EtfExchangeType.SH)
                        {
                            sellBuyFee += calcBuyValue * FundHedgeFeeData.Instance.SHFee5;
                            buySellFee += calcSellValue * FundHedgeFeeData.Instance.SHFee6;
                            buyFundFee = folder.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SHFee9 + calcBuydMidValue * FundHedgeFeeData.Instance.SHFee11;
                            sellFundFee = folder.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SHFee10 + calcBuydMidValue * FundHedgeFeeData.Instance.SHFee12;
                        }
                        else if (folder.ExchangeID == (char)EtfExchangeType.SZ)
                        {
                            sellBuyFee += calcBuyValue * FundHedgeFeeData.Instance.SZFee5;
                            buySellFee += calcSellValue * FundHedgeFeeData.Instance.SZFee6;
                            buyFundFee = folder.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SZFee9 + calcBuydMidValue * FundHedgeFeeData.Instance.SZFee11;
                            sellFundFee = folder.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SZFee10 + calcBuydMidValue * FundHedgeFeeData.Instance.SZFee12;
                        }
                        ask1FundValue = calcBuyValue;
                        bid1FundValue = calcSellValue;
                    }
                    folder.ZheJiaLiRun = (bid1EtfValue) + folder.EstimateCashComponent - ask1FundValue - (sellSellFundFee + sellBuyFee + sellFundFee);
                    folder.YiJiaLiRun = (bid1FundValue) - (ask1EtfValue + folder.EstimateCashComponent) - (buyBuyFundFee + buySellFee + buyFundFee);
                }

                // Tells the UI loop to rebind after a full pass, so the grid never refreshes
                // midway through a pass.
                this.isETFEstProfitUpdated = true;
                Thread.Sleep(15000); ;
            }
        }
    }
}

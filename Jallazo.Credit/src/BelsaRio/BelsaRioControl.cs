/*
 * Shows credit-account strategy records (BelsaRioRecordData) in a master-detail grid, beside
 * order, trade, position and fund pages and a chart panel, and turns toolbar, row-button and
 * checkbox actions into run, pause, terminate, delete, modify or create requests on the presenter.
 * Records live in GTTrdaeSrc, keyed by strategy ID. Presenter callbacks change that dictionary and
 * raise GTTrdeUpdate, and a background loop polls the flag once a second and marshals a grid
 * refresh onto the UI thread. Two more background loops poll hasTradeUpdated and
 * hasPositionUpdated to rebuild the order, trade and position pages. orderMapSrc keeps only the
 * strategy-related orders and drives trade filtering, per-round error text and the live-order
 * list. Load creates the presenter, so the data work has to wait for it, and logout or a credit
 * node change clears or reloads every cache.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.OrderMark;
using Jallazo.Common4;
using Jallazo.Credit.BelsaRio.settingForm;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Credit.BelsaRio
{
    public partial class BelsaRioControl : DevExpress.XtraEditors.XtraUserControl, IGCreditTTradeView<GTCreditTradePresenter>
    {
        private GridColumn[] basketTradeColumns;

        private BindingSource bsBasket;

        private AppMarketData sltMarketData = null;

        /// <summary>
        /// Master-view columns built by CondOrderMlgCtrl_OnInitGuiCalled from its field/caption
        /// table, in table order, with the IsSecected check column first.
        /// </summary>
        private GridColumn[] condOrderColumns;
       
        private bool continsMoreInverst;
        private bool continsMoreShareHolder;
        /// <summary>
        /// Assigned from outside the control. When it is null, DoClearGuiCache and
        /// DoClearDataSource skip closing their layout pages.
        /// </summary>
        public IAppLayoutManager LayoutManager;
        /// <summary>
        /// Dirty flag for the strategy grid. Each change to GTTrdaeSrc in this class sets it, and
        /// AnsyGTTrdeUpdate clears it after queuing a refresh. It is a plain bool shared between
        /// the UI thread, presenter callbacks and the refresh loop.
        /// </summary>
        private bool GTTrdeUpdate = false;
        /// <summary>
        /// One-shot request, used by the next queued refresh and then reset to 0, to recompute the
        /// select-all and invert checkboxes from the whole refreshed list.
        /// </summary>
        private int GTCKETradeUpdate = 0;
        /// <summary>
        /// Stop signal for the AnsyGTTrdeUpdate loop. The Disposed handler and DoClearDataSource
        /// set it, and AstyTradeThread resets it before it starts a new loop, so a cleared control
        /// can resume refreshing.
        /// </summary>
        private bool isDisposedThread = false; 
        /// <summary>
        /// Polling threads started in Load. They end when the control reports IsDisposed, not
        /// through isDisposedThread.
        /// </summary>
        private System.Threading.Thread uptTradeDataThd = null;
        private System.Threading.Thread uptPositionDataThd = null;
        /// <summary>
        /// The "操作" action column. GridView1_CustomRowCellEdit1 finds it by that caption and picks
        /// its button editor for each row.
        /// </summary>
        private GridColumn BelsaRioOrderCol;
        /// <summary>
        /// Template editor with four buttons tagged 0 to 3 (run, pause, terminate, modify). The
        /// five editors below are clones that differ only in which buttons are visible, and
        /// GridView1_CustomRowCellEdit1 assigns one of them per row according to cStatus.
        /// </summary>
        private RepositoryItemButtonEdit GTOrderBtnEdt;
        private RepositoryItemButtonEdit GTStopOrderBtnEdt;
        private RepositoryItemButtonEdit GTStopOrderNoModityBtnEdt;
        private RepositoryItemButtonEdit GTStopBtnEdt;
        private RepositoryItemButtonEdit GTEndBtnEdt;
        private RepositoryItemButtonEdit GTEndStatusBtnEdt;
        /// <summary>
        /// Set through InitMainGTControl. UpdateBelsaRioInitParm calls ChangeSelPageIndex on it, so
        /// it must be set before that method's queued work runs.
        /// </summary>
        private BelsaRioMainControl mcGTTrdae;
        /// <summary>
        /// Null means no refresh loop is running. AnsyGTTrdeUpdate sets it back to null on exit,
        /// which lets AstyTradeThread start a fresh loop the next time it is called, for example
        /// from VisibleChanged.
        /// </summary>
        private Thread gtThreadUpdate = null;

        /// <summary>
        /// Both views are created in InitGui, in the constructor. Load gives them the presenter
        /// later, because the presenter does not exist before then.
        /// </summary>
        private BelsaRioSummaryVw vw_gt_tradeSum = null;
        private GtHstyTradeVw vw_hsty_trade = null;
        /// <summary>
        /// Set by UpdateStkOrder, UpdateStkTrade and a credit node change. updateTradeData consumes
        /// it within about one second.
        /// </summary>
        private bool hasTradeUpdated;

        /// <summary>
        /// Set only by OnPositionUpdated and consumed by updatePositionData, which checks it every
        /// three seconds.
        /// </summary>
        private bool hasPositionUpdated;
        /// <summary>
        /// Reused tip window. lcTradeTip_Click creates a new one only when none exists or the last
        /// one was closed and disposed.
        /// </summary>
        private BelsaRioTipForm GTTipFrm;

        public GTCreditTradePresenter presenter { get; set; }

        private List<GridBand> gbBasketBands = new List<GridBand>();
        private List<BandedGridColumn> bgcBasketColumns = new List<BandedGridColumn>();

        /// <summary>
        /// Cached credit securities. UpdateLKSecurity replaces the whole list whenever it gets a
        /// non-empty one, and UserMarketLoad passes it to the basket file parser.
        /// </summary>
        private readonly List<AppCreditSecurityData> mLkSecuritySrc = new List<AppCreditSecurityData>();

        /// <summary>
        /// Strategy records keyed by szGridTradeID. A new record without an ID is keyed by its
        /// SeqId text until UpdateSTKTradeIfo removes it, and the grid is always rebuilt from this
        /// dictionary by GetBelsaRioSrcToList.
        /// </summary>
        private Dictionary<string, BelsaRioRecordData> GTTrdaeSrc = new Dictionary<string, BelsaRioRecordData>();

        protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();

        /// <summary>
        /// Strategy-related orders keyed by PrimaryKey. reLoadTradeData empties and refills it
        /// under its own lock on every pass, and isMyBTRTrade, both GetRundOrderErroMsg overloads,
        /// Btn_TradeAll_Click and the live-order timer read from it.
        /// </summary>
        private readonly Dictionary<string, AppCreditOrderData> orderMapSrc
            = new Dictionary<string, AppCreditOrderData>();

        private readonly Dictionary<string, AppCreditTradeData> tradeMapSrc
            = new Dictionary<string, AppCreditTradeData>();

        /// <summary>
        /// With the default "全部", GetBelsaRioSrcToList returns every record sorted by insert time.
        /// Any other value filters by SZBasketName.
        /// </summary>
        private string selectBaskNameForOrder = "全部";
 
        /// <summary>
        /// Distinct, non-empty basket names gathered by InitBelsaRioData and by new records in
        /// UpdateBelsaRio. Entries are added and never removed.
        /// </summary>
        private List<string> basketNameList = new List<string>();
        /// <summary>
        /// Stays true until the first refresh that has at least one record, which then opens the
        /// chart panel and points the chart at that record.
        /// </summary>
        private bool _is_first_load_gt = true;
        /// <summary>
        /// True limits the order page to the orders in orderMapSrc, and false shows every order.
        /// TradeDisplayCtrl_OnAllOrderAndTradeCheckClicked toggles it.
        /// </summary>
        private bool _is_showGtOrdersOnly = true;
        /// <summary>
        /// True limits the trade page to trades whose OrderSysID matches a cached strategy order,
        /// and false shows every trade.
        /// </summary>
        private bool _is_showBelsaRiosOnly = true;
        /// <summary>
        /// Default IsSecected value for records first seen through UpdateBelsaRio, so new rows
        /// follow the select-all state. DoChangeOrderCKEStatus keeps it current.
        /// </summary>
        private bool is_skOrd_AllSelected = true;

        /// <summary>
        /// Passed to S17Mchart.Init in Load. It receives every order and trade notification through
        /// Credit_OnRtnOrder and Credit_OnRtnTrade.
        /// </summary>
        public cS17Order cS17Order = new cS17Order();
        /// <summary>
        /// The first reLoadTradeData pass pushes the full filtered batch into cS17Order once. After
        /// that, only single notifications from UpdateStkOrder and UpdateStkTrade reach it.
        /// </summary>
        private bool is_firstShowH5Trade = true;
        private bool is_firstShowH5Order = true;

        /// <summary>
        /// Tells UpdGruiChdLivingOrderTimer_Tick to rebind the live-order list. It starts true and
        /// InitBelsaRioData sets it again.
        /// </summary>
        private bool isLivingOrderStatusUpdated = true;
        /// <summary>
        /// Builds the designer controls and configures tradeDisplayCtrl, but does not create the
        /// presenter. Until Load runs, methods that check for a presenter, such as
        /// InitBelsaRioData, reLoadTradeData and ReloadInstrumentData, return without doing
        /// anything. The account events hooked here are unhooked in the Disposed handler.
        /// </summary>
        public BelsaRioControl()
        {
            InitializeComponent();
            InitGui();
            this.Load += new EventHandler(BelsaRioControl_Load);
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;            
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            this.Disposed += BelsaRioControl_Disposed;
        }

        /// <summary>
        /// Hooked at the end of Load, so it cannot fire before the presenter exists. When a clear
        /// has stopped the refresh loop (gtThreadUpdate is null), it restarts the loop and reloads
        /// the strategy data. IsHandleCreated keeps it from running before the window exists.
        /// </summary>
        private void BelsaRioControl_VisibleChanged(object sender, EventArgs e)
        {
            if (this.IsHandleCreated)
            {
                if (gtThreadUpdate == null)
                {
                    AstyTradeThread();
                    InitBelsaRioData();
                }
               
            }
               
        }

        /// <summary>
        /// Stops the grid timer and asks the refresh loop to exit on its next one-second tick. The
        /// trade and position polling loops stop on their own once IsDisposed is true.
        /// </summary>
        private void BelsaRioControl_Disposed(object sender, EventArgs e)
        {
            multiLevelGridControl.StopTimer();
            isDisposedThread = true;
            InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
        }

        public void InitMainGTControl(BelsaRioMainControl gc)
        {
            mcGTTrdae = gc;
        }

        /// <summary>
        /// Order matters. The presenter must exist before the views and chart get it, and before
        /// InitBelsaRioData, which returns early without one. The grid's init event must be hooked
        /// before InitGui so the column setup runs.
        /// </summary>
        private void BelsaRioControl_Load(object sender, EventArgs e)
        {
            presenter = new GTCreditTradePresenter(this);
            presenter.LoadLkSecurity();
            vw_gt_tradeSum.presenter = presenter;
            vw_gt_tradeSum.StartCalc();
            vw_hsty_trade.presenter = presenter;
            var s17mchart = S17Mchart.Instance;
            vw_pn_gtHtml.Controls.Add(s17mchart);
            S17Mchart.Instance.Init(this.presenter, cS17Order);
            s17mchart.Dock = DockStyle.Fill;
            // Load passes its real sender and EventArgs. A direct call with null for both skips
            // the grid column setup, the timer start and the style hook, so the grid is configured
            // only when Load runs as the event handler.
            if (sender != null || e != null)
            {
                // The handler has to be attached before InitGui, because InitGui raises
                // OnInitGuiCalled, and that builds every column and row editor.
                multiLevelGridControl.OnInitGuiCalled += CondOrderMlgCtrl_OnInitGuiCalled;
                multiLevelGridControl.InitGui(typeof(BelsaRioRecordData));
                multiLevelGridControl.StartTimer();
                multiLevelGridControl.gridView1.RowCellStyle += GridView_RowCellStyle;
                multiLevelGridControl.gridView1.BestFitColumns();
            }
            tradeDisplayCtrl.StartUpdateGuiTimer();

            tradeDisplayCtrl.SetOrderByBelsaRioRund(true);
            // Fills GTTrdaeSrc and raises GTTrdeUpdate. AstyTradeThread then starts the loop that
            // pushes the records into the grid within a second.
            InitBelsaRioData();
            AstyTradeThread();
            this.VisibleChanged += BelsaRioControl_VisibleChanged;
            // Both loops call the presenter and tradeDisplayCtrl from a background thread.
            // IsBackground lets the process exit without waiting for them.
            uptTradeDataThd = new System.Threading.Thread(this.updateTradeData);
            uptTradeDataThd.IsBackground = true;
            uptTradeDataThd.Start();
            uptPositionDataThd = new System.Threading.Thread(this.updatePositionData);
            uptPositionDataThd.IsBackground = true;
            uptPositionDataThd.Start();
        }

        /// <summary>
        /// Runs in the constructor after InitializeComponent. It hides the plain order and fund
        /// pages, focuses the queue-order page, adds the summary and history views as custom pages,
        /// and styles and wires the toolbar buttons.
        /// </summary>
        private void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            tradeDisplayCtrl.EnablePositionActionColumn = false;
            tradeDisplayCtrl.EnableDataPage(TradeDataDisplayPageType.TradeOrder, false);
            tradeDisplayCtrl.EnableDataPage(TradeDataDisplayPageType.Fund, false);
            tradeDisplayCtrl.SetDataPageFocus(TradeDataDisplayPageType.TradeOrder_Queue);
            tradeDisplayCtrl.SetPositionActVsb(false);
            tradeDisplayCtrl.EnableTradeActionColumn = false;
            tradeDisplayCtrl.InitGui(AutoTradeType.NetTrade);
            tradeDisplayCtrl.SetPositionSltColVsb(false);
            tradeDisplayCtrl.UseAllOrderAndTradeCheck(true, "网格交易");
            tradeDisplayCtrl.OnAllOrderAndTradeCheckClicked += TradeDisplayCtrl_OnAllOrderAndTradeCheckClicked;
            tradeDisplayCtrl.livingOrderDisplayControl.EnableLivingOrderActionColumn = true;
            tradeDisplayCtrl.livingOrderDisplayControl.CancelOnlyInActionColumn = true;
            tradeDisplayCtrl.livingOrderDisplayControl.InitLivingOrderGrid();
            tradeDisplayCtrl.livingOrderDisplayControl.SetOneClickOperateVisibleV2(true);
            tradeDisplayCtrl.livingOrderDisplayControl.SetQueueOrderVisible(true);
            tradeDisplayCtrl.SetFilter(false);
            tradeDisplayCtrl.livingOrderDisplayControl.OnActionButtonClicked += LivingOrderDisplayControl_OnActionButtonClicked;
            tradeDisplayCtrl.livingOrderDisplayControl.OnQueueOrderClicked += LivingOrderDisplayControl_OnQueueOrderClicked;
            XtraGridHelper.InitAppGridViewGUI(tradeDisplayCtrl.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(tradeDisplayCtrl.gridViewTrade);
            XtraGridHelper.InitAppGridViewGUI(tradeDisplayCtrl.livingOrderDisplayControl.gridViewLivingOrder);
            XtraGridHelper.InitAppGridViewGUI(tradeDisplayCtrl.gridViewPosition);
            // Creates vw_gt_tradeSum, which must exist before InitUserDiy registers it as the
            // custom page.
            iniTradeSumVw();
            tradeDisplayCtrl.InitUserDiy("成交汇总", vw_gt_tradeSum);
            vw_hsty_trade = new GtHstyTradeVw();
            vw_hsty_trade.Init();
            vw_hsty_trade.Dock = DockStyle.Fill;
            tradeDisplayCtrl.AddUserDiy("历史统计", vw_hsty_trade);
            vw_pn_gtHtml.BackColor = AppConstantString.AppGridBackColor;
            this.btnRun.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.btnRun.ForeColor = Color.White;
            this.btnStop.Appearance.BackColor = Color.Red;
            this.btnStop.ForeColor = Color.White;
            this.btnEnd.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.btnEnd.ForeColor = Color.White;
            this.btnDelete.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btnDelete.ForeColor = Color.White;
            this.btnLoad.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnLoad.ForeColor = Color.White;
            this.btnBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnBasket.ForeColor = Color.White;
            this.btnStock.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnStock.ForeColor = Color.White;
            // The four action buttons share one handler. It tells them apart by their designer Tag
            // values "1" to "4".
            this.btnRun.MouseClick += BtnOrder_MouseClick;
            this.btnStop.MouseClick += BtnOrder_MouseClick;
            this.btnEnd.MouseClick += BtnOrder_MouseClick;
            this.btnDelete.MouseClick += BtnOrder_MouseClick;
            this.btnStock.MouseClick += BtnStock_MouseClick;
            this.btnBasket.MouseClick += BtnBasket_MouseClick;
            this.btnLoad.MouseClick += BtnLoad_MouseClick;
        }

        /// <summary>
        /// e indexes abool. An even index switches an "only" filter off, and an odd index switches
        /// it on. For example, e = 0 gives _is_showGtOrdersOnly = !true = false (show all orders),
        /// and e = 3 gives _is_showBelsaRiosOnly = !false = true (strategy trades only). Any other
        /// value changes neither switch but still reloads.
        /// </summary>
        private void TradeDisplayCtrl_OnAllOrderAndTradeCheckClicked(object sender, int e)
        {
            bool[] abool = { true, false, true, false };
            if (e == 0 || e == 1)
            {
                _is_showGtOrdersOnly = !abool[e];
            }
            else if (e == 2 || e == 3)
            {
                _is_showBelsaRiosOnly = !abool[e];
            }
            // Runs on the UI thread while updateTradeData may call the same method on its thread.
            // The orderMapSrc lock inside keeps the two passes from overlapping.
            reLoadTradeData();
        }

        private void LivingOrderDisplayControl_OnQueueOrderClicked(object sender, EventArgs e)
        {
            // The queue form is opened only if the live-order page is bound to a non-empty List of
            // credit orders. A null or other kind of data source counts as empty.
            List<AppCreditOrderData> toraOrders = tradeDisplayCtrl.livingOrderDisplayControl.bsLivingOrder.DataSource as List<AppCreditOrderData>;
            if (toraOrders == null || toraOrders.Count <= 0)
            {
                MessageBox.Show("没有未成交的有效委托");
                return;
            }
            // Opens the queue-order form indirectly, through a cross-DLL message tagged with the
            // credit queue type, and does not create the form here.
            CrossDllMessage item = new CrossDllMessage(CrossDllMessageType.ShowSelectQueueOrderForm);
            item.queueType = QueueOrderType.QueueCreditBelsaRio;
            CrossDllMessageHandler.Instance.SendMessage(item);
        }

        /// <summary>
        /// ContraryOrderTag opens the replace form on the trade as it is. CancleTradeTag asks for
        /// confirmation, then opens the same form on a new trade object with the direction flipped.
        /// Both paths first need the investor's credit asset, and stop with a message if it is
        /// missing.
        /// </summary>
        private void TradeDisplayCtrl_NtfyStockTradeActionClicked(object sender, StockTradeActionEventArgs e)
        {
            AppCreditTradeData tradeData = e.data as AppCreditTradeData;
            if (e.Tag == StockTradeActionEventArgs.ContraryOrderTag)
            {
                AppCreditTradingAccountData asset = presenter.LoadAssetBuyInverstorId(tradeData.InvestorID);
                if (asset == null)
                {
                    MessageBox.Show("未找到对应客户资金");
                    return;
                }
                string infoForTradeStr = new UtilityPresenter().GetSinfoForTrade_Credit(tradeData);
                XtraToraReplaceForm xFrm = new XtraToraReplaceForm(tradeData, asset, infoForTradeStr, (int)eOrderSource.两融_网格交易);
                xFrm.ShowDialog();
            }
            else if (e.Tag == StockTradeActionEventArgs.CancleTradeTag)
            {
                char tmpDirection = '\0';
                // A buy or ChengJiaoMaiRu trade becomes Sell. Every other direction becomes Buy.
                if (tradeData.Direction == (char)ApiCreditDirectionType.ChengJiaoMaiRu || tradeData.Direction == (char)ApiCreditDirectionType.Buy)
                {
                    tmpDirection = (char)ApiCreditDirectionType.Sell;
                }
                else
                {
                    tmpDirection = (char)ApiCreditDirectionType.Buy;
                }
                if (tmpDirection == '\0')
                {
                    MessageBox.Show("无效委托方向.");
                    return;
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("将对此成交申报反向委托：");
                sb.AppendLine("代码：" + tradeData.SecurityID);
                sb.AppendLine("方向：" + ((ApiCreditDirectionType)tmpDirection).GetEnumFieldDescription());
                sb.AppendLine("委托量：" + tradeData.Volume);
                sb.AppendLine("委托价：" + tradeData.Price);
                sb.AppendLine("确认继续后，可在弹出框界面中修改委托数量或委托价格。");
                if (MessageBox.Show(sb.ToString(), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    AppCreditTradingAccountData asset = presenter.LoadAssetBuyInverstorId(tradeData.InvestorID);
                    if (asset == null)
                    {
                        MessageBox.Show("未找到对应客户资金");
                        return;
                    }
                    // The flipped direction goes on a new object built from the trade, so
                    // tradeData itself keeps its direction. The info string below is still built
                    // from the unflipped tradeData.
                    AppCreditTradeData tmpToarTradeData = new AppCreditTradeData(tradeData);
                    tmpToarTradeData.Direction = tmpDirection;
                    string infoForTradeStr = new UtilityPresenter().GetSinfoForTrade_Credit(tradeData);
                    XtraToraReplaceForm xFrm = new XtraToraReplaceForm(tmpToarTradeData, asset, true, infoForTradeStr, (int)eOrderSource.两融_网格交易);
                    xFrm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Tag 0 cancels one order, asking first only if the Credit CancleConfim setting is on. Tag
        /// 1001 cancels a list of selected orders, asking first only if CancleAllConfim is on. Any
        /// other tag does nothing.
        /// </summary>
        private void LivingOrderDisplayControl_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            #region 撤单操作
            //撤单操作
            if ((int)e.Tag == 0)
            {
                var confimResult = DialogResult.Yes;
                if (PrivateSettingConfigManager.PrivateSetting.Credit.CancleConfim)
                {
                    confimResult = MessageBox.Show("确认撤单吗？", "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }
                if (confimResult == DialogResult.Yes)
                {
                    AppCreditOrderData toraOrder = e.Target as AppCreditOrderData;
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderCancel(toraOrder);
                }
            }
            else if ((int)e.Tag == 1001)
            {

                List<AppCreditOrderData> toraOrders = e.Target as List<AppCreditOrderData>;
                if (toraOrders.Count == 0)
                {
                    MessageBox.Show("没有选中委托");
                    return;
                }

                var confimResult = DialogResult.Yes;
                if (PrivateSettingConfigManager.PrivateSetting.Credit.CancleAllConfim)
                {
                    confimResult = MessageBox.Show(string.Format("确认撤销选中的[{0}]只委托吗？", toraOrders.Count), "撤单确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                }

                if (DialogResult.Yes == confimResult)
                {
                    // Sends the cancel requests one at a time with a 10 ms pause on the UI thread.
                    // Twenty orders therefore hold the UI for about 200 ms.
                    toraOrders.ForEach(x => { OrderInsertTemplatePresenter.Default.RequestCreditOrderCancel(x); Thread.Sleep(10); });
                }
            }
            #endregion
        }

        /// <summary>
        /// Called from InitGui before the view is given to tradeDisplayCtrl. The presenter is
        /// attached later, in Load, before StartCalc runs.
        /// </summary>
        private void iniTradeSumVw()
        {
            vw_gt_tradeSum = new BelsaRioSummaryVw();
            vw_gt_tradeSum.Init();
            vw_gt_tradeSum.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Polls every 3 s, so a burst of OnPositionUpdated calls leads to at most one
        /// LoadPositions per 3 s window. The page update is made from this background thread.
        /// </summary>
        private void updatePositionData()
        {
            while (true)
            {
                if (this.IsDisposed) break;
                if (hasPositionUpdated )
                {
                    hasPositionUpdated = false;
                    List<AppCreditPositionData> synPostions = presenter.LoadPositions();
                    tradeDisplayCtrl.UpdateDataSource(synPostions, TradeDataDisplayPageType.Position);
                }
                // The flag is cleared before the load. A position event that arrives during the
                // load therefore triggers another pass.
                System.Threading.Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// Same pattern at a 1 s interval. reLoadTradeData rebuilds orderMapSrc and both pages, so
        /// an order or trade notification shows within about one second.
        /// </summary>
        private void updateTradeData()
        {
            while (true)
            {
                if (this.IsDisposed) break;
                if (hasTradeUpdated)
                {
                    hasTradeUpdated = false;
                    reLoadTradeData();
                }
                System.Threading.Thread.Sleep(1000);    
            }
        }

        /// <summary>
        /// 自由篮子委托
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        public void Btn_Add_BasketClick(object obj, MouseEventArgs e)
        {
            // Sends the records from the basket dialog with the 生成 option only after
            // IsSKCreditInit confirms that trading is initialised. Nothing is added to GTTrdaeSrc
            // here; rows enter it through UpdateBelsaRio or InitBelsaRioData.
            BelsaRioBasketSetingForm gtSetingFrm = new BelsaRioBasketSetingForm(presenter);
            var rslt = gtSetingFrm.ShowDialog();
            if (rslt == DialogResult.OK)
            {
                List<BelsaRioRecordData> tmpSendData = gtSetingFrm.recordDataSrc;
                if (tmpSendData != null)
                {
                    if (this.presenter.IsSKCreditInit())
                    {
                        List<BelsaRioRecordData> tmpaa = new List<BelsaRioRecordData>();
                        tmpaa.AddRange(tmpSendData);
                        presenter.HandleGTOrder(tmpSendData, BelsaRioOption.生成);
                    }
                    else
                    {
                        MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        return;
                    }
                }
            }
        }
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Only credit-account node changes matter here. Other account types leave the control
            // untouched.
            if (e.AccountType != AppAssetType.Credit)
            {
                return;
            }

            // Runs on the UI thread. It reloads the strategies, clears the pages and the order
            // cache, reloads the trades at once, and sets hasTradeUpdated so the polling thread
            // reloads them once more within a second.
            System.Windows.Forms.MethodInvoker dataLoadAction = new System.Windows.Forms.MethodInvoker(() =>
            {
                InitBelsaRioData();
                tradeDisplayCtrl.ClearGui();
                lock (orderMapSrc) orderMapSrc.Clear();
                hasTradeUpdated = true;
                reLoadTradeData();
            });
            XtraGridHelper.UpdateGuiByInvoker(this, dataLoadAction);
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType != AppAssetType.Credit)
                return;
            // Invoke is synchronous, so the caches are cleared before the logout event handler
            // returns.
            if (this.InvokeRequired)
                this.Invoke(new EventHandler((a, b) => { DoClearGuiCache(); }));
            else
                DoClearGuiCache();
        }

        /// <summary>
        /// 关闭账户时要做的清除操作
        /// </summary>
        private void DoClearGuiCache()
        {
            // DisposeGuiDataSource clears the caches, stops the refresh loop and closes its own
            // layout page. This method then closes a second page under a different group and
            // caption.
            this.DisposeGuiDataSource();
            if (LayoutManager != null)
                LayoutManager.ClosePage("两融", "网格交易");
        }

        /// <summary>
        /// Does nothing while a loop is running. It resets isDisposedThread so a loop stopped by
        /// DoClearDataSource can resume, and sets GTTrdeUpdate so the first pass refreshes straight
        /// away.
        /// </summary>
        private void AstyTradeThread()
        {
            if (gtThreadUpdate == null)
            {
                isDisposedThread = false;
                gtThreadUpdate
                    = new System.Threading.Thread(new ThreadStart(AnsyGTTrdeUpdate));
                gtThreadUpdate.IsBackground = true;
                gtThreadUpdate.Start();
                GTTrdeUpdate = true;
            }
        }

        /// <summary>
        /// The check editor event has no row handle, so the focused row stands for the clicked row.
        /// Negative handles, such as group rows, are ignored. The new value is written to the
        /// record, and the header checkboxes are then recomputed.
        /// </summary>
        private void IsSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            int tmprowHd = this.multiLevelGridControl.gridView1.FocusedRowHandle;
            if (tmprowHd > -1)
            {
                BelsaRioRecordData tmpData
                    = this.multiLevelGridControl.gridView1.GetRow(tmprowHd)  as BelsaRioRecordData;
                if (tmpData != null)
                {
                    tmpData.IsSecected = (sender as CheckEdit).Checked;
                    DoChangeOrderCKEStatus();
                }
                    
            }

        }

        /// <summary>
        /// 更新策略选择状态
        /// </summary>
        private void DoChangeOrderCKEStatus(List<BelsaRioRecordData> dataLst = null)
        {
            ck_ALL.CheckedChanged -= ck_ALL_CheckedChanged;
            ck_NALL.CheckedChanged -= ck_NALL_CheckedChanged;

            if (dataLst == null)
            {
                // With no list passed in, the count covers the rows the view shows after
                // filtering, so a column filter changes the result. This is why
                // ColumnFilterChanged calls this method.
                int rowcount = this.multiLevelGridControl.gridView1.RowCount;
                if (rowcount <= 0)
                {
                    ck_ALL.CheckedChanged += ck_ALL_CheckedChanged;
                    ck_NALL.CheckedChanged += ck_NALL_CheckedChanged;
                    return;
                }

                int tmpAllCount = 0;
                int tmpSeledCount = 0;
                int tmpUnSeledCount = 0;
                for (int i = 0; i < rowcount; i++)
                {
                    BelsaRioRecordData tmpData
                     = this.multiLevelGridControl.gridView1.GetRow(i) as BelsaRioRecordData;
                    tmpAllCount++;
                    if (tmpData.IsSecected)
                    {
                        tmpSeledCount++;
                    }
                    else
                    {
                        tmpUnSeledCount++;
                    }
                }
                // The three checks run in order, not as else-if. Example: 3 rows with 1 selected
                // gives a mixed state, so ck_ALL is checked and grey and all-selected is false.
                // For an empty list, all three counts are 0, so the last two checks both match and
                // the result is unchecked, gold, all-selected false.
                if (tmpSeledCount > 0 && tmpUnSeledCount > 0)
                {
                    ck_ALL.Checked = true;
                    ck_ALL.Properties.Appearance.ForeColor = Color.Gray;
                    is_skOrd_AllSelected = false;
                }
                if (tmpSeledCount == tmpAllCount)
                {
                    ck_ALL.Checked = true;
                    ck_NALL.Checked = false;
                    ck_ALL.Properties.Appearance.ForeColor = Color.Gold;
                    is_skOrd_AllSelected = true;
                       
                }
                if (tmpUnSeledCount == tmpAllCount)
                {
                    ck_ALL.Checked = false;
                    ck_ALL.Properties.Appearance.ForeColor = Color.Gold;
                    is_skOrd_AllSelected = false;
                }
            }
            else
            {
                // This branch counts the list it is given, which in AnsyGTTrdeUpdate is the
                // basket-filtered list from GetBelsaRioSrcToList and not the grid's filtered view.
                int tmpAllCount = 0;
                int tmpSeledCount = 0;
                int tmpUnSeledCount = 0;

                for (int i = 0; i < dataLst.Count; i++)
                {
                    BelsaRioRecordData tmpordData = dataLst[i];
                    tmpAllCount++;
                    if (tmpordData.IsSecected)
                    {
                        tmpSeledCount++;
                    }
                    else
                    {
                        tmpUnSeledCount++;
                    }
                }
                if (tmpSeledCount > 0 && tmpUnSeledCount > 0)
                {
                    ck_ALL.Checked = true;
                    ck_ALL.Properties.Appearance.ForeColor = Color.Gray;
                    is_skOrd_AllSelected = false;
                }
                if (tmpSeledCount == tmpAllCount)
                {
                    ck_ALL.Checked = true;
                    ck_NALL.Checked = false;
                    ck_ALL.Properties.Appearance.ForeColor = Color.Gold;
                    is_skOrd_AllSelected = true;
                }
                if (tmpUnSeledCount == tmpAllCount)
                {
                    ck_ALL.Checked = false;
                    ck_ALL.Properties.Appearance.ForeColor = Color.Gold;
                    is_skOrd_AllSelected = false;
                }
            }
            ck_ALL.CheckedChanged += ck_ALL_CheckedChanged;
            ck_NALL.CheckedChanged += ck_NALL_CheckedChanged;
        }

        private void GridViewBasket_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }
        /// <summary>
        /// Any click on the grid control sends the selected record to the chart. sCustomPara joins
        /// the price bounds as max then min: dPriceMax 10.5 and dPriceMin 9.5 give "10.5|9.5".
        /// </summary>
        private void GridBasket_MouseClick(object sender, MouseEventArgs e)
        {
            var recVal = XtraGridHelper.GetSelectedBelsaRioData<BelsaRioRecordData>
                (this.multiLevelGridControl.gridView1,this.multiLevelGridControl.bsData);
            if (recVal != null)
            {
                MarketDll_StS16Para pr2;
                pr2 = new MarketDll_StS16Para();
                pr2.sCombOrderID = recVal.szGridTradeID;
                pr2.sInstrumentID = recVal.SysCode;
                pr2.sInstrumentName = recVal.szSecurityName;
                pr2.sCustomPara = recVal.dPriceMax + "|" + recVal.dPriceMin;
                S17Mchart.Instance.S17SetPara(pr2);
            }

        }

        /// <summary>
        /// Packs the chart parameters the same way as GridBasket_MouseClick. UpdateBelsaRio calls
        /// it for a strategy ID that is not yet in GTTrdaeSrc, before the record is stored.
        /// </summary>
        private void ExpentCreateUserPara(BelsaRioRecordData recordData)
        {
            MarketDll_StS16Para pr2;
            pr2 = new MarketDll_StS16Para();
            pr2.sCombOrderID = recordData.szGridTradeID;
            pr2.sInstrumentID = recordData.SysCode;
            pr2.sInstrumentName = recordData.szSecurityName;
            pr2.sCustomPara = recordData.dPriceMax + "|" + recordData.dPriceMin;
            S17Mchart.Instance.S17SetPara(pr2);
        }
        private void GridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Matched by caption, not by field name. Renaming the "运行状态" caption in the column
            // table would turn the colouring off.
            if (e.Column.Caption == "运行状态")
            {
                var tmp_RrColor
                     = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as BelsaRioRecordData;
                if (tmp_RrColor == null) return;

                // Status 'E' is grey, 'R' green, 'S' and 'F' red. Every other status keeps the
                // default cell colour.
                switch (tmp_RrColor.cStatus)
                {
                    case 'G':
                    case 'H':
                    case 'I':
                        break;
                    case 'E':
                        e.Appearance.ForeColor = Color.Gray;
                        break;
                    case 'R':
                        e.Appearance.ForeColor = Color.Green;
                        break;
                    case 'S':
                        e.Appearance.ForeColor = Color.Red;
                        break;
                    case 'F':
                        e.Appearance.ForeColor = Color.Red;
                        break;
                    default:
                        break;
                }
            }
        }

        private void BtnCreate_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Acts on the focused row alone, whatever the check boxes say and whatever its status.
        /// BtnOrder_MouseClick's delete, by contrast, takes checked rows and filters them by
        /// status.
        /// </summary>
        private void BtnDelete_MouseClick(object sender, MouseEventArgs e)
        {
            var tmpData = multiLevelGridControl.GetFocusedGridRow() as BelsaRioRecordData;
           
            if (tmpData != null)
            {
                presenter.HandleGTOrder(tmpData, BelsaRioOption.删除);
            }
            else
            {
                MessageBox.Show("请选择一条网格交易策略后删除", "删除提示", MessageBoxButtons.OK);
                return;
            }

            
        }

        private void UpdateContentBySescurity(AppInstrumentData marketData)
        {

        }

        /// <summary>
        /// Does nothing until Load has created the presenter.
        /// </summary>
        public void ReloadInstrumentData()
        {
            if (this.presenter == null) return;
            this.presenter.LoadLkSecurity();
        }
        public void UpdateLKSecurity(List<AppCreditSecurityData> data)
        {
            // A null or empty list leaves the cached securities unchanged, so an empty reply does
            // not wipe names already loaded.
            if (data == null)
            {
                return;
            }
            if (data.Count <= 0)
            {
                return;
            }
            mLkSecuritySrc.Clear();
            mLkSecuritySrc.AddRange(data);
            AssignBelsaRioSecurityName();
        }

        /// <summary>
        /// Fills in names for records whose szSecurityName still equals the code. The lookup key is
        /// the security ID, a dot, and the enum description of cExchangeID. Records that are not
        /// found keep the code as their name.
        /// </summary>
        private void AssignBelsaRioSecurityName()
        {
            lock (GTTrdaeSrc)
            {
                foreach (BelsaRioRecordData data in GTTrdaeSrc.Values)
                {
                    if (data.szSecurityName == data.szSecurityID)
                    {
                        var security = PresenterHelper.FindCreditSecurity(data.szSecurityID + "." + ((TTORATstpExchangeIDType)data.cExchangeID).GetEnumFieldDescription());
                        if (security != null)
                        {
                            data.szSecurityName = security.SecurityName;
                        }
                    }
                }
            }
            // Set outside the lock so the loop refreshes the grid and the new names appear.
            GTTrdeUpdate = true;
        }

        private void UpdateUpperAndLowerPriceTip()
        {

        }

        /// <summary>
        /// Full reload from the presenter. Clearing GTTrdaeSrc drops the selections and messages
        /// held on the old record objects. When two records share an ID, the later one wins, and an
        /// empty RunMsg defaults to "正常". Setting the three flags asks for a grid refresh, a
        /// checkbox resync and a live-order rebind.
        /// </summary>
        public void InitBelsaRioData()
        {
            if (this.presenter == null) return;
            GTTrdaeSrc.Clear();
            lock (orderMapSrc) orderMapSrc.Clear();
            List<BelsaRioRecordData> tmpSrc = presenter.GetBelsaRioData();
            if (tmpSrc != null)
            {
                tmpSrc.ForEach(x =>
                {
                    x.SetPriceTick(SetBelsaRioRecordDataPriceTick(x));
                    GTTrdaeSrc[x.szGridTradeID] = x;
                    if (string.IsNullOrEmpty(GTTrdaeSrc[x.szGridTradeID].RunMsg))
                    {
                        GTTrdaeSrc[x.szGridTradeID].RunMsg = "正常";
                    }
                    if (!basketNameList.Contains(x.SZBasketName) &&!string.IsNullOrEmpty(x.SZBasketName) )
                    {
                        basketNameList.Add(x.SZBasketName);
                    }
                });
            }
            GTCKETradeUpdate = 1;
            GTTrdeUpdate = true;
            isLivingOrderStatusUpdated = true;
        }

        /// <summary>
        /// Rebuilds the order and trade pages. orderMapSrc is refilled with grid-related orders
        /// only: S17Mchart, BelsaRioOrder and NetTradeInverstAccount function types. The "GT only"
        /// switches then choose between those orders and all orders. Trades are filtered by
        /// matching OrderSysID against orderMapSrc, so the order step must run first.
        /// </summary>
        private void reLoadTradeData()
        {
            if (this.presenter == null) return;
            lock (orderMapSrc)
            {
                orderMapSrc.Clear();

                // ToArray takes a snapshot, so the loop and the "show all" branch below work on
                // one consistent set of orders.
                AppCreditOrderData[] orders = presenter.LoadOrders().ToArray();
                int orderLength = orders.Length;
                for (int i = 0; i < orderLength; i++)
                {
                    AppCreditOrderData pOrder = orders[i];
                    AppOrderFuncType tempOrdType = pOrder.GetOrderFuncType();
                    if (AppOrderFuncType.S17MchartOrder == tempOrdType 
                        || AppOrderFuncType.BelsaRioOrder == tempOrdType 
                        || AppOrderFuncType.NetTradeInverstAccount == tempOrdType)
                    {
                        orderMapSrc[pOrder.PrimaryKey] = pOrder;
                    }
                }
                List<AppCreditOrderData> tmpAllOrders = new List<AppCreditOrderData>();
                // True shows only the orders just collected into orderMapSrc. False shows every
                // order from the snapshot.
                if (_is_showGtOrdersOnly == true)
                {
                    tmpAllOrders.AddRange(orderMapSrc.Values);
                }
                else
                {
                    tmpAllOrders.AddRange(orders);
                }
                if (is_firstShowH5Order)
                {
                    UpdateH5Orders(tmpAllOrders);
                    is_firstShowH5Order = false;
                }
                this.tradeDisplayCtrl.UpdateDataSource(tmpAllOrders, TradeDataDisplayPageType.TradeOrder_Queue);
                List<AppCreditTradeData> tradetmp = new List<AppCreditTradeData>();
                AppCreditTradeData[] tradeDataItems = presenter.LoadTrades().ToArray();
                if (_is_showBelsaRiosOnly == false)
                {
                    tradetmp.AddRange(tradeDataItems);
                }
                else
                {
                    orderLength = tradeDataItems.Length;
                    for (int i = 0; i < orderLength; i++)
                    {
                        AppCreditTradeData pTrade = tradeDataItems[i];
                        // isMyBTRTrade looks in orderMapSrc, which this same pass has just
                        // refilled, so filtering trades has to come after the order step.
                        if (isMyBTRTrade(pTrade))
                        {
                            tradetmp.Add(pTrade);
                        }
                    }
                }

                if (is_firstShowH5Trade)
                {
                    UpdateH5Trades(tradetmp);
                    is_firstShowH5Trade = false;
                }
                this.tradeDisplayCtrl.UpdateDataSource(tradetmp, TradeDataDisplayPageType.TradeOrder_Transaction);
            }
        }

        /// <summary>
        /// ToArray copies the list first, so the loop does not break if the caller's list changes
        /// while the chart object is being fed.
        /// </summary>
        public void UpdateH5Orders(List<AppCreditOrderData> data)
        {
            foreach (var item in data.ToArray())
            {
                cS17Order.Credit_OnRtnOrder(item, "");
            }
        }

        public void UpdateH5Trades(List<AppCreditTradeData> data)
        {
            foreach (var item in data.ToArray())
            {
                cS17Order.Credit_OnRtnTrade(item, "");
            }
        }


        /// <summary>
        /// For SKOperationType.New the key is the sequence number as text, the key that
        /// UpdateBelsaRio uses for a new record without an ID. On success that temporary entry is
        /// removed. On failure it becomes status 'F' with the message, so it counts as failed.
        /// Example: seqId 17 fails, so GTTrdaeSrc["17"].cStatus becomes 'F'. For other operations
        /// only ErroMsg is set on the key, and unknown keys are ignored.
        /// </summary>
        public void UpdateSTKTradeIfo(int seqId,string key, bool isSucced, SKOperationType operationType, string msg)
        {
            if (operationType == SKOperationType.New)
            {
                if (!GTTrdaeSrc.ContainsKey(seqId.ToString())) return;
                string tmpSqid = seqId.ToString();
                if (isSucced)
                    GTTrdaeSrc.Remove(tmpSqid);
                else
                {
                    GTTrdaeSrc[tmpSqid].cStatus = 'F';
                    GTTrdaeSrc[tmpSqid].ErroMsg = msg;
                }
            }
            else
            {
                if (!isSucced)
                {
                    if (!GTTrdaeSrc.ContainsKey(key)) return;
                    GTTrdaeSrc[key].ErroMsg = msg;
                }
                else
                {
                    if (!GTTrdaeSrc.ContainsKey(key)) return;
                    GTTrdaeSrc[key].ErroMsg = msg;
                }
            }

            GTTrdeUpdate = true;
        }

        /// <summary>
        /// An unknown strategy ID leaves the records unchanged, but the grid is still flagged for
        /// refresh.
        /// </summary>
        public void UpdateEroMsg(SKErroMsgData data)
        {
            if (GTTrdaeSrc.ContainsKey(data.StrategyId))
            {
                GTTrdaeSrc[data.StrategyId].ErroMsg = data.msg;
            }

            this.GTTrdeUpdate = true;
        }

        /// <summary>
        /// Update replaces the stored object with the incoming one. Selection and messages are
        /// carried over from the old entry when the ID is known, and RunMsg is then recomputed from
        /// the order cache for the current round. Delete removes a known ID. New stores the record
        /// and records its basket name.
        /// </summary>
        public void UpdateBelsaRio(BelsaRioRecordData data, SKOperationType type)
        {
            switch (type)
            {
                case SKOperationType.Update:
                    data.SetPriceTick(SetBelsaRioRecordDataPriceTick(data));
                    if (GTTrdaeSrc.ContainsKey(data.szGridTradeID))
                    {
                        data.IsSecected = GTTrdaeSrc[data.szGridTradeID].IsSecected;
                        data.RunMsg = GTTrdaeSrc[data.szGridTradeID].RunMsg;
                        data.ErroMsg = GTTrdaeSrc[data.szGridTradeID].ErroMsg;
                    }
                    else
                    {
                        //添加实例前先添加策略实例
                        ExpentCreateUserPara(data);
                        multiLevelGridControl.gridControl1.FocusedView = null;
                        // A strategy seen for the first time takes the current select-all state,
                        // so it is checked if every other row is.
                        data.IsSecected = is_skOrd_AllSelected;
                    }

                    // The round's failed buy or sell orders in orderMapSrc set the status text.
                    // With none, it reads "正常".
                    data.RunMsg = GetRundOrderErroMsg(data.szGridTradeID, data.iRound.ToString());
                    GTTrdaeSrc[data.szGridTradeID] = data;
                    break;
                case SKOperationType.Delete:
                    if (GTTrdaeSrc.ContainsKey(data.szGridTradeID))
                    {
                        GTTrdaeSrc.Remove(data.szGridTradeID);
                        GTTrdeUpdate = true;
                    }
                    break;
                case SKOperationType.New:
                    data.IsSecected = is_skOrd_AllSelected;
                    // Without a szGridTradeID the sequence number becomes the key.
                    // UpdateSTKTradeIfo and the delete cleanup in BtnOrder_MouseClick apply the
                    // same rule to find the entry.
                    string tmpTs = string.IsNullOrEmpty(data.szGridTradeID)
                        ? data.SeqId.ToString()
                        : data.szGridTradeID;
                    GTTrdaeSrc[tmpTs] = data;
                    if (!basketNameList.Contains(data.SZBasketName) && !string.IsNullOrEmpty(data.SZBasketName))
                    {
                        basketNameList.Add(data.SZBasketName);
                    }
                    break;
            }
            GTTrdeUpdate = true;
        }

        /// <summary>
        /// Looks up the security by code and exchange description. When it is not found, the tick
        /// is 0.
        /// </summary>
        private double SetBelsaRioRecordDataPriceTick(BelsaRioRecordData data)
        {
            var tmpSecurityData
                = PresenterHelper.FindSecurity(data.szSecurityID + "." + ((TTORATstpExchangeIDType)data.cExchangeID).GetEnumFieldDescription());

            if (tmpSecurityData != null)
            {
                return (double)tmpSecurityData.PriceTick;
            }
            return 0;
        }

        /// <summary>
        /// Leaves orderMapSrc alone. It forwards the order to the chart at once and only flags the
        /// polling thread, which rebuilds the order page within about a second.
        /// </summary>
        public void UpdateStkOrder(AppCreditOrderData order)
        {
            hasTradeUpdated = true;
            cS17Order.Credit_OnRtnOrder(order, "");
        }

        /// <summary>
        /// Looks in orderMapSrc for other orders (different PrmKey) in the same BinfoOrderId and
        /// round. checkDir true keeps the opposite direction and false keeps the same one. It
        /// returns the first errored match as its direction text plus "失败[status]", or null when
        /// none failed.
        /// </summary>
        public string GetRundOrderErroMsg(AppCreditOrderData order, bool checkDir)
        {
            
            var tmpId = order.BinfoOrderId;
            var ctxId = order.BinfoOrderRund;

            List<AppCreditOrderData> tmpToraOrders = null;
            if (checkDir)
            {
                tmpToraOrders = orderMapSrc.Values.ToList().FindAll(x => { return  (x.BinfoOrderId == tmpId 
                    &&  x.BinfoOrderRund == ctxId && x.PrmKey != order.PrmKey 
                    &&  x.Direction != order.Direction); });
            }
            else
            {
                tmpToraOrders = orderMapSrc.Values.ToList().FindAll(x => { return (x.BinfoOrderId == tmpId 
                    && x.BinfoOrderRund == ctxId && x.PrmKey != order.PrmKey 
                    && x.Direction == order.Direction); });
            }
            if (tmpToraOrders != null)
            {
                var tmpErrOrder = tmpToraOrders.Find(x => x.IsErrorOccured);
                if (tmpErrOrder != null)
                {
                    return (tmpErrOrder.DirectionStr + "失败[" + tmpErrOrder.StatusMsg + "]");
                }
            }
            return null;
        }

        /// <summary>
        /// 获取同一篮子不同方向委托状态信息
        /// </summary>
        /// <param name="BinfoOrderId"></param>
        /// <param name="RundId"></param>
        /// <returns></returns>
        public string GetRundOrderErroMsg(string BinfoOrderId, string RundId)
        {
             var tmp_tmpOrdMsg = "正常";   

             AppCreditOrderData BtoraMsgData
                = orderMapSrc.Values.ToList().Find(x =>
                {
                    return x.BinfoOrderId == BinfoOrderId && x.BinfoOrderRund == RundId 
                    && x.Direction == (char)ApiCreditDirectionType.Buy && x.IsErrorOccured;
                });

             AppCreditOrderData StoraMsgData
                = orderMapSrc.Values.ToList().Find(x =>
                {
                    return x.BinfoOrderId == BinfoOrderId && x.BinfoOrderRund == RundId 
                    && x.Direction == (char)ApiCreditDirectionType.Sell && x.IsErrorOccured;
                });


            string Btmpmsg = "";
            if (BtoraMsgData != null)
            {
                Btmpmsg = "," + BtoraMsgData.DirectionStr + "失败[" + BtoraMsgData.StatusMsg + "]";
            }
            string Stmpmsg = "";
            if (StoraMsgData != null)
            {
                Stmpmsg = "," + StoraMsgData.DirectionStr + "失败[" + StoraMsgData.StatusMsg + "]";
            }

            return tmp_tmpOrdMsg + Btmpmsg + Stmpmsg;
        }

        /// <summary>
        /// Forwards the trade to the chart at once. The trade page itself follows within about a
        /// second through hasTradeUpdated.
        /// </summary>
        public void UpdateStkTrade(AppCreditTradeData trade)
        {
            hasTradeUpdated = true;
            cS17Order.Credit_OnRtnTrade(trade, "");
        }

        public void UpdateBelsaRioInitParm(BelsaRioParm parmJason)
        {
            // BeginInvoke lets any thread call this. It returns before the dialog opens, so
            // callers get no result.
            base.BeginInvoke(new EventHandler((o, s) =>
            {
                if (parmJason == null) { MessageBox.Show("参数有误"); return; }
                // A code with no "." or more than one gives a null key, and the method then stops
                // without a message.
                var tmpPmkey = GetSecurityPrmKey(parmJason.sSyscode) ;
                if (string.IsNullOrEmpty(tmpPmkey))return;
                AppCreditSecurityData tmpdata= PresenterHelper.FindCreditSecurity(tmpPmkey);
                if (tmpdata != null)
                {

                    this.mcGTTrdae.ChangeSelPageIndex(1);
                    BelsaRioParmData strPmData = new BelsaRioParmData(parmJason);
                    // When cPriceType is 'b', the ranges count price ticks and are turned into
                    // prices. Example: dUpperRange 5 with PriceTick 0.01 becomes 0.05.
                    if (strPmData.cPriceType == 'b')
                    {
                        strPmData.dUpperRange = strPmData.dUpperRange * (double)tmpdata.PriceTick;
                        strPmData.dLowerRange = strPmData.dLowerRange * (double)tmpdata.PriceTick;
                    }
                    strPmData.BelsaRioType = BelsaRioType.普通网格交易;

                    BelsaRioSetingForm gtFrm = new BelsaRioSetingForm(strPmData, (double)tmpdata.PriceTick, tmpdata.PreClosePrice, true);
                    gtFrm.InitBelsaRioType(BelsaRioType.普通网格交易);
                    if (gtFrm.ShowDialog() == DialogResult.OK)
                    {
                        BelsaRioParmData tmpParm = gtFrm.newdata;
                        if (tmpParm != null)
                        {
                            // The new record takes its exchange and code from the found security.
                            // The edited parameters then go through CreateAllBelsaRioRecordData
                            // before the record is sent as 生成.
                            BelsaRioRecordData tmpNewGtRecord = new BelsaRioRecordData(){ cExchangeID = tmpdata.ExchangeID, szSecurityID = tmpdata.SecurityID, cVIPType = 'S' }
                          .CreateAllBelsaRioRecordData(tmpParm);
                            tmpNewGtRecord.cCreditType = 'a';//默认老版
                            presenter.HandleGTOrder(tmpNewGtRecord, BelsaRioOption.生成);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("未找到对应股票");
                    return;
                }
            }));
        }

        /// <summary>
        /// Turns a suffixed code into the "code.exchange" key used for security lookups.
        /// "000001.SZ" becomes "000001.SZSE". An unlisted suffix gives an empty exchange part
        /// ("X.NY" becomes "X."). Any count of parts other than two gives null, and a null argument
        /// throws on Split.
        /// </summary>
        public string GetSecurityPrmKey(string sSyscode)
        {
            var tmpCode = sSyscode.Split('.');
            if (tmpCode.Length != 2) return null;
            var tmpPmk = "";
            switch (tmpCode[1])
            {
                case "SH":
                    tmpPmk = "SSE";
                    break;
                case "SZ":
                    tmpPmk = "SZSE";
                    break;
                case "BJ":
                    tmpPmk = "BSE";
                    break;
                case "HK":
                    tmpPmk = "HK";
                    break;
            }
            return tmpCode[0] + "." + tmpPmk;
        }

        public void ShowMsg(string msg)
        {
        }

        /// <summary>
        /// A trade is treated as strategy-related when any cached order has the same OrderSysID. It
        /// copies orderMapSrc's values into a new list on every call.
        /// </summary>
        private bool isMyBTRTrade(AppCreditTradeData data)
        {
            if (orderMapSrc.Values.ToList().Find(x => x.OrderSysID == data.OrderSysID) != null)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 统计发送失败，暂停，运行数据
        /// </summary>
        private void UpdateComborderStatus()
        {
            BelsaRioRecordData[] tmpOrders = GTTrdaeSrc.Values.ToArray();             
            int tmpPause = 0, tmpRunning = 0, tmpStop = 0, tmpCount=0,tmpFail=0,tmpTotal=0;
            for (int i = 0; i < tmpOrders.Length; i++)
            {
                var order = tmpOrders[i];
                if (order.cStatus == 'I' || order.cStatus == 'P')
                {
                    tmpCount++;
                }
                else if (order.cStatus == 'R' || order.cStatus == 'T')
                {
                    tmpRunning++;
                }
                else if (order.cStatus == 'E')
                {
                    tmpStop++;
                }
                else if (order.cStatus == 'F')
                {
                    tmpFail++;
                }
                else if (order.cStatus == 'S')
                {
                    tmpPause++;
                }
            }
            tmpTotal = tmpOrders.Length ;
            // The color tags work because the designer sets lblStatus.AllowHtmlString.
            string tmpTxt = string.Format("       未执行:{0} | <color=green>运行:{1}</color> | <color=red>失败:{2}</color> |<color=gray>终止:{3}</color> |<color=red>暂停:{4}</color> 合计:{5}", tmpCount, tmpRunning, tmpFail, tmpStop, tmpPause, tmpTotal);
            lblStatus.Text = tmpTxt;
        }

        /// <summary>
        /// Checks the flag once a second and queues the refresh on the UI thread with BeginInvoke.
        /// The flag is cleared right after the refresh is queued, not after it runs. When
        /// isDisposedThread is set, the loop nulls gtThreadUpdate and exits, which lets
        /// AstyTradeThread start a new one.
        /// </summary>
        private void AnsyGTTrdeUpdate()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    gtThreadUpdate = null;
                    return;
                }
                if (GTTrdeUpdate)
                {
                    base.BeginInvoke(new EventHandler((s, b) =>
                    {
                        var tmplstDta = GetBelsaRioSrcToList();
                        // Runs only on the first refresh that has records. The first entry is the
                        // earliest inserted one when the "全部" view is active.
                        if (tmplstDta.Count > 0 && _is_first_load_gt)
                        {
                            //自动加载图形信息界面
                            var tmpFirstGT = tmplstDta[0];
                            MarketDll_StS16Para pr2;
                            pr2 = new MarketDll_StS16Para();
                            pr2.sCombOrderID = tmpFirstGT.szGridTradeID;
                            pr2.sInstrumentID = tmpFirstGT.SysCode;
                            pr2.sInstrumentName = tmpFirstGT.szSecurityName;
                            pr2.sCustomPara = tmpFirstGT.dPriceMax + "|" + tmpFirstGT.dPriceMin;

                            // The designer hides the chart panel (Never), so this automatic load
                            // also shows it once and sets the toggle label to its open state.
                            if (lci_gtHtml.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                            {
                                lci_gtHtml.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                lb_htmlVsb.Text = ">>";
                            }

                            S17Mchart.Instance.S17SetPara(pr2);
                            _is_first_load_gt = false;
                        }
                        multiLevelGridControl.UpdateDataSource(tmplstDta, -1, -1);
                        UpdateComborderStatus();
                        // GTCKETradeUpdate is set to 1 only by InitBelsaRioData. The select-all and
                        // invert checkboxes are therefore resynchronised from the full list only
                        // after a full reload, not on every incremental update.
                        if (GTCKETradeUpdate == 1)
                        {
                            DoChangeOrderCKEStatus(tmplstDta);
                            GTCKETradeUpdate = 0;
                        }
                    }));
                    GTTrdeUpdate = false;
                }
                System.Threading.Thread.Sleep(1000);
            }
        }

        private List<BelsaRioRecordData> GetBelsaRioSrcToList()
        {
            //如果选择了全部篮子，则所有总数据展示，否则，则展示部分数据
            if (selectBaskNameForOrder.Equals("全部"))
            {
                // The "全部" view is sorted by insert time. The filtered branch below keeps
                // dictionary order and does not sort.
                return GTTrdaeSrc.Values.OrderBy(x => x.BelsaRioInsertTime).ToList();
            }
            else
            {
                List<BelsaRioRecordData> tmpLst = new List<BelsaRioRecordData>();
                var tmpValues = GTTrdaeSrc.Values.ToArray();
                for (int i = 0; i < tmpValues.Length; i++)
                {
                    if (tmpValues[i].SZBasketName == selectBaskNameForOrder)
                    {
                        tmpLst.Add(tmpValues[i]);
                    }

                }
                return tmpLst;
            }


        }
        private void ckALL_CheckedChanged(object sender, System.EventArgs e)
        {
        }
        private void ckDefint_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 刷新界面数据
        /// </summary>
        private void UpdateBSData()
        {
            this.multiLevelGridControl.UpdateDataSourceImmediately
 (GetBelsaRioSrcToList(), -1, -1);
        }

        /// <summary>
        /// Same flow as BelsaRioSlt, but the dialog opens for the 自由篮子交易 type. The records are sent
        /// as 生成 only when IsSKCreditInit is true.
        /// </summary>
        private void BtnBasket_MouseClick(object sender, MouseEventArgs e)
        {
            if (mLkSecuritySrc == null)
            {
                ShowMsg("加载股票数据有误");
                return;
            }

            GtSettingFormV2 gtSetingFormV2 = new GtSettingFormV2(BelsaRioType.自由篮子交易);
            var rslt = gtSetingFormV2.ShowDialog();
            if (rslt == DialogResult.OK)
            {
                List<BelsaRioRecordData> _list_data = gtSetingFormV2.recordDataSrc;
                if (_list_data != null)
                {

                    if (this.presenter.IsSKCreditInit()){
                        List<BelsaRioRecordData> tmpaa = new List<BelsaRioRecordData>();
                        tmpaa.AddRange(_list_data);
                        presenter.HandleGTOrder(_list_data, BelsaRioOption.生成);
                    }
                    else{
                        MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        return;
                    }
                }
            }
        }

        private void BtnStock_MouseClick(object sender, MouseEventArgs e)
        {
            BelsaRioSlt(false);
        }

        [Obsolete]
        private void BtnModity_MouseClick(object sender, MouseEventArgs e)
        {

            // HandleOrder(修改) returns only checked rows with status 'I'. One row is edited through
            // its first ParmData entry, and several rows go to the batch form built with the
            // presenter.
            List<BelsaRioRecordData> tmp_PostRecords = HandleOrder(BelsaRioOption.修改);
            if (tmp_PostRecords == null || tmp_PostRecords.Count <= 0)
            {
                MessageBox.Show("未选择网格交易对象");
                return;
            }
            if (tmp_PostRecords.Count == 1)
            {
                BelsaRioRecordData selData = tmp_PostRecords[0] as BelsaRioRecordData;
                BelsaRioSetingForm gtFrm = new BelsaRioSetingForm(selData.ParmData[0], selData.PriceTick, 0d, false);
                if (gtFrm.ShowDialog() == DialogResult.OK)
                {
                    BelsaRioParmData tmpParm = gtFrm.newdata;
                    if (tmpParm != null)
                    {
                        BelsaRioRecordData belsaRioRecordData = selData.CreateBelsaRioRecordData(tmpParm);
                        presenter.HandleGTOrder(belsaRioRecordData, BelsaRioOption.修改);
                    }
                }
            }
            else
            {
                BelsaRioSetingForm gtFrm = new BelsaRioSetingForm(true, presenter,true, tmp_PostRecords);
                if (gtFrm.ShowDialog() == DialogResult.OK)
                {
                    List<BelsaRioRecordData> tmpSendData = gtFrm.recordDataSrc;
                    if (tmpSendData != null) //修改
                    {
                        presenter.HandleGTOrder(tmpSendData, BelsaRioOption.修改);
                    }
                }
            }
        }

        /// <summary>
        /// The file is chosen on the UI thread. Parsing and sending run on a thread-pool task so
        /// that a large file does not block the UI.
        /// </summary>
        private void BtnLoad_MouseClick(object sender, MouseEventArgs e)
        {
            if (BasketFileReader.ShowDialog() == DialogResult.OK)
            {
                System.Threading.Tasks.Task.Run(() => { UserMarketLoad(); });
            }
        }
        /// <summary>
        /// The basket name is the file name without its last extension, so "grid.v2.csv" gives
        /// "grid.v2". A non-empty result string stops the load with an error. When rows failed, the
        /// error form decides whether the remaining rows are sent, and only Yes continues.
        /// </summary>
        private void UserMarketLoad()
        {
            string filePath = BasketFileReader.FileName;
            var fileName = BasketFileReader.SafeFileName;
            var tmpIdex = fileName.LastIndexOf('.');
            var basketname = tmpIdex >= 0 ? fileName.Substring(0, tmpIdex) : fileName;
            string result = "";
            List < ErrorLoadFileLog> errorLogs = null;
            List<BelsaRioParmData> recordData = UserGMarketManage.DefaultGMarket.LoadCreditBelsaRioBasketData_v3(filePath, basketname, this.mLkSecuritySrc,out result, out errorLogs);
           
            if (!string.IsNullOrEmpty(result))
            {
                MessageBox.Show(result, "错误提示");
                return;
            }
            else
            {
                if (errorLogs.Count > 0)
                {
                    DialogResult ret = DialogResult.Yes;
                    // Invoke waits for the dialog on the UI thread, so ret holds the user's answer
                    // before the worker tests it.
                    this.Invoke(new Action(() =>
                    {
                        ret = new ErrorLoadFileLogForm(errorLogs, recordData?.Count ?? 0, errorLogs.Count).ShowDialog();
                    }));

                    if (ret != DialogResult.Yes) return;
                }
                else
                {
                    this.Invoke(new Action(() =>
                    {
                        MessageBox.Show($"{Path.GetFileName(filePath)}已全部装载{recordData.Count}条");
                    }));
                }
            }
            //发送数据到服务器
            List<BelsaRioRecordData> sendLst = new List<BelsaRioRecordData>();
            // Each parsed parameter set becomes one record, and the whole batch is sent in one 生成
            // call.
            recordData.ForEach(x =>
              {
                  sendLst.Add(x.CreatBelsaRioRecordData());
              });
            this.presenter.HandleGTOrder(sendLst, BelsaRioOption.生成);

        }
        /// <summary>
        /// Used by btnStock and by ShowStockInput. It opens the settings dialog for the 普通网格交易
        /// type.
        /// </summary>
        private void BelsaRioSlt(bool isBasket)
        {

            if (mLkSecuritySrc == null)
            {
                ShowMsg("加载股票数据有误");
                return;
            }

            GtSettingFormV2 gtSetingFormV2 = new GtSettingFormV2(BelsaRioType.普通网格交易);
            var rslt = gtSetingFormV2.ShowDialog();
            if (rslt == DialogResult.OK)
            {
                List<BelsaRioRecordData> _list_data = gtSetingFormV2.recordDataSrc;
                if (_list_data != null)
                {
                    if (this.presenter.IsSKCreditInit())
                    {
                        List<BelsaRioRecordData> tmpaa = new List<BelsaRioRecordData>();
                        tmpaa.AddRange(_list_data);
                        presenter.HandleGTOrder(_list_data, BelsaRioOption.生成);
                    }
                    else
                    {
                        MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Maps the button Tag to an action: "1" run, "2" pause, "3" terminate, "4" delete. An
        /// unknown tag keeps 生成, which no case in HandleOrder accepts, so the selection is empty
        /// and the user only sees the "nothing selected" message.
        /// </summary>
        private void BtnOrder_MouseClick(object sender, MouseEventArgs e)
        {
            BelsaRioOption eptTyp = BelsaRioOption.生成;
            string tagsName = ((SimpleButton)sender).Tag.ToString();
            switch (tagsName)
            {
                case "1":
                    eptTyp = BelsaRioOption.运行;
                    break;
                case "2":
                    eptTyp = BelsaRioOption.暂停;
                    break;
                case "3":
                    eptTyp = BelsaRioOption.终止;
                    break;
                case "4":
                    eptTyp = BelsaRioOption.删除;
                    break;
                default:
                    break;
            }
            List<BelsaRioRecordData> tmp_PostRecords = HandleOrder(eptTyp);
            if (tmp_PostRecords == null || tmp_PostRecords.Count <= 0)
            {
                MessageBox.Show("未选择网格交易对象");
                return;
            }
            // The count in the confirmation is the number of checked rows that passed the status
            // filter, not every checked row.
            var total = tmp_PostRecords.Count;
            string msg = "";
            switch (tagsName)
            {
                case "1":
                    // Only run requires initialised trading, and the check comes after the
                    // selection so an empty selection gives its own message first.
                    if (!this.presenter.IsSKCreditInit())
                    {
                        MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        return;
                    }
                    msg = string.Format("总共可运行数量{0}条，是否立即{1}？",total, "运行");
                    break;
                case "2":
                    msg = string.Format("总共可暂停数量{0}条，是否立即{1}？", total, "暂停");

                    break;
                case "3":
                    msg = string.Format("总共可停止数量{0}条，是否立即{1}？",total, "停止");
                    break;
                case "4":
                    msg = string.Format("总共可删除数量{0}条，是否立即{1}？", total, "删除");
                    break;
            }
            if (MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                presenter.HandleGTOrder(tmp_PostRecords, eptTyp);
                if (tagsName == "4")
                {
                    //检索失败的数据，存在则删除
                    tmp_PostRecords.ForEach(x =>
                    {
                        string tmpTs = string.IsNullOrEmpty(x.szGridTradeID) ? x.SeqId.ToString() : x.szGridTradeID;

                        if (GTTrdaeSrc.ContainsKey(tmpTs) && x.cStatus == 'F')
                        {

                            GTTrdaeSrc.Remove(tmpTs);
                        }

                        UpdateBSData();
                    });
                }
            }

        }
      
        /// <summary>
        /// Goes through the rows the view shows, so a column filter leaves hidden rows out, and
        /// maps each one back to its data-source index. Only checked rows whose status suits the
        /// action are kept. A row that throws while being read is skipped.
        /// </summary>
        private List<BelsaRioRecordData> HandleOrder(BelsaRioOption option)
        {
            List<BelsaRioRecordData> tmp_PostRecords = new List<BelsaRioRecordData>();
            for (int i = 0; i < this.multiLevelGridControl.gridView1.RowCount; i++)
            {
                try
                {
                    var tmp_DataSourceIndex =
                        this.multiLevelGridControl.gridView1.GetDataSourceRowIndex(i);
                    var tmpDatas = this.multiLevelGridControl.bsData[tmp_DataSourceIndex] as BelsaRioRecordData;
                    if (tmpDatas == null) continue;

                    if (tmpDatas.IsSecected)
                    {
                        switch (option)
                        {
                            // Run takes 'I' and 'S'. Pause takes 'R'. Terminate takes any status
                            // except 'E'. Delete takes 'E', 'I' and 'F'. Modify takes 'I' only.
                            case BelsaRioOption.运行:
                                if (tmpDatas.cStatus == 'I' || tmpDatas.cStatus == 'S') //暂停状态和未执行状态
                                {
                                    tmp_PostRecords.Add(tmpDatas);
                                }
                                break;
                            case BelsaRioOption.暂停:
                                if (tmpDatas.cStatus == 'R')//运行状态
                                {
                                    tmp_PostRecords.Add(tmpDatas);
                                }
                                break;
                            case BelsaRioOption.终止:
                                if (tmpDatas.cStatus != 'E') //非终止状态
                                {
                                    tmp_PostRecords.Add(tmpDatas);
                                }

                                break;
                            case BelsaRioOption.删除:
                                if (tmpDatas.cStatus == 'E' || tmpDatas.cStatus == 'I' || tmpDatas.cStatus == 'F') //终止、未执行或者失败
                                {
                                    tmp_PostRecords.Add(tmpDatas);
                                }
                                break;
                            case BelsaRioOption.修改:
                                if (tmpDatas.cStatus == 'I')
                                {
                                    tmp_PostRecords.Add(tmpDatas);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                catch
                {
                    continue;
                }
            }
            return tmp_PostRecords;
        }
        /// <summary>
        /// Whether to ask first depends on the Stock TradeAllConfim setting. It picks cached
        /// strategy orders that are both cancellable and selected, and checks each again right
        /// before sending it as a market trade.
        /// </summary>
        private void Btn_TradeAll_Click(object sender, EventArgs e)
        {
            DialogResult diaRslt = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeAllConfim)
            {
                diaRslt = MessageBox.Show("确认所选委托全部市价成交吗？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            if (diaRslt == DialogResult.Yes)
            {
                var tmpOrders = orderMapSrc.Values.ToList().FindAll(x => { return x.Cancellable() && x.IsSelected == true; });
                if (tmpOrders == null) return;
                for (int i = 0; i < tmpOrders.Count; i++)
                {
                    var order = tmpOrders[i];
                    if (order.Cancellable() && order.IsSelected)
                    {
                        PresenterHelper.CreditOrderTradeByMarket(order,'\0',-1);
                   }
                }

            }

        }

        private void Btn_CancleAll_Click(object sender, EventArgs e)
        {

        }

        public void ShowErrMsg(string msg)
        {
            MessageBox.Show(msg, "错误");
        }

        /// <summary>
        /// A null order and an order whose status cannot be cancelled each get an error box, and no
        /// request is sent.
        /// </summary>
        private void DoCancelOrder(AppToraOrderData pOrder)
        {
            if (pOrder == null)
            {
                ShowErrMsg("撤单前请先选择一条委托");
                return;
            }
            if (pOrder.Cancellable())
            {
                OrderInsertTemplatePresenter.Default.RequestOrderCancel(pOrder);
            }
            else
            {
                ShowErrMsg("该委托当前状态不允许撤单");
            }
        }
        public void UpdateMarket(AppMarketData pMarket)
        {
        }

        /// <summary>
        /// The list of cancellable orders is taken on the timer's thread and bound on the UI
        /// thread. Clearing the flag means one rebind for each time isLivingOrderStatusUpdated is
        /// set.
        /// </summary>
        private void UpdGruiChdLivingOrderTimer_Tick(object sender, EventArgs e)
        {
            if (isLivingOrderStatusUpdated)
            {
                var liveOrders = orderMapSrc.Values.ToList().FindAll(x => { return (x.Cancellable()); });
                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    this.appLiveToraOrderDataBindingSource.DataSource = liveOrders;
                    this.appLiveToraOrderDataBindingSource.ResetBindings(false);
                }));
                isLivingOrderStatusUpdated = false;
            }
        }

        #region IView 方法

        /// <summary>
        /// Callable from any thread. Invoke makes the clear finish before this method returns.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            if (this.InvokeRequired)
                this.Invoke(new EventHandler((a, b) => { DoClearDataSource(); }));
            else
                DoClearDataSource();
        }

        /// <summary>
        /// Empties both caches and both grids, and sets isDisposedThread so the refresh loop exits.
        /// A later VisibleChanged can start the loop again and reload the data.
        /// </summary>
        private void DoClearDataSource()
        {
            GTTrdaeSrc.Clear();
            tradeDisplayCtrl.ClearGui();
            lock (orderMapSrc) orderMapSrc.Clear();

            multiLevelGridControl.ClearGui();
            multiLevelGridControl.UpdateDataSource(null, -1, -1);
            isDisposedThread = true;

            if (LayoutManager != null)
                LayoutManager.ClosePage("策略交易", "网格交易(两融)");
        }

        #endregion IView 方法




        #region 係數改變時更新篮子參數

        private void spe_DownPrice_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void spe_UpPrice_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void speBasePrice_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void lblPriceType_Click(object sender, EventArgs e)
        {
            UpdateUpperAndLowerPriceTip();
        }

        #endregion 係數改變時更新篮子參數


        /// <summary>
        /// Runs when the multi-level grid initialises. It rebuilds the master columns from the
        /// field/caption table, appends the action column with its status-specific button editors,
        /// attaches the ParmData detail level with its own columns, and hooks the row events.
        /// </summary>
        private void CondOrderMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);
            Tuple<string, string>[] tmpColumns
               = {
                    Tuple.Create<string, string>( "IsSecected", " "),
                    Tuple.Create<string, string>( "szSecurityID", "股票代码"),
                    Tuple.Create<string, string>( "szSecurityName", "股票名称"),
                    Tuple.Create<string, string>( "BelsaRioTypeStr","网格类型"),
                    Tuple.Create<string, string>( "iBuySend", "当日已发买量"),
                    Tuple.Create<string, string>( "iSellSend", "当日已发卖量"),
                    Tuple.Create<string, string>( "iBuyTrade", "当日已买量"),
                    Tuple.Create<string, string>( "iSellTrade", "当日已卖量"),
                    Tuple.Create<string, string>( "iNetBuyVolume", "累计净买量"),
                    Tuple.Create<string, string>( "iNetSellVolume", "累计净卖量"),
                    Tuple.Create<string, string>( "szStartTime", "交易开始时间"),
                    Tuple.Create<string, string>( "szEndTime", "交易结束时间"),
                    Tuple.Create<string, string>( "ErroMsg", "错误提示"),
                    Tuple.Create<string, string>( "RunMsg", "运行信息"),
                    Tuple.Create<string, string>( "cStatusStr", "运行状态"),
                  };

            e.gridView1.Columns.Clear();
            condOrderColumns = new GridColumn[tmpColumns.Length];
            for (int i = 0; i < tmpColumns.Length; i++)
            {
                condOrderColumns[i] = new GridColumn();
                e.gridView1.Columns.Add(condOrderColumns[i]);

                condOrderColumns[i].Visible = true;
                condOrderColumns[i].OptionsColumn.AllowEdit = false;
                condOrderColumns[i].FieldName = tmpColumns[i].Item1;
                condOrderColumns[i].Caption = tmpColumns[i].Item2;

                condOrderColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                condOrderColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // The selection column is the only editable data column. Its check editor writes
                // back through IsSelectedEdit_CheckedChanged.
                if (condOrderColumns[i].FieldName.Equals("IsSecected"))
                {
                    condOrderColumns[i].Width = 3;
                    condOrderColumns[i].OptionsColumn.AllowEdit = true;
                    RepositoryItemCheckEdit RpstCke = new RepositoryItemCheckEdit();
                    RpstCke.CheckedChanged += IsSelectedEdit_CheckedChanged;
                    condOrderColumns[i].ColumnEdit = RpstCke;
                }
                // GridView_RowCellStyle relies on this same caption to colour the status cells.
                if ( condOrderColumns[i].Caption.Equals("运行状态"))
                {
                    condOrderColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    condOrderColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
             BelsaRioOrderCol = new GridColumn();
            e.gridView1.Columns.Add(BelsaRioOrderCol);
            // Columns.Clear ran first and the table has 15 entries, so index 15 is the action
            // column just added.
            e.gridView1.Columns[tmpColumns.Length].Width = 180;

            BelsaRioOrderCol.Visible = true;
            BelsaRioOrderCol.OptionsColumn.AllowEdit = true;
            BelsaRioOrderCol.Caption = "操作";
            BelsaRioOrderCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BelsaRioOrderCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            GTOrderBtnEdt = new RepositoryItemButtonEdit();
            GTOrderBtnEdt.Buttons.Clear();
            e.gridControl.RepositoryItems.Add(GTOrderBtnEdt);
            BelsaRioOrderCol.ColumnEdit = GTOrderBtnEdt;
            GTOrderBtnEdt.AutoHeight = false;
            // Each Tag matches a case in GTOrderBtnEdt_ButtonClick1: 0 run, 1 pause, 2 terminate,
            // 3 modify. The template hides pause, so rows with status 'I' show run, terminate and
            // modify.
            var tmpBtn1 = new DevExpress.XtraEditors.Controls.EditorButton()
            { Caption = "运行", Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, Visible = true, Tag = 0 };
            tmpBtn1.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF5C5C");
            var tmpBtn2 = new DevExpress.XtraEditors.Controls.EditorButton()
            { Caption = "暂停", Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, Visible = false, Tag = 1 };
            var tmpBtn3 = new DevExpress.XtraEditors.Controls.EditorButton()
            { Caption = "终止", Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, Visible = true, Tag = 2 };
            var tmpBtn4 = new DevExpress.XtraEditors.Controls.EditorButton()
            { Caption = "修改", Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, Visible = true, Tag = 3 };

            tmpBtn1.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF5C5C");
            tmpBtn2.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#39E365");
            tmpBtn3.Appearance.ForeColor = System.Drawing.Color.Gold;
            tmpBtn4.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#39E365");
            GTOrderBtnEdt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { tmpBtn1, tmpBtn2, tmpBtn3, tmpBtn4 });

            GTOrderBtnEdt.TextEditStyle = TextEditStyles.DisableTextEditor;
            GTOrderBtnEdt.ButtonClick += GTOrderBtnEdt_ButtonClick1;
            GTOrderBtnEdt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            GTOrderBtnEdt.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            GTOrderBtnEdt.Buttons[0].Appearance.BackColor = System.Drawing.Color.Green;
            GTOrderBtnEdt.Buttons[0].Appearance.ForeColor = System.Drawing.Color.White;
            GTOrderBtnEdt.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            GTOrderBtnEdt.Buttons[0].AppearanceHovered.ForeColor = System.Drawing.Color.White;

            GTOrderBtnEdt.Buttons[1].Appearance.BackColor = System.Drawing.Color.Red;
            GTOrderBtnEdt.Buttons[1].Appearance.ForeColor = System.Drawing.Color.White;
            GTOrderBtnEdt.Buttons[1].AppearanceHovered.BackColor = System.Drawing.ColorTranslator.FromHtml("#ea9999");

            GTOrderBtnEdt.Buttons[3].Appearance.BackColor = System.Drawing.Color.DarkSlateBlue;
            GTOrderBtnEdt.Buttons[3].Appearance.ForeColor = System.Drawing.Color.White;
            GTOrderBtnEdt.Buttons[3].AppearanceHovered.BackColor = System.Drawing.Color.Blue;
            GTOrderBtnEdt.Buttons[3].AppearanceHovered.ForeColor = System.Drawing.Color.White;


            GTOrderBtnEdt.Buttons[2].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            GTOrderBtnEdt.Buttons[2].Appearance.ForeColor = System.Drawing.Color.White;
            GTOrderBtnEdt.Buttons[2].AppearanceHovered.BackColor = System.Drawing.Color.Gray;
            GTOrderBtnEdt.Buttons[2].AppearanceHovered.ForeColor = System.Drawing.Color.White;

            // Visible buttons in each clone: GTStopOrderBtnEdt shows run, terminate and modify.
            // GTStopOrderNoModityBtnEdt shows run and terminate. GTStopBtnEdt shows pause and
            // terminate. GTEndBtnEdt shows run and terminate. GTEndStatusBtnEdt shows none.
            GTStopOrderBtnEdt = (RepositoryItemButtonEdit)GTOrderBtnEdt.Clone();
            GTStopOrderBtnEdt.Buttons[0].Visible = true;
            GTStopOrderBtnEdt.Buttons[1].Visible = false;
            GTStopOrderBtnEdt.Buttons[2].Visible = true;
            GTStopOrderBtnEdt.Buttons[3].Visible = true;

            GTStopOrderNoModityBtnEdt = (RepositoryItemButtonEdit)GTOrderBtnEdt.Clone();
            GTStopOrderNoModityBtnEdt.Buttons[0].Visible = true;
            GTStopOrderNoModityBtnEdt.Buttons[1].Visible = false;
            GTStopOrderNoModityBtnEdt.Buttons[2].Visible = true;
            GTStopOrderNoModityBtnEdt.Buttons[3].Visible = false;

            GTStopBtnEdt = (RepositoryItemButtonEdit)GTOrderBtnEdt.Clone();
            GTStopBtnEdt.Buttons[0].Visible = false;
            GTStopBtnEdt.Buttons[1].Visible = true;
            GTStopBtnEdt.Buttons[2].Visible = true;
            GTStopBtnEdt.Buttons[3].Visible = false;

            GTEndBtnEdt = (RepositoryItemButtonEdit)GTOrderBtnEdt.Clone();
            GTEndBtnEdt.Buttons[0].Visible = true;
            GTEndBtnEdt.Buttons[1].Visible = false;
            GTEndBtnEdt.Buttons[2].Visible = true;
            GTEndBtnEdt.Buttons[3].Visible = false;

            GTEndStatusBtnEdt = (RepositoryItemButtonEdit)GTOrderBtnEdt.Clone();
            GTEndStatusBtnEdt.Buttons[0].Visible = false;
            GTEndStatusBtnEdt.Buttons[1].Visible = false;
            GTEndStatusBtnEdt.Buttons[2].Visible = false;
            GTEndStatusBtnEdt.Buttons[3].Visible = false;

            ((DevExpress.XtraGrid.Views.Grid.GridView)e.gridView2).ViewCaption = "参数明细";
            // Detail rows come from each record's ParmData relation. All master rows share
            // gridView2, and with it one set of detail columns.
            var nodeGTDetail = new DevExpress.XtraGrid.GridLevelNode();
            nodeGTDetail.LevelTemplate = e.gridView2;
            nodeGTDetail.RelationName = "ParmData";
            e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] { nodeGTDetail });
            Tuple<string, string>[] tmpColumns1
               = {
                    Tuple.Create<string, string>( "dBasePriceStr", "基准价格"),
                    Tuple.Create<string, string>( "SInterval", "深度价格间隔"),
                    Tuple.Create<string, string>( "dLowerRangeStr", "下买区间"),
                    Tuple.Create<string, string>( "dUppperRangeStr", "上卖区间"),
                    Tuple.Create<string, string>( "dPriceMin", "区间最小价"),
                    Tuple.Create<string, string>( "dPriceMax", "区间最大价"),
                    Tuple.Create<string, string>("SSteps", "深度"),
                    Tuple.Create<string, string>( "iVolume", "单笔委托量"),
                    Tuple.Create<string, string>( "cTriggerTypeStr", "触发类型"),
                    Tuple.Create<string, string>( "SCancelType", "撤单类型"),
                    Tuple.Create<string, string>( "szStartDate", "开始日期"),
                    Tuple.Create<string, string>( "szEndDate", "结束日期"),
                    Tuple.Create<string, string>( "iMaxNetBuyVolume", "最大净买量"),
                    Tuple.Create<string, string>( "iMaxNetSellVolume", "最大净卖量"),
                    Tuple.Create<string, string>( "IMaxRoud", "轮次上限"),
                    Tuple.Create<string, string>( "szGridTradeID", "编号"),
                  };

            ((DevExpress.XtraGrid.Views.Grid.GridView)e.gridView2).Columns.Clear();
            var condtionGteColumns = new GridColumn[tmpColumns1.Length];
            for (int i = 0; i < tmpColumns1.Length; i++)
            {
                condtionGteColumns[i] = new GridColumn();
                ((DevExpress.XtraGrid.Views.Grid.GridView)e.gridView2).Columns.Add(condtionGteColumns[i]);
                condtionGteColumns[i].Visible = true;
                condtionGteColumns[i].OptionsColumn.AllowEdit = false;
                condtionGteColumns[i].FieldName = tmpColumns1[i].Item1;
                condtionGteColumns[i].Caption = tmpColumns1[i].Item2;

                condtionGteColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                condtionGteColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            // Hooked on the whole grid control, so a click anywhere in it, including on the detail
            // view, sends the current master selection to the chart.
            e.gridControl.MouseClick += GridBasket_MouseClick;
            e.gridView1.FocusedRowChanged += GridViewBasket_FocusedRowChanged;
            e.gridView1.CustomRowCellEdit += GridView1_CustomRowCellEdit1;
            e.gridView1.MasterRowExpanded += GridControl_MasterRowExpanded;
            e.gridView1.ColumnFilterChanged += GridView1_ColumnFilterChanged;
        }

        private void GridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeOrderCKEStatus();
        }

        private void GridControl_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            calcExpand(e.RowHandle);
        }

        //展开时只保留同一网格类型的明细
        private void calcExpand(int rowHandle)
        {
            GridView view = multiLevelGridControl.gridView1;
            var row = view.GetRow(rowHandle);

            if (row == null)
            {
                return;
            }
            BelsaRioRecordData record = (BelsaRioRecordData)row;
            bool expand = false;
            for (int i = view.RowCount, j = 0; j < i; j++)
            {
                if (j == rowHandle) { continue; }
                var row1 =  view.GetRow(j);
                if (row1 == null)
                {
                    continue;
                }
                BelsaRioRecordData record1 = (BelsaRioRecordData)row1;
                if (view.GetMasterRowExpanded(j))
                {
                    if(record1.BelsaRioType == record.BelsaRioType)
                    {
                        expand = true;
                    }
                    else
                    {
                        view.CollapseMasterRow(j);
                    }
                }
            }
            //未展开任何一行，此时展开需要动态列
            if (!expand)
            {
                dynamicColumns(record.BelsaRioType);
            }
        }
        //根据不同的篮子展示不同的列
        private void dynamicColumns(BelsaRioType tradeType)
        {
            try
            {
                string[] columns = DynamicColumnsForEachWangGe.visibleColumns(tradeType);
                if (columns == null) { return; }
                GridColumn[] gridCulumns = multiLevelGridControl.gridView2.Columns.ToArray();
                for (int i = 0; i < gridCulumns.Length; i++)
                {
                    GridColumn column = gridCulumns[i];
                    if (columns.Contains(column.FieldName))
                    {
                        column.VisibleIndex = column.AbsoluteIndex = i;
                    }
                    else
                    {
                        column.VisibleIndex = -1;
                    }
                }
            }
            catch (Exception e)
            {

                TraceHelper.Default.Error(e.ToString());
            }
        }

        /// <summary>
        /// Picks the action editor per row from cStatus. 'I' gets the template. 'D' and 'E' get no
        /// buttons. 'R' gets pause and terminate. 'S' gets run and terminate, plus modify only for
        /// 普通网格交易. Any other status gets no buttons.
        /// </summary>
        private void GridView1_CustomRowCellEdit1(object sender, CustomRowCellEditEventArgs e)
        {
            var tmpCaption = e.Column.Caption;
            if (tmpCaption != "操作") return;

            var tmp_DataSourceIndex = this.multiLevelGridControl.gridView1.GetDataSourceRowIndex(e.RowHandle);

            List<BelsaRioRecordData> tmp_DataSource = this.multiLevelGridControl.bsData.DataSource as List<BelsaRioRecordData>;
            if (tmp_DataSourceIndex >= 0)
            {
                var tmpData = tmp_DataSource[tmp_DataSourceIndex];
                if (tmpData != null)
                {
                    switch (tmpData.cStatus)
                    {
                        case 'I':
                            e.RepositoryItem = GTOrderBtnEdt;
                            break;
                        case 'D':
                        case 'E':
                            e.RepositoryItem = GTEndStatusBtnEdt;
                            break;
                        case 'R'://运行
                            e.RepositoryItem = GTStopBtnEdt;
                            break;
                        case 'S':
                            if (tmpData.BelsaRioType == BelsaRioType.普通网格交易)
                            {
                                e.RepositoryItem = GTStopOrderBtnEdt;
                            }
                            else
                            {
                                e.RepositoryItem = GTStopOrderNoModityBtnEdt;
                            }
                            break;
                        default:
                            e.RepositoryItem = GTEndStatusBtnEdt;
                            break;
                    }
                }
            }


        }
        /// <summary>
        /// Acts on the first selected row, and the button Tag picks the action. Run and modify
        /// first check that trading is initialised. Modify edits the first parameter set after
        /// copying the row's status into it.
        /// </summary>
        private void GTOrderBtnEdt_ButtonClick1(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string tmptagName = e.Button.Tag.ToString();
            var dataRows = this.multiLevelGridControl.gridView1.GetSelectedRows();
            int tmpDataRwIndex = dataRows[0];
            BelsaRioRecordData tmpDataOrder = multiLevelGridControl.gridView1.GetRow(tmpDataRwIndex) as BelsaRioRecordData;
            if (tmpDataOrder == null)
            {
                return;
            }
            switch (tmptagName)
            {
                case "0":
                    if (this.presenter.IsSKCreditInit())
                    {
                        presenter.HandleGTOrder(tmpDataOrder, BelsaRioOption.运行);
                    }
                    else
                    {
                        MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        return;
                    }
                    break;
                case "1":
                    presenter.HandleGTOrder(tmpDataOrder, BelsaRioOption.暂停);
                    break;
                case "2":
                    presenter.HandleGTOrder(tmpDataOrder, BelsaRioOption.终止);
                    break;
                case "3":
                    if (this.presenter.IsSKCreditInit())
                    {
                        if (tmpDataOrder.ParmData != null && tmpDataOrder.ParmData.Count > 0)
                        {
                            var securityParm = this.presenter.FindSecurity(tmpDataOrder.szSecurityID + "." + tmpDataOrder.ExchangeIdStr);
                            var upRi = 0d;
                            if (securityParm != null)
                            {
                                 upRi = securityParm.PreClosePrice;
                            }
                            var tmpGtparm = tmpDataOrder.ParmData[0];
                            // The parameter object is given the record's status, so the settings
                            // form opens for the current state.
                            tmpGtparm.status = (BelsaRioStatus)tmpDataOrder.cStatus;
                            GtSettingFormV2 gtFrm = new GtSettingFormV2(tmpGtparm);
                            if (gtFrm.ShowDialog() == DialogResult.OK)
                            {
                                BelsaRioParmData tmpParm = gtFrm.ModifyParam;
                                if (tmpParm != null)
                                {
                                    BelsaRioRecordData belsaRioRecordData
                                    = tmpDataOrder.CreateBelsaRioRecordData(tmpParm);
                                    presenter.HandleGTOrder(belsaRioRecordData, BelsaRioOption.修改);
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        return;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the single tip window again if it is already open, restoring it when minimised,
        /// instead of opening a second one.
        /// </summary>
        private void lcTradeTip_Click(object sender, EventArgs e)
        {
            if (GTTipFrm == null || GTTipFrm.IsDisposed)
            {
                GTTipFrm = new BelsaRioTipForm();
            }
            if (GTTipFrm.WindowState == FormWindowState.Minimized)
            {
                GTTipFrm.WindowState = FormWindowState.Normal;
            }
            GTTipFrm.Show();
            GTTipFrm.BringToFront();
        }

        /// <summary>
        /// Writes the new state to every record in GTTrdaeSrc, including rows hidden by a basket or
        /// column filter. Clearing ck_NALL fires its handler, which then only resyncs. The final
        /// resync may turn ck_ALL grey or clear it.
        /// </summary>
        private void ck_ALL_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_ALL.Checked)
            {
                ck_NALL.Checked = false;
                var termData = GTTrdaeSrc.Values.ToList();
                for (int i = 0; i < termData.Count; i++)
                    termData[i].IsSecected = true;

                UpdateBSData();
            }
            else
            {
                ck_NALL.Checked = false;
                var termData = GTTrdaeSrc.Values.ToList();
                for (int i = 0; i < termData.Count; i++)
                    termData[i].IsSecected = false;

                UpdateBSData();
            }

            DoChangeOrderCKEStatus();
        }

        /// <summary>
        /// Inverts every record. ck_ALL is cleared with its handler detached, so that it does not
        /// reset all selections. Example: 2 of 5 selected becomes 3 of 5, and the resync shows
        /// ck_ALL checked and grey. ck_NALL stays checked unless everything ends up selected, so
        /// unchecking it only resyncs.
        /// </summary>
        private void ck_NALL_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_NALL.Checked)
            {
                if (ck_ALL.Checked)
                {
                    ck_ALL.CheckedChanged -= ck_ALL_CheckedChanged;
                    ck_ALL.Checked = false;
                    ck_ALL.CheckedChanged += ck_ALL_CheckedChanged;
                }
                var termData = GTTrdaeSrc.Values.ToList();
                for (int i = 0; i < termData.Count; i++)
                    termData[i].IsSecected = !termData[i].IsSecected;

                UpdateBSData();
            }
            DoChangeOrderCKEStatus();
        }

        private void lblDown_Click(object sender, EventArgs e)
        {
            var rslt = new DataFormatForm(5, AppAssetType.Credit).ShowDialog();
        }
        /// <summary>
        /// Callable from any thread. UpdateGuiByInvoker moves the dialog onto the UI thread.
        /// </summary>
        public void ShowStockInput()
        {
            MethodInvoker dataLoadAction = new MethodInvoker(() =>
            {
                BelsaRioSlt(false);
            });
            XtraGridHelper.UpdateGuiByInvoker(this, dataLoadAction);
        }
        /// <summary>
        /// Hands the configured server path plus the guide file name to the shell to open.
        /// </summary>
        private void lcCaseHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/Grid.pdf");
        }

        /// <summary>
        /// Hides the chart panel, or shows it only when at least one strategy record exists. The
        /// label flips between "&lt;&lt;" and "&gt;&gt;" to match.
        /// </summary>
        private void lb_htmlVsb_Click(object sender, EventArgs e)
        {
            var tmpVsb = this.lci_gtHtml.Visibility;
            var tmpgrdSrc = this.GTTrdaeSrc.Values.ToArray().Length;
            if (tmpVsb == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                lci_gtHtml.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lb_htmlVsb.Text = "<<";
            }
            else
            {
                if (tmpgrdSrc == 0)
                {
                    return;
                }
                lci_gtHtml.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lb_htmlVsb.Text = ">>";
            }
        }
        public void UpdateCreditRealTimeInfo(object data)
        {
            tradeDisplayCtrl.UpdateDataSource(data, TradeDataDisplayPageType.Fund);
        }

        /// <summary>
        /// Only raises the flag. The position page reloads on the polling thread within up to 3 s.
        /// </summary>
        public void OnPositionUpdated()
        {
            hasPositionUpdated = true;
        }
    }//end class    
}//end namespace

/*
 * Runs the stock-account refresh and the view's lifecycle. Load creates the presenter, binds the
 * pie charts, sets up the multi-level grids and starts their timers. Disposed undoes that setup.
 * The credit combination-order checkboxes and DoChangeCreditSOrderCKEStatus keep group checkboxes
 * and row selections in step, with events detached while the method writes Checked.
 * Default_OnNodeChanged sets tab visibility from login state and reloads data for the changed
 * account type. InitUpdateThread starts nine background update loops, which end when Disposed sets
 * ThreadDisposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;

using Jallazo.Framework;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 我的资金View
    /// </summary>
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl , IXtraMyAssetView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Sets IsSecected on every combination-order row whose iExchangeID is '1' to this
        /// checkbox's state. It then redraws the grid and recomputes all seven group checkboxes
        /// from the result.
        /// </summary>
        private void CkeCreditSOrderSH_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing is bound yet when DataSource is null, so the click changes no rows and no
            // other checkbox.
            if (crtCombOrderDataBindingSource.DataSource != null)
            {
                // The bound source is read as a List<S05CombOrderData>, and its row objects are
                // edited in place.
                var childItms = (this.crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>);
                childItms.ForEach(x =>
                {
                    if (x.iExchangeID == '1')
                    {
                        x.IsSecected = this.ckeCreditSOrderSH.Checked;
                    }
                });
                // The rows were changed directly rather than through the grid, so the grid is
                // asked to re-read them before the group states are recomputed.
                gridViewCrtCombOrder.RefreshData();
                // Passing the list already in hand saves re-reading the binding source. This call
                // also rewrites this same SH checkbox, e.g. to Gold when every '1' row is now
                // selected.
                this.DoChangeCreditSOrderCKEStatus(childItms);
            }
        }

        /// <summary>
        /// Recomputes seven group checkboxes from row selection. It counts rows by direction ('0',
        /// '1', 'i', 'j') and by exchange ('1', '2', '4'). For each group: all rows selected gives
        /// checked with the group colour; some selected gives checked but Gray, marking a partial
        /// group; none selected gives unchecked with the group colour; an empty group gives
        /// unchecked with the colour left unchanged. Example: three '0' rows with one selected
        /// gives the Buy box checked and Gray.
        /// </summary>
        private void DoChangeCreditSOrderCKEStatus(List<S05CombOrderData> childItms = null)
        {
            if (childItms == null)
            {
                childItms = this.crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
            }
            // With null or no rows the method returns before any handler is detached, so the
            // checkboxes keep their current state and every handler stays attached.
            if (childItms == null || childItms.Count <= 0) return;
            // Handlers are detached before Checked is written below. Otherwise each write would
            // run a handler that rewrites row selection, as the SH handler does. A partial group
            // shown as checked would then select all of its rows and call back into this method.
            this.ckeCreditSOrderBuy.CheckedChanged -= new System.EventHandler(this.CkeCreditSOrderBuy_CheckedChanged);
            this.ckeCreditSOrderSell.CheckedChanged -= new System.EventHandler(this.CkeCreditSOrderSell_CheckedChanged);
            this.ckeCreditSOrderCreditBuy.CheckedChanged -= new System.EventHandler(this.CkeCreditSOrderCreditBuy_CheckedChanged);
            this.ckeCreditSOrderCreditSell.CheckedChanged -= new System.EventHandler(this.CkeCreditSOrderCreditSell_CheckedChanged);
            this.ckeCreditSOrderSH.CheckedChanged -= new System.EventHandler(this.CkeCreditSOrderSH_CheckedChanged);
            this.ckeCreditSOrderSZ.CheckedChanged -= new System.EventHandler(this.CkeCreditSOrderSZ_CheckedChanged);
            this.ckeCreditSOrderBJ.CheckedChanged -= new System.EventHandler(this.CkeCreditSOrderBJ_CheckedChanged);
            Int32 buyAllCount = 0;
            Int32 buyCheckedCount = 0;
            Int32 sellAllCount = 0;
            Int32 sellCheckedCount = 0;
            Int32 crtBuyAllCount = 0;
            Int32 crtBuyCheckedCount = 0;
            Int32 crtSellAllCount = 0;
            Int32 crtSellCheckedCount = 0;

            Int32 shAllCount = 0;
            Int32 shCheckedCount = 0;
            Int32 szAllCount = 0;
            Int32 szCheckedCount = 0;
            Int32 bjAllCount = 0;
            Int32 bjCheckedCount = 0;
            // Each row is counted at most once by direction and once by exchange, because the four
            // direction values are distinct. A row whose direction or exchange matches none of the
            // listed characters falls into no group and affects no checkbox.
            for (int i = 0; i < childItms.Count; i++)
            {
                var itm = childItms[i];
                if (itm.iDirection == '0')
                {
                    buyAllCount++;
                    if (itm.IsSecected)
                    {
                        buyCheckedCount++;
                    }
                }
                if (itm.iDirection == '1')
                {
                    sellAllCount++;
                    if (itm.IsSecected)
                    {
                        sellCheckedCount++;
                    }
                }
                if (itm.iDirection == 'i')
                {
                    crtBuyAllCount++;
                    if (itm.IsSecected)
                    {
                        crtBuyCheckedCount++;
                    }
                }
                if (itm.iDirection == 'j')
                {
                    crtSellAllCount++;
                    if (itm.IsSecected)
                    {
                        crtSellCheckedCount++;
                    }
                }
                // Exchange characters other than '1', '2' and '4' fall through the switch with no
                // case.
                switch (itm.iExchangeID)
                {
                    case '1':
                        shAllCount++;
                        if (itm.IsSecected)
                        {
                            shCheckedCount++;
                        }
                        break;
                    case '2':
                        szAllCount++;
                        if (itm.IsSecected)
                        {
                            szCheckedCount++;
                        }
                        break;
                    case '4':
                        bjAllCount++;
                        if (itm.IsSecected)
                        {
                            bjCheckedCount++;
                        }
                        break;
                }
            }
            // Buy-direction group ('0'). Full selection and no selection both use
            // AppGridMarketUpForeColor; only the partial case turns Gray while staying checked.
            if (buyAllCount > 0)
            {
                if (buyAllCount == buyCheckedCount)
                {
                    this.ckeCreditSOrderBuy.Checked = true;
                    this.ckeCreditSOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (buyCheckedCount > 0)
                {
                    this.ckeCreditSOrderBuy.Checked = true;
                    this.ckeCreditSOrderBuy.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (buyCheckedCount <= 0)
                {
                    this.ckeCreditSOrderBuy.Checked = false;
                    this.ckeCreditSOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                // With no buy rows the box is unchecked but its ForeColor is not reset, so a Gray
                // left from an earlier partial state stays.
                this.ckeCreditSOrderBuy.Checked = false;
            }

            // Sell-direction group ('1'), same rule as buy but with AppGridMarketDownForeColor as
            // its colour.
            if (sellAllCount > 0)
            {
                if (sellAllCount == sellCheckedCount)
                {
                    this.ckeCreditSOrderSell.Checked = true;
                    this.ckeCreditSOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (sellCheckedCount > 0)
                {
                    this.ckeCreditSOrderSell.Checked = true;
                    this.ckeCreditSOrderSell.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (sellCheckedCount <= 0)
                {
                    this.ckeCreditSOrderSell.Checked = false;
                    this.ckeCreditSOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                this.ckeCreditSOrderSell.Checked = false;
            }

            // Credit-buy group ('i'), using the up colour like plain buy.
            if (crtBuyAllCount > 0)
            {
                if (crtBuyAllCount == crtBuyCheckedCount)
                {
                    this.ckeCreditSOrderCreditBuy.Checked = true;
                    this.ckeCreditSOrderCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (crtBuyCheckedCount > 0)
                {
                    this.ckeCreditSOrderCreditBuy.Checked = true;
                    this.ckeCreditSOrderCreditBuy.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (crtBuyCheckedCount <= 0)
                {
                    this.ckeCreditSOrderCreditBuy.Checked = false;
                    this.ckeCreditSOrderCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                this.ckeCreditSOrderCreditBuy.Checked = false;
            }

            // Credit-sell group ('j'), using the down colour like plain sell.
            if (crtSellAllCount > 0)
            {
                if (crtSellAllCount == crtSellCheckedCount)
                {
                    this.ckeCreditSOrderCreditSell.Checked = true;
                    this.ckeCreditSOrderCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (crtSellCheckedCount > 0)
                {
                    this.ckeCreditSOrderCreditSell.Checked = true;
                    this.ckeCreditSOrderCreditSell.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (crtSellCheckedCount <= 0)
                {
                    this.ckeCreditSOrderCreditSell.Checked = false;
                    this.ckeCreditSOrderCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                this.ckeCreditSOrderCreditSell.Checked = false;
            }

            // The exchange groups follow the same three-way rule, with Gold as the full or empty
            // colour. Example: four '1' rows with all four selected gives SH checked and Gold.
            if (shAllCount > 0)
            {
                if (shAllCount == shCheckedCount)
                {
                    this.ckeCreditSOrderSH.Checked = true;
                    this.ckeCreditSOrderSH.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }
                else if (shCheckedCount > 0)
                {
                    this.ckeCreditSOrderSH.Checked = true;
                    this.ckeCreditSOrderSH.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (shCheckedCount <= 0)
                {
                    this.ckeCreditSOrderSH.Checked = false;
                    this.ckeCreditSOrderSH.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }
            }
            else
            {
                this.ckeCreditSOrderSH.Checked = false;
            }

            // Exchange '2' group, same rule and colours as the '1' group above.
            if (szAllCount > 0)
            {
                if (szAllCount == szCheckedCount)
                {
                    this.ckeCreditSOrderSZ.Checked = true;
                    this.ckeCreditSOrderSZ.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }
                else if (szCheckedCount > 0)
                {
                    this.ckeCreditSOrderSZ.Checked = true;
                    this.ckeCreditSOrderSZ.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (szCheckedCount <= 0)
                {
                    this.ckeCreditSOrderSZ.Checked = false;
                    this.ckeCreditSOrderSZ.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }
            }
            else
            {
                this.ckeCreditSOrderSZ.Checked = false;
            }

            // Exchange '4' group, same rule and colours as the '1' group above.
            if (bjAllCount > 0)
            {
                if (bjAllCount == bjCheckedCount)
                {
                    this.ckeCreditSOrderBJ.Checked = true;
                    this.ckeCreditSOrderBJ.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }
                else if (bjCheckedCount > 0)
                {
                    this.ckeCreditSOrderBJ.Checked = true;
                    this.ckeCreditSOrderBJ.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (bjCheckedCount <= 0)
                {
                    this.ckeCreditSOrderBJ.Checked = false;
                    this.ckeCreditSOrderBJ.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }
            }
            else
            {
                this.ckeCreditSOrderBJ.Checked = false;
            }


            // Every handler detached above is re-attached here, one for one. A checkbox added to
            // the group needs both its detach and its attach line.
            this.ckeCreditSOrderBuy.CheckedChanged += new System.EventHandler(this.CkeCreditSOrderBuy_CheckedChanged);
            this.ckeCreditSOrderSell.CheckedChanged += new System.EventHandler(this.CkeCreditSOrderSell_CheckedChanged);
            this.ckeCreditSOrderCreditBuy.CheckedChanged += new System.EventHandler(this.CkeCreditSOrderCreditBuy_CheckedChanged);
            this.ckeCreditSOrderCreditSell.CheckedChanged += new System.EventHandler(this.CkeCreditSOrderCreditSell_CheckedChanged);
            this.ckeCreditSOrderSH.CheckedChanged += new System.EventHandler(this.CkeCreditSOrderSH_CheckedChanged);
            this.ckeCreditSOrderSZ.CheckedChanged += new System.EventHandler(this.CkeCreditSOrderSZ_CheckedChanged);
            this.ckeCreditSOrderBJ.CheckedChanged += new System.EventHandler(this.CkeCreditSOrderBJ_CheckedChanged);
        }

        //xamasset退出时同步释放
        private void XtraMyAssetView_Disposed(object sender, EventArgs e)
        {
            // The update loops end on this flag: a disposed view has no window to post to.
            ThreadDisposed = true;
            //调用presenter层释放
            presenter.Dispose();
            // Passes null to the option asset view, undoing the RegisterPresenter(presenter) call
            // made in Load.
            optionAstVw.RegisterPresenter(null);
            //调用GridControl层释放
            stkCondOrderMlgCtrl.StopTimer();
            // These stops, together with the one just above, match the eight StartTimer calls in
            // Load one for one. A grid control added to Load needs its StopTimer here as well.
            crtCondOrderMlgCtrl.StopTimer();
            stkGTBasketMlgCtrl.StopTimer();
            crtGTBasketMlgCtrl.StopTimer();
            stkSkmultiLevelGridControl.StopTimer();
            crtSkmultiLevelGridControl.StopTimer();
            //篮子交易
            stkCombCondOrderMlgCtrl.StopTimer();
            crtCombCondOrderMlgCtrl.StopTimer();

            //账户和净值更新
            myTreeAssetView.updateEvt -= UpdateAsset; //资金账户和净值更新(左侧更新是一个事件，因此右侧反注册)

        }

        /// <summary>
        /// Order matters here. The presenter is created first because the option view registration,
        /// LoadSpreadInstrument and the later steps use it. VisibleChanged is subscribed only at
        /// the end, so a visibility change during setup does not run the refresh handler against
        /// half-initialised grids. isLoaded is set last.
        /// </summary>
        private void XtraMyAssetView_Load(object sender, EventArgs e)
        {
            presenter = new XtraMyAssetPresenter(this);
            optionAstVw.RegisterPresenter(presenter);
            optionAstVw.SetVis();

            //期货产品资产饼图
            chartPieFut.DataSource = mChartPieRecordSrc[AppAssetType.TORAFUTURE];
            // Each pie series takes its slice labels from PrmKey and its values from RecordValue
            // of the records in the bound source, with tooltips turned on.
            var sf = chartPieFut.Series[0];
            sf.ArgumentDataMember = "PrmKey";
            sf.ValueDataMembers.AddRange(new String[] { "RecordValue" });
            sf.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;

            //股票产品资产饼图
            chartPieStk.DataSource = mChartPieRecordSrc[AppAssetType.TORASTOCK];
            var ss = chartPieStk.Series[0];
            ss.ArgumentDataMember = "PrmKey";
            ss.ValueDataMembers.AddRange(new String[] { "RecordValue" });
            ss.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;

            //信用产品资产饼图
            chartPieCredit.DataSource = mChartPieRecordSrc[AppAssetType.CQCCREDIT];
            var sc = chartPieCredit.Series[0];
            sc.ArgumentDataMember = "PrmKey";
            sc.ValueDataMembers.AddRange(new String[] { "RecordValue" });
            sc.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;

            // The option pie is not configured here. Its TORAOPTION record source is handed to the
            // option asset view, which builds that chart itself.
            optionAstVw.InitChart(mChartPieRecordSrc[AppAssetType.TORAOPTION]);


            //股票合计资产饼图
            chartPieTotAsset.DataSource = mTotAssetChartPieRecord;
            var sta = chartPieTotAsset.Series[0];
            sta.ArgumentDataMember = "PrmKey";
            sta.ValueDataMembers.AddRange(new String[] { "RecordValue" });
            sta.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;

            // Spread instruments are loaded once, at load, into spreadInstrumentSrc.
            spreadInstrumentSrc = presenter.LoadSpreadInstrument();

            RunOrders();


            //条件单初始化
            stkCondOrderMlgCtrl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(StkCondOrderMlgCtrl_OnInitGuiCalled);
            stkCondOrderMlgCtrl.InitGui(typeof(AppConditionalOrderData));
            stkCondOrderMlgCtrl.StartTimer();

            crtCondOrderMlgCtrl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(CrtCondOrderMlgCtrl_OnInitGuiCalled);
            crtCondOrderMlgCtrl.InitGui(typeof(AppConditionalOrderData));
            crtCondOrderMlgCtrl.StartTimer();

            //条件单初始化
            stkGTBasketMlgCtrl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(StkGTBasketMlgCtrl_OnInitGuiCalled);
            stkGTBasketMlgCtrl.InitGui(typeof(BelsaRioRecordData));
            stkGTBasketMlgCtrl.StartTimer();

            crtGTBasketMlgCtrl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(CrtGTBasketMlgCtrl_OnInitGuiCalled);
            crtGTBasketMlgCtrl.InitGui(typeof(BelsaRioRecordData));
            crtGTBasketMlgCtrl.StartTimer();

            //篮子交易和投顾交易
            stkCombCondOrderMlgCtrl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(StkCombCondOrderMlgCtrl_OnInitGuiCalled);
            stkCombCondOrderMlgCtrl.InitGui(typeof(AppCombCondOrderData));
            stkCombCondOrderMlgCtrl.StartTimer();

            crtCombCondOrderMlgCtrl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(CrtCombCondOrderMlgCtrl_OnInitGuiCalled);
            crtCombCondOrderMlgCtrl.InitGui(typeof(AppCombCondOrderData));
            crtCombCondOrderMlgCtrl.StartTimer();

            //盈U账户初始化
            stkSkmultiLevelGridControl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(STKSKMlgCtrl_OnInitGuiCalled);
            stkSkmultiLevelGridControl.InitGui(typeof(AppSkPosManParentData));
            stkSkmultiLevelGridControl.StartTimer();

            crtSkmultiLevelGridControl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(CRTSKMlgCtrl_OnInitGuiCalled);
            crtSkmultiLevelGridControl.InitGui(typeof(AppSkPosManParentData));
            crtSkmultiLevelGridControl.StartTimer();
            
            VisibleChanged += new EventHandler(XtraMyAssetView_VisibleChanged);
            isLoaded = true;

        }
        /// <summary>
        /// Each time visibility changes, both combination-order grids are redrawn and their
        /// checkbox states recomputed. Passing null makes each status method read its own binding
        /// source. The cancel-time column is hidden when Global.LoginApexSys is true and shown
        /// otherwise.
        /// </summary>
        private void XtraMyAssetView_VisibleChanged(object sender, EventArgs e)
        {
            //股票证券授权列表
            gridViewStkCombOrder.RefreshData();
            this.DoChangeSOrderCKEStatus(null);
            //如果是融资融券证券账户可授权列表
            gridViewCrtCombOrder.RefreshData();
            this.DoChangeCreditSOrderCKEStatus(null);
            if (Global.LoginApexSys)
            {
                colCancleTime.Visible = false;
            }
            else
            {
                colCancleTime.Visible = true;
            }
            optionAstVw.SetVis();
        }

        /// <summary>
        /// Starts nine threads, one per update loop. IsBackground is set so they do not keep the
        /// process running once the foreground threads end. Each call starts a new set of threads.
        /// </summary>
        private void InitUpdateThread()
        {
            var toraOrderThread = new Thread(new ThreadStart(UpdateToraOrder));
            toraOrderThread.IsBackground = true;
            toraOrderThread.Start();
            var toraTradeThread = new Thread(new ThreadStart(UpdateToraTrade));
            toraTradeThread.IsBackground = true;
            toraTradeThread.Start();
            var toraAssetThread = new Thread(new ThreadStart(UpdateToraAsset));
            toraAssetThread.IsBackground = true;
            toraAssetThread.Start();
            var toraPositionThread = new Thread(new ThreadStart(UpdateToraPosition));
            toraPositionThread.IsBackground = true;
            toraPositionThread.Start();
            var creditOrderThread = new Thread(new ThreadStart(UpdateCreditOrder));
            creditOrderThread.IsBackground = true;
            creditOrderThread.Start();
            var creditTradeThread = new Thread(new ThreadStart(UpdateCreditTrade));
            creditTradeThread.IsBackground = true;
            creditTradeThread.Start();
            var creditPositionThread = new Thread(new ThreadStart(UpdateCreditPosition));
            creditPositionThread.IsBackground = true;
            creditPositionThread.Start();
            var creditAssetThread = new Thread(new ThreadStart(UpdateCreditAsset));
            creditAssetThread.IsBackground = true;
            creditAssetThread.Start();
            var orderActCountThread = new Thread(new ThreadStart(updateOrderActCount));
            orderActCountThread.IsBackground = true;
            orderActCountThread.Start();
        }

        /// <summary>
        /// Returns at once while presenter is null, i.e. before Load has run. All control changes
        /// happen inside the invoker passed to XtraGridHelper.UpdateGuiByInvoker together with this
        /// control.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (presenter == null) return;
            MethodInvoker invoker = () =>
            {
                // A login counts as present when its user id is neither null nor empty. Each
                // account page is shown or hidden to match.
                bool stockLogined = !string.IsNullOrEmpty(Global.LoginedStockUserId);
                bool futureLogined = !string.IsNullOrEmpty(Global.LoginedFutureUserId);
                bool creditLogined = !string.IsNullOrEmpty(Global.LoginedCreditUserId);
                bool optionLogined = !string.IsNullOrEmpty(Global.LoginedOptionUserId);
                stkPage.PageVisible = stockLogined;
                futPage.PageVisible = futureLogined;
                creditPage.PageVisible = creditLogined;
                optionPage.PageVisible = optionLogined;
                // layoutControlItem86 is shown only while a future account is logged in.
                layoutControlItem86.Visibility = futureLogined ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                optionAstVw.SetCancelOrderVsb(optionLogined);
                optionAstVw.SetVis();
                // Only the account type named in the event is reloaded. TORAOPTION gets just the
                // shared visibility updates above, and any other type reloads nothing.
                switch (e.AccountType)
                {
                    case AppAssetType.TORASTOCK:
                        RunSTKOrders();
                        break;
                    case AppAssetType.CQCCREDIT:
                        RunCRTOrders();
                        break;
                    case AppAssetType.TORAFUTURE:
                        RunCTPOrders();
                        break;
                    case AppAssetType.TORAOPTION:
                        break;
                }
            };
            XtraGridHelper.UpdateGuiByInvoker(this, invoker);
        }

        /// <summary>
        /// Reloads the stock account in a fixed sequence: securities, assets, positions, orders,
        /// trades, then the conditional-order, BelsaRio, SkPosMan and combination data, and finally
        /// the order-action count.
        /// </summary>
        private void RunSTKOrders()
        {
            var instList = presenter.LoadStockSecurity();
            if (instList != null)
            {
                // Loaded securities are appended to stockInstSrc, so each call adds the list
                // again.
                stockInstSrc.AddRange(instList);
            }
            var toraAssets = presenter.LoadToraAllAsset();
            if (toraAssets != null && toraAssets.Count > 0)
            {
                // Tora assets are only applied when at least one is returned, paired with the
                // counter assets loaded for that call.
                UpdateToraAsset(toraAssets, presenter.LoadStcokCounteAsset());
            }
            var cqcAssets = presenter.LoadCQCToraAllAsset();
            // Counter assets are loaded again here for the CQC update, separately from the load
            // passed to UpdateToraAsset above.
            var counterAssets = presenter.LoadStcokCounteAsset();
            if (cqcAssets != null && cqcAssets.Count > 0)
            {
                UpdateCQCAsset(cqcAssets, counterAssets);
            }
            var positions = presenter.LoadPositions(false);
            if (positions != null)
            {
                // Only positions with Position above zero, or that IsCurrZeroPositionType accepts,
                // are stored, keyed by PrmCQCKey. Positions that fail the test are skipped and not
                // removed from stockPositionSrc. The loop runs from the end, so the earliest index
                // wins on a shared key. Example: [A, B] with one key writes B first, then A,
                // leaving A.
                for (int i = positions.Count - 1; i >= 0; i--)
                {
                    if (positions[i].IsCurrZeroPositionType() || positions[i].Position > 0)
                    {
                        stockPositionSrc[positions[i].PrmCQCKey] = positions[i];
                    }
                }
                UpdatePositionPie(AppAssetType.TORASTOCK);
                isToraPostionUpdated = true;
            }
            else
            {
                // With no position list, the position counts and the three amounts are all shown
                // as zero.
                doRefreshToraPostionCount(0, 0, 0, 0d, 0d, 0d);
            }
            var orders = presenter.LoadStockOrders();
            // Only a null order list is handled here. The label reads "order data is syncing"
            // while today's order query is unfinished for the active login: the cqc_order flag
            // when CQC stock is logged in, otherwise the order flag for a plain stock login. In
            // any other case the counts are refreshed with null.
            if (orders == null)
            {
                if (Global.CQCStockLogind && !Global.StockTodayQryFlag.cqc_order)
                {
                    ct_lbl_orderCount.Text = "委托数据正在同步中...";
                }
                else if (!Global.CQCStockLogind && Global.StockLogined() && !Global.StockTodayQryFlag.order)
                {
                    ct_lbl_orderCount.Text = "委托数据正在同步中...";
                }
                else
                {
                    doRefreshToraOrderCount(null);
                }
            }
            var trades = presenter.LoadTrades(false);
            if (trades != null)
            {
                // Trades are stored by PmKey, walking backwards like the positions, so the
                // earliest index wins on a duplicate key. The combination average trade price is
                // then recomputed, and isTradeChanged is set.
                for (int i = trades.Count - 1; i >= 0; i--)
                {
                    toraTradeSrc[trades[i].PmKey] = trades[i];
                }
                DoCalcStkCombTradeAvgPrice();
                isTradeChanged = true;
            }
            else
            {
                // A null trade list uses the same syncing-label rule as orders, with the cqc_trade
                // and trade flags.
                if (Global.CQCStockLogind && !Global.StockTodayQryFlag.cqc_trade)
                {
                    ct_lbl_tradeCount.Text = "成交数据正在同步中...";
                }
                else if (!Global.CQCStockLogind && Global.StockLogined() && !Global.StockTodayQryFlag.trade)
                {
                    ct_lbl_tradeCount.Text = "成交数据正在同步中...";
                }
                else
                {
                    doRefreshToraTradeCount(null);
                }
            }
            // The later loads run whatever happened to orders and trades above. They cover both
            // the stock and the credit BelsaRio data, although this method is reached for the
            // stock account type.
            LoadStkCondOrders();
            InitStkBelsaRioData();
            InitCrtBelsaRioData();
            LoadStkSkPosManDatas();
            presenter.QryStkCombCondData();
            doRefreshOrderActCount();
        }
    }
}

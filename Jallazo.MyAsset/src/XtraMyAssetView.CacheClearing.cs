/*
 * Reacts to a settings change and to account logouts, and switches the tab shown for an asset
 * type. When settings change, summary labels and layout items for stock, credit and future are
 * shown or hidden by three per-type setting flags, and the stock and credit grids of logged-in
 * accounts are then refreshed on the UI thread. On logout, the handler moves onto the UI thread
 * and DoClearGuiCache empties that type's data lists, detaches its binding sources, zeroes its
 * totals, clears its pie chart and hides its tab. When no other account type is still logged in,
 * the whole asset page is closed.
 */
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        /// <summary>
        /// Settings-change handler. The visibility changes run on whatever thread raises the event,
        /// while the grid refresh at the end is posted to the UI thread.
        /// </summary>
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            // When the stock flag is true, all five stock summary labels get Always; when it is
            // false, they get Never. There is no state in between.
            bool showStockSums = PrivateSettingConfigManager.PrivateSetting.Stock.Asset0NotDisplayed;
            lblSumTrade.Visibility = showStockSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblSumPos.Visibility = showStockSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblSumCancle.Visibility = showStockSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblSumOrder.Visibility = showStockSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblResCancle2.Visibility = showStockSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

        
            // The credit flag drives five labels and also layoutControlItem71 through
            // layoutControlItem85, fifteen items, so every one of these follows the same true or
            // false value.
            bool showCreditSums = PrivateSettingConfigManager.PrivateSetting.Credit.Asset0NotDisplayed;
            lblCreditSumPos.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblCreditSumTrade.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblCRTSumOrder.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblCRTSumCancle.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblCrtResCancle2.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            layoutControlItem71.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem72.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem73.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem74.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem75.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem76.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem77.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem78.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem79.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem80.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem81.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem82.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem83.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem84.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem85.Visibility = showCreditSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            // The future flag affects only these two labels, and no future grid is refreshed
            // below.
            bool showFutureSums = PrivateSettingConfigManager.PrivateSetting.Future.Asset0NotDisplayed;
            lblCTPSumOrder.Visibility = showFutureSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lblCTPSumTrade.Visibility = showFutureSums ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Before the control's window handle exists, the refresh is skipped rather than
            // queued. BeginInvoke returns at once, so this handler does not wait for the grids to
            // redraw.
            if (this.IsHandleCreated)
            {
                MethodInvoker mi = () =>
                {
                    // The login checks are made when the posted delegate runs, not when it is
                    // queued. An account that logs out in between therefore has its grids left
                    // alone.
                    if (Global.StockLogined())
                    {
                        this.gridViewStkOrder.RefreshData();
                        this.gridViewStkTrade.RefreshData();
                        this.gridViewStkPosition.RefreshData();
                    }
                    if (Global.CreditLogined())
                    {
                        this.gridViewCreditOrder.RefreshData();
                        this.gridViewCreditTrade.RefreshData();
                        this.gridViewCreditPosition.RefreshData();
                    }
                };
                this.BeginInvoke(mi);
            }
        }

        /// <summary>
        /// Logout handler. Invoke blocks the raising thread until DoClearGuiCache finishes, so once
        /// this returns the logged-out type's lists and totals are already reset. The lambda
        /// captures e to read the account type.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke((EventHandler)((object c, EventArgs d) =>
                {
                    DoClearGuiCache(e.LogoutedAccountType);
                }));
            }
            else
            {
                DoClearGuiCache(e.LogoutedAccountType);
            }
        }

        private void InitLableTileLength(int length)
        { }

        /// <summary>
        /// Maps the asset type to a tab index: Stock 0, Credit 1, Future 2, Option 3. Any other
        /// value leaves the current tab selected. The switch is posted with BeginInvoke, so the
        /// method returns before the page changes.
        /// </summary>
        public void SetUpShowPage(AppAssetType mAssetType)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                switch (mAssetType)
                {
                    case AppAssetType.Stock:
                        this.trsfContentTabPanel.SelectedPageIndex = 0;
                        break;
                    case AppAssetType.Credit:
                        this.trsfContentTabPanel.SelectedPageIndex = 1;
                        break;
                    case AppAssetType.Future:
                        this.trsfContentTabPanel.SelectedPageIndex = 2;
                        break;
                    case AppAssetType.Option:
                        this.trsfContentTabPanel.SelectedPageIndex = 3;
                        break;
                }
            }));
        }
        /// <summary>
        /// Resets the view state of one asset type only; the other types' lists, totals and pages
        /// are untouched. It touches controls and binding sources, so it runs on the UI thread,
        /// which is why the logout handler routes through Invoke.
        /// </summary>
        private void DoClearGuiCache(AppAssetType pType)
        {
            switch (pType)
            {
                case AppAssetType.Stock:
                    // Along with emptying the lists, this case resets three flags:
                    // _stock_tradingfee_loaded and loginStockSkV2 become false, and
                    // reloadRepurchaseBond becomes true.
                    _stock_tradingfee_loaded = false;
                    stockAsset = null;

                    toraOrderSrc.Clear();
                    toraLiveOrderSrc.Clear();
                    toraTradeSrc.Clear();
                    stockPositionSrc.Clear();
                    assestDataSrc.Clear();

                    stkCombOrderSrc.Clear();
                    stkCondOrderSrc.Clear();
                    stkBelsaRioSrc.Clear();
                    // The credit-named crtBelsaRioSrc is emptied here, in the stock case, and is
                    // not cleared in the credit case. The same holds for crtGTBasketMlgCtrl below.
                    crtBelsaRioSrc.Clear();
                    stkParPosManOrderSrc.Clear();
                    stkCombCondOrderSrc.Clear();

                    StockCounterDataList.Clear();

                    // Setting DataSource to null detaches the grids from the lists just emptied,
                    // so they no longer show old rows.
                    appToraOrderDataBindingSource.DataSource = null;
                    appLiveToraOrderDataBindingSource.DataSource = null;
                    appToraTradeDataBindingSource.DataSource = null;
                    appToraPositionDataBindingSource.DataSource = null;
                    stkCombOrderDataBindingSource.DataSource = null;
                    appToraRepurchasedateBindingSource.DataSource = null;

                    // The stock totals go back to zero, so any display bound to them reads 0 until
                    // new data arrives for a later login.
                    AllStkAsset = 0.00d;
                    StkAsset = 0.00d;
                    StkValue = 0.00d;
                    StkFltProfit = 0.00d;
                    StkTdProfit = 0.00d;
                    AllStkAvailable = 0;
                    StkAvailable = 0;
                    StkWithdrawable = 0;
                    StkWithdraw = 0.00d;
                    AllStkWithdrawable = 0;
                    GTAvailable = 0;GTWithdrawable = 0;
                    // mChartPieRecordSrc is indexed by asset type, so only this type's pie records
                    // are dropped. Nulling the chart's DataSource and calling RefreshData redraws
                    // it empty.
                    this.mChartPieRecordSrc[pType].Clear();
                    this.chartPieStk.DataSource = null;
                    this.chartPieStk.RefreshData();
                    this.stkPage.PageVisible = false;
                    // The asset page closes only when the credit, future and option user ids are
                    // all null. For example, a stock logout while a future account is logged in
                    // only hides stkPage, and the page stays open on the future tab.
                    if (Global.LoginedCreditUserId == null && Global.LoginedFutureUserId == null && Global.LoginedOptionUserId == null)
                    {
                        this.LayoutManager.ClosePage("资产", "我的资产");
                    }
                    stkCondOrderMlgCtrl.ClearGui();
                    stkGTBasketMlgCtrl.ClearGui();
                    crtGTBasketMlgCtrl.ClearGui();
                    stkCombCondOrderMlgCtrl.ClearGui();
                    stkSkmultiLevelGridControl.ClearGui();
                    reloadRepurchaseBond = true;
                    loginStockSkV2 = false;  
                    break;

                // creditAsset is emptied with Clear, while stockAsset and futureAsset are set to
                // null. creditRealTimeInfo is also nulled.
                case AppAssetType.Credit:
                    creditAsset.Clear();
                    creditRealTimeInfo = null;
                    mCreditOrderSrc.Clear();
                    mCreditLiveOrderSrc.Clear();
                    mCreditTradeSrc.Clear();
                    mCreditPositionSrc.Clear();
                    m_CreditDebtSrc.Clear();
                    crtCombOrderSrc.Clear();
                    crtCondOrderSrc.Clear();
                    crtParPosManOrderSrc.Clear();
                    crtCombCondOrderSrc.Clear();
                    CreidTransFundList.Clear();
                    appCreditOrderDataBindingSource.DataSource = null;
                    appCreditTradeDataBindingSource.DataSource = null;
                    appCreditPositionDataBindingSource.DataSource = null;
                    appCreditCreditDebtDataBindingSource.DataSource = null;
                    crtCombOrderDataBindingSource.DataSource = null;
                    this.bsCrtRepayTransfer.DataSource = null;
                    this.appCreditTransfundDataBingdingSouce.DataSource = null;

                    // The multi-level grid control keeps its own contents, so it is cleared by its
                    // own ClearGui call rather than through a binding source.
                    this.crtSkmultiLevelGridControl.ClearGui();

                    CrtTotAsset = 0.00d;
                    AllCrtTotAsset = 0.00d;
                    CrtTdProfit = 0.00d;
                    CrtPosProfit = 0.00d;
                    CrtNetAsset = 0.00d;
                    CrtStkValue = 0.00d;
                    CrtTotDebt = 0.00d;
                    CrtAvailable = 0.00d;
                    AllCrtAvailable = 0.00d;
                    CrtFetchable = 0.00d;
                    AllCrtFetchable = 0.00d;
                    CrtAvailMargin = 0.00d;
                    CrtWeiChiBiLi = 0.00d;
                    CrtStkValue = 0.00d;
                    AllCrtWithDraw = 0.00d;

                    // As in the stock case, this removes only the credit pie records and redraws
                    // the credit chart empty before hiding the credit tab.
                    this.mChartPieRecordSrc[pType].Clear();
                    this.chartPieCredit.DataSource = null;
                    this.chartPieCredit.RefreshData();
                    this.creditPage.PageVisible = false;
                    // The page closes only when the stock, future and option user ids are all
                    // null.
                    if (Global.LoginedStockUserId == null && Global.LoginedFutureUserId == null && Global.LoginedOptionUserId == null)
                    {
                        this.LayoutManager.ClosePage("资产", "我的资产");
                    }
                    crtCondOrderMlgCtrl.ClearGui();
                    crtCombCondOrderMlgCtrl.ClearGui();
                    creditAssetViewControl1.ClearGui();
                    // loginCreditSkV2 is reset here, the credit counterpart of the stock case's
                    // loginStockSkV2.
                    loginCreditSkV2 = false; 
                    break;
                // The future case empties the order, trade, position, conditional and spread lists
                // and detaches their binding sources. It has no multi-level grid or SkV2 flag to
                // reset.
                case AppAssetType.Future:
                    futureAsset = null;

                    ctpOrderSrc.Clear();
                    ctpTradeSrc.Clear();
                    futurePositionSrc.Clear();
                    condOrderSrc.Clear();
                    spreadOrderSrc.Clear();
                    spreadTradeSrc.Clear();
                    appCtpOrderDataBindingSource.DataSource = null;
                    appCtpTradeDataBindingSource.DataSource = null;
                    appCtpPositionDataBindingSource.DataSource = null;
                    bsSpreadOrder.DataSource = null;
                    bsSpreadTrade.DataSource = null;
                    bsFutCondOrder.DataSource = null;

                    // These nine future totals are all set to zero, matching the stock and credit
                    // totals above.
                    FutAsset = 0;FutWithdraw = 0;FutDeposit = 0;FutTdProfit = 0;FutFltProfit = 0;
                    FutMargin = 0;FutFrzMargin = 0;FutAvailable = 0;FutWithdrawable = 0;

                    this.mChartPieRecordSrc[pType].Clear();
                    this.chartPieFut.DataSource = null;
                    this.chartPieFut.RefreshData();
                    this.futPage.PageVisible = false;
                    // The page closes only when the stock, credit and option user ids are all
                    // null.
                    if (Global.LoginedStockUserId == null && Global.LoginedCreditUserId == null && Global.LoginedOptionUserId == null)
                    {
                        this.LayoutManager.ClosePage("资产", "我的资产");
                    }
                    break;
                // The option case hands its clearing to optionAstVw.ClearGUI and only hides
                // optionPage. It does not touch mChartPieRecordSrc.
                case AppAssetType.Option:
                    this.optionPage.PageVisible = false;
                    this.optionAstVw.ClearGUI();
                    // The page closes only when the stock, credit and future user ids are all
                    // null, the same last-account-out check used by the other three cases.
                    if (Global.LoginedStockUserId == null && Global.LoginedCreditUserId == null && Global.LoginedFutureUserId == null)
                    {
                        this.LayoutManager.ClosePage("资产", "我的资产");
                    }
                    break;
            }
        }
    }
}

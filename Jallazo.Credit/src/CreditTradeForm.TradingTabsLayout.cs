/*
 * Creates the form's controls, pauses layout and initialization, sets up the tab pane's first
 * pages, then calls four continuation methods to finish.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using System;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>, IView<CreditTradePresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Every control is created before any property is set, so later cross-references such as
        /// layout roots and grid views resolve; the continuation methods then run in order.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.debtBuyTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
			this.pgCreditBuySecurity = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			this.btn_BasketCrtBuy = new DevExpress.XtraEditors.SimpleButton();
			this.gridCrtBrokerSecurity = new DevExpress.XtraGrid.GridControl();
			this.gridViewCrtBrokerSecurity = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.pgAvailableCreditSecurity = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
			this.btnBasketCreditSell = new DevExpress.XtraEditors.SimpleButton();
			this.gridCrtPostQuota = new DevExpress.XtraGrid.GridControl();
			this.gridViewCrtPostQuota = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.pgCreditTransfer = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.gridCrtRepayTransfer = new DevExpress.XtraGrid.GridControl();
			this.gridViewCrtRepayTransfer = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.pgDebtSellDebt = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.btn_batchBuyRepaySecurity = new DevExpress.XtraEditors.SimpleButton();
			this.btn_batchRepaySecurity = new DevExpress.XtraEditors.SimpleButton();
			this.gridCrtSellDebt = new DevExpress.XtraGrid.GridControl();
			this.gridViewCrtSellDebt = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
			this.pgDebtBuyDebt = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.gridCrtBuyDebt = new DevExpress.XtraGrid.GridControl();
			this.gridViewCrtBuyDebt = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.pgDebtBuyPosition = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.btn_batchDBPTransferOut = new DevExpress.XtraEditors.SimpleButton();
			this.btn_batchDBPTransferIn = new DevExpress.XtraEditors.SimpleButton();
			this.gridCrtPosition = new DevExpress.XtraGrid.GridControl();
			this.gridViewCrtPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.pgDebtBuyOrder = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
			this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
			this.btnCancelLivingOrder = new DevExpress.XtraEditors.SimpleButton();
			this.ceCheckOther = new DevExpress.XtraEditors.CheckEdit();
			this.ceCheckAll = new DevExpress.XtraEditors.CheckEdit();
			this.gridCrtLiveOrder = new DevExpress.XtraGrid.GridControl();
			this.gridViewCrtLiveOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.gridCrtOrder = new DevExpress.XtraGrid.GridControl();
			this.gridViewCrtOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.pgLivingOrder = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.pnl_livingOrder = new System.Windows.Forms.Panel();
			this.pgRepay = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			this.gridFundTrans = new DevExpress.XtraGrid.GridControl();
			this.appCreditTransfundDataBingdingSouce = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewFundTrans = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrderInvestor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLimitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVolumeTotalOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatusMsg = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lytCreditBuy = new DevExpress.XtraLayout.LayoutControl();
			this.btnSecurityTransfer = new DevExpress.XtraEditors.SimpleButton();
			this.btnRepay = new DevExpress.XtraEditors.SimpleButton();
			this.btnCreditBuySell = new DevExpress.XtraEditors.SimpleButton();
			this.chkDanBaoPin = new DevExpress.XtraEditors.CheckEdit();
			this.creditActionTabControl = new DevExpress.XtraTab.XtraTabControl();
			this.pgCreditBuySell = new DevExpress.XtraTab.XtraTabPage();
			this.lytCreditBuySell = new DevExpress.XtraLayout.LayoutControl();
			this.lcSpitVolume = new DevExpress.XtraEditors.LabelControl();
			this.lc_BasketCrtBuy = new DevExpress.XtraEditors.LabelControl();
			this.lueSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
			this.rg_CrtSellType = new DevExpress.XtraEditors.RadioGroup();
			this.lblRate = new DevExpress.XtraEditors.LabelControl();
			this.lblAvailableVolume = new DevExpress.XtraEditors.LabelControl();
			this.spinVolume = new DevExpress.XtraEditors.SpinEdit();
			this.spinPrice = new DevExpress.XtraEditors.SpinEdit();
			this.cmbPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lcgRongZiMaiMai = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciDebtOrderPrice = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lci_rg_CrtSellType = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lci_BasketCrtBuy = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcSpitVolumeTip = new DevExpress.XtraLayout.LayoutControlItem();
			this.pgRepayMoney = new DevExpress.XtraTab.XtraTabPage();
			this.lytRepayMoney = new DevExpress.XtraLayout.LayoutControl();
			this.lcRepayMoneyZhiDingTips = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.ceCombineRepay = new DevExpress.XtraEditors.CheckEdit();
			this.ceSingleRepay = new DevExpress.XtraEditors.CheckEdit();
			this.lc_batchRepaySecurity = new DevExpress.XtraEditors.LabelControl();
			this.lblRpySecy_HeBingStock = new DevExpress.XtraEditors.LabelControl();
			this.lblRpySecy_HebingFuzaiShuliang = new DevExpress.XtraEditors.LabelControl();
			this.lblRepayMoneyAvailableVolume = new DevExpress.XtraEditors.LabelControl();
			this.textRepayMoneyVolume = new DevExpress.XtraEditors.TextEdit();
			this.cmbRepayMoneySeucrityDebt = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblRepayMoneyCacheDebt = new DevExpress.XtraEditors.LabelControl();
			this.chkRepayMoneyZhiDing = new DevExpress.XtraEditors.CheckEdit();
			this.chkRepayMoneyAuto = new DevExpress.XtraEditors.CheckEdit();
			this.btn_RepayMoneyRepayAllBtn = new DevExpress.XtraEditors.SimpleButton();
			this.rg_RpySecy_PutongZhuanxiang = new DevExpress.XtraEditors.RadioGroup();
			this.lcgZhiJieHuanKuanHuanQuan = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lciRepayMoneyAuto = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRepayMoneyZhiDing = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRepayMoneyCachDebt = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRepayMoneySeucrityDebt = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRepayMoneyVolume = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRepayMoneyAvailableVolume = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRpySecy_PutongZhuanxiang = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRpySecy_HebingFuzaiShuliang = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRpySecy_HeBingStock = new DevExpress.XtraLayout.LayoutControlItem();
			this.lci_batchRepaySecurity = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciSingleRepay = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciCombineRepay = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciCombineRepayTips = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRepayMoneyZhiDingTips = new DevExpress.XtraLayout.LayoutControlItem();
			this.pgRepaySecurity = new DevExpress.XtraTab.XtraTabPage();
			this.lytRepaySecurity = new DevExpress.XtraLayout.LayoutControl();
			this.lc_batchBuyRepaySecurity = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lblRepaySecurity_TiShi = new DevExpress.XtraEditors.LabelControl();
			this.cmbRepaySecurity_BaoJia = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmbRepaySecurity_MaiChu = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmbRepaySecurity_FuZhaiLieBiao = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblRepaySecurity_FuZhaiXianJin = new DevExpress.XtraEditors.LabelControl();
			this.chkRepaySecurityZhiDing = new DevExpress.XtraEditors.CheckEdit();
			this.chkRepaySecurityAuto = new DevExpress.XtraEditors.CheckEdit();
			this.spinRepaySecurity_JiaGe = new DevExpress.XtraEditors.SpinEdit();
			this.spinRepaySecurity_ShuLiang = new DevExpress.XtraEditors.SpinEdit();
			this.btn_BasketSellRepay = new DevExpress.XtraEditors.SimpleButton();
			this.lcgMaiQuanChangHuan = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lciRepaySecurityAuto = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRepaySecurityZhiDing = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRepaySecurity_FuZhaiXianJin = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRepaySecurity_FuZhaiLieBiao = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciDebtRepayOrderPrice = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRepaySecurity_TiShi = new DevExpress.XtraLayout.LayoutControlItem();
			this.lci_BasketSellRepay = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lciRepaySecurityZhiDingTips = new DevExpress.XtraLayout.LayoutControlItem();
			this.lci_btn_batchBuyRepaySecurity = new DevExpress.XtraLayout.LayoutControlItem();
			this.pgCollateral = new DevExpress.XtraTab.XtraTabPage();
			this.lytDanBaoPin = new DevExpress.XtraLayout.LayoutControl();
			this.lc_batchDBPTransfer = new DevExpress.XtraEditors.LabelControl();
			this.lueDbpSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
			this.lblDbp_SecurityName = new DevExpress.XtraEditors.LabelControl();
			this.lblDbp_SecurityPosition = new DevExpress.XtraEditors.LabelControl();
			this.lblDbp_SecurityPositionFrozen = new DevExpress.XtraEditors.LabelControl();
			this.chkDbp_Out = new DevExpress.XtraEditors.CheckEdit();
			this.chkDbp_In = new DevExpress.XtraEditors.CheckEdit();
			this.textDbp_Volume = new DevExpress.XtraEditors.TextEdit();
			this.lcgDanBaoPin = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem101 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
			this.chkBuySecurityRepaySecurity = new DevExpress.XtraEditors.CheckEdit();
			this.chkDirectRepaySecurity = new DevExpress.XtraEditors.CheckEdit();
			this.chkSellSecurityRepayMoney = new DevExpress.XtraEditors.CheckEdit();
			this.chkDirectRepayMoney = new DevExpress.XtraEditors.CheckEdit();
			this.chkCreditSell = new DevExpress.XtraEditors.CheckEdit();
			this.chkCreditBuy = new DevExpress.XtraEditors.CheckEdit();
			this.btnDebtOrderPlace = new DevExpress.XtraEditors.SimpleButton();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lciCreditBuy = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciDirectRepayMoney = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciDirectRepaySecurity = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciCreditSell = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciSellSecurityRepayMoney = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciBuySecurityRepaySecurity = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciDanBaoPin = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.lciCreditBuySell = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciRepay = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciSecurityTransfer = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.appCreditSecurityDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.lytCreditAsset = new DevExpress.XtraLayout.LayoutControl();
			this.lcChangeDisplay = new DevExpress.XtraEditors.LabelControl();
			this.lblTradingDay = new DevExpress.XtraEditors.LabelControl();
			this.lblLiangRong_rqmcsyje = new DevExpress.XtraEditors.LabelControl();
			this.lblHeJi_KeYongBaoZhengJin = new DevExpress.XtraEditors.LabelControl();
			this.lblHeJi_JingZiChan = new DevExpress.XtraEditors.LabelControl();
			this.lblHeJi_ZhengQuanShiZhi = new DevExpress.XtraEditors.LabelControl();
			this.lblHeJi_ZongZiChan = new DevExpress.XtraEditors.LabelControl();
			this.lblHeJi_WeiChiDanBao = new DevExpress.XtraEditors.LabelControl();
			this.lblHeJi_KeYongZiJin = new DevExpress.XtraEditors.LabelControl();
			this.lblLiangRong_ErDu = new DevExpress.XtraEditors.LabelControl();
			this.lblHeJi_ZongFuZhai = new DevExpress.XtraEditors.LabelControl();
			this.lblLiangRong_ShengYuErDu = new DevExpress.XtraEditors.LabelControl();
			this.lblLiangRong_RongZiFuZhai = new DevExpress.XtraEditors.LabelControl();
			this.lblLiangRong_RongZiYingKui = new DevExpress.XtraEditors.LabelControl();
			this.lblLiangRong_RongQuanFuZhai = new DevExpress.XtraEditors.LabelControl();
			this.lblLiangRong_RongQuanYingKui = new DevExpress.XtraEditors.LabelControl();
			this.lblLiangRong_syldxed = new DevExpress.XtraEditors.LabelControl();
			this.lblLiangRong_rqmcje = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciTransferTips = new DevExpress.XtraLayout.LayoutControlItem();
			this.labelTransferTips = new DevExpress.XtraEditors.LabelControl();
			this.cbeNode1 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lciNode1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.cbeNode2 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lciNode2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.creditAssetControl1 = new Jallazo.SharedControls.CreditAssetControl();
			this.creditAssetControl2 = new Jallazo.SharedControls.CreditAssetControl();
			this.creditAssetControl3 = new Jallazo.SharedControls.CreditAssetControl();
			this.creditAssetControl4 = new Jallazo.SharedControls.CreditAssetControl();
			this.creditAssetControl5 = new Jallazo.SharedControls.CreditAssetControl();
			this.pnlCreditAsset = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.debtBuyTabPanel)).BeginInit();
			this.debtBuyTabPanel.SuspendLayout();
			this.pgCreditBuySecurity.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
			this.layoutControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCrtBrokerSecurity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCrtBrokerSecurity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
			this.pgAvailableCreditSecurity.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
			this.layoutControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCrtPostQuota)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCrtPostQuota)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
			this.pgCreditTransfer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCrtRepayTransfer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCrtRepayTransfer)).BeginInit();
			this.pgDebtSellDebt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCrtSellDebt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCrtSellDebt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
			this.pgDebtBuyDebt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCrtBuyDebt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCrtBuyDebt)).BeginInit();
			this.pgDebtBuyPosition.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCrtPosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCrtPosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
			this.pgDebtBuyOrder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
			this.layoutControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceCheckOther.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceCheckAll.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCrtLiveOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCrtLiveOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCrtOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewCrtOrder)).BeginInit();
			this.pgLivingOrder.SuspendLayout();
			this.pnl_livingOrder.SuspendLayout();
			this.pgRepay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridFundTrans)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appCreditTransfundDataBingdingSouce)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewFundTrans)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lytCreditBuy)).BeginInit();
			this.lytCreditBuy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkDanBaoPin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.creditActionTabControl)).BeginInit();
			this.creditActionTabControl.SuspendLayout();
			this.pgCreditBuySell.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lytCreditBuySell)).BeginInit();
			this.lytCreditBuySell.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rg_CrtSellType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinVolume.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinPrice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPriceType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgRongZiMaiMai)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciDebtOrderPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_rg_CrtSellType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_BasketCrtBuy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcSpitVolumeTip)).BeginInit();
			this.pgRepayMoney.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lytRepayMoney)).BeginInit();
			this.lytRepayMoney.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ceCombineRepay.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceSingleRepay.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textRepayMoneyVolume.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRepayMoneySeucrityDebt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRepayMoneyZhiDing.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRepayMoneyAuto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rg_RpySecy_PutongZhuanxiang.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgZhiJieHuanKuanHuanQuan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRepayMoneyAuto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRepayMoneyZhiDing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRepayMoneyCachDebt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRepayMoneySeucrityDebt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRepayMoneyVolume)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRepayMoneyAvailableVolume)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRpySecy_PutongZhuanxiang)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRpySecy_HebingFuzaiShuliang)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRpySecy_HeBingStock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_batchRepaySecurity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSingleRepay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCombineRepay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCombineRepayTips)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRepayMoneyZhiDingTips)).BeginInit();
			this.pgRepaySecurity.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lytRepaySecurity)).BeginInit();
			this.lytRepaySecurity.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbRepaySecurity_BaoJia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRepaySecurity_MaiChu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRepaySecurity_FuZhaiLieBiao.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRepaySecurityZhiDing.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRepaySecurityAuto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinRepaySecurity_JiaGe.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinRepaySecurity_ShuLiang.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgMaiQuanChangHuan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRepaySecurityAuto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRepaySecurityZhiDing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRepaySecurity_FuZhaiXianJin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRepaySecurity_FuZhaiLieBiao)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciDebtRepayOrderPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRepaySecurity_TiShi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_BasketSellRepay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRepaySecurityZhiDingTips)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lci_btn_batchBuyRepaySecurity)).BeginInit();
			this.pgCollateral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lytDanBaoPin)).BeginInit();
			this.lytDanBaoPin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkDbp_Out.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDbp_In.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDbp_Volume.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcgDanBaoPin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBuySecurityRepaySecurity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDirectRepaySecurity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSellSecurityRepayMoney.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDirectRepayMoney.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCreditSell.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCreditBuy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCreditBuy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciDirectRepayMoney)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciDirectRepaySecurity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCreditSell)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSellSecurityRepayMoney)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciBuySecurityRepaySecurity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciDanBaoPin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciCreditBuySell)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciRepay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciSecurityTransfer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appCreditSecurityDataBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lytCreditAsset)).BeginInit();
			this.lytCreditAsset.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciTransferTips)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeNode1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciNode1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeNode2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciNode2)).BeginInit();
			this.SuspendLayout();
			// 
			// debtBuyTabPanel
			// 
			this.debtBuyTabPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.debtBuyTabPanel.Controls.Add(this.pgCreditBuySecurity);
			this.debtBuyTabPanel.Controls.Add(this.pgAvailableCreditSecurity);
			this.debtBuyTabPanel.Controls.Add(this.pgCreditTransfer);
			this.debtBuyTabPanel.Controls.Add(this.pgDebtSellDebt);
			this.debtBuyTabPanel.Controls.Add(this.pgDebtBuyDebt);
			this.debtBuyTabPanel.Controls.Add(this.pgDebtBuyPosition);
			this.debtBuyTabPanel.Controls.Add(this.pgDebtBuyOrder);
			this.debtBuyTabPanel.Controls.Add(this.pgLivingOrder);
			this.debtBuyTabPanel.Controls.Add(this.pgRepay);
			this.debtBuyTabPanel.Location = new System.Drawing.Point(369, 147);
			this.debtBuyTabPanel.Name = "debtBuyTabPanel";
			this.debtBuyTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pgLivingOrder,
            this.pgDebtBuyOrder,
            this.pgDebtBuyPosition,
            this.pgDebtBuyDebt,
            this.pgDebtSellDebt,
            this.pgAvailableCreditSecurity,
            this.pgCreditBuySecurity,
            this.pgCreditTransfer,
            this.pgRepay});
			this.debtBuyTabPanel.RegularSize = new System.Drawing.Size(841, 367);
			this.debtBuyTabPanel.SelectedPage = this.pgLivingOrder;
			this.debtBuyTabPanel.Size = new System.Drawing.Size(841, 367);
			this.debtBuyTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
			this.debtBuyTabPanel.TabIndex = 9;
			this.debtBuyTabPanel.Text = "tabPane1";
			// 
			// pgCreditBuySecurity
			// 
			this.pgCreditBuySecurity.Caption = "资格证券";
			this.pgCreditBuySecurity.Controls.Add(this.layoutControl3);
			this.pgCreditBuySecurity.Name = "pgCreditBuySecurity";
			this.pgCreditBuySecurity.Size = new System.Drawing.Size(841, 339);
			// 
			// layoutControl3
			// 
			this.layoutControl3.Controls.Add(this.btn_BasketCrtBuy);
			this.layoutControl3.Controls.Add(this.gridCrtBrokerSecurity);
			this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl3.Location = new System.Drawing.Point(0, 0);
			this.layoutControl3.Name = "layoutControl3";
			this.layoutControl3.Root = this.layoutControlGroup4;
			this.layoutControl3.Size = new System.Drawing.Size(841, 339);
			this.layoutControl3.TabIndex = 1;
			this.layoutControl3.Text = "layoutControl3";
			// 
			// btn_BasketCrtBuy
			// 
			this.btn_BasketCrtBuy.Location = new System.Drawing.Point(758, 314);
			this.btn_BasketCrtBuy.MaximumSize = new System.Drawing.Size(80, 22);
			this.btn_BasketCrtBuy.MinimumSize = new System.Drawing.Size(80, 22);
			this.btn_BasketCrtBuy.Name = "btn_BasketCrtBuy";
			this.btn_BasketCrtBuy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.btn_BasketCrtBuy.Size = new System.Drawing.Size(80, 22);
			this.btn_BasketCrtBuy.StyleController = this.layoutControl3;
			this.btn_BasketCrtBuy.TabIndex = 4;
			this.btn_BasketCrtBuy.Text = "批量融买";
			// 
			// gridCrtBrokerSecurity
			// 
			// 
			// gridCrtBrokerSecurity.EmbeddedNavigator
			// 
			this.gridCrtBrokerSecurity.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
			this.gridCrtBrokerSecurity.Location = new System.Drawing.Point(3, 3);
			this.gridCrtBrokerSecurity.MainView = this.gridViewCrtBrokerSecurity;
			this.gridCrtBrokerSecurity.Name = "gridCrtBrokerSecurity";
			this.gridCrtBrokerSecurity.Size = new System.Drawing.Size(835, 307);
			this.gridCrtBrokerSecurity.TabIndex = 0;
			this.gridCrtBrokerSecurity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrtBrokerSecurity});
			// 
			// gridViewCrtBrokerSecurity
			// 
			this.gridViewCrtBrokerSecurity.DetailHeight = 349;
			this.gridViewCrtBrokerSecurity.FixedLineWidth = 1;
			this.gridViewCrtBrokerSecurity.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this.gridViewCrtBrokerSecurity.GridControl = this.gridCrtBrokerSecurity;
			this.gridViewCrtBrokerSecurity.Name = "gridViewCrtBrokerSecurity";
			this.gridViewCrtBrokerSecurity.OptionsBehavior.ReadOnly = true;
			this.gridViewCrtBrokerSecurity.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewCrtBrokerSecurity.OptionsView.ShowGroupPanel = false;
			// 
			// layoutControlGroup4
			// 
			this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup4.GroupBordersVisible = false;
			this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.emptySpaceItem15});
			this.layoutControlGroup4.Name = "layoutControlGroup4";
			this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlGroup4.Size = new System.Drawing.Size(841, 339);
			this.layoutControlGroup4.TextVisible = false;
			// 
			// layoutControlItem49
			// 
			this.layoutControlItem49.Control = this.gridCrtBrokerSecurity;
			this.layoutControlItem49.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem49.Name = "layoutControlItem49";
			this.layoutControlItem49.Size = new System.Drawing.Size(839, 311);
			this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem49.TextVisible = false;
			// 
			// layoutControlItem50
			// 
			this.layoutControlItem50.Control = this.btn_BasketCrtBuy;
			this.layoutControlItem50.Location = new System.Drawing.Point(755, 311);
			this.layoutControlItem50.Name = "layoutControlItem50";
			this.layoutControlItem50.Size = new System.Drawing.Size(84, 26);
			this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem50.TextVisible = false;
			// 
			// emptySpaceItem15
			// 
			this.emptySpaceItem15.AllowHotTrack = false;
			this.emptySpaceItem15.Location = new System.Drawing.Point(0, 311);
			this.emptySpaceItem15.Name = "emptySpaceItem15";
			this.emptySpaceItem15.Size = new System.Drawing.Size(755, 26);
			this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
			// 
			// pgAvailableCreditSecurity
			// 
			this.pgAvailableCreditSecurity.Caption = "融券证券头寸";
			this.pgAvailableCreditSecurity.Controls.Add(this.layoutControl5);
			this.pgAvailableCreditSecurity.Name = "pgAvailableCreditSecurity";
			this.pgAvailableCreditSecurity.Size = new System.Drawing.Size(841, 339);
			// 
			// layoutControl5
			// 
			this.layoutControl5.Controls.Add(this.btnBasketCreditSell);
			this.layoutControl5.Controls.Add(this.gridCrtPostQuota);
			this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl5.Location = new System.Drawing.Point(0, 0);
			this.layoutControl5.Name = "layoutControl5";
			this.layoutControl5.Root = this.layoutControlGroup6;
			this.layoutControl5.Size = new System.Drawing.Size(841, 339);
			this.layoutControl5.TabIndex = 2;
			this.layoutControl5.Text = "layoutControl5";
			// 
			// btnBasketCreditSell
			// 
			this.btnBasketCreditSell.Location = new System.Drawing.Point(758, 314);
			this.btnBasketCreditSell.MaximumSize = new System.Drawing.Size(80, 22);
			this.btnBasketCreditSell.MinimumSize = new System.Drawing.Size(80, 22);
			this.btnBasketCreditSell.Name = "btnBasketCreditSell";
			this.btnBasketCreditSell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.btnBasketCreditSell.Size = new System.Drawing.Size(80, 22);
			this.btnBasketCreditSell.StyleController = this.layoutControl5;
			this.btnBasketCreditSell.TabIndex = 4;
			this.btnBasketCreditSell.Text = "批量融券";
			// 
			// gridCrtPostQuota
			// 
			// 
			// gridCrtPostQuota.EmbeddedNavigator
			// 
			this.gridCrtPostQuota.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
			this.gridCrtPostQuota.Location = new System.Drawing.Point(3, 3);
			this.gridCrtPostQuota.MainView = this.gridViewCrtPostQuota;
			this.gridCrtPostQuota.Name = "gridCrtPostQuota";
			this.gridCrtPostQuota.Size = new System.Drawing.Size(835, 307);
			this.gridCrtPostQuota.TabIndex = 1;
			this.gridCrtPostQuota.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrtPostQuota});
			// 
			// gridViewCrtPostQuota
			// 
			this.gridViewCrtPostQuota.DetailHeight = 349;
			this.gridViewCrtPostQuota.FixedLineWidth = 1;
			this.gridViewCrtPostQuota.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this.gridViewCrtPostQuota.GridControl = this.gridCrtPostQuota;
			this.gridViewCrtPostQuota.Name = "gridViewCrtPostQuota";
			this.gridViewCrtPostQuota.OptionsBehavior.ReadOnly = true;
			this.gridViewCrtPostQuota.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewCrtPostQuota.OptionsView.ShowGroupPanel = false;
			this.gridViewCrtPostQuota.TopRowChanged += new System.EventHandler(this.gridViewCrtPostQuota_TopRowChanged);
			this.gridViewCrtPostQuota.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewCrtPostQuota_FocusedRowChanged);
			// 
			// layoutControlGroup6
			// 
			this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup6.GroupBordersVisible = false;
			this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.emptySpaceItem17});
			this.layoutControlGroup6.Name = "layoutControlGroup6";
			this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
			this.layoutControlGroup6.Size = new System.Drawing.Size(841, 339);
			this.layoutControlGroup6.TextVisible = false;
			// 
			// layoutControlItem24
			// 
			this.layoutControlItem24.Control = this.gridCrtPostQuota;
			this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem24.Name = "layoutControlItem24";
			this.layoutControlItem24.Size = new System.Drawing.Size(839, 311);
			this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem24.TextVisible = false;
			// 
			// layoutControlItem25
			// 
			this.layoutControlItem25.Control = this.btnBasketCreditSell;
			this.layoutControlItem25.Location = new System.Drawing.Point(755, 311);
			this.layoutControlItem25.Name = "layoutControlItem25";
			this.layoutControlItem25.Size = new System.Drawing.Size(84, 26);
			this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem25.TextVisible = false;
			// 
			// emptySpaceItem17
			// 
			this.emptySpaceItem17.AllowHotTrack = false;
			this.emptySpaceItem17.Location = new System.Drawing.Point(0, 311);
			this.emptySpaceItem17.Name = "emptySpaceItem17";
			this.emptySpaceItem17.Size = new System.Drawing.Size(755, 26);
			this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
			// 
			// pgCreditTransfer
			// 
			this.pgCreditTransfer.Caption = "还券/担保品划转";
			this.pgCreditTransfer.Controls.Add(this.gridCrtRepayTransfer);
			this.pgCreditTransfer.Name = "pgCreditTransfer";
			this.pgCreditTransfer.Size = new System.Drawing.Size(841, 339);
			// 
			// gridCrtRepayTransfer
			// 
			this.gridCrtRepayTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridCrtRepayTransfer.Location = new System.Drawing.Point(0, 0);
			this.gridCrtRepayTransfer.MainView = this.gridViewCrtRepayTransfer;
			this.gridCrtRepayTransfer.Name = "gridCrtRepayTransfer";
			this.gridCrtRepayTransfer.Size = new System.Drawing.Size(841, 339);
			this.gridCrtRepayTransfer.TabIndex = 1;
			this.gridCrtRepayTransfer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrtRepayTransfer});
			// 
			// gridViewCrtRepayTransfer
			// 
			this.gridViewCrtRepayTransfer.DetailHeight = 349;
			this.gridViewCrtRepayTransfer.FixedLineWidth = 1;
			this.gridViewCrtRepayTransfer.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this.gridViewCrtRepayTransfer.GridControl = this.gridCrtRepayTransfer;
			this.gridViewCrtRepayTransfer.Name = "gridViewCrtRepayTransfer";
			this.gridViewCrtRepayTransfer.OptionsBehavior.ReadOnly = true;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}
	}
}

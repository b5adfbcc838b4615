using DevExpress.Data;
using DevExpress.XtraEditors;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : DevExpress.XtraEditors.XtraForm, ICreditTrdaeView<CreditTradePresenter>, IView<CreditTradePresenter>, IViewDisposeGuiDataSource
    {
        #region 变量

        // 批次直接还券
        BatchCreditRepaySecurityForm batchRepaySecurityForm = null;

        // 批量担保品划转
        BatchCollateralForm batchColtTransferForm = null;

        /// <summary>
        /// The binding sources are created when the field is initialised, so they already exist
        /// before the designer code runs and can be attached to their grids at any point after
        /// that.
        /// </summary>
        System.Windows.Forms.BindingSource bsCrtBrokerSecurity = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Each column array starts empty rather than null, so looping over it before the grid
        /// columns are built does nothing instead of throwing.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtBrokerSecurity = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        /// <summary>
        /// Paired with the column array below in the same way as every grid on this form: one
        /// binding source and one column array per grid.
        /// </summary>
        System.Windows.Forms.BindingSource bsCrtPostQuota = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtPostQuota = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        System.Windows.Forms.BindingSource bsCrtRepayTransfer = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtRepayTransfer = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        System.Windows.Forms.BindingSource bsCrtBuyDebt = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtBuyDebt = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        System.Windows.Forms.BindingSource bsCrtSellDebt = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtSellDebt = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        System.Windows.Forms.BindingSource bsCrtPosition = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtPosition = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        System.Windows.Forms.BindingSource bsCrtOrder = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtOrder = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        /// <summary>
        /// The live order grid also gets the extra action column and button editors declared just
        /// below, in addition to the usual binding source and column array.
        /// </summary>
        System.Windows.Forms.BindingSource bsCrtLiveOrder = new System.Windows.Forms.BindingSource();
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtLiveOrder = new DevExpress.XtraGrid.Columns.GridColumn[] { };

        /// <summary>
        /// This action column is kept apart from the live order column array, so it can be added to
        /// the grid on its own.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcCrtLiveOrder_Action = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeCrtLiveOrder_Action = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();

        /// <summary>
        /// A second button editor for the live order grid, separate from the action editor above,
        /// so the grid can show a different button depending on the row.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeCrtLiveOrder_ActionTrade = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();

        /// <summary>
        /// The repay transfer grid gets its own button column, with one editor for submitting and
        /// one for cancelling.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn crtRepayTransferCol = new DevExpress.XtraGrid.Columns.GridColumn();

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit crtRepayTransferBtnEdt = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();

        /// <summary>
        /// The cancel editor is a separate repository item, so a row can show the cancel button
        /// without changing the submit button shared with other rows.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit crtRepayTransferCancelBtnEdt = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();


        // 显示的 年化利率 保证金比率 可用额度 负债合计  
        AppCreditRealTimeCreditInfoData m_CreditRealTimeInfo = new AppCreditRealTimeCreditInfoData();
        /// <summary>
        /// These credit objects start as empty instances rather than null, so the labels can be
        /// filled before the first server update arrives without a null check.
        /// </summary>
        AppCreditInvestorCreditInfoData m_CreditInfo = new AppCreditInvestorCreditInfoData();
        AppCreditInvestorCreditInterestRateData m_CreditRate = new AppCreditInvestorCreditInterestRateData();

        /// <summary>
        /// The interested and target objects below start as null and stay null until the user picks
        /// a security or a debt, so code reading them must check for null first.
        /// </summary>
        AppCreditSecurityData m_InterestedSecurity = null;
        AppMarketData m_InterestedMarket = null;
        AppMarketData m_TargetDebtMarket = null;
        AppCreditCreditDebtData m_TargetDebt = null;
        /// <summary>
        /// The debt chosen for repaying in shares is held apart from the cash repayment target
        /// above, so switching one repayment mode does not clear the other's choice.
        /// </summary>
        AppCreditCreditDebtData m_TargetRepaySecurityDebt = null;


        /// <summary>
        /// The three display values start at zero, which is what the repayment panels show before
        /// any debt is chosen.
        /// </summary>
        double RepayCashDisplay = 0.0; // 直接还款现金.
        double RepaySecurityCashDisplay = 0.0; // 划转还款 现金.
        /// <summary>
        /// A whole-number share count, kept as an int, unlike the two cash amounts above, which are
        /// doubles.
        /// </summary>
        int RepayVolumeDisplay = 0; // 划转还款 数量.


        /// <summary>
        /// Starts false, so the form opens in the non-old view unless something switches it.
        /// </summary>
        bool isOldView = false;

        // 两融数据
        MarginStatisticsData magginData = new MarginStatisticsData();

        /// <summary>
        /// Null until the margin form is first opened; code that uses it has to create it or check
        /// it first.
        /// </summary>
        CreditMarginForm CMForm = null;

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl lytCreditBuy;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Navigation.TabPane debtBuyTabPanel;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgDebtBuyPosition;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgDebtBuyDebt;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgDebtBuyOrder;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnDebtOrderPlace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        /// <summary>
        /// The binding source for the credit security data, declared with the designer controls
        /// rather than with the hand-written binding sources above.
        /// </summary>
        private System.Windows.Forms.BindingSource appCreditSecurityDataBindingSource;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgDebtSellDebt;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgAvailableCreditSecurity;
        private DevExpress.XtraEditors.CheckEdit chkCreditSell;
        private DevExpress.XtraEditors.CheckEdit chkCreditBuy;
        private DevExpress.XtraLayout.LayoutControlItem lciCreditBuy;
        private DevExpress.XtraLayout.LayoutControlItem lciCreditSell;
        private DevExpress.XtraEditors.CheckEdit chkBuySecurityRepaySecurity;
        private DevExpress.XtraEditors.CheckEdit chkDirectRepaySecurity;
        private DevExpress.XtraEditors.CheckEdit chkSellSecurityRepayMoney;
        private DevExpress.XtraEditors.CheckEdit chkDirectRepayMoney;
        private DevExpress.XtraLayout.LayoutControlItem lciDirectRepayMoney;
        private DevExpress.XtraLayout.LayoutControlItem lciDirectRepaySecurity;
        private DevExpress.XtraLayout.LayoutControlItem lciSellSecurityRepayMoney;
        private DevExpress.XtraLayout.LayoutControlItem lciBuySecurityRepaySecurity;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraTab.XtraTabControl creditActionTabControl;
        private DevExpress.XtraTab.XtraTabPage pgCreditBuySell;
        private DevExpress.XtraLayout.LayoutControl lytCreditBuySell;
        private DevExpress.XtraEditors.LabelControl lblRate;
        private DevExpress.XtraEditors.LabelControl lblAvailableVolume;
        private DevExpress.XtraEditors.SpinEdit spinVolume;
        private DevExpress.XtraEditors.SpinEdit spinPrice;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPriceType;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRongZiMaiMai;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem lciDebtOrderPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraTab.XtraTabPage pgRepayMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControl lytRepayMoney;
        private DevExpress.XtraLayout.LayoutControlGroup lcgZhiJieHuanKuanHuanQuan;
        private DevExpress.XtraEditors.LabelControl lblRepayMoneyCacheDebt;
        private DevExpress.XtraEditors.CheckEdit chkRepayMoneyZhiDing;
        private DevExpress.XtraEditors.CheckEdit chkRepayMoneyAuto;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem lciRepayMoneyAuto;
        private DevExpress.XtraLayout.LayoutControlItem lciRepayMoneyZhiDing;
        private DevExpress.XtraLayout.LayoutControlItem lciRepayMoneyCachDebt;
        private DevExpress.XtraEditors.TextEdit textRepayMoneyVolume;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRepayMoneySeucrityDebt;
        private DevExpress.XtraLayout.LayoutControlItem lciRepayMoneySeucrityDebt;
        private DevExpress.XtraLayout.LayoutControlItem lciRepayMoneyVolume;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.LabelControl lblRepayMoneyAvailableVolume;
        private DevExpress.XtraLayout.LayoutControlItem lciRepayMoneyAvailableVolume;
        private DevExpress.XtraLayout.LayoutControl lytCreditAsset;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblHeJi_ZongZiChan;
        private DevExpress.XtraEditors.LabelControl lblHeJi_JingZiChan;
        private DevExpress.XtraEditors.LabelControl lblHeJi_ZongFuZhai;
        private DevExpress.XtraEditors.LabelControl lblHeJi_KeYongZiJin;
        private DevExpress.XtraEditors.LabelControl lblHeJi_WeiChiDanBao;
        private DevExpress.XtraEditors.LabelControl lblHeJi_ZhengQuanShiZhi;
        private DevExpress.XtraEditors.LabelControl lblHeJi_KeYongBaoZhengJin;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_ErDu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_ShengYuErDu;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_RongZiFuZhai;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_RongZiYingKui;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_RongQuanFuZhai;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_RongQuanYingKui;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraTab.XtraTabPage pgRepaySecurity;
        private DevExpress.XtraLayout.LayoutControl lytRepaySecurity;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRepaySecurity_BaoJia;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRepaySecurity_MaiChu;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRepaySecurity_FuZhaiLieBiao;
        private DevExpress.XtraEditors.LabelControl lblRepaySecurity_FuZhaiXianJin;
        private DevExpress.XtraEditors.CheckEdit chkRepaySecurityZhiDing;
        private DevExpress.XtraEditors.CheckEdit chkRepaySecurityAuto;
        private DevExpress.XtraEditors.SpinEdit spinRepaySecurity_JiaGe;
        private DevExpress.XtraEditors.SpinEdit spinRepaySecurity_ShuLiang;
        private DevExpress.XtraLayout.LayoutControlGroup lcgMaiMaiChangHuan;
        private DevExpress.XtraLayout.LayoutControlItem lciRepaySecurityAuto;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem lciRepaySecurityZhiDing;
        private DevExpress.XtraLayout.LayoutControlItem lciRepaySecurity_FuZhaiXianJin;
        private DevExpress.XtraLayout.LayoutControlItem lciRepaySecurity_FuZhaiLieBiao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem lciDebtRepayOrderPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.LabelControl lblRepaySecurity_TiShi;
        private DevExpress.XtraLayout.LayoutControlItem lciRepaySecurity_TiShi;
        private DevExpress.XtraEditors.CheckEdit chkDanBaoPin;
        private DevExpress.XtraTab.XtraTabPage pgCollateral;
        private DevExpress.XtraLayout.LayoutControlItem lciDanBaoPin;
        private DevExpress.XtraLayout.LayoutControl lytDanBaoPin;
        private DevExpress.XtraEditors.CheckEdit chkDbp_Out;
        private DevExpress.XtraEditors.CheckEdit chkDbp_In;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDanBaoPin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LabelControl lblDbp_SecurityName;
        private DevExpress.XtraEditors.LabelControl lblDbp_SecurityPosition;
        private DevExpress.XtraEditors.LabelControl lblDbp_SecurityPositionFrozen;
        private DevExpress.XtraEditors.TextEdit textDbp_Volume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgCreditTransfer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.SimpleButton btn_BasketSellRepay;
        private DevExpress.XtraLayout.LayoutControlItem lci_BasketSellRepay;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgCreditBuySecurity;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.SimpleButton btn_RepayMoneyRepayAllBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        /// <summary>
        /// A radio group for the credit sell type, shown on the buy and sell page next to the order
        /// fields.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_CrtSellType;
        private DevExpress.XtraLayout.LayoutControlItem lci_rg_CrtSellType;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_rqmcsyje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_syldxed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.LabelControl lblLiangRong_rqmcje;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private System.Windows.Forms.Panel pnl_livingOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgLivingOrder;
        private DevExpress.XtraGrid.GridControl gridCrtBrokerSecurity;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtBrokerSecurity;
        private DevExpress.XtraGrid.GridControl gridCrtPostQuota;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtPostQuota;
        private DevExpress.XtraGrid.GridControl gridCrtRepayTransfer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtRepayTransfer;
        private DevExpress.XtraGrid.GridControl gridCrtSellDebt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtSellDebt;
        private DevExpress.XtraGrid.GridControl gridCrtBuyDebt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtBuyDebt;
        private DevExpress.XtraGrid.GridControl gridCrtPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtPosition;
        private DevExpress.XtraGrid.GridControl gridCrtOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtOrder;
        private DevExpress.XtraGrid.GridControl gridCrtLiveOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtLiveOrder;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgRepay;
        private DevExpress.XtraGrid.GridControl gridFundTrans;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFundTrans;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderInvestor;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusMsg;
        /// <summary>
        /// The binding source for the fund transfer grid columns declared just above.
        /// </summary>
        private System.Windows.Forms.BindingSource appCreditTransfundDataBingdingSouce;
        private DevExpress.XtraEditors.LabelControl lblTradingDay;
        private DevExpress.XtraEditors.LabelControl lblCreidtMoney;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        /// <summary>
        /// Used on the repay in shares page to choose between the normal and special debt lists.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_RpySecy_PutongZhuanxiang;
        private DevExpress.XtraLayout.LayoutControlItem lciRpySecy_PutongZhuanxiang;
        private DevExpress.XtraEditors.LabelControl lblRpySecy_HebingFuzaiShuliang;
        private DevExpress.XtraLayout.LayoutControlItem lciRpySecy_HebingFuzaiShuliang;
        private DevExpress.XtraEditors.LabelControl lblRpySecy_HeBingStock;
        private DevExpress.XtraLayout.LayoutControlItem lciRpySecy_HeBingStock;
        /// <summary>
        /// Both lookup editors come from the shared controls library; the two selection properties
        /// at the end of the class read their SelectedData.
        /// </summary>
        private Jallazo.SharedControls.SecurityLookupEditor lueSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private Jallazo.SharedControls.SecurityLookupEditor lueDbpSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraEditors.LabelControl lc_batchDBPTransfer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btn_batchDBPTransferOut;
        private DevExpress.XtraEditors.SimpleButton btn_batchDBPTransferIn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraEditors.LabelControl lc_batchRepaySecurity;
        private DevExpress.XtraLayout.LayoutControlItem lci_batchRepaySecurity;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btn_batchRepaySecurity;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraEditors.LabelControl lc_BasketCrtBuy;
        private DevExpress.XtraLayout.LayoutControlItem lci_BasketCrtBuy;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.SimpleButton btn_BasketCrtBuy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        /// <summary>
        /// The combined and single repay check edits sit side by side, each with its own layout
        /// item, and a tips label sits next to the combined choice.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ceCombineRepay;
        private DevExpress.XtraEditors.CheckEdit ceSingleRepay;
        private DevExpress.XtraLayout.LayoutControlItem lciSingleRepay;
        private DevExpress.XtraLayout.LayoutControlItem lciCombineRepay;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraLayout.LayoutControlItem lciCombineRepayTips;
        private DevExpress.XtraEditors.LabelControl lcRepayMoneyZhiDingTips;
        private DevExpress.XtraLayout.LayoutControlItem lciRepayMoneyZhiDingTips;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lciRepaySecurityZhiDingTips;
        private DevExpress.XtraEditors.LabelControl lc_batchBuyRepaySecurity;
        private DevExpress.XtraLayout.LayoutControlItem lci_btn_batchBuyRepaySecurity;
        private DevExpress.XtraEditors.SimpleButton btn_batchBuyRepaySecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.SimpleButton btnSecurityTransfer;
        private DevExpress.XtraEditors.SimpleButton btnRepay;
        private DevExpress.XtraEditors.SimpleButton btnCreditBuySell;
        private DevExpress.XtraLayout.LayoutControlItem lciCreditBuySell;
        private DevExpress.XtraLayout.LayoutControlItem lciRepay;
        private DevExpress.XtraLayout.LayoutControlItem lciSecurityTransfer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraEditors.LabelControl lcChangeDisplay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnCancelLivingOrder;
        /// <summary>
        /// The check all and check other boxes sit next to the cancel button for the living orders.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ceCheckOther;
        private DevExpress.XtraEditors.CheckEdit ceCheckAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.SimpleButton btnBasketCreditSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraEditors.LabelControl lcSpitVolume;
        private DevExpress.XtraLayout.LayoutControlItem lcSpitVolumeTip;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.LayoutControlItem lciTransferTips;
        private DevExpress.XtraEditors.LabelControl labelTransferTips;

        /// <summary>
        /// Assigned from outside after construction, so it is null until then and the form must not
        /// call into it any earlier.
        /// </summary>
        public CreditTradePresenter presenter { get; set; }

        /// <summary>
        /// Always change the view type through this property rather than the field, because the
        /// setter is the only place the global copy is kept in sync.
        /// </summary>
        private int CurViewType
        {
            get
            {
                return curViewType;
            }
            set
            {
                curViewType = value;
                // Every write to the view type is mirrored into Global.CurViewType, so code
                // elsewhere that reads the global sees the same value; assigning the backing field
                // directly skips that copy and leaves the two out of step.
                Global.CurViewType = curViewType;
            }
        }

        /// <summary>
        /// Reads the security currently picked in the trading lookup editor on each access; no
        /// value is cached, so two reads can differ if the selection changes in between.
        /// </summary>
        private AppCreditSecurityData LKCreditSecurity
        {
            get
            {
                object selected = lueSecurity.SelectedData;
                if (selected != null)
                {
                    // The cast is a direct cast, so anything other than an AppCreditSecurityData
                    // in the editor's selection throws InvalidCastException here rather than
                    // yielding null.
                    return (AppCreditSecurityData)selected;
                }
                // Null means nothing is selected in the security lookup, and every caller has to
                // handle that case before reading fields of the result.
                return null;
            }
        }

        /// <summary>
        /// Same rule as the trading lookup but over the collateral lookup editor: null when nothing
        /// is picked, and a cast failure if the selection is of another type.
        /// </summary>
        private AppCreditSecurityData LKDbpCreditSecurity
        {
            get
            {
                object selected = lueDbpSecurity.SelectedData;
                if (selected != null)
                {
                    // A direct cast like the one above, so the collateral lookup must only ever
                    // hold AppCreditSecurityData items.
                    return (AppCreditSecurityData)selected;
                }
                // No collateral security is selected; callers must check for null before using it.
                return null;
            }
        }
    }


}

using System.Collections.Concurrent;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Jallazo.SharedControls;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using Jallazo.Credit.Basket;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>
    {
        /// <summary>
        /// This is a public field rather than a property, starting at Modal. A caller can overwrite
        /// it at any time, and a read returns the last value set.
        /// </summary>
        public FormDisplayType formDispType = FormDisplayType.Modal;
        private AppCreditPositionData mInterestedPosition;
        private AppCreditSecurityData mInterestedSecurity;
        private AppMarketData monitorMarket;
        private bool mPanelOrderDataPartHidden = false;

        //纪录唯一的两融密切
        private AppCreditInvestorCreditInterestRateData m_CreditRate;

        /// <summary>
        /// Public auto-property that is null until a presenter is assigned to it.
        /// </summary>
        public CreditOrderPresenter presenter { get; set; }
        
        //内置价格编辑器
        private RepositoryItemButtonEdit mTradeVsbEditor;
        private RepositoryItemButtonEdit mTradeEditor;
        private RepositoryItemButtonEdit mLiveOrderActionCloneEditorCancel;
        private RepositoryItemButtonEdit mLiveOrderActionCloneEditorCreditSell;
        #region  线程相关
        /// <summary>
        /// Both change flags start false for each new form instance.
        /// </summary>
        private bool isOrderChange = false;
        private bool isCreditPositionChanged = false;

        /// <summary>
        ///  委托查询线程
        /// </summary>
        private Thread updateOrderThread;
        /// <summary>
        ///  委托状态变化查询线程
        /// </summary>
        private Thread updateOrderActCountThread;
        /// <summary>
        /// 成交查询线程
        /// </summary>
        private Thread updateTradeThread;
        private Thread uptMarketThd;        
        private Thread updateCreditPostionThread;        
        private bool isDisposedThread = false; //是否结束查询				
        #endregion 
        private bool isStopAutoUpdtMarket = false;//是否停止自动刷新行情
        /// <summary>
        /// The explicit null matches the field default, so the helper and the spin editor both have
        /// to be created before first use.
        /// </summary>
        private CreditOrderPriceTypeHelper crtOrdPrcTpHelper = null; 
        private RepositoryItemSpinEdit constTypeSpinEdit = null;
        /// <summary>
        /// FirstQueryDone and the flag below it both start false for each new form instance.
        /// </summary>
        private bool FirstQueryDone = false;
        /// <summary>
        /// 是否拉取过最新价
        /// </summary>
        private bool IsGetLastPrice = false;

        /// <summary>
        /// Unlike the binding sources in the designer block, these three have no initializer. They
        /// are null until something creates them.
        /// </summary>
        private BindingSource bsCrtBrokerSecurity;
        private BindingSource bsCrtPostQuota;
        /// <summary>
        /// Only the array reference is declared here. It is null until an array is assigned, and
        /// this declaration does not fix its length.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn[] gcCrtRepayTransfer;        
        DevExpress.XtraGrid.Columns.GridColumn crtRepayTransferCol;
        private BindingSource bsCrtRepayTransfer;
        /// <summary>
        /// Both button editors are null until created, the same as the repository editors declared
        /// near the top.
        /// </summary>
        private RepositoryItemButtonEdit crtRepayTransferBtnEdt;
        private RepositoryItemButtonEdit crtRepayTransferCancelBtnEdt;
        /// <summary>
        /// 监听资金变化
        /// </summary>
        private APPCreditMaxOrderFiledData lastMaxOrderFiledData = new APPCreditMaxOrderFiledData();
        /// <summary>
        /// These child form references are null until a form is created and assigned.
        /// </summary>
        private BasketDirectionSettingForm directionSettingForm;

        /// <summary>
        /// Field initializers run before this body, so lastMaxOrderFiledData, mCrtSXEDItem and the
        /// bool flags already hold their start values here, while every control field without an
        /// initializer is still null.
        /// </summary>
        public XtraCreditOrderForm()
        {
            // Anything that reads a designer-declared control has to run after this call, because
            // before it those fields hold null.
            InitializeComponent();

        }    
      

        /// <summary>
        /// 是否为mt4账号
        /// </summary>
        private bool isMtAccount = false;
        /// <summary>
        /// Both select-all flags start false, so a new form begins with nothing recorded as
        /// all-selected.
        /// </summary>
        private bool is_brkSec_AllSelected = false;
        private bool is_postQta_AllSelected = false;        

        /// <summary>
        /// Created together with the form rather than left null, so it can be read before anything
        /// has filled it.
        /// </summary>
        private SXEDGetItem mCrtSXEDItem = new SXEDGetItem();
        /// <summary>
        /// Starts at 0 for each new form instance, and no value carries over from another instance.
        /// </summary>
        private int befPostionCnt = 0;
        private BatchCollateralForm batchColtTransferForm;

        /// <summary>
        /// From here on each field is a control, column, binding source or layout item with no
        /// initializer. Renaming or removing one breaks every statement that assigns or reads it,
        /// including the form's setup code.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.Panel panelOrderPart;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.BindingSource appLiveCreditOrderDataBindingSource;
        private System.Windows.Forms.BindingSource appCreditPositionDataBindingSource;
        private System.Windows.Forms.BindingSource appCreditOrderDataBindingSource;
        private System.Windows.Forms.BindingSource appCreditTradeDataBindingSource;
        private System.Windows.Forms.BindingSource appCreditAssestDataBingSource;
        private System.Windows.Forms.BindingSource appCreditSecurityDataBindingSource;
        private System.Windows.Forms.Panel pnlZoom;
        private DevExpress.XtraEditors.LabelControl lblZoom;
        private System.Windows.Forms.Panel panelOrderDataPart;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridLiveOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLiveOrder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveInverstorId;
        private DevExpress.XtraGrid.Columns.GridColumn colLiveShareHolderId;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID1;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName3;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal1;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded1;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotal1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemCancleOrder;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemReplaceOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.CheckEdit ck_Sel_All;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.CheckEdit ck_Sel_FX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton btn_OneClickPartTrade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SimpleButton btn_Cancle_Part;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage4;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colInverstroId;
        private DevExpress.XtraGrid.Columns.GridColumn colShareHolderId;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName1;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityExchange1;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatusStr;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTotalOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeTraded;
        private DevExpress.XtraGrid.Columns.GridColumn colInsertTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCancleTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusMsg;
        private DevExpress.XtraGrid.GridControl gridTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTrade;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeInverstorId;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeShareHolderI;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID2;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityExhange2;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectionStr2;
        private DevExpress.XtraGrid.Columns.GridColumn colFillAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colFillPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeTime;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraGrid.GridControl gridPosition;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeInverstroId;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeShareHolderId;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID3;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName2;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityExchange;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionMarketValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionFltProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionDailyProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionAvailVol;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionVol;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionCurPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBoDuan;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.CheckEdit ck_ClosePart;
        private DevExpress.XtraEditors.CheckEdit ck_CloseAll;
        private DevExpress.XtraEditors.SimpleButton btnPosManagement;
        private DevExpress.XtraEditors.SimpleButton btn_Close_Port;
        private DevExpress.XtraEditors.SimpleButton btn_exportPosition;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.LabelControl lblTotalAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl lblTotalValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl lblProfit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LabelControl lblWithdrawable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.GridControl gv_Assest;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssest;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl lblAstAvailable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton smbtnSellDir;
        private DevExpress.XtraEditors.SimpleButton smbtnBuyDir;
        private DevExpress.XtraLayout.LayoutControlItem lciBuyDir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem bsiTotAsset;
        private DevExpress.XtraBars.BarStaticItem bsiTotValue;
        private DevExpress.XtraBars.BarStaticItem bsiUsefulMoney;
        private Jallazo.SharedControls.MarketBookControl marketBook;
        private Jallazo.SharedControls.StockOrderInputVw creditOrderInputVw;
        private DevExpress.XtraLayout.LayoutControlItem lciCreditOrderInputVw;
        private DevExpress.XtraLayout.LayoutControlItem lciMarketBook;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.SimpleButton btn_addPortfolio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.SimpleButton btn_SmartMovePosition;
        private DevExpress.XtraEditors.SimpleButton smbtnCreditSellDir;
        private DevExpress.XtraEditors.SimpleButton smbtnCreditBuyDir;
        private DevExpress.XtraLayout.LayoutControlItem lciCreditBuyDir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage5;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraGrid.GridControl gridCrtBrokerSecurity;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtBrokerSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btn_BasketCrtBuy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpCreditPositionQuota;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraGrid.GridControl gridCrtPostQuota;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtPostQuota;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnBasketCreditSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.SimpleButton btn_batchDBPTransferIn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.SimpleButton btn_batchDBPTransferOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.LabelControl lblAstFrozenCash;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTransferSecurity;
        private DevExpress.XtraGrid.GridControl gridCrtRepayTransfer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtRepayTransfer;
        private DevExpress.XtraEditors.LabelControl ct_lbl_orderCount;
        private DevExpress.XtraEditors.LabelControl ct_lbl_orderActionCount;
        private DevExpress.XtraGrid.Columns.GridColumn colProfitRadio;
        private DevExpress.XtraBars.BarStaticItem bsiFrozenMny;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.CheckEdit ceBSCheckReverse;
        private DevExpress.XtraEditors.CheckEdit ceBSCheckAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.CheckEdit cePQCheckReverse;
        private DevExpress.XtraEditors.CheckEdit cePQCheckAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.SimpleButton btnQueueOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnQryCancle;
        private DevExpress.XtraBars.BarStaticItem bsiUsefulCrtMoney;
        private DevExpress.XtraBars.BarStaticItem bsiCrtBuyDebt;
        private DevExpress.XtraBars.BarStaticItem bsiCrtSellDebt;
        private DevExpress.XtraEditors.LabelControl lc_usf_margin;
        private DevExpress.XtraEditors.LabelControl lc_debt_buy;
        private DevExpress.XtraEditors.LabelControl lc_debt_sell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lc_orderCount;
        private DevExpress.XtraLayout.LayoutControlItem lc_orderActionCount;
        private DevExpress.XtraLayout.LayoutControlItem lcQryCancle;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraEditors.SimpleButton ct_btn_cancelTransferAtOnce;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.CheckEdit ct_ce_collatr_selectFx;
        private DevExpress.XtraEditors.CheckEdit ct_ce_collatr_selectAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn colCrtPositionSingleRate;
        private DevExpress.XtraEditors.LabelControl lcPositionRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraBars.BarStaticItem bsiPositionRate;
        private DevExpress.XtraEditors.SimpleButton btSmartBuy;
        private DevExpress.XtraEditors.LabelControl lcSmartBuySet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem lciSmartBuy;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.Utils.ImageCollection imgs_topmost;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.LabelControl lblNetAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.LabelControl lblNetAsset2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraEditors.LabelControl lcHideAsset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.SimpleButton btn_reLoadPostion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderSource;
        private DevExpress.XtraEditors.LabelControl lcCreditQuota;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraEditors.LabelControl lcCreditQuota2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraEditors.SimpleButton ct_btn_batchDBPTransferIn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraEditors.SimpleButton ct_btn_batchDBPTransferOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
    }
}

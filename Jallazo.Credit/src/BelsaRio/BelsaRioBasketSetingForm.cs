/*
 * Declares part of a DevExpress XtraForm and sets up how it starts: the constructor builds the
 * controls, keeps the presenter, runs InitGUI, hooks the Load event and sets the starting result
 * to DialogResult.No. When the form loads, it asks the presenter for a security list if a
 * presenter was given, then runs InitControlStatus and SetColumnVisableIndex on the UI thread.
 * After that it starts UpdateGBasketData on a thread-pool task without waiting for it. It also
 * subscribes to the shared account-logout notifier, so a logout of the 信用 account type closes the
 * form. The record lists, basket dictionary, tick table and flags declared here are state shared
 * by the form's methods, while the control fields are the editors, grid columns and layout items
 * of two tab pages.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Google.Protobuf;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;

#endregion

namespace Jallazo.Credit.BelsaRio {
    public partial class BelsaRioBasketSetingForm : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Both public record lists are created empty when the form is constructed, so code holding
        /// the form can read them or add to them straight after construction without a null check.
        /// </summary>
        public List<BelsaRioRecordData> recordDataSrc = new List<BelsaRioRecordData>();
        public List<BelsaRioRecordData> TrgrecordDataSrc = new List<BelsaRioRecordData>();
        /// <summary>
        /// Being readonly fixes which dictionary instance the field refers to, but entries can
        /// still be added and removed. Each string key maps to one list of BelsaRioParmData, and a
        /// key can appear only once, so Add with an existing key throws while indexer assignment
        /// replaces the old list.
        /// </summary>
        private readonly Dictionary<string, List<BelsaRioParmData>> mGBasketSrc = new Dictionary<string, List<BelsaRioParmData>>();
        /// <summary>
        /// Starts at -1 rather than 0. DevExpress grid data rows have handles counting up from 0,
        /// so this starting value does not match any data row.
        /// </summary>
        int rowHandleId = -1;
        string SelBasket = "";
        /// <summary>
        /// Neither data here nor newdata below has an initializer, so both stay null until some
        /// method assigns them.
        /// </summary>
        BelsaRioParmData data;
        /// <summary>
        /// Both flags are declared on one line and start as false.
        /// </summary>
        bool continsMoreInverst = false, continsMoreShareHolder = false;
        /// <summary>
        /// Holds one double per string key. Looking up a missing key with the indexer throws, while
        /// TryGetValue does not. The priceTick field below starts at 0.0 until something assigns
        /// it.
        /// </summary>
        Dictionary<string, double> SecurityPriceTick = new Dictionary<string, double>();
        double priceTick = 0.0;
        public BelsaRioParmData newdata;
        /// <summary>
        /// Public, and set only from the constructor argument in the code shown. It may be null,
        /// which is why the Load handler checks it before use.
        /// </summary>
        public GTCreditTradePresenter presenter;

        /// <summary>
        /// These three flags all start as false. The explicit false on isLoginOut gives the same
        /// value as the default that the other two receive.
        /// </summary>
        bool isDisposedThread;
        bool isLoginOut=false;
        bool isStopAutoUpdtMarket;
        /// <summary>
        /// Filled only in the Load handler, and only when a presenter exists, so it stays null if
        /// the form was built with a null presenter.
        /// </summary>
        List<AppCreditSecurityData> mLkSecuritySrc;
        AppInstrumentData MoiterInstrmentData; //监控的实时行情数据容器

        bool _nocalc_justLoadFromFile;//此变量的修改都应放在事件中，其它地方不应修改

        /// <summary>
        /// None of the fields from here on has an initializer, so each is null until assigned. The
        /// constructor calls InitializeComponent before anything else, so later code in the
        /// constructor and in Load runs after that call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Jallazo.SharedControls.BelsaRioPriceParmControl belsaRioPriceParmControl1;
        private DevExpress.XtraEditors.RadioGroup rgBasePriceType;
        private DevExpress.XtraEditors.SpinEdit speBasePrice;
        private DevExpress.XtraEditors.SpinEdit spe_OrderVolume;
        private DevExpress.XtraEditors.RadioGroup rgAreaDateTimeType;
        private System.Windows.Forms.DateTimePicker dtOrderStartDate;
        private System.Windows.Forms.DateTimePicker dtOrderEndDate;
        private DevExpress.XtraEditors.SpinEdit spe_MaxVolume;
        private DevExpress.XtraEditors.SpinEdit spe_MinVolume;
        private DevExpress.XtraEditors.RadioGroup rgMaxRoundType;
        private DevExpress.XtraEditors.SpinEdit spe_MaxRound;
        private DevExpress.XtraEditors.SimpleButton btnUpt;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.ComboBoxEdit cbTradeType;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_allBasket;
        private DevExpress.XtraLayout.LayoutControlItem lciBasket;
        private DevExpress.XtraEditors.SimpleButton btn_ManageSport;
        private DevExpress.XtraLayout.LayoutControlItem lciBasetSet;
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
        private DevExpress.XtraGrid.GridControl gridControlGBasketItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGBasketItem;
        private DevExpress.XtraGrid.Columns.GridColumn colStockID;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraLayout.LayoutControlItem lciBasketSrc;
        private System.Windows.Forms.BindingSource gBasketItemDataBindingSource;
        private DevExpress.XtraEditors.ComboBoxEdit cbPriceMaxType;
        private DevExpress.XtraEditors.ComboBoxEdit cbPriceMinType;
        private DevExpress.XtraEditors.SpinEdit spPriceMin;
        private DevExpress.XtraEditors.SpinEdit spPriceMax;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceMax;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceMin;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeType;
        private DevExpress.XtraGrid.Columns.GridColumn colNetMaxBuyVol;
        private DevExpress.XtraGrid.Columns.GridColumn colNetMaxSellVol;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colBasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDBasePrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxRound1;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxRound2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colUpRange;
        private DevExpress.XtraGrid.Columns.GridColumn colDownRange;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.LabelControl lblDown;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciBasePrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceMax2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceMin2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem lciStartDate;
        private DevExpress.XtraLayout.LayoutControlItem lciendDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem lciMaxRound;
        private System.Windows.Forms.OpenFileDialog BasketFileReader;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        /// <summary>
        /// The second tab page carries its own layout control and a parallel set of editors, most
        /// named with a 2 suffix, plus the Paidan price editors and buttons. Code that reads one
        /// page's values must use that page's controls.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.RadioGroup rgBasePriceType2;
        private DevExpress.XtraEditors.SpinEdit speBasePrice2;
        private DevExpress.XtraEditors.SpinEdit spe_OrderVolume2;
        private DevExpress.XtraEditors.RadioGroup rgAreaDateTimeType2;
        private System.Windows.Forms.DateTimePicker dtOrderStartDate2;
        private System.Windows.Forms.DateTimePicker dtOrderEndDate2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spe_MaxVolume2;
        private DevExpress.XtraEditors.SpinEdit spe_MinVolume2;
        private DevExpress.XtraEditors.SpinEdit speDeep;
        private DevExpress.XtraEditors.RadioGroup rgcCancelType;
        private DevExpress.XtraEditors.SpinEdit speInteralTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem lciBasePrice2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem lciStartDate2;
        private DevExpress.XtraLayout.LayoutControlItem lciendDate2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton btncanclePaidan;
        private DevExpress.XtraEditors.SimpleButton btnOkPaidan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.ComboBoxEdit rgPriceMaxPaidan;
        private DevExpress.XtraEditors.SpinEdit spePriceMaxPaidan;
        private DevExpress.XtraEditors.ComboBoxEdit rgPriceMinPaidan;
        private DevExpress.XtraEditors.SpinEdit spePriceMinPaidan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceMaxPaidan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceMinPaidan;
        private DevExpress.XtraGrid.Columns.GridColumn colStep;
        private DevExpress.XtraGrid.Columns.GridColumn colInterval;
        private DevExpress.XtraGrid.Columns.GridColumn colCancle;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.CheckEdit ct_ce_errHndCase3;
        private DevExpress.XtraEditors.CheckEdit ct_ce_errHndCase2;
        private DevExpress.XtraEditors.CheckEdit ct_ce_errHndCase1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;

        /// <summary>
        /// The order of steps matters here. InitializeComponent comes first so the control fields
        /// are assigned before InitGUI runs, and presenter is stored before InitGUI, so it is
        /// already set if InitGUI reads it.
        /// </summary>
        public BelsaRioBasketSetingForm(GTCreditTradePresenter pre) {
            InitializeComponent();

            presenter = pre;
            InitGUI();
            // The handler is attached in the constructor but runs only when the form is first
            // shown. By then presenter and everything InitGUI set up are already in place.
            this.Load += BelsaRioSetingForm_Load;
            // The form starts with DialogResult.No. Any later assignment elsewhere in the form
            // replaces this value.
            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Runs once when the form is first shown. The security list is fetched before
        /// InitControlStatus and SetColumnVisableIndex, so both run after mLkSecuritySrc has its
        /// value when a presenter exists. The basket data refresh is only started, not awaited.
        /// </summary>
        private void BelsaRioSetingForm_Load(object sender, EventArgs e) {
            // With a null presenter this step is skipped and mLkSecuritySrc keeps its null value,
            // while the rest of Load still runs.
            if (presenter != null) {
                mLkSecuritySrc = presenter.GetLkSecurity();
            }
            InitControlStatus();
            SetColumnVisableIndex();//按交易类型设置对应的磋商卖方券商和成交卖方券商的可见性
            // The task returned by Task.Run is discarded, so Load returns without waiting for it
            // and the form is shown while UpdateGBasketData runs on a thread-pool thread. Any
            // exception it throws is stored in that discarded task rather than raised in Load.
            Task.Run(() => { UpdateGBasketData(); });
            // The subscription is made on the shared Default instance, so that instance holds a
            // reference to this form through the handler. Each time Load runs, one more handler is
            // added.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }
        /// <summary>
        /// Called by the shared logout notifier. It reacts only to one account type and ignores the
        /// rest.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e) {
            // A logout of any account type other than 信用 returns here, so the form stays open. For
            // example, a logout event for another asset type has no effect.
            if(e.LogoutedAccountType != AppAssetType.信用) { return; }
            // Close runs the normal closing sequence for this form, and DialogResult keeps
            // whatever value it holds at that moment, which is No unless something has changed it.
            this.Close();
        }

    }



}

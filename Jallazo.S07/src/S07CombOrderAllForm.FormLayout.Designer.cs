namespace Jallazo.S07
{
    partial class S07CombOrderAllForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07CombOrderAllForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit29 = new DevExpress.XtraEditors.CheckEdit();
            this.ceUntiSlt = new DevExpress.XtraEditors.CheckEdit();
            this.rgPositionType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Dwon = new DevExpress.XtraEditors.LabelControl();
            this.cmbInvestors = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_ManageSport = new DevExpress.XtraEditors.SimpleButton();
            this.sfTabPanel = new DevExpress.XtraBars.Navigation.TabPane();
            this.tpovPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lytTPOV = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit26 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.btn_TPOVCanle = new DevExpress.XtraEditors.SimpleButton();
            this.spinTPOVFreq = new DevExpress.XtraEditors.SpinEdit();
            this.PlaceTPOVOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.spinTPOVRatio = new DevExpress.XtraEditors.SpinEdit();
            this.cmbTPOVDepth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spTPOVRatio = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem106 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem107 = new DevExpress.XtraLayout.LayoutControlItem();
            this.twapPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lytTWAP = new DevExpress.XtraLayout.LayoutControl();
            this.cbeTwapInterTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTwapErroTryType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit27 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit24 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.btn_BasketSport2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_TWAPCanle = new DevExpress.XtraEditors.SimpleButton();
            this.PlaceTWAPOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.spinTWAPFreq = new DevExpress.XtraEditors.SpinEdit();
            this.timeTWAPEnd = new DevExpress.XtraEditors.TimeEdit();
            this.timeTWAPStart = new DevExpress.XtraEditors.TimeEdit();
            this.cbTwapPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbVolumeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spTWAPErroNum = new DevExpress.XtraEditors.SpinEdit();
            this.spTWAPRatio = new DevExpress.XtraEditors.SpinEdit();
            this.cmbTwapRadioType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciTwapRadioTip = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTwapInterTimeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem81 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem84 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTwapErroyTryTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem101 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem102 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciDFloat = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem108 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbTwapErroTryType2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem100 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem103 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vwapPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lytVWAP = new DevExpress.XtraLayout.LayoutControl();
            this.cbeVwapInterTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbVwapErroTryType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit28 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit15 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit13 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateVWAPEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateVWAPStart = new DevExpress.XtraEditors.DateEdit();
            this.timeVWAPEnd = new DevExpress.XtraEditors.TimeEdit();
            this.timeVWAPStart = new DevExpress.XtraEditors.TimeEdit();
            this.spinVWAPFreq = new DevExpress.XtraEditors.SpinEdit();
            this.PlaceTWAPCancleBtn = new DevExpress.XtraEditors.SimpleButton();
            this.PlaceVWAPOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.btn_BasketSportVWAP = new DevExpress.XtraEditors.SimpleButton();
            this.cbVWAPPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbVWAPVolumeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spVWAPErroNum = new DevExpress.XtraEditors.SpinEdit();
            this.checkEdit25 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spVWAPRatio = new DevExpress.XtraEditors.SpinEdit();
            this.cmbVwapRadioType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciVwapRadioTip = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcVwapInterTimeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem87 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem88 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem89 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVwapErroyTryTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem104 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem105 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciVWAPDFloat = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem109 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem110 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem111 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem112 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ICEPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit23 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit22 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit21 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit20 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit19 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit18 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit17 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit16 = new DevExpress.XtraEditors.CheckEdit();
            this.lciIceRadioTip = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spinICEPriceTick = new DevExpress.XtraEditors.SpinEdit();
            this.spinICEMaxVolume = new DevExpress.XtraEditors.SpinEdit();
            this.rg_VolumeType = new DevExpress.XtraEditors.RadioGroup();
            this.rg_InterTimeType = new DevExpress.XtraEditors.RadioGroup();
            this.timeICEStart = new DevExpress.XtraEditors.TimeEdit();
            this.timeICEEnd = new DevExpress.XtraEditors.TimeEdit();
            this.spinICEFreq = new DevExpress.XtraEditors.SpinEdit();
            this.paceICECancleOrder = new DevExpress.XtraEditors.SimpleButton();
            this.paceICEOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.cbICEPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbICEVolumeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinICEMinVolume = new DevExpress.XtraEditors.SpinEdit();
            this.paceICESportMange = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmbIceRadioType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_IMinVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_IMaxVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_InterTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem92 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem93 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem94 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem95 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem96 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem97 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem98 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem99 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem113 = new DevExpress.XtraLayout.LayoutControlItem();
            this.rg_Direction = new DevExpress.XtraEditors.RadioGroup();
            this.gridControlGBasketItem = new DevExpress.XtraGrid.GridControl();
            this.gBasketItemDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewGBasketItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colInverstorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ric_InverstorId = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colShareHolder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colStockID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gr_Dirtction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExeVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colAvabVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gr_Suanfa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gr_BeginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gr_EndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gr_BeginTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.gr_EndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.gr_PriceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gr_Spin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gr_CFSD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gr_ZXBL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gr_VolumeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gr_SendType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gr_Dradio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gr_SingleMinVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gr_SingleMaxVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmb_allBasket = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_Import = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ceSltAll = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_direction = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem114 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem116 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem117 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem115 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.appInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUntiSlt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPositionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvestors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sfTabPanel)).BeginInit();
            this.sfTabPanel.SuspendLayout();
            this.tpovPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lytTPOV)).BeginInit();
            this.lytTPOV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTPOVDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTPOVRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem107)).BeginInit();
            this.twapPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lytTWAP)).BeginInit();
            this.lytTWAP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTwapInterTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapErroTryType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTWAPFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTWAPStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTwapPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPErroNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTWAPRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapRadioType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTwapInterTimeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTwapErroyTryTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciDFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTwapErroTryType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.vwapPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lytVWAP)).BeginInit();
            this.lytVWAP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeVwapInterTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapErroTryType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateVWAPStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeVWAPStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVWAPFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVWAPVolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPErroNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVWAPRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVwapRadioType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVwapInterTimeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVwapErroyTryTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVWAPDFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem112)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            this.ICEPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEPriceTick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEMaxVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_VolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_InterTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeICEStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeICEEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbICEPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbICEVolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinICEMinVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIceRadioType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_IMinVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_IMaxVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_InterTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem113)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_Direction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGBasketItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBasketItemDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGBasketItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ric_InverstorId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_allBasket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSltAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_direction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem114)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem116)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem117)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkEdit29);
            this.layoutControl1.Controls.Add(this.ceUntiSlt);
            this.layoutControl1.Controls.Add(this.rgPositionType);
            this.layoutControl1.Controls.Add(this.labelControl5);
            this.layoutControl1.Controls.Add(this.lbl_Dwon);
            this.layoutControl1.Controls.Add(this.cmbInvestors);
            this.layoutControl1.Controls.Add(this.btn_ManageSport);
            this.layoutControl1.Controls.Add(this.sfTabPanel);
            this.layoutControl1.Controls.Add(this.rg_Direction);
            this.layoutControl1.Controls.Add(this.gridControlGBasketItem);
            this.layoutControl1.Controls.Add(this.cmb_allBasket);
            this.layoutControl1.Controls.Add(this.btn_Import);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.ceSltAll);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(802, 562);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkEdit29
            // 
            this.checkEdit29.Location = new System.Drawing.Point(12, 220);
            this.checkEdit29.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit29.Name = "checkEdit29";
            this.checkEdit29.Properties.Caption = "";
            this.checkEdit29.Size = new System.Drawing.Size(19, 19);
            this.checkEdit29.StyleController = this.layoutControl1;
            this.checkEdit29.TabIndex = 30;
            this.checkEdit29.Tag = "-1";
            this.checkEdit29.CheckedChanged += new System.EventHandler(this.CheckEdit1_CheckedChanged);
            // 
            // ceUntiSlt
            // 
            this.ceUntiSlt.Location = new System.Drawing.Point(62, 173);
            this.ceUntiSlt.Margin = new System.Windows.Forms.Padding(2);
            this.ceUntiSlt.Name = "ceUntiSlt";
            this.ceUntiSlt.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceUntiSlt.Properties.Appearance.Options.UseForeColor = true;
            this.ceUntiSlt.Properties.Caption = "反选";
            this.ceUntiSlt.Size = new System.Drawing.Size(47, 19);
            this.ceUntiSlt.StyleController = this.layoutControl1;
            this.ceUntiSlt.TabIndex = 29;
            // 
            // rgPositionType
            // 
            this.rgPositionType.Location = new System.Drawing.Point(63, 196);
            this.rgPositionType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgPositionType.Name = "rgPositionType";
            this.rgPositionType.Properties.Columns = 2;
            this.rgPositionType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "执行仓位"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "目标仓位")});
            this.rgPositionType.Size = new System.Drawing.Size(707, 19);
            this.rgPositionType.StyleController = this.layoutControl1;
            this.rgPositionType.TabIndex = 25;
            // 
            // labelControl5
            // 
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(415, 12);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 16);
            this.labelControl5.StyleController = this.layoutControl1;
            this.labelControl5.TabIndex = 24;
            this.labelControl5.ToolTip = "CSV装载后为临时篮子，不在篮子列表显示";
            // 
            // lbl_Dwon
            // 
            this.lbl_Dwon.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lbl_Dwon.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lbl_Dwon.Appearance.Options.UseFont = true;
            this.lbl_Dwon.Appearance.Options.UseForeColor = true;
            this.lbl_Dwon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Dwon.Location = new System.Drawing.Point(350, 12);
            this.lbl_Dwon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_Dwon.Name = "lbl_Dwon";
            this.lbl_Dwon.Size = new System.Drawing.Size(61, 22);
            this.lbl_Dwon.StyleController = this.layoutControl1;
            this.lbl_Dwon.TabIndex = 22;
            this.lbl_Dwon.Text = "装载格式";
            this.lbl_Dwon.Click += new System.EventHandler(this.lbl_Dwon_Click);
            // 
            // cmbInvestors
            // 
            this.cmbInvestors.Enabled = false;
            this.cmbInvestors.Location = new System.Drawing.Point(63, 245);
            this.cmbInvestors.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbInvestors.Name = "cmbInvestors";
            this.cmbInvestors.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbInvestors.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbInvestors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInvestors.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbInvestors.Size = new System.Drawing.Size(727, 20);
            this.cmbInvestors.StyleController = this.layoutControl1;
            this.cmbInvestors.TabIndex = 21;
            // 
            // btn_ManageSport
            // 
            this.btn_ManageSport.Location = new System.Drawing.Point(242, 12);
            this.btn_ManageSport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_ManageSport.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.Name = "btn_ManageSport";
            this.btn_ManageSport.Size = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.StyleController = this.layoutControl1;
            this.btn_ManageSport.TabIndex = 9;
            this.btn_ManageSport.Text = "设置";
            this.btn_ManageSport.Click += new System.EventHandler(this.btn_ManageSport_Click);
            // 
            // sfTabPanel
            // 
            this.sfTabPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sfTabPanel.Controls.Add(this.tpovPage);
            this.sfTabPanel.Controls.Add(this.twapPage);
            this.sfTabPanel.Controls.Add(this.vwapPage);
            this.sfTabPanel.Controls.Add(this.ICEPage);
            this.sfTabPanel.Location = new System.Drawing.Point(12, 269);
            this.sfTabPanel.Name = "sfTabPanel";
            this.sfTabPanel.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tpovPage,
            this.twapPage,
            this.vwapPage,
            this.ICEPage});
            this.sfTabPanel.RegularSize = new System.Drawing.Size(780, 283);
            this.sfTabPanel.SelectedPage = this.tpovPage;
            this.sfTabPanel.Size = new System.Drawing.Size(778, 281);
            this.sfTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.sfTabPanel.TabIndex = 16;
            this.sfTabPanel.Text = "tabPane1";
            // 
            // tpovPage
            // 
            this.tpovPage.Caption = "POV";
            this.tpovPage.Controls.Add(this.lytTPOV);
            this.tpovPage.Name = "tpovPage";
            this.tpovPage.Size = new System.Drawing.Size(778, 253);
            this.tpovPage.ToolTip = "POV：比例成交算法，根据行情盘口按比例下单。";
            // 
            // lytTPOV
            // 
            this.lytTPOV.AllowCustomization = false;
            this.lytTPOV.BackColor = System.Drawing.Color.Transparent;
            this.lytTPOV.Controls.Add(this.checkEdit26);
            this.lytTPOV.Controls.Add(this.checkEdit3);
            this.lytTPOV.Controls.Add(this.checkEdit2);
            this.lytTPOV.Controls.Add(this.checkEdit1);
            this.lytTPOV.Controls.Add(this.btn_TPOVCanle);
            this.lytTPOV.Controls.Add(this.spinTPOVFreq);
            this.lytTPOV.Controls.Add(this.PlaceTPOVOrderBtn);
            this.lytTPOV.Controls.Add(this.spinTPOVRatio);
            this.lytTPOV.Controls.Add(this.cmbTPOVDepth);
            this.lytTPOV.Controls.Add(this.spTPOVRatio);
            this.lytTPOV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTPOV.Location = new System.Drawing.Point(0, 0);
            this.lytTPOV.Name = "lytTPOV";
            this.lytTPOV.Root = this.layoutControlGroup1;
            this.lytTPOV.Size = new System.Drawing.Size(778, 253);
            this.lytTPOV.TabIndex = 0;
            this.lytTPOV.Text = "layoutControl1";
            // 
            // checkEdit26
            // 
            this.checkEdit26.Location = new System.Drawing.Point(12, 84);
            this.checkEdit26.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit26.Name = "checkEdit26";
            this.checkEdit26.Properties.Caption = "";
            this.checkEdit26.Size = new System.Drawing.Size(20, 19);
            this.checkEdit26.StyleController = this.lytTPOV;
            this.checkEdit26.TabIndex = 13;
            this.checkEdit26.Tag = "30";
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(12, 60);
            this.checkEdit3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "";
            this.checkEdit3.Size = new System.Drawing.Size(20, 19);
            this.checkEdit3.StyleController = this.lytTPOV;
            this.checkEdit3.TabIndex = 12;
            this.checkEdit3.Tag = "3";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(12, 36);
            this.checkEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "";
            this.checkEdit2.Size = new System.Drawing.Size(20, 19);
            this.checkEdit2.StyleController = this.lytTPOV;
            this.checkEdit2.TabIndex = 11;
            this.checkEdit2.Tag = "2";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(12, 12);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(20, 19);
            this.checkEdit1.StyleController = this.lytTPOV;
            this.checkEdit1.TabIndex = 10;
            this.checkEdit1.Tag = "1";
            // 
            // btn_TPOVCanle
            // 
            this.btn_TPOVCanle.Location = new System.Drawing.Point(716, 219);
            this.btn_TPOVCanle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_TPOVCanle.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_TPOVCanle.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_TPOVCanle.Name = "btn_TPOVCanle";
            this.btn_TPOVCanle.Size = new System.Drawing.Size(50, 22);
            this.btn_TPOVCanle.StyleController = this.lytTPOV;
            this.btn_TPOVCanle.TabIndex = 8;
            this.btn_TPOVCanle.Text = "取消";
            this.btn_TPOVCanle.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // spinTPOVFreq
            // 
            this.spinTPOVFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTPOVFreq.Location = new System.Drawing.Point(133, 60);
            this.spinTPOVFreq.Name = "spinTPOVFreq";
            this.spinTPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVFreq.Properties.IsFloatValue = false;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}

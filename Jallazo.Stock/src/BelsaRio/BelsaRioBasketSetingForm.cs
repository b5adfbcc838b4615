/*
 * Sets up and runs a DevExpress window for editing basket order parameters, with two tab pages of
 * editors over a shared grid of basket items. The constructor builds the controls, keeps the
 * presenter, and styles and wires the controls through InitGUI before the window loads. On Load it
 * takes a security list from the presenter and prepares control state and grid columns. It then
 * starts UpdateGBasketData on a pool thread and subscribes to account logout, closing the window
 * when a stock trading account logs out. UpdateLKSecurity rebinds the security list on the UI
 * thread, and GetMulit turns a price tick into a power-of-ten factor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.Common;
using DevExpress.XtraEditors.Controls;
using Jallazo.Common.Mvp;

namespace Jallazo.Stock.BelsaRio
{
    public partial class BelsaRioBasketSetingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Parameter record this form works on; it starts null, and nothing in the constructor or
        /// Load assigns it.
        /// </summary>
        BelsaRioParmData data = null;
        bool continsMoreInverst = false;
        bool continsMoreShareHolder = false;
        /// <summary>
        /// Default tick used with GetMulit; 0.01 gives a factor of 100.
        /// </summary>
        double priceTick = 0.01;
        /// <summary>
        /// Public so the caller can read the result after the form closes; it stays null until
        /// something assigns it.
        /// </summary>
        public BelsaRioParmData newdata = null;
        /// <summary>
        /// Assigned once in the constructor before Load can fire, so the Load handler sees the
        /// value passed in, which may be null.
        /// </summary>
        public BelsaRioPresenter presenter;
        //行情读取线程结束标识。====================
        private bool isDisposedThread = false;
        //页面线程结束标识。====================
        private bool isLoginOut = false;
        //是否停止行情刷新================
        private bool isStopAutoUpdtMarket = false;
        //自选列表
        private List<AppInstrumentData> mLkSecuritySrc;
        private AppInstrumentData MoiterInstrmentData;
        private bool _nocalc_justLoadFromFile;

        /// <summary>
        /// Everything from here to the public lists is a form control; InitGUI dereferences many of
        /// these fields by name, so renaming or removing one here breaks InitGUI as well.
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
        /// <summary>
        /// The tab pane holds tabNavigationPage1 and tabNavigationPage2; the editors with a 2 or
        /// Paidan suffix, plus speDeep, rgcCancelType and speInteralTime, form the second set that
        /// InitGUI styles separately.
        /// </summary>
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
        /// <summary>
        /// InitGUI sends CheckedChanged from checkEdit2 through checkEdit10, 12, 14 and 16 to 18
        /// into the single handler checkEdit1_CheckedChanged, which gets the toggled box as sender.
        /// </summary>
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

        /// <summary>
        /// Both record lists are created empty here, so code reading them right after construction
        /// gets an empty list, not null.
        /// </summary>
        public List<BelsaRioRecordData> recordDataSrc = new List<BelsaRioRecordData>();
        public List<BelsaRioRecordData> TrgrecordDataSrc = new List<BelsaRioRecordData>();
        /// <summary>
        /// Readonly fixes only the dictionary reference; its string keys and their lists of
        /// BelsaRioParmData can still be added, replaced or cleared.
        /// </summary>
        private readonly Dictionary<string, List<BelsaRioParmData>> mGBasketSrc = new Dictionary<string, List<BelsaRioParmData>>();
        /// <summary>
        /// Starts at -1 before any grid row handle has been stored.
        /// </summary>
        private int rowHandleId = -1;
        private string SelBasket = "";
        /// <summary>
        /// Maps a string key to a tick size as a double; the dictionary starts empty.
        /// </summary>
        private Dictionary<string, double> SecurityPriceTick = new Dictionary<string, double>();
        /// <summary>
        /// The presenter may be null, and Load then leaves the security list unset.
        /// </summary>
        public BelsaRioBasketSetingForm(BelsaRioPresenter pre)
        {
            // Must run before InitGUI, which reads the control fields and would hit null
            // references if they were not yet created.
            InitializeComponent();
            presenter = pre;
            // Runs inside the constructor, so its styling and event wiring are done before the
            // form is first shown.
            InitGUI();
            // Subscribing here means the handler runs once, the first time the form loads, with
            // the presenter already stored.
            this.Load += new EventHandler(BelsaRioSetingForm_Load);
            // The form starts with a DialogResult of No, so a caller that checks it sees No unless
            // later code sets another value.
            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }



        /// <summary>
        /// Load handler: it gathers data, sets initial control state and column order, then hands
        /// basket loading to a background task.
        /// </summary>
        private void BelsaRioSetingForm_Load(object sender, EventArgs e)
        {
            // With no presenter the security list stays null, and a later UpdateLKSecurity binds
            // that null to the binding source.
            if (presenter != null)
            {
                mLkSecuritySrc = presenter.GetLkSecurity();
            }

            // Runs before SetColumnVisableIndex; both run on the UI thread before the background
            // task is started.
            InitControlStatus();


            SetColumnVisableIndex();



            // The task is not awaited, so Load returns at once and the form shows while
            // UpdateGBasketData runs on a pool thread. Any control access inside it must be
            // marshalled to the UI thread, as UpdateLKSecurity does with BeginInvoke.
            Task.Run(() => UpdateGBasketData());
            // Each Load adds one subscription to the shared Default handler, whose event list then
            // holds a reference to this form.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        /// <summary>
        /// Reacts only to a logout of type TransactionStock; logouts of any other asset type leave
        /// the form open.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.TransactionStock)
                this.Close();
        }

        /// <summary>
        /// 页面元素初始化
        /// </summary>
        private void InitGUI()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            // MinDate is set before Value, so the Value read a moment later from the clock is
            // never below it, and dates before opening time cannot be picked.
            dtOrderStartDate.MinDate = System.DateTime.Now;
            dtOrderStartDate.Value = System.DateTime.Now;


            // These three basket items are forced visible whatever the designer set.
            lciBasket.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciBasetSet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciBasketSrc.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // The second max and min price items are hidden, and the embedded price control hides
            // its range part too.
            lciPriceMax2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciPriceMin2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            belsaRioPriceParmControl1.SetPriceRangeVisable(false);
            // Edits inside the embedded price control are passed to this form's handler from now
            // on.
            belsaRioPriceParmControl1.pEditValueChangedHandleEvent += BelsaRioPriceParmControl1_pEditValueChangedHandleEvent;
            // The trade type column stays in the grid but is not shown.
            colTradeType.Visible = false;


            // Each start and end picker on both tabs gets now as both its lower bound and its
            // first value. MinDate again comes before Value, so an end date earlier than the
            // opening moment cannot be entered.
            this.dtOrderStartDate.MinDate = System.DateTime.Now;
            this.dtOrderStartDate.Value = System.DateTime.Now;
            this.dtOrderEndDate.MinDate = System.DateTime.Now;
            this.dtOrderEndDate.Value = System.DateTime.Now;

            this.dtOrderStartDate2.MinDate = System.DateTime.Now;
            this.dtOrderStartDate2.Value = System.DateTime.Now;
            this.dtOrderEndDate2.MinDate = System.DateTime.Now;
            this.dtOrderEndDate2.Value = System.DateTime.Now;


            // Far alignment puts every column's header and cell text at the right edge in a
            // left-to-right layout, which lines up numeric columns.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridViewGBasketItem.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            // Grid colors come from the shared AppConstantString palette, so both the focused row
            // and a row that has lost focus show the same selected color.
            this.gridViewGBasketItem.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            this.gridViewGBasketItem.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            this.gridViewGBasketItem.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            this.gridViewGBasketItem.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            this.gridViewGBasketItem.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            // Turning off the focus rectangle, the row indicator and the grid lines leaves row
            // background color as the only sign of focus.
            this.gridViewGBasketItem.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewGBasketItem.OptionsView.ShowIndicator = false;
            this.gridViewGBasketItem.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewGBasketItem.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;

            // The editors on the first tab take the grid background color from the palette.
            this.cmb_allBasket.BackColor = AppConstantString.AppGridBackColor;
            this.speBasePrice.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MinVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MaxVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spe_OrderVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MaxRound.BackColor = AppConstantString.AppGridBackColor;

            this.spePriceMaxPaidan.BackColor = AppConstantString.AppGridBackColor;
            this.spePriceMinPaidan.BackColor = AppConstantString.AppGridBackColor;

            this.cbTradeType.BackColor = AppConstantString.AppGridBackColor;


            // Drop-down lists get the same background as their edit boxes, so the popup matches
            // the field.
            this.cbPriceMaxType.BackColor = AppConstantString.AppGridBackColor;
            this.cbPriceMaxType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbPriceMinType.BackColor = AppConstantString.AppGridBackColor;
            this.cbPriceMinType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.spPriceMax.BackColor = AppConstantString.AppGridBackColor;
            // The max price box uses the market-up text color and the min price box the
            // market-down color.
            this.spPriceMax.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            this.spPriceMin.BackColor = AppConstantString.AppGridBackColor;
            this.spPriceMin.ForeColor = AppConstantString.AppGridMarketDownForeColor;

            this.cbTradeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.rgAreaDateTimeType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.rgPriceMaxPaidan.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.rgPriceMinPaidan.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.rgMaxRoundType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.rgBasePriceType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.cbTradeType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;


            this.dtOrderStartDate.CalendarMonthBackground = AppConstantString.AppGridBackColor;

            // Changing these three radio groups runs their handlers, which can react to the newly
            // selected option.
            this.rgAreaDateTimeType.SelectedIndexChanged += RgAreaDateTimeType_SelectedIndexChanged;
            this.rgMaxRoundType.SelectedIndexChanged += RgMaxRoundType_SelectedIndexChanged;
            this.rgBasePriceType.SelectedIndexChanged += RgBasePriceType_SelectedIndexChanged;






            // The second tab's editors get the same palette colors as the first tab.
            this.speBasePrice2.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MinVolume2.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MaxVolume2.BackColor = AppConstantString.AppGridBackColor;
            this.spe_OrderVolume2.BackColor = AppConstantString.AppGridBackColor;

            this.spePriceMaxPaidan.BackColor = AppConstantString.AppGridBackColor;
            this.spePriceMinPaidan.BackColor = AppConstantString.AppGridBackColor;
            this.speDeep.BackColor = AppConstantString.AppGridBackColor;
            this.speInteralTime.BackColor = AppConstantString.AppGridBackColor;
            this.rgcCancelType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;



            this.rgAreaDateTimeType2.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.rgPriceMaxPaidan.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.rgPriceMinPaidan.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.rgBasePriceType2.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;


            this.dtOrderStartDate2.CalendarMonthBackground = AppConstantString.AppGridBackColor;

            // Only the date-range radio group on the second tab is wired here; the other
            // second-tab radio groups are only colored.
            this.rgAreaDateTimeType2.SelectedIndexChanged += RgAreaDateTimeType2_SelectedIndexChanged;


            // The action buttons share one button color from the palette with white text.
            this.btnUpt.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnUpt.ForeColor = Color.White;
            this.btnCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCancle.ForeColor = Color.White;
            this.btnOkPaidan.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnOkPaidan.ForeColor = Color.White;
            this.btncanclePaidan.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btncanclePaidan.ForeColor = Color.White;
            // MouseClick fires only for mouse clicks, not for Enter or Space on a focused button,
            // so these buttons react to the mouse alone.
            this.btnUpt.MouseClick += BtnUpt_MouseClick;
            this.btnOkPaidan.MouseClick += BtnOkPaidan_MouseClick;

            this.btnCancle.MouseClick += BtnCancle_MouseClick;

            // btn_ManageSport is styled here but given no handler in this method.
            this.btn_ManageSport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_ManageSport.ForeColor = Color.White;
            this.btnLoad.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnLoad.ForeColor = Color.White;

            // TextChanged fires on every text change, including each key typed into the combo box,
            // not only when an item is picked from the list.
            this.cmb_allBasket.TextChanged += Cmb_allBasket_TextChanged;
            this.btnLoad.MouseClick += BtnLoad_MouseClick;


            // All of these boxes share checkEdit1_CheckedChanged, so the handler runs for
            // whichever one is toggled.
            this.checkEdit2.CheckedChanged += checkEdit1_CheckedChanged;
            this.checkEdit3.CheckedChanged += checkEdit1_CheckedChanged;
            this.checkEdit4.CheckedChanged += checkEdit1_CheckedChanged;
            this.checkEdit5.CheckedChanged += checkEdit1_CheckedChanged;
            this.checkEdit6.CheckedChanged += checkEdit1_CheckedChanged;
            this.checkEdit7.CheckedChanged += checkEdit1_CheckedChanged;
            this.checkEdit8.CheckedChanged += checkEdit1_CheckedChanged;
            this.checkEdit9.CheckedChanged += checkEdit1_CheckedChanged;
            this.checkEdit10.CheckedChanged += checkEdit1_CheckedChanged;
            this.checkEdit12.CheckedChanged += checkEdit1_CheckedChanged;
            this.checkEdit14.CheckedChanged += checkEdit1_CheckedChanged;
            this.checkEdit16.CheckedChanged += checkEdit1_CheckedChanged;
            this.checkEdit17.CheckedChanged += checkEdit1_CheckedChanged;
            this.checkEdit18.CheckedChanged += checkEdit1_CheckedChanged;
        }

        /// <summary>
        /// Can be called from any thread: BeginInvoke queues the rebinding on the UI thread and
        /// returns without waiting. It needs the form's window handle to exist, so it must not be
        /// called before the form has been created or after it has been disposed.
        /// </summary>
        public void UpdateLKSecurity()
        {
            this.BeginInvoke(new EventHandler((a, b) =>
             {
                 // The lambda reads mLkSecuritySrc when it runs, not when it is queued, so it
                 // binds whatever list the field holds at that moment.
                 appInstrumentDataBindingSource.DataSource = mLkSecuritySrc;
                 // ResetBindings(false) makes bound controls re-read the items while treating the
                 // item type's properties as unchanged.
                 appInstrumentDataBindingSource.ResetBindings(false);
             }));
        }

        /// <summary>
        /// Counts the digits after the decimal point in the tick's text and returns 10 raised to
        /// that count. For example, 0.01 becomes "0.01", splits into "0" and "01", appends two
        /// zeros to "1", and returns 100; 0.001 returns 1000; a tick of 1 has no point and returns
        /// 1.
        /// </summary>
        public int GetMulit(double priceTick)
        {
            // This starting value is overwritten by TryParse, which writes 0 when parsing fails.
            int ret = 1;
            string str = "1";


            // The split depends on ToString output: a culture whose decimal separator is a comma,
            // or a small tick printed in exponent form such as 1E-05, has no '.', and the result
            // is then 1.
            string[] vs = priceTick.ToString().Trim().Split('.');
            if (vs.Length > 1)
            {
                for (int i = 0; i < vs[1].Length; i++)
                {
                    str += "0";
                }
            }
            // With ten or more decimal digits the string exceeds the int range, TryParse fails,
            // and the method returns 0.
            int.TryParse(str, out ret);

            return ret;
        }
    }
    
}

/*
 * Dialog for creating or editing order parameters in two modes, shown as two tab pages: page 0 for
 * Grid and page 1 for Paidan. The edit constructor takes stored BelsaRioParmData, hides the page
 * of the other mode and reloads fields in Load, while the create constructor keeps both pages,
 * loads instruments from the presenter and fills investor and shareholder pickers. Closing the
 * security lookup copies that instrument's prices, tick and volume limits into both pages. The
 * confirm button builds the result from the selected page into recordDataSrc when creating or
 * newdata when editing, then sets DialogResult to OK; any other close leaves it at No.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Jallazo;

namespace Jallazo.Stock
{
    public partial class BelsaRioSetingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Settings being edited. Only the edit constructor sets it, and that constructor reads
        /// data.BelsaRioType at once, so it must not be given null.
        /// </summary>
        private BelsaRioParmData data = null; 
        
        /// <summary>
        /// Set only by InitInvestors, and true only when there is more than one stock investor. In
        /// edit mode InitInvestors does not run, so it stays false and InverstorId returns an empty
        /// string.
        /// </summary>
        private bool continsMoreInverst;
        /// <summary>
        /// Read from LoginAccountManager in InitInvestors. While false, both
        /// InitShareHolderByInvertId overloads return at once and ShareHolderId returns an empty
        /// string.
        /// </summary>
        private bool continsMoreShareHolder;
        /// <summary>
        /// Starts as the edit constructor's pTick and is replaced by the chosen instrument's tick
        /// each time the security lookup closes with a selection.
        /// </summary>
        private double priceTick = 0;

        /// <summary>
        /// Result in edit mode. BtnUpt sets it only after the selected page's builder reports no
        /// error, just before DialogResult becomes OK.
        /// </summary>
        public BelsaRioParmData newdata;
        public Jallazo.BizAdapter.BelsaRioPresenter presenter;
        /// <summary>
        /// Set only by InitBelsaRioType, so in create mode it keeps the enum's default value and
        /// Load picks the tab from that.
        /// </summary>
        private BelsaRioType BelsaRioType;

        public int PriceTick
        {
            // Counts the decimal digits in the selected instrument's tick from its string form: a
            // tick of 0.01 gives "0.01", split into "0" and "01", so 2, and 0.001 gives 3. With no
            // selection, or a tick with no fractional part, it falls back to 2.
            get
            {
                var mk = GetSltSecurity();
                if (mk != null)
                {
                    var ticks = mk.PriceTick.ToString().Split('.');
                    if (ticks.Length == 2)
                    {
                        return ticks[1].Length;
                    }
                }
                return 2;
            }     
        }

        public string InverstorId
        {
            get
            {
                // Gives the combo text only when the investor picker is in use; otherwise an empty
                // string.
                if (continsMoreInverst)
                {
                    
                    return cbeInvestors.Text;
                    
                }
                else
                {
                    return "";
                }
            }
        }
        public string ShareHolderId
        {
            get
            {
                // Same rule as InverstorId, driven by continsMoreShareHolder.
                if (continsMoreShareHolder)
                {
                    
                    return cbeShareholders.Text;
                    
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Edit mode. InitBelsaRioType must run before InitGUI because it fixes which tab page stays
        /// visible for the stored trade type.
        /// </summary>
        public BelsaRioSetingForm(BelsaRioParmData dt, double pTick, double preClosePrice = 0.0, bool tradeVis = false)
        {
            // InitializeComponent must come first because tabPane1 and the layout items used below
            // are created there. data must be set before InitBelsaRioType reads it.
            this.InitializeComponent();
            this.data = dt;
            InitBelsaRioType(data.BelsaRioType);
            this.InitGUI();
            // InitGUI hides lciTradeType in edit mode, so this must come after InitGUI to be able
            // to show it again.
            if (tradeVis)
            {
                lciTradeType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            this.priceTick = pTick;
            this.PreClosePrice = preClosePrice;
            // In edit mode the Load handler calls InitBaseData with data.BelsaRioType, so data
            // must still be set when the form loads.
            this.Load += BelsaRioSetingForm_Load;
            // The default result is No, so closing the form without a successful confirm never
            // gives OK.
            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }

        /// <summary>
        /// True only in the create constructor. InitGUI, Load and BtnUpt use it to choose between
        /// create and edit behaviour.
        /// </summary>
        private bool TradeTypeVis = false;
        private bool isDisposedThread = false;
        private bool isLoginOut = false;
        private bool isStopAutoUpdtMarket = false;
        /// <summary>
        /// Filled in Load from the presenter, with fund-type securities removed. It stays null when
        /// no presenter was given, and the lookup is then bound to null.
        /// </summary>
        private List<AppInstrumentData> mLkSecuritySrc;
        /// <summary>
        /// Result in create mode. BtnUpt replaces it with the list built from the selected page.
        /// </summary>
        public List<BelsaRioRecordData> recordDataSrc = new List<BelsaRioRecordData>();
        public List<BelsaRioRecordData> TrgrecordDataSrc = new List<BelsaRioRecordData>();
        public BelsaRioSetingForm(bool basket, Jallazo.BizAdapter.BelsaRioPresenter pre = null, bool basketUpt = false, List<BelsaRioRecordData> trg = null)
        {
            // TradeTypeVis must be true before InitGUI runs so the security lookup is shown and
            // the date pickers are set up. InitBelsaRioType is not called, so both tab pages stay
            // visible.
            this.InitializeComponent();
            TradeTypeVis = true;
            this.TrgrecordDataSrc = trg;
            // Load reads the instrument list from this presenter; without one the security lookup
            // has no items.
            this.presenter = pre;
            this.InitGUI();
            this.Load += BelsaRioSetingForm_Load;

            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }

        private  AppInstrumentData GetSltSecurity()
        {
            // Returns the lookup's selected row as AppInstrumentData. It gives null when nothing
            // is selected or the row is of another type, and any exception from the lookup is
            // swallowed and also gives null. Every caller here checks for null before use.
            AppInstrumentData model = null;
            try
            {
                var ss = lke_SecurityID.GetSelectedDataRow();

                if (ss != null)
                {
                    model = ss as AppInstrumentData;
                }
            }
            catch
            {

            }
            return model;
        }        
        /// <summary>
        /// Set from the edit constructor's preClosePrice argument.
        /// </summary>
        private double PreClosePrice = 0;

        /// <summary>
        /// The last instrument picked in the security lookup, stored when the dropdown closes.
        /// </summary>
        private AppInstrumentData MoiterInstrmentData;
        private bool MBasket = false;

        private readonly Dictionary<string, List<BelsaRioParmData>> mGBasketSrc = new Dictionary<string, List<BelsaRioParmData>>();
        private int rowHandleId = -1;
        private string SelBasket = "";

        private HelpWebForm webFrm;
        private HelpWebForm paidanwebFrm;
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private RadioGroup rgBasePriceType;
        private SpinEdit speBasePrice;
        private SpinEdit spe_OrderVolume;
        private RadioGroup rgAreaDateTimeType;
        private DateTimePicker dtOrderStartDate;
        private DateTimePicker dtOrderEndDate;
        private SpinEdit spe_MaxVolume;
        private SpinEdit spe_MinVolume;
        private RadioGroup rgMaxRoundType;
        private SpinEdit spe_MaxRound;
        private SimpleButton btnUpt;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton btnCancle;
        private LayoutControlItem layoutControlItem9;
        private ComboBoxEdit cbTradeType;
        private ComboBoxEdit cbeInvestors;
        private ComboBoxEdit cbeShareholders;
        private LookUpEdit lke_SecurityID;
        private LayoutControlItem lciInvestors;
        private LayoutControlItem lciShareholders;
        private LayoutControlItem lciStock;
        private BindingSource appInstrumentDataBindingSource;
        private BindingSource gBasketItemDataBindingSource;
        private EmptySpaceItem emptySpaceItem3;
        private LabelControl labelControl5;
        private SpinEdit speDeep;
        private SpinEdit speInteralTime;
        private RadioGroup rgcCancelType;
        private TabPane tabPane1;
        private TabNavigationPage tabNavigationPage1;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem lciBasePrice;
        private TabNavigationPage tabNavigationPage2;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem lciTradeType;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem lciStartDate;
        private LayoutControlItem lciendDate;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem lciMaxRound;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup2;
        private LabelControl labelControl3;
        private LayoutControlItem layoutControlItem15;
        private SpinEdit speBasePrice2;
        private RadioGroup rgBasePriceType2;
        private LayoutControlItem layoutControlItem16;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem lciBasePrice2;
        private SpinEdit spe_OrderVolume2;
        private RadioGroup rgAreaDateTimeType2;
        private DateTimePicker dtOrderStartDate2;
        private DateTimePicker dtOrderEndDate2;
        private LabelControl labelControl4;
        private SpinEdit spe_MaxVolume2;
        private SpinEdit spe_MinVolume2;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem lciStartDate2;
        private LayoutControlItem lciendDate2;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private SpinEdit spe_MinTickPrice;
        private SpinEdit spe_MaxTickPrice;
        private LayoutControlItem LciM3;
        private LayoutControlItem LciM4;
        private BelsaRioPriceParmControl belsaRioPriceParmControl1;
        private LayoutControlItem layoutControlItem3;
        private LabelControl labelControl6;
        private LayoutControlItem layoutControlItem17;
        private LabelControl labelControl7;
        private LayoutControlItem layoutControlItem18;
        private LabelControl labelControl8;
        private LayoutControlItem layoutControlItem20;
        private LabelControl lblHelp;
        private LayoutControlItem layoutControlItem22;

        public void InitBelsaRioType(BelsaRioType TradeType)
        {
            // Grid hides page 1 and returns, and Paidan hides page 0. Any other value leaves both
            // pages visible. It needs tabPane1, so it must run after InitializeComponent.
            BelsaRioType = TradeType;
            if (TradeType == BelsaRioType.Grid)
            {
                tabPane1.Pages[1].PageVisible = false;                
                return;
            }
            if (TradeType == BelsaRioType.Paidan)
            {
                tabPane1.Pages[0].PageVisible = false;           
            }
        }

        private void BelsaRioSetingForm_Load(object sender, EventArgs e)
        {
            // Create mode loads the instrument list and investors. Edit mode reloads the fields
            // from the stored settings.
            if (TradeTypeVis)
            {
                if (presenter != null)
                {
                    // FindAll returns a new list, so removing fund-type securities does not change
                    // the presenter's list.
                    mLkSecuritySrc = presenter.GetLkSecurity().FindAll(x => x.ToraSecurityType != TTORATstpSecurityTypeType.TORA_TSTP_STP_SECURITYTYPE_FUND);

                }
                this.InitInvestors();
                // Binding is queued after the list is built above, so the lookup shows the
                // filtered instruments.
                this.UpdateLKSecurity();
            }
            else
            {
                this.InitBaseData(data.BelsaRioType);
            }
            // Subscribes to the shared logout handler so a stock account logout closes this
            // dialog.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            // Selects the page that InitBelsaRioType left visible: Paidan opens page 1, and Grid
            // or any other value opens page 0.
            switch (BelsaRioType)
            {
                case BelsaRioType.Grid:
                    tabPane1.SelectedPageIndex = 0;
                    break;
                case BelsaRioType.Paidan:
                    tabPane1.SelectedPageIndex = 1;
                    break;
                default:
                    tabPane1.SelectedPageIndex = 0;
                    break;
            }
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Logouts of other asset types leave the dialog open.
            if (e.LogoutedAccountType != AppAssetType.AppAssetStock)
            {
                return;
            }
            this.Close();
        }

        private void InitGUI()
        {
            BackColor = AppConstantString.AppGridBackColor;
            // Create mode shows the security lookup and labels the button with the confirm text.
            // Edit mode hides the lookup, the trade type row and layoutControlItem13, and labels
            // the button with the modify text.
            if (TradeTypeVis)
            {
                lciStock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciStock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                btnUpt.Text = "确定";
                // MinDate is set to now on all four pickers, so start and end dates on both pages
                // cannot be earlier than when the dialog opened.
                this.dtOrderStartDate.MinDate = DateTime.Now;
                this.dtOrderStartDate.Value = DateTime.Now;
                this.dtOrderEndDate.MinDate = DateTime.Now;
                this.dtOrderEndDate.Value = DateTime.Now;
                this.dtOrderStartDate2.MinDate = DateTime.Now;
                this.dtOrderStartDate2.Value = DateTime.Now;
                this.dtOrderEndDate2.MinDate = DateTime.Now;
                this.dtOrderEndDate2.Value = DateTime.Now;
            }
            else
            {
                lciStock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciStock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciTradeType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                btnUpt.Text = "修改";
            }

            cbeInvestors.BackColor = AppConstantString.AppGridBackColor;
            cbeInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeShareholders.BackColor = AppConstantString.AppGridBackColor;
            cbeShareholders.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            lke_SecurityID.BackColor = AppConstantString.AppGridBackColor;
            lke_SecurityID.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            speBasePrice.BackColor = AppConstantString.AppGridBackColor;
            spe_MinVolume.BackColor = AppConstantString.AppGridBackColor;
            spe_MaxVolume.BackColor = AppConstantString.AppGridBackColor;
            spe_MaxTickPrice.BackColor = AppConstantString.AppGridBackColor;
            spe_MinTickPrice.BackColor = AppConstantString.AppGridBackColor;
            spe_OrderVolume.BackColor = AppConstantString.AppGridBackColor;
            spe_MaxRound.BackColor = AppConstantString.AppGridBackColor;
            speDeep.BackColor = AppConstantString.AppGridBackColor;
            speInteralTime.BackColor = AppConstantString.AppGridBackColor;
            cbTradeType.BackColor = AppConstantString.AppGridBackColor;
            cbTradeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            rgAreaDateTimeType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgMaxRoundType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgcCancelType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgBasePriceType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            cbTradeType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            dtOrderStartDate.CalendarMonthBackground = AppConstantString.AppGridBackColor;
            // Handlers are attached here, and InitGUI runs once per constructor, so each handler
            // is attached once per form.
            rgAreaDateTimeType.SelectedIndexChanged += RgAreaDateTimeType_SelectedIndexChanged;
            rgMaxRoundType.SelectedIndexChanged += RgMaxRoundType_SelectedIndexChanged;
            rgBasePriceType.SelectedIndexChanged += RgBasePriceType_SelectedIndexChanged;
            speBasePrice2.BackColor = AppConstantString.AppGridBackColor;
            spe_MinVolume2.BackColor = AppConstantString.AppGridBackColor;
            spe_MaxVolume2.BackColor = AppConstantString.AppGridBackColor;
            spe_OrderVolume2.BackColor = AppConstantString.AppGridBackColor;
            rgAreaDateTimeType2.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgBasePriceType2.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            dtOrderStartDate2.CalendarMonthBackground = AppConstantString.AppGridBackColor;
            rgAreaDateTimeType2.SelectedIndexChanged += RgAreaDateTimeType2_SelectedIndexChanged;
            rgBasePriceType2.SelectedIndexChanged += RgBasePriceType2_SelectedIndexChanged;
            // Closing the lookup dropdown, not each change of selection, is what copies the
            // instrument's values into the fields.
            lke_SecurityID.Closed += Lke_SecurityID_Closed;
            btnUpt.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnUpt.ForeColor = Color.White;
            btnCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnCancle.ForeColor = Color.White;
            // MouseClick fires only for mouse clicks, so the buttons react to the mouse and not to
            // keyboard presses.
            btnUpt.MouseClick += BtnUpt_MouseClick;
            btnCancle.MouseClick += BtnCancle_MouseClick;
            // Both account rows start hidden, and InitInvestors shows them again in create mode
            // when there is more than one choice.
            lciInvestors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciShareholders.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void InitInvestors()
        {
            List<string> investers = LoginAccountManager.Default.GetInvestors(AppAssetType.AppAssetStock, true);
            // Must be read before either InitShareHolderByInvertId call below, because those calls
            // return at once while it is false.
            continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.AppAssetStock);

            // The investor picker appears only for two or more investors. The preselected investor
            // is the current one when the current asset is stock, otherwise the logged-in stock
            // investor. Shareholders are then loaded for whichever investor ends up selected.
            if (investers != null && investers.Count > 1)
            {
                this.cbeInvestors.Properties.BeginUpdate();
                this.cbeInvestors.Properties.Items.Clear();

                this.cbeInvestors.Properties.Items.AddRange(investers);
                this.cbeInvestors.Properties.EndUpdate();
                if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.AppAssetStock)
                {
                    this.cbeInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
                }
                else
                {
                    this.cbeInvestors.Text = Global.LoginedStockInvestorID;
                }
                continsMoreInverst = true;
                this.lciInvestors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.InitShareHolderByInvertId(cbeInvestors.Text);
            }
            else
            {
                continsMoreInverst = false;
                // The form is shortened by the height of each hidden row so no empty space is
                // left; hiding both rows shortens it by both heights.
                this.Height -= lciInvestors.Height;
                this.lciInvestors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // With a single investor or none, shareholders are loaded for the logged-in stock
                // investor.
                this.InitShareHolderByInvertId(Global.LoginedStockInvestorID);
            }

            if (!continsMoreShareHolder)
            {
                this.lciShareholders.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.Height -= lciShareholders.Height;
            }
            else
            {
                this.lciShareholders.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void InitShareHolderByInvertId(string inverId)
        {
            // Replaces the shareholder items with every shareholder of the investor and selects
            // the first one.
            if (!continsMoreShareHolder)
            {
                return;
            }

            var shares = LoginAccountManager.Default.GetStockShareholder(AppAssetType.AppAssetStock, inverId);
            this.cbeShareholders.Properties.BeginUpdate();
            this.cbeShareholders.Properties.Items.Clear();

            this.cbeShareholders.Properties.Items.AddRange(shares);
            this.cbeShareholders.Properties.EndUpdate();

            cbeShareholders.SelectedIndex = 0;
        }

        private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
        {
            if (!continsMoreShareHolder)
            {
                return;
            }

            // The COMM exchange value falls back to the unfiltered list. Any other exchange loads
            // only that exchange's shareholders, passing the enum value as a char.
            if (exchangeType == ToraExchangeType.TORA_TSTP_EXD_COMM)
            {
                InitShareHolderByInvertId(inverId);    
                return;
            }
            var shares = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.AppAssetStock, inverId, (char)exchangeType);
            this.cbeShareholders.Properties.BeginUpdate();
            this.cbeShareholders.Properties.Items.Clear();
            this.cbeShareholders.Properties.Items.AddRange(shares);
            this.cbeShareholders.Properties.EndUpdate();

            cbeShareholders.SelectedIndex = 0;
        }

        private void InitHeight()
        {
        }

        public void UpdateLKSecurity()
        {
            // BeginInvoke queues the rebinding on the UI thread, so this can be called from other
            // threads, but it needs the window handle and throws if the handle is not created yet.
            // Load satisfies that. ResetBindings(false) refreshes the items without rereading
            // their schema.
            BeginInvoke(new EventHandler((a, b) =>
            {
                this.appInstrumentDataBindingSource.DataSource = mLkSecuritySrc;
                this.appInstrumentDataBindingSource.ResetBindings(false);
            }));
        }

        public int GetMulit(double priceTick)
        {
            // Returns 10 raised to the number of decimal digits in the tick's string form. For
            // 0.01 it appends two zeros to "1" and returns 100, and for 0.001 it returns 1000. A
            // tick with no dot returns 1. Ten or more digits overflow int, so TryParse fails and
            // the result is 0.
            var mul = 1;
            string a1 = "1";
            var ticks = (priceTick.ToString()).Trim().Split('.');

            if (ticks.Length > 1)
            {
                for (int i = 0; i < ticks[1].Length; i++)
                {
                    a1 += "0";
                }
            }
            int.TryParse(a1, out mul);
            return mul;
        }

        private void Lke_SecurityID_Closed(object sender, ClosedEventArgs e)
        {
            AppInstrumentData model = this.GetSltSecurity();

            // If the dropdown closes with nothing selected, all fields keep their values.
            if (model == null)
            {
                return;
            }

            MoiterInstrmentData = model;

            priceTick = (double)model.PriceTick;

            var exId = ToraExchangeType.TORA_TSTP_EXD_COMM;

            // The instrument's exchange id picks the shareholder filter. The shareholders are
            // loaded for the picked investor when the investor picker is in use, otherwise for the
            // logged-in stock investor.
            exId = (ToraExchangeType)model.exchangeId;

            if (!continsMoreInverst)
            {
                this.InitShareHolderByInvertId(Global.LoginedStockInvestorID, exId);
            }
            else
            {
                this.InitShareHolderByInvertId(cbeInvestors.Text, exId);
            }

            UpdateContentBySescurity(model);
        }

        private void UpdateContentBySescurity(AppInstrumentData marketData)
        {
            // Both pages are filled from the same instrument. Base prices start at the previous
            // close, and each price spinner steps by the tick.
            if (marketData != null)
            {
                this.speBasePrice.Value = (decimal)marketData.PreClosePrice;
                this.speBasePrice.Properties.Increment = marketData.PriceTick;
                // The price parameter control receives the limit prices and previous close, then
                // the tick once with true and once with false.
                this.belsaRioPriceParmControl1.UpdateMaxAndMinPrice(marketData.UpperLimitPrice, marketData.LowerLimitPrice, marketData.PreClosePrice);
                this.belsaRioPriceParmControl1.UpdatePriceTick((double)marketData.PriceTick, true);
                this.belsaRioPriceParmControl1.UpdatePriceTick((double)marketData.PriceTick, false);

                // Order volume starts at, and cannot go below, the larger of the buy unit and the
                // minimum limit-order volume, and it steps by the buy unit. For example, a unit of
                // 100 and a minimum of 200 give 200, then 300, 400 and so on.
                this.spe_OrderVolume.Value = Math.Max(marketData.OrderBuyUnit, marketData.MinLimitOrderBuyVolume);
                this.spe_OrderVolume.Properties.Increment = marketData.OrderBuyUnit;
                this.spe_OrderVolume.Properties.MinValue = Math.Max(marketData.OrderBuyUnit, marketData.MinLimitOrderBuyVolume);


                this.speBasePrice2.Value = (decimal)marketData.PreClosePrice;
                this.speBasePrice2.Properties.Increment = marketData.PriceTick;
                // On the Paidan page the price range spinners start at the lower and upper limit
                // prices.
                this.spe_MinTickPrice.Value = (decimal)marketData.LowerLimitPrice;
                this.spe_MinTickPrice.Properties.Increment = marketData.PriceTick;
                this.spe_MaxTickPrice.Value = (decimal)marketData.UpperLimitPrice;
                this.spe_MaxTickPrice.Properties.Increment = marketData.PriceTick;

                this.spe_OrderVolume2.Value = Math.Max(marketData.OrderBuyUnit, marketData.MinLimitOrderBuyVolume);
                this.spe_OrderVolume2.Properties.Increment = marketData.OrderBuyUnit;
                this.spe_OrderVolume2.Properties.MinValue = Math.Max(marketData.OrderBuyUnit, marketData.MinLimitOrderBuyVolume);
            }

            // Both calls run even when marketData is null and set each page's base price back to
            // the current selection's previous close. They do nothing when no instrument is
            // selected.
            this.RgAreaType_SelectedIndexChanged(null, null);
            this.RgAreaType2_SelectedIndexChanged(null, null);
        }

        private void RgAreaType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets the Grid page's base price to the selected instrument's previous close; with no
            // selection it does nothing.
            var m = GetSltSecurity();
            if (m != null)
            {
                this.speBasePrice.Value = (decimal)m.PreClosePrice;
            }
        }

        private void RgAreaType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as the handler above, for the Paidan page's base price.
            var m = GetSltSecurity();
            if (m != null)
            {
                this.speBasePrice2.Value = (decimal)m.PreClosePrice;
            }
        }

        private void BtnUpt_MouseClick(object sender, MouseEventArgs e)
        {
            string msgError = "";
            // Create mode builds a list of records from the selected page. Any non-empty error
            // message is shown, and the dialog stays open with no result assigned.
            if (TradeTypeVis)
            {
                List<BelsaRioRecordData> belsaRioRecordData = null;
                if (tabPane1.SelectedPageIndex==0)
                {
                    belsaRioRecordData = InvolteRecordOrderSrsMsg(out msgError);
                }
                else
                {
                    belsaRioRecordData = InvolteRecordOrderSrsPaidanMsg(out msgError);
                }
                if (!string.IsNullOrEmpty(msgError))
                {
                    MessageBox.Show(msgError);
                    return;
                }
                // The selected page's date range option at index 1 counts as cross-day. The
                // compliance confirmation below then appears before the result is accepted.
                var isCross = false;
                if (tabPane1.SelectedPageIndex == 0 && rgAreaDateTimeType.SelectedIndex == 1 && TradeTypeVis)
                {
                    isCross = true;
                }
                if (tabPane1.SelectedPageIndex == 1 && rgAreaDateTimeType2.SelectedIndex == 1 && TradeTypeVis)
                {
                    isCross = true;
                }
                if (isCross)
                {
                    // The message warns that, for compliance, cross-day orders must be placed
                    // again after each daily login, and asks whether to continue. Cancel leaves
                    // the dialog open and keeps the previous recordDataSrc.
                    var result = MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续修改么？", "跨日网格修改提示", MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Exclamation);
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                recordDataSrc = belsaRioRecordData;
            }
            else
            {
                // Edit mode builds a single parameter set from the selected page and uses the same
                // rule: any error message blocks the result.
                BelsaRioParmData belsaRioParmData = null;
                if (tabPane1.SelectedPageIndex == 0)
                {
                    belsaRioParmData = InvolteOrderMsg(out msgError);
                }
                else
                {
                    belsaRioParmData = InvolteOrderPaidanMsg(out msgError);
                }
                if (!string.IsNullOrEmpty(msgError))
                {
                    MessageBox.Show(msgError);
                    return;
                }
                newdata = belsaRioParmData;
            }

            // Setting DialogResult on a dialog shown with ShowDialog closes it and returns OK.
            // This line is reached only when no error was reported and any cross-day prompt was
            // accepted.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}

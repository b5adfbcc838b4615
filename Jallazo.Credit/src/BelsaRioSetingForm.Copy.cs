/*
 * Backs a DevExpress dialog that sets up a BelsaRio order on a price tab or a time tab, either
 * editing an existing BelsaRioParmData or preparing a new order for a chosen credit security. The
 * first constructor is the edit path: InitGUI hides the security and trade-type rows, and Load
 * hands the stored parameters' type to InitBaseData. The second constructor is the new-order path:
 * Load takes the security list from the presenter, fills the investor and shareholder combos and
 * rebinds the security lookup. Picking a security then refreshes shareholders for its exchange and
 * reseeds prices, volumes and steps from its market data. A credit-account logout closes the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;

namespace Jallazo.Credit
{
    public partial class BelsaRioSetingForm : XtraForm
    {
        /// <summary>
        /// Parameters being edited, set only by the first constructor and read on Load to call
        /// InitBaseData. The second constructor leaves it null, but Load does not read it then,
        /// because TradeTypeVis is true.
        /// </summary>
        private BelsaRioParmData data;

        /// <summary>
        /// True only when InitInvestors finds more than one credit investor. It gates InverstorId
        /// and decides which investor Lke_SecurityID_Closed uses for the shareholder lookup.
        /// </summary>
        private bool continsMoreInverst;

        /// <summary>
        /// Set from LoginAccountManager in InitInvestors. While false, ShareHolderId returns an
        /// empty string and both InitShareHolderByInvertId overloads return at once.
        /// </summary>
        private bool continsMoreShareHolder;

        /// <summary>
        /// Price step, first taken from the constructor argument and then replaced by the selected
        /// security's PriceTick each time the lookup closes on a row.
        /// </summary>
        private double priceTick;

        public List<BelsaRioRecordData> recordDataSrc = new List<BelsaRioRecordData>();

        public List<BelsaRioRecordData> TrgrecordDataSrc = new List<BelsaRioRecordData>();

        public BelsaRioParmData newdata;

        private readonly Dictionary<string, List<BelsaRioParmData>> mGBasketSrc = new Dictionary<string, List<BelsaRioParmData>>();

        public GTCreditTradePresenter presenter;

        /// <summary>
        /// Starts as Ready and changes only through setGTStatus.
        /// </summary>
        private BelsaRioStatus record_status = BelsaRioStatus.Ready;

        private int rowHandleId = -1;

        private string SelBasket = "";

        /// <summary>
        /// Set by InitBelsaRioType; Load uses it to pick the selected tab page and falls back to
        /// the price tab for any other value.
        /// </summary>
        private BelsaRioType BelsaRioType;

        /// <summary>
        /// True only in the second constructor, which sets it before InitGUI runs, so InitGUI and
        /// Load take the new-order branches; the first constructor leaves it false.
        /// </summary>
        private bool TradeTypeVis;

        private bool isDisposedThread;

        private bool isLoginOut;

        private bool isStopAutoUpdtMarket;

        /// <summary>
        /// Security list taken from the presenter on Load; UpdateLKSecurity binds it to the lookup.
        /// </summary>
        private List<AppCreditSecurityData> mLkSecuritySrc;

        private double PreClosePrice;

        /// <summary>
        /// Last security picked in the lookup, stored by Lke_SecurityID_Closed.
        /// </summary>
        private AppCreditSecurityData MoiterInstrmentData;

        private HelpWebForm webFrm;

        private HelpWebForm paidanwebFrm;

        /// <summary>
        /// InitGUI reads these designer controls, so both constructors call InitializeComponent
        /// before it.
        /// </summary>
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
        private CheckEdit ct_ce_errHndCase3;
        private CheckEdit ct_ce_errHndCase2;
        private CheckEdit ct_ce_errHndCase1;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem31;
        private LabelControl labelControl9;
        private LayoutControlItem layoutControlItem32;
        private LabelControl labelControl5;
        private LayoutControlItem layoutControlItem13;

        /// <summary>
        /// Returns the lookup's selected row as AppCreditSecurityData. It returns null when nothing
        /// is selected, when the row is another type, or when reading the selection throws, since
        /// the empty catch swallows every exception. Callers check for null before use.
        /// </summary>
        private AppCreditSecurityData GetSltSecurity()
        {
            AppCreditSecurityData appCreditSecurityData = null;
            try
            {
                object selectedDataRow = this.lke_SecurityID.GetSelectedDataRow();
                if (selectedDataRow != null)
                {
                    appCreditSecurityData = (selectedDataRow as AppCreditSecurityData);
                }
            }
            catch
            {
            }
            return appCreditSecurityData;
        }

        /// <summary>
        /// Number of decimal digits in the selected security's price tick, counted from its string
        /// form: a tick printed as 0.01 splits into "0" and "01", giving 2. A tick printed without
        /// a dot, or having no selection, falls back to 2.
        /// </summary>
        public int PriceTick
        {
            get
            {
                AppCreditSecurityData sltSecurity = this.GetSltSecurity();
                if (sltSecurity != null)
                {
                    string[] array = sltSecurity.PriceTick.ToString().Split(new char[]
                    {
                        '.'
                    });
                    if (array.Length == 2)
                    {
                        int num = array[1].Length;
                        return num;
                    }
                }
                return 2;
            }
        }
        /// <summary>
        /// Investor chosen in the combo when several exist; an empty string otherwise, because the
        /// combo row is hidden then.
        /// </summary>
        public string InverstorId
        {
            get
            {
                if (this.continsMoreInverst)
                {
                    return this.cbeInvestors.Text;
                }
                return "";
            }
        }
        /// <summary>
        /// Shareholder chosen in the combo when several exist; an empty string otherwise, because
        /// the row is hidden then.
        /// </summary>
        public string ShareHolderId
        {
            get
            {
                if (this.continsMoreShareHolder)
                {
                    return this.cbeShareholders.Text;
                }
                return "";
            }
        }

        /// <summary>
        /// Edit constructor. InitGUI runs while TradeTypeVis is still false and hides the
        /// trade-type row, so the tradeVis check must stay after it or the row would be hidden
        /// again. The form starts with DialogResult No.
        /// </summary>
        public BelsaRioSetingForm(BelsaRioParmData dt, double pTick, double preClosePrice = 0, bool tradeVis = false)
        {
            this.InitializeComponent();
            this.data = dt;
            this.InitGUI();
            if (tradeVis)
            {
                this.lciTradeType.Visibility = LayoutVisibility.Always;
            }
            this.priceTick = pTick;
            this.PreClosePrice = preClosePrice;
            this.Load += new EventHandler(this.BelsaRioSetingForm_Load);
            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// New-order constructor; of its parameters only pre and trg are stored. TradeTypeVis and
        /// presenter are set before InitGUI and Load, which both read them.
        /// </summary>
        public BelsaRioSetingForm(bool basket, GTCreditTradePresenter pre = null, bool basketUpt = false, List<BelsaRioRecordData> trg = null)
        {
            this.InitializeComponent();
            this.TradeTypeVis = true;
            this.TrgrecordDataSrc = trg;
            this.presenter = pre;
            this.InitGUI();
            this.Load += new EventHandler(this.BelsaRioSetingForm_Load);
            this.DialogResult = DialogResult.No;
        }

        public void setGTStatus(BelsaRioStatus status)
        {
            record_status = status;
        }

        /// <summary>
        /// Hides the tab that does not match the type: Price hides page 1 (time) and Time hides
        /// page 0 (price), while any other value leaves both visible. Call it before the form
        /// loads, since Load picks the selected page from the same field.
        /// </summary>
        public void InitBelsaRioType(BelsaRioType TradeType)
        {
            BelsaRioType = TradeType;
            if (TradeType == BelsaRioType.Price)
            {
                tabPane1.Pages[1].PageVisible = false;

            }
            else if (TradeType == BelsaRioType.Time)
            {
                tabPane1.Pages[0].PageVisible = false;
            }
        }

        private void BelsaRioSetingForm_Load(object sender, EventArgs e)
        {
            // New-order path: load the securities, investors and shareholders, then post the
            // lookup rebind.
            if (TradeTypeVis)
            {
                if (this.presenter != null)
                {
                    this.mLkSecuritySrc = presenter.GetLkSecurity();
                }
                InitInvestors();
                this.UpdateLKSecurity();
            }
            else
            {
                // Edit path: fill the controls from the stored parameters.
                InitBaseData(data.BelsaRioType);
            }
            // Subscribes to the shared logout handler so that Default_OnAccountLogouted can close
            // this form.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            switch (BelsaRioType)
            {
                case BelsaRioType.Price:
                    tabPane1.SelectedPageIndex = 0;

                    break;
                case BelsaRioType.Time:
                    tabPane1.SelectedPageIndex = 1;
                    break;
                default:
                    tabPane1.SelectedPageIndex = 0;
                    break;
            }
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Logouts of other asset types leave the form open.
            if (e.LogoutedAccountType != AppAssetType.Credit)
            {
                return;
            }
            base.Close();
        }

        private void InitGUI()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            // New-order mode: each date picker starts at the current time and cannot go earlier.
            // MinDate is set before Value, so the picker never holds a value below its minimum.
            if (this.TradeTypeVis)
            {
                this.lciStock.Visibility = LayoutVisibility.Always;
                this.lciStock.Visibility = LayoutVisibility.Always;
                this.btnUpt.Text = "确定";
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
                // Edit mode hides the security, trade-type and item13 rows, and the button reads
                // "修改" instead of "确定".
                this.lciStock.Visibility = LayoutVisibility.Never;
                this.lciStock.Visibility = LayoutVisibility.Never;
                this.lciTradeType.Visibility = LayoutVisibility.Never;
                this.layoutControlItem13.Visibility = LayoutVisibility.Never;
                this.btnUpt.Text = "修改";
            }
            this.cbeInvestors.BackColor = AppConstantString.AppGridBackColor;
            this.cbeInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeShareholders.BackColor = AppConstantString.AppGridBackColor;
            this.cbeShareholders.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.lke_SecurityID.BackColor = AppConstantString.AppGridBackColor;
            this.lke_SecurityID.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.speBasePrice.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MinVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MaxVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MaxTickPrice.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MinTickPrice.BackColor = AppConstantString.AppGridBackColor;
            this.spe_OrderVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MaxRound.BackColor = AppConstantString.AppGridBackColor;
            this.speDeep.BackColor = AppConstantString.AppGridBackColor;
            this.speInteralTime.BackColor = AppConstantString.AppGridBackColor;
            this.cbTradeType.BackColor = AppConstantString.AppGridBackColor;
            this.cbTradeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.rgAreaDateTimeType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.rgMaxRoundType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.rgcCancelType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.rgBasePriceType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.cbTradeType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.dtOrderStartDate.CalendarMonthBackground = AppConstantString.AppGridBackColor;
            // Event handlers are attached here, so InitGUI must run only once per form or each
            // handler would fire twice.
            this.rgAreaDateTimeType.SelectedIndexChanged += new EventHandler(this.RgAreaDateTimeType_SelectedIndexChanged);
            this.rgMaxRoundType.SelectedIndexChanged += new EventHandler(this.RgMaxRoundType_SelectedIndexChanged);
            this.rgBasePriceType.SelectedIndexChanged += new EventHandler(this.RgBasePriceType_SelectedIndexChanged);
            this.speBasePrice2.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MinVolume2.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MaxVolume2.BackColor = AppConstantString.AppGridBackColor;
            this.spe_OrderVolume2.BackColor = AppConstantString.AppGridBackColor;
            this.rgAreaDateTimeType2.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.rgBasePriceType2.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.dtOrderStartDate2.CalendarMonthBackground = AppConstantString.AppGridBackColor;
            this.rgAreaDateTimeType2.SelectedIndexChanged += new EventHandler(this.RgAreaDateTimeType2_SelectedIndexChanged);
            this.rgBasePriceType2.SelectedIndexChanged += new EventHandler(this.RgBasePriceType2_SelectedIndexChanged);
            this.lke_SecurityID.Closed += new ClosedEventHandler(this.Lke_SecurityID_Closed);
            this.btnUpt.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnUpt.ForeColor = Color.White;
            this.btnCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCancle.ForeColor = Color.White;
            this.btnUpt.MouseClick += new MouseEventHandler(this.BtnUpt_MouseClick);
            this.btnCancle.MouseClick += new MouseEventHandler(this.BtnCancle_MouseClick);
            // Investor and shareholder rows start hidden; InitInvestors shows them only when there
            // is more than one choice.
            this.lciInvestors.Visibility = LayoutVisibility.Never;
            this.lciShareholders.Visibility = LayoutVisibility.Never;
        }

        private void InitInvestors()
        {
            List<string> investors = LoginAccountManager.Default.GetInvestors(AppAssetType.Credit, true);
            // continsMoreShareHolder is set before any InitShareHolderByInvertId call, because
            // both overloads return early while it is false.
            this.continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit);
            if (investors != null && investors.Count > 1)
            {
                this.cbeInvestors.Properties.BeginUpdate();
                this.cbeInvestors.Properties.Items.Clear();
                this.cbeInvestors.Properties.Items.AddRange(investors);
                this.cbeInvestors.Properties.EndUpdate();
                // Preselects the current credit investor when credit is the active asset;
                // otherwise it uses the logged-in stock investor ID.
                if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.Credit)
                {
                    this.cbeInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
                }
                else
                {
                    this.cbeInvestors.Text = Global.LoginedStockInvestorID;
                }
                this.continsMoreInverst = true;
                this.lciInvestors.Visibility = LayoutVisibility.Always;
                this.InitShareHolderByInvertId(this.cbeInvestors.Text);
            }
            else
            {
                this.continsMoreInverst = false;
                // With one investor or none, the row is hidden, the form shrinks by the row's
                // height, and shareholders load for the logged-in stock investor.
                base.Height -= this.lciInvestors.Height;
                this.lciInvestors.Visibility = LayoutVisibility.Never;
                this.InitShareHolderByInvertId(Global.LoginedStockInvestorID);
            }
            // The shareholder row likewise shows only when several shareholders exist; otherwise
            // the form shrinks by its height.
            if (!this.continsMoreShareHolder)
            {
                this.lciShareholders.Visibility = LayoutVisibility.Never;
                base.Height -= this.lciShareholders.Height;
            }
            else
            {
                this.lciShareholders.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Refills the shareholder combo with the list LoginAccountManager returns for the investor
        /// and selects the first entry.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            if (!this.continsMoreShareHolder)
            {
                return;
            }
            List<string> stockShareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, inverId);
            this.cbeShareholders.Properties.BeginUpdate();
            this.cbeShareholders.Properties.Items.Clear();
            this.cbeShareholders.Properties.Items.AddRange(stockShareholder);
            this.cbeShareholders.Properties.EndUpdate();
            this.cbeShareholders.SelectedIndex = 0;
        }

        /// <summary>
        /// Exchange-aware variant: ALL falls back to the plain overload, and any other exchange
        /// value is cast to char and passed to GetStockShareholderAll. The result then refills the
        /// combo and the first entry is selected.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
        {
            if (!this.continsMoreShareHolder)
            {
                return;
            }
            if (exchangeType == ToraExchangeType.ALL)
            {
                this.InitShareHolderByInvertId(inverId);
            }
            else
            {
                List<string> stockShareholderAll = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Credit, inverId, (char)exchangeType);
                this.cbeShareholders.Properties.BeginUpdate();
                this.cbeShareholders.Properties.Items.Clear();
                this.cbeShareholders.Properties.Items.AddRange(stockShareholderAll);
                this.cbeShareholders.Properties.EndUpdate();
                this.cbeShareholders.SelectedIndex = 0;
            }
        }

        private void InitHeight()
        {
        }

        /// <summary>
        /// 刷新证券信息
        /// </summary>
        public void UpdateLKSecurity()
        {
            // BeginInvoke posts the rebind to the UI thread's message queue, so it runs after the
            // current handler, such as Load, returns; the form's window handle must already exist.
            // ResetBindings(false) makes bound controls re-read the list without reloading its
            // schema.
            BeginInvoke(new EventHandler((a, b) =>
            {
                this.appInstrumentDataBindingSource.DataSource = this.mLkSecuritySrc;
                appInstrumentDataBindingSource.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Scale factor of 10 to the power n, where n is the number of decimal digits in
        /// priceTick's string form. For example, 0.01 builds "1"+"00" = 100, 0.005 gives 1000, and
        /// a whole number gives 1. If the built string exceeds the int range, TryParse fails and 0
        /// is returned.
        /// </summary>
        public int GetMulit(double priceTick)
        {
            int result = 1;
            string text = "1";
            string[] array = priceTick.ToString().Trim().Split(new char[]
            {
                '.'
            });
            if (array.Length > 1)
            {
                for (int i = 0; i < array[1].Length; i++)
                {
                    text += "0";
                }
            }
            int.TryParse(text, out result);
            return result;
        }

        /// <summary>
        /// Runs when the lookup popup closes; nothing changes when no security is selected.
        /// </summary>
        private void Lke_SecurityID_Closed(object sender, ClosedEventArgs e)
        {
            AppCreditSecurityData sltSecurity = this.GetSltSecurity();
            if (sltSecurity == null)
            {
                return;
            }
            this.MoiterInstrmentData = sltSecurity;
            this.priceTick = (double)sltSecurity.PriceTick;
            ToraExchangeType exchangeType = ToraExchangeType.ALL;
            // ExchangeID is cast straight to ToraExchangeType so that shareholders can be chosen
            // by the security's exchange.
            exchangeType = (ToraExchangeType)sltSecurity.ExchangeID;
            // Uses the combo's investor only when several investors exist, which matches
            // InverstorId.
            if (!this.continsMoreInverst)
            {
                this.InitShareHolderByInvertId(Global.LoginedStockInvestorID, exchangeType);
            }
            else
            {
                this.InitShareHolderByInvertId(this.cbeInvestors.Text, exchangeType);
            }
            // Runs after the shareholder refresh so that prices, volumes and steps follow the new
            // security.
            this.UpdateContentBySescurity(sltSecurity);
        }

        /// <summary>
        /// Seeds both tabs from market data. Base prices start at the previous close, price
        /// spinners step by PriceTick, and the time tab's minimum and maximum tick prices start at
        /// the lower and upper limit prices.
        /// </summary>
        private void UpdateContentBySescurity(AppCreditSecurityData marketData)
        {
            if (marketData != null)
            {
                this.speBasePrice.Value = (decimal)marketData.PreClosePrice; this.speBasePrice.Properties.Increment = (decimal)marketData.PriceTick;
                this.belsaRioPriceParmControl1.UpdateMaxAndMinPrice(marketData.UpperLimitPrice, marketData.LowerLimitPrice, marketData.PreClosePrice);
                this.belsaRioPriceParmControl1.UpdatePriceTick((double)marketData.PriceTick, true);
                this.belsaRioPriceParmControl1.UpdatePriceTick((double)marketData.PriceTick, false);

                // Order volume starts at, and cannot go below, the larger of the buy trading unit
                // and the minimum limit-order buy volume, and it steps by the trading unit. For
                // example, a unit of 100 with a minimum of 200 gives value 200, minimum 200 and
                // step 100.
                this.spe_OrderVolume.Value = (decimal)Math.Max(marketData.BuyTradingUnit, marketData.MinLimitOrderBuyVolume);
                this.spe_OrderVolume.Properties.Increment = (decimal)marketData.BuyTradingUnit;
                this.spe_OrderVolume.Properties.MinValue = (decimal)Math.Max(marketData.BuyTradingUnit, marketData.MinLimitOrderBuyVolume);

                this.speBasePrice2.Value = (decimal)marketData.PreClosePrice;

                this.speBasePrice2.Properties.Increment = (decimal)marketData.PriceTick;
                this.spe_MinTickPrice.Value = (decimal)marketData.LowerLimitPrice;
                this.spe_MinTickPrice.Properties.Increment = (decimal)marketData.PriceTick;
                this.spe_MaxTickPrice.Value = (decimal)marketData.UpperLimitPrice;
                this.spe_MaxTickPrice.Properties.Increment = (decimal)marketData.PriceTick;

                this.spe_OrderVolume2.Value = (decimal)Math.Max(marketData.BuyTradingUnit, marketData.MinLimitOrderBuyVolume);
                this.spe_OrderVolume2.Properties.Increment = (decimal)marketData.BuyTradingUnit;
                this.spe_OrderVolume2.Properties.MinValue = (decimal)Math.Max(marketData.BuyTradingUnit, marketData.MinLimitOrderBuyVolume);

            }
            // Runs even when marketData is null; both handlers reset the base prices to the
            // previous close of the current lookup selection, if there is one.
            this.RgAreaType_SelectedIndexChanged(null, null);
            this.RgAreaType2_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Resets the price tab's base price to the selected security's previous close. Each
        /// GetSltSecurity call queries the lookup again.
        /// </summary>
        private void RgAreaType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.GetSltSecurity() != null)
            {
                this.speBasePrice.Value = (decimal)this.GetSltSecurity().PreClosePrice;
            }
        }

        /// <summary>
        /// Same reset for the time tab's base price.
        /// </summary>
        private void RgAreaType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.GetSltSecurity() != null)
            {
                this.speBasePrice2.Value = (decimal)this.GetSltSecurity().PreClosePrice;
            }
        }
    }
}

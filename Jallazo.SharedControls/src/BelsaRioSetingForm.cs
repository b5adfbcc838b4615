/*
 * A modal dialog with two modes, chosen by the constructor. The first mode takes an existing
 * BelsaRioParmData and a price tick, fills the controls from them on Load, and on confirm puts a
 * rebuilt BelsaRioParmData into newdata. The second mode takes an instrument list and optional
 * baskets, shows either the stock row or the basket rows, and loads investors, shareholders,
 * instruments and basket names on Load; on confirm it puts a one-item BelsaRioRecordData list into
 * recordDataSrc. Both confirm paths run the same chain of checks and stop at the first failure
 * with a message box. Only a full pass sets DialogResult to OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Jallazo.Common;
using Jallazo.BizAdapter;
using Jallazo.Common.MetaData;
using System.Threading;
using System.Diagnostics.Eventing.Reader;
namespace Jallazo.SharedControls
{
    public partial class BelsaRioSetingForm : XtraForm{
        /// <summary>
        /// Parameter set being edited, used only in edit mode; InitBaseData reads it on Load to
        /// fill the controls.
        /// </summary>
        private BelsaRioParmData data;
        /// <summary>
        /// Tick size given by the edit-mode caller; InitBaseData passes it to the price-range
        /// control.
        /// </summary>
        private double priceTick;
        /// <summary>
        /// Result of edit mode; set only when InvolteOrderMsg returns with an empty message.
        /// </summary>
        public BelsaRioParmData newdata;
        /// <summary>
        /// Instruments bound to the stock lookup on Load in create mode; the edit-mode constructor
        /// leaves it null.
        /// </summary>
        private readonly List<AppInstrumentData> mLkSecuritySrc;
        
        /// <summary>
        /// Last security picked in the stock lookup; Lke_SecurityID_Closed sets it each time the
        /// dropdown closes with a row selected.
        /// </summary>
        private AppInstrumentData MoiterInstrmentData;
        /// <summary>
        /// Returns the row behind the lookup's current value as AppInstrumentData. Returns null
        /// when no row is selected, when the row is another type, or when the lookup call throws,
        /// so callers only need to test for null.
        /// </summary>
        private AppInstrumentData GetSltSecurity()
        {
            AppInstrumentData curSecurity = null;
            try
            {
                object objectSelectRow = lke_SecurityID.GetSelectedDataRow();
                if (objectSelectRow != null)
                {
                    curSecurity = objectSelectRow as AppInstrumentData;
                }
            }
            catch
            {
            }
            return curSecurity;
        }

        /// <summary>
        /// Number of decimal places in the selected security's PriceTick, found by splitting its
        /// text at '.'. For example, a tick of 0.01 gives "0.01", so the parts are "0" and "01" and
        /// the result is 2. A tick whose text has no '.' (for example 1), or no selection at all,
        /// also yields 2.
        /// </summary>
        public int PriceTick
        {
            get
            {
                AppInstrumentData curSecurity = GetSltSecurity();
                if (curSecurity != null)
                {
                    string[] strs = curSecurity.PriceTick.ToString().Split('.');
                    if (strs.Length == 2)
                    {
                        return strs[1].Length;
                    }
                }
                return 2;
            }
        }

        /// <summary>
        /// True when the login has more than one stock investor; Lke_SecurityID_Closed then takes
        /// the investor from the combo instead of the global login ID.
        /// </summary>
        private bool continsMoreInverst = false;
        /// <summary>
        /// Set by InitInvestors before any shareholder load. While it is false, both
        /// InitShareHolderByInvertId overloads return at once and the shareholder row is hidden.
        /// </summary>
        private bool continsMoreShareHolder = false;
        #region basket data src && parm

        /// <summary>
        /// Result of create mode; BtnUpt_MouseClick replaces it with the validated list before
        /// setting DialogResult to OK.
        /// </summary>
        public List<BelsaRioRecordData> recordDataSrc=new List<BelsaRioRecordData>();
        /// <summary>
        /// Baskets keyed by BasketName, filled once in the create-mode constructor; its keys are
        /// the items of the basket combo.
        /// </summary>
        private readonly Dictionary<string, GBasketData> mGBasketSrc = new Dictionary<string, GBasketData>();
        #endregion

        /// <summary>
        /// True only when the create-mode constructor is used; it chooses the layout in InitGUI,
        /// the Load work, and which result BtnUpt builds.
        /// </summary>
        private bool TradeTypeVis = false;
        /// <summary>
        /// Chooses between the basket rows and the single-stock lookup in create mode; it has no
        /// effect in edit mode.
        /// </summary>
        private bool isBasket = false;//篮子false
        /// <summary>
        /// Edit-mode constructor; TradeTypeVis keeps its default of false, so InitGUI takes the
        /// edit branch.
        /// </summary>
        public BelsaRioSetingForm(BelsaRioParmData dt,double pTick)
        {
            InitializeComponent();
            InitGUI();
            // The data is stored after InitGUI but used only in InitBaseData, which runs later
            // from the Load handler.
            this.data = dt;
            priceTick = pTick;
            this.Load += BelsaRioSetingForm_Load;
            // Starts as No, so a caller sees OK only after a confirm click passes every check.
            this.DialogResult = DialogResult.No;
        }
        /// <summary>
        /// Create-mode constructor. TradeTypeVis and isBasket are assigned before InitGUI, which
        /// reads them to choose which rows to show.
        /// </summary>
        public BelsaRioSetingForm(bool basket, List<AppInstrumentData> dataList, List<GBasketData> basketSrc = null)
        {
            InitializeComponent();
            //个股或者合约
            this.TradeTypeVis = true;
            this.isBasket = basket;
            //instID固定、客户号、股东未知、构建网格bat
            this.mLkSecuritySrc = dataList;
            // Each basket's Clone() result is stored under its name. When two baskets share a
            // name, the later one replaces the earlier one, so the combo lists each name once.
            if (basketSrc != null)
            {
                foreach (GBasketData bk in basketSrc.ToArray())
                {
                    GBasketData cbasket = bk.Clone();
                    this.mGBasketSrc[cbasket.BasketName] = cbasket;
                }
            }
            // InitGUI runs here after the mode flags and sources are set; moving it above them
            // would lay the form out in edit mode.
            InitGUI();
            this.Load += BelsaRioSetingForm_Load;
            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Defers data loading until Load, when the window handle exists; this is needed by the
        /// BeginInvoke calls in UpdateLKSecurity and UpdateGBasketData.
        /// </summary>
        private void BelsaRioSetingForm_Load(object sender, EventArgs e)
        {
            // Create mode fills the account, instrument and basket sources. Edit mode copies the
            // stored parameters into the controls instead.
            if (TradeTypeVis)
            {
                InitInvestors();
                UpdateLKSecurity();
                UpdateGBasketData();
            }
            else
            {
                InitBaseData();
            }
        }

        /// <summary>
        /// Runs once from each constructor. It sets row visibility by mode, applies colours, wires
        /// every event handler, and then shrinks the form height for hidden rows.
        /// </summary>
        private void InitGUI()
        {
            BackColor = AppConstantString.AppGridBackColor;
            // Create mode lets no start date earlier than now be picked, and shows the
            // trigger-type combo and either the basket rows or the stock lookup.
            if (TradeTypeVis)
            {
                this.dtOrderStartDate.MinDate = DateTime.Now;
                this.dtOrderStartDate.Value = DateTime.Now;
                //展示项
                lciStock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTradeType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (isBasket)
                {
                    lciStock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciBasket.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciBasetSet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciBasketSrc.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.lciStock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciBasket.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciBasetSet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciBasketSrc.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                // The confirm button says it creates in create mode and modifies in edit mode.
                this.btnUpt.Text = "确定";
            }
            else
            {
                // Edit mode hides every row that picks an account, stock or basket, and also the
                // trigger type; only the price, volume, date and round settings stay visible.
                lciStock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciStock.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciBasket.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciBasetSet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciTradeType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciBasketSrc.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.btnUpt.Text = "修改";
            }
            // Right-aligns the headers and cells of all basket grid columns.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridViewGBasketItem.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            gridViewGBasketItem.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            gridViewGBasketItem.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            gridViewGBasketItem.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            gridViewGBasketItem.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            gridViewGBasketItem.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;

            gridViewGBasketItem.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridViewGBasketItem.OptionsView.ShowIndicator = false;
            gridViewGBasketItem.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewGBasketItem.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.cbeInvestors.BackColor = AppConstantString.AppGridBackColor;
            this.cbeInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cbeShareholders.BackColor = AppConstantString.AppGridBackColor;
            this.cbeShareholders.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.lke_SecurityID.BackColor = AppConstantString.AppGridBackColor;
            this.lke_SecurityID.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cmb_allBasket.BackColor = AppConstantString.AppGridBackColor;
            this.speBasePrice.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MinVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MaxVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spe_OrderVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spe_MaxRound.BackColor = AppConstantString.AppGridBackColor;
            this.cbTradeType.BackColor = AppConstantString.AppGridBackColor;
            this.cbTradeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            this.rgAreaDateTimeType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.rgMaxRoundType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.rgBasePriceType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.cbTradeType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            this.dtOrderStartDate.CalendarMonthBackground = AppConstantString.AppGridBackColor;
            // The radio-group handlers only toggle the visibility of their dependent rows; the
            // values are read later, on confirm.
            rgAreaDateTimeType.SelectedIndexChanged += new EventHandler(RgAreaDateTimeType_SelectedIndexChanged);
            rgMaxRoundType.SelectedIndexChanged+= new EventHandler(RgMaxRoundType_SelectedIndexChanged);
            rgBasePriceType.SelectedIndexChanged+= new EventHandler(RgBasePriceType_SelectedIndexChanged);
            // The shareholder list and the price defaults follow the stock choice only when the
            // lookup dropdown closes, not on each value change.
            lke_SecurityID.Closed+=new DevExpress.XtraEditors.Controls.ClosedEventHandler(Lke_SecurityID_Closed);
            this.btnUpt.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnUpt.ForeColor = Color.White;//forecolor
            this.btnCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnCancle.ForeColor = Color.White;

            // Confirm and cancel use MouseClick, so a keyboard press of either button does not run
            // these handlers.
            btnUpt.MouseClick += new MouseEventHandler(BtnUpt_MouseClick);
            btnCancle.MouseClick += new MouseEventHandler(BtnCancle_MouseClick);

            this.btn_ManageSport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_ManageSport.ForeColor = Color.White;

            #region init basket select
            // Typing or picking a basket name reloads the grid only when the text matches a key
            // exactly; see Cmb_allBasket_TextChanged.
            cmb_allBasket.TextChanged += Cmb_allBasket_TextChanged;
            #endregion
            // Must run after the visibility settings above, because it subtracts the height of
            // each row already set to Never.
            InitGUIHeight();
        }
        /// <summary>
        /// Shrinks the form by the height of each row hidden at this point. The investor and
        /// shareholder rows are hidden only later in InitInvestors, so their heights are not
        /// subtracted here.
        /// </summary>
        private void InitGUIHeight()
        {
            int h1 = cbeInvestors.Height;
            int h2 = cbeShareholders.Height;
            int h3 = lke_SecurityID.Height;
            int h4 = cmb_allBasket.Height;
            int h5 = gridControlGBasketItem.Height;

            if (lciInvestors.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                Height = Height - h1;
            }
            if (lciShareholders.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                Height = Height - h2;
            }
            if (lciStock.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                Height = Height - h3;
            }
            if (lciBasketSrc.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                Height = Height - h5;
            }
            if (lciBasket.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
            {
                Height = Height - h4;
            }
        }
        /// <summary>
        /// Loads the investor list for stock and decides whether the investor and shareholder rows
        /// are shown. With more than one investor, the combo lists them and preselects the current
        /// stock investor, or the global login ID when the current account is not stock. Otherwise
        /// the row is hidden and the global login ID is used.
        /// </summary>
        private void InitInvestors()
        {
            List<string> allInvestors = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
            // Must be set before InitShareHolderByInvertId runs below, because that method returns
            // at once while this flag is false.
            continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Stock);
            if (allInvestors != null && allInvestors.Count > 1)
            {
                this.cbeInvestors.Properties.BeginUpdate();
                this.cbeInvestors.Properties.Items.Clear();
                this.cbeInvestors.Properties.Items.AddRange(allInvestors);
                this.cbeInvestors.Properties.EndUpdate();
                if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.Stock)
                {
                    this.cbeInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
                }
                else
                {
                    this.cbeInvestors.Text = Global.LoginedStockInvestorID;

                }
                continsMoreInverst = true;
                InitShareHolderByInvertId(this.cbeInvestors.Text);
            }
            else
            {
                continsMoreInverst = false;
                this.lciInvestors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                InitShareHolderByInvertId(Global.LoginedStockInvestorID);
            }
            // The shareholder row is hidden when there is no more than one shareholder to pick
            // from.
            if (!continsMoreShareHolder)
            {
                this.lciShareholders.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Refills the shareholder combo for the given investor across all exchanges and selects
        /// the first entry.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            if (!this.continsMoreShareHolder)
            {
                return;
            }
            List<string> shareHolders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, inverId);
            this.cbeShareholders.Properties.BeginUpdate();
            this.cbeShareholders.Properties.Items.Clear();
            this.cbeShareholders.Properties.Items.AddRange(shareHolders);
            this.cbeShareholders.Properties.EndUpdate();
            this.cbeShareholders.SelectedIndex = 0;
        }
        /// <summary>
        /// Exchange-filtered version of the shareholder load. ToraExchangeType.All falls back to
        /// the unfiltered overload; any other value is passed on as its char code.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId,ToraExchangeType exchangeType)
        {
            if (!this.continsMoreShareHolder)
            {
                return;
            }
            if(exchangeType==ToraExchangeType.All)
            {
                InitShareHolderByInvertId(inverId);
                return;
            }
            //shareholder by invest+exchange
            List<string> shareHolders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, inverId,(char)exchangeType);
        
            this.cbeShareholders.Properties.BeginUpdate();
            this.cbeShareholders.Properties.Items.Clear();
            this.cbeShareholders.Properties.Items.AddRange(shareHolders);
            this.cbeShareholders.Properties.EndUpdate();
            this.cbeShareholders.SelectedIndex = 0;
        }

        //股票行情列表
        public void UpdateLKSecurity()
        {
            // Posted to the UI thread, so calling this from Load applies the binding after the
            // handler returns.
            this.BeginInvoke(new EventHandler(delegate
            {
                this.appInstrumentDataBindingSource.DataSource = this.mLkSecuritySrc;
                this.appInstrumentDataBindingSource.ResetBindings(false);
            }));
        }
        /// <summary>
        /// Rebuilds the basket combo items from the dictionary keys on the UI thread; the grid is
        /// not touched until the combo text matches a name.
        /// </summary>
        public void UpdateGBasketData()
        {
            this.BeginInvoke(new EventHandler(delegate
            {
                string selBtTxt = this.cmb_allBasket.Text;

                this.cmb_allBasket.Properties.BeginUpdate();
                this.cmb_allBasket.Properties.Items.Clear();
                this.cmb_allBasket.Properties.Items.AddRange(this.mGBasketSrc.Keys.ToArray());
                this.cmb_allBasket.Properties.EndUpdate();
            }));
        }
        /// <summary>
        /// Loads the named basket's items into the grid. Text that matches no key leaves both the
        /// grid and SelBasket on the previous basket.
        /// </summary>
        private void Cmb_allBasket_TextChanged(object sender, EventArgs e)
        {
            string bkName = cmb_allBasket.Text;
            if (this.mGBasketSrc.ContainsKey(bkName))
            {
                this.SelBasket = bkName;
                this.gBasketItemDataBindingSource.DataSource = this.mGBasketSrc[bkName].BasketItems;
                this.gBasketItemDataBindingSource.ResetBindings(false);
            }
        }
        /// <summary>
        /// When the lookup closes on a selected security, it records the security, reloads the
        /// shareholders for that security's exchange and resets the price and volume defaults.
        /// Closing with nothing selected changes nothing.
        /// </summary>
        private void Lke_SecurityID_Closed(object sender, ClosedEventArgs e)
        {
            AppInstrumentData curSecurity = GetSltSecurity();
            if (curSecurity == null) return;
            MoiterInstrmentData = curSecurity;
            //chg shareholders by code+ inverstors
            ToraExchangeType exchangeType = ToraExchangeType.All;
            // The security's exchangeId is cast straight to ToraExchangeType, so that value
            // chooses the exchange filter for the shareholder list.
            exchangeType = (ToraExchangeType)curSecurity.exchangeId;
            // With a single investor the combo is hidden, so the global login ID is used instead
            // of the combo text.
            if (!continsMoreInverst)
            {
                InitShareHolderByInvertId(Jallazo.Common.Global.LoginedStockInvestorID, exchangeType);
            }

            else
            {
                InitShareHolderByInvertId(this.cbeInvestors.Text, exchangeType);
            }
            UpdateContentBySescurity(curSecurity);
        }
        /// <summary>
        /// Seeds the editors from the security's market data: the base price becomes the previous
        /// close, and the range control gets the limit prices and tick.
        /// </summary>
        private void UpdateContentBySescurity(AppInstrumentData marketData)
        {
            if (marketData != null)
            {
                speBasePrice.Value = (decimal)marketData.PreClosePrice;
                // The range control receives the upper limit, lower limit and previous close.
                // UpdatePriceTick is then called once with true and once with false, with the same
                // tick.
                belsaRioPriceParmControl1.UpdateMaxAndMinPrice(marketData.UpperLimitPrice, marketData.LowerLimitPrice, marketData.PreClosePrice);
                belsaRioPriceParmControl1.UpdatePriceTick((double)marketData.PriceTick, true);
                belsaRioPriceParmControl1.UpdatePriceTick((double)marketData.PriceTick, false);
                // The order volume, its step and its minimum come from the buy unit and the
                // minimum order volume. For example, a unit of 100 and a minimum of 200 give a
                // value of 200, a step of 100 and a minimum of 200.
                this.spe_OrderVolume.Value = (decimal)Math.Max(marketData.OrderBuyUnit, marketData.MinLimitOrderBuyVolume);

                this.spe_OrderVolume.Properties.Increment = (decimal)marketData.OrderBuyUnit;
                this.spe_OrderVolume.Properties.MinValue = (decimal)Math.Max(marketData.OrderBuyUnit, marketData.MinLimitOrderBuyVolume);
            }
            // Called with nulls only to set the base price to the previous close once more.
            RgAreaType_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Resets the base price editor to the previous close whenever a security is selected; it
        /// does nothing when none is.
        /// </summary>
        private void RgAreaType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.GetSltSecurity() != null)
            {
                speBasePrice.Value = (decimal)GetSltSecurity().PreClosePrice;
            }
        }
        /// <summary>
        /// Confirm handler. It builds the mode's result, shows the first validation message and
        /// returns, or stores the result and sets DialogResult to OK, which closes the modal form.
        /// </summary>
        private void BtnUpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.TradeTypeVis)
            {
                string otMsg;
                // Success is judged by the message being empty, not by the list; a failed check
                // returns an empty list together with a message.
                List<BelsaRioRecordData> recordSrc = InvolteRecordOrderSrsMsg(out otMsg);
                if (!String.IsNullOrEmpty(otMsg))
                {
                    MessageBox.Show(otMsg);
                    return;
                }
                // Choosing the cross-day option asks for extra confirmation; Cancel leaves the
                // form open and the result unchanged.
                if (this.rgAreaDateTimeType.SelectedIndex == 1 && TradeTypeVis)
                {
                    if (MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续修改么？", "跨日网格修改提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                this.recordDataSrc = recordSrc;
            }
            else
            {
                string otMsg;
                BelsaRioParmData gdata = InvolteOrderMsg(out otMsg);
                if (!String.IsNullOrEmpty(otMsg))
                {
                    MessageBox.Show(otMsg);
                    return;
                }
                this.newdata = gdata;
            }
            // Reached only after every check passed, so newdata or recordDataSrc is filled before
            // the caller sees OK.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Create-mode builder. It fills one BelsaRioRecordData from the controls, checking in this
        /// order: security, base price, buy/sell offsets, dates, price range, order volume, net
        /// buy, net sell and rounds. The first failure sets otMsg and returns an empty list; a full
        /// pass returns a list holding one record.
        /// </summary>
        private List<BelsaRioRecordData> InvolteRecordOrderSrsMsg(out string otMsg)
        {
            List<BelsaRioRecordData> result = new List<BelsaRioRecordData>();
            BelsaRioRecordData satage = new BelsaRioRecordData();
            otMsg = "";
            AppInstrumentData curSecurity = GetSltSecurity();
            if (curSecurity == null)
            {
                otMsg = "请选择股票";
                // No stock selected stops here; this check also runs in basket mode, where the
                // stock lookup is hidden.
                return result;
            }
            else
            {
                satage.szSecurityID = curSecurity.SecurityId;
                satage.cExchangeID = curSecurity.exchangeId;
            }
            //Tick Price
            if (this.rgBasePriceType.SelectedIndex == 0)
            {
                // A base price of 0 stands for the default choice; InitBaseData maps 0 back to
                // that choice when editing.
                satage.dBasePrice = 0;
            }
            else
            {
                satage.dBasePrice = (double)this.speBasePrice.Value;
                if (satage.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return result;
                }
            }
            // The down-buy value must be negative and the up-sell value positive, with down-buy
            // below up-sell. For example, -0.5 and 0.8 pass. -0.5 and -0.2 pass the first test but
            // fail the up-sell sign test.
            double dbyPri = belsaRioPriceParmControl1.GetdDownBuyPrice(false, 0.01);
            double dblPri = belsaRioPriceParmControl1.GetdUpSellPrice(false, 0.01);
            string warnTip = belsaRioPriceParmControl1.GetWarnTip();
            // Price type is 'a' when the range control's caption equals the literal compared here,
            // and 'b' for any other caption; that caption is also put into the error messages.
            satage.cPriceType = warnTip.Equals("幅度") ? 'a' : 'b';
            if (dbyPri >= dblPri)
            {
                otMsg = String.Format("跌买的{0}应小于涨卖的{0}", warnTip);
                return result;
            }
            else
            {
                satage.dUpperRange = dblPri;
                satage.dLowerRange = dbyPri;
                // The range fields are already set at this point, but a failed sign check still
                // returns the empty list, so the partly filled record is dropped.
                if (dbyPri >= 0)
                {
                    otMsg = String.Format("跌买的{0}应为负数(<0)", warnTip);
                    return result;
                }
                else if (dblPri <= 0)
                {
                    otMsg = String.Format("涨卖的{0}应为正数(>0)", warnTip);
                    return result;
                }
                else
                {
                    // A same-day order uses today's local date as both start and end, in yyyyMMdd
                    // form.
                    DateTime dt = DateTime.Now;
                    satage.szStartDate = dt.ToString("yyyyMMdd");
                    if (this.rgAreaDateTimeType.SelectedIndex == 1)
                    {
                        // A cross-day order takes both dates from the pickers. An end before the
                        // start is rejected; equal dates pass.
                        if (this.dtOrderEndDate.Value < this.dtOrderStartDate.Value)
                        {
                            otMsg = "跨日的结束日期应大于开始日期";
                            return result;
                        }
                        satage.szStartDate = this.dtOrderStartDate.Value.ToString("yyyyMMdd");
                        satage.szEndDate = this.dtOrderEndDate.Value.ToString("yyyyMMdd");
                    }
                    else
                    {
                        satage.szEndDate = satage.szStartDate;
                    }//天为单位的默认
                    // Both range prices must be above 0, and the minimum must be strictly below
                    // the maximum.
                    double dPriceMax = belsaRioPriceParmControl1.GetMaxPrice();
                    if (dPriceMax <= 0)
                    {
                        otMsg = "请输入区间最大价格";
                        return result;
                    }
                    else
                    {
                        satage.dPriceMax = dPriceMax;
                        double pMin = belsaRioPriceParmControl1.GetMinPrice();
                        satage.dPriceMin = pMin;
                        //验证最大最小值
                        if (pMin <= 0)
                        {
                            otMsg = "请输入区间最小价格";
                            return result;
                        }
                        else if (satage.dPriceMin >= satage.dPriceMax)
                        {
                            otMsg = "区间最小价格应小于区间最大价格";
                            return result;
                        }
                        else
                        {
                            // Spin values are cast to int. The designer turns off fractional
                            // values for these editors and sets their minimums to 1.
                            int orderVolume = (int)this.spe_OrderVolume.Value;
                            if (orderVolume <= 0)
                            {
                                otMsg = "请输入单笔委托数量";
                                return result;
                            }
                            else
                            {
                                satage.iVolume = orderVolume;
                                int dcbuyVolume = (int)this.spe_MaxVolume.Value;
                                if (dcbuyVolume <= 0)
                                {
                                    otMsg = "请输入累计最大净买量";
                                    return result;
                                }
                                else
                                {
                                    satage.iMaxNetBuyVolume = dcbuyVolume;
                                    int dcsellVolume = (int)this.spe_MinVolume.Value;

                                    if (dcsellVolume <= 0)
                                    {
                                        otMsg = "请输入累计最大净买量";
                                        return result;
                                    }
                                    else
                                    {
                                        satage.iMaxNetSellVolume = dcsellVolume;
                                        // Round mode 0 means unlimited and is stored as 0. Custom
                                        // mode needs a round count of at least 1.
                                        if (this.rgMaxRoundType.SelectedIndex == 0)
                                        {
                                            satage.iMaxRound = 0;
                                        }
                                        else
                                        {
                                            int mRound = (int)this.spe_MaxRound.Value;
                                            if (mRound <= 0)
                                            {
                                                otMsg = "请输入最大轮次次数";
                                                return result;
                                            }
                                            satage.iMaxRound = mRound;
                                        }
                                        // Trigger type is 'a' for the first combo item and 'b' for
                                        // the second. Credit type 'a' and VIP type 'S' are fixed
                                        // for every record built here.
                                        satage.cTriggerType = (this.cbTradeType.SelectedIndex == 0) ? 'a' : 'b';
                                        satage.cCreditType = 'a';
                                        satage.cVIPType = 'S';
                                        result.Add(satage);
                                        return result;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Edit-mode builder. It runs the same checks in the same order as
        /// InvolteRecordOrderSrsMsg, but fills a BelsaRioParmData and sets no security, credit or
        /// VIP fields.
        /// </summary>
        private BelsaRioParmData InvolteOrderMsg(out string otMsg)
        {
            BelsaRioParmData gdata = new BelsaRioParmData();
            otMsg = "";
            //Tick Price
            if (this.rgBasePriceType.SelectedIndex == 0)
            {
                gdata.dBasePrice = 0;
            }
            else
            {
                gdata.dBasePrice = (double)this.speBasePrice.Value;
                if (gdata.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    // Unlike the create-mode builder, a failure returns the partly filled object.
                    // The caller ignores it whenever otMsg is set.
                    return gdata;
                }
            }
            double dbyPri = belsaRioPriceParmControl1.GetdDownBuyPrice(false, 0.01);
            double dblPri = belsaRioPriceParmControl1.GetdUpSellPrice(false, 0.01);
            string warnTip = belsaRioPriceParmControl1.GetWarnTip();
            gdata.cPriceType = warnTip.Equals("幅度")?'a':'b';
            if (dbyPri >= dblPri)
            {
                otMsg = String.Format("跌买的{0}应小于涨卖的{0}", warnTip);
                return gdata;
            }
            else
            {
                gdata.dUpperRange = dblPri;
                gdata.dLowerRange = dbyPri;
                if (dbyPri >= 0)
                {
                    otMsg = String.Format("跌买的{0}应为负数(<0)",warnTip);
                    return gdata;
                }
                else if (dblPri <= 0)
                {
                    otMsg = String.Format("涨卖的{0}应为正数(>0)",warnTip);
                    return gdata;
                }
                else
                {
                    DateTime dt = DateTime.Now;
                    gdata.szStartDate = dt.ToString("yyyyMMdd");
                    if (this.rgAreaDateTimeType.SelectedIndex == 1)
                    {
                        if (this.dtOrderEndDate.Value < this.dtOrderStartDate.Value)
                        {
                            otMsg = "跨日的结束日期应大于开始日期";
                            return gdata;
                        }
                        gdata.szStartDate = this.dtOrderStartDate.Value.ToString("yyyyMMdd");
                        gdata.szEndDate = this.dtOrderEndDate.Value.ToString("yyyyMMdd");
                    }
                    else
                    {
                        gdata.szEndDate = gdata.szStartDate;
                    }//天为单位的默认
                    double dPriceMax = belsaRioPriceParmControl1.GetMaxPrice();
                    if (dPriceMax <= 0)
                    {
                        otMsg = "请输入区间最大价格";
                        return gdata;
                    }
                    else
                    {
                        gdata.dPriceMax = dPriceMax;
                        double pMin = belsaRioPriceParmControl1.GetMinPrice();
                        gdata.dPriceMin = pMin;
                        //验证最大最小值
                        if (pMin <= 0)
                        {
                            otMsg = "请输入区间最小价格";
                            return gdata;
                        }
                        else if (gdata.dPriceMin >= gdata.dPriceMax)
                        {
                            otMsg = "区间最小价格应小于区间最大价格";
                            return gdata;
                        }
                        else
                        {
                            int orderVolume = (int)this.spe_OrderVolume.Value;
                            if (orderVolume <= 0)
                            {
                                otMsg = "请输入单笔委托数量";
                                return gdata;
                            }
                            else
                            {
                                gdata.iVolume = orderVolume;
                                int dcbuyVolume = (int)this.spe_MaxVolume.Value;
                                if (dcbuyVolume <= 0)
                                {
                                    otMsg = "请输入累计最大净买量";
                                    return gdata;
                                }
                                else
                                {
                                    gdata.iMaxNetBuyVolume = dcbuyVolume;
                                    int dcsellVolume = (int)this.spe_MinVolume.Value;

                                    if (dcsellVolume <= 0)
                                    {
                                        otMsg = "请输入累计最大净买量";
                                        return gdata;
                                    }
                                    else
                                    {
                                        gdata.iMaxNetSellVolume = dcsellVolume;
                                        if (this.rgMaxRoundType.SelectedIndex == 0)
                                        {
                                            gdata.iMaxRound = 0;
                                        }
                                        else
                                        {
                                            int mRound = (int)this.spe_MaxRound.Value;
                                            if (mRound <= 0)
                                            {
                                                otMsg = "请输入最大轮次次数";
                                                return gdata;
                                            }
                                            gdata.iMaxRound = mRound;
                                        }
                                        // TradeTypeVis is false in edit mode, so there
                                        // cTriggerType keeps whatever BelsaRioParmData's
                                        // constructor gives it.
                                        if (TradeTypeVis)
                                        {
                                            gdata.cTriggerType = (this.cbTradeType.SelectedIndex == 0) ? 'a' : 'b';
                                        }
                                        return gdata;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sets Cancel before closing, so neither newdata nor recordDataSrc is taken as a result.
        /// </summary>
        private void BtnCancle_MouseClick(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        
        /// <summary>
        /// Index 0 (default price) hides the base-price editor; any other index shows it.
        /// </summary>
        private void RgBasePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lciBasePrice.Visibility = (this.rgBasePriceType.SelectedIndex == 0) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        /// <summary>
        /// Index 0 (no round limit) hides the round-count editor.
        /// </summary>
        private void RgMaxRoundType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lciMaxRound.Visibility = (this.rgMaxRoundType.SelectedIndex == 0) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        /// <summary>
        /// Index 0 (same day) hides both date pickers; the cross-day option shows them.
        /// </summary>
        private void RgAreaDateTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lciStartDate.Visibility = (this.rgAreaDateTimeType.SelectedIndex == 0) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciendDate.Visibility = (this.rgAreaDateTimeType.SelectedIndex == 0) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Copies the stored parameters into the controls on Load in edit mode, and sets each
        /// dependent row's visibility directly in case the index setters do not raise the change
        /// events.
        /// </summary>
        public void InitBaseData()
        {
            // A base price of 0 selects the default option and leaves the spin editor at its
            // designer value.
            rgBasePriceType.SelectedIndex = data.dBasePrice == 0 ? 0 : 1;
            lciBasePrice.Visibility = data.dBasePrice == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (data.dBasePrice != 0)
            {
                speBasePrice.Value = (decimal)data.dBasePrice;
            }
            spe_OrderVolume.Value = (decimal)data.iVolume;
            bool isCurday = false;
            // The order counts as same-day only when start and end are equal and both equal
            // Global.TradingDate. Any other pair, including a past single day, selects cross-day
            // and shows the pickers.
            if (Global.TradingDate == data.szStartDate && data.szStartDate == data.szEndDate)
            {
                isCurday = true;
            }
            rgAreaDateTimeType.SelectedIndex = isCurday ? 0 : 1;
            lciStartDate.Visibility = (rgAreaDateTimeType.SelectedIndex == 0) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciendDate.Visibility = (rgAreaDateTimeType.SelectedIndex == 0) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            DateTime dt;
            DateTime tmax;
            // Dates are stored as yyyyMMdd and parsed with the invariant culture before being put
            // into the pickers.
            DateTime.TryParseExact(data.szStartDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt);
            DateTime.TryParseExact(data.szEndDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out tmax);
            dtOrderStartDate.Value = dt;
            this.dtOrderEndDate.Value = tmax;
            this.spe_MaxVolume.Value = (decimal)data.iMaxNetBuyVolume;
            this.spe_MinVolume.Value = (decimal)data.iMaxNetSellVolume;
            // A round count of 0 maps to the unlimited option; a positive count selects custom and
            // fills the spin editor.
            rgMaxRoundType.SelectedIndex = data.iMaxRound == 0 ? 0 : 1;
            lciMaxRound.Visibility = (data.iMaxRound == 0) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (data.iMaxRound > 0)
            {
                spe_MaxRound.Value = (decimal)data.iMaxRound;
            }
            // The price-range control is filled last, from the same data, using the tick given to
            // the constructor.
            belsaRioPriceParmControl1.SetBelsaRioParm(data, priceTick, 0);
        }
        

        /// <summary>
        /// Posts a message box to the UI thread and closes the form after it is dismissed.
        /// </summary>
        private void ShowMsg(string msg)
        {
            this.BeginInvoke(new EventHandler(delegate
            {
                MessageBox.Show(msg);
                this.Close();
            }));
        }
        private bool isDisposedThread = false;
        private bool isLoginOut=false;
        private int rowHandleId=-1;

        private string SelBasket = "";
        private bool isStopAutoUpdtMarket = false;
        private static readonly object securityLocker = new object();
        private void updateMarket()
        {
            while (true)
            {
                if (this.isDisposedThread) return;
                lock (securityLocker)
                {
                    if (!isStopAutoUpdtMarket)
                    {
                        if (MoiterInstrmentData != null)
                        {
                        }
                    }        
                }
                Thread.Sleep(1000);
            }
        }
        #region moiter
        public void UpdateMarket(AppMarketData pMarket)
        {
            MethodInvoker update = new MethodInvoker(() =>
            {
                if (pMarket == null|| GetSltSecurity()==null) {
                    return;
                }
            });
        }
        #endregion
    }
}

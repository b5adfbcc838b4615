/*
 * Edits the parameters of a conditional order for the credit account, in one of two modes chosen
 * by which constructor is used. The second constructor sets TradeTypeVis, so InitGUI shows the
 * security picker, and Load fetches the security list from the presenter, fills the investor and
 * shareholder boxes and binds the securities. The first constructor keeps the passed
 * BelsaRioParmData, and Load hands its type to InitBaseData instead. Closing the security dropdown
 * stores the chosen security, reloads shareholder accounts for its exchange and pushes its prices,
 * tick and volume limits into both tab pages. InitBelsaRioType hides one tab page, and Load then
 * selects the tab that matches the same type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using Jallazo.BizAdapter;

namespace Jallazo.Credit
{
    public partial class BelsaRioSetingForm : DevExpress.XtraEditors.XtraForm
    {
        #region MemberVariable
        public List<BelsaRioRecordData> recordDataSrc = new List<BelsaRioRecordData>();
        /// <summary>
        /// Replaced by the trg argument in the second constructor, so it is null there when no list
        /// is passed.
        /// </summary>
        public List<BelsaRioRecordData> TrgrecordDataSrc = new List<BelsaRioRecordData>();
        private readonly Dictionary<string, List<BelsaRioParmData>> mGBasketSrc = new Dictionary<string, List<BelsaRioParmData>>();
        private BelsaRioParmData data;
        /// <summary>
        /// Starts as GTEFFECTIVE and is changed only through setGTStatus.
        /// </summary>
        private BelsaRioStatus record_status = BelsaRioStatus.GTEFFECTIVE;
        /// <summary>
        /// Set by InitInvestors when more than one credit investor exists; InverstorId returns an
        /// empty string while it is false.
        /// </summary>
        private bool continsMoreInverst;
        /// <summary>
        /// Taken from LoginAccountManager in InitInvestors; it decides whether ShareHolderId
        /// returns the combo text and whether the exchange-specific shareholder reload runs at all.
        /// </summary>
        private bool continsMoreShareHolder;
        /// <summary>
        /// Starts as the pTick constructor argument and is overwritten with the selected security's
        /// tick each time the dropdown closes.
        /// </summary>
        private double priceTick;
        public BelsaRioParmData newdata;
        public GTCreditTradePresenter presenter;
        /// <summary>
        /// Read by Load's tab switch, so InitBelsaRioType has to be called before the form loads
        /// for the matching tab to be selected.
        /// </summary>
        private BelsaRioType BelsaRioType;
        private bool TradeTypeVis;
        private int rowHandleId = -1;
        private bool isDisposedThread;
        private bool isLoginOut;
        private bool isStopAutoUpdtMarket;
        private string SelBasket = "";
        /// <summary>
        /// Stays null when no presenter was given, and is then bound as an empty data source.
        /// </summary>
        private List<AppCreditSecurityData> mLkSecuritySrc;
        private HelpWebForm webFrm;
        private HelpWebForm paidanwebFrm;
        #endregion

        #region GetSltSecurity
        /// <summary>
        /// Set only by the first constructor.
        /// </summary>
        private double PreClosePrice = 0.0;
        /// <summary>
        /// Holds the security picked when the lookup dropdown last closed with a selection.
        /// </summary>
        private AppCreditSecurityData MoiterInstrmentData;
        /// <summary>
        /// Returns the lookup's selected row as an AppCreditSecurityData, or null when nothing is
        /// selected, the row is another type, or the lookup throws (the exception is swallowed).
        /// </summary>
        private AppCreditSecurityData GetSltSecurity()
        {
            AppCreditSecurityData securityData = null;
            try
            {
                object obj = lke_SecurityID.GetSelectedDataRow();
                if (obj != null)
                {
                    securityData = obj as AppCreditSecurityData;
                }
            }
            catch
            {
            }
            return securityData;
        }

        /// <summary>
        /// 取当前选择的价格最小变化单位的小数位数
        /// </summary>
        public int PriceTick
        {
            get
            {
                AppCreditSecurityData securityData = GetSltSecurity();
                if (securityData != null)
                {
                    // Counts the digits after the point of the tick text: a tick of 0.01 gives "0"
                    // and "01", so 2 decimals, and 0.001 gives 3. A whole-number tick has no point
                    // and falls through to the default of 2, as does having no selection.
                    string[] arr = securityData.PriceTick.ToString().Split('.');
                    if (arr.Length == 2)
                    {
                        return arr[1].Length;
                    }
                }
                return 2;
            }
        }

        public string InverstorId
        {
            get
            {
                // Only with several investors is the combo meaningful; with one investor the empty
                // string is returned.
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
                // Returns the combo text only when the credit account has more than one
                // shareholder account.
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
        #endregion


        #region 构造函数

        /// <summary>
        /// Edit-mode constructor: TradeTypeVis stays false, so InitGUI hides the security and
        /// trade-type items.
        /// </summary>
        public BelsaRioSetingForm(BelsaRioParmData dt, double pTick, double preClosePrice = 0.0, bool tradeVis = false)
        {

            InitializeComponent();
            data = dt;
            InitGUI();
            // This must come after InitGUI, which has just set lciTradeType to Never in edit mode;
            // tradeVis brings it back.
            if (tradeVis)
            {
                lciTradeType.Visibility = LayoutVisibility.Always;
            }
            priceTick = pTick;
            PreClosePrice = preClosePrice;
            this.Load += new EventHandler(BelsaRioSetingForm_Load);
            // Starts as No, so closing the form without confirming reports No to the caller.
            this.DialogResult = DialogResult.No;
        }
        /// <summary>
        /// Entry-mode constructor. The basket and basketUpt arguments are not read here.
        /// </summary>
        public BelsaRioSetingForm(bool basket, GTCreditTradePresenter pre = null, bool basketUpt = false, List<BelsaRioRecordData> trg = null)
        {
            InitializeComponent();
            // Must be set before InitGUI so that InitGUI takes the entry branch (security picker
            // shown, dates reset to now).
            TradeTypeVis = true;
            TrgrecordDataSrc = trg;
            // Kept for Load, which asks it for the security list.
            presenter = pre;
            InitGUI();
            this.Load += new EventHandler(BelsaRioSetingForm_Load);
            this.DialogResult = DialogResult.No;
        }

        public void setGTStatus(BelsaRioStatus status)
        {
            record_status = status;
        }

        public void InitBelsaRioType(BelsaRioType TradeType)
        {
            BelsaRioType = TradeType;
            // BaseOnPrice hides page 1 and BaseOnLimitPirce hides page 0; any other type leaves
            // both pages visible.
            if (TradeType == BelsaRioType.BaseOnPrice)
            {
                tabPane1.Pages[1].PageVisible = false;
            }
            else if (TradeType == BelsaRioType.BaseOnLimitPirce)
            {
                tabPane1.Pages[0].PageVisible = false;
            }
        }
        #endregion

        #region 事件响应
        private void BelsaRioSetingForm_Load(object sender, EventArgs e)
        {
            if (TradeTypeVis)
            {
                if (presenter != null)
                {
                    // Without a presenter mLkSecuritySrc stays null.
                    mLkSecuritySrc = presenter.GetLkSecurity();
                }
                // Investors and shareholders are filled before the security list is bound, so the
                // shareholder box already holds the investor's accounts when a security is first
                // picked.
                InitInvestors();
                UpdateLKSecurity();
            }
            else
            {
                // In edit mode the fields come from the BelsaRioParmData passed to the first
                // constructor, so data must not be null here.
                InitBaseData(data.BelsaRioType);
            }
            //监听账户登出事件
            AppAccountLogouedHandler.Default.OnAccountLogouted += _Default_OnAccountLogouted;
            #region 切换标签至指定的Tab
            // Default and BaseOnPrice both open page 0; only BaseOnLimitPirce opens page 1, the
            // one InitBelsaRioType leaves visible for it.
            switch (BelsaRioType)
            {
                case BelsaRioType.BaseOnPrice:
                    tabPane1.SelectedPageIndex = 0;
                    break;
                case BelsaRioType.BaseOnLimitPirce:
                    tabPane1.SelectedPageIndex = 1;
                    break;
                default:
                    tabPane1.SelectedPageIndex = 0;
                    break;
            }

            #endregion
        }
        private void _Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Logouts of other asset types are ignored; only a credit logout closes the form.
            if (e.LogoutedAccountType != AppAssetType.Credit)
            {
                return;
            }
            Close();
        }

        #endregion

        #region 初始化界面及绑定事件
        /// <summary>
        /// Depends on TradeTypeVis, so both constructors set that field before calling this.
        /// </summary>
        private void InitGUI()
        {
            BackColor = AppConstantString.AppGridBackColor;
            //标题部分
            if (TradeTypeVis)
            {
                lciStock.Visibility = LayoutVisibility.Always;
                lciStock.Visibility = LayoutVisibility.Always;
                btnUpt.Text = "确定";
                // In entry mode the start and end pickers of both pages get now as minimum and
                // value, so no past date can be picked.
                dtOrderStartDate.MinDate = DateTime.Now;
                dtOrderStartDate.Value = DateTime.Now;
                dtOrderEndDate.MinDate = DateTime.Now;
                dtOrderEndDate.Value = DateTime.Now;
                dtOrderStartDate2.MinDate = DateTime.Now;
                dtOrderStartDate2.Value = DateTime.Now;
                dtOrderEndDate2.MinDate = DateTime.Now;
                dtOrderEndDate2.Value = DateTime.Now;
            }
            else
            {
                lciStock.Visibility = LayoutVisibility.Never;
                lciStock.Visibility = LayoutVisibility.Never;
                lciTradeType.Visibility = LayoutVisibility.Never;
                layoutControlItem13.Visibility = LayoutVisibility.Never;
                btnUpt.Text = "修改";
            }
            //GT交易
            //下拉框className
            cbeInvestors.BackColor = AppConstantString.AppGridBackColor;
            cbeInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbeShareholders.BackColor = AppConstantString.AppGridBackColor;
            cbeShareholders.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            lke_SecurityID.BackColor = AppConstantString.AppGridBackColor;
            lke_SecurityID.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            //mun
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

            //ComboBox
            cbTradeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            //RadioGroup
            rgAreaDateTimeType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgMaxRoundType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgcCancelType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgBasePriceType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            cbTradeType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;

            //Date
            dtOrderStartDate.CalendarMonthBackground = AppConstantString.AppGridBackColor;

            //区间日期
            rgAreaDateTimeType.SelectedIndexChanged += RgAreaDateTimeType_SelectedIndexChanged;
            //交易构件
            rgMaxRoundType.SelectedIndexChanged += RgMaxRoundType_SelectedIndexChanged;
            rgBasePriceType.SelectedIndexChanged += RgBasePriceType_SelectedIndexChanged;
            //GT交易2

            speBasePrice2.BackColor = AppConstantString.AppGridBackColor;
            spe_MinVolume2.BackColor = AppConstantString.AppGridBackColor;
            spe_MaxVolume2.BackColor = AppConstantString.AppGridBackColor;
            spe_OrderVolume2.BackColor = AppConstantString.AppGridBackColor;

            rgAreaDateTimeType2.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgBasePriceType2.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;

            dtOrderStartDate2.CalendarMonthBackground = AppConstantString.AppGridBackColor;
            //区间日期
            rgAreaDateTimeType2.SelectedIndexChanged += RgAreaDateTimeType2_SelectedIndexChanged;
            rgBasePriceType2.SelectedIndexChanged += RgBasePriceType2_SelectedIndexChanged;
            // Security-dependent fields are refreshed when the dropdown closes, not on every edit
            // of the lookup text.
            lke_SecurityID.Closed += Lke_SecurityID_Closed;
            #region Button皮肤

            btnUpt.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnUpt.ForeColor = Color.White;
            btnCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnCancle.ForeColor = Color.White;
            #endregion
            btnUpt.MouseClick += BtnUpt_MouseClick;
            btnCancle.MouseClick += BtnCancle_MouseClick;
            // Both account items start hidden; InitInvestors shows them again only when there is
            // more than one investor or shareholder account.
            lciInvestors.Visibility = LayoutVisibility.Never;
            lciShareholders.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// 初始化投资者
        /// </summary>
        private void InitInvestors()
        {
            List<string> investorIDs = LoginAccountManager.Default.GetInvestors(AppAssetType.Credit, true);
            continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit);

            // The investor box is shown only for more than one investor; a null or single-entry
            // list takes the else branch.
            if (investorIDs != null && investorIDs.Count > 1)
            {
                //初始化投资者信息
                cbeInvestors.Properties.BeginUpdate();
                cbeInvestors.Properties.Items.Clear();
                cbeInvestors.Properties.Items.AddRange(investorIDs);
                cbeInvestors.Properties.EndUpdate();
                //选中当前活动账户的投资者
                if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.Credit)
                { cbeInvestors.Text = LoginAccountManager.Default.CurrentInvestorID; }
                else
                {
                    // When the active account is not credit, the logged-in stock investor is
                    // selected instead.
                    cbeInvestors.Text = Global.LoginedStockInvestorID;
                }
                //显示投资者选择框
                continsMoreInverst = true;
                lciInvestors.Visibility = LayoutVisibility.Always;
                //初始化对应投资者的股东账户
                InitShareHolderByInvertId(cbeInvestors.Text);
            }
            else //只有一个投资者
            {
                continsMoreInverst = false;
                // The form shrinks by the hidden item's height, so the hidden row leaves no gap.
                Height -= lciInvestors.Height;
                lciInvestors.Visibility = LayoutVisibility.Never;
                InitShareHolderByInvertId(Global.LoginedStockInvestorID);
            }
            //当前市场的股东账户只有一个则，不显示股东账户选择框
            if (!continsMoreShareHolder)
            {
                lciShareholders.Visibility = LayoutVisibility.Never;
                // Same shrink for the shareholder row when there is only one shareholder account.
                Height -= lciShareholders.Height;
            }
            else
            {
                lciShareholders.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// 初始化股东账户
        /// </summary>
        /// <param name="inverId"></param>
        private void InitShareHolderByInvertId(string inverId)
        {
            // Loads every credit shareholder account of the investor, with no exchange filter, and
            // selects the first one.
            List<string> shareholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, inverId);
            cbeShareholders.Properties.BeginUpdate();
            cbeShareholders.Properties.Items.Clear();
            cbeShareholders.Properties.Items.AddRange(shareholders);
            cbeShareholders.Properties.EndUpdate();
            cbeShareholders.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化股东账户
        /// </summary>
        /// <param name="inverId"></param>
        private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
        {
            // With a single shareholder account the list loaded by InitInvestors is kept
            // unchanged.
            if (!continsMoreShareHolder)
            {
                return;
            }
            // With no exchange (NULL) this falls back to all of the investor's accounts.
            if (exchangeType == ToraExchangeType.NULL)
            {
                InitShareHolderByInvertId(inverId);
                return;
            }
            // The exchange enum is passed as its char value to filter the accounts to that
            // exchange.
            List<string> shareholders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Credit, inverId, (char)exchangeType);
            cbeShareholders.Properties.BeginUpdate();
            cbeShareholders.Properties.Items.Clear();
            cbeShareholders.Properties.Items.AddRange(shareholders);
            cbeShareholders.Properties.EndUpdate();
            cbeShareholders.SelectedIndex = 0;
        }
        private void InitHeight()
        {
        }
        #endregion
        #region 接收行情通知

        public void UpdateLKSecurity()
        {
            // BeginInvoke posts the binding to the UI thread and needs the window handle, which
            // exists once Load runs; ResetBindings(false) refreshes the items without re-reading
            // the schema.
            this.BeginInvoke(new EventHandler(delegate
            {
                appInstrumentDataBindingSource.DataSource = mLkSecuritySrc;
                appInstrumentDataBindingSource.ResetBindings(false);
            }));
        }
        #endregion

        /// <summary>
        /// Returns ten to the power of the tick's decimal count: 0.01 builds "100" and returns 100,
        /// 0.5 returns 10 and 1 returns 1. If the built string exceeds int range, TryParse fails
        /// and 0 is returned.
        /// </summary>
        public int GetMulit(double priceTick)
        {
            int result = 1;
            string pTick = "1";
            string[] arr = priceTick.ToString().Trim().Split('.');

            if (arr.Length > 1)
            {
                for (int i = 0; i < arr[1].Length; i++)
                {
                    pTick += "0";
                }
            }
            int.TryParse(pTick, out result);
            return result;
        }

        private void Lke_SecurityID_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            AppCreditSecurityData selectedData = GetSltSecurity();
            // Closing the dropdown with no selection changes nothing.
            if (selectedData == null)
            {
                return;
            }
            MoiterInstrmentData = selectedData;
            priceTick = (double)selectedData.PriceTick;
            //获取股东账户
            ToraExchangeType exchangeType = ToraExchangeType.NULL;
            // The security's ExchangeID is cast to ToraExchangeType to pick which exchange's
            // shareholder accounts to load.
            exchangeType = (ToraExchangeType)selectedData.ExchangeID;
            // With a single investor the logged-in stock investor ID is used, since the investor
            // box is hidden.
            if (!continsMoreInverst)
            {
                InitShareHolderByInvertId(Global.LoginedStockInvestorID, exchangeType);
            }
            else
            {
                InitShareHolderByInvertId(cbeInvestors.Text, exchangeType);
            }
            UpdateContentBySescurity(selectedData);
        }


        /// <summary>
        /// 更新界面中与合约相关的控件的属性
        /// </summary>
        /// <param name="marketData"></param>
        private void UpdateContentBySescurity(AppCreditSecurityData marketData)
        {
            // A null security skips all field updates, but the base-price resets below still run
            // and do nothing without a selection.
            if (marketData != null)
            {
                //条件交易模式
                speBasePrice.Value = (decimal)marketData.PreClosePrice;
                speBasePrice.Properties.Increment = (decimal)marketData.PriceTick;

                // The price parameter control gets the limit-up, limit-down and previous close
                // prices, and then the tick for each of its two sides.
                belsaRioPriceParmControl1.UpdateMaxAndMinPrice(marketData.UpperLimitPrice, marketData.LowerLimitPrice, marketData.PreClosePrice);
                belsaRioPriceParmControl1.UpdatePriceTick((double)marketData.PriceTick, true);
                belsaRioPriceParmControl1.UpdatePriceTick((double)marketData.PriceTick, false);


                // Order volume uses the larger of trading unit and minimum limit volume as both
                // value and minimum, stepping by the unit: a unit of 100 and a minimum of 200 give
                // 200, then 300, 400 and so on.
                spe_OrderVolume.Value = (decimal)Math.Max(marketData.BuyTradingUnit, marketData.MinLimitOrderBuyVolume);
                spe_OrderVolume.Properties.Increment = (decimal)marketData.BuyTradingUnit;
                spe_OrderVolume.Properties.MinValue = (decimal)Math.Max(marketData.BuyTradingUnit, marketData.MinLimitOrderBuyVolume);

                //六档，十档交易模式
                speBasePrice2.Value = (decimal)marketData.PreClosePrice;
                speBasePrice2.Properties.Increment = (decimal)marketData.PriceTick;

                // The tick-price range starts at the full limit-down to limit-up band.
                spe_MinTickPrice.Value = (decimal)marketData.LowerLimitPrice;
                spe_MinTickPrice.Properties.Increment = (decimal)marketData.PriceTick;
                spe_MaxTickPrice.Value = (decimal)marketData.UpperLimitPrice;
                spe_MaxTickPrice.Properties.Increment = (decimal)marketData.PriceTick;

                spe_OrderVolume2.Value = (decimal)Math.Max(marketData.BuyTradingUnit, marketData.MinLimitOrderBuyVolume);
                spe_OrderVolume2.Properties.Increment = (decimal)marketData.BuyTradingUnit;
                spe_OrderVolume2.Properties.MinValue = (decimal)Math.Max(marketData.BuyTradingUnit, marketData.MinLimitOrderBuyVolume);
            }
            // Both pages' base prices are reset to the selected security's previous close.
            RgAreaType_SelectedIndexChanged(null, null);
            RgAreaType2_SelectedIndexChanged(null, null);
        }


        private void RgAreaType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets the first page's base price to the previous close of the current selection,
            // if any.
            if (GetSltSecurity() != null)
            {
                speBasePrice.Value = (decimal)GetSltSecurity().PreClosePrice;
            }
        }

        private void RgAreaType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same reset for the base price on the second page.
            if (GetSltSecurity() != null)
            {
                speBasePrice2.Value = (decimal)GetSltSecurity().PreClosePrice;
            }
        }

        #region 控件
        private System.ComponentModel.IContainer components;
        #endregion
    }
}

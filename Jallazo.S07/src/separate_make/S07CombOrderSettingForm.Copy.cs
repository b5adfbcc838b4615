/*
 * A partial of a user control for setting up an algorithmic order (POV, TWAP, VWAP and their PLUS
 * variants) on a credit account, either for one security or, in basket mode, for a whole basket.
 * The constructor stores the operation type, the order being edited, the algorithm flag and the
 * basket mode, creates a max-order-volume query presenter, builds the GUI, reads the
 * combined-order config and only then wires its events. In basket mode the basket combo lists the
 * holdings basket first and then saved baskets. The selected policy index is mapped through one of
 * two policy arrays, depending on whether the holdings basket is chosen. Changing the investor
 * looks up the matching position to prefill direction and volume, and market ticks are marshalled
 * to the UI thread to query the max order volume. When an existing order is edited, its algorithm
 * name picks the tab and its saved fields are restored.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Helper;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : XtraUserControl, IS07CreditEditView<S07CreditPresenter>, IView<S07CreditPresenter>, IViewDisposeGuiDataSource, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>, IView<CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Main presenter, set from the constructor argument; it supplies the config, positions,
        /// the holdings basket and the saved baskets read in this file.
        /// </summary>
        public S07CreditPresenter presenter { get; set; }

        /// <summary>
        /// Explicit interface implementation with its own storage, separate from the public
        /// QueryPrester property that the constructor fills.
        /// </summary>
        CreditStockMaxOrderQueryPresenter IView<CreditStockMaxOrderQueryPresenter>.presenter { get; set; }

        /// <summary>
        /// Fields are assigned before InitGui and before Cfg is read. Event handlers are attached
        /// afterwards, so index changes made while the GUI is built do not run
        /// CmbInvestors_SelectedIndexChanged or the Load handler logic. A pSuanfaType of -1 matches
        /// the field default of no algorithm chosen.
        /// </summary>
        public S07CombOrderSettingForm(S07CreditPresenter pPresenter, SKOperationType pOptType, S05CombOrderData pEditingOrder = null, int pSuanfaType = -1, bool isBasket = false)
        {
            this.InitializeComponent();
            this.presenter = pPresenter;
            this.mOperatingType = pOptType;
            this.mEditingOrder = pEditingOrder;
            this.mSuanFaTypeFlag = pSuanfaType;
            this.BasketOrder = isBasket;
            this.QueryPrester = new CreditStockMaxOrderQueryPresenter(this);
            this.InitGui();
            this.Cfg = this.presenter.GetS05ComborderCfg();
            this.cmbInvestors.SelectedIndexChanged += CmbInvestors_SelectedIndexChanged;
            this.Load += this.S07NewCombOrderForm_Load;
            this.Disposed += this.S07CombOrderSettingForm_Disposed;
            // The security lookup close hook is only needed in single-security mode, because
            // basket mode hides the security item in ResertBasketControlVisable.
            if (!this.BasketOrder)
                this.lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;
        }

        /// <summary>
        /// Releases the query presenter created in the constructor and clears the reference once
        /// the control is disposed.
        /// </summary>
        private void S07CombOrderSettingForm_Disposed(object sender, EventArgs e)
        {
            this.QueryPrester.Dispose();
            this.QueryPrester = null;
        }

        /// <summary>
        /// Returns null when nothing is selected. Otherwise the explicit cast throws if the lookup
        /// holds data of another type.
        /// </summary>
        private AppCreditSecurityData LKCreditSecurity
        {
            get
            {
                if (this.lueSecurity.SelectedData != null)
                    return (AppCreditSecurityData)this.lueSecurity.SelectedData;
                return null;
            }
        }

        /// <summary>
        /// Basket name as typed or selected in the basket combo, which InitBasketData fills with
        /// the holdings name first.
        /// </summary>
        private string TgtBasketName
        {
            get
            {
                return this.cbeBaskets.Text;
            }
        }

        /// <summary>
        /// The policy combo index must fit the chosen array: 0–3 when the holdings basket is
        /// selected, 0–1 otherwise. An index of -1 throws. For example, index 2 gives DaysTwap for
        /// holdings, while indexes 0 and 1 mean the same policy for either basket kind.
        /// </summary>
        private BasketTradePolicyType TgtOrderPolicyType
        {
            get
            {
                if (this.cbeBaskets.Text == "我的持仓")
                    return (BasketTradePolicyType)this.basketHoldingPolicys[this.cbeBasketOrderPolicy.SelectedIndex];
                return (BasketTradePolicyType)this.basketUserPolicys[this.cbeBasketOrderPolicy.SelectedIndex];
            }
        }

        /// <summary>
        /// Exposes the control's IsHandleCreated state, the same check UpdateMarket makes before
        /// calling BeginInvoke.
        /// </summary>
        public bool IsHandleCrete()
        {
            return base.IsHandleCreated;
        }

        /// <summary>
        /// Defaults are only written for a new order, so an edited order keeps the values that
        /// S05NewCombOrderForm_Shown restores. Every start/end time editor gets the same window
        /// from CalcStartAndEndTime.
        /// </summary>
        private void InitTime()
        {
            PresenterHelper.CalcStartAndEndTime(out DateTime s, out DateTime e);
            if (mOperatingType == SKOperationType.AddComb)
            {
                timeNTWAPStart.EditValue = s;
                timeNTWAPEnd.EditValue = e;
                this.timeTWAPPLUSStart.EditValue = s;
                this.timeTWAPPLUSEnd.EditValue = e;
                this.timeTWAPOVStart.EditValue = s;
                this.timeTWAPOVEnd.EditValue = e;
                this.timeVWAPStart.EditValue = s;
                this.timeVWAPEnd.EditValue = e;
                // The VWAP history range defaults to the last seven days. For example, if it is
                // now 10:00 on day D, the range runs from D-7 10:00 to D 10:00.
                this.dateVWAPStart.EditValue = DateTime.Now.AddDays(-7.0);
                this.dateVWAPEnd.EditValue = DateTime.Now;
                this.timeVWAPPLUSStart.EditValue = s;
                this.timeVWAPPLUSEnd.EditValue = e;
                this.dateVWAPPLUSStart.EditValue = DateTime.Now.AddDays(-7.0);
                this.dateVWAPPLUSEnd.EditValue = DateTime.Now;

                this.timeICEStart.EditValue = s;
                this.timeICEEnd.EditValue = e;
                this.timeTWAPAddStart.EditValue = s;
                this.timeTWAPAddEnd.EditValue = e;
            }
        }

        /// <summary>
        /// Builds the basket name list with the holdings entry always at index 0, followed by the
        /// saved baskets in the order the presenter returns them.
        /// </summary>
        private void InitBasketData()
        {
            List<string> arr_name = new List<string>();
            // A generated holdings basket is stored under its own BasketName. If none is
            // generated, an empty placeholder is stored under the holdings name so the first combo
            // item still has an entry.
            GBasketData gBasket = this.presenter.GenStockPositionBasket(true);
            if (gBasket != null)
                basketSrc[gBasket.BasketName] = gBasket;
            else
                basketSrc.Add("我的持仓", new GBasketData("我的持仓"));
            arr_name.Add("我的持仓");

            List<GBasketData> arr = this.presenter.GetExistingBaskets(true);
            if (arr != null)
            {
                GBasketData[] baskets = arr.ToArray();
                for (int i = 0; i < baskets.Length; i++)
                {
                    // The indexer overwrites an earlier basket with the same name instead of
                    // throwing, but that name is still added to the combo list a second time.
                    basketSrc[baskets[i].BasketName] = baskets[i];
                    arr_name.Add(baskets[i].BasketName);
                }
            }

            // BeginUpdate and EndUpdate batch the clear-and-refill so the combo repaints once.
            this.cbeBaskets.Properties.BeginUpdate();
            this.cbeBaskets.Properties.Items.Clear();
            arr_name.ForEach(x => this.cbeBaskets.Properties.Items.Add(x));
            this.cbeBaskets.Properties.EndUpdate();
            // basketSrc always holds at least the holdings entry here, so the first item is
            // selected. TgtOrderPolicyType then starts out using the holdings policy array.
            if (basketSrc.Values.Count > 0)
                this.cbeBaskets.SelectedIndex = 0;
        }

        /// <summary>
        /// Switches layout items between basket mode and single-security mode. Basket mode hides
        /// the per-order volume, min and max items and the security lookup, and shows the basket,
        /// order type, basket volume, manage label and delay rows. The single-security branch
        /// reverses those settings and shows the minimum-volume check items instead.
        /// </summary>
        private void ResertBasketControlVisable()
        {
            if (BasketOrder)
            {
                this.lcSecity.Visibility = LayoutVisibility.Never;
                this.lcBasket.Visibility = LayoutVisibility.Always;
                this.lcOrderType.Visibility = LayoutVisibility.Always;
                this.lciBasketVol.Visibility = LayoutVisibility.Always;
                this.lcOrderVolume.Visibility = LayoutVisibility.Never;
                this.lcMinVol.Visibility = LayoutVisibility.Never;
                this.lcMaxVol.Visibility = LayoutVisibility.Never;
                this.layoutControlItem131.Visibility = this.layoutControlItem132.Visibility = LayoutVisibility.Never;
                this.lblManage.Visibility = LayoutVisibility.Always;

                this.lc_Twap_Delay1.Visibility = this.lc_Twap_Delay2.Visibility = this.lc_Twap_Delay5.Visibility = this.lc_Twap_Delay3.Visibility = this.lc_Twap_Delay4.Visibility = LayoutVisibility.Always;
                this.lc_TwapAdd_Delay1.Visibility = this.lc_TwapAdd_Delay2.Visibility = this.lc_TwapAdd_Delay3.Visibility = this.lc_TwapAdd_Delay5.Visibility = this.lc_TwapAdd_Delay4.Visibility = LayoutVisibility.Always;
                this.lc_Vwap_Delay1.Visibility = this.lc_Vwap_Delay2.Visibility = this.lc_Vwap_Delay5.Visibility = this.lc_Vwap_Delay3.Visibility = this.lc_Vwap_Delay4.Visibility = LayoutVisibility.Always;

                // In basket mode the upper and lower price limits become percentage offsets. The
                // mask accepts an optional minus sign and decimals, such as "-1.5" or "2", and
                // each offset is reset to "0" with the first limit price type selected.
                this.lcPOVPriceLmtUp.Text = this.lcPOVPriceLmtDW.Text = "%";
                this.txtTPOVUPPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
                this.txtTPOVUPPrice.Text = "0";
                this.txtTPOVDOWNPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
                this.txtTPOVDOWNPrice.Text = "0";
                this.cmbLimitPriceTypeTPOV.SelectedIndex = 0;

                this.lcTWAPPriceLmtUp.Text = this.lcTWAPPriceLmtDW.Text = "%";
                this.txtTWAPUPPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
                this.txtTWAPUPPrice.Text = "0";
                this.txtTWAPDOWNPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
                this.txtTWAPDOWNPrice.Text = "0";
                this.cmbLimitPriceTypeTWAP.SelectedIndex = 0;

                this.lcTWAPAddPriceLmtUp.Text = this.lcTWAPAddPriceLmtDW.Text = "%";
                this.txtTWAPAddUPPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
                this.txtTWAPAddUPPrice.Text = "0";
                this.txtTWAPAddDOWNPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
                this.txtTWAPAddDOWNPrice.Text = "0";
                this.cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;

                this.lcIVWAPPriceLmtUp.Text = this.lcIVWAPPriceLmtDW.Text = "%";
                this.txtVWAPUPPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
                this.txtVWAPUPPrice.Text = "0";
                this.txtVWAPDOWNPrice.Properties.Mask.EditMask = "-?\\d+(\\.\\d+)?";
                this.txtVWAPDOWNPrice.Text = "0";
                this.cmbLimitPriceTypeVWAP.SelectedIndex = 0;

                // Runs the delay handler once after the defaults are set so the controls that
                // depend on the delay settings are refreshed. The handler must accept a null
                // sender and null arguments.
                Delay_EditValueChanged(null, null);

                this.lci_TWAP_CheckMinVol1.Visibility = this.lci_TWAP_CheckMinVol2.Visibility = this.lci_TWAP_CheckMinVol3.Visibility = this.lci_TWAP_CheckMinVol4.Visibility = LayoutVisibility.Never;
                this.lci_VWAP_CheckMinVol1.Visibility = this.lci_VWAP_CheckMinVol2.Visibility = this.lci_VWAP_CheckMinVol3.Visibility = this.lci_VWAP_CheckMinVol4.Visibility = LayoutVisibility.Never;
            }
            else
            {
                this.lcSecity.Visibility = LayoutVisibility.Always;
                this.lcBasket.Visibility = LayoutVisibility.Never;
                this.lcOrderType.Visibility = LayoutVisibility.Never;
                this.lciBasketVol.Visibility = LayoutVisibility.Never;
                this.lcOrderVolume.Visibility = LayoutVisibility.Always;
                this.lcMinVol.Visibility = LayoutVisibility.Always;
                this.lcMaxVol.Visibility = LayoutVisibility.Always;
                this.lblManage.Visibility = LayoutVisibility.Never;

                this.lc_Twap_Delay1.Visibility = this.lc_Twap_Delay2.Visibility = this.lc_Twap_Delay5.Visibility = this.lc_Twap_Delay3.Visibility = this.lc_Twap_Delay4.Visibility = LayoutVisibility.Never;
                this.lc_TwapAdd_Delay1.Visibility = this.lc_TwapAdd_Delay2.Visibility = this.lc_TwapAdd_Delay3.Visibility = this.lc_TwapAdd_Delay5.Visibility = this.lc_TwapAdd_Delay4.Visibility = LayoutVisibility.Never;
                this.lc_Vwap_Delay1.Visibility = this.lc_Vwap_Delay2.Visibility = this.lc_Vwap_Delay5.Visibility = this.lc_Vwap_Delay3.Visibility = this.lc_Vwap_Delay4.Visibility = LayoutVisibility.Never;

                this.lci_TWAP_CheckMinVol1.Visibility = this.lci_TWAP_CheckMinVol2.Visibility = this.lci_TWAP_CheckMinVol3.Visibility = this.lci_TWAP_CheckMinVol4.Visibility = LayoutVisibility.Always;
                this.lci_VWAP_CheckMinVol1.Visibility = this.lci_VWAP_CheckMinVol2.Visibility = this.lci_VWAP_CheckMinVol3.Visibility = this.lci_VWAP_CheckMinVol4.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Without a target security there is no position to look up, so the handler does nothing.
        /// </summary>
        private void CmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.mTargetSecurity == null)
                return;

            // The logged-in credit investor is used unless several investors are available, in
            // which case the combo text is used.
            string text = Global.LoginedCreditInvestorID;
            if(continsMoreInverst)
            {
                text=this.cmbInvestors.Text;
            }
            string shareHolder = "";
            if (continsMoreShareHolder)
            {
                shareHolder = this.cmbShareHolder.Text;
                
            }
            else
            {
                // With a single shareholder, the shareholder ID is resolved for the credit asset
                // type on the security's exchange.
                shareHolder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CREDIT_SECURITY, text, (ToraExchangeType)this.mTargetSecurity.ExchangeID);
            }
            List<AppCreditPositionData> list = this.presenter.FindPositions(text, this.mTargetSecurity.SecurityID, this.mTargetSecurity.ExchangeIDStr);
            // Keeps only positions held under the chosen shareholder, and the first match drives
            // the defaults below.
            list = list.FindAll((AppCreditPositionData x) => x.ShareholderID == shareHolder);
            if (list != null && list.Count > 0)
            {
                AppCreditPositionData appCreditPositionData = list[0];
                // With a position found, the direction is set to index 1, the non-'0' direction in
                // S05NewCombOrderForm_Shown's mapping. The volume and the max sell text are both
                // set from the available position before ShowVolume displays them.
                this.rdDirection.SelectedIndex = 1;
                this.spinVolume.Value = appCreditPositionData.AvailablePosition;
                this.maxSellVolume = appCreditPositionData.AvailablePosition.ToString();
                this.ShowVolume();
            }
            else
            {
                // Without a position, the direction is reset to index 0, the volume defaults to
                // 100 and the max sell text becomes "0".
                this.rdDirection.SelectedIndex = 0;
                if (this.rdDirection.SelectedIndex == 0)
                {
                    this.spinVolume.Value = 100;
                }
                else
                {
                    this.spinVolume.Value = decimal.Zero;
                }
                this.maxSellVolume = "0";
                this.ShowVolume();
            }
            ToraExchangeType exchangeId = ToraExchangeType.MANUAL;
            if (this.mTargetSecurity != null)
            {
                exchangeId = (ToraExchangeType)this.mTargetSecurity.ExchangeID;
            }
            // Reloads the shareholder choices from the investor combo text for the security's
            // exchange.
            this.InitShareHolderByInvertId(this.cmbInvestors.Text, exchangeId);
        }

        /// <summary>
        /// Opens basket management over the cross-DLL message bus and reloads basket data when the
        /// matching reply arrives.
        /// </summary>
        private void Btn_manageBasket_MouseClick(object sender, MouseEventArgs e)
        {
            this.ManageList = null;

            Guid guid = new Guid();
            // The delegate is declared first so the lambda can refer to itself and unsubscribe.
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = rstMsg =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.HandleRspTargetGBasket)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
                    {
                        this.presenter.LoadGBasketData();
                    }
                    // The handler removes itself on the first HandleRspTargetGBasket reply, even
                    // when the guid does not match, so it runs at most once.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            // The handler is subscribed before sending, so a reply raised during SendMessage is
            // still caught.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            NtfyImportGBasketMsg m = new NtfyImportGBasketMsg(CrossDllMessageType.NtyImportBasket, guid);
            CrossDllMessageHandler.Instance.SendMessage(m);
        }

        /// <summary>
        /// Can be called for each market update. Without a window handle BeginInvoke would fail, so
        /// the update is dropped.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            if (!this.IsHandleCreated)
            {
                return;
            }
            this.BeginInvoke(new EventHandler(delegate (object e, EventArgs s)
            {
                // The max volume is only queried while isCodeChange is set and the last price has
                // not yet been taken.
                if (this.isCodeChange && this.isGetLastPrice == false)
                {
                    this.QueryMaxOrderVolume(pMarket);
                }
            }));
        }

        /// <summary>
        /// For ChangeComb with an order, this shows the order's security as "ID.exchange" and locks
        /// it, maps direction '0' to index 0 and any other value to 1, and restores the target
        /// volume and title.
        /// </summary>
        private void S05NewCombOrderForm_Shown()
        {
            if (this.mOperatingType == SKOperationType.ChangeComb)
            {
                if (this.mEditingOrder != null)
                {
                    this.lueSecurity.SetupEditValue(this.mEditingOrder.szSecurityID + "." + this.mEditingOrder.ExchangeID);
                    this.lueSecurity.SetupEnabled(false);
                    this.UpdateDefaultBtn();
                    this.rdDirection.SelectedIndex = (this.mEditingOrder.iDirection == '0' ? 0 : 1);
                    this.spinVolume.Value = this.mEditingOrder.iTarget;
                    this.Text = this.mEditingOrder.SuanFaMing;
                    if (this.mEditingOrder.SuanFaMing == "POV")
                    {
                        // Each branch sets the algorithm flag before HideTabPanelPage so that call
                        // sees the restored algorithm. The flags are 0 POV, 1 TWAP, 2 VWAP, 3
                        // TWAPPLUS and 4 VWAPPLUS. An unrecognised name leaves the flag and the
                        // tabs unchanged.
                        this.mSuanFaTypeFlag = 0;
                        this.HideTabPanelPage();
                        if (this.mEditingOrder.iDepth >= 1)
                        {
                            // The order stores depth starting at 1 while the combo indexes from 0.
                            // For example, depth 3 selects index 2, and a depth below 1 leaves the
                            // combo as it is.
                            this.cmbTPOVDepth.SelectedIndex = this.mEditingOrder.iDepth - 1;
                        }
                        if ((double)this.mEditingOrder.dRatio >= 0.0 && (double)this.mEditingOrder.dRatio <= 1.0)
                        {
                            // The ratio is only applied within 0 to 1. For example, 0.25 is used
                            // and 1.5 is ignored.
                            this.spinTPOVRatio.Value = (decimal)this.mEditingOrder.dRatio;
                        }
                        this.spinTPOVFreq.Value = this.mEditingOrder.iInterTime;
                        return;
                    }
                    if (this.mEditingOrder.SuanFaMing == "TWAP")
                    {
                        this.mSuanFaTypeFlag = 1;
                        this.HideTabPanelPage();
                        // DateTime.Parse throws FormatException if the saved time strings cannot
                        // be parsed.
                        this.timeTWAPStart.EditValue = DateTime.Parse(this.mEditingOrder.szStartTime);
                        this.timeTWAPEnd.EditValue = DateTime.Parse(this.mEditingOrder.szEndTime);
                        this.spinTWAPFreq.Value = this.mEditingOrder.iInterTime;
                        return;
                    }
                    if (this.mEditingOrder.SuanFaMing == "VWAP")
                    {
                        this.mSuanFaTypeFlag = 2;
                        this.HideTabPanelPage();
                        this.timeVWAPStart.EditValue = DateTime.Parse(this.mEditingOrder.szStartTime);
                        this.timeVWAPEnd.EditValue = DateTime.Parse(this.mEditingOrder.szEndTime);
                        this.spinVWAPFreq.Value = this.mEditingOrder.iInterTime;
                        this.dateVWAPStart.EditValue = DateTime.Parse(this.mEditingOrder.szStartDate);
                        this.dateVWAPEnd.EditValue = DateTime.Parse(this.mEditingOrder.szEndDate);
                        return;
                    }
                    else if (this.mEditingOrder.SuanFaMing == "TWAPPLUS")
                    {
                        this.mSuanFaTypeFlag = 3;
                        this.HideTabPanelPage();
                        this.timeTWAPPLUSStart.EditValue = DateTime.Parse(this.mEditingOrder.szStartTime);
                        this.timeTWAPPLUSEnd.EditValue = DateTime.Parse(this.mEditingOrder.szEndTime);
                        this.spinTWAPPLUSFreq.Value = this.mEditingOrder.iInterTime;
                        return;
                    }
                    else if (this.mEditingOrder.SuanFaMing == "VWAPPLUS")
                    {
                        this.mSuanFaTypeFlag = 4;
                        this.HideTabPanelPage();
                        this.timeVWAPPLUSStart.EditValue = DateTime.Parse(this.mEditingOrder.szStartTime);
                        this.timeVWAPPLUSEnd.EditValue = DateTime.Parse(this.mEditingOrder.szEndTime);
                        this.spinVWAPPLUSFreq.Value = this.mEditingOrder.iInterTime;
                        this.dateVWAPPLUSStart.EditValue = DateTime.Parse(this.mEditingOrder.szStartDate);
                        this.dateVWAPPLUSEnd.EditValue = DateTime.Parse(this.mEditingOrder.szEndDate);
                        return;
                    }
                }
            }
            else if (this.mOperatingType == SKOperationType.AddComb)
            {

                // A new order keeps the algorithm flag passed to the constructor when
                // HideTabPanelPage runs.
                this.HideTabPanelPage();
            }
        }

        /// <summary>
        /// Created in the constructor with this control as its view, then disposed and set to null
        /// in the Disposed handler.
        /// </summary>
        public CreditStockMaxOrderQueryPresenter QueryPrester { get; set; }

        private readonly Dictionary<string, GBasketData> mGBasketSrc = new Dictionary<string, GBasketData>();

        private readonly Dictionary<string, GBasketDataUser> mGBasketSrc_User = new Dictionary<string, GBasketDataUser>();

        private readonly List<AppCreditSecurityData> mLkSecuritySrc = new List<AppCreditSecurityData>();

        /// <summary>
        /// Set by the constructor. AddComb enables the InitTime defaults, and ChangeComb enables
        /// restoring the order in S05NewCombOrderForm_Shown.
        /// </summary>
        private SKOperationType mOperatingType = SKOperationType.Nothing;

        /// <summary>
        /// -1 until an algorithm is chosen. S05NewCombOrderForm_Shown sets it from the edited
        /// order's algorithm name.
        /// </summary>
        private int mSuanFaTypeFlag = -1;

        /// <summary>
        /// Shows "--" until known. CmbInvestors_SelectedIndexChanged sets the sell value to the
        /// available position or "0" before ShowVolume.
        /// </summary>
        private string maxBuyVolume = "--";

        private string maxSellVolume = "--";

        /// <summary>
        /// Starts true, so market updates trigger a max-volume query until it is cleared or the
        /// last price is taken.
        /// </summary>
        private bool isCodeChange = true;

        private Enum[] suanfaPriceType = new Enum[]
        {
            S05OrderPriceType.PriceLimitPassive_Invisible,
            S05OrderPriceType.PriceLimitPassive_Semivisible,
            S05OrderPriceType.MarketPriceActive_Limit,
            S05OrderPriceType.MarketPriceActive
        };
        /// <summary>
        /// Keyed by basket name and filled by InitBasketData. The holdings basket is always present
        /// after that call.
        /// </summary>
        private readonly Dictionary<string, GBasketData> basketSrc = new Dictionary<string, GBasketData>();
        
        /// <summary>
        /// Order matters because the policy combo index is mapped through this array when the
        /// holdings basket is selected.
        /// </summary>
        private Enum[] basketHoldingPolicys = new Enum[]
        {            
            BasketTradePolicyType.ProRataRedeemOrder,            
            BasketTradePolicyType.DaysVwap,
            BasketTradePolicyType.DaysTwap,
            BasketTradePolicyType.DaysToraPov
        };


        /// <summary>
        /// Its two entries match the first two holdings policies, so indexes 0 and 1 mean the same
        /// policy for any basket.
        /// </summary>
        private Enum[] basketUserPolicys = new Enum[]
        {
            BasketTradePolicyType.ProRataRedeemOrder,
            BasketTradePolicyType.DaysVwap
        };
    }
}

/*
 * Builds a combination or algorithmic stock order in a form, with one tab page per algorithm;
 * mSuanFaTypeFlag decides which page stays visible and whether the basket grid can rebind to
 * per-user algorithm rows. Picking a security or switching investor looks up positions for the
 * active account to set the direction, the volume and the max-sell figure. It then rebuilds the
 * shareholder list and asks StockMaxOrderQueryPresenter for the maximum order volume; UpdateMarket
 * repeats that query on the UI thread while a code change is pending. The TWAP-add min/max slice
 * volumes are derived from the target volume, the remaining rounds and the lot size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.CrossDllMessage;
using DevExpress.XtraBars.Docking;
using Jallazo.S05TPOV.UserControls;
using Jallazo.SharedControls;
using DevExpress.XtraGrid.Columns;
using info.Trace;
using DevExpress.LookAndFeel;
using Jallazo.SharedControls.CustomControl;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraLayout.Utils;
using OrderClient.Commons;
using Google.Protobuf.Collections;
using Google.Protobuf;
using OrderClient.Requests;
using static OrderClient.Requests.EnumResponse.Types;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using OrderClient;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;

namespace Jallazo.S05TPOV
{
    public partial class S05NewCombOrderForm : DevExpress.XtraEditors.XtraForm, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// mSuanFaTypeFlag is assigned before InitializeComponent and InitGui, so it already holds
        /// the caller's value while they run; the default of -1 matches none of the page cases in
        /// HideTabPanelPage.
        /// </summary>
        public S05NewCombOrderForm(S05Presenter pPresenter, SKOperationType pOptType, S05CombOrderData pEditingOrder = null, int pSuanfaType = -1)
        {
            mSuanFaTypeFlag = pSuanfaType;

            InitializeComponent();
            InitGui();
            this.presenter = pPresenter;
            // The query presenter gets this form as its view; it is stored in QueryPrester, which
            // is a separate property from the explicit IView presenter property below.
            this.QueryPrester = new StockMaxOrderQueryPresenter(this);
            this.mOperatingType = pOptType;
            this.mEditingOrder = pEditingOrder;
            // Cfg is read through the presenter, so pPresenter must be non-null and assigned by
            // this point.
            this.Cfg = this.presenter.GetS05ComborderCfg();
            // Typing a name and picking a list entry both raise TextChanged, so either one
            // rebuilds the basket grid.
            cmb_allBasket.TextChanged += new EventHandler(Cmb_allBasket_TextChanged);
            btn_manageBasket.MouseClick += new MouseEventHandler(Btn_manageBasket_MouseClick);
            cmbInvestors.SelectedIndexChanged += CmbInvestors_SelectedIndexChanged; ;
            this.Shown += S05NewCombOrderForm_Shown;
            this.Load += S05NewCombOrderForm_Load;
            this.FormClosing += S05NewCombOrderForm_FormClosing;
            this.lueSecurity.OnLookUpEditorClosed += new EventHandler<SecurityLookUpEditorClosedEventArgs>(LueSecurity_OnLookUpEditorClosed);
            this.spinVolume.ValueChanged += SpinVolume_ValueChanged;
            InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;

            // An account logout closes the form through Default_OnAccountLogouted.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }



        /// <summary>
        /// Cancelling before Close tells a modal caller that no order was confirmed for the account
        /// that logged out.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public S05Presenter presenter { get; set; }

        public StockMaxOrderQueryPresenter QueryPrester { get; set; }
        /// <summary>
        /// Because this is an explicit interface implementation, this auto-property has its own
        /// storage and is not the same value as QueryPrester.
        /// </summary>
        StockMaxOrderQueryPresenter IView<StockMaxOrderQueryPresenter>.presenter { get; set; }

        /// <summary>
        /// BeginInvoke, as used by UpdateMarket, needs a window handle, so callers can check this
        /// before pushing updates.
        /// </summary>
        public bool IsHandleCrete()
        {
            return this.IsHandleCreated;
        }

        /// <summary>
        /// The TPOV, TWAP and VWAP interval spinners accept values from 3 to 600.
        /// </summary>
        private void InitiInterTimeSpainEdit()
        {
            this.spinTPOVFreq.Properties.MaxValue = (decimal)600;
            this.spinTPOVFreq.Properties.MinValue = (decimal)3;

            this.spinTWAPFreq.Properties.MaxValue = (decimal)600;
            this.spinTWAPFreq.Properties.MinValue = (decimal)3;

            this.spinVWAPFreq.Properties.MaxValue = (decimal)600;
            this.spinVWAPFreq.Properties.MinValue = (decimal)3;
        }

        /// <summary>
        /// Only runs when mSuanFaTypeFlag is 1. Each column FieldName must match a property of the
        /// bound list, or the column shows blanks, so the names are swapped together with the data
        /// source.
        /// </summary>
        private void InitGirdFileNameAndBingdSource(bool isUserOption)
        {
            if (this.mSuanFaTypeFlag != 1)
            {
                return;
            }
            if (!isUserOption)
            {
                // Basket items expose ExchangeID, StockID and Volume.
                this.colExchangeID.FieldName = "ExchangeID";
                this.colStockID.FieldName = "StockID";
                this.colVolume.FieldName = "Volume";
                this.gridControlGBasketItem.DataSource = this.gBasketItemDataBindingSource;
            }
            else
            {
                // User algorithm rows expose different property names and add direction, frequency
                // and time-window columns.
                this.colExchangeID.FieldName = "ExchangeId";
                this.colStockID.FieldName = "SecurityId";
                this.colVolume.FieldName = "GVolume";

                
                this.gr_Dirtction.FieldName = "Direction";
                this.gr_Spin.FieldName = "TWAPFreq";
                this.gr_BeginTime.FieldName = "PostionTimeStart";
                this.gr_EndTime.FieldName = "PostionTimeEnd";
                
                this.gridControlGBasketItem.DataSource = this.appUserGMarketBindingSource;
            }

        }

        /// <summary>
        /// Only TWAP and SelfOrder operations get default times. Every start editor takes the first
        /// out value of CalcStartAndEndTime and every end editor takes the second.
        /// </summary>
        private void InitTime()
        {
            DateTime dateTimeS04, dateTimeE04;
            PresenterHelper.CalcStartAndEndTime(out dateTimeE04, out dateTimeS04);

            if (this.mOperatingType == SKOperationType.TWAP || this.mOperatingType == SKOperationType.SelfOrder)
            {
                this.timeTWAPStart.EditValue = dateTimeE04;
                this.timeTWAPEnd.EditValue = dateTimeS04;
                this.timeTWAPAddStart.EditValue = dateTimeE04;
                this.timeTWAPAddEnd.EditValue = dateTimeS04;

                this.timeTWAPPLUSStart.EditValue = dateTimeE04;
                this.timeTWAPPLUSEnd.EditValue = dateTimeS04;

                this.timeTWAPOVStart.EditValue = dateTimeE04;
                this.timeTWAPOVEnd.EditValue = dateTimeS04;

                this.timeVWAPStart.EditValue = dateTimeE04;
                this.timeVWAPEnd.EditValue = dateTimeS04;

                this.timeICEStart.EditValue = dateTimeE04;
                this.timeICEEnd.EditValue = dateTimeS04;

                // The VWAP and VWAP-plus history date ranges default to the seven days ending now.
                this.dateVWAPStart.EditValue = System.DateTime.Now.AddDays(-7);  
                this.dateVWAPEnd.EditValue = System.DateTime.Now;

                this.timeVWAPPLUSStart.EditValue = dateTimeE04;
                this.timeVWAPPLUSEnd.EditValue = dateTimeS04;

                this.dateVWAPPLUSStart.EditValue = System.DateTime.Now.AddDays(-7);
                this.dateVWAPPLUSEnd.EditValue = System.DateTime.Now;
            }

        }

        /// <summary>
        /// Items are labelled "index-description", for example "1-" followed by the description of
        /// the second value. BeginUpdate and EndUpdate batch the item changes.
        /// </summary>
        private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(values[i])));
            }
            cbe.Properties.EndUpdate();
            if (cbe.Name == "cbTwapPriceType")
            {
                // The default selection is looked up in suanfaPriceType, not in values.
                // cbTwapPriceType starts on LimitPrice_Counterparty and every other combo starts
                // on FiveLevelBest.
                cbe.SelectedIndex = DescriptionHelper.FindIndex(this.suanfaPriceType, S05OrderPriceType.LimitPrice_Counterparty);
            }
            else
            {
                cbe.SelectedIndex = DescriptionHelper.FindIndex(this.suanfaPriceType, S05OrderPriceType.FiveLevelBest);
            }
        }


        /// <summary>
        /// 切换账户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a chosen security there are no positions to look up, so switching the
            // investor changes nothing here.
            if (this.mTargetSecurity == null)
            {
                return;
            }
            // The logged-in investor is used unless several investors are offered, in which case
            // the combo text decides.
            string accountId = Global.LoginedStockInvestorID;
            if (this.continsMoreInverst)
            {
                accountId = this.cmbInvestors.Text;
            }
            // With several shareholders the combo choice is used; otherwise the shareholder comes
            // from LoginAccountManager by account and the security's exchange.
            string shareHoler = "";
            if (this.continsMoreShareHolder)
            {
                shareHoler = this.cmbShareHolder.Text;
            }
            else
            {
                shareHoler = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, accountId, (ToraExchangeType)this.mTargetSecurity.exchangeId);
            }
            // Positions are narrowed to the chosen shareholder, and only the first match is used
            // below.
            List<AppCommonPositionData> apcd = this.presenter.FindPositions(accountId, this.mTargetSecurity.SecurityId, this.mTargetSecurity.ExchangeId).FindAll(x => x.ShareHolderID == shareHoler);
            ToraExchangeType exchangeId;
            if (apcd != null && apcd.Count > 0)
            {
                AppCommonPositionData ap = apcd[0];

                // When a position exists, the second direction option is selected and the volume
                // is set to the whole available position, which also becomes the max-sell figure.
                this.rdDirection.SelectedIndex = 1;
                this.spinVolume.Value = (decimal)ap.AvailablePosition;
                this.maxSellVolume = ap.AvailablePosition.ToString();
                ShowVolume();
            }
            else
            {
                // Without a position, the first direction option is selected, the volume resets to
                // 100 and max sell becomes "0".
                this.rdDirection.SelectedIndex = 0;
                if (this.rdDirection.SelectedIndex == 0)
                {
                    spinVolume.Value = new decimal(100);
                }
                else
                {
                    spinVolume.Value = decimal.Zero;
                }

                this.maxSellVolume = "0";
                ShowVolume();
            }
            exchangeId = ToraExchangeType.ALL;
            if (this.mTargetSecurity != null)
            {
                exchangeId = (ToraExchangeType)this.mTargetSecurity.exchangeId;
            }
            // The shareholder list is rebuilt from the investor combo text and the security's
            // exchange after the volume fields are updated.
            InitShareHolderByInvertId(this.cmbInvestors.Text, exchangeId);
        }

        private void Btn_manageBasket_MouseClick(object sender, MouseEventArgs e)
        {
            // ManageList is cleared before the import request so stale user rows are not kept
            // while it runs.
            this.ManageList = null;
            Guid guid = default(Guid);
            // Declaring the delegate first lets the lambda refer to itself and unsubscribe.
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = new HandleCrossDllMessage((CrossDllMessage rstMsg) =>
            {
                // The handler removes itself on the first NtfyImportGBasket message. It reloads
                // basket data only when that message's guid equals the request's guid.
                if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGBasket)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
                    {
                        this.presenter.LoadGBasketData();
                    }
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            });
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            NtfyImportGBasketMsg reqMsg = new NtfyImportGBasketMsg(CrossDllMessageType.ReqImportGBasket, guid);
            // The handler is subscribed before the request is sent, so a reply raised during
            // SendMessage is still caught.
            CrossDllMessageHandler.Instance.SendMessage(reqMsg);
        }

        /// <summary>
        /// Same logic as Cmb_allBasket_TextChanged, except the grid keeps its current source when
        /// no basket matches the text.
        /// </summary>
        private void Cmb_allBasket_SelectedIndexChanged(object sender, EventArgs e)
        {
            string basketName = this.cmb_allBasket.Text;
            List<UserGMarketData> userDatas = this.presenter.GetUserGMarketDatas(basketName);
            if (userDatas != null)
            {
                SetGridItemVisable(true);
                InitGirdFileNameAndBingdSource(true);
                this.appUserGMarketBindingSource.DataSource = userDatas;
                this.appUserGMarketBindingSource.ResetBindings(false);
                this.ManageList = userDatas;
                return;
            }
            this.ManageList = null;
            SetGridItemVisable(false);
            InitGirdFileNameAndBingdSource(false);
            GBasketData basket = GetSelectedGBasket();
            if (basket != null)
            {
                this.gBasketItemDataBindingSource.DataSource = basket.BasketItems;
                this.gBasketItemDataBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// A user algorithm list with this name takes precedence over a plain basket and becomes
        /// ManageList. Column visibility and field names are set before the data source is
        /// assigned, so the grid binds with the right names.
        /// </summary>
        private void Cmb_allBasket_TextChanged(object sender, EventArgs e)
        {
            string basketName = this.cmb_allBasket.Text;
            List<UserGMarketData> userDatas = this.presenter.GetUserGMarketDatas(basketName);
            if (userDatas != null)
            {
                SetGridItemVisable(true);
                InitGirdFileNameAndBingdSource(true);
                this.appUserGMarketBindingSource.DataSource = userDatas;
                this.appUserGMarketBindingSource.ResetBindings(false);
                this.ManageList = userDatas;
                return;
            }
            this.ManageList = null;
            SetGridItemVisable(false);
            InitGirdFileNameAndBingdSource(false);
            GBasketData basket = GetSelectedGBasket();
            if (basket != null)
            {
                this.gBasketItemDataBindingSource.DataSource = basket.BasketItems;
                this.gBasketItemDataBindingSource.ResetBindings(false);
            }
            else
            {
                // No user list and no basket under this name empties the grid.
                this.gBasketItemDataBindingSource.DataSource = null;
                this.gBasketItemDataBindingSource.ResetBindings(false);
            }
        }

        private void S05NewCombOrderForm_Shown(object sender, EventArgs e)
        {
            // Tab pages are narrowed only for the TWAP operation type.
            if (this.mOperatingType != SKOperationType.SelfOrder && this.mOperatingType == SKOperationType.TWAP)
            {
                HideTabPanelPage();
            }
            // layoutControlItem28 is shown only when mSuanFaTypeFlag is 1, which is the only flag
            // value that rebinds the basket grid.
            if (this.mSuanFaTypeFlag != 1)
            {
                this.layoutControlItem28.Visibility = LayoutVisibility.Never;
            }
        }


        /// <summary>
        /// Returns null when the combo text is not a key of mGBasketSrc.
        /// </summary>
        private GBasketData GetSelectedGBasket()
        {
            GBasketData register = null;
            string key = this.cmb_allBasket.Text;
            this.mGBasketSrc.TryGetValue(key, out register);
            return register;
        }
        private GBasketDataUser GetSelectedGBasket_User()
        {
            GBasketDataUser register = null;
            string key = this.cb_User.Text;
            this.mGBasketSrc_User.TryGetValue(key, out register);
            return register;
        }
        /// <summary>
        /// Looks up the user algorithm by the cb_User text.
        /// </summary>
        private UserGMarket GetUserSuan()
        {
            return UserGMarketManage.GetUserGMarket(this.cb_User.Text);
        }

        /// <summary>
        /// Runs after the security lookup closes. It stores the pick as mTargetSecurity,
        /// recalculates the interval, sets the limit-price flags for the visible page, applies
        /// position defaults, refreshes shareholders and starts the max-volume query.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            this.UpdateDefaultBtn();

            var tagetSec = this.LKStockSecurity;
            // Closing the lookup without a selection leaves the previous security and all fields
            // as they were.
            if (tagetSec == null)
            {
                return;
            }
            this.mTargetSecurity = tagetSec;
            this.CalcateInterTime(false);
            //选择股票
            bool value = false;
            bool value2 = false;
            switch (this.PPLUSStart.SelectedPageIndex)
            {
                case 0: //tpov
                    switch (this.cmbLimitPriceTypeTPOV.SelectedIndex)
                    {
                        case 0:
                            value = false;
                            value2 = false;
                            break;
                        case 1:
                            value = true;
                            value2 = false;
                            break;
                        case 2:
                            value = false;
                            value2 = true;
                            break;
                        case 3:
                            value = true;
                            value2 = true;
                            break;
                        default:
                            break;
                    }
                    SetLimitPriceValue("TPOV", value, value2);
                    break;
                case 1: //twap
                    switch (this.cmbLimitPriceTypeTWAP.SelectedIndex)
                    {
                        case 0:
                            value = false;
                            value2 = false;
                            break;
                        case 1:
                            value = true;
                            value2 = false;
                            break;
                        case 2:
                            value = false;
                            value2 = true;
                            break;
                        case 3:
                            value = true;
                            value2 = true;
                            break;
                        default:
                            break;
                    }
                    SetLimitPriceValue("TWAP", value, value2);
                    break;
                case 2: //vwap
                    switch (this.cmbLimitPriceTypeVWAP.SelectedIndex)
                    {
                        case 0:
                            value = false;
                            value2 = false;
                            break;
                        case 1:
                            value = true;
                            value2 = false;
                            break;
                        case 2:
                            value = false;
                            value2 = true;
                            break;
                        case 3:
                            value = true;
                            value2 = true;
                            break;
                        default:
                            break;
                    }
                    SetLimitPriceValue("VWAP", value, value2);
                    break;
                // Only the TWAP-add page also recalculates its min/max slice volumes. Pages 3 to 6
                // set no limit-price flags.
                case 7://twap add
                    switch (this.cmbLimitPriceTypeTWAPAdd.SelectedIndex)
                    {
                        case 0:
                            value = false;
                            value2 = false;
                            break;
                        case 1:
                            value = true;
                            value2 = false;
                            break;
                        case 2:
                            value = false;
                            value2 = true;
                            break;
                        case 3:
                            value = true;
                            value2 = true;
                            break;
                        default:
                            break;
                    }
                    SetLimitPriceValue("TWAPAdd", value, value2);
                    this.CalcAutoTWAPAddMinAndMaxVol();
                    break;
                default:
                    break;
            }

            // Positions here are not filtered by shareholder, unlike in
            // CmbInvestors_SelectedIndexChanged.
            string accountId = Global.LoginedStockInvestorID;
            if (this.continsMoreInverst)
            {
                accountId = this.cmbInvestors.Text;
            }

            List<AppCommonPositionData> apcd = presenter.FindPositions(accountId, tagetSec.SecurityId, tagetSec.ExchangeId);
            if (apcd != null && apcd.Count > 0)
            {
                AppCommonPositionData ap = apcd[0];

                // With a position, the direction switches and max sell is updated, but spinVolume
                // keeps its current value.
                this.rdDirection.SelectedIndex = 1;
                this.maxSellVolume = ap.AvailablePosition.ToString();
                ShowVolume();
            }
            else
            {
                // Without a position, the volume moves in buy lots; for example, with a lot of 100
                // it starts at 100 and steps 100, 200 and so on.
                spinVolume.Properties.MinValue = (decimal)tagetSec.OrderBuyUnit;
                spinVolume.Properties.Increment = (decimal)tagetSec.OrderBuyUnit;
                this.maxSellVolume = "0";
                ShowVolume();
            }

            ToraExchangeType exchangeId = ToraExchangeType.ALL;
            exchangeId = (ToraExchangeType)this.mTargetSecurity.exchangeId;
            if (!this.continsMoreInverst)
            {
                InitShareHolderByInvertId(Global.LoginedStockInvestorID, exchangeId);
            }
            else
            {
                InitShareHolderByInvertId(this.cmbInvestors.Text, exchangeId);
            }

            // Clearing isGetLastPrice and setting isCodeChange arms UpdateMarket to query again on
            // the next market update. SetPreKey points the query presenter at the new instrument
            // before the first query is made.
            this.isGetLastPrice = false;
            this.isCodeChange = true;
            this.QueryPrester.SetPreKey(tagetSec.PrmKey);
            this.QueryMaxOrderVolume(tagetSec);
        }



        /// <summary>
        /// Can be called from another thread; BeginInvoke queues the work on the UI thread, which
        /// needs the form's handle. The query runs only while a code change is pending and the last
        /// price has not yet been taken.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            this.BeginInvoke(new EventHandler(delegate (object e, EventArgs s)
            {
                if (this.isCodeChange && !this.isGetLastPrice)
                {
                    QueryMaxOrderVolume(pMarket);
                }
            }));


        }

        /// <summary>
        /// Only runs on the TWAP-add page (index 7) with a security. The starting min and max are
        /// num and 2×num, where num comes from CalcMinOrderVolumeForMinTrade.
        /// </summary>
        public void CalcTWAPAddMinAndMaxVolV2()
        {
            if (mTargetSecurity != null && this.PPLUSStart.SelectedPageIndex == 7)
            {
                int num = PresenterHelper.CalcMinOrderVolumeForMinTrade(mTargetSecurity);
                int value = num;
                int value2 = 2 * num;

                int offerLeaveQty = PresenterHelper.CalculateLeftRounds(mTargetSecurity, this.timeTWAPAddStart.Time, this.timeTWAPAddEnd.Time, (int)this.spinTWAPAddFreq.Value);
                int num2 = (int)this.spinVolume.Value;
                if (num2 > 0 && offerLeaveQty > 0)
                {
                    // The per-round volume is rounded up to a whole lot. Example: 10000 shares
                    // over 30 rounds with a lot of 100 gives 333, which floors to 300; 333.33 %
                    // 100 is above 0, so the result is 400.
                    int val2 = num2 / offerLeaveQty / this.mTargetSecurity.OrderBuyUnit * this.mTargetSecurity.OrderBuyUnit;
                    if ((double)num2 / offerLeaveQty % this.mTargetSecurity.OrderBuyUnit > 0d)
                    {
                        val2 += this.mTargetSecurity.OrderBuyUnit;
                    }
                    if (val2 < this.mTargetSecurity.MinLimitOrderBuyVolume)
                    {
                        val2 = this.mTargetSecurity.MinLimitOrderBuyVolume;
                    }
                    value = val2;
                    // If per-round × rounds falls short of the target, the per-round amount
                    // becomes the max and the min drops to MinLimitOrderBuyVolume. Otherwise the
                    // max is twice the min; in the example, 400×30 ≥ 10000, so the results are 400
                    // and 800.
                    if (value * offerLeaveQty < num2)
                    {
                        value2 = value;
                        value = this.mTargetSecurity.MinLimitOrderBuyVolume;
                    }
                    else
                    {
                        value2 = 2 * value;
                    }
                }
                // Both values are capped at the target volume, so a zero volume gives 0 and 0.
                if (value > num2)
                {
                    value = num2;
                }
                if (value2 > num2)
                {
                    value2 = num2;
                }
                this.teTwapAddMinVol.Text = value.ToString();
                this.teTwapAddMaxVol.Text = value2.ToString();

            }
        }

        /// <summary>
        /// Picks the TWAP-add min/max method from cbeTWAPAddVolumeType: 0 uses the inline
        /// heuristic, 1 uses CalcTWAPAddMinAndMaxVol, 2 uses CalcTWAPAddMinAndMaxVolV2, and any
        /// other index changes nothing.
        /// </summary>
        public void CalcAutoTWAPAddMinAndMaxVol()
        {
            if (this.mOperatingType == SKOperationType.SelfOrder)
            {
                // Self orders do not use slice sizes, so both min/max layout items are hidden and
                // nothing is computed.
                this.layoutControlItem96.Visibility = this.layoutControlItem95.Visibility = LayoutVisibility.Never;
                return;
            }
            //机动
            if (mTargetSecurity != null && this.PPLUSStart.SelectedPageIndex == 7)
            {
                int index = this.cbeTWAPAddVolumeType.SelectedIndex;
                switch (index)
                {
                    case 0:
                        #region   之前的算法

                        int num = PresenterHelper.CalcMinOrderVolumeForMinTrade(mTargetSecurity);
                        int value = num;
                        int value2 = 2 * num;
                        int value3 = num;

                        int offerLeaveQty = PresenterHelper.CalculateLeftRounds(mTargetSecurity, this.timeTWAPAddStart.Time, this.timeTWAPAddEnd.Time, (int)this.spinTWAPAddFreq.Value);
                        int num2 = (int)this.spinVolume.Value;
                        if (num2 > 0 && offerLeaveQty > 0)
                        {
                            // The max is 1.5 times the per-round volume floored to a lot, but
                            // never below MinLimitOrderBuyVolume or 2×num. Example: 10000 shares,
                            // 30 rounds, lot 100 gives 333×1.5 = 499.5, which floors to 400.
                            int val2 = (int)(num2 / offerLeaveQty * 1.5d / mTargetSecurity.OrderBuyUnit) * mTargetSecurity.OrderBuyUnit;
                            if (val2 < this.mTargetSecurity.MinLimitOrderBuyVolume)
                            {
                                val2 = this.mTargetSecurity.MinLimitOrderBuyVolume;
                            }
                            value2 = Math.Max(value2, val2);

                            // The candidate min is half of the max floored to a lot, at least num
                            // and at least MinLimitOrderBuyVolume. With a max of 400 and num 200
                            // the min is 200.
                            value3 = Math.Max((int)(value2 * 0.5d / mTargetSecurity.OrderBuyUnit) * mTargetSecurity.OrderBuyUnit, value);


                            if (value3 < this.mTargetSecurity.MinLimitOrderBuyVolume)
                            {
                                value3 = this.mTargetSecurity.MinLimitOrderBuyVolume;
                            }

                        }
                        value = Math.Max(value, value3);
                        if (value > num2)
                        {
                            value = num2;
                        }
                        if (value2 > num2)
                        {
                            value2 = num2;
                        }
                        // Feasibility check: a third of the rounds at the average slice, computed
                        // by integer division, must not exceed the target. Example: 10 × 300 =
                        // 3000 ≤ 10000, so 200 and 400 are kept; otherwise the V2 calculation
                        // replaces them.
                        if ((offerLeaveQty / 3d) * ((value + value2) / 2) <= num2)
                        {
                            this.teTwapAddMinVol.Text = value.ToString();

                            this.teTwapAddMaxVol.Text = value2.ToString();
                        }
                        else
                        {
                            this.CalcTWAPAddMinAndMaxVolV2();
                        }
                        #endregion
                        break;
                    case 1: //每片不小于最小挂单量
                        this.CalcTWAPAddMinAndMaxVol();
                        break;
                    case 2://最大化跟踪量
                        this.CalcTWAPAddMinAndMaxVolV2();

                        break;
                }
            }
        }

        /// <summary>
        /// Each flag from 0 to 6 leaves exactly one algorithm page visible and selects it: 0 TPOV,
        /// 1 TWAP, 2 VWAP, 3 TWAP-plus, 4 VWAP-plus, 5 ICE, 6 TWAP-add. Any other value hides
        /// nothing.
        /// </summary>
        private void HideTabPanelPage()
        {
            if (this.mSuanFaTypeFlag == 0)
            {
                this.twapPage.PageVisible = false;
                this.vwapPage.PageVisible = false;
                this.TWAPPLUSPage.PageVisible = false;
                this.vwapplusPage.PageVisible = false;
                this.ICEPage.PageVisible = false;
                this.PPLUSStart.SelectedPage = this.tpovPage;

                this.TwapAddPage.PageVisible = false;

                return;
            }
            if (this.mSuanFaTypeFlag == 1)
            {
                this.tpovPage.PageVisible = false;
                this.vwapPage.PageVisible = false;
                this.TWAPPLUSPage.PageVisible = false;
                this.vwapplusPage.PageVisible = false;
                this.ICEPage.PageVisible = false;
                this.TwapAddPage.PageVisible = false;
                this.PPLUSStart.SelectedPage = this.twapPage;

                return;

            }
            if (this.mSuanFaTypeFlag == 2)
            {
                this.tpovPage.PageVisible = false;
                this.twapPage.PageVisible = false;
                this.TWAPPLUSPage.PageVisible = false;
                this.vwapplusPage.PageVisible = false;
                this.ICEPage.PageVisible = false;
                this.TwapAddPage.PageVisible = false;

                this.PPLUSStart.SelectedPage = this.vwapPage;

                return;
            }
            if (this.mSuanFaTypeFlag == 3)
            {
                this.tpovPage.PageVisible = false;
                this.twapPage.PageVisible = false;
                this.vwapPage.PageVisible = false;
                this.vwapplusPage.PageVisible = false;

                this.ICEPage.PageVisible = false;
                this.TwapAddPage.PageVisible = false;
                this.PPLUSStart.SelectedPage = this.TWAPPLUSPage;

                return;
            }

            if (this.mSuanFaTypeFlag == 4)
            {
                this.tpovPage.PageVisible = false;
                this.twapPage.PageVisible = false;
                this.vwapPage.PageVisible = false;
                this.TWAPPLUSPage.PageVisible = false;

                this.ICEPage.PageVisible = false;
                this.TwapAddPage.PageVisible = false;
                this.PPLUSStart.SelectedPage = this.vwapplusPage;

                return;
            }
            if (this.mSuanFaTypeFlag == 5)
            {
                this.tpovPage.PageVisible = false;
                this.twapPage.PageVisible = false;
                this.vwapPage.PageVisible = false;
                this.TWAPPLUSPage.PageVisible = false;
                this.vwapplusPage.PageVisible = false;
                this.TwapAddPage.PageVisible = false;

                this.PPLUSStart.SelectedPage = this.ICEPage;

                return;
            }
            if (this.mSuanFaTypeFlag == 6)
            {
                this.tpovPage.PageVisible = false;
                this.vwapPage.PageVisible = false;
                this.TWAPPLUSPage.PageVisible = false;
                this.twapPage.PageVisible = false;
                this.vwapplusPage.PageVisible = false;
                this.ICEPage.PageVisible = false;
                this.PPLUSStart.SelectedPage = this.TwapAddPage;

                return;
            }
        }

        #region 折叠面板

        /// <summary>
        /// 按法账户
        /// </summary>
        private readonly Dictionary<string, GBasketData> mGBasketSrc = new Dictionary<string, GBasketData>();

        /// <summary>
        /// 按法账户
        /// </summary>
        private readonly Dictionary<string, GBasketDataUser> mGBasketSrc_User = new Dictionary<string, GBasketDataUser>();

        /// <summary>
        /// 证券
        /// </summary>
        private readonly List<AppInstrumentData> mLkSecuritySrc = new List<AppInstrumentData>();

        /// <summary>
        /// Overwritten by the constructor argument; it gates InitTime, Shown page hiding and the
        /// self-order branch of the TWAP-add volumes.
        /// </summary>
        private SKOperationType mOperatingType = SKOperationType.CombOrder;

        /// <summary>
        /// Algorithm page flag from the constructor; -1 leaves every page visible and skips the
        /// basket column rebinding.
        /// </summary>
        private int mSuanFaTypeFlag = -1;

        /// <summary>
        /// Kept as strings so "--" can stand for an unknown maximum until a query or position fills
        /// it.
        /// </summary>
        private string maxBuyVolume = "--";
        private string maxSellVolume = "--";

        /// <summary>
        /// The order of this array defines the index that InitComboxBoxContent looks up for the
        /// default price type.
        /// </summary>
        private Enum[] suanfaPriceType = new Enum[] { S05OrderPriceType.QTopPrice,
            S05OrderPriceType.FiveLevelBest, S05OrderPriceType.FixLimitPrice_Entrust,S05OrderPriceType.LimitPrice_Counterparty};


        public S05CombOrderData NewEditingOrder = new S05CombOrderData();


        /// <summary>
        /// Returns the lookup's selection cast to AppInstrumentData, or null when nothing is
        /// selected; a selection of another type would make the cast throw.
        /// </summary>
        private Jallazo.Common.MetaData.AppInstrumentData LKStockSecurity
        {
            get
            {
                if (this.lueSecurity.SelectedData != null)
                {
                    return (Jallazo.Common.MetaData.AppInstrumentData)this.lueSecurity.SelectedData;
                }
                return null;
            }
        }

        /// <summary>
        /// Starts true, so market updates can trigger a max-volume query before any security is
        /// picked through the lookup.
        /// </summary>
        private bool isCodeChange = true;
        #endregion
    }
}

/*
 * Drives the dialog for building a combined algorithmic stock order: picking a security, algorithm
 * page, direction, volume, time window, investor, shareholder and basket. The constructor stores
 * the algorithm flag and operation type and loads the config, then wires the events that drive
 * everything else. Closing the security lookup is the main path: it sets mTargetSecurity, fills
 * market info and limit-price flags, reads positions to suggest direction and sell capacity,
 * rebuilds the shareholder list and queries the maximum orderable volume. Market updates come back
 * through UpdateMarket, and TWAPAdd min/max slice sizes are derived from total volume and
 * remaining rounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common.CrossDllMessage;
using DevExpress.XtraCharts;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using Jallazo.Common.Utility;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;

namespace Jallazo.S05TPOV
{
    public partial class S05NewCombOrderForm : DevExpress.XtraEditors.XtraForm, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>

    {
        /// <summary>
        /// Main presenter for the order itself; the constructor assigns it from its argument.
        /// </summary>
        public S05Presenter presenter { get; set; }

        /// <summary>
        /// Max-volume query presenter that this form actually uses; the explicit interface property
        /// below is a separate auto-property, and the constructor fills only this one.
        /// </summary>
        public StockMaxOrderQueryPresenter QueryPrester { get; set; }
        StockMaxOrderQueryPresenter IView<StockMaxOrderQueryPresenter>.presenter { get; set; }

        /// <summary>
        /// Current lookup selection, or null when nothing is selected or the selection is not an
        /// AppInstrumentData (the `as` cast yields null then).
        /// </summary>
        private AppInstrumentData LKStockSecurity
        {
            get
            {
                if(lueSecurity.SelectedData != null )
                {
                    return lueSecurity.SelectedData as AppInstrumentData;
                }
                return null;
            }
        }
        /// <summary>
        /// 当前篮子
        /// </summary>
        readonly Dictionary<string, GBasketData> mGBasketSrc = new Dictionary<string, GBasketData>();
        /// <summary>
        /// User-defined baskets keyed by the name shown in cb_User; GetSelectedGBasket_User looks
        /// them up by that text. mGBasketSrc above is keyed the same way by cmb_allBasket text.
        /// </summary>
        readonly Dictionary<string, GBasketDataUser> mGBasketSrc_User = new Dictionary<string, GBasketDataUser>();
        readonly List<AppInstrumentData> mLkSecuritySrc = new List<AppInstrumentData>();

        /// <summary>
        /// Whether the dialog creates or modifies an order; InitTime, HideTabPanelPage and the
        /// TWAPAdd volume logic branch on it.
        /// </summary>
        SKOperationType mOperatingType = SKOperationType.None;

        //算法类型标记
        int mSuanFaTypeFlag = -1;

        /// <summary>
        /// Kept as display text and start at "--" until a position lookup or query replaces them; a
        /// missing position sets the sell text to "0".
        /// </summary>
        string maxBuyVolume = "--";
        string maxSellVolume = "--";


        /// <summary>
        /// Default selection lookups in InitComboxBoxContent search this array, so its order fixes
        /// which index a price-type combo opens on.
        /// </summary>
        Enum[] suanfaPriceType = new Enum[] { S05OrderPriceType.Market5, S05OrderPriceType.CpBestPrice_Buy, S05OrderPriceType.CpBestPrice_Sell, S05OrderPriceType.Last };
        public S05CombOrderData NewEditingOrder = new S05CombOrderData();

        /// <summary>
        /// Gates UpdateMarket: max-volume re-queries only happen while this is true and
        /// isGetLastPrice is false. Selecting a security sets it back to true.
        /// </summary>
        bool isCodeChange = true;

        /// <summary>
        /// pSuanfaType defaults to -1, which matches no algorithm branch, so HideTabPanelPage then
        /// leaves every page visible.
        /// </summary>
        public S05NewCombOrderForm(S05Presenter pPresenter, SKOperationType pOptType, S05CombOrderData pEditingOrder = null, int pSuanfaType = -1)

        {
            // Stored before InitGui runs so that setup can already see the algorithm type.
            mSuanFaTypeFlag = pSuanfaType;
            InitializeComponent();
            InitGui();

            presenter = pPresenter;
            QueryPrester = new StockMaxOrderQueryPresenter(this);

            mOperatingType = pOptType;
            mEditingOrder = pEditingOrder;

            // Config comes from the presenter, so the presenter must be set before this line.
            Cfg = presenter.GetS05ComborderCfg();

            cmb_allBasket.TextChanged += Cmb_allBasket_TextChanged;
            btn_manageBasket.MouseClick += Btn_manageBasket_MouseClick;
            cmbInvestors.SelectedIndexChanged += CmbInvestors_SelectedIndexChanged;
            Shown += S05NewCombOrderForm_Shown;
            this.Load += S05NewCombOrderForm_Load;

   

            this.FormClosing += S05NewCombOrderForm_FormClosing;
            lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;

            spinVolume.ValueChanged += SpinVolume_ValueChanged;
 
            InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;
            // A logout closes the dialog as cancelled, so no order is produced for the logged-out
            // account.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Tells callers whether the window handle exists, which BeginInvoke in UpdateMarket needs.
        /// </summary>
        public bool IsHandleCrete()
        {
            return this.IsHandleCreated;
        }

        /// <summary>
        /// Limits the TPOV, TWAP and VWAP frequency spinners to 3..600.
        /// </summary>
        private void InitiInterTimeSpainEdit()
        {
            spinTPOVFreq.Properties.MaxValue = 600;
            spinTPOVFreq.Properties.MinValue = 3;

            spinTWAPFreq.Properties.MaxValue = 600;
            spinTWAPFreq.Properties.MinValue = 3;

            spinVWAPFreq.Properties.MaxValue = 600;
            spinVWAPFreq.Properties.MinValue = 3;

        }


        /// <summary>
        /// Only the basket algorithm (flag 1) shows the basket grid. Column FieldNames must match
        /// the property names of whichever list is bound: GBasket items use
        /// ExchangeID/StockID/Volume, and user-basket rows use ExchangeId/SecurityId/GVolume plus
        /// direction, frequency and time-window columns.
        /// </summary>
        private void InitGirdFileNameAndBingdSource(bool isUserOption)
        {
            if (mSuanFaTypeFlag != 1)
            {
                return;
            }


            if (!isUserOption)
            {
                colExchangeID.FieldName = "ExchangeID";
                colStockID.FieldName = "StockID";
                colVolume.FieldName = "Volume";
                gridControlGBasketItem.DataSource = gBasketItemDataBindingSource;

            }
            else
            {
                colExchangeID.FieldName = "ExchangeId";
                colStockID.FieldName = "SecurityId";
                colVolume.FieldName = "GVolume";
                gr_Dirtction.FieldName = "Direction";
                gr_Spin.FieldName = "TWAPFreq";
                gr_BeginTime.FieldName = "PostionTimeStart";
                gr_EndTime.FieldName = "PostionTimeEnd";
                gridControlGBasketItem.DataSource = appUserGMarketBindingSource;

            }
        }

        /// <summary>
        /// Only new and modified orders get default windows. Every algorithm page gets the same
        /// start/end pair from CalcStartAndEndTime, and the VWAP and VWAPPLUS history ranges
        /// default to the last seven days up to now.
        /// </summary>
        private void InitTime()
        {

            DateTime tStartTime, tEndTime;
            PresenterHelper.CalcStartAndEndTime(out tStartTime, out tEndTime);
            if (mOperatingType == SKOperationType.New || mOperatingType == SKOperationType.ModOrder)
            {
                timeTWAPStart.EditValue = tStartTime;
                timeTWAPEnd.EditValue = tEndTime;

                timeTWAPAddStart.EditValue= tStartTime;
                timeTWAPAddEnd.EditValue = tEndTime;

                timeTWAPPLUSStart.EditValue = tStartTime;
                timeTWAPPLUSEnd.EditValue = tEndTime;
                timeTWAPOVStart.EditValue = tStartTime;
                timeTWAPOVEnd.EditValue = tEndTime;


                timeVWAPStart.EditValue = tStartTime;
                timeVWAPEnd.EditValue = tEndTime;
                timeICEStart.EditValue = tStartTime;
                timeICEEnd.EditValue = tEndTime;

                dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
                dateVWAPEnd.EditValue = DateTime.Now;

                timeVWAPPLUSStart.EditValue = tStartTime;
                timeVWAPPLUSEnd.EditValue = tEndTime;
                dateVWAPPLUSStart.EditValue = DateTime.Now.AddDays(-7);
                dateVWAPPLUSEnd.EditValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Items are written as "index-description", e.g. "0-…", "1-…". The selected index is
        /// looked up in suanfaPriceType, not in values, so the chosen entry matches the intended
        /// price type only when values lists types in that same order. cbTwapPriceType opens on
        /// Last (fourth in that array) and every other combo on CpBestPrice_Buy (second).
        /// </summary>
        private void InitComboxBoxContent(DevExpress.XtraEditors.ComboBoxEdit cbe, Enum[] values)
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
                cbe.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.Last);
            }
            else
            {
                cbe.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.CpBestPrice_Buy);
            }
           

        }

        /// <summary>
        /// Does nothing until a security is chosen. The investor comes from the login unless
        /// several investors are offered, and the shareholder comes from the combo or from the
        /// account manager for that investor and the security's exchange.
        /// </summary>
        private void CmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mTargetSecurity == null) return;

            string investorID = Jallazo.Common.Global.LoginedStockInvestorID;
            if (continsMoreInverst)
            {
                investorID = cmbInvestors.Text;
            }

            string currShareHolder = "";
            if (continsMoreShareHolder)
            {
                currShareHolder = cmbShareHolder.Text;
            }
            else
            {
                currShareHolder = Common.LoginAccountManager.Default.GetStockShareholder(Jallazo.Common.AppAssetType.StockUnit, investorID, (ToraExchangeType)mTargetSecurity.exchangeId);
            }

            // Positions are narrowed to the current shareholder. If any remain, the first one
            // switches direction to index 1 and fills volume and maxSellVolume with its available
            // quantity. Otherwise direction goes to index 0, volume becomes 100 and the sell
            // capacity shows "0".
            var tPosition =
                 presenter.FindPositions(investorID, mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId).FindAll(x => x.ShareHolderID == currShareHolder);
            ToraExchangeType exChan;
            if (tPosition != null && tPosition.Count > 0)
            {
                var current = tPosition[0];
                rdDirection.SelectedIndex = 1;
                spinVolume.Value = (decimal)current.AvailablePosition;
                maxSellVolume = current.AvailablePosition.ToString();
                ShowVolume();
            }
            else
            {
                rdDirection.SelectedIndex = 0;
                if (rdDirection.SelectedIndex == 0)
                {
                    spinVolume.Value = 100;
                }
                else
                {
                    spinVolume.Value = 0;
                }

                maxSellVolume = "0";
                ShowVolume();

            }
            exChan = ToraExchangeType.SZSE;
            if (mTargetSecurity != null)
            {
                exChan = (ToraExchangeType)mTargetSecurity.exchangeId;
            }
            // Rebuilds the shareholder choices for the newly selected investor and the security's
            // exchange.
            InitShareHolderByInvertId(this.cmbInvestors.Text, exChan);
        }


        /// <summary>
        /// Requests a basket import through the cross-DLL message bus. The reply handler reloads
        /// basket data only when the reply carries the same guid as the request. It detaches itself
        /// on the first RspImportGBasket reply whether or not the guid matches, so only one reply
        /// is ever handled.
        /// </summary>
        private void Btn_manageBasket_MouseClick(object sender, MouseEventArgs e)
        {

            ManageList = null;
            Guid tmpGuid = new Guid();
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = delegate (CrossDllMessage rstMsg)
            {
                if (rstMsg.mMessageType == CrossDllMessageType.RspImportGBasket)
                {

                    if ((rstMsg as NtfyImportGBasketMsg).guid == tmpGuid)
                    {
                        presenter.LoadGBasketData();
                    }
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            // Subscribed before sending, so a reply raised during SendMessage is not missed.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            NtfyImportGBasketMsg tmpMessage = new NtfyImportGBasketMsg(CrossDllMessageType.ReqImportGBasket, tmpGuid);
            CrossDllMessageHandler.Instance.SendMessage(tmpMessage);
        }

        /// <summary>
        /// Same switch as Cmb_allBasket_TextChanged, but if no GBasket is found it leaves the
        /// previous grid data bound.
        /// </summary>
        private void Cmb_allBasket_SelectedIndexChanged(object sender, EventArgs e)
        {
            var currBasket = cmb_allBasket.Text;
            var tGmarketList = presenter.GetUserGMarketDatas(currBasket);
            if (tGmarketList != null)
            {
                SetGridItemVisable(true);
                InitGirdFileNameAndBingdSource(true);
                appUserGMarketBindingSource.DataSource = tGmarketList;
                appUserGMarketBindingSource.ResetBindings(false);
                ManageList = tGmarketList;
            }
            else
            {
                ManageList = null;
                SetGridItemVisable(false);

                InitGirdFileNameAndBingdSource(false);
                var tCurrentBasket = GetSelectedGBasket();
                if (tCurrentBasket != null)
                {
                    gBasketItemDataBindingSource.DataSource = tCurrentBasket.BasketItems;
                    gBasketItemDataBindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Market data can arrive off the UI thread, so the re-query is queued onto the form's
        /// thread with BeginInvoke.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            this.BeginInvoke((EventHandler)delegate
            {
                if (isCodeChange && isGetLastPrice == false)
                {
                    QueryMaxOrderVolume(pMarket);
                }
            });
        }

        /// <summary>
        /// A name with a user-defined market list binds that list with the user-basket column
        /// mapping and keeps it in ManageList. Otherwise it falls back to the named GBasketData
        /// items, and a name found in neither source clears the grid.
        /// </summary>
        private void Cmb_allBasket_TextChanged(object sender, EventArgs e)
        {
            var currBasket = cmb_allBasket.Text;

            var tGmarketList = presenter.GetUserGMarketDatas(currBasket);
            if (tGmarketList != null)
            {
                SetGridItemVisable(true);
                InitGirdFileNameAndBingdSource(true);
                appUserGMarketBindingSource.DataSource = tGmarketList;
                appUserGMarketBindingSource.ResetBindings(false);
                ManageList = tGmarketList;
            }
            else
            {
                ManageList = null;
                SetGridItemVisable(false);

                InitGirdFileNameAndBingdSource(false);
                var tCurrentBasket = GetSelectedGBasket();
                if (tCurrentBasket != null)
                {
                    gBasketItemDataBindingSource.DataSource = tCurrentBasket.BasketItems;
                    gBasketItemDataBindingSource.ResetBindings(false);
                }
                else
                {
                    gBasketItemDataBindingSource.DataSource = null;
                    gBasketItemDataBindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// For a new order only the page of the chosen algorithm stays visible. The extra layout
        /// item is shown only for the basket flag 1.
        /// </summary>
        private void S05NewCombOrderForm_Shown(object sender, EventArgs e)
        {
            if (mOperatingType != SKOperationType.ModOrder &&
                mOperatingType == SKOperationType.New)
            {
                HideTabPanelPage();
            }
            
            if(mSuanFaTypeFlag != 1)
            {
                layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

        }

        /// <summary>
        /// Each branch hides every other algorithm page and selects its own. The TWAPAdd page is
        /// hidden in every branch except TWAPADD. A flag matching no StockAlgoType leaves all pages
        /// as designed.
        /// </summary>
        private void HideTabPanelPage()
        {

            if (mSuanFaTypeFlag == (int)StockAlgoType.TP)
            {
                twapPage.PageVisible = vwapPage.PageVisible = TWAPPLUSPage.PageVisible = vwapplusPage.PageVisible = ICEPage.PageVisible = false;
                PPLUSStart.SelectedPage = tpovPage;
                this.TwapAddPage.PageVisible = false;


            }
            else if (mSuanFaTypeFlag == (int)StockAlgoType.TWAP)
            {
                tpovPage.PageVisible = vwapPage.PageVisible = TWAPPLUSPage.PageVisible = vwapplusPage.PageVisible = ICEPage.PageVisible = false;
                PPLUSStart.SelectedPage = twapPage;
                this.TwapAddPage.PageVisible = false;

            }
            else if (mSuanFaTypeFlag == (int)StockAlgoType.VWAP)
            {
                tpovPage.PageVisible = twapPage.PageVisible = TWAPPLUSPage.PageVisible = vwapplusPage.PageVisible = ICEPage.PageVisible = false;
                PPLUSStart.SelectedPage = vwapPage;
                this.TwapAddPage.PageVisible = false;

            }
            else if (mSuanFaTypeFlag == (int)StockAlgoType.TWAPPLUS)
            {
                tpovPage.PageVisible = twapPage.PageVisible = vwapPage.PageVisible = vwapplusPage.PageVisible = ICEPage.PageVisible = false;
                PPLUSStart.SelectedPage = TWAPPLUSPage;
                this.TwapAddPage.PageVisible = false;

            }
            else if (mSuanFaTypeFlag == (int)StockAlgoType.VWAPPLUS)
            {
                tpovPage.PageVisible = twapPage.PageVisible = vwapPage.PageVisible = TWAPPLUSPage.PageVisible = ICEPage.PageVisible = false;
                PPLUSStart.SelectedPage = vwapplusPage;
                this.TwapAddPage.PageVisible = false;

            }
            else if (mSuanFaTypeFlag == (int)StockAlgoType.ICE)
            {
                tpovPage.PageVisible = twapPage.PageVisible = vwapPage.PageVisible = TWAPPLUSPage.PageVisible = vwapplusPage.PageVisible = false;
                PPLUSStart.SelectedPage = ICEPage;
                this.TwapAddPage.PageVisible = false;

            }
            else if (mSuanFaTypeFlag == (int)StockAlgoType.TWAPADD)
            {
                tpovPage.PageVisible = twapPage.PageVisible = vwapPage.PageVisible = TWAPPLUSPage.PageVisible = vwapplusPage.PageVisible = ICEPage.PageVisible = false;
                PPLUSStart.SelectedPage = this.TwapAddPage;

            }
        }
        /// <summary>
        /// Returns null when the combo text is not a key of mGBasketSrc, including while the text
        /// is being typed.
        /// </summary>
        private GBasketData GetSelectedGBasket()
        {
            GBasketData tResult = null;
            var tBasketName = cmb_allBasket.Text;
            mGBasketSrc.TryGetValue(tBasketName, out tResult);
            return tResult;
        }
        private GBasketDataUser GetSelectedGBasket_User()
        {
            GBasketDataUser tResult = null;
            var tBasketName = cb_User.Text;
            mGBasketSrc_User.TryGetValue(tBasketName, out tResult);
            return tResult;
        }

        /// <summary>
        /// Looks up the user-defined market list by the cb_User text.
        /// </summary>
        private UserGMarket GetUserSuan()
        {
            var tBasketName = cb_User.Text;
            return UserGMarketManage.GetUserGMarket(tBasketName);
        }
        /// <summary>
        /// UpdateDefaultBtn runs even when the lookup closes with nothing selected; everything
        /// after it needs a security.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            UpdateDefaultBtn();
            var tSecurity = LKStockSecurity;
            if (tSecurity == null) return;
            this.mTargetSecurity = tSecurity;

            CalcateInterTime(false);
            FormHelper.InitMarketInfoControl(mTargetSecurity, marketInfoControl);
            bool ZTForbidenBuy = false;
            bool DTForbidenSell = false;

            // The selected page index picks which limit-price combo applies (0 TPOV, 1 TWAP, 2
            // VWAP, 7 TWAPAdd). Any other page leaves both flags false. Each combo index maps to
            // two flags: 0 neither, 1 forbid buy at limit-up only, 2 forbid sell at limit-down
            // only, 3 both.
            switch (this.PPLUSStart.SelectedPageIndex)
            {
                case 0:
                    switch (this.cmbLimitPriceTypeTPOV.SelectedIndex)
                    {
                        case 0:
                            ZTForbidenBuy = false;
                            DTForbidenSell = false;
                            break;
                        case 1:
                            ZTForbidenBuy = true;
                            DTForbidenSell = false; ;
                            break;
                        case 2:
                            ZTForbidenBuy = false;
                            DTForbidenSell = true; ;
                            break;
                        case 3:
                            ZTForbidenBuy = true;
                            DTForbidenSell = true; ;
                            break;

                    }
                    SetLimitPriceValue("TPOV", ZTForbidenBuy, DTForbidenSell);
                    break;
                case 1:
                    switch (this.cmbLimitPriceTypeTWAP.SelectedIndex)
                    {
                        case 0:
                            ZTForbidenBuy = false;
                            DTForbidenSell = false;
                            break;
                        case 1:
                            ZTForbidenBuy = true;
                            DTForbidenSell = false; ;
                            break;
                        case 2:
                            ZTForbidenBuy = false;
                            DTForbidenSell = true; ;
                            break;
                        case 3:
                            ZTForbidenBuy = true;
                            DTForbidenSell = true; ;
                            break;

                    }
                    SetLimitPriceValue("TWAP", ZTForbidenBuy, DTForbidenSell);
                    break;
                case 2:
                    switch (this.cmbLimitPriceTypeVWAP.SelectedIndex)
                    {
                        case 0:
                            ZTForbidenBuy = false;
                            DTForbidenSell = false;
                            break;
                        case 1:
                            ZTForbidenBuy = true;
                            DTForbidenSell = false; ;
                            break;
                        case 2:
                            ZTForbidenBuy = false;
                            DTForbidenSell = true; ;
                            break;
                        case 3:
                            ZTForbidenBuy = true;
                            DTForbidenSell = true; ;
                            break;

                    }
                    SetLimitPriceValue("VWAP", ZTForbidenBuy, DTForbidenSell);
                    break;
                case 7:
                    switch (this.cmbLimitPriceTypeTWAPAdd.SelectedIndex)
                    {
                        case 0:
                            ZTForbidenBuy = false;
                            DTForbidenSell = false;
                            break;
                        case 1:
                            ZTForbidenBuy = true;
                            DTForbidenSell = false;
                            break;
                        case 2:
                            ZTForbidenBuy = false;
                            DTForbidenSell = true;
                            break;
                        case 3:
                            ZTForbidenBuy = true;
                            DTForbidenSell = true;
                            break;

                    }
                  
                    this.SetLimitPriceValue("TWAPAdd", ZTForbidenBuy, DTForbidenSell);
                    // On the TWAPAdd page the slice-size range depends on the security's lot size,
                    // so it is recomputed here.
                    this.CalcAutoTWAPAddMinAndMaxVol();
                    break;
                default:
                    break;
            }

            var investorID = Jallazo.Common.Global.LoginedStockInvestorID;
            if (continsMoreInverst)
            {
                investorID = cmbInvestors.Text;
            }
            // Unlike the investor handler, these positions are not narrowed by shareholder; the
            // first match sets maxSellVolume. With a position, only the direction changes and the
            // volume is left as it was.
            var tPosition =
                presenter.FindPositions(investorID, tSecurity.SecurityId, tSecurity.ExchangeId);
            ToraExchangeType exChan;
            if (tPosition != null && tPosition.Count > 0)
            {
                var current = tPosition[0];
                rdDirection.SelectedIndex = 1;
                maxSellVolume = current.AvailablePosition .ToString();
                ShowVolume();
            }
            else
            {

                // With no position only buying is possible, so the volume spinner steps from and
                // by the security's buy lot.
                spinVolume.Properties.MinValue = (decimal)tSecurity.OrderBuyUnit;
                spinVolume.Properties.Increment = (decimal)tSecurity.OrderBuyUnit;

                maxSellVolume = "0";
                ShowVolume();
            }

            exChan = ToraExchangeType.SZSE;
            exChan = (ToraExchangeType)mTargetSecurity.exchangeId;
            if (!continsMoreInverst)
            {
                InitShareHolderByInvertId(Jallazo.Common.Global.LoginedStockInvestorID, exChan);
            }
            else
            {
                InitShareHolderByInvertId(this.cmbInvestors.Text, exChan);

            }

            // Resets the gates UpdateMarket checks, then binds the query presenter to the
            // security's key before asking for its maximum order volume.
            isGetLastPrice = false;

            isCodeChange = true;
            this.QueryPrester.SetPreKey(tSecurity.PrmKey);
            this.QueryMaxOrderVolume(tSecurity);
        }
        /// <summary>
        /// Acts only on the TWAPAdd page (index 7) with a security chosen. It starts from
        /// CalcMinOrderVolumeForMinTrade as the minimum and twice that as the maximum, then, if
        /// volume and rounds are both positive, replaces them with a lot-rounded per-round average.
        /// </summary>
        public void CalcTWAPAddMinAndMaxVolV2()
        {

            if (null != this.mTargetSecurity && PPLUSStart.SelectedPageIndex == 7)
            {

                int minVolume = PresenterHelper.CalcMinOrderVolumeForMinTrade(mTargetSecurity);
                int minMinVol = minVolume;
                int maxMinVol = 2 * minVolume;

                // Rounds are counted from the TWAPAdd window and frequency. Zero rounds or zero
                // volume keeps the start values, which are then capped by the total.
                int totalCount = PresenterHelper.CalculateLeftRounds(mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, (int)spinTWAPAddFreq.Value);
                int totalVolume = (int)spinVolume.Value;
                if (totalVolume > 0 && totalCount > 0)
                {


                    // Truncates the per-round average down to whole lots, then the modulo test
                    // adds one lot if there was a remainder. Example: 10000 over 30 rounds with
                    // lot 100 gives 333 → 300, and 333.33 % 100 > 0 lifts it to 400.
                    int avgVolume = totalVolume / totalCount / mTargetSecurity.OrderBuyUnit * mTargetSecurity.OrderBuyUnit;
                    if ((double)totalVolume / totalCount % mTargetSecurity.OrderBuyUnit > 0)
                    {
                        avgVolume += mTargetSecurity.OrderBuyUnit;
                    }
                    if (avgVolume < mTargetSecurity.MinLimitOrderBuyVolume)
                    {
                        avgVolume = mTargetSecurity.MinLimitOrderBuyVolume;
                    }



                    minMinVol = avgVolume;




                    // If the average times the round count cannot cover the total, the average
                    // becomes the upper bound and the security's minimum buy volume the lower
                    // bound. Otherwise the range is average..2×average, e.g. 400..800 for the
                    // example above.
                    if (minMinVol * totalCount < totalVolume)
                    {
                        maxMinVol = minMinVol;
                        minMinVol = mTargetSecurity.MinLimitOrderBuyVolume;
                    }
                    else
                    {
                        maxMinVol = 2 * minMinVol;
                    }



                }
                // Neither bound may exceed the total order volume; e.g. a total of 300 caps
                // 400..800 to 300..300.
                if (minMinVol > totalVolume)
                {
                    minMinVol = totalVolume;
                }
                if (maxMinVol > totalVolume)
                {
                    maxMinVol = totalVolume;
                }

                this.teTwapAddMinVol.Text = minMinVol.ToString();
                this.teTwapAddMaxVol.Text = maxMinVol.ToString();



            }

        }

        /// <summary>
        /// Modified orders hide the TWAPAdd min/max fields and compute nothing. For new orders on
        /// the TWAPAdd page, the volume-type combo picks the method: index 0 uses the heuristic
        /// below and falls back to CalcTWAPAddMinAndMaxVolV2 when it cannot fill the order, index 1
        /// calls CalcTWAPAddMinAndMaxVol, and index 2 calls CalcTWAPAddMinAndMaxVolV2 directly.
        /// </summary>
        public void CalcAutoTWAPAddMinAndMaxVol()
        {


            if (mOperatingType == SKOperationType.ModOrder)
            {
                layoutControlItem96.Visibility = layoutControlItem95.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return;
            }

            if (null != this.mTargetSecurity && PPLUSStart.SelectedPageIndex == 7)
            {
                switch(cbeTWAPAddVolumeType.SelectedIndex)
                {
                    case 0:
                        #region 启发式算法出随机数范围
                        // maxVolume and minMinVal start at the minimum tradable volume and
                        // maxMinVol at twice it. maxVolume ends up as the lower bound written to
                        // the min field, and maxMinVol as the upper bound written to the max
                        // field.
                        int minVolume = PresenterHelper.CalcMinOrderVolumeForMinTrade(mTargetSecurity);

                        int maxMinVol = 2 * minVolume;

                        int maxVolume = minVolume;
                        int minMinVal = maxVolume;
                        int totalCount = PresenterHelper.CalculateLeftRounds(mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, (int)spinTWAPAddFreq.Value);
                        int totalVolume = (int)spinVolume.Value;
                        if (totalVolume > 0 && totalCount > 0)
                        {
                         
                            // The per-round average is integer-divided before the 1.5 factor, then
                            // truncated to whole lots. Example: 10000/30 = 333, ×1.5 = 499.5, /100
                            // lot = 4.995 → 4 → 400.
                            int avgVolume = (int)(totalVolume / totalCount * 1.5 / mTargetSecurity.OrderBuyUnit) * mTargetSecurity.OrderBuyUnit;
                            if (avgVolume < mTargetSecurity.MinLimitOrderBuyVolume)
                            {
                                avgVolume = mTargetSecurity.MinLimitOrderBuyVolume;
                            }

                            // The upper bound is at least the scaled average. The lower candidate
                            // is half of it truncated to lots but never below the starting minimum
                            // or the security's minimum buy volume. With a 200 starting minimum
                            // this gives 400 → 200.
                            maxMinVol = Math.Max(maxMinVol, avgVolume);

                            minMinVal = (int)Math.Max(((int)(maxMinVol * 0.5 / mTargetSecurity.OrderBuyUnit) * mTargetSecurity.OrderBuyUnit), maxVolume);
                            if (minMinVal < mTargetSecurity.MinLimitOrderBuyVolume)
                            {
                                minMinVal = mTargetSecurity.MinLimitOrderBuyVolume;
                            }

                        }
                        maxVolume = Math.Max(maxVolume, minMinVal);


                        if (maxVolume > totalVolume)
                        {
                            maxVolume = totalVolume;
                        }
                        if (maxMinVol > totalVolume)
                        {
                            maxMinVol = totalVolume;
                        }
                       
                        #endregion
                        // Checks whether a third of the rounds at the midpoint slice would fit
                        // within the total (the midpoint uses integer division). Example: 30/3.0 ×
                        // ((200+400)/2 = 300) = 3000 ≤ 10000, so the range 200..400 is accepted
                        // and the method returns. A larger product falls through to
                        // CalcTWAPAddMinAndMaxVolV2.
                        if (totalCount/3.0 * ((maxVolume + maxMinVol) / 2 )<= totalVolume)
                        {

                            this.teTwapAddMinVol.Text = maxVolume.ToString();
                            this.teTwapAddMaxVol.Text = maxMinVol.ToString();
                            return;
                        }

                        this.CalcTWAPAddMinAndMaxVolV2();
                        break;
                    case 1:
                        this.CalcTWAPAddMinAndMaxVol();
                        break;
                    case 2:
                        this.CalcTWAPAddMinAndMaxVolV2();
                        break;


                }
            }

        }

    }
}

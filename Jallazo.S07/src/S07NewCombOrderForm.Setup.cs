/*
 * Builds and drives an order-entry dialog for algorithmic credit orders. The order is either a
 * basket of stocks or a single stock, with the algorithm chosen from tab pages. The constructor
 * stores the presenter, operation type, order being edited and algorithm flag, then wires the
 * control events. On Shown the dialog keeps only the tab that matches mSuanFaTypeFlag and, in
 * modify mode, fills the fields from the existing order. Picking a security records
 * mTargetSecurity, sets limit-price filters and derives direction and volume from positions, then
 * asks QueryPrester for the maximum order volume. Changing the basket combo switches the grid
 * between user market lists and GBasket items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.SharedControls;
using Jallazo.BizAdapter;
namespace Jallazo.S07
{
    public partial class S07NewCombOrderForm : XtraForm, IS07CreditEditView<S07CreditPresenter>, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
        #region
        // 算法Comb交易
        public S07CreditPresenter presenter { get; set; }

        /// <summary>
        /// Built in the constructor with this form as its view. It runs the per-stock quota query
        /// for the selected security and receives the security key through SetPreKey first.
        /// </summary>
        public CreditStockMaxOrderQueryPresenter QueryPrester { get; set; }
        #endregion

        #region
        /// <summary>
        /// Explicit implementation, so the query view interface gets its own presenter slot, kept
        /// apart from the public presenter property that holds the S07CreditPresenter.
        /// </summary>
        CreditStockMaxOrderQueryPresenter IView<CreditStockMaxOrderQueryPresenter>.presenter { get; set; }
        #endregion

        /// <summary>
        /// Returns null when the lookup has nothing selected; otherwise the explicit cast throws if
        /// SelectedData is not an AppCreditSecurityData.
        /// </summary>
        private AppCreditSecurityData LKCreditSecurity
        {
            get
            {
                return lueSecurity.SelectedData != null ? (AppCreditSecurityData)lueSecurity.SelectedData : null;
            }
        }
        /// <summary>
        /// Keyed by the basket text shown in cmb_allBasket; GetSelectedGBasket looks entries up by
        /// that text.
        /// </summary>
        Dictionary<string, GBasketData> mGBasketSrc = new Dictionary<string, GBasketData>();
        /// <summary>
        /// Keyed by the text of cb_User, read by GetSelectedGBasket_User.
        /// </summary>
        Dictionary<string, GBasketDataUser> mGBasketSrc_User = new Dictionary<string, GBasketDataUser>();
        List<AppCreditSecurityData> mLkSecuritySrc = new List<AppCreditSecurityData>();
        /// <summary>
        /// Only a default; the constructor overwrites it with pOptType, and Shown and InitTime
        /// branch on it.
        /// </summary>
        SKOperationType mOperatingType = SKOperationType.SK_Order_Create;
        /// <summary>
        /// -1 means no algorithm. HideTabPanelPage reads 0 to 6, one tab page each, and modify mode
        /// maps POV, TWAP, VWAP, TWAPPLUS and VWAPPLUS to 0 to 4. A value of 1 also drives the grid
        /// binding and the visibility of layoutControlItem28.
        /// </summary>
        int mSuanFaTypeFlag = -1;

        /// <summary>
        /// Placeholder texts passed to ShowVolume until a position lookup or quota query fills in a
        /// number; maxSellVolume becomes the available position, or "0" when there is none.
        /// </summary>
        string maxBuyVolume = "--";
        string maxSellVolume = "--";

        /// <summary>
        /// UpdateMarket re-queries the maximum volume only while this is true; selecting a security
        /// sets it back to true.
        /// </summary>
        bool isCodeChange = true;

        /// <summary>
        /// 算法界面价格类型控制
        /// </summary>
        Enum[] suanfaPriceType = new Enum[] { S05OrderPriceType.SK_HSORDER_PRICE_BESTPRICE, S05OrderPriceType.SK_HSORDER_PRICE_CROSS, S05OrderPriceType.SK_HSORDER_PRICE_BETWEEN, S05OrderPriceType.SK_HSORDER_PRICE_BESTPRICE_PLUS };

        /// <summary>
        /// InitializeComponent must run before InitGui and before any event wiring, since both
        /// touch designer controls. presenter must be assigned before GetS05ComborderCfg is called
        /// on it. pEditingOrder is used only in modify mode, and pSuanfaType may be replaced in
        /// Shown by the algorithm name of the edited order.
        /// </summary>
        public S07NewCombOrderForm(S07CreditPresenter pPresenter, SKOperationType pOptType, S05CombOrderData pEditingOrder = null,int pSuanfaType = -1)
        {
            InitializeComponent();
            InitGui();
            CommonControlStyleManage.SetFormSizConst(this, Size);
            presenter = pPresenter;
            mOperatingType = pOptType;
            mEditingOrder = pEditingOrder;
            mSuanFaTypeFlag = pSuanfaType;

            // 个股具体额度查询
            QueryPrester = new CreditStockMaxOrderQueryPresenter(this);

            Cfg = presenter.GetS05ComborderCfg();
            cmb_allBasket.TextChanged += new EventHandler(Cmb_allBasket_TextChanged);
            btn_manageBasket.MouseClick += new MouseEventHandler(Btn_manageBasket_MouseClick);
            cmbInvestors.SelectedIndexChanged += new EventHandler(CmbInvestors_SelectedIndexChanged);
            Shown += new EventHandler(S05NewCombOrderForm_Shown);
            Load += new EventHandler(S07NewCombOrderForm_Load);
            FormClosing += new FormClosingEventHandler(S05NewCombOrderForm_FormClosing);

            lueSecurity.OnLookUpEditorClosed += new EventHandler<SecurityLookUpEditorClosedEventArgs>(LueSecurity_OnLookUpEditorClosed);
        }


        /// <summary>
        /// 根据算法类型设置模板文件名并设置GridControl的DataSource
        /// </summary>
        /// <param name="isUserOption"></param>
        private void InitGirdFileNameAndBingdSource(bool isUserOption)
        {
            // Only the TWAP flag 1 rebinds the grid; every other algorithm keeps its designer
            // columns and source.
            if (mSuanFaTypeFlag != 1) return;

            // GBasket items and user market rows name the same data differently, so the column
            // FieldNames are switched to match whichever list is bound. The user rows also carry
            // direction, frequency and time-window columns.
            if (!isUserOption)
            {
                colExchangeID.FieldName = "ExchangeID";
                colStockID.FieldName = "StockID";
                colVolume.FieldName = "Volume";
                gridControlGBasketItem.DataSource = gBasketItemDataBindingSource;
            }
            else {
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
        /// Lets callers check that the window handle exists, the same condition UpdateMarket needs
        /// before calling BeginInvoke.
        /// </summary>
        public bool IsHandleCrete()
        {
            return IsHandleCreated;
        }

        /// <summary>
        /// Applies only when creating a combination order, since modify mode takes its times from
        /// the edited order in Shown. Every algorithm tab gets the same start and end time from
        /// PresenterHelper. The VWAP and VWAPPLUS history dates default to the range from seven
        /// days ago up to now.
        /// </summary>
        private void InitTime()
        {
            DateTime preStartTime;
            DateTime preEndTime;

            PresenterHelper.CalcStartAndEndTime(out preStartTime, out preEndTime);

            if (mOperatingType == SKOperationType.SK_Comb_Create)
            {
                timeNTWAPStart.EditValue = preStartTime;
                timeNTWAPEnd.EditValue = preEndTime;

                timeTWAPPLUSStart.EditValue = preStartTime;
                timeTWAPPLUSEnd.EditValue = preEndTime;
                timeTWAPOVStart.EditValue = preStartTime;
                timeTWAPOVEnd.EditValue = preEndTime;

                timeVWAPStart.EditValue = preStartTime;
                timeVWAPEnd.EditValue = preEndTime;
                dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
                dateVWAPEnd.EditValue = DateTime.Now;

                timeVWAPPLUSStart.EditValue = preStartTime;
                timeVWAPPLUSEnd.EditValue = preEndTime;
                dateVWAPPLUSStart.EditValue = DateTime.Now.AddDays(-7);
                dateVWAPPLUSEnd.EditValue = DateTime.Now;

                timeICEStart.EditValue = preStartTime;
                timeICEEnd.EditValue = preEndTime;


                timeTWAPAddStart.EditValue = preStartTime;
                timeTWAPAddEnd.EditValue = preEndTime;

            }
        }

        /// <summary>
        /// 投资者改变时，刷新持仓，方向
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing can be looked up until a security has been chosen in lueSecurity.
            if (mTargetSecurity == null)
            {
                return;
            }

            // With a single investor the logged-in credit investor is used; when several exist,
            // the combo text wins.
            string investor = Global.LoginedCreditInvestorID;
            if (continsMoreInverst)
                investor = cmbInvestors.Text;

            // The shareholder comes from the combo when several exist, or else from
            // LoginAccountManager for the stock asset on the security's exchange.
            string shareHolder = "";
            if (continsMoreShareHolder)
                shareHolder = cmbShareHolder.Text;
            else
                shareHolder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Asset_Stock, investor, (ToraExchangeType)mTargetSecurity.ExchangeID);


            // Positions are narrowed to the chosen shareholder so that another shareholder's
            // holding does not set the sell volume.
            var positionlist = presenter.FindPositions(investor, mTargetSecurity.SecurityID, mTargetSecurity.ExchangeIDStr).FindAll(x => x.ShareholderID == shareHolder);
            if (positionlist != null && positionlist.Count > 0)
            {
                AppCreditPositionData pOut = positionlist[0];

                // A holding switches the direction to index 1 and pre-fills the whole available
                // position. For example, 3000 available gives a volume of 3000, and 3000 becomes
                // the maximum sell shown.
                rdDirection.SelectedIndex = 1;
                spinVolume.Value = pOut.AvailablePosition;

                //设置卖出最大委托数量
                maxSellVolume = pOut.AvailablePosition.ToString();
                ShowVolume();
            }
            else
            {
                // Without a holding the direction goes back to index 0, with a default of 100, and
                // the maximum sell shown is 0.
                rdDirection.SelectedIndex = 0;
                if (rdDirection.SelectedIndex == 0)
                {
                    spinVolume.Value = 100;
                }
                else
                {
                    spinVolume.Value = 0;
                }

                //设置卖出最大委托数量
                maxSellVolume = "0";
                ShowVolume();
            }

            // Starts from SSE and takes the exchange from mTargetSecurity when one is set, so the
            // shareholder list matches the security's market.
            ToraExchangeType type = ToraExchangeType.EXCHANGE_SSE;
            if (mTargetSecurity != null)
            {
                type = (ToraExchangeType)mTargetSecurity.ExchangeID;
            }

            // Reloads the shareholder combo for the investor now shown in cmbInvestors.
            InitShareHolderByInvertId(cmbInvestors.Text, type);
        }

        /// <summary>
        /// 打开导入GII的窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_manageBasket_MouseClick(object sender, MouseEventArgs e)
        {
            //清空
            ManageList = null;

            //打开 一揽子管理
            Guid guid = new Guid();
            // Declared as null first so the lambda can refer to its own delegate when it
            // unsubscribes.
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = new HandleCrossDllMessage(rstMsg =>
            {
                // Other message types pass through. A finished import reloads the basket data only
                // when its guid equals the one sent with this request.
                if (rstMsg.mMessageType == CrossDllMessageType.CMD_CombServer_ImportGBasketFinished)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
                    {
                        presenter.LoadGBasketData();
                    }
                    // The handler removes itself on the first import-finished message, whether or
                    // not the guid matched, so each click listens for one reply at most.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }

            });

            // Subscribing before sending puts the handler in place before the reply can arrive.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;

            // The request carries the same guid the handler compares against.
            NtfyImportGBasketMsg miNewOrderSended = new NtfyImportGBasketMsg(CrossDllMessageType.CMD_S07_ImportGIIToCombServer, guid);

            CrossDllMessageHandler.Instance.SendMessage(miNewOrderSended);
        }
        /// <summary>
        /// 打开 一揽子管理 （选中项改变）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cmb_allBasket_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same branching as Cmb_allBasket_TextChanged, but when no basket matches, the GBasket
            // grid source is left as it was instead of being cleared.
            string key = cmb_allBasket.Text;
            // A non-null result means the text names a user market list, which takes priority over
            // a GBasket of the same name.
            List<UserGMarketData> pOut = presenter.GetUserGMarketDatas(key);
            if (pOut != null)
            {
                SetGridItemVisable(true);
                InitGirdFileNameAndBingdSource(true);
                appUserGMarketBindingSource.DataSource = pOut;
                appUserGMarketBindingSource.ResetBindings(false);
                //手动下单
                ManageList = pOut;
            }
            else
            {
                //清空
                ManageList = null;
                SetGridItemVisable(false);
                InitGirdFileNameAndBingdSource(false);
                GBasketData pSltBasket = GetSelectedGBasket();
                if (pSltBasket != null)
                {
                    gBasketItemDataBindingSource.DataSource = pSltBasket.BasketItems;
                    gBasketItemDataBindingSource.ResetBindings(false);
                }
            }


        }

        /// <summary>
        /// Market data may arrive off the UI thread, so the work is queued with BeginInvoke.
        /// BeginInvoke throws before the handle exists, hence the early return.
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
            if (!IsHandleCreated)
            {
                return;
            }
            this.BeginInvoke(new EventHandler((object e, EventArgs s) => {

                // Queries only after a security change and before the last price has been
                // obtained. LueSecurity_OnLookUpEditorClosed resets both flags for each new
                // security.
                if (isCodeChange && !isGetLastPrice)
                {
                    QueryMaxOrderVolume(pMarket);
                }
            }));

        }

        /// <summary>
        /// The handler wired in the constructor. It runs on every text edit, so typing a basket
        /// name rebinds the grid immediately.
        /// </summary>
        private void Cmb_allBasket_TextChanged(object sender, EventArgs e)
        {
            string key = cmb_allBasket.Text;
            List<UserGMarketData> pOut = presenter.GetUserGMarketDatas(key);
            // A user market list shows the user columns and becomes ManageList for manual
            // ordering.
            if (pOut != null)
            {
                SetGridItemVisable(true);
                InitGirdFileNameAndBingdSource(true);
                appUserGMarketBindingSource.DataSource = pOut;
                appUserGMarketBindingSource.ResetBindings(false);
                //手动下单
                ManageList = pOut;
            }
            else
            {
                //清空
                ManageList = null;
                SetGridItemVisable(false);
                InitGirdFileNameAndBingdSource(false);
                GBasketData pSltBasket = GetSelectedGBasket();
                if (pSltBasket != null)
                {
                    gBasketItemDataBindingSource.DataSource = pSltBasket.BasketItems;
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
        /// Runs once the form is visible. Modify mode locks the dialog to the single stock of the
        /// edited order, and create mode only trims the algorithm tabs.
        /// </summary>
        void S05NewCombOrderForm_Shown(object sender, EventArgs e)
        {
            if (mOperatingType == SKOperationType.SK_Comb_Modify)
            {
                basketPage.PageVisible = false;
                targetStocksTabPanel.SelectedPage = sglStockPage;
                if (mEditingOrder != null)
                {
                    // The lookup value is built as "securityID.exchangeID" from the edited order
                    // and then disabled, so the security of an existing order cannot change.
                    lueSecurity.SetupEditValue(mEditingOrder.szSecurityID + "." + mEditingOrder.ExchangeID);
                    lueSecurity.SetupEnabled(false);
                    UpdateDefaultBtn();
                    // Direction '0' maps to index 0, and any other character maps to 1.
                    rdDirection.SelectedIndex = mEditingOrder.iDirection == '0' ? 0 : 1;
                    spinVolume.Value = mEditingOrder.iTarget;
                    Text = mEditingOrder.SuanFaMing;
                    if (mEditingOrder.SuanFaMing == "POV")
                    {
                        // The algorithm name of the edited order replaces the flag passed to the
                        // constructor before the tabs are hidden.
                        mSuanFaTypeFlag = 0;

                        HideTabPanelPage();
                        // Depth is stored from 1 but the combo counts from 0, so depth 3 selects
                        // index 2; a depth below 1 leaves the combo as it is.
                        if (mEditingOrder.iDepth >= 1 )
                        {
                           cmbTPOVDepth.SelectedIndex = mEditingOrder.iDepth-1;
                        }
                        // The ratio is stored as a fraction and shown as a percent: 0.25 becomes
                        // 25. Values outside 0 to 1 leave the spin unchanged.
                        if (mEditingOrder.dRatio >= 0 && mEditingOrder.dRatio <= 1)
                        {
                            spinTPOVRatio.Value =(decimal) (mEditingOrder.dRatio * 100);
                        }
                        
                        spinTPOVFreq.Value = mEditingOrder.iInterTime;
                    }
                    else if (mEditingOrder.SuanFaMing == "TWAP")
                    {
                        mSuanFaTypeFlag = 1;

                        HideTabPanelPage();
                        // DateTime.Parse throws FormatException if the stored time text is not a
                        // valid date or time.
                        timeTWAPStart.EditValue = DateTime.Parse(mEditingOrder.szStartTime);
                        timeTWAPEnd.EditValue = DateTime.Parse(mEditingOrder.szEndTime);
                        spinTWAPFreq.Value = mEditingOrder.iInterTime;
                    }
                    else if (mEditingOrder.SuanFaMing == "VWAP")
                    {
                        mSuanFaTypeFlag = 2;

                        HideTabPanelPage();
                        timeVWAPStart.EditValue = DateTime.Parse(mEditingOrder.szStartTime);
                        timeVWAPEnd.EditValue = DateTime.Parse(mEditingOrder.szEndTime);
                        spinVWAPFreq.Value = mEditingOrder.iInterTime;

                        // VWAP orders also carry the history date range, parsed the same way as
                        // the times.
                        dateVWAPStart.EditValue = DateTime.Parse(mEditingOrder.szStartDate);
                        dateVWAPEnd.EditValue = DateTime.Parse(mEditingOrder.szEndDate);
                    }
                    else if (mEditingOrder.SuanFaMing == "TWAPPLUS")
                    {
                        mSuanFaTypeFlag = 3;

                        HideTabPanelPage();
                        timeTWAPPLUSStart.EditValue = DateTime.Parse(mEditingOrder.szStartTime);
                        timeTWAPPLUSEnd.EditValue = DateTime.Parse(mEditingOrder.szEndTime);
                        spinTWAPPLUSFreq.Value = mEditingOrder.iInterTime;
                    }
                    else if (mEditingOrder.SuanFaMing == "VWAPPLUS")
                    {
                        mSuanFaTypeFlag = 4;

                        HideTabPanelPage();
                        timeVWAPPLUSStart.EditValue = DateTime.Parse(mEditingOrder.szStartTime);
                        timeVWAPPLUSEnd.EditValue = DateTime.Parse(mEditingOrder.szEndTime);
                        spinVWAPPLUSFreq.Value = mEditingOrder.iInterTime;

                        dateVWAPPLUSStart.EditValue = DateTime.Parse(mEditingOrder.szStartDate);
                        dateVWAPPLUSEnd.EditValue = DateTime.Parse(mEditingOrder.szEndDate);
                    }
                }
                             
            }
            else if (mOperatingType == SKOperationType.SK_Comb_Create)
            {
                // In create mode only the constructor's algorithm flag decides which tab remains.
                HideTabPanelPage();
            }

            // layoutControlItem28 is shown only for flag 1, the same case in which the grid
            // binding is switched.
            if (mSuanFaTypeFlag != 1)
            {
                layoutControlItem28.Visibility = LayoutVisibility.Never;
            }
        }


        /// <summary>
        /// 不是算法交易时，隐藏掉所有的算法Tab，只保留 算法的Tab
        /// </summary>
        private void HideTabPanelPage()
        {
            // Each flag from 0 to 6 hides the other algorithm pages and selects its own: 0 TPOV, 1
            // NTWAP, 2 VWAP, 3 TWAPPLUS, 4 VWAPPLUS, 5 ICE, 6 TWAPAdd. Any other value, such as
            // -1, leaves every page visible.
            if (mSuanFaTypeFlag == 0)
            {
                twapPage.PageVisible = false;
                vwapPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                vwapplusPage.PageVisible = false;
                 NTWAPPage.PageVisible = false;
                 ICEPage.PageVisible = false;
                twapAddPage.PageVisible = false;
                sfTabPanel.SelectedPage = tpovPage;
            }
            else if (mSuanFaTypeFlag == 1)
            {
                twapPage.PageVisible = false;
                tpovPage.PageVisible = false;
                vwapPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                vwapplusPage.PageVisible = false;
                 ICEPage.PageVisible = false;
                 twapAddPage.PageVisible = false;
                sfTabPanel.SelectedPage = NTWAPPage;
            }
            else if (mSuanFaTypeFlag == 2)
            {
                tpovPage.PageVisible = false;
                twapPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                vwapplusPage.PageVisible = false;
                 NTWAPPage.PageVisible = false;
                 ICEPage.PageVisible = false;
                 twapAddPage.PageVisible = false;
                sfTabPanel.SelectedPage = vwapPage;
            }
            else if (mSuanFaTypeFlag == 3)
            {
                tpovPage.PageVisible = false;
                twapPage.PageVisible = false;
                vwapplusPage.PageVisible = false;
                vwapPage.PageVisible = false;
                NTWAPPage.PageVisible = false;
                ICEPage.PageVisible = false;
                 twapAddPage.PageVisible = false;
                sfTabPanel.SelectedPage = TWAPPLUSPage;
            }
            else if (mSuanFaTypeFlag == 4)
            {
                tpovPage.PageVisible = false;
                twapPage.PageVisible = false;
                vwapPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                NTWAPPage.PageVisible = false;
                 ICEPage.PageVisible = false;
                 twapAddPage.PageVisible = false;
                sfTabPanel.SelectedPage = vwapplusPage;
            }
            else if (mSuanFaTypeFlag == 5)
            {
                tpovPage.PageVisible = false;
                twapPage.PageVisible = false;
                vwapPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                vwapplusPage.PageVisible = false;
                NTWAPPage.PageVisible = false;
                twapAddPage.PageVisible = false;
                sfTabPanel.SelectedPage = ICEPage;
            }
            else if (mSuanFaTypeFlag == 6)
            {
                tpovPage.PageVisible = false;
                twapPage.PageVisible = false;
                vwapPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                vwapplusPage.PageVisible = false;
                NTWAPPage.PageVisible = false;
                ICEPage.PageVisible = false;
                sfTabPanel.SelectedPage = twapAddPage;
            }
        }

        /// <summary>
        /// 获取当前选择的一揽子
        /// </summary>
        /// <returns></returns>
        GBasketData GetSelectedGBasket()
        {
            // TryGetValue leaves pRet null when the combo text is not a known basket, and callers
            // check for that.
            GBasketData pRet = null;
            string strKey = cmb_allBasket.Text;
            mGBasketSrc.TryGetValue(strKey, out pRet);
            return pRet;
        }


        GBasketDataUser GetSelectedGBasket_User()
        {
            GBasketDataUser pRet = null;
            string strKey = cb_User.Text;
            mGBasketSrc_User.TryGetValue(strKey, out pRet);
            return pRet;
        }

        /// <summary>
        /// Looks up the user market definition by the text currently shown in cb_User.
        /// </summary>
        UserGMarket GetUserSuan()
        {
            return UserGMarketManage.GetUserGMarket(cb_User.Text);
        }

        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            // Default buttons are refreshed even when the lookup closes with nothing selected.
            UpdateDefaultBtn();
            if (LKCreditSecurity != null)
            {
                AppCreditSecurityData pTmpSltedSecurity = LKCreditSecurity;
                // mTargetSecurity is what CmbInvestors_SelectedIndexChanged later relies on, so it
                // is set before anything else is derived.
                mTargetSecurity = pTmpSltedSecurity;
                CalcateInterTime(false);
                bool isMarketFilter = false;
                bool isSecurityFilter = false;
                // The limit-price combo on the current tab maps to two filters: index 0 uses
                // neither, 1 the market filter, 2 the security filter and 3 both. Only pages 0, 1,
                // 2 and 9 are handled here; other pages leave their limit price as it is.
                switch (sfTabPanel.SelectedPageIndex)
                {
                    case 0: //Tpov
                        switch (cmbLimitPriceTypeTPOV.SelectedIndex)
                        {
                            case 0:
                                isMarketFilter = false; isSecurityFilter = false;
                                break;
                            case 1:
                                isMarketFilter = true; isSecurityFilter = false;
                                break;
                            case 2:
                                isMarketFilter = false; isSecurityFilter = true;
                                break;
                            case 3:
                                isMarketFilter = true; isSecurityFilter = true;
                                break;
                        }
                        SetLimitPriceValue(TradeYuSuanFa.TPOV, isMarketFilter, isSecurityFilter);
                        break;
                    case 1: //twap
                        switch (cmbLimitPriceTypeTWAP.SelectedIndex)
                        {
                            case 0:
                                isMarketFilter = false; isSecurityFilter = false;
                                break;
                            case 1:
                                isMarketFilter = true; isSecurityFilter = false;
                                break;
                            case 2:
                                isMarketFilter = false; isSecurityFilter = true;
                                break;
                            case 3:
                                isMarketFilter = true; isSecurityFilter = true;
                                break;
                        }
                        SetLimitPriceValue(TradeYuSuanFa.TWAP, isMarketFilter, isSecurityFilter);
                        break;
                    case 2: //vwap
                        switch (cmbLimitPriceTypeVWAP.SelectedIndex)
                        {
                            case 0:
                                isMarketFilter = false; isSecurityFilter = false;
                                break;
                            case 1:
                                isMarketFilter = true; isSecurityFilter = false;
                                break;
                            case 2:
                                isMarketFilter = false; isSecurityFilter = true;
                                break;
                            case 3:
                                isMarketFilter = true; isSecurityFilter = true;
                                break;
                        }
                        SetLimitPriceValue(TradeYuSuanFa.VWAP, isMarketFilter, isSecurityFilter);
                        break;

                    case 9:
                        switch (cmbLimitPriceTypeTWAPAdd.SelectedIndex)
                        {
                            case 0:
                                isMarketFilter = false; isSecurityFilter = false;
                                break;
                            case 1:
                                isMarketFilter = true; isSecurityFilter = false;
                                break;
                            case 2:
                                isMarketFilter = false; isSecurityFilter = true;
                                break;
                            case 3:
                                isMarketFilter = true; isSecurityFilter = true;
                                break;
                        }
                        SetLimitPriceValue(TradeYuSuanFa.TWAPAdd, isMarketFilter, isSecurityFilter);

                        // TWAPAdd also recomputes its volume bounds, because they depend on the
                        // newly chosen security.
                        CalcAutoTWAPAddMinAndMaxVol();
                        break;

                }

                var invert = Global.LoginedCreditInvestorID;
                if (continsMoreInverst)
                    invert = cmbInvestors.Text;
                //绑定持仓的Combox信息
                var positionlist = presenter.FindPositions(invert, pTmpSltedSecurity.SecurityID, pTmpSltedSecurity.ExchangeIDStr);
                if (positionlist != null && positionlist.Count > 0)
                {
                    AppCreditPositionData pOut = positionlist[0];

                    rdDirection.SelectedIndex = 1;
                    spinVolume.Value = pOut.AvailablePosition;

                    //设置卖出最大委托数量
                    maxSellVolume = pOut.AvailablePosition.ToString();
                    ShowVolume();
                }
                else
                {
                    // Without a holding, the spin takes its minimum from the sell trading unit and
                    // its step from the buy trading unit of the security; the current volume is
                    // kept.
                    spinVolume.Properties.MinValue = pTmpSltedSecurity.SellTradingUnit;
                    spinVolume.Properties.Increment = pTmpSltedSecurity.BuyTradingUnit;
                    //设置卖出最大委托数量
                    maxSellVolume = "0";
                    ShowVolume();
                }


                var type = ToraExchangeType.EXCHANGE_SSE;
                type = (ToraExchangeType)mTargetSecurity.ExchangeID;


                //切换投资者股东号
                if (!continsMoreInverst)
                    InitShareHolderByInvertId(Global.LoginedStockInvestorID, type);
                else
                {
                    InitShareHolderByInvertId(cmbInvestors.Text, type);
                }



                // Resetting both flags lets the next UpdateMarket call query the volume again for
                // this security.
                isGetLastPrice = false;
                isCodeChange = true;
                // The presenter needs the security key before the quota query that follows.
                QueryPrester.SetPreKey(pTmpSltedSecurity.PrmKey);
                // 个股具体额度查询
                QueryMaxOrderVolume(pTmpSltedSecurity);

            }
        }
    }
}

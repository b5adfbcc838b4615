/*
 * Drives the combined-order settings control's interaction: loading defaults, refilling from an
 * order being modified, reacting to a picked security, and sizing TWAPAdd child orders. On load
 * the presenter is registered, spinners get ranges, securities and saved settings are loaded, and
 * S05NewCombOrderFormShown then shows only the one algorithm tab that applies. Picking a security
 * stores it in mTargetSecurity, sets the limit price for the active tab, reads positions to pick
 * the direction and sell maximum, and starts an asynchronous maximum-buy query whose result
 * reaches the labels through ShowVolume. The TWAPAdd min/max calculators all read mTargetSecurity
 * and act only while tab index 7 is selected. Closing unregisters the view and releases the query
 * presenter and event subscription.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter;
using DevExpress.XtraBars.Navigation;
using Google.Protobuf;
using DevExpress.Utils.Extensions;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : XtraUserControl, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        #region 界面事件处理
        /// <summary>
        /// Called at the end of the Load handler. Controls are refilled only in
        /// ModifyOrderCloseWindow mode with a non-null mEditingOrder. In AddOrder mode only the tab
        /// pages are trimmed, using whatever mSuanFaTypeFlag already holds. Any other operating
        /// type leaves the control untouched.
        /// </summary>
        private void S05NewCombOrderFormShown()
        {
            //反填界面值
            if (mOperatingType == SKOperationType.ModifyOrderCloseWindow)
            {
                if (mEditingOrder != null)
                {
                    // The lookup key is the security ID, a dot, then the exchange ID. The lookup
                    // is then disabled so a modified order keeps its security.
                    lueSecurity.SetupEditValue(mEditingOrder.szSecurityID + "." + mEditingOrder.ExchangeID);
                    lueSecurity.SetupEnabled(false);

                    UpdateDefaultBtn();

                    // The character '0' selects direction index 0. Every other character selects
                    // index 1, which the sell comment further down treats as sell.
                    rdDirection.SelectedIndex = mEditingOrder.iDirection == '0' ? 0 : 1;
                    spinVolume.Value = mEditingOrder.iTarget;
                    this.Text = mEditingOrder.SuanFaMing;
                    // SuanFaMing picks the flag (POV 0, TWAP 1, VWAP 2, TWAPPLUS 3). The flag must
                    // be set before HideTabPanelPage, which reads it. Any other name leaves the
                    // flag and the visible pages as they were.
                    if (mEditingOrder.SuanFaMing == "POV")
                    {
                        mSuanFaTypeFlag = 0;
                        HideTabPanelPage();
                        // Depth is one-based and the combo index zero-based, so depth 3 selects
                        // index 2. A depth below 1 keeps the current selection.
                        if (mEditingOrder.iDepth >= 1)
                        {
                            cmbTPOVDepth.SelectedIndex = mEditingOrder.iDepth - 1;
                        }
                        // A ratio outside 0..1 is skipped, and the spinner keeps its previous
                        // value.
                        if (mEditingOrder.dRatio >= 0 && mEditingOrder.dRatio <= 1)
                        {
                            spinTPOVRatio.Value = (decimal)mEditingOrder.dRatio;
                        }

                        spinTPOVFreq.Value = mEditingOrder.iInterTime;
                    }
                    else if (mEditingOrder.SuanFaMing == "TWAP")
                    {
                        mSuanFaTypeFlag = 1;
                        HideTabPanelPage();
                        // DateTime.Parse throws FormatException on a string it cannot read. That
                        // exception leaves this method, and the controls after it stay unfilled.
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
                        // VWAP is the only branch here that also restores a start and end date.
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


                }
            }
            else if (mOperatingType == SKOperationType.AddOrder)
            {
                HideTabPanelPage();
            }


        }

        /// <summary>
        /// Hides every algorithm tab except the one named by mSuanFaTypeFlag (0 POV through 6
        /// TWAPADD) and selects that tab. Pages are only ever hidden here, never shown again. A
        /// flag outside 0–6 changes nothing.
        /// </summary>
        private void HideTabPanelPage()
        {
            switch (mSuanFaTypeFlag)
            {
                case 0:     //POV
                    twapPage.PageVisible = false;
                    vwapPage.PageVisible = false;
                    TWAPPLUSPage.PageVisible = false;
                    vwapplusPage.PageVisible = false;
                    ICEPage.PageVisible = false;
                    // The selected page matters later: LueSecurity_OnLookUpEditorClosed and the
                    // TWAPAdd calculators branch on PPLUSStart.SelectedPageIndex.
                    PPLUSStart.SelectedPage = tpovPage;
                    TwapAddPage.PageVisible = false;
                    break;
                case 1:     //TWAP
                    tpovPage.PageVisible = false;
                    vwapPage.PageVisible = false;
                    TWAPPLUSPage.PageVisible = false;
                    vwapplusPage.PageVisible = false;
                    ICEPage.PageVisible = false;
                    TwapAddPage.PageVisible = false;
                    PPLUSStart.SelectedPage = twapPage;
                    break;
                case 2:     //VWAP
                    tpovPage.PageVisible = false;
                    twapPage.PageVisible = false;
                    TWAPPLUSPage.PageVisible = false;
                    vwapplusPage.PageVisible = false;
                    ICEPage.PageVisible = false;
                    TwapAddPage.PageVisible = false;
                    PPLUSStart.SelectedPage = vwapPage;
                    break;
                case 3:     //TWAPPLUS
                    tpovPage.PageVisible = false;
                    twapPage.PageVisible = false;
                    vwapPage.PageVisible = false;
                    vwapplusPage.PageVisible = false;
                    ICEPage.PageVisible = false;
                    TwapAddPage.PageVisible = false;
                    PPLUSStart.SelectedPage = TWAPPLUSPage;
                    break;
                case 4:     //VWAPPLUS
                    tpovPage.PageVisible = false;
                    twapPage.PageVisible = false;
                    vwapPage.PageVisible = false;
                    TWAPPLUSPage.PageVisible = false;
                    ICEPage.PageVisible = false;
                    TwapAddPage.PageVisible = false;
                    PPLUSStart.SelectedPage = vwapplusPage;
                    break;
                case 5:     //ICE
                    tpovPage.PageVisible = false;
                    twapPage.PageVisible = false;
                    vwapPage.PageVisible = false;
                    TWAPPLUSPage.PageVisible = false;
                    vwapplusPage.PageVisible = false;
                    TwapAddPage.PageVisible = false;
                    PPLUSStart.SelectedPage = ICEPage;
                    break;
                case 6:   //TWAPADD
                    tpovPage.PageVisible = false;
                    vwapPage.PageVisible = false;
                    TWAPPLUSPage.PageVisible = false;
                    twapPage.PageVisible = false;
                    vwapplusPage.PageVisible = false;
                    ICEPage.PageVisible = false;
                    PPLUSStart.SelectedPage = TwapAddPage;
                    break;
            }
        }

        /// <summary>
        /// Runs after the security lookup closes. It updates shared state (mTargetSecurity,
        /// maxSellVolume, maxBuyVolume, isGetLastPrice, isCodeChange) and starts the queries that
        /// depend on the picked security.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            this.UpdateDefaultBtn();
            AppInstrumentData security = this.LKStockSecurity;
            // With no security picked, only the default button is refreshed and all later steps
            // are skipped.
            if (security == null)
            {
                return;
            }

            // Stored before CalcateInterTime and the TWAPAdd calculators run, because they read
            // mTargetSecurity rather than the local variable.
            this.mTargetSecurity = security;
            CalcateInterTime(false);

            //计算限价
            bool isUp = false;
            bool isOwn = false;

            // Only tab indexes 0, 1, 2 and 7 set a limit price here. Other tabs skip this step.
            switch (PPLUSStart.SelectedPageIndex)
            {
                case 0:         //TPOV
                    // Combo index 0 clears both flags, 1 sets isUp, 2 sets isOwn, and 3 sets both.
                    // An index of -1 (nothing selected) leaves both false.
                    switch (cmbLimitPriceTypeTPOV.SelectedIndex)
                    {
                        case 0:
                            isUp = false;
                            isOwn = false;
                            break;
                        case 1:
                            isUp = true;
                            isOwn = false;
                            break;
                        case 2:
                            isUp = false;
                            isOwn = true;
                            break;
                        case 3:
                            isUp = true;
                            isOwn = true;
                            break;
                    }
                    SetLimitPriceValue("TPOV", isUp, isOwn);
                    break;
                case 1:         //TWAP
                    switch (cmbLimitPriceTypeTWAP.SelectedIndex)
                    {
                        case 0:
                            isUp = false;
                            isOwn = false;
                            break;
                        case 1:
                            isUp = true;
                            isOwn = false;
                            break;
                        case 2:
                            isUp = false;
                            isOwn = true;
                            break;
                        case 3:
                            isUp = true;
                            isOwn = true;
                            break;
                    }
                    SetLimitPriceValue("TWAP", isUp, isOwn);
                    break;
                case 2:         //VWAP
                    switch (cmbLimitPriceTypeVWAP.SelectedIndex)
                    {
                        case 0:
                            isUp = false;
                            isOwn = false;
                            break;
                        case 1:
                            isUp = true;
                            isOwn = false;
                            break;
                        case 2:
                            isUp = false;
                            isOwn = true;
                            break;
                        case 3:
                            isUp = true;
                            isOwn = true;
                            break;
                    }
                    SetLimitPriceValue("VWAP", isUp, isOwn);
                    break;
                // TWAPAdd also needs its per-order min/max recomputed, because the lot unit and
                // minimums come from the new security.
                case 7://TWAPAdd
                    switch (cmbLimitPriceTypeTWAPAdd.SelectedIndex)
                    {
                        case 0:
                            isUp = false;
                            isOwn = false;
                            break;
                        case 1:
                            isUp = true;
                            isOwn = false;
                            break;
                        case 2:
                            isUp = false;
                            isOwn = true;
                            break;
                        case 3:
                            isUp = true;
                            isOwn = true;
                            break;
                    }
                    SetLimitPriceValue("TWAPAdd", isUp, isOwn);
                    CalcAutoTWAPAddMinAndMaxVol();
                    break;
            }
            //查看股东账户中是否有该证券 如果有 则方向中可以卖出
            string investorId = Global.LoginedStockInvestorID;
            // With several investors, the investor typed or selected in cmbInvestors replaces the
            // logged-in one.
            if (continsMoreInverst)
            {
                investorId = cmbInvestors.Text;
            }

            // A non-empty result switches the direction to sell. Its first entry's
            // AvailablePosition becomes the shown sell maximum.
            var positionAccount = this.presenter.FindPositions(investorId, security.SecurityId, security.ExchangeId, this.CurrentNodeID);
            if (positionAccount != null && positionAccount.Count > 0)
            {
                //设置方向为卖出
                rdDirection.SelectedIndex = 1;
                this.maxSellVolume = positionAccount[0].AvailablePosition.ToString();
                ShowVolume();
            }
            else
            {
                //设置委托数量
                spinVolume.Properties.MinValue = security.OrderBuyUnit;
                spinVolume.Properties.Increment = security.OrderBuyUnit;
                maxSellVolume = "0";
                ShowVolume();
            }


            // 选择后 执行查询 如果您只是股连通的情况下
            ToraExchangeType exchangeType = ToraExchangeType.SH_A;
            // The exchange type is a direct cast of the security's exchange character to the enum,
            // overriding the SH_A initial value.
            exchangeType = (ToraExchangeType)mTargetSecurity.exchangeId;

            if (!continsMoreInverst)
            {
                this.InitShareHolderByInvertId(Global.LoginedStockInvestorID, exchangeType);
            }
            else
            {
                //初始化股东账号
                this.InitShareHolderByInvertId(cmbInvestors.Text, exchangeType);
            }

            // isGetLastPrice is cleared here. It becomes true again only if QueryMaxOrderVolume
            // finds market data and sends the query.
            isGetLastPrice = false;
            isCodeChange = true;
            this.QueryPrester.SetPreKey(security.PrmKey);
            //最大可委托量   
            this.QueryMaxOrderVolume(security);
            // The TWAP and VWAP minimum-volume boxes both receive the same server-side minimum.
            int minVol = PresenterHelper.CalcSTServerMinTradeVolume(security.SecurityId, security.ExchangeId);
            txt_TWAP_MinVol.Text = txt_VWAP_MinVol.Text = minVol.ToString();
            //业务节点
            this.SetNodeValueBySecurity();
        }

        /// <summary>
        /// Sizes TWAPAdd child orders so the whole volume fits into the remaining rounds. It acts
        /// only with a security picked and tab 7 selected. With no volume or no rounds, it keeps
        /// the defaults minVol and 2 × minVol, then clamps both to the volume.
        /// </summary>
        public void CalcTWAPAddMinAndMaxVolV2()
        {
            if (this.mTargetSecurity != null && this.PPLUSStart.SelectedPageIndex == 7)
            {
                int minVol = PresenterHelper.CalcMinOrderVolumeForMinTrade(mTargetSecurity);

                int min = minVol;
                int max = 2 * minVol;
                int freq = PresenterHelper.CalculateLeftRounds(mTargetSecurity, this.timeTWAPAddStart.Time, this.timeTWAPAddEnd.Time, (int)this.spinTWAPAddFreq.Value);
                int volume = (int)spinVolume.Value;
                if (volume > 0 && freq > 0)
                {
                    // Rounds volume per round up to a whole lot. Example: volume 10000, 30 rounds,
                    // unit 100 gives 10000/30 = 333, then 3 × 100 = 300. Because 333.33 % 100 =
                    // 33.33 > 0, one more lot is added, giving 400.
                    int NewMin = volume / freq / mTargetSecurity.OrderBuyUnit * mTargetSecurity.OrderBuyUnit;

                    if ((double)volume / freq % mTargetSecurity.OrderBuyUnit > 0)
                    {
                        NewMin += mTargetSecurity.OrderBuyUnit;
                    }
                    if (NewMin < mTargetSecurity.MinLimitOrderBuyVolume)
                    {
                        NewMin = mTargetSecurity.MinLimitOrderBuyVolume;
                    }
                    min = NewMin;
                    // If min lots per round would not cover the volume, the computed size becomes
                    // the max and the min drops to the exchange minimum. Otherwise max is twice
                    // min; in the example 400 × 30 = 12000 ≥ 10000, so max = 800.
                    if (min * freq < volume)
                    {
                        max = min;
                        min = mTargetSecurity.MinLimitOrderBuyVolume;
                    }
                    else
                    {
                        max = 2 * min;
                    }

                }

                // Neither bound may exceed the total volume. A volume of 0 therefore shows 0 for
                // both.
                if (min > volume)
                {
                    min = volume;
                }

                if (max > volume)
                {
                    max = volume;
                }

                this.teTwapAddMinVol.Text = min.ToString();
                this.teTwapAddMaxVol.Text = max.ToString();
            }
        }

        /// <summary>
        /// Chooses the TWAPAdd sizing rule from cbeTWAPAddVolumeType. Runs on security pick and on
        /// every volume change, and acts only with a security picked and tab 7 selected. A combo
        /// index outside 0–2 leaves the text boxes unchanged.
        /// </summary>
        public void CalcAutoTWAPAddMinAndMaxVol()
        {
            if (this.mTargetSecurity != null && this.PPLUSStart.SelectedPageIndex == 7)
            {
                switch (cbeTWAPAddVolumeType.SelectedIndex)
                {
                    case 0://由刷单速度确定
                        {
                            int minVol = PresenterHelper.CalcMinOrderVolumeForMinTrade(mTargetSecurity);

                            int min = minVol;
                            int max = 2 * minVol;
                            int minLimit = minVol;
                            int freq = PresenterHelper.CalculateLeftRounds(mTargetSecurity, this.timeTWAPAddStart.Time, this.timeTWAPAddEnd.Time, (int)this.spinTWAPAddFreq.Value);
                            int volume = (int)spinVolume.Value;
                            if (volume > 0 && freq > 0)
                            {
                                // Sets the max to 1.5 times the integer share per round, rounded
                                // down to a lot. Example: 10000/30 = 333, × 1.5 = 499.5, / 100 =
                                // 4.995 truncated to 4, giving 400. It never falls below the
                                // exchange minimum or 2 × minVol.
                                var newMax = ((int)((volume / freq * 1.5) / mTargetSecurity.OrderBuyUnit)) * mTargetSecurity.OrderBuyUnit;
                                if (newMax < mTargetSecurity.MinLimitOrderBuyVolume)
                                {
                                    newMax = mTargetSecurity.MinLimitOrderBuyVolume;
                                }
                                max = Math.Max(max, newMax);

                                // Sets the min to half the max, rounded down to a lot, but at
                                // least minVol and the exchange minimum. With max 400, unit 100
                                // and minVol 200 this gives 200.
                                minLimit = Math.Max((int)(max * 0.5 / mTargetSecurity.OrderBuyUnit) * mTargetSecurity.OrderBuyUnit, minVol);
                                if (minLimit < mTargetSecurity.MinLimitOrderBuyVolume)
                                {
                                    minLimit = mTargetSecurity.MinLimitOrderBuyVolume;
                                }

                            }

                            min = Math.Max(min, minLimit);
                            if (min > volume)
                            {
                                min = volume;
                            }

                            if (max > volume)
                            {
                                max = volume;
                            }

                           

                            // Uses this pair only if a third of the rounds at the average size
                            // stays within the volume. (min+max)/2 is integer division. Example:
                            // 30/3 × (200+400)/2 = 10 × 300 = 3000 ≤ 10000, so 200/400 is shown.
                            if((freq/3d*((min+max)/2))<=volume)
                            {
                                this.teTwapAddMinVol.Text = min.ToString();
                                this.teTwapAddMaxVol.Text = max.ToString();
                            }
                            else
                            {
                                // Otherwise it falls back to the round-covering rule, which sizes
                                // from volume divided by rounds.
                                CalcTWAPAddMinAndMaxVolV2();
                            }
                        }
                        break;
                    // Same rule as case 0, minus the one-third check, so its result is always
                    // shown.
                    case 1://由刷单速度倍数确定
                        {
                            CalcTWAPAddMinAndMaxVol();
                        }
                        break;
                    // Sizes purely from volume spread over the remaining rounds.
                    case 2://最大分几日交易确定
                        {
                            CalcTWAPAddMinAndMaxVolV2();
                        }
                        break;
                }

            }
        }

        /// <summary>
        /// Uses the 1.5× max and half-max min rule described in case 0 of
        /// CalcAutoTWAPAddMinAndMaxVol, without the one-third fallback check. It acts only with a
        /// security picked and tab 7 selected.
        /// </summary>
        public void CalcTWAPAddMinAndMaxVol()
        {
            if (this.mTargetSecurity != null && this.PPLUSStart.SelectedPageIndex == 7)
            {
                int minVol = PresenterHelper.CalcMinOrderVolumeForMinTrade(mTargetSecurity);

                int min = minVol;
                int max = 2 * minVol;
                int minLimit = minVol;
                int freq = PresenterHelper.CalculateLeftRounds(mTargetSecurity, this.timeTWAPAddStart.Time, this.timeTWAPAddEnd.Time, (int)this.spinTWAPAddFreq.Value);
                int volume = (int)spinVolume.Value;
                if (volume > 0 && freq > 0)
                {
                    var newMax = ((int)((volume / freq * 1.5) / mTargetSecurity.OrderBuyUnit)) * mTargetSecurity.OrderBuyUnit;
                    if (newMax < mTargetSecurity.MinLimitOrderBuyVolume)
                    {
                        newMax = mTargetSecurity.MinLimitOrderBuyVolume;
                    }
                    max = Math.Max(max, newMax);

                    minLimit = Math.Max((int)(max * 0.5 / mTargetSecurity.OrderBuyUnit) * mTargetSecurity.OrderBuyUnit, minVol);
                    if (minLimit < mTargetSecurity.MinLimitOrderBuyVolume)
                    {
                        minLimit = mTargetSecurity.MinLimitOrderBuyVolume;
                    }

                }

                min = Math.Max(min, minLimit);
                if (min > volume)
                {
                    min = volume;
                }

                if (max > volume)
                {
                    max = volume;
                }

                this.teTwapAddMinVol.Text = min.ToString();
                this.teTwapAddMaxVol.Text = max.ToString();
            }
        }

        /// <summary>
        /// A new volume changes both the TWAPAdd per-order sizes and the default button state, so
        /// both are refreshed on every change.
        /// </summary>
        private void SpinVolume_ValueChanged(object sender, EventArgs e)
        {
            CalcAutoTWAPAddMinAndMaxVol();
            UpdateDefaultBtn();
        }

        /// <summary>
        /// If the window handle does not exist yet, nothing is posted. The values stay in
        /// maxBuyVolume and maxSellVolume and appear on the next call.
        /// </summary>
        private void ShowVolume()
        {
            //委托数量可能异步回调 需要在主线程中更新该值
            if (this.IsHandleCreated)
            {
                // BeginInvoke queues the label update on the UI thread and returns at once. The
                // labels read the fields when the delegate runs, not when it is queued.
                this.BeginInvoke(new EventHandler((e, w) =>
                {
                    this.lbl_MaxOrder.Text = "最大可买:" + this.maxBuyVolume;
                    this.lblKePing.Text = "最大可卖:" + maxSellVolume;
                }));
            }
        }

        //通过最新价计算最大可委托量
        public void QueryMaxOrderVolume(AppInstrumentData security)
        {
            // For ETFs, market data is looked up by SecurityName rather than SecurityId. Without
            // market data no query is sent, and isGetLastPrice keeps its current value.
            AppMarketData md = this.QueryPrester.GetMarketDataByInst(security.IsEtf() ? security.SecurityName : security.SecurityId, security.ExchangeId);
            if (md != null)
            {
                var order = new APPToraMaxOrderFiledData();
                order.ExchangeID = security.exchangeId;
                order.SecurityID = security.SecurityId;
                order.OrderPriceType = '2'; //限价
                order.TimeCondition = '3'; //GFD
                order.VolumeCondition = '1';
                order.Direction = '0';
                // The last traded price serves as the limit price for the maximum-buy estimate.
                // The investor and account come from the logged-in globals.
                order.LimitPrice = md.LastPrice;
                order.InvestorID = Global.LoginedStockInvestorID;
                order.AccountID = Global.LoginedStockUserIdAll;
                // The shown maximum is blanked before the asynchronous query, so a previous
                // security's figure is not displayed while the answer is pending.
                this.maxBuyVolume = " ";
                this.ShowVolume();
                this.QueryPrester.QueryOrderMaxVolume(order, this.CurrentNodeID);
                this.isGetLastPrice = true;
            }

        }

        /// <summary>
        /// Same query as the overload above, but it takes price and exchange straight from market
        /// data already in hand, so nothing is looked up and nothing is skipped.
        /// </summary>
        public void QueryMaxOrderVolume(AppMarketData security)
        {
            {
                var order = new APPToraMaxOrderFiledData();
                order.ExchangeID = security.ExchangeChar;
                order.SecurityID = security.SecurityId;
                order.OrderPriceType = '2'; //限价
                order.TimeCondition = '3'; //GFD
                order.VolumeCondition = '1';
                order.Direction = '0';
                order.LimitPrice = security.LastPrice;
                order.InvestorID = Global.LoginedStockInvestorID;
                order.AccountID = Global.LoginedStockUserIdAll;
                this.maxBuyVolume = " ";
                this.ShowVolume();
                this.QueryPrester.QueryOrderMaxVolume(order, this.CurrentNodeID);
                this.isGetLastPrice = true;
            }

        }

        //通过证券代码获取仓位
        private int GetSecurityPostionVolume(string SecurityId, char ExchangeId)
        {
            // Chooses the investor the same way the lookup handler does: the combo text when
            // several investors exist, otherwise the logged-in investor.
            string positionAccount = Global.LoginedStockInvestorID;
            if (continsMoreInverst)
            {
                positionAccount = cmbInvestors.Text;
            }
            string shareHolder = "";
            if (continsMoreShareHolder)
            {
                shareHolder = cmbShareHolder.Text;
            }
            else
            {
                // With a single shareholder account, it is resolved from the investor, exchange
                // and current node instead of read from the combo.
                shareHolder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, positionAccount, (ToraExchangeType)ExchangeId, this.CurrentNodeID);
            }
            string exchangeName = DescriptionHelper.GetEnumFieldDescription(((ToraExchangeType)ExchangeId));
            // Positions are searched by exchange description text, then narrowed to the chosen
            // shareholder.
            var positionAccounts = this.presenter.FindPositions(positionAccount, SecurityId, exchangeName, this.CurrentNodeID).FindAll(x => x.ShareHolderID == shareHolder);
            if (positionAccounts != null && positionAccounts.Count > 0)
            {
                return positionAccounts[0].AvailablePosition;
            }
            // No matching position counts as zero available volume. Otherwise the first match's
            // AvailablePosition is returned.
            return 0;
        }

        /// <summary>
        /// Undoes what Load set up: the presenter stops calling this view, and the query presenter
        /// is released.
        /// </summary>
        private void S05NewCombOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.presenter.RegisterView((IS05EditView<S05Presenter>)null);
            this.QueryPrester.Dispose();
            // Removing the handler stops the singleton from calling ReloadInstrumentData on this
            // control and from keeping it alive after closing.
            InstrumentDataUpdatePresenter.Instance.updateInstrument -= new UpdateInstrumentEventHandler(ReloadInstrumentData);


        }


        /// <summary>
        /// The step order matters. The view is registered first so presenter callbacks reach this
        /// control. Saved settings load after the limit-price types are set up.
        /// S05NewCombOrderFormShown comes after them, so an edited order's values replace any
        /// defaults written into the same controls.
        /// </summary>
        private void S05NewCombOrderForm_Load(object sender, EventArgs e)
        {
            this.presenter.RegisterView(this);

            // Volume starts at 100 with a step of 100. Picking a security without a position later
            // replaces the floor and step with its buy unit.
            spinVolume.Properties.MinValue = 100;
            spinVolume.Properties.MaxValue = Int32.MaxValue;
            spinVolume.Properties.Increment = 100;
            spinVolume.Value = 100;

            // Each algorithm frequency spinner starts at 30, accepts any non-negative int, and
            // steps by 1.
            spinTPOVFreq.Properties.MinValue = 0;
            spinTPOVFreq.Properties.MaxValue = Int32.MaxValue;
            spinTPOVFreq.Properties.Increment = 1;
            spinTPOVFreq.Value = 30;

            spinTWAPFreq.Properties.MinValue = 0;
            spinTWAPFreq.Properties.MaxValue = Int32.MaxValue;
            spinTWAPFreq.Properties.Increment = 1;
            spinTWAPFreq.Value = 30;

            spinTWAPPLUSFreq.Properties.MinValue = 0;
            spinTWAPPLUSFreq.Properties.MaxValue = Int32.MaxValue;
            spinTWAPPLUSFreq.Properties.Increment = 1;
            spinTWAPPLUSFreq.Value = 30;

            spinVWAPFreq.Properties.MinValue = 0;
            spinVWAPFreq.Properties.MaxValue = Int32.MaxValue;
            spinVWAPFreq.Properties.Increment = 1;
            spinVWAPFreq.Value = 30;

            spinVWAPPLUSFreq.Properties.MinValue = 0;
            spinVWAPPLUSFreq.Properties.MaxValue = Int32.MaxValue;
            spinVWAPPLUSFreq.Properties.Increment = 1;
            spinVWAPPLUSFreq.Value = 30;

            // In basket mode the security list is not loaded here.
            if (!BasketOrder)
            {
                this.presenter.LoadSecurities();
            }


            SetGridItemVisable(false);
            InitTime();
            InitInvestors();
            SetPriceLimitType("TWAP", true);
            SetPriceLimitType("TPOV", true);
            SetPriceLimitType("VWAP", true);
            SetPriceLimitType("TWAPAdd", true);
         
            LoadS05ComborderCfg();
            DoDirectionChanged();
            S05NewCombOrderFormShown();
            InitBasketData();
            InitNodes();
        }

        #endregion

        /// <summary>
        /// Called when instruments are updated, and skipped while no presenter is set.
        /// </summary>
        public void ReloadInstrumentData()
        {
            if (this.presenter != null)
                this.presenter.LoadSecurities();
        }
    }
}

/*
 * Sets up the algorithm-order settings control, fills it from an order being edited, and keeps its
 * volume and price inputs in step with the chosen security. On Load the spin editors get their
 * defaults, securities load unless this is a basket order, and setup ends by copying the edited
 * order into the fields and hiding every algorithm tab page except one. When a security is picked
 * in the lookup, the code sets the limit-price inputs for the current page, the sellable volume
 * from positions, the shareholder list and the minimum-volume boxes, and sends a
 * maximum-buy-volume query. Changes to volume and security both recompute the min/max per-order
 * volumes on the page at index 7. Closing unregisters the view and unsubscribes the
 * instrument-update handler that Load's reload path relies on.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>, IView<StockMaxOrderQueryPresenter>
    {
        private void S05NewCombOrderFormShown()
        {
            // Only Update mode copies an existing order into the editors; WithdrawAndAppend keeps
            // the current algorithm flag and only hides pages, and any other mode leaves the
            // control as Load configured it.
            if (this.mOperatingType == SKOperationType.Update)
            {
                if (this.mEditingOrder != null)
                {
                    // The lookup value is built as security ID, a dot, then exchange ID, and the
                    // lookup is then disabled so an update cannot switch to another security.
                    this.lueSecurity.SetupEditValue(this.mEditingOrder.szSecurityID + "." + this.mEditingOrder.ExchangeID);
                    this.lueSecurity.SetupEnabled(false);
                    this.UpdateDefaultBtn();
                    // A direction of '0' selects the first radio item; every other character
                    // selects the second.
                    this.rdDirection.SelectedIndex = ((this.mEditingOrder.iDirection == '0') ? 0 : 1);
                    this.spinVolume.Value = this.mEditingOrder.iTarget;
                    this.Text = this.mEditingOrder.SuanFaMing;
                    // The algorithm name chooses both the flag used by HideTabPanelPage and which
                    // page's editors are filled. A name matching none of the four branches leaves
                    // the flag unchanged and hides no pages.
                    if (this.mEditingOrder.SuanFaMing == "POV")
                    {
                        this.mSuanFaTypeFlag = 0;
                        this.HideTabPanelPage();
                        // A depth of 1 maps to combo index 0, 2 to index 1, and so on; a depth
                        // below 1 leaves the combo selection as it was.
                        if (this.mEditingOrder.iDepth >= 1)
                        {
                            this.cmbTPOVDepth.SelectedIndex = this.mEditingOrder.iDepth - 1;
                        }
                        // A ratio outside 0 to 1 is skipped, so the spin editor keeps its earlier
                        // value.
                        if (this.mEditingOrder.dRatio >= 0.0 && this.mEditingOrder.dRatio <= 1.0)
                        {
                            this.spinTPOVRatio.Value = (decimal)this.mEditingOrder.dRatio;
                        }
                        this.spinTPOVFreq.Value = this.mEditingOrder.iInterTime;
                    }
                    else if (this.mEditingOrder.SuanFaMing == "TWAP")
                    {
                        this.mSuanFaTypeFlag = 1;
                        this.HideTabPanelPage();
                        // DateTime.Parse throws FormatException when the stored time string cannot
                        // be parsed, and that exception escapes the Load handler.
                        this.timeTWAPStart.EditValue = DateTime.Parse(this.mEditingOrder.szStartTime);
                        this.timeTWAPEnd.EditValue = DateTime.Parse(this.mEditingOrder.szEndTime);
                        this.spinTWAPFreq.Value = this.mEditingOrder.iInterTime;
                    }
                    else if (this.mEditingOrder.SuanFaMing == "VWAP")
                    {
                        this.mSuanFaTypeFlag = 2;
                        this.HideTabPanelPage();
                        this.timeVWAPStart.EditValue = DateTime.Parse(this.mEditingOrder.szStartTime);
                        this.timeVWAPEnd.EditValue = DateTime.Parse(this.mEditingOrder.szEndTime);
                        this.spinVWAPFreq.Value = this.mEditingOrder.iInterTime;
                        // The VWAP branch is the only one that also restores a start and end date.
                        this.dateVWAPStart.EditValue = DateTime.Parse(this.mEditingOrder.szStartDate);
                        this.dateVWAPEnd.EditValue = DateTime.Parse(this.mEditingOrder.szEndDate);
                    }
                    else if (this.mEditingOrder.SuanFaMing == "TWAPPLUS")
                    {
                        this.mSuanFaTypeFlag = 3;
                        this.HideTabPanelPage();
                        this.timeTWAPPLUSStart.EditValue = DateTime.Parse(this.mEditingOrder.szStartTime);
                        this.timeTWAPPLUSEnd.EditValue = DateTime.Parse(this.mEditingOrder.szEndTime);
                        this.spinTWAPPLUSFreq.Value = this.mEditingOrder.iInterTime;
                    }
                }
            }
            else if (this.mOperatingType == SKOperationType.WithdrawAndAppend)
            {
                this.HideTabPanelPage();
            }
        }

        /// <summary>
        /// Hides every algorithm page except the one matching mSuanFaTypeFlag and makes that page
        /// the selected one. The mapping is 0 TPOV, 1 TWAP, 2 VWAP, 3 TWAPPLUS, 4 VWAPPLUS, 5 ICE
        /// and 6 TWAP-add. The kept page is never set visible here, so it shows only if it was
        /// already visible. A flag outside 0 to 6 changes nothing.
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
            }
            else if (this.mSuanFaTypeFlag == 1)
            {
                this.tpovPage.PageVisible = false;
                this.vwapPage.PageVisible = false;
                this.TWAPPLUSPage.PageVisible = false;
                this.vwapplusPage.PageVisible = false;
                this.ICEPage.PageVisible = false;
                this.TwapAddPage.PageVisible = false;
                this.PPLUSStart.SelectedPage = this.twapPage;
            }
            else if (this.mSuanFaTypeFlag == 2)
            {
                this.tpovPage.PageVisible = false;
                this.twapPage.PageVisible = false;
                this.TWAPPLUSPage.PageVisible = false;
                this.vwapplusPage.PageVisible = false;
                this.ICEPage.PageVisible = false;
                this.TwapAddPage.PageVisible = false;
                this.PPLUSStart.SelectedPage = this.vwapPage;
            }
            else if (this.mSuanFaTypeFlag == 3)
            {
                this.tpovPage.PageVisible = false;
                this.twapPage.PageVisible = false;
                this.vwapPage.PageVisible = false;
                this.vwapplusPage.PageVisible = false;
                this.ICEPage.PageVisible = false;
                this.TwapAddPage.PageVisible = false;
                this.PPLUSStart.SelectedPage = this.TWAPPLUSPage;
            }
            else if (this.mSuanFaTypeFlag == 4)
            {
                this.tpovPage.PageVisible = false;
                this.twapPage.PageVisible = false;
                this.vwapPage.PageVisible = false;
                this.TWAPPLUSPage.PageVisible = false;
                this.ICEPage.PageVisible = false;
                this.TwapAddPage.PageVisible = false;
                this.PPLUSStart.SelectedPage = this.vwapplusPage;
            }
            else if (this.mSuanFaTypeFlag == 5)
            {
                this.tpovPage.PageVisible = false;
                this.twapPage.PageVisible = false;
                this.vwapPage.PageVisible = false;
                this.TWAPPLUSPage.PageVisible = false;
                this.vwapplusPage.PageVisible = false;
                this.TwapAddPage.PageVisible = false;
                this.PPLUSStart.SelectedPage = this.ICEPage;
            }
            else if (this.mSuanFaTypeFlag == 6)
            {
                this.tpovPage.PageVisible = false;
                this.vwapPage.PageVisible = false;
                this.TWAPPLUSPage.PageVisible = false;
                this.twapPage.PageVisible = false;
                this.vwapplusPage.PageVisible = false;
                this.ICEPage.PageVisible = false;
                this.PPLUSStart.SelectedPage = this.TwapAddPage;
            }
        }

        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            // The default button is refreshed before the null check, so it updates even when no
            // security is resolved.
            this.UpdateDefaultBtn();
            AppInstrumentData lKStockSecurity = this.LKStockSecurity;
            if (lKStockSecurity == null)
            {
                return;
            }
            // mTargetSecurity is stored before any recalculation, because CalcateInterTime and the
            // TWAP-add volume methods read it rather than the lookup.
            this.mTargetSecurity = lKStockSecurity;
            this.CalcateInterTime(false);
            bool enableFirstLimit = false;
            bool enableSecondLimit = false;

            // selectedPageIndex is reused below as a scratch integer for the available position
            // and the minimum trade volume.
            int selectedPageIndex;
            selectedPageIndex = PPLUSStart.SelectedPageIndex;
            // Only pages at indices 0, 1, 2 and 7 have limit-price inputs updated; other pages
            // skip straight to the position lookup.
            switch (selectedPageIndex)
            {
                case 0:
                    // Each page uses the same mapping from limit-type index to enabled inputs: 0
                    // enables neither limit, 1 only the first, 2 only the second, 3 both. Any
                    // other index, including -1 for no selection, leaves both false.
                    switch (this.cmbLimitPriceTypeTPOV.SelectedIndex)
                    {
                        case 0:
                            enableFirstLimit = false;
                            enableSecondLimit = false;
                            break;
                        case 1:
                            enableFirstLimit = true;
                            enableSecondLimit = false;
                            break;
                        case 2:
                            enableFirstLimit = false;
                            enableSecondLimit = true;
                            break;
                        case 3:
                            enableFirstLimit = true;
                            enableSecondLimit = true;
                            break;
                    }
                    this.SetLimitPriceValue("TPOV", enableFirstLimit, enableSecondLimit);
                    break;
                case 1:
                    switch (this.cmbLimitPriceTypeTWAP.SelectedIndex)
                    {
                        case 0:
                            enableFirstLimit = false;
                            enableSecondLimit = false;
                            break;
                        case 1:
                            enableFirstLimit = true;
                            enableSecondLimit = false;
                            break;
                        case 2:
                            enableFirstLimit = false;
                            enableSecondLimit = true;
                            break;
                        case 3:
                            enableFirstLimit = true;
                            enableSecondLimit = true;
                            break;
                    }
                    this.SetLimitPriceValue("TWAP", enableFirstLimit, enableSecondLimit);
                    break;
                case 2:
                    switch (this.cmbLimitPriceTypeVWAP.SelectedIndex)
                    {
                        case 0:
                            enableFirstLimit = false;
                            enableSecondLimit = false;
                            break;
                        case 1:
                            enableFirstLimit = true;
                            enableSecondLimit = false;
                            break;
                        case 2:
                            enableFirstLimit = false;
                            enableSecondLimit = true;
                            break;
                        case 3:
                            enableFirstLimit = true;
                            enableSecondLimit = true;
                            break;
                    }
                    this.SetLimitPriceValue("VWAP", enableFirstLimit, enableSecondLimit);
                    break;
                case 7:
                    switch (this.cmbLimitPriceTypeTWAPAdd.SelectedIndex)
                    {
                        case 0:
                            enableFirstLimit = false;
                            enableSecondLimit = false;
                            break;
                        case 1:
                            enableFirstLimit = true;
                            enableSecondLimit = false;
                            break;
                        case 2:
                            enableFirstLimit = false;
                            enableSecondLimit = true;
                            break;
                        case 3:
                            enableFirstLimit = true;
                            enableSecondLimit = true;
                            break;
                    }
                    this.SetLimitPriceValue("TWAPAdd", enableFirstLimit, enableSecondLimit);
                    // On the page at index 7 the per-order min/max volumes also depend on the
                    // security's trading unit, so they are recomputed once the limits are set.
                    this.CalcAutoTWAPAddMinAndMaxVol();
                    break;
            }
            string investorNo = Global.LoginedStockInvestorID;
            // When several investors are available, the investor chosen in the combo takes the
            // place of the logged-in investor.
            if (this.continsMoreInverst)
            {
                investorNo = cmbInvestors.Text;
            }
            List<AppCommonPositionData> list = presenter.FindPositions(investorNo, lKStockSecurity.SecurityId, lKStockSecurity.ExchangeId);
            // With a position, the direction is switched to the second radio item and the first
            // position's available quantity becomes the sellable volume shown. The volume
            // spinner's minimum and increment are left unchanged in this branch.
            if (list != null && list.Count > 0)
            {
                AppCommonPositionData appCommonPositionData = list[0];
                this.rdDirection.SelectedIndex = 1;
                selectedPageIndex = appCommonPositionData.AvailablePosition;
                this.maxSellVolume = selectedPageIndex.ToString();
                this.ShowVolume();
            }
            else
            {
                // Without a position, the volume spinner steps by the security's buy unit (for
                // example 100 instead of the Load default) and the sellable volume is shown as 0.
                this.spinVolume.Properties.MinValue = lKStockSecurity.OrderBuyUnit;
                this.spinVolume.Properties.Increment = lKStockSecurity.OrderBuyUnit;
                this.maxSellVolume = "0";
                this.ShowVolume();
            }
            
            // The shareholder list is rebuilt for the investor chosen above and the exchange of
            // the new security, so it never lists shareholders from the previous security's
            // exchange.
            ToraExchangeType toraExchangeType = (ToraExchangeType)mTargetSecurity.exchangeId;
            if (!this.continsMoreInverst)
            {
                this.InitShareHolderByInvertId(Global.LoginedStockInvestorID, toraExchangeType);
            }
            else
            {
                this.InitShareHolderByInvertId(cmbInvestors.Text, toraExchangeType);
            }
            // isGetLastPrice is cleared here, and QueryMaxOrderVolume sets it back to true only
            // when market data is found for the security.
            this.isGetLastPrice = false;
            this.isCodeChange = true;
            this.QueryPrester.SetPreKey(lKStockSecurity.PrmKey);
            this.QueryMaxOrderVolume(lKStockSecurity);
            // The server minimum trade volume is written into both the TWAP and VWAP
            // minimum-volume boxes, whichever page is selected.
            selectedPageIndex = PresenterHelper.CalcSTServerMinTradeVolume(lKStockSecurity.SecurityId, lKStockSecurity.ExchangeId);
            this.txt_TWAP_MinVol.Text = this.txt_VWAP_MinVol.Text = selectedPageIndex.ToString();
        }
        /// <summary>
        /// Computes TWAP-add per-order bounds by splitting the total volume evenly over the
        /// remaining rounds and rounding up to the buy unit. Example: total 1000, 3 rounds, unit
        /// 100: 1000/3 is 333, truncated to 300; the fractional remainder 33.3 is above zero, so it
        /// becomes 400. 400 × 3 = 1200 covers 1000, so max is 800, and both then pass the clamp to
        /// 1000.
        /// </summary>
        public void CalcTWAPAddMinAndMaxVolV2()
        {
            // Does nothing until a security is chosen and the page at index 7 is selected.
            if (this.mTargetSecurity != null && this.PPLUSStart.SelectedPageIndex == 7)
            {
                int minTradeVolume = PresenterHelper.CalcMinOrderVolumeForMinTrade(this.mTargetSecurity);
                // These defaults stay when the volume or the round count is zero, and are then
                // only clamped to the total volume.
                int minVol = minTradeVolume;
                int maxVol = 2 * minTradeVolume;
                int leftRounds = PresenterHelper.CalculateLeftRounds(this.mTargetSecurity, this.timeTWAPAddStart.Time, this.timeTWAPAddEnd.Time, (int)this.spinTWAPAddFreq.Value);
                int totalVolume = (int)this.spinVolume.Value;
                if (totalVolume > 0 && leftRounds > 0)
                {
                    int perRound = totalVolume / leftRounds / this.mTargetSecurity.OrderBuyUnit * this.mTargetSecurity.OrderBuyUnit;
                    // The remainder check is done in double because the integer division above
                    // already dropped any fraction.
                    if ((double)totalVolume / (double)leftRounds % (double)this.mTargetSecurity.OrderBuyUnit > 0.0)
                    {
                        perRound += this.mTargetSecurity.OrderBuyUnit;
                    }
                    if (perRound < this.mTargetSecurity.MinLimitOrderBuyVolume)
                    {
                        perRound = this.mTargetSecurity.MinLimitOrderBuyVolume;
                    }
                    minVol = perRound;
                    // When the rounded per-round size times the rounds still falls short of the
                    // total, the per-round size becomes the maximum and the exchange minimum
                    // becomes the minimum.
                    if (minVol * leftRounds < totalVolume)
                    {
                        maxVol = minVol;
                        minVol = this.mTargetSecurity.MinLimitOrderBuyVolume;
                    }
                    else
                    {
                        maxVol = 2 * minVol;
                    }
                }
                // Neither bound may exceed the total volume; with a total of 0 both boxes show 0.
                if (minVol > totalVolume)
                {
                    minVol = totalVolume;
                }
                if (maxVol > totalVolume)
                {
                    maxVol = totalVolume;
                }
                this.teTwapAddMinVol.Text = minVol.ToString();
                this.teTwapAddMaxVol.Text = maxVol.ToString();
            }
        }
        /// <summary>
        /// Picks the TWAP-add bounds method from the volume-type combo: index 0 runs a range check
        /// with a fallback, 1 uses the 1.5× spread, and 2 uses the even split. Any other index,
        /// including no selection, returns and leaves the boxes unchanged.
        /// </summary>
        public void CalcAutoTWAPAddMinAndMaxVol()
        {
            if (this.mTargetSecurity != null && this.PPLUSStart.SelectedPageIndex == 7)
            {
                switch (this.cbeTWAPAddVolumeType.SelectedIndex)
                {
                    default:
                        return;
                    case 0:
                        {
                            int minTradeVolume = PresenterHelper.CalcMinOrderVolumeForMinTrade(this.mTargetSecurity);
                            int minVol = minTradeVolume;
                            int maxVol = 2 * minTradeVolume;
                            int lowerVol = minTradeVolume;
                            // The round count depends on the TWAP-add start and end times and the
                            // frequency, so changing any of them changes both bounds.
                            int leftRounds = PresenterHelper.CalculateLeftRounds(this.mTargetSecurity, this.timeTWAPAddStart.Time, this.timeTWAPAddEnd.Time, (int)this.spinTWAPAddFreq.Value);
                            int totalVolume = (int)this.spinVolume.Value;
                            if (totalVolume > 0 && leftRounds > 0)
                            {
                                // totalVolume / leftRounds is integer division done before the 1.5
                                // factor. Example: 3000 over 10 rounds gives 300, times 1.5 is
                                // 450, and truncating to a 100 unit gives 400.
                                int upperVol = (int)(totalVolume / leftRounds * 1.5 / (double)this.mTargetSecurity.OrderBuyUnit) * this.mTargetSecurity.OrderBuyUnit;
                                if (upperVol < this.mTargetSecurity.MinLimitOrderBuyVolume)
                                {
                                    upperVol = this.mTargetSecurity.MinLimitOrderBuyVolume;
                                }
                                maxVol = Math.Max(maxVol, upperVol);
                                // The lower bound is half the upper bound truncated to the unit,
                                // but never under the minimum trade volume: with max 400 and unit
                                // 100 that is 200.
                                lowerVol = Math.Max((int)((double)maxVol * 0.5 / (double)this.mTargetSecurity.OrderBuyUnit) * this.mTargetSecurity.OrderBuyUnit, minVol);
                                if (lowerVol < this.mTargetSecurity.MinLimitOrderBuyVolume)
                                {
                                    lowerVol = this.mTargetSecurity.MinLimitOrderBuyVolume;
                                }
                            }
                            minVol = Math.Max(minVol, lowerVol);
                            if (minVol > totalVolume)
                            {
                                minVol = totalVolume;
                            }
                            if (maxVol > totalVolume)
                            {
                                maxVol = totalVolume;
                            }
                            // The midpoint (minVol + maxVol) / 2 uses integer division. The bounds
                            // are kept only if a third of the rounds at the midpoint fits in the
                            // total. Example: 10 rounds, 200 and 400 give 3.33 × 300 = 1000, which
                            // is at most 3000, so they are kept; otherwise the even-split method
                            // overwrites them.
                            if ((double)leftRounds / 3.0 * ((minVol + maxVol) / 2) <= (double)totalVolume)
                            {
                                this.teTwapAddMinVol.Text = minVol.ToString();
                                this.teTwapAddMaxVol.Text = maxVol.ToString();
                            }
                            else
                            {
                                this.CalcTWAPAddMinAndMaxVolV2();
                            }
                            return;
                        }
                    case 1:
                        this.CalcTWAPAddMinAndMaxVol();
                        return;
                    case 2:
                        // Index 2 breaks out of the switch so the call after it runs the
                        // even-split method.
                        break;
                }
                this.CalcTWAPAddMinAndMaxVolV2();
            }
        }

        /// <summary>
        /// Applies the 1.5× spread rule without the range check that CalcAutoTWAPAddMinAndMaxVol
        /// adds for index 0. With 3000 shares, 10 rounds, unit 100 and a minimum trade volume of
        /// 200, it shows 200 and 400.
        /// </summary>
        public void CalcTWAPAddMinAndMaxVol()
        {
            if (this.mTargetSecurity != null && this.PPLUSStart.SelectedPageIndex == 7)
            {
                int minTradeVolume = PresenterHelper.CalcMinOrderVolumeForMinTrade(this.mTargetSecurity);
                int minVol = minTradeVolume;
                int maxVol = 2 * minTradeVolume;
                int lowerVol = minTradeVolume;
                int leftRounds = PresenterHelper.CalculateLeftRounds(this.mTargetSecurity, this.timeTWAPAddStart.Time, this.timeTWAPAddEnd.Time, (int)this.spinTWAPAddFreq.Value);
                int totalVolume = (int)this.spinVolume.Value;
                if (totalVolume > 0 && leftRounds > 0)
                {
                    int upperVol = (int)(totalVolume / leftRounds * 1.5 / (double)this.mTargetSecurity.OrderBuyUnit) * this.mTargetSecurity.OrderBuyUnit;
                    if (upperVol < this.mTargetSecurity.MinLimitOrderBuyVolume)
                    {
                        upperVol = this.mTargetSecurity.MinLimitOrderBuyVolume;
                    }
                    maxVol = Math.Max(maxVol, upperVol);
                    lowerVol = Math.Max((int)((double)maxVol * 0.5 / (double)this.mTargetSecurity.OrderBuyUnit) * this.mTargetSecurity.OrderBuyUnit, minVol);
                    if (lowerVol < this.mTargetSecurity.MinLimitOrderBuyVolume)
                    {
                        lowerVol = this.mTargetSecurity.MinLimitOrderBuyVolume;
                    }
                }
                // minVol starts as the minimum trade volume, so taking the larger of it and
                // lowerVol never drops below that minimum before the clamp to the total.
                minVol = Math.Max(minVol, lowerVol);
                if (minVol > totalVolume)
                {
                    minVol = totalVolume;
                }
                if (maxVol > totalVolume)
                {
                    maxVol = totalVolume;
                }
                this.teTwapAddMinVol.Text = minVol.ToString();
                this.teTwapAddMaxVol.Text = maxVol.ToString();
            }
        }

        private void SpinVolume_ValueChanged(object sender, EventArgs e)
        {
            // The bounds are recomputed first, then the default button, and both run on every
            // value change, including those made in code by Load and the edit prefill.
            this.CalcAutoTWAPAddMinAndMaxVol();
            this.UpdateDefaultBtn();
        }

        /// <summary>
        /// Posts the label update with BeginInvoke so it runs on the thread that owns the control's
        /// handle, whatever thread calls it. Before the handle exists nothing is shown, but
        /// maxBuyVolume and maxSellVolume keep their values.
        /// </summary>
        private void ShowVolume()
        {
            if (base.IsHandleCreated)
            {
                base.BeginInvoke(new EventHandler(delegate (object e, EventArgs s)
                {
                    // Each label shows a fixed text prefix followed by the stored volume string.
                    lbl_MaxOrder.Text = "最大可买:" + this.maxBuyVolume;
                    this.lblKePing.Text = "最大可卖:" + this.maxSellVolume;
                }));
            }
        }

        public void QueryMaxOrderVolume(AppInstrumentData security)
        {
            // ETFs look up market data by security name; other securities use the security ID.
            // Without market data no query is sent and the buy label is left as it was.
            AppMarketData marketDataByInst = this.QueryPrester.GetMarketDataByInst(security.IsEtf() ? security.SecurityName : security.SecurityId, security.ExchangeId);
            if (marketDataByInst != null)
            {
                APPToraMaxOrderFiledData queryData = new APPToraMaxOrderFiledData();
                queryData.ExchangeID = security.exchangeId;
                queryData.SecurityID = security.SecurityId;
                // The price type, time, volume and direction codes are fixed for this query, and
                // the last traded price is used as the limit price.
                queryData.OrderPriceType = '2';
                queryData.TimeCondition = '3';
                queryData.VolumeCondition = '1';
                queryData.Direction = '0';
                queryData.LimitPrice = marketDataByInst.LastPrice;
                // The query always uses the logged-in investor, even when another investor is
                // chosen in cmbInvestors.
                queryData.InvestorID = Global.LoginedStockInvestorID;
                queryData.AccountID = Global.LoginedStockUserIdAll;
                // The buy label is blanked before the query is sent, so no figure from the
                // previous security stays on screen.
                this.maxBuyVolume = " ";
                this.ShowVolume();
                this.QueryPrester.QueryOrderMaxVolume(queryData);
                this.isGetLastPrice = true;
            }
        }

        /// <summary>
        /// Same query as the instrument overload, built from market data already to hand, so no
        /// market-data lookup is needed. This overload has no null check, so a null argument throws
        /// on the first field read.
        /// </summary>
        public void QueryMaxOrderVolume(AppMarketData security)
        {
            APPToraMaxOrderFiledData queryData = new APPToraMaxOrderFiledData();
            queryData.ExchangeID = security.ExchangeChar;
            queryData.SecurityID = security.SecurityId;
            queryData.OrderPriceType = '2';
            queryData.TimeCondition = '3';
            queryData.VolumeCondition = '1';
            queryData.Direction = '0';
            queryData.LimitPrice = security.LastPrice;
            queryData.InvestorID = Global.LoginedStockInvestorID;
            queryData.AccountID = Global.LoginedStockUserIdAll;
            this.maxBuyVolume = " ";
            this.ShowVolume();
            this.QueryPrester.QueryOrderMaxVolume(queryData);
            this.isGetLastPrice = true;
        }

        /// <summary>
        /// Returns the available position for the security under the current investor and
        /// shareholder, or 0 when there is none. The shareholder comes from the combo when several
        /// are available; otherwise it is the account's stock shareholder for that exchange.
        /// </summary>
        private int GetSecurityPostionVolume(string SecurityId, char ExchangeId)
        {
            string investorId = Global.LoginedStockInvestorID;
            if (this.continsMoreInverst)
            {
                investorId = this.cmbInvestors.Text;
            }
            string shareHolder = "";
            if (this.continsMoreShareHolder)
            {
                shareHolder = this.cmbShareHolder.Text;
            }
            else
            {
                shareHolder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.SA_STOCK, investorId, (ToraExchangeType)ExchangeId);
            }
            // The exchange character is cast to ToraExchangeType and its enum description is
            // passed to FindPositions as the exchange key.
            string enumFieldDescription = DescriptionHelper.GetEnumFieldDescription((Enum)(ToraExchangeType)ExchangeId);
            // Positions are filtered to the chosen shareholder, and only the first match counts.
            List<AppCommonPositionData> list = this.presenter.FindPositions(investorId, SecurityId, enumFieldDescription).FindAll((AppCommonPositionData x) => x.ShareHolderID == shareHolder);
            if (list != null && list.Count > 0)
            {
                return list[0].AvailablePosition;
            }
            return 0;
        }

        /// <summary>
        /// Unregistering the view and removing the instrument-update handler stop later presenter
        /// callbacks and instrument reloads from reaching a closed control. The query presenter is
        /// disposed here and is not used after closing.
        /// </summary>
        private void S05NewCombOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.presenter.RegisterView(null);
            this.QueryPrester.Dispose();
            InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;
        }

        private void S05NewCombOrderForm_Load(object sender, EventArgs e)
        {
            // The view is registered before any other setup so that presenter calls made during
            // Load can reach it.
            this.presenter.RegisterView(this);
            // Volume defaults to 100 in steps of 100, with int.MaxValue as the ceiling; choosing a
            // security with no position later switches the minimum and step to its buy unit.
            this.spinVolume.Properties.MinValue = new decimal(100);
            this.spinVolume.Properties.MaxValue = new decimal(2147483647);
            this.spinVolume.Properties.Increment = new decimal(100);
            this.spinVolume.Value = new decimal(100);
            // Each frequency spinner allows 0 up to int.MaxValue in steps of 1 and starts at 30.
            this.spinTPOVFreq.Properties.MinValue = Decimal.Zero;
            this.spinTPOVFreq.Properties.MaxValue = new decimal(2147483647);
            this.spinTPOVFreq.Properties.Increment = Decimal.One;
            this.spinTPOVFreq.Value = new decimal(30);
            this.spinTWAPFreq.Properties.MinValue = Decimal.Zero;
            this.spinTWAPFreq.Properties.MaxValue = new decimal(2147483647);
            this.spinTWAPFreq.Properties.Increment = Decimal.One;
            this.spinTWAPFreq.Value = new decimal(30);
            this.spinTWAPPLUSFreq.Properties.MinValue = Decimal.Zero;
            this.spinTWAPPLUSFreq.Properties.MaxValue = new decimal(2147483647);
            this.spinTWAPPLUSFreq.Properties.Increment = Decimal.One;
            this.spinTWAPPLUSFreq.Value = new decimal(30);
            this.spinVWAPFreq.Properties.MinValue = Decimal.Zero;
            this.spinVWAPFreq.Properties.MaxValue = new decimal(2147483647);
            this.spinVWAPFreq.Properties.Increment = Decimal.One;
            this.spinVWAPFreq.Value = new decimal(30);
            this.spinVWAPPLUSFreq.Properties.MinValue = Decimal.Zero;
            this.spinVWAPPLUSFreq.Properties.MaxValue = new decimal(2147483647);
            this.spinVWAPPLUSFreq.Properties.Increment = Decimal.One;
            this.spinVWAPPLUSFreq.Value = new decimal(30);
            // Basket orders skip the security load here.
            if (!this.BasketOrder)
            {
                this.presenter.LoadSecurities();
            }
            this.SetGridItemVisable(false);
            this.InitTime();
            this.InitInvestors();
            // Each limit-price type is set up before the saved configuration loads.
            this.SetPriceLimitType("TWAP", true);
            this.SetPriceLimitType("TPOV", true);
            this.SetPriceLimitType("VWAP", true);
            this.SetPriceLimitType("TWAPAdd", true);
            this.LoadS05ComborderCfg();
            this.DoDirectionChanged();
            // The edited order is copied in after the configuration, so for an update its values
            // overwrite whatever the configuration set on the same controls.
            this.S05NewCombOrderFormShown();
            this.InitBasketData();
        }

        /// <summary>
        /// Reloads the security list when the instrument data is updated; this is the handler that
        /// FormClosing removes, and it does nothing while no presenter is set.
        /// </summary>
        public void ReloadInstrumentData()
        {
            if (this.presenter != null)
            {
                this.presenter.LoadSecurities();
            }
        }
    }
}

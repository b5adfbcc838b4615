/*
 * Drives the algorithm-order settings control for credit securities. It narrows the algorithm tab
 * panel to one page chosen by mSuanFaTypeFlag, reacts when a security is picked, restores saved
 * algorithm parameters into the selected page's editors, and requests and shows the maximum buy
 * and sell volumes. Picking a security stores it in mTargetSecurity, refreshes the limit prices of
 * the selected page, reads positions through presenter to set the sellable volume, loads
 * shareholders, and then asks QueryPrester for the buyable volume. The shared fields maxBuyVolume
 * and maxSellVolume are written here and posted to the two labels by ShowVolume on the UI thread.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;

using Jallazo.Common.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Services;
using Jallazo.Framework;
using Jallazo.BizAdapter.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Common.Security;
using Jallazo.Common.dialogs;
using Jallazo.SharedControls;
using Jallazo.Common.Messages;

using Jallazo.Common.structs;
using Jallazo.Common.Constant;
using Jallazo.Common.Utility;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : XtraUserControl, IS07CreditEditView<S07CreditPresenter>, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {

        /// <summary>
        /// Keeps one algorithm page by hiding the rest, then selects the kept page. Flag 0 keeps
        /// tpovPage, 1 keeps NTWAPPage, 2 vwapPage, 3 TWAPPLUSPage, 4 vwapplusPage, 5 ICEPage and 6
        /// twapAddPage; twapPage is hidden in every branch. No branch sets PageVisible to true, and
        /// any other flag value leaves the panel untouched.
        /// </summary>
        private void HideTabPanelPage()
        {
            if(this.mSuanFaTypeFlag == 0)
            {
                twapPage.PageVisible = false;
                vwapPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                vwapplusPage.PageVisible = false;
                NTWAPPage.PageVisible = false;
                ICEPage.PageVisible = false;
                twapAddPage.PageVisible = false;

                // Selection comes after the hiding, so the panel ends on the one page that is
                // still visible.
                this.sfTabPanel.SelectedPage = tpovPage;
            }
            else if(mSuanFaTypeFlag == 1)
            {
                twapPage.PageVisible = false;
                tpovPage.PageVisible = false;
                vwapPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                vwapplusPage.PageVisible = false;
                ICEPage.PageVisible = false;
                twapAddPage.PageVisible = false;
                this.sfTabPanel.SelectedPage = NTWAPPage;
            }

            else if(mSuanFaTypeFlag == 2)
            {
                tpovPage.PageVisible = false;
                twapPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                vwapplusPage.PageVisible = false;
                NTWAPPage.PageVisible = false;
                ICEPage.PageVisible = false;
                twapAddPage.PageVisible = false;
                this.sfTabPanel.SelectedPage = vwapPage;
            }
            else if(mSuanFaTypeFlag == 3)
            {
                tpovPage.PageVisible = false;
                twapPage.PageVisible = false;
                vwapplusPage.PageVisible = false;
                vwapPage.PageVisible = false;
                NTWAPPage.PageVisible = false;
                ICEPage.PageVisible = false;
                twapAddPage.PageVisible = false;
                this.sfTabPanel.SelectedPage = TWAPPLUSPage;
            }
            else if(mSuanFaTypeFlag == 4)
            {
                tpovPage.PageVisible = false;
                twapPage.PageVisible = false;
                vwapPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                NTWAPPage.PageVisible = false;
                ICEPage.PageVisible = false;
                twapAddPage.PageVisible = false;
                this.sfTabPanel.SelectedPage = vwapplusPage;
            }
            else if(mSuanFaTypeFlag == 5)
            {
                tpovPage.PageVisible = false;
                twapPage.PageVisible = false;
                vwapPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                vwapplusPage.PageVisible = false;
                NTWAPPage.PageVisible = false;
                twapAddPage.PageVisible = false;
                this.sfTabPanel.SelectedPage = ICEPage;
            }
            else if(mSuanFaTypeFlag == 6)
            {
                tpovPage.PageVisible = false;
                twapPage.PageVisible = false;
                vwapPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                vwapplusPage.PageVisible = false;
                NTWAPPage.PageVisible = false;
                ICEPage.PageVisible = false;
                this.sfTabPanel.SelectedPage = twapAddPage;
            }
        }

        /// <summary>
        /// Runs when the security lookup closes. It stores the chosen credit security, refreshes
        /// limit prices for the active algorithm page, works out the sellable volume from
        /// positions, loads shareholders for the security's exchange, and starts the maximum-buy
        /// query.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            // This call comes before the null check, so it also runs when the lookup closes with
            // no security chosen.
            UpdateDefaultBtn();
            if(LKCreditSecurity != null)
            {

                AppCreditSecurityData sec = LKCreditSecurity;

                // mTargetSecurity must be set before CalcateInterTime and before the exchange is
                // read from it further down.
                mTargetSecurity = sec;
                //自动计算报单间隔
                CalcateInterTime(false);

                bool isLimitPrice = false;

                //折扣价
                bool isDiscountPrice = false;

                // The limit-price combo index is split into two flags: 0 gives neither, 1 gives an
                // upper limit only, 2 gives a discount only, and 3 gives both. For example, index
                // 3 sets isLimitPrice and isDiscountPrice to true.
                int limitIndex;

                // Page indexes map to control sets: 0 uses the TPOV controls, 1 and 7 the TWAP
                // controls, 2 the VWAP controls, and 9 the TWAPAdd controls. Any other index skips
                // the limit-price refresh.
                switch(this.sfTabPanel.SelectedPageIndex)
                {
                    case 0:
                        limitIndex = cmbLimitPriceTypeTPOV.SelectedIndex;
                        isLimitPrice = limitIndex == 1 || limitIndex == 3;
                        isDiscountPrice = limitIndex == 2 || limitIndex == 3;
                        SetLimitPriceValue("TPOV", isLimitPrice, isDiscountPrice);
                        break;
                    case 1:
                    // Index 7 falls through to the same TWAP limit-price combo as index 1.
                    case 7:
                        limitIndex = cmbLimitPriceTypeTWAP.SelectedIndex;
                        isLimitPrice = limitIndex == 1 || limitIndex == 3;
                        isDiscountPrice = limitIndex == 2 || limitIndex == 3;
                        SetLimitPriceValue("TWAP", isLimitPrice, isDiscountPrice);
                        break;
                    case 2:
                        limitIndex = cmbLimitPriceTypeVWAP.SelectedIndex;
                        isLimitPrice = limitIndex == 1 || limitIndex == 3;
                        isDiscountPrice = limitIndex == 2 || limitIndex == 3;
                        SetLimitPriceValue("VWAP", isLimitPrice, isDiscountPrice);
                        break;
                    case 9:
                        limitIndex = cmbLimitPriceTypeTWAPAdd.SelectedIndex;
                        isLimitPrice = limitIndex == 1 || limitIndex == 3;
                        isDiscountPrice = limitIndex == 2 || limitIndex == 3;
                        SetLimitPriceValue("TWAPAdd", isLimitPrice, isDiscountPrice);
                        // Only the TWAPAdd page also recalculates its automatic minimum and
                        // maximum volumes when the security changes.
                        CalcAutoTWAPAddMinAndMaxVol();
                        break;
                }

                // The credit investor from the login is used unless the control holds several
                // investors. In that case the investor typed or chosen in cmbInvestors wins.
                string no = Jallazo.Common.Global.LoginedCreditInvestorID;

                if(continsMoreInverst)
                {
                    no = cmbInvestors.Text;
                }

                // Positions are looked up by investor, security and exchange. Only the first
                // returned position decides the sellable volume.
                var p = presenter.FindPositions(no, sec.SecurityID, sec.ExchangeIDStr);

                if(p != null && p.Count > 0)
                {
                    // When the investor holds the security, the direction group switches to index
                    // 1 and the first position's available quantity becomes the maximum sellable
                    // volume.
                    rdDirection.SelectedIndex = 1;

                    maxSellVolume = p[0].AvailablePosition.ToString().ToString();

                    ShowVolume();

                }
                else
                {
                    // With no position, the volume spinner takes its minimum from the sell trading
                    // unit and its step from the buy trading unit, and the sellable volume shows
                    // as 0.
                    spinVolume.Properties.MinValue = sec.SellTradingUnit;

                    spinVolume.Properties.Increment = sec.BuyTradingUnit;
                    maxSellVolume = "0";
                    ShowVolume();
                }

                // The numeric exchange ID of the stored security is cast to ToraExchangeType so
                // shareholders can be loaded for that exchange.
                ToraExchangeType tp = (ToraExchangeType)mTargetSecurity.ExchangeID;

                // With a single investor, shareholders load for the logged-in stock investor ID.
                // With several investors, they load for the one in cmbInvestors.
                if(!continsMoreInverst)
                {
                    InitShareHolderByInvertId(Global.LoginedStockInvestorID, tp);
                }
                else
                {
                    InitShareHolderByInvertId(cmbInvestors.Text, tp);
                }

                // Both flags are reset or raised here, before the new query starts, so code that
                // reads them sees that the security has just changed.
                isGetLastPrice = false;

                isCodeChange = true;

                // The security's key is set on the query presenter before the maximum-volume
                // request below is issued.
                this.QueryPrester.SetPreKey(sec.PrmKey);

                this.QueryMaxOrderVolume(sec);


                // The minimum trade volume for the security is written into both the TWAP and VWAP
                // minimum-volume check boxes.
                int entrustValue = BizAdapter.Mvp.PresenterHelper.CalcSTServerMinTradeVolume(sec.SecurityID, sec.ExchangeIDStr);
                txt_TWAP_CheckMinVol.Text = txt_VWAP_CheckMinVol.Text = entrustValue.ToString();
            }
        }


        #region 重新加载逻辑
        /// <summary>
        /// Removes the separator so a stored time can be parsed as "HHmmss". For example,
        /// "09:30:00" becomes "093000", and a value without separators is returned unchanged.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            return time.Replace(split, "");
        }

        /// <summary>
        /// Restores saved algorithm settings into the editors of the selected page. The saved entry
        /// is found in Cfg.dataist by the page caption ("POV", "TWAP", "TWAP+", "VWAP" or
        /// "Iceberg"). A page whose caption has no entry, or an unmatched caption, is left as it
        /// is.
        /// </summary>
        private void LoadS05ComborderCfg()
        {
            // Basket orders never restore single-order settings.
            if(BasketOrder)
                return;

            // Restoring happens only when a configuration exists and the control was opened for
            // recalculating volume and reloading.
            if((Cfg != null) && mOperatingType == SKOperationType.CalculationVolAndReload)
            {
                // The branch is chosen by the visible caption text, so these literals must match
                // the page captions exactly.
                string panGeName = this.sfTabPanel.SelectedPage.Caption;

                if(panGeName == "POV")
                {
                    S05CombOrderData data = Cfg.dataist.Find((x) =>
                    x.SuanFaMing == "POV"
                    );

                    if(data != null)
                    {
                        // The saved depth is 1-based and the combo is 0-based: depth 1 selects
                        // index 0. A depth below 1 leaves the combo as it is.
                        if(data.iDepth >= 1)
                        {
                            cmbTPOVDepth.SelectedIndex = data.iDepth - 1;
                        }

                        // The ratio is saved as a fraction and shown as a percentage: 0.25 shows
                        // as 25. Values outside 0 to 1 are not applied.
                        if (data.dRatio >= 0 && data.dRatio <= 1)
                        {
                            this.spinTPOVRatio.Value = (decimal)(data.dRatio * 100);
                        }

                        //间隔时间
                        spinTPOVFreq.Value = data.iInterTime;

                        // The float ratio is saved as a multiplier around 1 and shown as a
                        // percentage offset. For example, 1.02 gives (1.02 - 1) * 100 = 2.
                        this.spTPOVRatio.Value = (decimal)(data.dFloatRatio - 1) * 100;

                        // The price-limit code maps 'a' to 'd' onto indexes 0 to 3. 'b' fills the
                        // upper price, 'c' the lower price and 'd' both. Any other code leaves the
                        // combo unchanged.
                        switch(data.cPriceLimitType)
                        {
                            case 'a':
                                cmbLimitPriceTypeTPOV.SelectedIndex = 0;
                                break;
                            case 'b':
                                cmbLimitPriceTypeTPOV.SelectedIndex = 1;
                                this.txtTPOVUPPrice.Text = data.dPriceUpperLimit.ToString();
                                break;
                            case 'c':
                                cmbLimitPriceTypeTPOV.SelectedIndex = 2;
                                this.txtTPOVDOWNPrice.Text = data.dPriceLowerLimit.ToString();
                                break;
                            case 'd':
                                cmbLimitPriceTypeTPOV.SelectedIndex = 3;
                                this.txtTPOVUPPrice.Text = data.dPriceUpperLimit.ToString();
                                this.txtTPOVDOWNPrice.Text = data.dPriceLowerLimit.ToString();
                                break;
                        }
                        // Runs after the combo index and the price boxes are restored.
                        SetPriceLimitType("POV", false);
                    }
                }
                else if(panGeName == "TWAP")
                {
                    S05CombOrderData data = Cfg.dataist.Find((x) =>
                        x.SuanFaMing == "TWAP"
                    );

                    if(data != null)
                    {
                        // The "TWAP" caption restores into the NTWAP time and interval editors and
                        // the TWAP limit-price controls. ParseExact throws if the stripped time is
                        // not six digits in HHmmss form.
                        var _begin = DateTime.ParseExact(GetStandTimeStr(data.szStartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        var _end = DateTime.ParseExact(GetStandTimeStr(data.szEndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeNTWAPStart.EditValue = _begin;
                        timeNTWAPEnd.EditValue = _end;

                        spinNTWAPreq.Value = data.iInterTime;

                        // Interval type 1 overrides the saved interval with 30.
                        if (data.iInterTimeType == 1)
                        {
                            this.spinNTWAPreq.Value = 30;
                        }

                        switch(data.cPriceLimitType)
                        {
                            case 'a':
                                cmbLimitPriceTypeTWAP.SelectedIndex = 0;
                                break;
                            case 'b':
                                cmbLimitPriceTypeTWAP.SelectedIndex = 1;
                                txtTWAPUPPrice.Text = data.dPriceUpperLimit.ToString();
                                break;
                            case 'c':
                                cmbLimitPriceTypeTWAP.SelectedIndex = 2;
                                txtTWAPDOWNPrice.Text = data.dPriceLowerLimit.ToString();
                                break;
                            case 'd':
                                cmbLimitPriceTypeTWAP.SelectedIndex = 3;
                                txtTWAPUPPrice.Text = data.dPriceUpperLimit.ToString();
                                txtTWAPDOWNPrice.Text = data.dPriceLowerLimit.ToString();
                                break;
                        }

                        SetPriceLimitType("TWAP", false);

                        switch(data.Priority)
                        {
                            case 'a':
                                cbVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVolumeType.SelectedIndex = 1;
                                break;
                        }

                        // The saved price type is looked up in suanfaPriceType. When it is not
                        // found (-1), the first entry is selected.
                        cbTwapPriceType.SelectedIndex = Jallazo.Common.Utility.DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)data.PriceType);
                        if (cbTwapPriceType.SelectedIndex == -1)
                        {
                            cbTwapPriceType.SelectedIndex = 0;
                        }
                        switch (data.Priority)
                        {
                            case 'a':
                                cbVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVolumeType.SelectedIndex = 1;
                                break;
                        }

                        // A float ratio other than 1 means a percentage offset. Otherwise a
                        // non-zero tick count means a tick offset. With neither, the combo is set
                        // to tick mode and the spinner keeps its current value.
                        if (data.dFloatRatio != 1D)
                        {
                            // Passing through index 1 makes the switch to index 0 a real change,
                            // so a handler bound to the index change fires even when 0 was already
                            // selected.
                            this.cmbTwapRadioType.SelectedIndex = 1;
                            this.cmbTwapRadioType.SelectedIndex = 0;
                            // Rounded to two decimals: a ratio of 1.015 gives 101.5 - 100 = 1.5.
                            double value = Math.Round(data.dFloatRatio * 100 -100, 2);
                            this.spTWAPRatio.Value = (decimal)value;
                        }
                        else if (data.iPriceTick != 0)
                        {
                            this.cmbTwapRadioType.SelectedIndex = 1;
                            this.spTWAPRatio.Value = data.iPriceTick;
                        }
                        else
                        {
                            this.cmbTwapRadioType.SelectedIndex = 1;
                        }


                        // An error number of -1 selects the first retry option with a count of 0.
                        // Any other value selects the second option and restores the count.
                        if (data.iErrorNumber == -1)
                        {
                            this.cmbTwapErroTryType.SelectedIndex = 0;
                            this.spTWAPErroNum.Value = 0;
                        }
                        else
                        {
                            this.cmbTwapErroTryType.SelectedIndex = 1;
                            this.spTWAPErroNum.Value = data.iErrorNumber;
                        }
                    }
                }
                else if(panGeName == "TWAP+")
                {
                    S05CombOrderData data = Cfg.dataist.Find((x) =>
                       x.SuanFaMing == "TWAP+"
                    );

                    if(data != null)
                    {
                        // The "TWAP+" caption restores into the TWAPAdd editors, parsing its times
                        // the same way as the other pages.
                        var _begin = DateTime.ParseExact(GetStandTimeStr(data.szStartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        var _end = DateTime.ParseExact(GetStandTimeStr(data.szEndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeTWAPAddStart.EditValue = _begin;
                        timeTWAPAddEnd.EditValue = _end;

                        this.spinTWAPAddFreq.Value = data.iInterTime;

                        switch(data.cPriceLimitType)
                        {

                            case 'a':
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
                                break;
                            case 'b':
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 1;
                                txtTWAPAddUPPrice.Text = data.dPriceUpperLimit.ToString();
                                break;
                            case 'c':
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 2;
                                txtTWAPAddDOWNPrice.Text = data.dPriceLowerLimit.ToString();
                                break;
                            case 'd':
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 3;
                                txtTWAPAddUPPrice.Text = data.dPriceUpperLimit.ToString();
                                txtTWAPAddDOWNPrice.Text = data.dPriceLowerLimit.ToString();
                                break;
                        }

                        SetPriceLimitType("TWAPAdd", false);

                        switch(data.Priority)
                        {
                            case 'a':
                                cbTwapAddVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbTwapAddVolumeType.SelectedIndex = 1;
                                break;
                        }

                        // The looked-up index is assigned directly here, with no fallback when the
                        // lookup fails.
                        cbTwapAddPriceType.SelectedIndex = Jallazo.Common.Utility.DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)data.PriceType);

                        switch(data.Priority)
                        {
                            case 'a':
                                cbTwapAddVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbTwapAddVolumeType.SelectedIndex = 1;
                                break;
                        }

                        // Unlike the TWAP and VWAP pages, index 0 is set without passing through
                        // 1. When neither a ratio nor a tick is saved, the mode combo is not
                        // touched.
                        if (data.dFloatRatio != 1D)
                        {
                            this.cmbTwapAddRadioType.SelectedIndex = 0;
                            var value = Math.Round(data.dFloatRatio * 100-100, 2);
                            this.spTWAPAddRatio.Value = (decimal)value;
                        }
                        else if (data.iPriceTick != 0)
                        {
                            this.cmbTwapAddRadioType.SelectedIndex = 1;
                            this.spTWAPAddRatio.Value = data.iPriceTick;
                        }

                        // A final-order code of 'b' selects index 0. Every other code selects
                        // index 1.
                        this.cbeTwapAddLeftVolTradeType.SelectedIndex = data.cFinalOrder == 'b' ? 0 : 1;
                    }
                }
                else if(panGeName == "VWAP")
                {

                    S05CombOrderData data = Cfg.dataist.Find((x) =>
                        x.SuanFaMing == "VWAP"
                    );

                    // Leaving here ends the whole method, because VWAP is the last handling for
                    // this caption.
                    if(data == null)
                        return;

                    var _begin = DateTime.ParseExact(GetStandTimeStr(data.szStartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    var _end = DateTime.ParseExact(GetStandTimeStr(data.szEndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    timeVWAPStart.EditValue = _begin;
                    timeVWAPEnd.EditValue = _end;

                    spinVWAPFreq.Value = data.iInterTime;
                    // As on the TWAP page, interval type 1 forces a 30 interval.
                    if (data.iInterTimeType == 1)
                    {
                        spinVWAPFreq.Value = 30;
                    }

                    // The VWAP page also restores the start and end dates from the saved fields.
                    this.dateVWAPStart.EditValue = data.szStartDateTemp;
                    this.dateVWAPEnd.EditValue = data.szEndDateTmep;

                    switch(data.cPriceLimitType)
                    {
                        case 'a':
                            cmbLimitPriceTypeVWAP.SelectedIndex = 0;
                            break;
                        case 'b':
                            cmbLimitPriceTypeVWAP.SelectedIndex = 1;
                            txtVWAPUPPrice.Text = data.dPriceUpperLimit.ToString();
                            break;
                        case 'c':
                            cmbLimitPriceTypeVWAP.SelectedIndex = 2;
                            txtVWAPDOWNPrice.Text = data.dPriceLowerLimit.ToString();
                            break;
                        case 'd':
                            cmbLimitPriceTypeVWAP.SelectedIndex = 3;
                            txtVWAPUPPrice.Text = data.dPriceUpperLimit.ToString();
                            txtVWAPDOWNPrice.Text = data.dPriceLowerLimit.ToString();
                            break;
                    }

                    SetPriceLimitType("VWAP", false);

                    switch(data.Priority)
                    {
                        case 'a':
                            cbVWAPVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVWAPVolumeType.SelectedIndex = 1;
                            break;
                    }

                    // An unknown saved price type falls back to the first entry.
                    cbVWAPPriceType.SelectedIndex = Jallazo.Common.Utility.DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)data.PriceType);
                    if (cbVWAPPriceType.SelectedIndex == -1)
                    {
                        cbVWAPPriceType.SelectedIndex = 0;
                    }

                    switch(data.Priority)
                    {
                        case 'a':
                            cbVWAPVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVWAPVolumeType.SelectedIndex = 1;
                            break;
                    }

                    // Same offset rule as TWAP: a ratio of 1.03 selects percentage mode with a
                    // value of 3. Going through index 1 forces a change to index 0.
                    if (data.dFloatRatio != 1D)
                    {
                        this.cmbVwapRadioType.SelectedIndex = 1;
                        this.cmbVwapRadioType.SelectedIndex = 0;
                        var value = Math.Round(data.dFloatRatio * 100-100, 2);
                        this.spVWAPRatio.Value = (decimal)value ;
                    }
                    else if (data.iPriceTick != 0)
                    {
                        this.cmbVwapRadioType.SelectedIndex = 1;
                        this.spVWAPRatio.Value = data.iPriceTick;
                    }
                    else
                    {
                        this.cmbVwapRadioType.SelectedIndex = 1;
                    }

                    // For -1 only the retry option is reset. The count spinner keeps its current
                    // value.
                    if (data.iErrorNumber == -1)
                    {
                        this.cmbVwapErroTryType.SelectedIndex = 0;
                    }
                    else
                    {
                        this.cmbVwapErroTryType.SelectedIndex = 1;
                        this.spVWAPErroNum.Value = data.iErrorNumber;
                    }
                }
                else if(panGeName == "Iceberg")
                {
                    S05CombOrderData data = Cfg.dataist.Find((x) =>
                        x.SuanFaMing == "Iceberg"
                    );

                    // Leaving here ends the method, because Iceberg is the last caption handled.
                    if(data == null)
                        return;


                    var _begin = DateTime.ParseExact(GetStandTimeStr(data.szStartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    var _end = DateTime.ParseExact(GetStandTimeStr(data.szEndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    timeICEStart.EditValue = _begin;
                    timeICEEnd.EditValue = _end;

                    // Saved price codes '1', '6' and 'b' map to indexes 0, 1 and 2. Other codes
                    // leave the combo unchanged.
                    switch(data.PriceType)
                    {
                        case  '1':
                            cbICEPriceType.SelectedIndex = 0;
                            break;
                        case '6':
                            cbICEPriceType.SelectedIndex = 1;
                            break;
                        case 'b':
                            cbICEPriceType.SelectedIndex = 2;
                            break;
                    }

                    // Send type 1 or 2 maps to volume-type index 0 or 1. Other values leave it
                    // unchanged.
                    switch(data.SendType)
                    {
                        case 1:
                            cbICEVolumeType.SelectedIndex = 0;
                            break;
                        case 2:
                            cbICEVolumeType.SelectedIndex = 1;
                            break;
                    }

                    // Equal minimum and maximum mean a fixed order size, so only the minimum is
                    // restored (100/100 gives fixed 100). Different values mean a random size
                    // between both (100/500).
                    if (data.iMaxVolume == data.iMinVolume)
                    {
                        this.rg_VolumeType.SelectedIndex = 0;//固定下单量
                        this.spinICEMinVolume.Value = data.iMinVolume;
                    }
                    else
                    {
                        this.rg_VolumeType.SelectedIndex = 1;//随机下单量
                        this.spinICEMinVolume.Value = data.iMinVolume;
                        this.spinICEMaxVolume.Value = data.iMaxVolume;
                    }


                    // Same offset rule as the other pages, applied to the iceberg tick spinner.
                    if (data.dFloatRatio != 1D)
                    {
                        this.cmbIceRadioType.SelectedIndex = 1;
                        this.cmbIceRadioType.SelectedIndex = 0;
                        var value = Math.Round(data.dFloatRatio * 100-100, 2);
                        this.spinICEPriceTick.Value = (decimal)value;
                    }
                    else if (data.iPriceTick != 0)
                    {
                        this.cmbIceRadioType.SelectedIndex = 1;
                        this.spinICEPriceTick.Value = data.iPriceTick;
                    }
                    else
                    {
                        this.cmbIceRadioType.SelectedIndex = 1;
                    }

                    // An interval of 0 selects the second interval option and disables the
                    // interval spinner. A non-zero interval, for example 5, selects the first
                    // option, enables the spinner and shows 5.
                    this.rg_InterTimeType.SelectedIndex = data.iInterTime == 0 ? 1 : 0;
                    this.spinICEFreq.Enabled = (data.iInterTime == 0 ? 0 : 1) == 0 ? false : true;
                    this.spinICEFreq.Value = data.iInterTime;
                }
            }
        }

        #endregion


        #region 计算最大可买和最大可卖

        /// <summary>
        /// Posts the current maxBuyVolume and maxSellVolume to their labels.
        /// </summary>
        private void ShowVolume()
        {
            // Before the window handle exists BeginInvoke cannot be used, so nothing is shown. The
            // fields keep their values for the next call.
            if(this.IsHandleCreated)
            {
                // BeginInvoke queues the update on the control's UI thread and returns at once, so
                // the labels change later and the caller may run on another thread.
                this.BeginInvoke(new EventHandler((object e, EventArgs s) =>
                {
                    lbl_MaxOrder.Text = "最大可买:" + maxBuyVolume;
                    lblKePing.Text = "最大可卖:" + maxSellVolume;
                }));
            }
        }
        /// <summary>
        /// 请求最大可交易量
        /// </summary>
        /// <param name="security"></param>
        public void QueryMaxOrderVolume(AppCreditSecurityData security)
        {
            // ETF securities are looked up by SecurityName and all others by SecurityID. Without
            // market data no request is sent and isGetLastPrice is not changed.
            var AppMarketData = QueryPrester.GetMarketDataByInst(security.IsEtf() ? security.SecurityName : security.SecurityID, security.ExchangeIDStr);

            if(AppMarketData != null)
            {
                APPToraMaxOrderFiledData filed = new APPToraMaxOrderFiledData();
                filed.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", security.ExchangeIDStr);
                filed.SecurityID = security.SecurityID;
                // These fixed codes, together with the last price as limit price, make up the
                // request the presenter sends for the maximum order volume.
                filed.OrderPriceType = '2';
                filed.TimeCondition = '3';
                filed.VolumeCondition = '1';
                filed.Direction = '0';
                filed.LimitPrice = AppMarketData.LastPrice;
                // This overload queries with the credit investor and account, the same as the
                // market-data overload below.
                filed.InvestorID = Global.LoginedCreditInvestorID;
                filed.AccountID = Global.LoginedCreditUserIdAll;

                // The buy label is blanked before the request goes out, so a stale maximum is not
                // shown while the answer is pending.
                maxBuyVolume = " ";
                ShowVolume();

                // The request is only started here. The maximum buy volume is not returned by this
                // call.
                QueryPrester.QueryOrderMaxVolume(filed);

                // Set after the request is issued, marking that the last price has been used for
                // the query.
                isGetLastPrice = true;
            }

        }

        /// <summary>
        /// Builds the same maximum-volume request directly from a market data entry, with no
        /// market-data lookup and no null check.
        /// </summary>
        public void QueryMaxOrderVolume(AppMarketData security)
        {
            // The field codes and the credit investor and account match the security-based
            // overload, so both paths send identical requests.
            APPToraMaxOrderFiledData filed = new APPToraMaxOrderFiledData();
            filed.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", security.ExchangeId);
            filed.SecurityID = security.SecurityId;
            filed.OrderPriceType = '2';
            filed.TimeCondition = '3';
            filed.VolumeCondition = '1';
            filed.Direction = '0';
            filed.LimitPrice = security.LastPrice;
            filed.InvestorID = Global.LoginedCreditInvestorID;
            filed.AccountID = Global.LoginedCreditUserIdAll;

            maxBuyVolume = " ";
            ShowVolume();

            QueryPrester.QueryOrderMaxVolume(filed);

            isGetLastPrice = true;

        }

        /// <summary>
        /// 得到持仓信息
        /// </summary>
        /// <param name="SecurityId"></param>
        /// <param name="ExchangeId"></param>
        /// <returns></returns>
        private int GetSecurityPostionVolume(string SecurityId, string ExchangeId)
        {
            // Resolves the investor the same way as the lookup handler: the login credit investor,
            // or the cmbInvestors text when several investors exist.
            string no = Global.LoginedCreditInvestorID;

            if(continsMoreInverst)
            {
                no = cmbInvestors.Text;
            }

            string holder = "";

            // With several shareholders the one in cmbShareHolder is used. Otherwise the
            // credit-account shareholder for the investor and exchange is asked from
            // LoginAccountManager, with the exchange string translated to ToraExchangeType.
            if(continsMoreShareHolder)
            {
                holder = cmbShareHolder.Text;
            }
            else
            {
                holder = Jallazo.Common.LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, no,
                                              (ToraExchangeType)(int)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ExchangeId));
            }

            // Only positions held under the resolved shareholder count. Positions of the same
            // security under other shareholders are ignored.
            var v = presenter.FindPositions(no, SecurityId, ExchangeId)
                .FindAll(x =>
                            {
                                return x.ShareholderID == holder;
                            });

            // When several positions match, the available quantity of the first one is returned.
            if(v != null && v.Count > 0)
            {
                return v[0].AvailablePosition;
            }

            // Returns 0 when no position matches, so callers treat the security as not held.
            return 0;
        }
        #endregion


    }
}

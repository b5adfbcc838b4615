/*
 * When a credit security is picked, the form records it as the target and refreshes the active
 * algorithm tab's limit-price fields. It then reads the investor's position to set direction and
 * sell capacity, loads shareholders, and sends a maximum-order-volume query priced at the market
 * last price. HideTabPanelPage narrows the tab panel to the one page chosen by mSuanFaTypeFlag. In
 * modify mode, LoadS05ComborderCfg copies the saved record for the selected tab's caption back
 * into that tab's controls. The cached strings maxBuyVolume and maxSellVolume are shared state:
 * the handlers and queries write them, and ShowVolume pushes them to two labels on the UI thread.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Google.Protobuf;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS07CreditEditView<S07CreditPresenter>, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Hides every algorithm tab page except the one matching mSuanFaTypeFlag, then selects
        /// that page. Flag 0 keeps tpovPage, 1 keeps NTWAPPage, 2 vwapPage, 3 TWAPPLUSPage, 4
        /// vwapplusPage, 5 ICEPage and 6 twapAddPage. Any other value matches no branch, so every
        /// page keeps its visibility and the selection is unchanged.
        /// </summary>
        private void HideTabPanelPage()
        {
            if (mSuanFaTypeFlag == 0)
            {
                twapPage.PageVisible = false;
                vwapPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                vwapplusPage.PageVisible = false;
                NTWAPPage.PageVisible = false;
                ICEPage.PageVisible = false;
                twapAddPage.PageVisible = false;
                // The page to keep is never touched in its own branch, so it stays in whatever
                // visibility state it already had before being selected.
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
            else if (mSuanFaTypeFlag ==4)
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
            else if (mSuanFaTypeFlag==5)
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
        /// Runs when the security lookup closes. UpdateDefaultBtn is called before the null check,
        /// so it runs even when no security was chosen. Everything after it needs a chosen
        /// security.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            UpdateDefaultBtn();
            if(LKCreditSecurity != null)
            {
                AppCreditSecurityData sec = LKCreditSecurity;
                // mTargetSecurity is the shared copy of the pick; its ExchangeID is read further
                // down to choose the exchange for shareholder loading.
                mTargetSecurity = sec;
                CalcateInterTime(false);
                bool cType = false;
                bool dType = false;
                // Translates the active page's limit-price combo into two flags for
                // SetLimitPriceValue. Only page indices 0, 1, 7, 2 and 9 are handled; any other
                // index skips the limit-price refresh.
                switch (sfTabPanel.SelectedPageIndex)
                {
                    case 0:
                        // Index 0 gives neither flag, 1 gives only cType, 2 only dType and 3 both.
                        // In LoadS05ComborderCfg, index 1 goes with the upper-price box, 2 with
                        // the lower-price box and 3 with both.
                        switch (cmbLimitPriceTypeTPOV.SelectedIndex)
                        {
                            case 0:
                                cType = false;
                                dType = false;
                                break;
                            case 1:
                                cType = true;
                                dType = false;
                                break;
                            case 2:
                                cType = false;
                                dType = true;
                                break;
                            case 3:
                                cType = true;
                                dType = true;
                                break;
                            default:
                                cType = false;
                                dType = false;
                                break;
                        }
                        SetLimitPriceValue("TPOV", cType, dType);
                        break;
                    // Page indices 1 and 7 share the TWAP limit-price combo and the "TWAP" key.
                    case 1:
                    case 7:
                        switch (cmbLimitPriceTypeTWAP.SelectedIndex)
                        {
                            case 0:
                                cType = false;
                                dType = false;
                                break;
                            case 1:
                                cType = true;
                                dType = false;
                                break;
                            case 2:
                                cType = false;
                                dType = true;
                                break;
                            case 3:
                                cType = true;
                                dType = true;
                                break;
                            default:
                                cType = false;
                                dType = false;
                                break;
                        }
                        SetLimitPriceValue("TWAP", cType, dType);
                        break;
                    case 2:
                        switch (cmbLimitPriceTypeVWAP.SelectedIndex)
                        {
                            case 0:
                                cType = false;
                                dType = false;
                                break;
                            case 1:
                                cType = true;
                                dType = false;
                                break;
                            case 2:
                                cType = false;
                                dType = true;
                                break;
                            case 3:
                                cType = true;
                                dType = true;
                                break;
                            default:
                                cType = false;
                                dType = false;
                                break;
                        }
                        SetLimitPriceValue("VWAP", cType, dType);
                        break;
                    case 9:
                        switch (cmbLimitPriceTypeTWAPAdd.SelectedIndex)
                        {
                            case 0:
                                cType = false;
                                dType = false;
                                break;
                            case 1:
                                cType = true;
                                dType = false;
                                break;
                            case 2:
                                cType = false;
                                dType = true;
                                break;
                            case 3:
                                cType = true;
                                dType = true;
                                break;
                            default:
                                cType = false;
                                dType = false;
                                break;
                        }
                        SetLimitPriceValue("TWAPAdd", cType, dType);
                        // Only the TWAPAdd page also recomputes its automatic minimum and maximum
                        // volume after the limit prices are set.
                        CalcAutoTWAPAddMinAndMaxVol();
                        break;
                }
                // With several investors, the investor typed or chosen in cmbInvestors replaces
                // the logged-in credit investor for the position lookup.
                string investorID = Global.LoginedCreditInvestorID;
                if(continsMoreInverst)
                {
                    investorID = cmbInvestors.Text;
                }
                var securityList = presenter.FindPositions(investorID, sec.SecurityID, sec.ExchangeIDStr, CurrentNodeID);
                if (securityList != null && securityList.Count > 0)  //持仓
                {
                    // Only the first returned position is used. Holding it switches the direction
                    // selector to index 1, the sell side, and caches its available quantity as the
                    // sell maximum.
                    AppCreditPositionData appCreditPositionData = securityList[0];
                    rdDirection.SelectedIndex = 1; //卖出
                    maxSellVolume = appCreditPositionData.AvailablePosition.ToString();   //缓存到界面        
                    ShowVolume();
                }
                else
                {
                    // Without a position, the volume spinner's minimum and step are taken from the
                    // security's sell and buy trading units. The sell maximum is cached as "0".
                    // The position branch leaves the spinner's bounds as they were.
                    spinVolume.Properties.MinValue = sec.SellTradingUnit;
                    spinVolume.Properties.Increment = sec.BuyTradingUnit;
                    maxSellVolume = "0";  //缓存到界面        
                    ShowVolume();
                }
                // The SSE start value is immediately replaced by a direct cast of the security's
                // numeric ExchangeID, so the enum must share that numbering.
                ToraExchangeType exchangeType = ToraExchangeType.SSE;
                exchangeType = (ToraExchangeType)mTargetSecurity.ExchangeID;
                if (!continsMoreInverst)
                {
                    // The shareholder list follows the same investor choice as the position lookup
                    // above.
                    InitShareHolderByInvertId(Global.LoginedCreditInvestorID, exchangeType);
                }
                else
                {
                    InitShareHolderByInvertId(cmbInvestors.Text, exchangeType);
                }
                //只要切换标的，就取最大可买可卖
                isGetLastPrice = false;
                // isGetLastPrice is reset here and only set back to true inside
                // QueryMaxOrderVolume when market data is found. It therefore stays false after a
                // pick whose quote cannot be fetched.
                isCodeChange = true;
                // The query presenter receives the security key before the max-volume request is
                // sent.
                QueryPrester.SetPreKey(sec.PrmKey);
                QueryMaxOrderVolume(sec);

                //切换证券刷新试算出来的默认委托数量
                int minVolTrade = PresenterHelper.CalcSTServerMinTradeVolume(sec.SecurityID, sec.ExchangeIDStr);
                // Both the TWAP and VWAP minimum-volume boxes receive the same computed value.
                txt_TWAP_CheckMinVol.Text = txt_VWAP_CheckMinVol.Text = minVolTrade.ToString();
                SetNodeValueBySecurity();
            }
        }

        /// <summary>
        /// Strips every occurrence of the separator so a time can be parsed with a fixed digit
        /// format. For example "09:30:00" with the default ":" becomes "093000".
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {            
            return time.Replace(split, "");
        }
        
        /// <summary>
        /// Restores a saved algorithm order into the controls of the currently selected tab. It
        /// does nothing in basket mode, when Cfg is null, or outside Modify operations. The record
        /// is chosen by matching the tab caption against SuanFaMing, and a caption with no matching
        /// record leaves the controls untouched.
        /// </summary>
        private void LoadS05ComborderCfg()
        {
            //篮子订单模式    新模式
            if (this.BasketOrder)
            {
                return;
            }
            if (Cfg != null && mOperatingType == SKOperationType.Modify)
            {
                // Dispatch is by the page's visible caption text. A caption other than "POV",
                // "TWAP", "TWAP+", "VWAP" or "Iceberg" loads nothing.
                string nowFrameSelectPageName = sfTabPanel.SelectedPage.Caption;
                if (nowFrameSelectPageName == "POV")
                {
                    // List.Find returns the first record with that name, or null when none exists.
                    S05CombOrderData pov_data = Cfg.dataist.Find(x => x.SuanFaMing == "POV");
                    if (pov_data != null)
                    {
                        if (pov_data.iDepth >= 1)
                        {
                            // Depth is stored one-based and the combo is zero-based: depth 1
                            // selects index 0 and depth 5 selects index 4. Depth values below 1
                            // leave the combo as it was.
                            this.cmbTPOVDepth.SelectedIndex = pov_data.iDepth - 1;
                        }
                        if (pov_data.dRatio >= 0 && pov_data.dRatio <= 1)
                        {
                            // The ratio is stored as a fraction and shown as a percentage, for
                            // example 0.25 becomes 25. Values outside 0 to 1 are not applied.
                            this.spinTPOVRatio.Value = (decimal)(pov_data.dRatio * 100); 
                        }
                        this.spinTPOVFreq.Value = pov_data.iInterTime; 
                        // The float ratio is stored as a multiplier around 1, so 1.02 shows as 2
                        // and 0.98 as -2. Unlike the other tabs, this value is not rounded.
                        this.spTPOVRatio.Value = (decimal)(pov_data.dFloatRatio - 1) * 100;

                        // Limit-type letters 'a' to 'd' map to combo indices 0 to 3. 'b' also
                        // restores the upper price, 'c' the lower price and 'd' both. An unknown
                        // letter leaves the combo as it was.
                        switch (pov_data.cPriceLimitType)
                        {
                            case 'a':
                                cmbLimitPriceTypeTPOV.SelectedIndex = 0;
                                break;
                            case 'b':
                                {
                                    cmbLimitPriceTypeTPOV.SelectedIndex = 1;
                                    this.txtTPOVUPPrice.Text = pov_data.dPriceUpperLimit.ToString();
                                }
                                break;
                            case 'c':
                                {
                                    cmbLimitPriceTypeTPOV.SelectedIndex = 2;
                                    this.txtTPOVDOWNPrice.Text = pov_data.dPriceLowerLimit.ToString();
                                }
                                break;
                            case 'd':
                                {
                                    cmbLimitPriceTypeTPOV.SelectedIndex = 3;
                                    this.txtTPOVUPPrice.Text = pov_data.dPriceUpperLimit.ToString();
                                    this.txtTPOVDOWNPrice.Text = pov_data.dPriceLowerLimit.ToString();
                                }
                                break;
                            default:
                                break;
                        }
                        // SetPriceLimitType runs after the combo index and price boxes are filled,
                        // so it sees the restored type.
                        SetPriceLimitType("POV");
                        return;
                    }
                }
                else if (nowFrameSelectPageName == "TWAP")
                {
                    S05CombOrderData twap_data = Cfg.dataist.Find(x => x.SuanFaMing == "TWAP");
                    if (twap_data != null)
                    {
                        // The stored times are parsed as exactly six digits after the separators
                        // are removed. "09:30:00" becomes 09:30:00 on the current date. Any other
                        // length makes ParseExact throw a FormatException, which is not caught
                        // here.
                        DateTime startDate = DateTime.ParseExact(GetStandTimeStr(twap_data.szStartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                        DateTime endDate = DateTime.ParseExact(GetStandTimeStr(twap_data.szEndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                        // The "TWAP" caption fills the NTWAP time and frequency controls but the
                        // TWAP limit-price controls.
                        this.timeNTWAPStart.EditValue = startDate;
                        this.timeNTWAPEnd.EditValue = endDate;
                        this.spinNTWAPreq.Value = (decimal)(twap_data.iInterTime);
                        // An interval type of 1 replaces the stored interval with a fixed 30.
                        if (twap_data.iInterTimeType == 1)
                        {
                            this.spinNTWAPreq.Value = (decimal)(30);
                        }
                        switch (twap_data.cPriceLimitType)
                        {
                            case 'a':
                                cmbLimitPriceTypeTWAP.SelectedIndex = 0;
                                break;
                            case 'b':
                                {
                                    cmbLimitPriceTypeTWAP.SelectedIndex = 1;
                                    this.txtTWAPUPPrice.Text = twap_data.dPriceUpperLimit.ToString();
                                }
                                break;
                            case 'c':
                                {
                                    cmbLimitPriceTypeTWAP.SelectedIndex = 2;
                                    this.txtTWAPDOWNPrice.Text = twap_data.dPriceLowerLimit.ToString();
                                }
                                break;
                            case 'd':
                                {
                                    cmbLimitPriceTypeTWAP.SelectedIndex = 3;
                                    this.txtTWAPUPPrice.Text = twap_data.dPriceUpperLimit.ToString();
                                    this.txtTWAPDOWNPrice.Text = twap_data.dPriceLowerLimit.ToString();
                                }
                                break;
                            default:
                                break;
                        }
                        SetPriceLimitType("TWAP");
                        switch (twap_data.Priority)
                        {
                            case 'a':
                                cbVolumeType.SelectedIndex = 0; 
                                break;
                            case 'b':
                                cbVolumeType.SelectedIndex = 1; 
                                break;
                        }
                        // The stored price type is looked up in suanfaPriceType. If it is not
                        // found, FindIndex returns -1 and the first entry is selected instead.
                        cbTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(this.suanfaPriceType, (S05OrderPriceType)twap_data.PriceType);
                        if (cbTwapPriceType.SelectedIndex == -1)
                        {
                            cbTwapPriceType.SelectedIndex = 0; 
                        }
                        switch (twap_data.Priority)
                        {
                            case 'a':
                                cbVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVolumeType.SelectedIndex = 1;
                                break;
                        }
                        // A float ratio other than 1 takes precedence over a tick offset. Only
                        // when the ratio is exactly 1 is iPriceTick considered.
                        if (twap_data.dFloatRatio != 1)
                        {
                            // Passing through index 1 makes the move to index 0 a real selection
                            // change, so any handler tied to that change runs even if 0 was
                            // already selected.
                            cmbTwapRadioType.SelectedIndex = 1;
                            cmbTwapRadioType.SelectedIndex = 0;
                            // Converts the multiplier to a percentage offset rounded to two
                            // places. For example, 1.0153 becomes 1.53 and 0.995 becomes -0.5.
                            double difference = Math.Round(twap_data.dFloatRatio * 100 - 100, 2);  //四舍五入
                            spTWAPRatio.Value = (decimal)difference;
                        }
                        else if (twap_data.iPriceTick != 0)
                        {
                            cmbTwapRadioType.SelectedIndex = 1;
                            spTWAPRatio.Value = twap_data.iPriceTick;
                        } else{
                            // With no ratio and no tick offset, tick mode is selected and the
                            // spinner keeps its current value.
                            cmbTwapRadioType.SelectedIndex = 1;
                        }
                        // An error count of -1 selects the first retry mode and zeroes the count.
                        // Any other value selects the second mode and shows that count.
                        if (twap_data.iErrorNumber == -1)
                        {
                            cmbTwapErroTryType.SelectedIndex = 0; spTWAPErroNum.Value = 0;
                        }
                        else
                        {
                            cmbTwapErroTryType.SelectedIndex = 1; spTWAPErroNum.Value = twap_data.iErrorNumber;
                        }
                        return;
                    }
                }else if (nowFrameSelectPageName == "TWAP+"){
                    // "TWAP+" fills the TWAPAdd controls. It has no interval-type override and no
                    // -1 price-type fallback. When the ratio is 1 and there is no tick offset, the
                    // ratio-mode combo is left unchanged.
                    S05CombOrderData twap_data = Cfg.dataist.Find(x => x.SuanFaMing == "TWAP+");
                    if (twap_data != null)
                    {
                        DateTime startDate = DateTime.ParseExact(GetStandTimeStr(twap_data.szStartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                        DateTime endDate = DateTime.ParseExact(GetStandTimeStr(twap_data.szEndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                        this.timeTWAPAddStart.EditValue = startDate;
                        this.timeTWAPAddEnd.EditValue = endDate;
                        this.spinTWAPAddFreq.Value = (decimal)(twap_data.iInterTime);
                        switch (twap_data.cPriceLimitType)
                        {
                            case 'a':
                                cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
                                break;
                            case 'b':
                                {
                                    cmbLimitPriceTypeTWAPAdd.SelectedIndex = 1;
                                    this.txtTWAPAddUPPrice.Text = twap_data.dPriceUpperLimit.ToString();
                                }
                                break;
                            case 'c':
                                {
                                    cmbLimitPriceTypeTWAPAdd.SelectedIndex = 2;
                                    this.txtTWAPAddDOWNPrice.Text = twap_data.dPriceLowerLimit.ToString();
                                }
                                break;
                            case 'd':
                                {
                                    cmbLimitPriceTypeTWAPAdd.SelectedIndex = 3;
                                    this.txtTWAPAddUPPrice.Text = twap_data.dPriceUpperLimit.ToString();
                                    this.txtTWAPAddDOWNPrice.Text = twap_data.dPriceLowerLimit.ToString();
                                }
                                break;
                            default:
                                break;
                        }
                        SetPriceLimitType("TWAPAdd");
                        
                        switch (twap_data.Priority)
                        {
                            case 'a':
                                cbTwapAddVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbTwapAddVolumeType.SelectedIndex = 1;
                                break;
                        }

                        cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex(this.suanfaPriceType, (S05OrderPriceType)twap_data.PriceType);
                        switch (twap_data.Priority)
                        {
                            case 'a':
                                cbTwapAddVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbTwapAddVolumeType.SelectedIndex = 1;
                                break;
                        }
                        if (twap_data.dFloatRatio != 1)
                        {
                            cmbTwapAddRadioType.SelectedIndex = 0;
                            double difference = Math.Round(twap_data.dFloatRatio * 100 - 100, 2);    //四舍五入
                            spTWAPAddRatio.Value = (decimal)difference;
                        }
                        else if (twap_data.iPriceTick != 0)
                        {
                            cmbTwapAddRadioType.SelectedIndex = 1;
                            spTWAPAddRatio.Value = twap_data.iPriceTick;
                        }
                        // A final-order flag of 'b' selects index 0; every other value selects
                        // index 1.
                        this.cbeTwapAddLeftVolTradeType.SelectedIndex = (twap_data.cFinalOrder == 'b') ?  0 : 1;
                        return;
                    }
                }else if (nowFrameSelectPageName == "VWAP"){
                    S05CombOrderData vwap_data = Cfg.dataist.Find(x => x.SuanFaMing == "VWAP");
                    // A missing VWAP record ends the method at once.
                    if (vwap_data == null) { return; }
                    DateTime startDate = DateTime.ParseExact(GetStandTimeStr(vwap_data.szStartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                    DateTime endDate = DateTime.ParseExact(GetStandTimeStr(vwap_data.szEndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                    this.timeVWAPStart.EditValue = startDate;
                    this.timeVWAPEnd.EditValue = endDate;
                    this.spinVWAPFreq.Value = (decimal)(vwap_data.iInterTime);
                    // As with TWAP, an interval type of 1 forces the frequency to 30.
                    if (vwap_data.iInterTimeType == 1)
                    {
                        this.spinVWAPFreq.Value = (decimal)(30);
                    }
                    // The saved date range is assigned directly as the editors' values, without
                    // parsing.
                    this.dateVWAPStart.EditValue = vwap_data.szStartDateTemp;
                    this.dateVWAPEnd.EditValue = vwap_data.szEndDateTmep;
                    switch (vwap_data.cPriceLimitType)
                    {
                        case 'a':
                            cmbLimitPriceTypeVWAP.SelectedIndex = 0;
                            break;
                        case 'b':
                            {
                                cmbLimitPriceTypeVWAP.SelectedIndex = 1;
                                this.txtVWAPUPPrice.Text = vwap_data.dPriceUpperLimit.ToString();
                            }
                            break;
                        case 'c':
                            {
                                cmbLimitPriceTypeVWAP.SelectedIndex = 2;
                                this.txtVWAPDOWNPrice.Text = vwap_data.dPriceLowerLimit.ToString();
                            }
                            break;
                        case 'd':
                            {
                                cmbLimitPriceTypeVWAP.SelectedIndex = 3;
                                this.txtVWAPUPPrice.Text = vwap_data.dPriceUpperLimit.ToString();
                                this.txtVWAPDOWNPrice.Text = vwap_data.dPriceLowerLimit.ToString();
                            }
                            break;
                        default:
                            break;
                    }
                    SetPriceLimitType("VWAP");
                    switch (vwap_data.Priority)
                    {
                        case 'a':
                            cbVWAPVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVWAPVolumeType.SelectedIndex = 1;
                            break;
                    }
                    cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(this.suanfaPriceType, (S05OrderPriceType)vwap_data.PriceType);
                    if (cbVWAPPriceType.SelectedIndex == -1)
                    {
                        cbVWAPPriceType.SelectedIndex = 0;
                    }
                    switch (vwap_data.Priority)
                    {
                        case 'a':
                            cbVWAPVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVWAPVolumeType.SelectedIndex = 1;
                            break;
                    }
                    if (vwap_data.dFloatRatio != 1)
                    {
                        cmbVwapRadioType.SelectedIndex = 1;
                        cmbVwapRadioType.SelectedIndex = 0;
                        double difference = Math.Round(vwap_data.dFloatRatio * 100 - 100, 2);    //四舍五入
                        spVWAPRatio.Value = (decimal)difference;
                    }
                    else if (vwap_data.iPriceTick != 0)
                    {
                        cmbVwapRadioType.SelectedIndex = 1;
                        spVWAPRatio.Value = vwap_data.iPriceTick;
                    } else{
                        cmbVwapRadioType.SelectedIndex = 1;
                    }

                    // The -1 case only switches the retry mode and leaves the count spinner as it
                    // was.
                    if (vwap_data.iErrorNumber == -1)
                    {
                        cmbVwapErroTryType.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbVwapErroTryType.SelectedIndex = 1; spVWAPErroNum.Value = vwap_data.iErrorNumber;
                    }
                    return;

                }
                else if (nowFrameSelectPageName == "Iceberg")
                {
                    S05CombOrderData iceberg_data = Cfg.dataist.Find(x => x.SuanFaMing == "Iceberg");
                    // A missing Iceberg record ends the method at once.
                    if (iceberg_data == null) return;

                    DateTime startDate = DateTime.ParseExact(GetStandTimeStr(iceberg_data.szStartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                    DateTime endDate = DateTime.ParseExact(GetStandTimeStr(iceberg_data.szEndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                    this.timeICEStart.EditValue = startDate;
                    this.timeICEEnd.EditValue = endDate;
                    // Each stored price-type character selects a fixed combo position. A character
                    // not listed leaves the combo unchanged.
                    switch (iceberg_data.PriceType)
                    {
                        case '1': cbICEPriceType.SelectedIndex = 0; break;
                        case '6': cbICEPriceType.SelectedIndex = 1; break;
                        case 'b': cbICEPriceType.SelectedIndex = 2; break;
                    }
                    // Send type 1 selects index 0 and 2 selects index 1. Other values are ignored.
                    switch (iceberg_data.SendType)
                    {
                        case 1: cbICEVolumeType.SelectedIndex = 0; break;
                        case 2: cbICEVolumeType.SelectedIndex = 1; break;
                    }
                    // Equal minimum and maximum are restored as a single fixed volume. Otherwise
                    // the range mode is chosen and both bounds are shown; for example 100 and 500
                    // give range mode with those two values.
                    if (iceberg_data.iMaxVolume == iceberg_data.iMinVolume)
                    {
                        rg_VolumeType.SelectedIndex=0;
                        spinICEMinVolume.Value = iceberg_data.iMinVolume;
                    }
                    else {
                        rg_VolumeType.SelectedIndex = 1;
                        spinICEMinVolume.Value = iceberg_data.iMinVolume;
                        spinICEMaxVolume.Value = iceberg_data.iMaxVolume;
                    }
                    // Uses the same ratio-over-tick precedence and percentage rounding as the TWAP
                    // branch, writing either result to spinICEPriceTick.
                    if (iceberg_data.dFloatRatio != 1)
                    {
                        cmbIceRadioType.SelectedIndex = 1;
                        cmbIceRadioType.SelectedIndex = 0;
                        double difference = Math.Round(iceberg_data.dFloatRatio * 100 - 100, 2);  //四舍五入
                        spinICEPriceTick.Value = (decimal)difference;
                    }
                    else if (iceberg_data.iPriceTick != 0)
                    {
                        cmbIceRadioType.SelectedIndex = 1;
                        spinICEPriceTick.Value = iceberg_data.iPriceTick;
                    }else{
                        cmbIceRadioType.SelectedIndex = 1;
                    }
                    // An interval of 0 selects the second interval mode and disables the frequency
                    // spinner. Any other interval selects the first mode and keeps the spinner
                    // enabled. The spinner receives the stored value in both cases.
                    rg_InterTimeType.SelectedIndex = (iceberg_data.iInterTime == 0) ? 1 : 0;
                    spinICEFreq.Enabled = iceberg_data.iInterTime != 0;
                    spinICEFreq.Value = iceberg_data.iInterTime;
                }
            }
        }

        /// <summary>
        /// Pushes the cached maxBuyVolume and maxSellVolume strings to the two labels. Before the
        /// control has a window handle the call does nothing, because BeginInvoke needs one.
        /// </summary>
        private void ShowVolume()
        {
            if (this.IsHandleCreated)
            {
                // BeginInvoke queues the update on the control's UI thread and returns at once, so
                // this can be called from a non-UI thread. The lambda reads the fields when it
                // runs, so a value written after this call but before the queued update is the one
                // shown.
                this.BeginInvoke(new EventHandler(
                    (object e, EventArgs m) =>
                    {
                        lbl_MaxOrder.Text = "最大可买:" + maxBuyVolume;
                        lblKePing.Text = "最大可卖:" + maxSellVolume;
                    }));
            }
        }      
        /// <summary>
        ///  根据不同产品查询最大可下单手数
        /// </summary>
        public void QueryMaxOrderVolume(AppCreditSecurityData security)
        {
            AppMarketData marketData;
            // ETF quotes are looked up by the security's name, and all other securities by their
            // ID, both on the same exchange.
            if (security.IsEtf())//ETF
            {
                marketData = QueryPrester.GetMarketDataByInst(security.SecurityName, security.ExchangeIDStr);
            }
            else
            {
                marketData = QueryPrester.GetMarketDataByInst(security.SecurityID, security.ExchangeIDStr);
            }
            
            // Without a quote, no request is sent and neither maxBuyVolume nor isGetLastPrice
            // changes.
            if (marketData!=null)
            {
                APPToraMaxOrderFiledData data = new APPToraMaxOrderFiledData();
                // The exchange string is translated into the exchange enum value expected by the
                // request.
                data.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", security.ExchangeIDStr);
                data.SecurityID = security.SecurityID;
                // The query is always a limit-price buy. Only the maximum buyable quantity is
                // requested here.
                data.OrderPriceType = '2'; // 默认是限价
                data.TimeCondition = '3';
                data.VolumeCondition = '1';
                data.Direction = '0'; //默认是买
                // The last traded price serves as the limit price for sizing the maximum buy.
                data.LimitPrice = marketData.LastPrice;
                // The request always uses the logged-in credit investor and account, not the
                // cmbInvestors selection used by the position lookup.
                data.InvestorID = Global.LoginedCreditInvestorID;
                data.AccountID = Global.LoginedCreditUserIdAll;
                // A single space blanks the buy figure on the label while the request is
                // outstanding.
                maxBuyVolume = " ";
                ShowVolume();
                // This method only sends the request through the query presenter for
                // CurrentNodeID; it does not read a result.
                QueryPrester.QueryOrderMaxVolume(data, CurrentNodeID);
                // Marks that a last-price-based query has been issued, after the request was
                // handed off.
                isGetLastPrice = true;
            }
        }
        /// <summary>
        /// Same request as the security overload, but built from a quote already in hand. It
        /// therefore always sends, using the quote's own exchange, security ID and last price.
        /// </summary>
        public void QueryMaxOrderVolume(AppMarketData security)
        {
            APPToraMaxOrderFiledData data = new APPToraMaxOrderFiledData();
            data.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", security.ExchangeId);
            data.SecurityID = security.SecurityId;
            data.OrderPriceType = '2'; // 默认是限价
            data.TimeCondition = '3';
            data.VolumeCondition = '1';
            data.Direction = '0'; //默认是买
            data.LimitPrice = security.LastPrice;
            data.InvestorID = Global.LoginedCreditInvestorID;
            data.AccountID = Global.LoginedCreditUserIdAll;
            maxBuyVolume = " ";
            ShowVolume();
            QueryPrester.QueryOrderMaxVolume(data, CurrentNodeID);
            isGetLastPrice = true;
        }
        //持仓
        private int GetSecurityPostionVolume(string SecurityId, string ExchangeId)
        {
            // The investor is chosen the same way as in the security-pick handler.
            string investor = Global.LoginedCreditInvestorID;
            if (continsMoreInverst)
            {
                investor = cmbInvestors.Text;
            }
            string shareHolder = "";
            // With several shareholders, the combo's text is used. Otherwise the credit
            // shareholder is resolved for the investor, the exchange enum translated from the
            // exchange string, and the current node.
            if (continsMoreShareHolder)
            {
               shareHolder= cmbShareHolder.Text;
            }
            else
            {
                shareHolder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, investor, (ToraExchangeType)(int)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ExchangeId), CurrentNodeID);
            }            
            // Positions are narrowed to the chosen shareholder, so a holding under another
            // shareholder of the same investor is not counted.
            var securityList = presenter.FindPositions(investor, SecurityId, ExchangeId, CurrentNodeID).FindAll(x => x.ShareholderID == shareHolder);
            if (securityList!=null && securityList.Count>0)
            {
                // Only the first matching position's available quantity is returned.
                return securityList[0].AvailablePosition;
            }
            // No matching position yields 0.
            return 0;
        }
    }
}

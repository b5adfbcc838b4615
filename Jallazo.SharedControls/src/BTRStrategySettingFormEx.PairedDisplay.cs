/*
 * Fills the strategy-settings form from a buy-side BTRStrategySetting and an optional sell-side
 * one, and resets change state across dictionaries of settings. SetStrategySetting copies the
 * incoming settings into myBTRSetting and myBTRSetting_Sell. It then branches on the trade method
 * of the primary setting and pushes times, frequencies, price types, price offsets and retry
 * counts into that method's controls. Where a sell setting exists, it also fills the matching
 * "_Sell" controls. For most methods it then selects that method's tab page, and in every case it
 * sets the direction radio group. GetStandTimeStr strips separators so stored strings parse with
 * fixed formats, and the two MdfyStrategySetting overloads reset each dictionary value and pass it
 * to a per-method overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : XtraForm
    {
        /// <summary>
        /// Loads one or two settings into the controls. With both null, nothing on the form
        /// changes. With both present, each is copied, and the trade method and direction come from
        /// the buy setting. With only one present, that one is copied into myBTRSetting whichever
        /// side it came from, and myBTRSetting_Sell keeps whatever it held before. Buy-side
        /// controls read the copy in myBTRSetting, while sell-side controls read settingSell
        /// itself.
        /// </summary>
        private void SetStrategySetting(BTRStrategySetting settingbuy, BTRStrategySetting settingSell)
        {
            // setting chooses the switch case and the direction at the end; the two rolling-time
            // cases also read their field values straight from it.
            BTRStrategySetting setting = null;
            if (settingbuy == null && settingSell == null)
            {
                return;
            }
            else if(settingbuy != null && settingSell != null)
            {
                // The form keeps its own objects, filled through CopyFrom; the arguments are still
                // read directly below for the sell side.
                myBTRSetting = new BTRStrategySetting();
                myBTRSetting.CopyFrom(settingbuy);
                myBTRSetting_Sell = new BTRStrategySetting();
                myBTRSetting_Sell.CopyFrom(settingSell);
                // With both sides present, the buy setting decides which page and direction are
                // shown, even if the sell setting names another trade method.
                setting = settingbuy;
            }
            else
            {
                // A lone setting is treated as primary, so a sell setting passed on its own fills
                // the buy-side controls and no "_Sell" control is touched.
                setting = settingbuy == null?settingSell:settingbuy;
                myBTRSetting = new BTRStrategySetting();
                myBTRSetting.CopyFrom(setting);
            }

            // Each case fills only the controls of its own page. A trade method with no case
            // leaves the controls as they were but still reaches the direction step below.
            switch (setting.TradeMethod)
            {
                case TradeMethodType.时间加权TPOV:
                    // Depth is stored 1-based and the combo is 0-based, so depth 1 selects item 0
                    // and depth 5 selects item 4.
                    this.cmbTPOVDepth.SelectedIndex = myBTRSetting.TriggerDepth-1;
                    // The ratio is stored as a fraction and shown as a percent, so 0.25 is shown
                    // as 25.
                    this.spinTPOVRatio.Value = (decimal)myBTRSetting.ExecutionRatio* 100;
                    this.spinTPOVFreq.Value = (decimal)myBTRSetting.OrderInsertFreq;
                    // folat is a multiplier around 1 shown as a percent offset: 1.02 gives 2 and
                    // 0.98 gives -2.
                    this.spTPOVRatio.Value = (decimal)(myBTRSetting.folat - 1) * 100;

                    // The sell controls are filled from the argument with the same four
                    // conversions as the buy side.
                    if (settingSell != null)
                    {
                        this.cmbTPOVDepth_Sell.SelectedIndex = settingSell.TriggerDepth - 1;
                        this.spinTPOVRatio_Sell.Value = (decimal)settingSell.ExecutionRatio * 100;
                        this.spinTPOVFreq_Sell.Value = (decimal)settingSell.OrderInsertFreq;
                        this.spTPOVRatio_Sell.Value = (decimal)(settingSell.folat - 1) * 100;
                    }

                    // Brings the page for this trade method to the front after its controls are
                    // filled.
                    sfTabPanel.SelectedPage = tpovPage;
                    break;
                case TradeMethodType.时间加权TWAP固定时间:
                    // Stored times may contain colons. GetStandTimeStr removes them, so "09:30:00"
                    // becomes "093000" and matches the HHmmss pattern. An empty time leaves the
                    // editor's current value in place.
                    if (!string.IsNullOrEmpty(myBTRSetting.StartTime))
                    {
                        this.timeTWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(myBTRSetting.StartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    if (!string.IsNullOrEmpty(myBTRSetting.EndTime))
                    {
                        this.timeTWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(myBTRSetting.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    // The frequency is cast to decimal because the spin editor's Value is decimal.
                    this.spinTWAPFreq.Value = (decimal)myBTRSetting.OrderInsertFreq;

                    // The same start and end times also fill the timeNTWAP editors, whose "_Sell"
                    // counterparts are filled from settingSell below; this case ends by showing
                    // TWAPNPage.
                    if (!string.IsNullOrEmpty(myBTRSetting.StartTime))
                    {
                        this.timeNTWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(myBTRSetting.StartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    if (!string.IsNullOrEmpty(myBTRSetting.EndTime))
                    {
                        this.timeTWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(myBTRSetting.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        this.timeNTWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(myBTRSetting.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    }

                    // The same frequency fills both the timeTWAP and timeNTWAP groups of controls.
                    this.spinNTWAPFreq.Value = (decimal)myBTRSetting.OrderInsertFreq;
                    // A PriceType of 0 leaves the combo as it was. Any other code is looked up in
                    // suanfaPriceType, and the code treats a result of -1 as not found and falls
                    // back to item 0.
                    if(myBTRSetting.PriceType != 0)
                    {
                       var idx = (int)DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)myBTRSetting.PriceType);
                        cbeTwapPriceType.SelectedIndex = idx;
                        if(idx ==-1)
                        {
                            idx = 0;
                        }
                        // The index is assigned again after the -1 fallback, so the combo ends on
                        // item 0 whenever the lookup fails.
                        cbeTwapPriceType.SelectedIndex = idx;
                    }

                    // Priority 'a' selects item 0 and 'b' selects item 1; any other value leaves
                    // the combo unchanged.
                    switch (myBTRSetting.Priority)
                    {
                        case 'a':
                            cbVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVolumeType.SelectedIndex = 1;
                            break;
                    }

                    // A folat other than 1 selects percent mode (item 0) and shows the offset
                    // rounded to two places. For example, 1.00456 gives 0.456, which is shown as
                    // 0.46.
                    if (myBTRSetting.folat != 1)
                    {
                        cmbTwapRadioType.SelectedIndex = 0;
                        spTWAPRatio.Value = (decimal)Math.Round((myBTRSetting.folat - 1) * 100, 2);


                    }
                    else
                    {
                        // When folat is exactly 1, a non-zero PriceTick selects tick mode (item 1)
                        // and shows the tick count. With neither set, the spin is zeroed and the
                        // mode combo keeps its previous item.
                        if (myBTRSetting.PriceTick != 0)
                        {
                            cmbTwapRadioType.SelectedIndex = 1;
                            spTWAPRatio.Value = myBTRSetting.PriceTick;
                        }
                        else
                        {
                            spTWAPRatio.Value = 0;
                        }

                    }


                    // An iErrorNumber of -1 selects item 0 and leaves the count spin alone; any
                    // other value selects item 1 and shows that number in the spin.
                    if (myBTRSetting.iErrorNumber == -1)
                    {
                        cmbTwapErroTryType.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbTwapErroTryType.SelectedIndex = 1;
                        spTWAPErroNum.Value = (decimal)myBTRSetting.iErrorNumber;
                    }

                    // The sell block follows the same rules as the buy side but writes only the
                    // timeNTWAP "_Sell" editors for times.
                    if (settingSell != null)
                    {
                        if (!string.IsNullOrEmpty(settingSell.StartTime))
                        {
                            this.timeNTWAPStart_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(settingSell.StartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        if (!string.IsNullOrEmpty(settingSell.EndTime))
                        {
                            this.timeNTWAPEnd_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(settingSell.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        this.spinNTWAPFreq_Sell.Value = (decimal)settingSell.OrderInsertFreq;
                        if (settingSell.PriceType != 0)
                        {
                            // Here the -1 fallback is applied before the assignment, so the combo
                            // is set only once.
                            var nIdx = (int)DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)settingSell.PriceType);
                            if (nIdx == -1)
                            {
                                nIdx = 0;
                            }
                            cbeTwapPriceType_Sell.SelectedIndex = nIdx;
                        }

                        switch (settingSell.Priority)
                        {
                            case 'a':
                                cbVolumeType_Sell.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVolumeType_Sell.SelectedIndex = 1;
                                break;
                        }

                        // Uses the same folat and PriceTick rules as the buy side: percent mode
                        // with a rounded offset, else tick mode, else zero.
                        if (settingSell.folat != 1)
                        {
                            cmbTwapRadioType_Sell.SelectedIndex = 0;
                            spTWAPRatio_Sell.Value = (decimal)Math.Round((settingSell.folat - 1) * 100, 2);


                        }
                        else
                        {
                            if (settingSell.PriceTick != 0)
                            {
                                cmbTwapRadioType_Sell.SelectedIndex = 1;
                                spTWAPRatio_Sell.Value = settingSell.PriceTick;
                            }
                            else
                            {
                                spTWAPRatio_Sell.Value = 0;
                            }

                        }

                        // The same -1 rule applies to the sell side's retry setting.
                        if (settingSell.iErrorNumber == -1)
                        {
                            cmbTwapErroTryType_Sell.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbTwapErroTryType_Sell.SelectedIndex = 1;
                            spTWAPErroNum_Sell.Value = (decimal)settingSell.iErrorNumber;
                        }
                    }
                    sfTabPanel.SelectedPage = TWAPNPage;
                    break;
                case TradeMethodType.时间加权TWAP自定义时点:
                    // In the custom-time-point TWAP case, empty times again leave the editors
                    // unchanged.
                    if (!string.IsNullOrEmpty(myBTRSetting.StartTime))
                    {
                        this.timeTWAPAddStart.EditValue = DateTime.ParseExact(GetStandTimeStr(myBTRSetting.StartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    if (!string.IsNullOrEmpty(myBTRSetting.EndTime))
                    {
                        this.timeTWAPAddEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(myBTRSetting.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    // A zero PriceType defaults to '1' and is written back into myBTRSetting, so
                    // the form's copy carries the default afterwards.
                    if(myBTRSetting.PriceType == 0)
                    {
                        myBTRSetting.PriceType = '1';
                    }
                    // Unlike the fixed-time case, the lookup result is assigned with no -1
                    // fallback.
                    cbTwapAddPriceType.SelectedIndex = (int)DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)myBTRSetting.PriceType);
                    this.spinTWAPAddFreq.Value = (decimal)myBTRSetting.OrderInsertFreq;
                    // Priority is mapped the same way as in the fixed-time case, onto this page's
                    // own combo.
                    switch (myBTRSetting.Priority)
                    {
                        case 'a':
                            cbTwapAddVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbTwapAddVolumeType.SelectedIndex = 1;
                            break;
                    }

                    // Uses the same percent, tick or zero offset rules, applied to the custom-time
                    // page controls.
                    if (myBTRSetting.folat != 1)
                    {
                        cmbTwapAddRadioType.SelectedIndex = 0;
                        spTWAPAddRatio.Value = (decimal)Math.Round((myBTRSetting.folat - 1) * 100, 2);


                    }
                    else
                    {
                        if (myBTRSetting.PriceTick != 0)
                        {
                            cmbTwapAddRadioType.SelectedIndex = 1;
                            spTWAPAddRatio.Value = myBTRSetting.PriceTick;
                        }
                        else
                        {
                            spTWAPAddRatio.Value = 0;
                        }

                    }

                    // FinalTrade 'b' selects item 0; every other value, including an unset one,
                    // selects item 1.
                    cbeTwapAddLeftVolTradeType.SelectedIndex = myBTRSetting.FinalTrade == 'b' ? 0 : 1;
                    if (settingSell != null)
                    {
                        if (!string.IsNullOrEmpty(settingSell.StartTime))
                        {
                            this.timeTWAPAddStart_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(settingSell.StartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        if (!string.IsNullOrEmpty(settingSell.EndTime))
                        {
                            this.timeTWAPAddEnd_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(settingSell.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        // This default is written into settingSell, which is the caller's object
                        // and not a copy.
                        if (settingSell.PriceType == 0)
                        {
                            settingSell.PriceType = '1';
                        }
                        // Like the buy side of this case, the lookup result is assigned directly.
                        cbTwapAddPriceType_Sell.SelectedIndex = (int)DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)settingSell.PriceType);
                        this.spinTWAPAddFreq_Sell.Value = (decimal)settingSell.OrderInsertFreq;
                        switch (settingSell.Priority)
                        {
                            case 'a':
                                cbTwapAddVolumeType_Sell.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbTwapAddVolumeType_Sell.SelectedIndex = 1;
                                break;
                        }

                        if (settingSell.folat != 1)
                        {
                            cmbTwapAddRadioType_Sell.SelectedIndex = 0;
                            spTWAPAddRatio_Sell.Value = (decimal)Math.Round((settingSell.folat - 1) * 100, 2);


                        }
                        else
                        {
                            if (settingSell.PriceTick != 0)
                            {
                                cmbTwapAddRadioType_Sell.SelectedIndex = 1;
                                spTWAPAddRatio_Sell.Value = settingSell.PriceTick;
                            }
                            else
                            {
                                spTWAPAddRatio_Sell.Value = 0;
                            }

                        }
                        // Uses the same FinalTrade mapping as the buy side.
                        cbeTwapAddLeftVolTradeType_Sell.SelectedIndex = settingSell.FinalTrade == 'b' ? 0 : 1;
                    }

                    sfTabPanel.SelectedPage = TWAPAddPage;
                    break;
                case TradeMethodType.成交量加权VWAP固定时间:
                    this.spinVWAPFreq.Value = (decimal)myBTRSetting.OrderInsertFreq;
                    // Missing dates default to a window that runs from five days before today to
                    // today, formatted as yyyyMMdd.
                    var stdate = string.IsNullOrEmpty(myBTRSetting.StartDate) ? DateTime.Now.AddDays(-5).ToString("yyyyMMdd") : myBTRSetting.StartDate;
                    var enddate = string.IsNullOrEmpty(myBTRSetting.EndDate) ? DateTime.Now.ToString("yyyyMMdd") : myBTRSetting.EndDate;

                    // Passing "/" makes GetStandTimeStr strip slashes, so a slash-separated date
                    // becomes eight digits for the yyyyMMdd pattern. A value already in yyyyMMdd
                    // form passes through unchanged.
                    dateVWAPStart.DateTime = DateTime.ParseExact(GetStandTimeStr(stdate,"/"), "yyyyMMdd",
                System.Globalization.CultureInfo.CurrentCulture);
                    dateVWAPEnd.DateTime = DateTime.ParseExact(GetStandTimeStr(enddate, "/"), "yyyyMMdd",
               System.Globalization.CultureInfo.CurrentCulture);

                    // Times on the VWAP page follow the same colon-stripping and empty-check rules
                    // as the TWAP cases.
                    if (!string.IsNullOrEmpty(myBTRSetting.StartTime))
                    {
                        this.timeVWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(myBTRSetting.StartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    if (!string.IsNullOrEmpty(myBTRSetting.EndTime))
                    {
                        this.timeVWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(myBTRSetting.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    // A zero PriceType defaults to '1' and is stored back into myBTRSetting, as in
                    // the custom-time TWAP case.
                    if (myBTRSetting.PriceType == 0)
                    {
                        myBTRSetting.PriceType = '1';
                    }
                    // The lookup result is assigned without a -1 fallback.
                    cbVWAPPriceType.SelectedIndex = (int)DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)myBTRSetting.PriceType);
                    switch (myBTRSetting.Priority)
                    {
                        case 'a':
                            cbVWAPVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVWAPVolumeType.SelectedIndex = 1;
                            break;
                    }

                    // Uses the same percent, tick or zero offset rules for the VWAP ratio spin.
                    if (myBTRSetting.folat != 1)
                    {
                        cmbVwapRadioType.SelectedIndex = 0;
                        spVWAPRatio.Value = (decimal)Math.Round((myBTRSetting.folat - 1) * 100, 2);


                    }
                    else
                    {
                        if (myBTRSetting.PriceTick != 0)
                        {
                            cmbVwapRadioType.SelectedIndex = 1;
                            spVWAPRatio.Value = myBTRSetting.PriceTick;
                        }
                        else
                        {
                            spVWAPRatio.Value = 0;
                        }

                    }
                    // Uses the same -1 retry rule for the VWAP retry combo.
                    if (myBTRSetting.iErrorNumber == -1)
                    {
                        cmbVwapTryErroType.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbVwapTryErroType.SelectedIndex = 1;
                        spVWAPErroNum.Value = (decimal)myBTRSetting.iErrorNumber;
                    }

                    // The sell side applies the same date defaults independently, so it gets its
                    // own five-day window when its dates are empty.
                    if (settingSell != null)
                    {
                        this.spinVWAPFreq_Sell.Value = (decimal)settingSell.OrderInsertFreq;
                        var stdate_sell = string.IsNullOrEmpty(settingSell.StartDate) ? DateTime.Now.AddDays(-5).ToString("yyyyMMdd") : settingSell.StartDate;
                        var enddate_sell = string.IsNullOrEmpty(settingSell.EndDate) ? DateTime.Now.ToString("yyyyMMdd") : settingSell.EndDate;

                        dateVWAPStart_Sell.DateTime = DateTime.ParseExact(GetStandTimeStr(stdate_sell, "/"), "yyyyMMdd",
                    System.Globalization.CultureInfo.CurrentCulture);
                        dateVWAPEnd_Sell.DateTime = DateTime.ParseExact(GetStandTimeStr(enddate_sell, "/"), "yyyyMMdd",
                   System.Globalization.CultureInfo.CurrentCulture);

                        if (!string.IsNullOrEmpty(settingSell.StartTime))
                        {
                            this.timeVWAPStart_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(settingSell.StartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        if (!string.IsNullOrEmpty(settingSell.EndTime))
                        {
                            this.timeVWAPEnd_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(settingSell.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        // The PriceType default is written into the caller's settingSell here as
                        // well.
                        if (settingSell.PriceType == 0)
                        {
                            settingSell.PriceType = '1';
                        }
                        cbVWAPPriceType_Sell.SelectedIndex = (int)DescriptionHelper.FindIndex<Enum>(suanfaPriceType, (S05OrderPriceType)settingSell.PriceType);
                        switch (settingSell.Priority)
                        {
                            case 'a':
                                cbVWAPVolumeType_Sell.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVWAPVolumeType_Sell.SelectedIndex = 1;
                                break;
                        }

                        // Uses the same offset rules on the sell-side VWAP controls.
                        if (settingSell.folat != 1)
                        {
                            cmbVwapRadioType_Sell.SelectedIndex = 0;
                            spVWAPRatio_Sell.Value = (decimal)Math.Round((settingSell.folat - 1) * 100, 2);


                        }
                        else
                        {
                            if (settingSell.PriceTick != 0)
                            {
                                cmbVwapRadioType_Sell.SelectedIndex = 1;
                                spVWAPRatio_Sell.Value = settingSell.PriceTick;
                            }
                            else
                            {
                                spVWAPRatio_Sell.Value = 0;
                            }

                        }
                        
                        if (settingSell.iErrorNumber == -1)
                        {
                            cmbVwapTryErroType_Sell.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbVwapTryErroType_Sell.SelectedIndex = 1;
                            spVWAPErroNum_Sell.Value = (decimal)settingSell.iErrorNumber;
                        }
                    }

                    sfTabPanel.SelectedPage = vwapPage;
                    break;
                // Rolling TWAP reads from setting rather than the copy and skips the empty checks
                // used elsewhere, so StartTime and EndTime must hold HHmmss text, with or without
                // colons. No sell controls are filled, and the selected tab page is not changed.
                case TradeMethodType.时间加权TWAP滚动时间:

                    this.timeTWAPPLUSStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    this.timeTWAPPLUSEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    this.spinTWAPPLUSFreq.Value = (decimal)setting.OrderInsertFreq;

                    break;
                // Rolling VWAP also reads setting directly without empty checks. Its dates must be
                // yyyyMMdd with or without slashes, and its times must be HHmmss with or without
                // colons. No sell side is filled and the page stays as it was.
                case TradeMethodType.成交量加权VWAP滚动时间:
                    this.spinVWAPPLUSFreq.Value = (decimal)setting.OrderInsertFreq;
                    this.dateVWAPPLUSStart.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.StartDate, "/"), "yyyyMMdd",
                System.Globalization.CultureInfo.CurrentCulture);
                    this.dateVWAPPLUSEnd.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd",
               System.Globalization.CultureInfo.CurrentCulture);
                    this.timeVWAPPLUSStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    this.timeVWAPPLUSEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);

                    break;
                case TradeMethodType.冰山:
                    // Iceberg times use the same colon-stripping and empty-check rules.
                    if (!string.IsNullOrEmpty(myBTRSetting.StartTime))
                    {
                        this.timeICEStart.EditValue = DateTime.ParseExact(GetStandTimeStr(myBTRSetting.StartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    if (!string.IsNullOrEmpty(myBTRSetting.EndTime))
                    {
                        this.timeICEEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(myBTRSetting.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    this.spinICEFreq.Value = (decimal)myBTRSetting.OrderInsertFreq;
                    // An OrderInsertFreq of 0 selects item 1 of the interval-type group and any
                    // other value selects item 0; the frequency spin shows the value either way.
                    if (myBTRSetting.OrderInsertFreq == 0)
                    {
                        this.rg_ICEInterTimeType.SelectedIndex = 1;
                    }
                    else
                    {
                        this.rg_ICEInterTimeType.SelectedIndex = 0;
                    }

                    this.spinICEMinVolume.Value = myBTRSetting.MinVolume;
                    // Equal minimum and maximum volumes select item 0 and leave the maximum spin
                    // alone. Different values select item 1 and show the maximum.
                    if (myBTRSetting.MaxVolume == myBTRSetting.MinVolume)
                    {
                        this.rg_ICEVolumeType.SelectedIndex = 0;
                    }
                    else
                    {
                        this.rg_ICEVolumeType.SelectedIndex = 1;
                        spinICEMaxVolume.Value = myBTRSetting.MaxVolume;
                    }

                    // Uses the same folat and PriceTick rules, but the result goes into
                    // spinICEPriceTick.
                    if (myBTRSetting.folat != 1)
                    {
                        cmbIceRadioType.SelectedIndex = 0;
                        spinICEPriceTick.Value = (decimal)Math.Round((myBTRSetting.folat - 1) * 100, 2);


                    }
                    else
                    {
                        if (myBTRSetting.PriceTick != 0)
                        {
                            cmbIceRadioType.SelectedIndex = 1;
                            spinICEPriceTick.Value = myBTRSetting.PriceTick;
                        }
                        else
                        {
                            spinICEPriceTick.Value = 0;
                        }

                    }

                    // PriceType codes map '1' to item 0, '6' to item 1 and 'b' to item 2; other
                    // codes leave the combo unchanged. Unlike the TWAP and VWAP cases, there is no
                    // suanfaPriceType lookup and no default.
                    switch (myBTRSetting.PriceType)
                    {
                        case '1':
                            this.cbICEPriceType.SelectedIndex = 0;
                            break;
                        case '6':
                            this.cbICEPriceType.SelectedIndex = 1;
                            break;
                        case 'b':
                            this.cbICEPriceType.SelectedIndex = 2;
                            break;

                    }
                    // A sendType of 1 selects item 0 and 2 selects item 1; other values leave the
                    // combo as it was.
                    switch (myBTRSetting.sendType)
                    {
                        case 1:
                            this.cbICEVolumeType.SelectedIndex = 0;
                            break;
                        case 2:
                            this.cbICEVolumeType.SelectedIndex = 1;
                            break;
                    }

                    // The sell block repeats every iceberg rule against the "_Sell" controls.
                    if (settingSell != null)
                    {
                        if (!string.IsNullOrEmpty(settingSell.StartTime))
                        {
                            this.timeICEStart_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(settingSell.StartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        if (!string.IsNullOrEmpty(settingSell.EndTime))
                        {
                            this.timeICEEnd_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(settingSell.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        this.spinICEFreq_Sell.Value = (decimal)settingSell.OrderInsertFreq;
                        if (settingSell.OrderInsertFreq == 0)
                        {
                            this.rg_ICEInterTimeType_Sell.SelectedIndex = 1;
                        }
                        else
                        {
                            this.rg_ICEInterTimeType_Sell.SelectedIndex = 0;
                        }

                        this.spinICEMinVolume_Sell.Value = settingSell.MinVolume;
                        if (settingSell.MaxVolume == settingSell.MinVolume)
                        {
                            this.rg_ICEVolumeType_Sell.SelectedIndex = 0;
                        }
                        else
                        {
                            this.rg_ICEVolumeType_Sell.SelectedIndex = 1;
                            spinICEMaxVolume_Sell.Value = settingSell.MaxVolume;
                        }

                        if (settingSell.folat != 1)
                        {
                            cmbIceRadioType_Sell.SelectedIndex = 0;
                            spinICEPriceTick_Sell.Value = (decimal)Math.Round((settingSell.folat - 1) * 100, 2);


                        }
                        else
                        {
                            if (settingSell.PriceTick != 0)
                            {
                                cmbIceRadioType_Sell.SelectedIndex = 1;
                                spinICEPriceTick_Sell.Value = settingSell.PriceTick;
                            }
                            else
                            {
                                spinICEPriceTick_Sell.Value = 0;
                            }

                        }

                        switch (settingSell.PriceType)
                        {
                            case '1':
                                this.cbICEPriceType_Sell.SelectedIndex = 0;
                                break;
                            case '6':
                                this.cbICEPriceType_Sell.SelectedIndex = 1;
                                break;
                            case 'b':
                                this.cbICEPriceType_Sell.SelectedIndex = 2;
                                break;

                        }
                        switch (settingSell.sendType)
                        {
                            case 1:
                                this.cbICEVolumeType_Sell.SelectedIndex = 0;
                                break;
                            case 2:
                                this.cbICEVolumeType_Sell.SelectedIndex = 1;
                                break;
                        }
                    }

                    sfTabPanel.SelectedPage = ICEPage;
                    break;
                // For a plain order, PriceTypeEnum is looked up in priceTypes rather than
                // suanfaPriceType.
                case TradeMethodType.普通委托:
                    cbeNormalPriceType.SelectedIndex = (int)DescriptionHelper.FindIndex<System.Enum>(priceTypes, setting.PriceTypeEnum);

                    // A failed lookup leaves the index at -1, which falls back to item 6.
                    if(cbeNormalPriceType.SelectedIndex == -1)
                    {
                        cbeNormalPriceType.SelectedIndex = 6;
                    }

                    if (settingSell != null)
                    {
                        // The sell side resolves the item-6 fallback before assigning, then checks
                        // the combo's index once more after the assignment.
                        var idx = (int)DescriptionHelper.FindIndex<System.Enum>(priceTypes, settingSell.PriceTypeEnum);
                        if (idx == -1)
                        {
                            idx = 6;
                        }
                        cbeNormalPriceType_Sell.SelectedIndex = idx;
                        if (cbeNormalPriceType_Sell.SelectedIndex == -1)
                        {
                            cbeNormalPriceType_Sell.SelectedIndex = 6;
                        }

                    }

                    sfTabPanel.SelectedPage = NormalTradePage;
                    break;
            }
            // Direction comes from setting, which is the buy setting when both are present. '0'
            // selects item 0, '1' item 1 and 'i' item 2.
            if (setting.Direction == '0')
            {
                this.rg_Direction.SelectedIndex = 0;
            }
            else if(setting.Direction == '1')
            {
                this.rg_Direction.SelectedIndex = 1;
            }
            else if(setting.Direction == 'i')
            {
                this.rg_Direction.SelectedIndex = 2;
            }
            else
            {
                // Any other direction code, including an unset one, falls back to item 0.
                this.rg_Direction.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Removes every occurrence of split, which defaults to a colon, from time; "09:30:00"
        /// becomes "093000". A null time makes Replace throw, and most callers check IsNullOrEmpty
        /// before calling.
        /// </summary>
        private string GetStandTimeStr(string time, string split =":")
        {
            return time.Replace(split, "");
        }

        /// <summary>
        /// For each value in a dictionary keyed by trade method, ResetChange runs first, then the
        /// value goes with its own TradeMethod to the two-argument overload. The values are copied
        /// to a list before the loop, so the loop walks a snapshot rather than the live collection.
        /// ref x refers to the lambda's parameter, so changes to the object's members are visible
        /// through the dictionary, but a replacement object assigned to x would not be.
        /// </summary>
        private void MdfyStrategySetting(ref Dictionary<TradeMethodType, BTRStrategySetting> settings)
        {
            settings.Values.ToList().ForEach(x =>
            {
                x.ResetChange();
                MdfyStrategySetting(x.TradeMethod, ref x);
            }
           );
        }

        /// <summary>
        /// Does the same work for a string-keyed dictionary. The key plays no part, because the
        /// method comes from each value's own TradeMethod.
        /// </summary>
        private void MdfyStrategySetting(ref Dictionary<string, BTRStrategySetting> settings)
        {
            settings.Values.ToList().ForEach(x =>
            {
                x.ResetChange();
                MdfyStrategySetting(x.TradeMethod, ref x);
            }
            );
        }

    }
}

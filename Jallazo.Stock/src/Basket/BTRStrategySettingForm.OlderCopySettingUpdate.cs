/*
 * Moves algorithmic-order strategy settings between BTRStrategySetting objects and this form's
 * editors, in both directions. SetStrategySetting keeps its own copy of the incoming setting,
 * fills the controls of the page matching its TradeMethod, selects that tab, and then sets the
 * buy/sell direction. The MdfyStrategySetting overloads go the other way: for each setting in a
 * dictionary they call ResetChange and then write back only the fields whose paired check box is
 * ticked, so unticked fields keep their stored values. A price offset is held either as a
 * multiplier folat (1 + percent / 100) or as an integer PriceTick, with folat 1 and PriceTick 0
 * meaning no offset. Times travel as "HHmmss" strings and dates as "yyyyMMdd", with separators
 * stripped before parsing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;

namespace Jallazo.Stock.Basket
{
    public partial class BTRStrategySettingForm: XtraForm
    {
        #region 策略设定界面

        /// <summary>
        /// Loads one setting into the editors. The form stores a new BTRStrategySetting filled
        /// through CopyFrom in myBTRSetting, not the caller's reference. Only the controls of the
        /// page for setting.TradeMethod are touched, and the direction radio group is set
        /// afterwards for every method.
        /// </summary>
        private void SetStrategySetting(BTRStrategySetting setting)
        {
            // Returns before myBTRSetting is replaced, so a null argument leaves both the stored
            // copy and the controls as they were.
            if (setting == null) { return; }

            myBTRSetting = new BTRStrategySetting();
            myBTRSetting.CopyFrom(setting);

            TradeMethodType tradeType = setting.TradeMethod;
            switch (tradeType)
            {
                case TradeMethodType.POV:
                    // TriggerDepth is 1-based while the combo index is 0-based: depth 1 selects
                    // index 0, and the POV write-back adds the 1 again.
                    this.cmbTPOVDepth.SelectedIndex = setting.TriggerDepth - 1;
                    // ExecutionRatio is kept as a fraction and shown as a percent, e.g. 0.15 shows
                    // as 15; the write-back divides by 100.
                    this.spinTPOVRatio.Value = (decimal)setting.ExecutionRatio * 100;
                    this.spinTPOVFreq.Value = (decimal)setting.OrderInsertFreq;
                    // folat is a price multiplier shown as a percent offset, e.g. 1.02 shows as 2.
                    this.spTPOVRatio.Value = (decimal)(setting.folat - 1) * 100;
                    this.sfTabPanel.SelectedPage = this.tpovPage;
                    break;
                case TradeMethodType.TWAP:
                    // A stored time such as "09:30:00" becomes "093000" once the colons are
                    // removed, which ParseExact needs to match "HHmmss"; a string that still does
                    // not match makes ParseExact throw a FormatException.
                    this.timeTWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                    this.timeTWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                    this.spinTWAPFreq.Value = (decimal)setting.OrderInsertFreq;
                    // The same times and frequency go into both the TWAP and NTWAP editors; the
                    // TWAP write-back reads the NTWAP ones, and the tab selected below is
                    // TWAPNPage.
                    this.timeNTWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                    this.timeNTWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                    this.spinNTWAPFreq.Value = (decimal)setting.OrderInsertFreq;
                    // OrderInsertType is used directly as the interval-mode index; in the
                    // write-back, index 0 keeps the spinner frequency and index 1 stores a
                    // frequency of 0.
                    this.cbeTwapInterTime.SelectedIndex = setting.OrderInsertType;

                    // PriceType is a char cast to S05OrderPriceType and looked up in
                    // suanfaPriceType; the write-back indexes the same list with the combo index,
                    // so the list and the combo items must stay in the same order.
                    cbeTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                    // Priority 'a' selects index 0 and 'b' selects index 1; any other value leaves
                    // the combo's current selection in place.
                    switch (setting.Priority)
                    {
                        case 'a':
                            cbVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVolumeType.SelectedIndex = 1;
                            break;

                    }

                    // Picks the offset mode from the stored values. A folat other than 1 means
                    // percent mode (index 0), e.g. 1.005 shows as 0.5 after rounding to two
                    // decimals. Otherwise a non-zero PriceTick means tick mode (index 1), showing
                    // the tick count. With folat exactly 1 and PriceTick 0, neither the combo nor
                    // the spinner is changed.
                    if (setting.folat != 1)
                    {
                        cmbTwapRadioType.SelectedIndex = 0;
                        this.spTWAPRatio.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                    }
                    else if (setting.PriceTick != 0)
                    {
                        cmbTwapRadioType.SelectedIndex = 1;
                        this.spTWAPRatio.Value = (decimal)setting.PriceTick;
                    }

                    // An iErrorNumber of -1 selects mode 0 and leaves the count spinner alone; any
                    // other value selects mode 1 and shows that number as the count.
                    if (setting.iErrorNumber == -1)
                    {
                        cmbTwapErroTryType.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbTwapErroTryType.SelectedIndex = 1;
                        this.spTWAPErroNum.Value = (decimal)setting.iErrorNumber;
                    }
                    this.sfTabPanel.SelectedPage = this.TWAPNPage;
                    break;
                // TWAPADD follows the TWAP layout but has no NTWAP duplicate and no error-retry
                // fields; it adds leftover-volume handling and an auto-volume choice.
                case TradeMethodType.TWAPADD:
                    this.timeTWAPAddStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                    this.timeTWAPAddEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                    cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                    this.spinTWAPAddFreq.Value = (decimal)setting.OrderInsertFreq;
                    this.cbeTwapAddInterTime.SelectedIndex = setting.OrderInsertType;

                    switch (setting.Priority)
                    {
                        case 'a':
                            cbTwapAddVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbTwapAddVolumeType.SelectedIndex = 1;
                            break;

                    }

                    if (setting.folat != 1)
                    {
                        cmbTwapAddRadioType.SelectedIndex = 0;
                        this.spTWAPAddRatio.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                    }
                    else if (setting.PriceTick != 0)
                    {
                        cmbTwapAddRadioType.SelectedIndex = 1;
                        this.spTWAPAddRatio.Value = (decimal)setting.PriceTick;
                    }

                    // FinalTrade 'b' maps to index 0; every other value, including 'a', maps to
                    // index 1. The write-back reverses this as 0 to 'b' and anything else to 'a'.
                    cbeTwapAddLeftVolTradeType.SelectedIndex = setting.FinalTrade == 'b' ? 0 : 1;

                    this.sfTabPanel.SelectedPage = this.TWAPAddPage;
                    cbeTwapAddAutoVol.SelectedIndex = setting._TwapAddAutoVolIndex;
                    break;

                // VWAP also carries a date range. Stored dates have their "/" separators removed
                // before being parsed as "yyyyMMdd".
                case TradeMethodType.VWAP:
                    this.spinVWAPFreq.Value = (decimal)setting.OrderInsertFreq;
                    this.cbeVwapInterTime.SelectedIndex = setting.OrderInsertType;
                    this.dateVWAPStart.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.StartDate, "/"), "yyyyMMdd", CultureInfo.CurrentCulture);
                    this.dateVWAPEnd.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd", CultureInfo.CurrentCulture);
                    this.timeVWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                    this.timeVWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);

                    cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                    switch (setting.Priority)
                    {
                        case 'a':
                            cbVWAPVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVWAPVolumeType.SelectedIndex = 1;
                            break;

                    }

                    if (setting.folat != 1)
                    {
                        cmbVwapRadioType.SelectedIndex = 0;
                        this.spVWAPRatio.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                    }
                    else if (setting.PriceTick != 0)
                    {
                        cmbVwapRadioType.SelectedIndex = 1;
                        this.spVWAPRatio.Value = (decimal)setting.PriceTick;
                    }

                    if (setting.iErrorNumber == -1)
                    {
                        cmbVwapTryErroType.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbVwapTryErroType.SelectedIndex = 1;
                        this.spVWAPErroNum.Value = (decimal)setting.iErrorNumber;
                    }

                    this.sfTabPanel.SelectedPage = this.vwapPage;
                    break;
                // TWAPPLUS loads only its times and frequency and does not switch the tab. The
                // write-back has no case for this method, so only the direction and execute-volume
                // parts apply to it.
                case TradeMethodType.TWAPPLUS:
                    this.timeTWAPPLUSStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                    this.timeTWAPPLUSEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                    this.spinTWAPPLUSFreq.Value = (decimal)setting.OrderInsertFreq;
                    break;
                // VWAPPLUS likewise loads only frequency, dates and times, selects no tab, and has
                // no case in the write-back.
                case TradeMethodType.VWAPPLUS:
                    this.spinVWAPPLUSFreq.Value = (decimal)setting.OrderInsertFreq;
                    this.dateVWAPPLUSStart.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.StartDate, "/"), "yyyyMMdd", CultureInfo.CurrentCulture);
                    this.dateVWAPPLUSEnd.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd", CultureInfo.CurrentCulture);
                    this.timeVWAPPLUSStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                    this.timeVWAPPLUSEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                    break;

                // For Iceberg, the interval option comes from the frequency itself: 0 selects
                // option 1, and any non-zero value selects option 0. The spinner shows the stored
                // frequency in both cases.
                case TradeMethodType.Iceberg:
                    this.timeICEStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                    this.timeICEEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                    this.spinICEFreq.Value = (decimal)setting.OrderInsertFreq;
                    if (setting.OrderInsertFreq == 0)
                    {
                        this.rg_ICEInterTimeType.SelectedIndex = 1;
                    }
                    else
                    {
                        this.rg_ICEInterTimeType.SelectedIndex = 0;
                    }
                    this.spinICEMinVolume.Value = (decimal)setting.MinVolume;
                    // Equal min and max volumes mean fixed-size slices (index 0), and the max
                    // spinner is not loaded. Otherwise a range is shown with both bounds.
                    if (setting.MaxVolume == setting.MinVolume)
                    {
                        this.rg_ICEVolumeType.SelectedIndex = 0;
                    }
                    else
                    {
                        this.rg_ICEVolumeType.SelectedIndex = 1;
                        this.spinICEMaxVolume.Value = (decimal)setting.MaxVolume;
                    }

                    if (setting.folat != 1)
                    {
                        cmbIceRadioType.SelectedIndex = 0;
                        spinICEPriceTick.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                    }
                    else if (setting.PriceTick != 0)
                    {
                        cmbIceRadioType.SelectedIndex = 1;
                        spinICEPriceTick.Value = (decimal)setting.PriceTick;
                    }
                    // Iceberg maps raw price-type chars itself instead of using suanfaPriceType:
                    // '1', '6' and 'b' map to indexes 0, 1 and 2. Any other char leaves the combo
                    // unchanged. The write-back uses the same three-way mapping in reverse.
                    switch (setting.PriceType)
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
                    // sendType 1 selects index 0 and 2 selects index 1; other values leave the
                    // selection unchanged.
                    switch (setting.sendType)
                    {
                        case 1:
                            this.cbICEVolumeType.SelectedIndex = 0;
                            break;
                        case 2:
                            this.cbICEVolumeType.SelectedIndex = 1;
                            break;
                    }
                    this.sfTabPanel.SelectedPage = this.ICEPage;
                    break;
                // Normal, Singlepoint and any method without its own case land here. The price
                // type is looked up in priceTypes, and when it is not found (-1) the combo falls
                // back to index 6.
                default:
                    this.cbeNormalPriceType.SelectedIndex = DescriptionHelper.FindIndex<Enum>(priceTypes, setting.PriceTypeEnum);
                    if (this.cbeNormalPriceType.SelectedIndex == -1) { this.cbeNormalPriceType.SelectedIndex = 6; }
                    this.sfTabPanel.SelectedPage = this.NormalTradePage;
                    break;
            }

            // '0' selects index 0 and '1' selects index 1; any other value also selects index 0.
            // The write-back only ever stores '0' or '1'.
            if (setting.Direction == '0')
            {
                this.rg_Direction.SelectedIndex = 0;
            }
            else if(setting.Direction == '1')
            {
                this.rg_Direction.SelectedIndex = 1;
            }else
                this.rg_Direction.SelectedIndex = 0;                           
        }

        /// <summary>
        /// Removes every occurrence of split: the default ":" serves times and "/" serves dates. A
        /// null time makes the Replace call throw.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            return time.Replace(split, "");
        }

        /// <summary>
        /// 对策略设定做出修改，保存界面设定的数值
        /// </summary>
        /// <param name="settings"></param>
        private void MdfyStrategySetting(ref Dictionary<TradeMethodType, BTRStrategySetting> settings)
        {
            // The dictionary keys are not consulted; each setting is routed by its own TradeMethod
            // and updated in place on the object the dictionary holds. ToList takes a snapshot of
            // the values before iterating.
            settings.Values.ToList().ForEach(x =>
            {
                //清标识
                x.ResetChange();

                //有变化的值进行更改
                MdfyStrategySetting(x.TradeMethod, ref x);
            });
        }

        /// <summary>
        /// Writes form values into setting, field by field, only where the matching check box is
        /// ticked, so several settings can be edited at once without overwriting untouched fields.
        /// After the per-method switch, direction and execute volume are applied to every method,
        /// including those with no case. A null setting returns early.
        /// </summary>
        private void MdfyStrategySetting(TradeMethodType methodType, ref BTRStrategySetting setting)
        {
            if (setting == null) { return; }
            switch (methodType)
            {
                case TradeMethodType.Normal:
                    if (this.ck_Nml_PriceType.Checked)
                    {
                        
                        // The same combo index reads priceTypes when BasketType is true and
                        // priceType otherwise, so both lists must line up with the combo's items.
                        setting.PriceTypeEnum = this.BasketType ? (MonitorPriceType)priceTypes[this.cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[this.cbeNormalPriceType.SelectedIndex];
                    }
                    // Tick is the only field here that also sets a flag, TickChanged; the other
                    // fields only receive their values.
                    if (this.ck_Nml_Ticks.Checked) { setting.Tick = (int)this.spTick.Value; setting.TickChanged = true; }
                    if (this.ck_Nml_Volume.Checked) { setting.Volume = (int)this.teVolume.Value; }
                    if (this.ck_Nml_Price.Checked) { setting.Price = (double)this.tePrice.Value; }
                    break;
                case TradeMethodType.Singlepoint:
                    if (this.ck_Nml_PriceType.Checked)
                    {
                        setting.PriceTypeEnum = this.BasketType ? (MonitorPriceType)priceTypes[this.cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[this.cbeNormalPriceType.SelectedIndex];
                    }
                    if (this.ck_Nml_Ticks.Checked) { setting.Tick = (int)this.spTick.Value; setting.TickChanged = true; }
                    if (this.ck_Nml_Volume.Checked) { setting.Volume = (int)this.teVolume.Value; }
                    // EditValue is unboxed to DateTime, so the trigger-time editor must hold a
                    // value whenever its box is ticked.
                    if (this.ck_Nml_TriggerTime.Checked) { setting.TriggerTime = (DateTime)this.teTriggerTime.EditValue; }

                    break;
                case TradeMethodType.POV:
                    // Inverse of the load: index 0 is stored as depth 1.
                    if (this.ck_POV_Depth.Checked) { setting.TriggerDepth = this.cmbTPOVDepth.SelectedIndex + 1; }
                    // The percent shown goes back to a fraction, e.g. 15 becomes 0.15.
                    if (this.ck_POV_Radio.Checked) { setting.ExecutionRatio = (double)this.spinTPOVRatio.Value / 100; }
                    if (this.ck_POV_Inter.Checked) { setting.OrderInsertFreq = (int)this.spinTPOVFreq.Value; }
                    break;
                case TradeMethodType.TWAP:
                    // When the start time changes while the interval box is ticked and interval
                    // mode is 1, the frequency is set to 0 here. The interval block below gives
                    // the same result for those flags.
                    if (this.ck_TWAP_BeginTime.Checked)
                    {
                        // Read from the NTWAP editor and formatted without separators, e.g. 9:30
                        // becomes "093000", the form that the load strips back to.
                        setting.StartTime = ((DateTime)this.timeNTWAPStart.EditValue).ToString("HHmmss");
                        if (ck_TWAP_Inter.Checked && cbeTwapInterTime.SelectedIndex == 1)
                            setting.OrderInsertFreq = 0;
                    }
                    if (this.ck_TWAP_EndTime.Checked)
                    {
                        setting.EndTime = ((DateTime)this.timeNTWAPEnd.EditValue).ToString("HHmmss");
                        if (ck_TWAP_Inter.Checked && cbeTwapInterTime.SelectedIndex == 1)
                            setting.OrderInsertFreq = 0;
                    }
                    if (this.ck_TWAP_Inter.Checked)
                    {
                        if (cbeTwapInterTime.SelectedIndex == 0)
                        {
                            setting.OrderInsertFreq = (int)this.spinNTWAPFreq.Value;
                        }
                        else
                        {
                            setting.OrderInsertFreq = 0;
                        }
                        setting.OrderInsertType = cbeTwapInterTime.SelectedIndex;
                    }
                    if (this.ck_TWAP_PriceType.Checked)
                    {
                        // The chosen enum is stored as its char value, and the enum is also kept
                        // to test RadioTypeShow. When that returns false, the offset is reset to
                        // neutral (folat 1, PriceTick 0), so a price type without an offset option
                        // keeps no stale offset.
                        setting.PriceType = (char)(S05OrderPriceType)(this.suanfaPriceType)[this.cbeTwapPriceType.SelectedIndex];
                        var priceType = (S05OrderPriceType)(this.suanfaPriceType)[this.cbeTwapPriceType.SelectedIndex];
                        if (!RadioTypeShow(priceType))
                        {
                            setting.folat = 1;
                            setting.PriceTick = 0;
                        }
                    }
                    // The offset is written only when its layout row is visible
                    // (LayoutVisibility.Always) and its box is ticked. Because this runs after the
                    // price-type block, an explicit offset here wins over the reset above.
                    if (this.lciTWAPRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (this.ck_TWAP_PriceFloatTick.Checked)
                        {
                            if (cmbTwapRadioType.SelectedIndex == 0)
                            {
                                // In percent mode, 0.5 gives folat 1.005, and PriceTick is cleared
                                // so only one offset form stays active.
                                double radio = (double)this.spTWAPRatio.Value / 100;
                                setting.folat = 1 + radio;
                                setting.PriceTick = 0;
                            }
                            else
                            {
                                // In tick mode, the decimal spinner is cast to int, which
                                // truncates toward zero (3.7 becomes 3), and folat is reset to 1.
                                setting.PriceTick = (int)spTWAPRatio.Value;
                                setting.folat = 1;
                            }
                        }
                    }

                    if (this.ck_TWAP_VolumeType.Checked)
                    {
                        // Index 0 stores 'a' and index 1 stores 'b'; any other index leaves
                        // Priority unchanged.
                        switch (cbVolumeType.SelectedIndex)
                        {
                            case 0:
                                setting.Priority = 'a';
                                break;
                            case 1:
                                setting.Priority = 'b';
                                break;
                        }
                    }
                    if (this.ck_TWAP_ErrNum.Checked)
                    {
                        // Mode 0 stores -1, which the load reads back as mode 0; mode 1 stores the
                        // spinner count.
                        if (cmbTwapErroTryType.SelectedIndex == 0)
                        {
                            setting.iErrorNumber = -1;
                        }
                        else
                        {
                            setting.iErrorNumber = (int)spTWAPErroNum.Value;
                        }
                    }

                    // Start and end delays are written only when NeedAppendDelay is true and the
                    // matching box is ticked.
                    if (NeedAppendDelay && this.ck_Twap_NDelay.Checked)
                    {
                        setting.TimeDelay = (int)this.sp_TWAP_Delay.Value;
                    }
                    if (NeedAppendDelay && this.ck_Twap_NEndDelay.Checked)
                    {
                        setting.EndTimeDelay = (int)this.sp_Twap_EndDelay.Value;
                    }
                    break;
                case TradeMethodType.TWAPADD:
                    // Unlike TWAP, changing the times here does not touch OrderInsertFreq; only
                    // the interval block below sets it.
                    if (this.ck_TWAPAdd_BeginTime.Checked) { setting.StartTime = ((DateTime)this.timeTWAPAddStart.EditValue).ToString("HHmmss"); }
                    if (this.ck_TWAPAdd_EndTime.Checked) { setting.EndTime = ((DateTime)this.timeTWAPAddEnd.EditValue).ToString("HHmmss"); }
                    if (this.ck_TWAPAdd_Inter.Checked)
                    {
                        if (cbeTwapAddInterTime.SelectedIndex == 0)
                        {
                            setting.OrderInsertFreq = (int)this.spinTWAPAddFreq.Value;
                        }
                        else
                        {
                            setting.OrderInsertFreq = 0;
                        }
                        setting.OrderInsertType = cbeTwapAddInterTime.SelectedIndex;
                    }
                    if (this.ck_TWAPAdd_PriceType.Checked)
                    {
                        setting.PriceType = (char)(S05OrderPriceType)(this.suanfaPriceType)[this.cbTwapAddPriceType.SelectedIndex];
                        var priceType = (S05OrderPriceType)(this.suanfaPriceType)[this.cbTwapAddPriceType.SelectedIndex];
                        if (!RadioTypeShow(priceType))
                        {
                            setting.folat = 1;
                            setting.PriceTick = 0;
                        }
                    }
                    if (this.lciTWAPAddRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (this.ck_TWAPAdd_PriceFloatTick.Checked)
                        {
                            if (cmbTwapAddRadioType.SelectedIndex == 0)
                            {
                                double radio = (double)this.spTWAPAddRatio.Value / 100;
                                setting.folat = 1 + radio;
                                setting.PriceTick = 0;
                            }
                            else
                            {
                                setting.PriceTick = (int)spTWAPAddRatio.Value;
                                setting.folat = 1;
                            }
                        }
                    }

                    if (this.ck_TWAPAdd_VolumeType.Checked)
                    {
                        switch (cbTwapAddVolumeType.SelectedIndex)
                        {
                            case 0:
                                setting.Priority = 'a';
                                break;
                            case 1:
                                setting.Priority = 'b';
                                break;
                        }
                    }
                    if (this.ck_TWAPAdd_FinalTrade.Checked)
                    {
                        // Inverse of the load mapping: index 0 stores 'b' and any other index
                        // stores 'a'.
                        if (cbeTwapAddLeftVolTradeType.SelectedIndex == 0) { setting.FinalTrade = 'b'; } else { setting.FinalTrade = 'a'; }
                    }
                    if (ck_TwapAddAutoVolType.Checked)
                    {
                        // The auto-volume index is stored as the combo index; the block below can
                        // still override it.
                        setting.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;
                    }


                    // When run-volume is ticked and the selected item's text contains "指定",
                    // explicit min and max volumes are stored and the auto-volume index is forced
                    // to 3, replacing what was set above. The null check keeps ToString from being
                    // called on an empty selection.
                    if (ckTwapAddRunVol.Checked && cbeTwapAddAutoVol.SelectedItem != null && cbeTwapAddAutoVol.SelectedItem.ToString().Contains("指定"))
                    {
                        setting.MinVolume = (int)spTWAPAddMinVol.Value;
                        setting.MaxVolume = (int)spTwapAddMaxVol.Value;
                        setting.TwapAddAutoVolIndex = 3;
                    }

                    if (NeedAppendDelay && this.ck_TWAPAdd_NDelay.Checked)
                    {
                        setting.TimeDelay = (int)this.sp_TWAPAdd_Delay.Value;
                    }
                    if (NeedAppendDelay && this.ck_TWAPAdd_NEndDelay.Checked)
                    {
                        setting.EndTimeDelay = (int)this.sp_TWAPAdd_EndDelay.Value;
                    }
                    break;

                case TradeMethodType.VWAP:
                    // Both dates are formatted before the checks, as "yyyyMMdd", the same shape
                    // the load parses after stripping "/".
                    string bDate = this.dateVWAPStart.DateTime.ToString("yyyyMMdd");
                    string eDate = this.dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                    if (this.ck_VWAP_BeginDate.Checked)
                    {
                        setting.StartDate = bDate;
                    }
                    if (this.ck_VWAP_EndDate.Checked)
                    {
                        setting.EndDate = eDate;
                    }
                    if (this.ck_VWAP_BeginTime.Checked) { setting.StartTime = ((DateTime)this.timeVWAPStart.EditValue).ToString("HHmmss"); }
                    if (this.ck_VWAP_EndTime.Checked) { setting.EndTime = ((DateTime)this.timeVWAPEnd.EditValue).ToString("HHmmss"); }
                    if (this.ck_VWAP_Inter.Checked)
                    {
                        // Index 0 keeps the spinner frequency and index 1 stores 0; the index
                        // itself is saved as OrderInsertType for the load.
                        if (cbeVwapInterTime.SelectedIndex == 0)
                        {
                            setting.OrderInsertFreq = (int)this.spinVWAPFreq.Value;
                        }
                        else
                        {
                            setting.OrderInsertFreq = 0;
                        }
                        setting.OrderInsertType = cbeVwapInterTime.SelectedIndex;
                    }
                    if (this.ck_VWAP_PriceType.Checked)
                    {
                        // As in TWAP: the stored char is the enum value, and a price type without
                        // an offset option resets the offset to neutral.
                        setting.PriceType = (char)(S05OrderPriceType)(this.suanfaPriceType)[this.cbVWAPPriceType.SelectedIndex];
                        var priceType = (S05OrderPriceType)(this.suanfaPriceType)[this.cbVWAPPriceType.SelectedIndex];
                        if (!RadioTypeShow(priceType))
                        {
                            setting.folat = 1;
                            setting.PriceTick = 0;
                        }
                    }
                    // The offset is written only if its row is visible and ticked. Percent mode
                    // gives folat 1 + value/100 with PriceTick 0; tick mode gives a truncated
                    // PriceTick with folat 1.
                    if (this.lciVWAPRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (this.ck_VWAP_PriceFloatTick.Checked)
                        {
                            if (cmbVwapRadioType.SelectedIndex == 0)
                            {
                                double radio = (double)this.spVWAPRatio.Value / 100;
                                setting.folat = 1 + radio;
                                setting.PriceTick = 0;
                            }
                            else
                            {
                                setting.PriceTick = (int)spVWAPRatio.Value;
                                setting.folat = 1;
                            }
                        }
                    }

                    if (this.ck_VWAP_VolumeType.Checked)
                    {
                        // Same 0 to 'a' and 1 to 'b' mapping used by the load.
                        switch (cbVWAPVolumeType.SelectedIndex)
                        {
                            case 0:
                                setting.Priority = 'a';
                                break;
                            case 1:
                                setting.Priority = 'b';
                                break;
                        }
                    }
                    if (this.ck_VWAP_ErrNum.Checked)
                    {
                        // -1 means mode 0; otherwise the spinner count is stored.
                        if (cmbVwapTryErroType.SelectedIndex == 0)
                        {
                            setting.iErrorNumber = -1;
                        }
                        else
                        {
                            setting.iErrorNumber = (int)spVWAPErroNum.Value;
                        }
                    }
                    // VWAP delays follow the same NeedAppendDelay gate as TWAP and TWAPADD.
                    if (NeedAppendDelay && this.ck_VWAP_NDelay.Checked)
                    {
                        setting.TimeDelay = (int)this.sp_VWAP_Delay.Value;
                    }
                    if (NeedAppendDelay && this.ck_VWAP_NEndDelay.Checked)
                    {
                        setting.EndTimeDelay = (int)this.sp_VWAP_EndDelay.Value;
                    }
                    break;
                case TradeMethodType.Iceberg:
                    if (this.ck_Ice_BeginTime.Checked) { setting.StartTime = ((DateTime)this.timeICEStart.EditValue).ToString("HHmmss"); }
                    if (this.ck_Ice_EndTime.Checked) { setting.EndTime = ((DateTime)this.timeICEEnd.EditValue).ToString("HHmmss"); }
                    // Option 0 stores the spinner frequency and option 1 stores 0, which the load
                    // reads back as option 1.
                    if (this.ck_Ice_CancelType.Checked)
                    {
                        setting.OrderInsertFreq = this.rg_ICEInterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;
                    }
                    if (this.ck_Ice_PriceType.Checked)
                    {
                        // Reverse of the load's three-way Iceberg mapping: 0, 1 and 2 become '1',
                        // '6' and 'b'.
                        switch (cbICEPriceType.SelectedIndex)
                        {
                            case 0:
                                setting.PriceType = '1';
                                break;
                            case 1:
                                setting.PriceType = '6';
                                break;
                            case 2:
                                setting.PriceType = 'b';
                                break;
                        }
                    }
                    // Unlike TWAP and VWAP, the Iceberg offset is not gated on a layout row's
                    // visibility or on a price-type check; percent 2 gives folat 1.02.
                    if (this.ck_Ice_PriceFloatType.Checked)
                    {
                        if (cmbIceRadioType.SelectedIndex == 0)
                        {
                            setting.folat = 1 + (double)this.spinICEPriceTick.Value / 100;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.folat = 1;
                            setting.PriceTick = (int)spinICEPriceTick.Value;
                        }

                    }
                    if (this.ck_Ice_VolumeType.Checked)
                    {
                        // Both spinners are read up front. In fixed mode (index 0), a ticked min
                        // box sets min and max to the same value, e.g. 500/500, which the load
                        // shows as fixed. In range mode, each bound is written only under its own
                        // check box.
                        var minVol = (int)this.spinICEMinVolume.Value;
                        var maxVol = (int)this.spinICEMaxVolume.Value;
                        if (this.rg_ICEVolumeType.SelectedIndex == 0)
                        {
                            if (ck_Ice_MinVol.Checked)
                            {
                                setting.MinVolume = minVol;
                                setting.MaxVolume = minVol;
                            }
                            
                        }
                        else
                        {
                            if (ck_Ice_MinVol.Checked)
                            {
                                setting.MinVolume = minVol;
                                
                            }
                            if (ck_Ice_MaxVol.Checked)
                            {
                                setting.MaxVolume = maxVol;
                            }
                            
                        }
                    }
                    if (this.ck_Ice_OrderType.Checked)
                    {
                        // Index 0 stores sendType 1 and index 1 stores 2, matching the load.
                        switch (cbICEVolumeType.SelectedIndex)
                        {
                            case 0:
                                setting.sendType = 1;
                                break;
                            case 1:
                                setting.sendType = 2;
                                break;
                        } 
                    }
                    break;

            }
            if (ck_Direction.Checked)
            {
                // Index 0 stores '0' and any other index stores '1'.
                setting.Direction = this.rg_Direction.SelectedIndex == 0 ? '0' : '1';
            }
            if (ck_ExcuteVol.Checked)
            {
                // Runs after the switch, so for Normal and Singlepoint this volume overwrites the
                // teVolume value when both boxes are ticked.
                setting.Volume = (int)spExcuteVol.Value;
            }
        }

        #endregion
    }
}

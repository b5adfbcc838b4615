/*
 * Moves a BTRStrategySetting between a trading-strategy form's editors in both directions.
 * SetStrategySetting copies a setting into the controls for its TradeMethod and then sets the
 * shared direction radio group. The two MdfyStrategySetting overloads go the other way: they write
 * a control's value into a setting only when the matching ck_ checkbox is checked, so unchecked
 * fields keep their stored values. Both sides share the same encodings. Times are HHmmss strings,
 * and price types are matched by index in the suanfaPriceType, priceTypes or priceType lists. A
 * percent price offset is kept in folat as 1 plus the fraction, with PriceTick as the alternative
 * tick offset.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingForm : XtraForm
    {
        /// <summary>
        /// Fills the editors for the setting's TradeMethod. A method with no case here, such as
        /// Trail, only gets its direction set. Controls a case does not touch keep whatever they
        /// showed before, and so do combos whose stored code matches no branch.
        /// </summary>
        private void SetStrategySetting(BTRStrategySetting setting)
        {
            // A null setting returns before myBTRSetting is replaced, so the previously held
            // setting stays in place.
            if (setting == null)
            {
                return;
            }
            // myBTRSetting receives a new instance filled through CopyFrom, not a reference to the
            // argument.
            myBTRSetting = new BTRStrategySetting();
            myBTRSetting.CopyFrom(setting);
            switch (setting.TradeMethod)
            {
                case TradeMethodType.POV:


                    // TriggerDepth is one-based while the combo index is zero-based, so a depth of
                    // 3 selects index 2; the POV save path adds the 1 back.
                    cmbTPOVDepth.SelectedIndex = setting.TriggerDepth - 1;

                    // ExecutionRatio is stored as a fraction and shown as a percent, so 0.25
                    // becomes 25 in the spin editor; saving divides by 100 again.
                    spinTPOVRatio.Value = (decimal)setting.ExecutionRatio * 100;
                    spinTPOVFreq.Value = setting.OrderInsertFreq;

                    // Unlike the other methods, POV shows the folat offset without rounding and
                    // without the 1e-7 test, so a folat of exactly 1 shows 0.
                    spTPOVRatio.Value = (decimal)((setting.folat - 1)) * 100;

                    break;


                case TradeMethodType.TWAP:

                    // ParseExact needs the stored time to reduce to exactly six digits once colons
                    // are stripped, so 09:30:00 becomes 093000. Any other length throws
                    // FormatException.
                    timeTWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss",
                        CultureInfo.CurrentCulture);
                    timeTWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss",
                        CultureInfo.CurrentCulture);

                    spinTWAPFreq.Value = setting.OrderInsertFreq;
                    // The same times and frequency are also loaded into the N-prefixed TWAP
                    // editors, which are the ones the TWAP save path reads.
                    timeNTWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss",
                        CultureInfo.CurrentCulture);
                    timeNTWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss",
                        CultureInfo.CurrentCulture);
                    spinNTWAPFreq.Value = setting.OrderInsertFreq;

                    // OrderInsertType is used directly as the combo index, and saving stores the
                    // selected index back, so the value and the combo's item order must stay
                    // matched.
                    cbeTwapInterTime.SelectedIndex = setting.OrderInsertType;

                    // The stored char is cast to S05OrderPriceType and looked up in
                    // suanfaPriceType. A type absent from that list gives -1, which the next check
                    // replaces with the first entry.
                    cbeTwapPriceType.SelectedIndex = suanfaPriceType.FindIndex((S05OrderPriceType)setting.PriceType);

                    if (cbeTwapPriceType.SelectedIndex == -1)
                    {
                        cbeTwapPriceType.SelectedIndex = 0;
                    }

                    // Priority 'a' maps to index 0 and 'b' to index 1; any other value leaves the
                    // combo as it was.
                    switch (setting.Priority)
                    {
                        case 'a':
                            cbVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVolumeType.SelectedIndex = 1;
                            break;
                    }

                    // folat and PriceTick are treated as alternatives. A folat more than 1e-7 away
                    // from 1 wins and selects percent mode: folat 1.015 shows 1.5 after rounding
                    // to two places. Otherwise a nonzero PriceTick selects tick mode. When neither
                    // holds, the mode combo and spin are left untouched.
                    if (Math.Abs(setting.folat - 1) > 0.0000001)
                    {
                        cmbTwapRadioType.SelectedIndex = 0;
                        spTWAPRatio.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                    }
                    else if (setting.PriceTick != 0)
                    {
                        cmbTwapRadioType.SelectedIndex = 1;
                        spTWAPRatio.Value = setting.PriceTick;
                    }

                    // An iErrorNumber of -1 selects index 0 and every other value selects index 1.
                    // The count spin is only filled for values of 0 or more.
                    cmbTwapErroTryType.SelectedIndex = setting.iErrorNumber == -1 ? 0 : 1;

                    if (setting.iErrorNumber >= 0)
                    {
                        spTWAPErroNum.Value = setting.iErrorNumber;
                    }

                    break;

                case TradeMethodType.VWAP:


                    spinVWAPFreq.Value = setting.OrderInsertFreq;

                    cbeVwapInterTime.SelectedIndex = setting.OrderInsertType;

                    // Dates may be stored with slash separators or as plain digits. Removing the
                    // slashes leaves eight digits for the yyyyMMdd pattern, and the VWAP save path
                    // writes the plain-digit form.
                    dateVWAPStart.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.StartDate, "/"), "yyyyMMdd",
                        CultureInfo.CurrentCulture);
                    dateVWAPEnd.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd",
                        CultureInfo.CurrentCulture);

                    timeVWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss",
                        CultureInfo.CurrentCulture);
                    timeVWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss",
                        CultureInfo.CurrentCulture);

                    // Uses the same lookup with a first-entry fallback as TWAP, so a price type
                    // not in suanfaPriceType selects index 0.
                    cbVWAPPriceType.SelectedIndex = suanfaPriceType.FindIndex((S05OrderPriceType)setting.PriceType);

                    if (cbVWAPPriceType.SelectedIndex == -1)
                    {
                        cbVWAPPriceType.SelectedIndex = 0;
                    }

                    switch (setting.Priority)
                    {
                        case 'a':
                            cbVWAPVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbVWAPVolumeType.SelectedIndex = 1;
                            break;
                    }

                    // Makes the same folat-then-PriceTick choice as TWAP, applied to the VWAP mode
                    // combo and spin.
                    if (Math.Abs(setting.folat - 1) > 0.0000001)
                    {
                        cmbVwapRadioType.SelectedIndex = 0;
                        spVWAPRatio.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                    }
                    else if (setting.PriceTick != 0)
                    {
                        cmbVwapRadioType.SelectedIndex = 1;
                        spVWAPRatio.Value = setting.PriceTick;
                    }

                    cmbVwapTryErroType.SelectedIndex = setting.iErrorNumber == -1 ? 0 : 1;

                    if (setting.iErrorNumber >= 0)
                    {
                        spVWAPErroNum.Value = setting.iErrorNumber;
                    }

                    break;

                case TradeMethodType.TWAPAdd:

                    timeTWAPAddStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss",
                        CultureInfo.CurrentCulture);
                    timeTWAPAddEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss",
                        CultureInfo.CurrentCulture);

                    cbeTwapAddInterTime.SelectedIndex = setting.OrderInsertType;

                    cbTwapAddPriceType.SelectedIndex =
                        suanfaPriceType.FindIndex((S05OrderPriceType)setting.PriceType);

                    if (cbTwapAddPriceType.SelectedIndex == -1)
                    {
                        cbTwapAddPriceType.SelectedIndex = 0;
                    }

                    spinTWAPAddFreq.Value = setting.OrderInsertFreq;

                    switch (setting.Priority)
                    {
                        case 'a':
                            cbTwapAddVolumeType.SelectedIndex = 0;
                            break;
                        case 'b':
                            cbTwapAddVolumeType.SelectedIndex = 1;
                            break;
                    }

                    if (Math.Abs(setting.folat - 1) > 0.0000001)
                    {
                        cmbTwapAddRadioType.SelectedIndex = 0;
                        spTWAPAddRatio.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                    }
                    else if (setting.PriceTick != 0)
                    {
                        cmbTwapAddRadioType.SelectedIndex = 1;
                        spTWAPAddRatio.Value = setting.PriceTick;
                    }

                    // FinalTrade 'b' selects index 0 and every other value selects index 1. The
                    // TWAPAdd save path writes 'b' for index 0 and 'a' otherwise.
                    cbeTwapAddLeftVolTradeType.SelectedIndex = setting.FinalTrade == 'b' ? 0 : 1;

                    // TwapAddAutoVolIndex is used as the combo index directly. The TWAPAdd save
                    // path may store 3 here when the specified-volume option is applied.
                    cbeTwapAddAutoVol.SelectedIndex = setting.TwapAddAutoVolIndex;

                    // Only TWAPAdd and NormalTrade switch the tab panel; loading any other method
                    // leaves the currently selected page.
                    sfTabPanel.SelectedPage = TWAPAddPage;

                    break;

                case TradeMethodType.ICE:

                    timeICEStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss",
                        CultureInfo.CurrentCulture);
                    timeICEEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss",
                        CultureInfo.CurrentCulture);

                    spinICEFreq.Value = setting.OrderInsertFreq;

                    // A frequency of 0 is how the ICE save path records the second interval mode,
                    // so 0 selects index 1 and any other value selects index 0.
                    if (setting.OrderInsertFreq == 0)
                    {
                        rg_ICEInterTimeType.SelectedIndex = 1;
                    }
                    else
                    {
                        rg_ICEInterTimeType.SelectedIndex = 0;
                    }

                    spinICEMinVolume.Value = setting.MinVolume;

                    // Equal minimum and maximum volumes mean a fixed volume (index 0). Only the
                    // ranged mode loads the maximum spin.
                    if (setting.MaxVolume == setting.MinVolume)
                    {
                        rg_ICEVolumeType.SelectedIndex = 0;
                    }
                    else
                    {
                        rg_ICEVolumeType.SelectedIndex = 1;
                        spinICEMaxVolume.Value = setting.MaxVolume;
                    }

                    if (Math.Abs(setting.folat - 1) > 0.0000001)
                    {
                        cmbIceRadioType.SelectedIndex = 0;
                        spinICEPriceTick.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                        // After the mode and value are set, the mode-change handler is called
                        // directly with a null sender and null arguments so its effects apply to
                        // the loaded values. It therefore has to accept nulls.
                        cmbIceRadioType_SelectedIndexChanged(null, null);
                    }
                    else if (setting.PriceTick != 0)
                    {
                        cmbIceRadioType.SelectedIndex = 1;
                        spinICEPriceTick.Value = setting.PriceTick;
                        cmbIceRadioType_SelectedIndexChanged(null, null);
                    }

                    // ICE price types map '1', '6' and 'b' to indices 0, 1 and 2. The ICE save
                    // path uses the same table in reverse, and other codes leave the combo
                    // unchanged.
                    switch (setting.PriceType)
                    {
                        case '1':
                            cbICEPriceType.SelectedIndex = 0;
                            break;
                        case '6':
                            cbICEPriceType.SelectedIndex = 1;
                            break;
                        case 'b':
                            cbICEPriceType.SelectedIndex = 2;
                            break;
                    }

                    // Only 1 and 2 are mapped. Any other sendType leaves the volume-type combo
                    // unchanged.
                    switch (setting.sendType)
                    {
                        case 1:
                            cbICEVolumeType.SelectedIndex = 0;
                            break;
                        case 2:
                            cbICEVolumeType.SelectedIndex = 1;
                            break;
                    }

                    break;

                case TradeMethodType.NormalTrade:
                    //普通委托则调用普通委托的显示
                    var priceTypeTemp = BasketType ? priceTypes : priceType;

                    // BasketType picks which price list backs the combo. The NormalTrade save path
                    // uses the same test, so an index read back resolves to the same entry. A
                    // price type that is not found gives -1 and falls back to the first entry.
                    cbeNormalPriceType.SelectedIndex = priceTypeTemp.FindIndex(setting.PriceTypeEnum);

                    if (cbeNormalPriceType.SelectedIndex == -1)
                    {
                        cbeNormalPriceType.SelectedIndex = 0;
                    }

                    // Price is only loaded for the GuDingJia price type; other types leave the
                    // price editor's value as it was.
                    if (setting.PriceTypeEnum == MonitorPriceType.GuDingJia)
                    {
                        tePrice.Value = (decimal)setting.Price;
                    }

                    spTick.Value = setting.Tick;

                    sfTabPanel.SelectedPage = NormalTradePage;
                    break;
            }

            // Direction is loaded for every method: '0', '1' and 'i' map to indices 0, 1 and 2,
            // and any other code falls back to index 0.
            switch (setting.Direction)
            {
                case '0':
                    rg_Direction.SelectedIndex = 0;
                    break;
                case '1':
                    rg_Direction.SelectedIndex = 1;
                    break;
                case 'i':
                    rg_Direction.SelectedIndex = 2;
                    break;
                default:
                    rg_Direction.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Strips every occurrence of the separator, a colon by default, so "09:30:00" becomes
        /// "093000". A null time throws NullReferenceException when Replace is called on it.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            return time.Replace(split, "");
        }

        /// <summary>
        /// Applies the editors to every setting in the dictionary. Each setting's own TradeMethod,
        /// not its key, chooses the branch. The ref modifiers only pass references along, and the
        /// per-setting overload never reassigns its parameter, so all changes land on the objects
        /// the dictionary already holds.
        /// </summary>
        private void MdfyStrategySetting(
            ref Dictionary<TradeMethodType, BTRStrategySetting> settings)
        {
            // ToList takes a snapshot of the values; the dictionary itself is not modified during
            // the loop.
            settings.Values.ToList().ForEach(x =>
            {
                // ResetChange runs on each setting before any editor value is written to it.
                x.ResetChange();
                MdfyStrategySetting(x.TradeMethod, ref x);
            });
        }

        /// <summary>
        /// Writes editor values into the setting for the given method, each only when its ck_
        /// checkbox is checked, and then applies the shared direction and volume fields. Casting a
        /// spin's decimal to int truncates toward zero. A method with no case here still gets
        /// direction and volume.
        /// </summary>
        private void MdfyStrategySetting(TradeMethodType methodType,
            ref BTRStrategySetting setting)
        {
            if (setting == null)
            {
                return;
            }

            switch (methodType)
            {
                case TradeMethodType.NormalTrade:


                    // The selected index is read back through the list that BasketType selects,
                    // the same list used when loading.
                    if (ck_Nml_PriceType.Checked)
                    {
                        setting.PriceTypeEnum =
                            BasketType
                                ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex]
                                : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];

                        // For price types other than DuiShouJia0, ZuiXinJia and BenFangJia0, the
                        // tick is cleared to 0 and marked as changed.
                        if (setting.PriceTypeEnum != MonitorPriceType.DuiShouJia0
                            && setting.PriceTypeEnum != MonitorPriceType.ZuiXinJia
                            && setting.PriceTypeEnum != MonitorPriceType.BenFangJia0)
                        {
                            setting.Tick = 0;
                            setting.TickChanged = true;
                        }
                    }

                    // This runs after the price-type reset, so when both boxes are checked the
                    // spin's tick overrides the cleared value, even for a price type that would
                    // clear it.
                    if (ck_Nml_Ticks.Checked)
                    {
                        setting.Tick = (int)spTick.Value;
                        setting.TickChanged = true;
                    }

                    if (ck_Nml_Volume.Checked)
                    {
                        setting.Volume = (int)teVolume.Value;
                    }

                    if (ck_Nml_Price.Checked)
                    {
                        setting.Price = (double)tePrice.Value;
                    }

                    break;

                case TradeMethodType.Trail:

                    // Trail shares the NormalTrade editors but never clears the tick when the
                    // price type changes.
                    if (ck_Nml_PriceType.Checked)
                    {
                        setting.PriceTypeEnum =
                            BasketType
                                ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex]
                                : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                    }

                    if (ck_Nml_Ticks.Checked)
                    {
                        setting.Tick = (int)spTick.Value;
                        setting.TickChanged = true;
                    }

                    if (ck_Nml_Volume.Checked)
                    {
                        setting.Volume = (int)teVolume.Value;
                    }

                    if (ck_Nml_TriggerTime.Checked)
                    {
                        // EditValue is cast directly, so it has to hold a DateTime when the box is
                        // checked; a null or any other value throws InvalidCastException.
                        setting.TriggerTime = (DateTime)teTriggerTime.EditValue;
                    }

                    break;

                case TradeMethodType.POV:

                    if (ck_POV_Depth.Checked)
                    {
                        setting.TriggerDepth = cmbTPOVDepth.SelectedIndex + 1;
                    }

                    if (ck_POV_Radio.Checked)
                    {
                        setting.ExecutionRatio = (double)spinTPOVRatio.Value / 100;
                    }

                    if (ck_POV_Inter.Checked)
                    {
                        setting.OrderInsertFreq = (int)spinTPOVFreq.Value;
                    }

                    // POV always resets iErrorNumber to 0, whatever the checkboxes say.
                    setting.iErrorNumber = 0;

                    break;

                case TradeMethodType.TWAP:

                    // Times are written as HHmmss without separators, and GetStandTimeStr leaves
                    // such strings unchanged when they are loaded again.
                    if (ck_TWAP_BeginTime.Checked)
                    {
                        setting.StartTime =
                            ((DateTime)timeNTWAPStart.EditValue).ToString("HHmmss");
                    }

                    if (ck_TWAP_EndTime.Checked)
                    {
                        setting.EndTime =
                            ((DateTime)timeNTWAPEnd.EditValue).ToString("HHmmss");
                    }

                    if (ck_TWAP_Inter.Checked)
                    {
                        // Index 0 saves the spin frequency and any other index saves 0. The index
                        // itself is stored too, so the load path can restore the combo.
                        if (cbeTwapInterTime.SelectedIndex == 0)
                        {
                            setting.OrderInsertFreq = (int)spinNTWAPFreq.Value;
                        }
                        else
                        {
                            setting.OrderInsertFreq = 0;
                        }

                        setting.OrderInsertType = cbeTwapInterTime.SelectedIndex;
                    }

                    if (ck_TWAP_PriceType.Checked)
                    {
                        // The selected entry of suanfaPriceType is converted to S05OrderPriceType
                        // and then to its char code, which requires a valid selected index.
                        setting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex];

                        // Price type 'a' resets folat to 1 and PriceTick to 0. The float block
                        // below runs later and can set them again.
                        if (setting.PriceType == 'a')
                        {
                            setting.folat = 1;
                            setting.PriceTick = 0;
                        }

                    }

                    // The float or tick is only taken while its layout item is shown. Percent mode
                    // stores 1 plus the fraction, so 1.5 becomes folat 1.015 with PriceTick 0.
                    // Tick mode stores the truncated tick and resets folat to 1, so only one of
                    // the two offsets is active after this block.
                    if (lciTWAPRadioType.Visibility == LayoutVisibility.Always && ck_TWAP_PriceFloatTick.Checked)
                    {
                        if (cmbTwapRadioType.SelectedIndex == 0)
                        {
                            var twapFloat = (double)spTWAPRatio.Value / 100;
                            setting.folat = 1 + twapFloat;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.PriceTick = (int)spTWAPRatio.Value;
                            setting.folat = 1;
                        }
                    }

                    if (ck_TWAP_VolumeType.Checked)
                    {
                        // Index 0 stores Priority 'a' and index 1 stores 'b'; any other index
                        // keeps the old priority.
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

                    if (ck_TWAP_ErrNum.Checked)
                    {
                        // Index 0 stores -1 and index 1 stores the spin count; the load path maps
                        // -1 back to index 0.
                        if (cmbTwapErroTryType.SelectedIndex == 0)
                        {
                            setting.iErrorNumber = -1;
                        }
                        else
                        {
                            setting.iErrorNumber = (int)spTWAPErroNum.Value;
                        }
                    }

                    // Delay fields are only written when NeedAppendDelay is true, even if their
                    // checkboxes are checked.
                    if (NeedAppendDelay)
                    {
                        if (ck_Twap_NDelay.Checked)
                        {
                            setting.TimeDelay = (int)sp_Twap_Delay.Value;
                        }
                        if (ck_Twap_NEndDelay.Checked)
                        {
                            setting.EndTimeDelay = (int)sp_Twap_EndDelay.Value;
                        }
                    }

                    break;


                case TradeMethodType.TWAPAdd:

                    if (ck_TWAPAdd_BeginTime.Checked)
                    {
                        setting.StartTime =
                            ((DateTime)timeTWAPAddStart.EditValue).ToString("HHmmss");
                    }

                    if (ck_TWAPAdd_EndTime.Checked)
                    {
                        setting.EndTime =
                            ((DateTime)timeTWAPAddEnd.EditValue).ToString("HHmmss");
                    }

                    if (ck_TWAPAdd_Inter.Checked)
                    {
                        if (cbeTwapAddInterTime.SelectedIndex == 0)
                        {
                            setting.OrderInsertFreq = (int)spinTWAPAddFreq.Value;
                        }
                        else
                        {
                            setting.OrderInsertFreq = 0;
                        }

                        setting.OrderInsertType = cbeTwapAddInterTime.SelectedIndex;
                    }

                    if (ck_TWAPAdd_PriceType.Checked)
                    {
                        setting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];

                        //计算方式为否
                        var twapAddPriceType = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                        // Here the reset depends on RadioTypeShow for the chosen type rather than
                        // a fixed 'a' check. The float block below can still override it.
                        if (!RadioTypeShow(twapAddPriceType))
                        {
                            setting.folat = 1;
                            setting.PriceTick = 0;
                        }
                    }

                    if (lciTWAPAddRadioType.Visibility == LayoutVisibility.Always && ck_TWAPAdd_PriceFloatTick.Checked)
                    {
                        if (cmbTwapAddRadioType.SelectedIndex == 0)
                        {
                            var twapFloat = (double)spTWAPAddRatio.Value / 100;
                            setting.folat = 1 + twapFloat;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.PriceTick = (int)spTWAPAddRatio.Value;
                            setting.folat = 1;
                        }
                    }

                    if (ck_TWAPAdd_VolumeType.Checked)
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

                    if (ck_TWAPAdd_FinalTrade.Checked)
                    {
                        // Index 0 stores FinalTrade 'b' and anything else stores 'a', matching the
                        // load mapping.
                        if (cbeTwapAddLeftVolTradeType.SelectedIndex == 0)
                        {
                            setting.FinalTrade = 'b';
                        }
                        else
                        {
                            setting.FinalTrade = 'a';
                        }
                    }

                    // 自动补量
                    if (ck_TwapAddAutoVolType.Checked)
                    {
                        setting.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;
                    }

                    //指定单笔委托量
                    if (ckTwapAddRunVol.Checked && cbeTwapAddAutoVol.SelectedItem != null && cbeTwapAddAutoVol.SelectedItem.ToString().Contains("指定")) 
                    {
                        // This block runs after the auto-volume index is saved. When the selected
                        // item's text contains the given marker, it stores the two spins as the
                        // per-order volume range and overwrites the index with 3.
                        setting.MinVolume = (int)spTWAPAddMinVol.Value;
                        setting.MaxVolume = (int)spTwapAddMaxVol.Value;
                        setting.TwapAddAutoVolIndex = 3;
                    }

                    if (NeedAppendDelay)
                    {
                        if (ck_TwapAdd_NDelay.Checked)
                        {
                            setting.TimeDelay = (int)sp_TwapAdd_Delay.Value;
                        }
                        if (ck_TwapAdd_NEndDelay.Checked)
                        {
                            setting.EndTimeDelay = (int)sp_TwapAdd_EndDelay.Value;
                        }
                    }

                    break;

                case TradeMethodType.VWAP:

                    // Both dates are formatted before their checkboxes are tested, and are stored
                    // as eight digits with no separators.
                    var start = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                    var end = dateVWAPEnd.DateTime.ToString("yyyyMMdd");

                    if (ck_VWAP_BeginDate.Checked)
                    {
                        setting.StartDate = start;
                    }

                    if (ck_VWAP_EndDate.Checked)
                    {
                        setting.EndDate = end;
                    }

                    if (ck_VWAP_BeginTime.Checked)
                    {
                        setting.StartTime =
                            ((DateTime)timeVWAPStart.EditValue).ToString("HHmmss");
                    }

                    if (ck_VWAP_EndTime.Checked)
                    {
                        setting.EndTime =
                            ((DateTime)timeVWAPEnd.EditValue).ToString("HHmmss");
                    }

                    if (ck_VWAP_Inter.Checked)
                    {
                        if (cbeVwapInterTime.SelectedIndex == 0)
                        {
                            setting.OrderInsertFreq = (int)spinVWAPFreq.Value;
                        }
                        else
                        {
                            setting.OrderInsertFreq = 0;
                        }

                        setting.OrderInsertType = cbeVwapInterTime.SelectedIndex;
                    }

                    if (ck_VWAP_PriceType.Checked)
                    {
                        setting.PriceType =
                            (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];

                        if (setting.PriceType == 'a')
                        {
                            setting.folat = 1;
                            setting.PriceTick = 0;
                        }
                    }

                    if (lciVWAPRadioType.Visibility == LayoutVisibility.Always && ck_VWAP_PriceFloatTick.Checked)
                    {
                        if (cmbVwapRadioType.SelectedIndex == 0)
                        {
                            var twapFloat = (double)spVWAPRatio.Value / 100;
                            setting.folat = 1 + twapFloat;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.PriceTick = (int)spVWAPRatio.Value;
                            setting.folat = 1;
                        }
                    }

                    if (ck_VWAP_VolumeType.Checked)
                    {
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

                    if (ck_VWAP_ErrNum.Checked)
                    {
                        if (cmbVwapTryErroType.SelectedIndex == 0)
                        {
                            setting.iErrorNumber = -1;
                        }
                        else
                        {
                            setting.iErrorNumber = (int)spVWAPErroNum.Value;
                        }
                    }

                    if (NeedAppendDelay)
                    {
                        if (ck_Vwap_NDelay.Checked)
                        {
                            setting.TimeDelay = (int)sp_Vwap_Delay.Value;
                        }
                        if (ck_Vwap_NEndDelay.Checked)
                        {
                            setting.EndTimeDelay = (int)sp_Vwap_EndDelay.Value;
                        }
                    }
                    break;

                case TradeMethodType.ICE:

                    if (ck_Ice_BeginTime.Checked)
                    {
                        setting.StartTime = ((DateTime)timeICEStart.EditValue).ToString("HHmmss");
                    }

                    if (ck_Ice_EndTime.Checked)
                    {
                        setting.EndTime = ((DateTime)timeICEEnd.EditValue).ToString("HHmmss");
                    }

                    // Interval mode 0 saves the spin frequency and mode 1 saves 0, which the load
                    // path reads back as mode 1.
                    if (ck_Ice_CancelType.Checked)
                    {
                        setting.OrderInsertFreq = rg_ICEInterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;
                    }

                    if (ck_Ice_PriceType.Checked)
                    {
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

                    // Unlike TWAP and VWAP, this block does not depend on layout visibility.
                    // Percent mode turns 0.5 into folat 1.005 with PriceTick 0, and tick mode
                    // resets folat to 1.
                    if (ck_Ice_PriceFloatType.Checked)
                    {
                        if (cmbIceRadioType.SelectedIndex == 0)
                        {
                            setting.folat = 1 + (double)spinICEPriceTick.Value / 100;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.folat = 1;
                            setting.PriceTick = (int)spinICEPriceTick.Value;
                        }
                    }

                    if (ck_Ice_VolumeType.Checked)
                    {
                        var minVol = (int)spinICEMinVolume.Value;
                        var maxVol = (int)spinICEMaxVolume.Value;
                        // Fixed mode writes the minimum into both fields, so the load path sees
                        // equal values and selects fixed mode again. In fixed mode nothing is
                        // written unless the minimum box is checked.
                        if (rg_ICEVolumeType.SelectedIndex == 0)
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

                    if (ck_Ice_OrderType.Checked)
                    {
                        // Index 0 stores sendType 1 and index 1 stores sendType 2, the inverse of
                        // the load mapping.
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

            // Direction and volume apply to every method after the method-specific branch; '0',
            // '1' and 'i' match the load mapping.
            if (ck_Direction.Checked)
            {
                switch (rg_Direction.SelectedIndex)
                {
                    case 0:
                        setting.Direction = '0';

                        break;
                    case 1:
                        setting.Direction = '1';
                        break;
                    case 2:
                        setting.Direction = 'i';
                        break;
                }
            }

            // Runs last, so when checked it overrides a Volume written by the NormalTrade or Trail
            // branch.
            if (ck_ExcuteVol.Checked)
            {
                setting.Volume = (int)spExcuteVol.Value;
            }
        }
    }
}

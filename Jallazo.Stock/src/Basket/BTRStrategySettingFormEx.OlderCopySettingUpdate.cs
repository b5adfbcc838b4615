/*
 * Copies editor values from the form into a buy-side setting and a sell-side setting, writing only
 * fields whose tick box is checked; every unticked field keeps whatever value the caller's objects
 * already held. A single method switches on the trade method type. In each case it reads that
 * method's editor group twice: first the plain controls into setting, then their _Sell twin
 * controls into setting_Sell. After the switch, the direction and execution-volume ticks apply to
 * both objects whatever the method type. Because those two steps run last, they overwrite any
 * volume written inside the switch.
 */
using System;

namespace Jallazo.Stock.Basket
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Partial update of two settings from the form's current editor state. It returns at once
        /// when setting is null, leaving both objects untouched. setting_Sell has no check of its
        /// own, so it must be non-null whenever a sell tick, ck_Direction or ck_ExcuteVol is
        /// checked. Neither ref argument is reassigned; only fields of the referenced objects are
        /// written. A method type with no case reaches default, and only the trailing direction and
        /// volume steps run.
        /// </summary>
        private void MdfyStrategySetting(Common.TradeMethodType methodType, ref Common.MetaData.BTRStrategySetting setting,ref Common.MetaData.BTRStrategySetting setting_Sell)
        {
            if (setting == null) return;
            // Each case reads only its own editor group, so ticks on other groups' controls have
            // no effect for that method type.
            switch (methodType)
            {
                case Common.TradeMethodType.jz:
                    #region 交割
                    // BasketType picks the lookup array the combo index maps into: priceTypes when
                    // true, priceType when false. The index is used directly, so the combo needs a
                    // selection inside the chosen array's range, or indexing throws.
                    if (ck_Nml_PriceType.Checked)
                    {
                        setting.PriceTypeEnum = this.BasketType ? this.priceTypes[this.cbeNormalPriceType.SelectedIndex] : this.priceType[this.cbeNormalPriceType.SelectedIndex];
                    }
                    if (ck_Nml_Ticks.Checked)
                    {
                        // Casting the editor value to int truncates toward zero, so 3.9 becomes 3.
                        // TickChanged is raised with it, marking that the tick came from this
                        // edit.
                        setting.Tick = (int)this.spTick.Value;
                        setting.TickChanged = true;
                    }
                    if (ck_Nml_Volume.Checked)
                    {
                        // This volume can still be replaced after the switch, because the
                        // ck_ExcuteVol step writes Volume on both objects last.
                        setting.Volume = (int)this.teVolume.Value;
                    }
                    if (ck_Nml_Price.Checked)
                    {
                        // Only jz writes Price; the jzsk case has no price editor and writes a
                        // trigger time instead.
                        setting.Price = (double)this.tePrice.Value;
                    }
                    if (ck_Nml_PriceType_Sell.Checked)
                    {
                        // The sell block mirrors the buy block field for field, reading the _Sell
                        // controls and using the same BasketType choice between the two lookup
                        // arrays.
                        setting_Sell.PriceTypeEnum = this.BasketType ? this.priceTypes[this.cbeNormalPriceType_Sell.SelectedIndex] : this.priceType[this.cbeNormalPriceType_Sell.SelectedIndex];
                    }
                    if (ck_Nml_Ticks_Sell.Checked)
                    {
                        setting_Sell.Tick = (int)this.spTick_Sell.Value;
                        setting_Sell.TickChanged = true;
                    }
                    if (ck_Nml_Volume_Sell.Checked)
                    {
                        setting_Sell.Volume = (int)this.teVolume_Sell.Value;
                    }
                    if (ck_Nml_Price_Sell.Checked)
                    {
                        setting_Sell.Price = (double)this.tePrice_Sell.Value;
                    }
                    #endregion
                    break;
                // Shares the price type, tick and volume steps with jz, then adds a trigger time
                // where jz sets a price.
                case Common.TradeMethodType.jzsk:
                    #region 交割-收盘
                    if (ck_Nml_PriceType.Checked)
                    {
                        setting.PriceTypeEnum = this.BasketType ? this.priceTypes[this.cbeNormalPriceType.SelectedIndex] : this.priceType[this.cbeNormalPriceType.SelectedIndex];
                    }
                    if (ck_Nml_Ticks.Checked)
                    {
                        setting.Tick = (int)this.spTick.Value;
                        setting.TickChanged = true;
                    }
                    if (ck_Nml_Volume.Checked)
                    {
                        setting.Volume = (int)this.teVolume.Value;
                    }
                    if (ck_Nml_TriggerTime.Checked)
                    {
                        // EditValue is unboxed straight to DateTime, so the editor must hold a
                        // DateTime when this tick is checked; the whole value, date and time of
                        // day, is stored.
                        setting.TriggerTime = (DateTime)this.teTriggerTime.EditValue;
                    }
                    if (ck_Nml_PriceType_Sell.Checked)
                    {
                        setting_Sell.PriceTypeEnum = this.BasketType ? this.priceTypes[this.cbeNormalPriceType_Sell.SelectedIndex] : this.priceType[this.cbeNormalPriceType_Sell.SelectedIndex];
                    }
                    if (ck_Nml_Ticks_Sell.Checked)
                    {
                        setting_Sell.Tick = (int)this.spTick_Sell.Value;
                        setting_Sell.TickChanged = true;
                    }
                    if (ck_Nml_Volume_Sell.Checked)
                    {
                        setting_Sell.Volume = (int)this.teVolume_Sell.Value;
                    }
                    if (ck_Nml_TriggerTime_Sell.Checked)
                    {
                        // The sell trigger time comes from its own editor, independent of the buy
                        // one.
                        setting_Sell.TriggerTime = (DateTime)this.teTriggerTime_Sell.EditValue;
                    }
                    #endregion
                    break;
                case Common.TradeMethodType.POV:
                    #region POV
                    if (ck_POV_Depth.Checked)
                    {
                        // The combo index is zero-based while the stored depth is one-based: index
                        // 0 stores 1 and index 4 stores 5.
                        setting.TriggerDepth = this.cmbTPOVDepth.SelectedIndex + 1;
                    }
                    if (ck_POV_Radio.Checked)
                    {
                        // The spinner holds a percentage and the setting a fraction: 25 stores
                        // 0.25, and 150 would store 1.5, since no range is enforced here.
                        setting.ExecutionRatio = ((double)this.spinTPOVRatio.Value) / 100;
                    }
                    if (ck_POV_Inter.Checked)
                    {
                        // Stored as the spinner's value truncated to int, with no unit conversion.
                        setting.OrderInsertFreq = (int)this.spinTPOVFreq.Value;
                    }
                    //卖
                    if (ck_POV_Depth_Sell.Checked)
                    {
                        // Same one-based shift as the buy depth, taken from the sell combo.
                        setting_Sell.TriggerDepth = this.cmbTPOVDepth_Sell.SelectedIndex + 1;
                    }
                    if (ck_POV_Radio_Sell.Checked)
                    {
                        // Same percent-to-fraction division, so 10 in the sell spinner stores 0.1.
                        setting_Sell.ExecutionRatio = ((double)this.spinTPOVRatio_Sell.Value) / 100;
                    }
                    if (ck_POV_Inter_Sell.Checked)
                    {
                        setting_Sell.OrderInsertFreq = (int)this.spinTPOVFreq_Sell.Value;
                    }
                    #endregion
                    break;
                case Common.TradeMethodType.NTWAP:
                    #region NTWAP 时间加权平均
                    if (ck_TWAP_BeginTime.Checked)
                    {
                        // Only the time of day is kept, as a six-digit 24-hour string: 9:30:05
                        // becomes "093005" and 14:57:00 becomes "145700". The date part of
                        // EditValue is dropped.
                        setting.StartTime = ((DateTime)this.timeNTWAPStart.EditValue).ToString("HHmmss");
                    }
                    if (ck_TWAP_EndTime.Checked)
                    {
                        setting.EndTime = ((DateTime)this.timeNTWAPEnd.EditValue).ToString("HHmmss");
                    }
                    if (ck_TWAP_Inter.Checked)
                    {
                        // The interval is stored as the truncated spinner value.
                        setting.OrderInsertFreq = (int)this.spinNTWAPFreq.Value;
                    }
                    if (ck_TWAP_PriceType.Checked)
                    {
                        // The combo index selects an element of suanfaPriceType, which is cast to
                        // char. The TWAP_ADD and VWAP branches reuse the same table, while the
                        // iceberg branch uses its own fixed mapping.
                        setting.PriceType = (char)suanfaPriceType[this.cbeTwapPriceType.SelectedIndex];
                    }
                    // The float step runs only when the ratio-type layout item has Always
                    // visibility. If that item is hidden, the tick is ignored and folat and
                    // PriceTick stay as they were.
                    if (lciTWAPRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && ck_TWAP_PriceFloatTick.Checked)
                    {
                        if (cmbTwapRadioType.SelectedIndex == 0)
                        {
                            // Percent mode turns the spinner into a multiplier around 1: 2 gives
                            // folat 1.02 and -1.5 gives 0.985. PriceTick is cleared to 0, so only
                            // the percentage adjustment is carried.
                            var radio = (double)(this.spTWAPRatio.Value) / 100;
                            setting.folat = 1 + radio;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            // Tick mode uses the spinner as a whole tick count, so 3 stays 3, and
                            // resets folat to the neutral multiplier 1.
                            setting.PriceTick = (int)this.spTWAPRatio.Value;
                            setting.folat = 1;
                        }
                    }
                    if (ck_TWAP_VolumeType.Checked)
                    {
                        // Index 0 stores 'a' and index 1 stores 'b'. Any other index, including -1
                        // for no selection, matches no case and leaves Priority unchanged.
                        switch (this.cbVolumeType.SelectedIndex)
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
                        // Index 0 stores the fixed value -1 and does not read the spinner; any
                        // other index stores the spinner value truncated to int, so 3 stores 3.
                        if (cmbTwapErroTryType.SelectedIndex == 0)
                        {
                            setting.iErrorNumber = -1;
                        }
                        else
                        {
                            setting.iErrorNumber = (int)this.spTWAPErroNum.Value;
                        }
                    }
                    //卖
                    if (ck_TWAP_BeginTime_Sell.Checked)
                    {
                        // The sell half repeats each buy step in the same order against the _Sell
                        // controls; nothing read for the buy side is reused here.
                        setting_Sell.StartTime = ((DateTime)this.timeNTWAPStart_Sell.EditValue).ToString("HHmmss");
                    }
                    if (ck_TWAP_EndTime_Sell.Checked)
                    {
                        setting_Sell.EndTime = ((DateTime)this.timeNTWAPEnd_Sell.EditValue).ToString("HHmmss");
                    }
                    if (ck_TWAP_Inter_Sell.Checked)
                    {
                        setting_Sell.OrderInsertFreq = (int)this.spinNTWAPFreq_Sell.Value;
                    }
                    if (ck_TWAP_PriceType_Sell.Checked)
                    {
                        setting_Sell.PriceType = (char)suanfaPriceType[this.cbeTwapPriceType_Sell.SelectedIndex];
                    }
                    // The sell float step checks its own layout item's visibility, so the buy and
                    // sell float settings are gated independently.
                    if (lciTWAPRadioType_Sell.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && ck_TWAP_PriceFloatTick_Sell.Checked)
                    {
                        if (cmbTwapRadioType_Sell.SelectedIndex == 0)
                        {
                            // With the sell spinner at 0.5 in percent mode, folat becomes 1.005
                            // and PriceTick 0.
                            var radio = (double)(this.spTWAPRatio_Sell.Value) / 100;
                            setting_Sell.folat = 1 + radio;
                            setting_Sell.PriceTick = 0;
                        }
                        else
                        {
                            setting_Sell.PriceTick = (int)this.spTWAPRatio_Sell.Value;
                            setting_Sell.folat = 1;
                        }
                    }
                    if (ck_TWAP_VolumeType_Sell.Checked)
                    {
                        switch (this.cbVolumeType_Sell.SelectedIndex)
                        {
                            case 0:
                                setting_Sell.Priority = 'a';
                                break;
                            case 1:
                                setting_Sell.Priority = 'b';
                                break;
                        }
                    }
                    if (ck_TWAP_ErrNum_Sell.Checked)
                    {
                        if (cmbTwapErroTryType_Sell.SelectedIndex == 0)
                        {
                            // Same retry rule as the buy side: index 0 stores -1, and other
                            // indexes store the sell spinner value.
                            setting_Sell.iErrorNumber = -1;
                        }
                        else
                        {
                            setting_Sell.iErrorNumber = (int)this.spTWAPErroNum_Sell.Value;
                        }
                    }

                    #endregion
                    break;
                // Follows the NTWAP steps for times, interval, price type, float and priority, but
                // sets no retry count. Instead it sets how leftover volume is handled and how
                // per-order volume is chosen.
                case Common.TradeMethodType.TWAP_ADD:
                    #region TWAP_ADD 算法  时间加权平均新
                    if (ck_TWAPAdd_BeginTime.Checked)
                    {
                        setting.StartTime = ((DateTime)this.timeTWAPAddStart.EditValue).ToString("HHmmss");
                    }
                    if (ck_TWAPAdd_EndTime.Checked)
                    {
                        setting.EndTime = ((DateTime)this.timeTWAPAddEnd.EditValue).ToString("HHmmss");
                    }
                    if (ck_TWAPAdd_Inter.Checked)
                    {
                        setting.OrderInsertFreq = (int)this.spinTWAPAddFreq.Value;
                    }
                    if (ck_TWAPAdd_PriceType.Checked)
                    {
                        // Indexes the shared suanfaPriceType table with the TWAP_ADD combo, so
                        // that combo's order must match the table.
                        setting.PriceType = (char)suanfaPriceType[this.cbTwapAddPriceType.SelectedIndex];
                    }
                    // As in NTWAP, a hidden ratio-type layout item makes the float tick have no
                    // effect.
                    if (lciTWAPAddRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && ck_TWAPAdd_PriceFloatTick.Checked)
                    {
                        if (cmbTwapAddRadioType.SelectedIndex == 0)
                        {
                            var radio = (double)(this.spTWAPAddRatio.Value) / 100;
                            setting.folat = 1 + radio;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.PriceTick = (int)this.spTWAPAddRatio.Value;
                            setting.folat = 1;
                        }
                    }
                    if (ck_TWAPAdd_VolumeType.Checked)
                    {
                        switch (this.cbTwapAddVolumeType.SelectedIndex)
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
                        // The mapping runs the other way from the priority combo: index 0 stores
                        // 'b', and every other index stores 'a', including -1 when nothing is
                        // selected.
                        if (cbeTwapAddLeftVolTradeType.SelectedIndex==0)
                        {
                            setting.FinalTrade ='b';
                        }
                        else { 
                        setting.FinalTrade = 'a';
                        }
                    }
                    if (ck_TwapAddAutoVolType.Checked)
                    {
                        // The raw combo index is stored, so -1 is stored when nothing is selected.
                        setting.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;
                    }
                    // This check runs after the auto-volume index step, so when it passes it
                    // replaces that index with 3 whatever the combo position. It tests the
                    // selected item's text for the literal shown rather than the index, so an item
                    // must be selected whenever ckTwapAddRunVol is checked.
                    if (ckTwapAddRunVol.Checked && cbeTwapAddAutoVol.SelectedItem.ToString().Contains("指定"))
                    {

                        // Both bounds are taken from their own spinners and truncated to int.
                        setting.MinVolume = (int)spTWAPAddMinVol.Value;
                        setting.MaxVolume = (int)spTwapAddMaxVol.Value;
                        setting.TwapAddAutoVolIndex = 3;
                    }
                    //卖
                    if (ck_TWAPAdd_BeginTime_Sell.Checked)
                    {
                        // Sell side of the TWAP_ADD group, read from the _Sell twins in the same
                        // order as the buy side.
                        setting_Sell.StartTime = ((DateTime)this.timeTWAPAddStart_Sell.EditValue).ToString("HHmmss");
                    }
                    if (ck_TWAPAdd_EndTime_Sell.Checked)
                    {
                        setting_Sell.EndTime = ((DateTime)this.timeTWAPAddEnd_Sell.EditValue).ToString("HHmmss");
                    }
                    if (ck_TWAPAdd_Inter_Sell.Checked)
                    {
                        setting_Sell.OrderInsertFreq = (int)this.spinTWAPAddFreq_Sell.Value;
                    }
                    if (ck_TWAPAdd_PriceType_Sell.Checked)
                    {
                        setting_Sell.PriceType = (char)suanfaPriceType[this.cbTwapAddPriceType_Sell.SelectedIndex];
                    }
                    if (lciTWAPAddRadioType_Sell.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && ck_TWAPAdd_PriceFloatTick_Sell.Checked)
                    {
                        if (cmbTwapAddRadioType_Sell.SelectedIndex == 0)
                        {
                            var radio = (double)(this.spTWAPAddRatio_Sell.Value) / 100;
                            setting_Sell.folat = 1 + radio;
                            setting_Sell.PriceTick = 0;
                        }
                        else
                        {
                            setting_Sell.PriceTick = (int)this.spTWAPAddRatio_Sell.Value;
                            setting_Sell.folat = 1;
                        }
                    }
                    if (ck_TWAPAdd_VolumeType_Sell.Checked)
                    {
                        switch (this.cbTwapAddVolumeType_Sell.SelectedIndex)
                        {
                            case 0:
                                setting_Sell.Priority = 'a';
                                break;
                            case 1:
                                setting_Sell.Priority = 'b';
                                break;
                        }
                    }
                    if (ck_TWAPAdd_FinalTrade_Sell.Checked)
                    {
                        // Same reversed mapping as the buy side: index 0 stores 'b', and others
                        // store 'a'.
                        if (cbeTwapAddLeftVolTradeType_Sell.SelectedIndex == 0)
                        {
                            setting_Sell.FinalTrade = 'b';
                        }
                        else
                        {
                            setting_Sell.FinalTrade = 'a';
                        }
                    }
                    if (ck_TwapAddAutoVolType_Sell.Checked)
                    {
                        setting_Sell.TwapAddAutoVolIndex = cbeTwapAddAutoVol_Sell.SelectedIndex;
                    }
                    // As on the buy side, this runs after the auto-volume index step and replaces
                    // it with 3. It needs an item selected in the sell combo.
                    if (ckTwapAddRunVol_Sell.Checked && cbeTwapAddAutoVol_Sell.SelectedItem.ToString().Contains("指定"))
                    {

                        setting_Sell.MinVolume = (int)spTWAPAddMinVol_Sell.Value;
                        setting_Sell.MaxVolume = (int)spTwapAddMaxVol_Sell.Value;
                        setting_Sell.TwapAddAutoVolIndex = 3;
                    }

                    #endregion
                    break;
                // Adds a start date and an end date to the NTWAP-style steps; the rest of the
                // branch repeats NTWAP against the VWAP controls.
                case Common.TradeMethodType.VWAP:
                    #region VWAP算法 交易量加权
                    // Both buy dates are formatted once, before any tick is checked. The format is
                    // yyyyMMdd, so 5 March 2024 becomes "20240305".
                    string startDate = this.dateVWAPStart.DateTime.ToString("yyyyMMdd");
                    string endDate = this.dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                    // The preformatted string is stored only when the tick is checked. The buy
                    // date editors are read whether or not their ticks are checked.
                    if (ck_VWAP_BeginDate.Checked)
                    {
                        setting.StartDate = startDate;
                    }
                    if (ck_VWAP_EndDate.Checked)
                    {
                        setting.EndDate = endDate;
                    }
                    if (ck_VWAP_BeginTime.Checked)
                    {
                        setting.StartTime = ((DateTime)this.timeVWAPStart.EditValue).ToString("HHmmss");
                    }
                    if (ck_VWAP_EndTime.Checked)
                    {
                        setting.EndTime = ((DateTime)this.timeVWAPEnd.EditValue).ToString("HHmmss");
                    }
                    if (ck_VWAP_Inter.Checked)
                    {
                        // Interval is stored as the truncated spinner value, with no conversion.
                        setting.OrderInsertFreq = (int)this.spinVWAPFreq.Value;
                    }
                    if (ck_VWAP_PriceType.Checked)
                    {
                        setting.PriceType = (char)suanfaPriceType[this.cbVWAPPriceType.SelectedIndex];
                    }
                    // A hidden ratio-type layout item makes the float tick have no effect here
                    // too.
                    if (lciVWAPRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && ck_VWAP_PriceFloatTick.Checked)
                    {
                        if (cmbVwapRadioType.SelectedIndex == 0)
                        {
                            var radio = (double)(this.spVWAPRatio.Value) / 100;
                            setting.folat = 1 + radio;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.PriceTick = (int)this.spVWAPRatio.Value;
                            setting.folat = 1;
                        }
                    }
                    if (ck_VWAP_VolumeType.Checked)
                    {
                        switch (this.cbVWAPVolumeType.SelectedIndex)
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
                        // Index 0 stores -1 without reading the spinner; any other index stores
                        // the spinner value.
                        if (cmbVwapTryErroType.SelectedIndex == 0)
                        {
                            setting.iErrorNumber = -1;
                        }
                        else
                        {
                            setting.iErrorNumber = (int)this.spVWAPErroNum.Value;
                        }
                    }
                    //卖
                    if (ck_VWAP_BeginDate_Sell.Checked)
                    {
                        // Formatted inline, so the sell date editors are read only when their tick
                        // is checked. The result has the same eight-digit form as the buy dates.
                        setting_Sell.StartDate = this.dateVWAPStart_Sell.DateTime.ToString("yyyyMMdd");
                    }
                    if (ck_VWAP_EndDate_Sell.Checked)
                    {
                        setting_Sell.EndDate = this.dateVWAPEnd_Sell.DateTime.ToString("yyyyMMdd");
                    }
                    if (ck_VWAP_BeginTime_Sell.Checked)
                    {
                        setting_Sell.StartTime = ((DateTime)this.timeVWAPStart_Sell.EditValue).ToString("HHmmss");
                    }
                    if (ck_VWAP_EndTime_Sell.Checked)
                    {
                        setting_Sell.EndTime = ((DateTime)this.timeVWAPEnd_Sell.EditValue).ToString("HHmmss");
                    }
                    if (ck_VWAP_Inter_Sell.Checked)
                    {
                        // Sell interval, taken from its own spinner.
                        setting_Sell.OrderInsertFreq = (int)this.spinVWAPFreq_Sell.Value;
                    }
                    if (ck_VWAP_PriceType_Sell.Checked)
                    {
                        setting_Sell.PriceType = (char)suanfaPriceType[this.cbVWAPPriceType_Sell.SelectedIndex];
                    }
                    if (lciVWAPRadioType_Sell.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && ck_VWAP_PriceFloatTick_Sell.Checked)
                    {
                        if (cmbVwapRadioType_Sell.SelectedIndex == 0)
                        {
                            var radio = (double)(this.spVWAPRatio_Sell.Value) / 100;
                            setting_Sell.folat = 1 + radio;
                            setting_Sell.PriceTick = 0;
                        }
                        else
                        {
                            setting_Sell.PriceTick = (int)this.spVWAPRatio_Sell.Value;
                            setting_Sell.folat = 1;
                        }
                    }
                    if (ck_VWAP_VolumeType_Sell.Checked)
                    {
                        switch (this.cbVWAPVolumeType_Sell.SelectedIndex)
                        {
                            case 0:
                                setting_Sell.Priority = 'a';
                                break;
                            case 1:
                                setting_Sell.Priority = 'b';
                                break;
                        }
                    }
                    if (ck_VWAP_ErrNum_Sell.Checked)
                    {
                        if (cmbVwapTryErroType_Sell.SelectedIndex == 0)
                        {
                            setting_Sell.iErrorNumber = -1;
                        }
                        else
                        {
                            setting_Sell.iErrorNumber = (int)this.spVWAPErroNum_Sell.Value;
                        }
                    }

                    #endregion
                    break;
                case Common.TradeMethodType.iceberg:
                    #region ICEBERG算法 冰山算法
                    // Differs from the other algorithm branches in three ways. Price type uses a
                    // fixed three-way mapping instead of suanfaPriceType. The float step has no
                    // visibility gate. Volume bounds depend on a fixed-or-range radio group with
                    // inner ticks.
                    if (ck_Ice_BeginTime.Checked)
                    {
                        setting.StartTime = ((DateTime)this.timeICEStart.EditValue).ToString("HHmmss");
                    }
                    if (ck_Ice_EndTime.Checked)
                    {
                        setting.EndTime = ((DateTime)this.timeICEEnd.EditValue).ToString("HHmmss");
                    }
                    if (ck_Ice_CancelType.Checked)
                    {
                        // Radio index 0 stores the spinner's interval; any other index stores 0
                        // and does not read the spinner. With the spinner at 5, index 0 gives 5
                        // and index 1 gives 0.
                        setting.OrderInsertFreq = rg_ICEInterTimeType.SelectedIndex == 0 ? (int)this.spinICEFreq.Value : 0;
                    }
                    if (ck_Ice_PriceType.Checked)
                    {
                        // Combo indexes 0, 1 and 2 store the chars '1', '6' and 'b'; any other
                        // index leaves PriceType unchanged.
                        switch (this.cbICEPriceType.SelectedIndex)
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
                    // No layout visibility check here, so the tick alone decides. Percent mode
                    // with 1 gives folat 1.01 and PriceTick 0; tick mode with 2 gives folat 1 and
                    // PriceTick 2.
                    if (ck_Ice_PriceFloatType.Checked)
                    {
                        if (cmbIceRadioType.SelectedIndex == 0)
                        {
                            setting.folat = 1 + ((double)this.spinICEPriceTick.Value / 100);
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.folat = 1;
                            setting.PriceTick = (int)this.spinICEPriceTick.Value;
                        }
                    }
                    if (ck_Ice_VolumeType.Checked)
                    {
                        // Both spinners are read up front, but max is used only in range mode.
                        var min = (int)this.spinICEMinVolume.Value;
                        var max = (int)this.spinICEMaxVolume.Value;
                        // Radio index 0 is fixed-size mode: with min 100, both MinVolume and
                        // MaxVolume become 100, and ck_Ice_MaxVol and the max spinner have no
                        // effect. Nothing is written in this mode unless ck_Ice_MinVol is also
                        // checked.
                        if (rg_ICEVolumeType.SelectedIndex == 0)
                        {
                            if (ck_Ice_MinVol.Checked)
                            {
                                setting.MinVolume = min;
                                setting.MaxVolume = min;
                            }
                        }
                        else
                        {
                            // Range mode gives each bound its own inner tick. Min 100 and max 300
                            // with both ticked store 100 and 300; ticking only the max leaves
                            // MinVolume as it was.
                            if (ck_Ice_MinVol.Checked)
                            {
                                setting.MinVolume = min;
                            }
                            if (ck_Ice_MaxVol.Checked)
                            {
                                setting.MaxVolume = max;
                            }
                        }

                    }
                    if (ck_Ice_OrderType.Checked)
                    {
                        // Index 0 stores sendType 1 and index 1 stores 2; other indexes leave
                        // sendType unchanged.
                        switch (this.cbICEVolumeType.SelectedIndex)
                        {
                            case 0:
                                setting.sendType = 1;
                                break;//限价单
                            case 1:
                                setting.sendType = 2;
                                break;//委托单
                        }
                    }
                    //卖
                    if (ck_Ice_BeginTime_Sell.Checked)
                    {
                        // The sell side repeats every iceberg step against the _Sell controls,
                        // including the nested min and max ticks.
                        setting_Sell.StartTime = ((DateTime)this.timeICEStart_Sell.EditValue).ToString("HHmmss");
                    }
                    if (ck_Ice_EndTime_Sell.Checked)
                    {
                        setting_Sell.EndTime = ((DateTime)this.timeICEEnd_Sell.EditValue).ToString("HHmmss");
                    }
                    if (ck_Ice_CancelType_Sell.Checked)
                    {
                        // The sell interval follows its own radio group: index 0 stores the sell
                        // spinner, and any other index stores 0.
                        setting_Sell.OrderInsertFreq = rg_ICEInterTimeType_Sell.SelectedIndex == 0 ? (int)this.spinICEFreq_Sell.Value : 0;
                    }
                    if (ck_Ice_PriceType_Sell.Checked)
                    {
                        switch (this.cbICEPriceType_Sell.SelectedIndex)
                        {
                            case 0:
                                setting_Sell.PriceType = '1';
                                break;
                            case 1:
                                setting_Sell.PriceType = '6';
                                break;
                            case 2:
                                setting_Sell.PriceType = 'b';
                                break;
                        }
                    }
                    if (ck_Ice_PriceFloatType_Sell.Checked)
                    {
                        if (cmbIceRadioType_Sell.SelectedIndex == 0)
                        {
                            // Sell percent example: a spinner value of 0.2 gives folat 1.002 and
                            // PriceTick 0.
                            setting_Sell.folat = 1 + ((double)this.spinICEPriceTick_Sell.Value / 100);
                            setting_Sell.PriceTick = 0;
                        }
                        else
                        {
                            setting_Sell.folat = 1;
                            setting_Sell.PriceTick = (int)this.spinICEPriceTick_Sell.Value;
                        }
                    }
                    if (ck_Ice_VolumeType_Sell.Checked)
                    {
                        var min = (int)this.spinICEMinVolume_Sell.Value;
                        var max = (int)this.spinICEMaxVolume_Sell.Value;
                        // Same fixed-or-range rule as the buy side, driven by the sell radio group
                        // and its inner ticks.
                        if (rg_ICEVolumeType_Sell.SelectedIndex == 0)
                        {
                            if (ck_Ice_MinVol_Sell.Checked)
                            {
                                setting_Sell.MinVolume = min;
                                setting_Sell.MaxVolume = min;
                            }
                        }
                        else
                        {
                            if (ck_Ice_MinVol_Sell.Checked)
                            {
                                setting_Sell.MinVolume = min;
                            }
                            if (ck_Ice_MaxVol_Sell.Checked)
                            {
                                setting_Sell.MaxVolume = max;
                            }
                        }
                    }
                    if (ck_Ice_OrderType_Sell.Checked)
                    {
                        switch (this.cbICEVolumeType_Sell.SelectedIndex)
                        {
                            case 0:
                                setting_Sell.sendType = 1;
                                break;//限价单
                            case 1:
                                setting_Sell.sendType = 2;
                                break;//委托单
                        }
                    }

                    #endregion
                    break;
                // Method types without a case skip straight to the shared steps below.
                default: break;
            }
            // Runs after the switch for every method type once setting is non-null. The buy
            // setting gets '0' for radio index 0 and '1' for any other index, while setting_Sell
            // is set to '1' whatever the radio choice.
            if (ck_Direction.Checked)
            {
                setting.Direction = this.rg_Direction.SelectedIndex == 0 ? '0' : '1';
                setting_Sell.Direction = '1';
            }
            // Runs after the switch so it takes precedence: in jz or jzsk, a volume ticked in the
            // method group is overwritten here. Both objects get the same truncated spinner value,
            // so 250.6 gives 250 on each.
            if (ck_ExcuteVol.Checked)
            {
                setting.Volume = (int)spExcuteVol.Value;
                setting_Sell.Volume = (int)spExcuteVol.Value;
            }


        }
    }
}

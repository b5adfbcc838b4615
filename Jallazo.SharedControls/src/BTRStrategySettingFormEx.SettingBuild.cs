/*
 * Builds a BTRStrategySetting from the form's editors for the chosen trade method, or returns null
 * after a message box if the input is rejected. The switch picks the group of controls that belong
 * to that method. Each group first checks that its required check boxes are all ticked, then
 * copies the editor values into the setting and converts them on the way (percent to multiplier,
 * times to text, list indexes to flag characters). Two steps after the switch run for every
 * method: the direction step, which depends on the direction panel being visible, and a reset of
 * folat and PriceTick for some price types.
 */
namespace Jallazo.SharedControls
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using Jallazo.BizAdapter;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.structs;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public partial class BTRStrategySettingFormEx : XtraForm
    {
        /// <summary>
        /// Callers must treat a null result as "stay on the form": every validation failure shows
        /// its own message and returns null before anything else is filled in. A method type with
        /// no case here still gets a setting back, holding only TradeMethod plus whatever the two
        /// steps after the switch set.
        /// </summary>
        private BTRStrategySetting GenStrategySetting(TradeMethodType methodType)
        {
            BTRStrategySetting setting = new BTRStrategySetting
            {
                TradeMethod = methodType
            };
            switch (methodType)
            {
                case TradeMethodType.nmlMethodParam:
                    {
                        // The normal method has only one required box. Each case repeats the same
                        // pattern: the count of ticked boxes must equal the array length, so one
                        // unticked box is enough to reject the input.
                        CheckEdit[] requiredBoxes = new CheckEdit[] { this.ck_Nml_PriceType };
                        if ((requiredBoxes.Count<CheckEdit>(delegate(CheckEdit x) {
                            return x.Checked;
                        })) < requiredBoxes.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        // A disabled price-type combo means no monitor price type applies, so the
                        // explicit "NO" value is stored rather than whatever index the combo still
                        // holds.
                        if (this.cbeNormalPriceType.Enabled)
                        {
                            // The combo index is looked up in one of two parallel lists,
                            // priceTypes when BasketType is set and priceType otherwise. The
                            // combo's items must therefore line up with whichever list is active.
                            setting.PriceTypeEnum = this.BasketType ? ((Jallazo.Common.MonitorPriceType) this.priceTypes[this.cbeNormalPriceType.SelectedIndex]) : ((Jallazo.Common.MonitorPriceType) this.priceType[this.cbeNormalPriceType.SelectedIndex]);
                        }
                        else
                        {
                            setting.PriceTypeEnum = Jallazo.Common.MonitorPriceType.SetPMonitorPriceTypeNO;
                        }
                        // A tick offset is only taken when its layout row is shown and the spinner
                        // is enabled. TickChanged records whether Tick is a real user value, so
                        // that a Tick of 0 can be told apart from "not set".
                        if ((this.lcTip.Visibility == LayoutVisibility.Always) && this.spTick.Enabled)
                        {
                            // The decimal-to-int cast drops any fraction toward zero, so a spinner
                            // value of 3.7 would become 3. The same holds for every (int) cast of
                            // a spinner Value below.
                            setting.Tick = (int) this.spTick.Value;
                            setting.TickChanged = true;
                        }
                        else
                        {
                            setting.Tick = 0;
                            setting.TickChanged = false;
                        }
                        if (this.teVolume.Enabled)
                        {
                            setting.Volume = (int) this.teVolume.Value;
                        }
                        else
                        {
                            setting.Volume = 0;
                        }
                        // A custom price is required whenever its editor is enabled. A value of 0
                        // or below shows a message and rejects the whole setting, while a disabled
                        // editor simply stores 0.
                        if (this.tePrice.Enabled)
                        {
                            setting.Price = (double) this.tePrice.Value;
                            if (setting.Price <= 0.0)
                            {
                                MessageBox.Show("请输入自定义价格", "提示");
                                return null;
                            }
                        }
                        else
                        {
                            setting.Price = 0.0;
                        }
                        // This direction step reads ck_Direction whether or not the direction
                        // panel is visible. The common step after the switch writes Direction
                        // again, but only when that panel is shown. Indexes 0, 1 and 2 map to '0',
                        // '1' and 'i', and any other index leaves Direction unchanged.
                        if (this.ck_Direction.Checked)
                        {
                            int selectedIndex = this.rg_Direction.SelectedIndex;
                            if (selectedIndex == 0)
                            {
                                setting.Direction = '0';
                            }
                            else if (selectedIndex == 1)
                            {
                                setting.Direction = '1';
                            }
                            else if (selectedIndex == 2)
                            {
                                setting.Direction = 'i';
                            }
                        }
                        break;
                    }
                // Apart from direction, this case copies the normal case field for field, but it
                // has no required-box check. It also adds a trigger time.
                case TradeMethodType.mtmMethodParam:
                    {
                        if (this.cbeNormalPriceType.Enabled)
                        {
                            setting.PriceTypeEnum = this.BasketType ? ((Jallazo.Common.MonitorPriceType) this.priceTypes[this.cbeNormalPriceType.SelectedIndex]) : ((Jallazo.Common.MonitorPriceType) this.priceType[this.cbeNormalPriceType.SelectedIndex]);
                        }
                        else
                        {
                            setting.PriceTypeEnum = Jallazo.Common.MonitorPriceType.SetPMonitorPriceTypeNO;
                        }
                        if ((this.lcTip.Visibility == LayoutVisibility.Always) && this.spTick.Enabled)
                        {
                            setting.Tick = (int) this.spTick.Value;
                            setting.TickChanged = true;
                        }
                        else
                        {
                            setting.Tick = 0;
                            setting.TickChanged = false;
                        }
                        if (this.teVolume.Enabled)
                        {
                            setting.Volume = (int) this.teVolume.Value;
                        }
                        else
                        {
                            setting.Volume = 0;
                        }
                        if (this.tePrice.Enabled)
                        {
                            setting.Price = (double) this.tePrice.Value;
                            if (setting.Price <= 0.0)
                            {
                                MessageBox.Show("请输入自定义价格", "提示");
                                return null;
                            }
                        }
                        else
                        {
                            setting.Price = 0.0;
                        }
                        if (this.teTriggerTime.Enabled)
                        {
                            // The cast assumes EditValue holds a DateTime whenever the editor is
                            // enabled. When the editor is disabled, DateTime.MinValue is stored as
                            // the "no trigger time" value.
                            setting.TriggerTime = (DateTime) this.teTriggerTime.EditValue;
                        }
                        else
                        {
                            setting.TriggerTime = DateTime.MinValue;
                        }
                        break;
                    }
                case TradeMethodType.povMethodParam:
                    {
                        // POV fixes its price type and priority to 'a'. Because PriceType is 'a',
                        // the reset after the switch also forces folat to 1.0 and PriceTick to 0
                        // for every POV setting.
                        setting.PriceType = 'a';
                        setting.Priority = 'a';
                        setting.VipType = this.IsStock ? 'S' : 'M';
                        setting.OrderType = 'c';
                        CheckEdit[] requiredBoxes = new CheckEdit[] { this.ck_POV_Depth, this.ck_POV_Radio, this.ck_POV_Inter };
                        if ((requiredBoxes.Count<CheckEdit>(delegate(CheckEdit x) {
                            return x.Checked;
                        })) < requiredBoxes.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        // The depth combo is zero-based but the depth is one-based, so the first
                        // item (index 0) gives TriggerDepth 1.
                        setting.TriggerDepth = this.cmbTPOVDepth.SelectedIndex + 1;
                        // The spinner holds a percentage and the setting holds a fraction. For
                        // example, 20 becomes 0.2.
                        setting.ExecutionRatio = ((double) this.spinTPOVRatio.Value) / 100.0;
                        setting.OrderInsertFreq = (int) this.spinTPOVFreq.Value;
                        break;
                    }
                case TradeMethodType.NTWAPMethodParam:
                    {
                        setting.OrderType = 'a';
                        setting.VipType = this.IsStock ? 'S' : 'M';
                        CheckEdit[] requiredBoxes = new CheckEdit[] { this.ck_TWAP_BeginTime, this.ck_TWAP_EndTime, this.ck_TWAP_Inter, this.ck_TWAP_PriceType, this.ck_TWAP_PriceFloatTick, this.ck_TWAP_VolumeType, this.ck_TWAP_ErrNum };
                        // When the minimum-volume row is visible, its check box joins the required
                        // set, raising it from seven boxes to eight.
                        if (this.lci_TWAP_CheckMinVol1.Visibility == LayoutVisibility.Always)
                        {
                            requiredBoxes = new CheckEdit[] { this.ck_TWAP_BeginTime, this.ck_TWAP_EndTime, this.ck_TWAP_Inter, this.ck_TWAP_PriceType, this.ck_TWAP_PriceFloatTick, this.ck_TWAP_VolumeType, this.ck_TWAP_ErrNum, this.ck_TWAP_CheckMinVol };
                        }
                        if ((requiredBoxes.Count<CheckEdit>(delegate(CheckEdit x) {
                            return x.Checked;
                        })) < requiredBoxes.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        // Times are sent as six-digit text. For example, 09:30:05 becomes
                        // "093005"; the 24-hour HH format keeps the afternoon from being confused
                        // with the morning.
                        setting.StartTime = ((DateTime) this.timeNTWAPStart.EditValue).ToString("HHmmss");
                        setting.EndTime = ((DateTime) this.timeNTWAPEnd.EditValue).ToString("HHmmss");
                        setting.OrderInsertType = this.cbe_TwapIntetTimtType.SelectedIndex;
                        // Insert type index 1 stores a frequency of 0 and ignores the spinner.
                        // Every other index uses the spinner value.
                        setting.OrderInsertFreq = this.cbe_TwapIntetTimtType.SelectedIndex == 1 ? 0 : ((int) this.spinNTWAPFreq.Value);
                        // The chosen entry of suanfaPriceType is cast through S05OrderPriceType to
                        // int and then to char. The enum's underlying number therefore becomes the
                        // character code: a value of 49 would give '1'.
                        setting.PriceType = (char) (int) (S05OrderPriceType) this.suanfaPriceType[this.cbeTwapPriceType.SelectedIndex];
                        // Only the first two volume-type indexes set Priority ('a' or 'b'). Any
                        // other index leaves Priority at its default.
                        int selectedIndex = this.cbVolumeType.SelectedIndex;
                        if (selectedIndex == 0)
                        {
                            setting.Priority = 'a';
                        }
                        else if (selectedIndex == 1)
                        {
                            setting.Priority = 'b';
                        }
                        // Error retry index 0 stores -1 in iErrorNumber. Any other index stores
                        // the spinner count.
                        if (this.cmbTwapErroTryType.SelectedIndex == 0)
                        {
                            setting.iErrorNumber = -1;
                        }
                        else
                        {
                            setting.iErrorNumber = (int) this.spTWAPErroNum.Value;
                        }
                        // Ratio type index 0 treats the spinner as a percentage around 1.0, so 5
                        // gives folat 1.05 and PriceTick 0. Otherwise the spinner is a tick count
                        // and folat stays at the neutral 1.0. Only one of the two adjustments is
                        // ever non-neutral.
                        if (this.cmbTwapRadioType.SelectedIndex == 0)
                        {
                            setting.folat = 1.0 + ((double) this.spTWAPRatio.Value) / 100.0;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.PriceTick = (int) this.spTWAPRatio.Value;
                            setting.folat = 1.0;
                        }
                        // The delay fields are only written when their check box is ticked. When
                        // it is not, they keep whatever default BTRStrategySetting gives them.
                        if (this.cke_Twap_Delay.Checked)
                        {
                            setting.TimeDelay = (int) this.sp_Twap_Delay.Value;
                            setting.TimeDelayStockBatch = (int) this.sp_Twap_DelayBatch.Value;
                        }
                        if (this.cke_Twap_EndDelay.Checked)
                        {
                            setting.EndTimeDelay = (int) this.sp_Twap_EndDelay.Value;
                        }
                        // VolumeCheckMin is written only when the row is visible and its box is
                        // ticked. It is 0 unless combo index 1 is selected and the text parses as
                        // an int. A failed TryParse also leaves result at 0, so "abc" gives 0.
                        if (this.lci_TWAP_CheckMinVol1.Visibility == LayoutVisibility.Always)
                        {
                            if (this.ck_TWAP_CheckMinVol.Checked)
                            {
                                int result = 0;
                                if (this.cbe_TWAP_CheckMinVol.SelectedIndex == 1)
                                {
                                    int.TryParse(this.txt_TWAP_CheckMinVol.Text, out result);
                                }
                                setting.VolumeCheckMin = result;
                            }
                        }
                        break;
                    }
                case TradeMethodType.MTWAPMethodParam:
                    {
                        setting.OrderType = 'a';
                        setting.VipType = this.IsStock ? 'S' : 'M';
                        // Eight boxes are always required. Choosing the "指定" (specified)
                        // auto-volume item adds the run-volume box as a ninth.
                        CheckEdit[] requiredBoxes = new CheckEdit[] { this.ck_TWAPAdd_BeginTime, this.ck_TWAPAdd_EndTime, this.ck_TWAPAdd_Inter, this.ck_TWAPAdd_PriceType, this.ck_TWAPAdd_PriceFloatTick, this.ck_TWAPAdd_VolumeType, this.ck_TWAPAdd_FinalTrade, this.ck_TwapAddAutoVolType };
                        // This compares the displayed text of the selected item, so the check
                        // depends on the combo's item strings and not on its index.
                        if (this.cbeTwapAddAutoVol.SelectedItem.ToString() == "指定")
                        {
                            requiredBoxes = new CheckEdit[] { this.ck_TWAPAdd_BeginTime, this.ck_TWAPAdd_EndTime, this.ck_TWAPAdd_Inter, this.ck_TWAPAdd_PriceType, this.ck_TWAPAdd_PriceFloatTick, this.ck_TWAPAdd_VolumeType, this.ck_TWAPAdd_FinalTrade, this.ck_TwapAddAutoVolType, this.ckTwapAddRunVol };
                        }
                        if ((requiredBoxes.Count<CheckEdit>(delegate(CheckEdit x) {
                            return x.Checked;
                        })) < requiredBoxes.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        setting.StartTime = ((DateTime) this.timeTWAPAddStart.EditValue).ToString("HHmmss");
                        setting.EndTime = ((DateTime) this.timeTWAPAddEnd.EditValue).ToString("HHmmss");
                        setting.OrderInsertType = this.cbe_TwapAddIniterType.SelectedIndex;
                        setting.OrderInsertFreq = this.cbe_TwapAddIniterType.SelectedIndex == 1 ? 0 : ((int) this.spinTWAPAddFreq.Value);
                        setting.PriceType = (char) (int) (S05OrderPriceType) this.suanfaPriceType[this.cbTwapAddPriceType.SelectedIndex];
                        int selectedIndex = this.cbTwapAddVolumeType.SelectedIndex;
                        if (selectedIndex == 0)
                        {
                            setting.Priority = 'a';
                        }
                        else if (selectedIndex == 1)
                        {
                            setting.Priority = 'b';
                        }
                        // The ratio controls only count when their layout row is visible. When the
                        // row is hidden, both price adjustments are neutral (folat 1.0, PriceTick
                        // 0) whatever the spinner holds.
                        if (this.lciTWAPAddRadioType.Visibility == LayoutVisibility.Always)
                        {
                            if (this.cmbTwapAddRadioType.SelectedIndex == 0)
                            {
                                setting.folat = 1.0 + ((double) this.spTWAPAddRatio.Value) / 100.0;
                                setting.PriceTick = 0;
                            }
                            else
                            {
                                setting.PriceTick = (int) this.spTWAPAddRatio.Value;
                                setting.folat = 1.0;
                            }
                        }
                        else
                        {
                            setting.folat = 1.0;
                            setting.PriceTick = 0;
                        }
                        // The auto-volume index is stored first. The next block replaces it with 3
                        // when explicit volumes are used.
                        setting.TwapAddAutoVolIndex = this.cbeTwapAddAutoVol.SelectedIndex;
                        // After validation, ck_TWAPAdd_VolumeType is always ticked because it is
                        // in the required set. The outcome therefore depends only on the "指定" text
                        // check, which also brings in the min and max volume spinners.
                        if (this.ck_TWAPAdd_VolumeType.Checked && (this.cbeTwapAddAutoVol.SelectedItem.ToString() == "指定"))
                        {
                            setting.MinVolume = (int) this.spTWAPAddMinVol.Value;
                            setting.MaxVolume = (int) this.spTwapAddMaxVol.Value;
                            setting.TwapAddAutoVolIndex = 3;
                        }
                        if (this.cke_TwapAdd_Delay.Checked)
                        {
                            setting.TimeDelay = (int) this.sp_TwapAdd_Delay.Value;
                            setting.TimeDelayStockBatch = (int) this.sp_TwapAdd_DelayBatch.Value;
                        }
                        if (this.cke_TwapAdd_EndDelay.Checked)
                        {
                            setting.EndTimeDelay = (int) this.sp_TwapAdd_EndDelay.Value;
                        }
                        // Leftover-volume combo index 1 maps to 'a', and every other index,
                        // including no selection, maps to 'b'.
                        setting.FinalTrade = (this.cbeTwapAddLeftVolTradeType.SelectedIndex == 1) ? 'a' : 'b';
                        break;
                    }
                case TradeMethodType.HA_VWAPMethodParam:
                    {
                        // VWAP follows the same layout as the TWAP case above but uses OrderType
                        // 'b'. It also adds a start and end date and has nine required boxes, or
                        // ten when the minimum-volume row is visible.
                        setting.OrderType = 'b';
                        setting.VipType = this.IsStock ? 'S' : 'M';
                        CheckEdit[] requiredBoxes = new CheckEdit[] { this.ck_VWAP_BeginDate, this.ck_VWAP_EndDate, this.ck_VWAP_BeginTime, this.ck_VWAP_EndTime, this.ck_VWAP_Inter, this.ck_VWAP_PriceType, this.ck_VWAP_PriceFloatTick, this.ck_VWAP_VolumeType, this.ck_VWAP_ErrNum };
                        if (this.lci_VWAP_CheckMinVol1.Visibility == LayoutVisibility.Always)
                        {
                            requiredBoxes = new CheckEdit[] { this.ck_VWAP_BeginDate, this.ck_VWAP_EndDate, this.ck_VWAP_BeginTime, this.ck_VWAP_EndTime, this.ck_VWAP_Inter, this.ck_VWAP_PriceType, this.ck_VWAP_PriceFloatTick, this.ck_VWAP_VolumeType, this.ck_VWAP_ErrNum, this.ck_VWAP_CheckMinVol };
                        }
                        if ((requiredBoxes.Count<CheckEdit>(delegate(CheckEdit x) {
                            return x.Checked;
                        })) < requiredBoxes.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        // Dates are sent as eight digits in year, month, day order. They come from
                        // DateTime, so no cast from EditValue is needed, unlike the time fields
                        // below.
                        setting.StartDate = this.dateVWAPStart.DateTime.ToString("yyyyMMdd");
                        setting.EndDate = this.dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                        setting.StartTime = ((DateTime) this.timeVWAPStart.EditValue).ToString("HHmmss");
                        setting.EndTime = ((DateTime) this.timeVWAPEnd.EditValue).ToString("HHmmss");
                        setting.OrderInsertType = this.cbe_VwapIniterType.SelectedIndex;
                        setting.OrderInsertFreq = this.cbe_VwapIniterType.SelectedIndex == 1 ? 0 : ((int) this.spinVWAPFreq.Value);
                        setting.PriceType = (char) (int) (S05OrderPriceType) this.suanfaPriceType[this.cbVWAPPriceType.SelectedIndex];
                        int selectedIndex = this.cbVWAPVolumeType.SelectedIndex;
                        if (selectedIndex == 0)
                        {
                            setting.Priority = 'a';
                        }
                        else if (selectedIndex == 1)
                        {
                            setting.Priority = 'b';
                        }
                        if (this.cmbVwapTryErroType.SelectedIndex == 0)
                        {
                            setting.iErrorNumber = -1;
                        }
                        else
                        {
                            setting.iErrorNumber = (int) this.spVWAPErroNum.Value;
                        }
                        if (this.cmbVwapRadioType.SelectedIndex == 0)
                        {
                            setting.folat = 1.0 + ((double) this.spVWAPRatio.Value) / 100.0;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.PriceTick = (int) this.spVWAPRatio.Value;
                            setting.folat = 1.0;
                        }
                        if (this.cke_VwapAdd_Delay.Checked)
                        {
                            setting.TimeDelay = (int) this.sp_VwapAdd_Delay.Value;
                            setting.TimeDelayStockBatch = (int) this.sp_VwapAdd_DelayBatch.Value;
                        }
                        if (this.cke_VwapAdd_EndDelay.Checked)
                        {
                            setting.EndTimeDelay = (int) this.sp_VwapAdd_EndDelay.Value;
                        }
                        // This minimum-volume rule is the same as in TWAP: 0 unless combo index 1
                        // is selected and the text parses.
                        if (this.lci_VWAP_CheckMinVol1.Visibility == LayoutVisibility.Always)
                        {
                            if (this.ck_VWAP_CheckMinVol.Checked)
                            {
                                int result = 0;
                                if (this.cbe_VWAP_CheckMinVol.SelectedIndex == 1)
                                {
                                    int.TryParse(this.txt_VWAP_CheckMinVol.Text, out result);
                                }
                                setting.VolumeCheckMin = result;
                            }
                        }
                        break;
                    }
                case TradeMethodType.nice:
                    {
                        setting.OrderType = 'd';
                        setting.VipType = this.IsStock ? 'S' : 'M';
                        setting.Priority = 'a';
                        // All nine ICE boxes are required, with no optional extras.
                        CheckEdit[] requiredBoxes = new CheckEdit[] { this.ck_Ice_BeginTime, this.ck_Ice_EndTime, this.ck_Ice_CancelType, this.ck_Ice_PriceType, this.ck_Ice_PriceFloatType, this.ck_Ice_VolumeType, this.ck_Ice_MinVol, this.ck_Ice_MaxVol, this.ck_Ice_OrderType };
                        if ((requiredBoxes.Count<CheckEdit>(delegate(CheckEdit x) {
                            return x.Checked;
                        })) < requiredBoxes.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        setting.StartTime = ((DateTime) this.timeICEStart.EditValue).ToString("HHmmss");
                        setting.EndTime = ((DateTime) this.timeICEEnd.EditValue).ToString("HHmmss");
                        // The sense is the reverse of the TWAP cases: here index 0 takes the
                        // spinner value and any other index stores 0.
                        setting.OrderInsertFreq = (this.rg_ICEInterTimeType.SelectedIndex == 0) ? ((int) this.spinICEFreq.Value) : 0;
                        // Price type indexes 0, 1 and 2 map to '1', '6' and 'b'. Any other index
                        // leaves PriceType unset. Because 'b' is not one of the reset values after
                        // the switch, the float settings below still apply to it.
                        int selectedIndex = this.cbICEPriceType.SelectedIndex;
                        if (selectedIndex != 0)
                        {
                            if (selectedIndex == 1)
                            {
                                setting.PriceType = '6';
                            }
                            else if (selectedIndex == 2)
                            {
                                setting.PriceType = 'b';
                            }
                        }
                        else
                        {
                            setting.PriceType = '1';
                        }
                        // Volume type index 0 gives sendType 1 and index 1 gives sendType 2. Other
                        // indexes leave sendType at its default.
                        int volumeTypeIndex = this.cbICEVolumeType.SelectedIndex;
                        if (volumeTypeIndex == 0)
                        {
                            setting.sendType = 1;
                        }
                        else if (volumeTypeIndex == 1)
                        {
                            setting.sendType = 2;
                        }
                        // By default the maximum equals the minimum, giving a fixed order size.
                        // Only radio index 1 reads a separate maximum, so a minimum of 100 with
                        // index 0 stores 100 and 100.
                        int minVolume = (int) this.spinICEMinVolume.Value;
                        int maxVolume = minVolume;
                        if (this.rg_ICEVolumeType.SelectedIndex == 1)
                        {
                            maxVolume = (int) this.spinICEMaxVolume.Value;
                        }
                        setting.MinVolume = minVolume;
                        setting.MaxVolume = maxVolume;
                        // The same spinner acts either as a percentage (2 gives folat 1.02) or as
                        // a tick count, depending on the ratio type. The index 0 and else branches
                        // mirror the TWAP logic.
                        if (this.cmbIceRadioType.SelectedIndex == 0)
                        {
                            setting.folat = 1.0 + (((double) this.spinICEPriceTick.Value) / 100.0);
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.folat = 1.0;
                            setting.PriceTick = (int) this.spinICEPriceTick.Value;
                        }
                        break;
                    }
            }
            // This direction step runs after the switch for every method, but only when the
            // direction panel is shown. It writes Direction with the same index-to-character
            // mapping as the normal case, so in that case it overwrites the value set there with
            // an identical one.
            if (this.lc_DirectionTip1.Visibility == LayoutVisibility.Always)
            {
                if (this.ck_Direction.Checked)
                {
                    int index = this.rg_Direction.SelectedIndex;
                    if (index == 0)
                    {
                        setting.Direction = '0';
                    }
                    else if (index == 1)
                    {
                        setting.Direction = '1';
                    }
                    else if (index == 2)
                    {
                        setting.Direction = 'i';
                    }
                }
            }
            // For price types 'd' and 'a', any float or tick adjustment is cleared, even one set
            // from the user's spinner in the cases above. This step must come after the switch so
            // that it overrides those values. It always applies to POV, which sets PriceType 'a'.
            if ((setting.PriceType == 'd') || (setting.PriceType == 'a'))
            {
                setting.folat = 1.0;
                setting.PriceTick = 0;
            }
            return setting;
        }
    }
}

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
        /// Builds one settings record from the dialog controls for the chosen strategy. It returns
        /// null, after showing a message, when a required parameter is not ticked or a custom price
        /// is not above zero. Callers must treat null as "stay in the dialog". An unlisted method
        /// type gets a record with only TradeMethod set, plus any direction and price reset below.
        /// </summary>
        private BTRStrategySetting GenStrategySetting(TradeMethodType methodType)
        {
            BTRStrategySetting setting1 = new BTRStrategySetting
            {
                TradeMethod = methodType
            };
            switch (methodType)
            {
                case TradeMethodType.nmlMethodParam:
                    {
                        // The normal method requires only the price-type tick. Every check in this
                        // method counts ticked boxes against the array length, so every box in the
                        // array must be ticked.
                        CheckEdit[] edits1 = new CheckEdit[] { this.ck_Nml_PriceType };
                        if ((edits1.Count<CheckEdit>(delegate(CheckEdit x) {
                            return x.Checked;
                        })) < edits1.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        // A disabled combo means no monitored price type. The basket flag picks
                        // which lookup list the index refers to, so both lists must match their
                        // combo's item order.
                        if (this.cbeNormalPriceType.Enabled)
                        {
                            setting1.PriceTypeEnum = this.BasketType ? ((Jallazo.Common.MonitorPriceType) this.priceTypes[this.cbeNormalPriceType.SelectedIndex]) : ((Jallazo.Common.MonitorPriceType) this.priceType[this.cbeNormalPriceType.SelectedIndex]);
                        }
                        else
                        {
                            setting1.PriceTypeEnum = Jallazo.Common.MonitorPriceType.SetPMonitorPriceTypeNO;
                        }
                        // Tick is read only when its row is shown and enabled. TickChanged tells
                        // downstream whether Tick was set on purpose or is just a zero default.
                        if ((this.lcTip.Visibility == LayoutVisibility.Always) && this.spTick.Enabled)
                        {
                            setting1.Tick = (int) this.spTick.Value;
                            setting1.TickChanged = true;
                        }
                        else
                        {
                            setting1.Tick = 0;
                            setting1.TickChanged = false;
                        }
                        // A disabled field sends 0 rather than a leftover value.
                        if (this.teVolume.Enabled)
                        {
                            setting1.Volume = (int) this.teVolume.Value;
                        }
                        else
                        {
                            setting1.Volume = 0;
                        }
                        // When the custom price is enabled, a value of zero or below is rejected
                        // and nothing is returned.
                        if (this.tePrice.Enabled)
                        {
                            setting1.Price = (double) this.tePrice.Value;
                            if (setting1.Price <= 0.0)
                            {
                                MessageBox.Show("请输入自定义价格", "提示");
                                return null;
                            }
                        }
                        else
                        {
                            setting1.Price = 0.0;
                        }
                        if (this.ck_Direction.Checked)
                        {
                            int selectedIndex = this.rg_Direction.SelectedIndex;
                            if (selectedIndex == 0)
                            {
                                setting1.Direction = '0';
                            }
                            else if (selectedIndex == 1)
                            {
                                setting1.Direction = '1';
                            }
                            else if (selectedIndex == 2)
                            {
                                setting1.Direction = 'i';
                            }
                        }
                        break;
                    }
                case TradeMethodType.mtmMethodParam:
                    {
                        // The timed method repeats the normal field rules but does not require any
                        // ticked box.
                        if (this.cbeNormalPriceType.Enabled)
                        {
                            setting1.PriceTypeEnum = this.BasketType ? ((Jallazo.Common.MonitorPriceType) this.priceTypes[this.cbeNormalPriceType.SelectedIndex]) : ((Jallazo.Common.MonitorPriceType) this.priceType[this.cbeNormalPriceType.SelectedIndex]);
                        }
                        else
                        {
                            setting1.PriceTypeEnum = Jallazo.Common.MonitorPriceType.SetPMonitorPriceTypeNO;
                        }
                        if ((this.lcTip.Visibility == LayoutVisibility.Always) && this.spTick.Enabled)
                        {
                            setting1.Tick = (int) this.spTick.Value;
                            setting1.TickChanged = true;
                        }
                        else
                        {
                            setting1.Tick = 0;
                            setting1.TickChanged = false;
                        }
                        if (this.teVolume.Enabled)
                        {
                            setting1.Volume = (int) this.teVolume.Value;
                        }
                        else
                        {
                            setting1.Volume = 0;
                        }
                        if (this.tePrice.Enabled)
                        {
                            setting1.Price = (double) this.tePrice.Value;
                            if (setting1.Price <= 0.0)
                            {
                                MessageBox.Show("请输入自定义价格", "提示");
                                return null;
                            }
                        }
                        else
                        {
                            setting1.Price = 0.0;
                        }
                        // A disabled trigger time is sent as DateTime.MinValue, which marks it as
                        // unset.
                        if (this.teTriggerTime.Enabled)
                        {
                            setting1.TriggerTime = (DateTime) this.teTriggerTime.EditValue;
                        }
                        else
                        {
                            setting1.TriggerTime = DateTime.MinValue;
                        }
                        break;
                    }
                case TradeMethodType.povMethodParam:
                    {
                        // The participation strategy fixes its price type, priority and order
                        // type. Note that price type 'a' also triggers the float reset at the end.
                        setting1.PriceType = 'a';
                        setting1.Priority = 'a';
                        setting1.VipType = this.IsStock ? 'S' : 'M';
                        setting1.OrderType = 'c';
                        CheckEdit[] edits2 = new CheckEdit[] { this.ck_POV_Depth, this.ck_POV_Radio, this.ck_POV_Inter };
                        if ((edits2.Count<CheckEdit>(delegate(CheckEdit x) {
                            return x.Checked;
                        })) < edits2.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        // The depth combo is zero-based, and depth counts from 1. For example, the
                        // first item gives depth 1.
                        setting1.TriggerDepth = this.cmbTPOVDepth.SelectedIndex + 1;
                        // The spinner holds a percent. For example, 25 is stored as 0.25.
                        setting1.ExecutionRatio = ((double) this.spinTPOVRatio.Value) / 100.0;
                        setting1.OrderInsertFreq = (int) this.spinTPOVFreq.Value;
                        break;
                    }
                case TradeMethodType.NTWAPMethodParam:
                    {
                        setting1.OrderType = 'a';
                        setting1.VipType = this.IsStock ? 'S' : 'M';
                        CheckEdit[] edits3 = new CheckEdit[] { this.ck_TWAP_BeginTime, this.ck_TWAP_EndTime, this.ck_TWAP_Inter, this.ck_TWAP_PriceType, this.ck_TWAP_PriceFloatTick, this.ck_TWAP_VolumeType, this.ck_TWAP_ErrNum };
                        // The minimum-volume check is required only while its layout row is
                        // visible. The same visibility test gates reading it further down.
                        if (this.lci_TWAP_CheckMinVol1.Visibility == LayoutVisibility.Always)
                        {
                            edits3 = new CheckEdit[] { this.ck_TWAP_BeginTime, this.ck_TWAP_EndTime, this.ck_TWAP_Inter, this.ck_TWAP_PriceType, this.ck_TWAP_PriceFloatTick, this.ck_TWAP_VolumeType, this.ck_TWAP_ErrNum, this.ck_TWAP_CheckMinVol };
                        }
                        if ((edits3.Count<CheckEdit>(delegate(CheckEdit x) {
                            return x.Checked;
                        })) < edits3.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        // Times go out as six-digit HHmmss text. For example, 9:30:05 becomes
                        // "093005".
                        setting1.StartTime = ((DateTime) this.timeNTWAPStart.EditValue).ToString("HHmmss");
                        setting1.EndTime = ((DateTime) this.timeNTWAPEnd.EditValue).ToString("HHmmss");
                        setting1.OrderInsertType = this.cbe_TwapIntetTimtType.SelectedIndex;
                        // Insert type index 1 sends a frequency of 0, so the spinner value is
                        // ignored for that type.
                        setting1.OrderInsertFreq = this.cbe_TwapIntetTimtType.SelectedIndex == 1 ? 0 : ((int) this.spinNTWAPFreq.Value);
                        // The combo index maps through suanfaPriceType to an S05OrderPriceType
                        // value. Its integer is sent as a char code, so that list must stay in the
                        // same order as the combo items.
                        setting1.PriceType = (char) (int) (S05OrderPriceType) this.suanfaPriceType[this.cbeTwapPriceType.SelectedIndex];
                        int selectedIndex = this.cbVolumeType.SelectedIndex;
                        if (selectedIndex == 0)
                        {
                            setting1.Priority = 'a';
                        }
                        else if (selectedIndex == 1)
                        {
                            setting1.Priority = 'b';
                        }
                        // Index 0 stores -1 rather than a count, so downstream code gets a
                        // sentinel and not a retry number.
                        if (this.cmbTwapErroTryType.SelectedIndex == 0)
                        {
                            setting1.iErrorNumber = -1;
                        }
                        else
                        {
                            setting1.iErrorNumber = (int) this.spTWAPErroNum.Value;
                        }
                        // Index 0 means a percentage multiplier and the other choice means a whole
                        // tick offset. Only one applies, so the other is reset to neutral (folat
                        // 1.0 or PriceTick 0). For example, 1.5 entered as a percentage gives
                        // folat 1.015 and PriceTick 0.
                        if (this.cmbTwapRadioType.SelectedIndex == 0)
                        {
                            double num3 = ((double) this.spTWAPRatio.Value) / 100.0;
                            setting1.folat = 1.0 + num3;
                            setting1.PriceTick = 0;
                        }
                        else
                        {
                            setting1.PriceTick = (int) this.spTWAPRatio.Value;
                            setting1.folat = 1.0;
                        }
                        // Delay and batch are set only when the box is ticked. Otherwise they keep
                        // the record's defaults.
                        if (this.cke_Twap_Delay.Checked)
                        {
                            setting1.TimeDelay = (int) this.sp_Twap_Delay.Value;
                            setting1.TimeDelayStockBatch = (int) this.sp_Twap_DelayBatch.Value;
                        }
                        if (this.cke_Twap_EndDelay.Checked)
                        {
                            setting1.EndTimeDelay = (int) this.sp_Twap_EndDelay.Value;
                        }
                        if (this.lci_TWAP_CheckMinVol1.Visibility == LayoutVisibility.Always)
                        {
                            if (this.ck_TWAP_CheckMinVol.Checked)
                            {
                                // A zero result means no minimum. The text is parsed only for
                                // combo index 1, and text that is not a number also leaves 0.
                                int result = 0;
                                if (this.cbe_TWAP_CheckMinVol.SelectedIndex == 1)
                                {
                                    int.TryParse(this.txt_TWAP_CheckMinVol.Text, out result);
                                }
                                setting1.VolumeCheckMin = result;
                            }
                        }
                        break;
                    }
                case TradeMethodType.MTWAPMethodParam:
                    {
                        setting1.OrderType = 'a';
                        setting1.VipType = this.IsStock ? 'S' : 'M';
                        CheckEdit[] edits4 = new CheckEdit[] { this.ck_TWAPAdd_BeginTime, this.ck_TWAPAdd_EndTime, this.ck_TWAPAdd_Inter, this.ck_TWAPAdd_PriceType, this.ck_TWAPAdd_PriceFloatTick, this.ck_TWAPAdd_VolumeType, this.ck_TWAPAdd_FinalTrade, this.ck_TwapAddAutoVolType };
                        // In the "指定" mode the run-volume checkbox becomes required too. This
                        // compares the item's display text, so renaming the combo item would
                        // silently skip that check.
                        if (this.cbeTwapAddAutoVol.SelectedItem.ToString() == "指定")
                        {
                            edits4 = new CheckEdit[] { this.ck_TWAPAdd_BeginTime, this.ck_TWAPAdd_EndTime, this.ck_TWAPAdd_Inter, this.ck_TWAPAdd_PriceType, this.ck_TWAPAdd_PriceFloatTick, this.ck_TWAPAdd_VolumeType, this.ck_TWAPAdd_FinalTrade, this.ck_TwapAddAutoVolType, this.ckTwapAddRunVol };
                        }
                        if ((edits4.Count<CheckEdit>(delegate(CheckEdit x) {
                            return x.Checked;
                        })) < edits4.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        setting1.StartTime = ((DateTime) this.timeTWAPAddStart.EditValue).ToString("HHmmss");
                        setting1.EndTime = ((DateTime) this.timeTWAPAddEnd.EditValue).ToString("HHmmss");
                        setting1.OrderInsertType = this.cbe_TwapAddIniterType.SelectedIndex;
                        setting1.OrderInsertFreq = this.cbe_TwapAddIniterType.SelectedIndex == 1 ? 0 : ((int) this.spinTWAPAddFreq.Value);
                        setting1.PriceType = (char) (int) (S05OrderPriceType) this.suanfaPriceType[this.cbTwapAddPriceType.SelectedIndex];
                        int selectedIndex = this.cbTwapAddVolumeType.SelectedIndex;
                        if (selectedIndex == 0)
                        {
                            setting1.Priority = 'a';
                        }
                        else if (selectedIndex == 1)
                        {
                            setting1.Priority = 'b';
                        }
                        // When the ratio row is hidden, the float is forced to neutral so a stale
                        // spinner value is not sent.
                        if (this.lciTWAPAddRadioType.Visibility == LayoutVisibility.Always)
                        {
                            if (this.cmbTwapAddRadioType.SelectedIndex == 0)
                            {
                                setting1.folat = 1.0 + ((double) this.spTWAPAddRatio.Value) / 100.0;
                                setting1.PriceTick = 0;
                            }
                            else
                            {
                                setting1.PriceTick = (int) this.spTWAPAddRatio.Value;
                                setting1.folat = 1.0;
                            }
                        }
                        else
                        {
                            setting1.folat = 1.0;
                            setting1.PriceTick = 0;
                        }
                        setting1.TwapAddAutoVolIndex = this.cbeTwapAddAutoVol.SelectedIndex;
                        // In the "指定" mode, explicit min and max volumes are sent and the index is
                        // forced to 3 instead of the combo position. Here 3 serves as the marker,
                        // so the combo index alone is not what is stored.
                        if (this.ck_TWAPAdd_VolumeType.Checked && (this.cbeTwapAddAutoVol.SelectedItem.ToString() == "指定"))
                        {
                            setting1.MinVolume = (int) this.spTWAPAddMinVol.Value;
                            setting1.MaxVolume = (int) this.spTwapAddMaxVol.Value;
                            setting1.TwapAddAutoVolIndex = 3;
                        }
                        if (this.cke_TwapAdd_Delay.Checked)
                        {
                            setting1.TimeDelay = (int) this.sp_TwapAdd_Delay.Value;
                            setting1.TimeDelayStockBatch = (int) this.sp_TwapAdd_DelayBatch.Value;
                        }
                        if (this.cke_TwapAdd_EndDelay.Checked)
                        {
                            setting1.EndTimeDelay = (int) this.sp_TwapAdd_EndDelay.Value;
                        }
                        // Combo index 1 means 'a' and every other index means 'b'.
                        setting1.FinalTrade = (this.cbeTwapAddLeftVolTradeType.SelectedIndex == 1) ? 'a' : 'b';
                        break;
                    }
                case TradeMethodType.HA_VWAPMethodParam:
                    {
                        setting1.OrderType = 'b';
                        setting1.VipType = this.IsStock ? 'S' : 'M';
                        CheckEdit[] edits5 = new CheckEdit[] { this.ck_VWAP_BeginDate, this.ck_VWAP_EndDate, this.ck_VWAP_BeginTime, this.ck_VWAP_EndTime, this.ck_VWAP_Inter, this.ck_VWAP_PriceType, this.ck_VWAP_PriceFloatTick, this.ck_VWAP_VolumeType, this.ck_VWAP_ErrNum };
                        // Same rule as TWAP: the min-volume checkbox joins the required list only
                        // when its row is visible.
                        if (this.lci_VWAP_CheckMinVol1.Visibility == LayoutVisibility.Always)
                        {
                            edits5 = new CheckEdit[] { this.ck_VWAP_BeginDate, this.ck_VWAP_EndDate, this.ck_VWAP_BeginTime, this.ck_VWAP_EndTime, this.ck_VWAP_Inter, this.ck_VWAP_PriceType, this.ck_VWAP_PriceFloatTick, this.ck_VWAP_VolumeType, this.ck_VWAP_ErrNum, this.ck_VWAP_CheckMinVol };
                        }
                        if ((edits5.Count<CheckEdit>(delegate(CheckEdit x) {
                            return x.Checked;
                        })) < edits5.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        // Dates go out as yyyyMMdd, using only the date part of the editor.
                        setting1.StartDate = this.dateVWAPStart.DateTime.ToString("yyyyMMdd");
                        setting1.EndDate = this.dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                        setting1.StartTime = ((DateTime) this.timeVWAPStart.EditValue).ToString("HHmmss");
                        setting1.EndTime = ((DateTime) this.timeVWAPEnd.EditValue).ToString("HHmmss");
                        setting1.OrderInsertType = this.cbe_VwapIniterType.SelectedIndex;
                        setting1.OrderInsertFreq = this.cbe_VwapIniterType.SelectedIndex == 1 ? 0 : ((int) this.spinVWAPFreq.Value);
                        setting1.PriceType = (char) (int) (S05OrderPriceType) this.suanfaPriceType[this.cbVWAPPriceType.SelectedIndex];
                        int selectedIndex = this.cbVWAPVolumeType.SelectedIndex;
                        if (selectedIndex == 0)
                        {
                            setting1.Priority = 'a';
                        }
                        else if (selectedIndex == 1)
                        {
                            setting1.Priority = 'b';
                        }
                        if (this.cmbVwapTryErroType.SelectedIndex == 0)
                        {
                            setting1.iErrorNumber = -1;
                        }
                        else
                        {
                            setting1.iErrorNumber = (int) this.spVWAPErroNum.Value;
                        }
                        // Same rule as TWAP: a percentage gives folat = 1 + value/100 with
                        // PriceTick 0. Otherwise the value is a tick count and folat stays 1.0.
                        if (this.cmbVwapRadioType.SelectedIndex == 0)
                        {
                            setting1.folat = 1.0 + ((double) this.spVWAPRatio.Value) / 100.0;
                            setting1.PriceTick = 0;
                        }
                        else
                        {
                            setting1.PriceTick = (int) this.spVWAPRatio.Value;
                            setting1.folat = 1.0;
                        }
                        if (this.cke_VwapAdd_Delay.Checked)
                        {
                            setting1.TimeDelay = (int) this.sp_VwapAdd_Delay.Value;
                            setting1.TimeDelayStockBatch = (int) this.sp_VwapAdd_DelayBatch.Value;
                        }
                        if (this.cke_VwapAdd_EndDelay.Checked)
                        {
                            setting1.EndTimeDelay = (int) this.sp_VwapAdd_EndDelay.Value;
                        }
                        if (this.lci_VWAP_CheckMinVol1.Visibility == LayoutVisibility.Always)
                        {
                            if (this.ck_VWAP_CheckMinVol.Checked)
                            {
                                int result = 0;
                                if (this.cbe_VWAP_CheckMinVol.SelectedIndex == 1)
                                {
                                    int.TryParse(this.txt_VWAP_CheckMinVol.Text, out result);
                                }
                                setting1.VolumeCheckMin = result;
                            }
                        }
                        break;
                    }
                case TradeMethodType.nice:
                    {
                        setting1.OrderType = 'd';
                        setting1.VipType = this.IsStock ? 'S' : 'M';
                        setting1.Priority = 'a';
                        CheckEdit[] edits6 = new CheckEdit[] { this.ck_Ice_BeginTime, this.ck_Ice_EndTime, this.ck_Ice_CancelType, this.ck_Ice_PriceType, this.ck_Ice_PriceFloatType, this.ck_Ice_VolumeType, this.ck_Ice_MinVol, this.ck_Ice_MaxVol, this.ck_Ice_OrderType };
                        if ((edits6.Count<CheckEdit>(delegate(CheckEdit x) {
                            return x.Checked;
                        })) < edits6.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        setting1.StartTime = ((DateTime) this.timeICEStart.EditValue).ToString("HHmmss");
                        setting1.EndTime = ((DateTime) this.timeICEEnd.EditValue).ToString("HHmmss");
                        // The frequency is used only for the first interval type. Any other choice
                        // sends 0.
                        setting1.OrderInsertFreq = (this.rg_ICEInterTimeType.SelectedIndex == 0) ? ((int) this.spinICEFreq.Value) : 0;
                        // Index 0 maps to '1', 1 to '6' and 2 to 'b'. Any other index leaves
                        // PriceType at its default.
                        int selectedIndex = this.cbICEPriceType.SelectedIndex;
                        if (selectedIndex != 0)
                        {
                            if (selectedIndex == 1)
                            {
                                setting1.PriceType = '6';
                            }
                            else if (selectedIndex == 2)
                            {
                                setting1.PriceType = 'b';
                            }
                        }
                        else
                        {
                            setting1.PriceType = '1';
                        }
                        int num4 = this.cbICEVolumeType.SelectedIndex;
                        if (num4 == 0)
                        {
                            setting1.sendType = 1;
                        }
                        else if (num4 == 1)
                        {
                            setting1.sendType = 2;
                        }
                        // With the fixed-volume option (any index but 1), max equals min, so both
                        // bounds carry the same value.
                        int num2 = (int) this.spinICEMinVolume.Value;
                        int num3 = num2;
                        if (this.rg_ICEVolumeType.SelectedIndex == 1)
                        {
                            num3 = (int) this.spinICEMaxVolume.Value;
                        }
                        setting1.MinVolume = num2;
                        setting1.MaxVolume = num3;
                        // Iceberg reuses spinICEPriceTick for both modes. For example, 3 means
                        // folat 1.03 in percentage mode, or PriceTick 3 in tick mode.
                        if (this.cmbIceRadioType.SelectedIndex == 0)
                        {
                            setting1.folat = 1.0 + (((double) this.spinICEPriceTick.Value) / 100.0);
                            setting1.PriceTick = 0;
                        }
                        else
                        {
                            setting1.folat = 1.0;
                            setting1.PriceTick = (int) this.spinICEPriceTick.Value;
                        }
                        break;
                    }
            }
            // Direction is applied here for every method, but only when its layout row is shown.
            // The normal branch also sets it from ck_Direction with no visibility check, so a
            // hidden row still gives direction there. Keep the index mapping (0→'0', 1→'1', 2→'i')
            // the same in both places. Any other index leaves Direction at its default.
            if (this.lc_DirectionTip1.Visibility == LayoutVisibility.Always)
            {
                if (this.ck_Direction.Checked)
                {
                    int index = this.rg_Direction.SelectedIndex;
                    if (index == 0)
                    {
                        setting1.Direction = '0';
                    }
                    else if (index == 1)
                    {
                        setting1.Direction = '1';
                    }
                    else if (index == 2)
                    {
                        setting1.Direction = 'i';
                    }
                }
            }
            // This runs after every branch and overrides them. When the final price type is 'd' or
            // 'a', any float ratio or tick offset from the branch is dropped. For example, a TWAP
            // set to 2% with price type 'a' ends with folat 1.0, not 1.02. Moving this check above
            // the switch would let branch values survive.
            if ((setting1.PriceType == 'd') || (setting1.PriceType == 'a'))
            {
                setting1.folat = 1.0;
                setting1.PriceTick = 0;
            }
            return setting1;
        }
    }
}

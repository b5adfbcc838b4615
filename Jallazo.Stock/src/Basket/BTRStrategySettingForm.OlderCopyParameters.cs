/*
 * Partial form logic for a basket strategy-settings dialog. SetCKAbleParm switches groups of
 * parameter editors on or off by an integer tag. GetInitialiStrategySetting reads the editors of
 * one trade method into a BTRStrategySetting. BtConfirm_MouseClick turns the selected tab into a
 * TradeMethodType and sets DialogResult: it edits the existing settings in place, or it builds a
 * new setting when the method changed or the mix flag is set. InitTime fills every start/end time
 * editor with one computed time pair and then calls SetOrderInsertFreqTime, so the TWAP price type
 * combo must already have a selection when InitTime runs.
 */
namespace Jallazo.Stock.Basket
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.structs;
    public partial class BTRStrategySettingForm : XtraForm
    {
        /// <summary>
        /// Enables or disables the editor group that belongs to a tag value, so one checkbox
        /// handler can serve every parameter. Some groups also reset related state. When a group is
        /// disabled, its "N" delay checkboxes are unchecked, and some numeric editors are set to 0.
        /// Tags with no case, such as 32 or 45 to 49, reach the default branch and change nothing.
        /// </summary>
        private void SetCKAbleParm(int tag, bool isEnable)
        {
            switch (tag)
            {
                case 1:
                    {
                        this.cmbTPOVDepth.Enabled = isEnable;
                        return;
                    }
                case 2:
                    {
                        this.spinTPOVRatio.Enabled = isEnable;
                        return;
                    }
                case 3:
                    {
                        this.spinTPOVFreq.Enabled = isEnable;
                        return;
                    }
                case 4:
                    {
                        this.timeNTWAPStart.Enabled = isEnable;

                        // The chained assignment sets both the delay checkbox and the delay
                        // spinner. The checkbox is unchecked only when the group is disabled, so a
                        // hidden delay option cannot stay active.
                        this.ck_Twap_NDelay.Enabled = this.sp_TWAP_Delay.Enabled = isEnable;
                        if (!isEnable) this.ck_Twap_NDelay.Checked = isEnable;
                        return;
                    }
                case 5:
                    {
                        this.timeNTWAPEnd.Enabled = isEnable;

                        this.ck_Twap_NEndDelay.Enabled = this.sp_Twap_EndDelay.Enabled = isEnable;
                        if (!isEnable) this.ck_Twap_NEndDelay.Checked = isEnable;
                        return;
                    }
                case 6:
                    {
                        this.spinNTWAPFreq.Enabled = isEnable;
                        // The frequency spinner and the interval-type combo go together.
                        // GetInitialiStrategySetting reads the spinner only when the combo index
                        // is 0.
                        this.cbeTwapInterTime.Enabled = isEnable;
                        return;
                    }
                case 7:
                    {
                        this.cbeTwapPriceType.Enabled = isEnable;
                        this.txtPrice.Enabled = isEnable;
                        return;
                    }
                case 8:
                    {
                        this.cbVolumeType.Enabled = isEnable;
                        return;
                    }
                case 9:
                    {
                        this.dateVWAPStart.Enabled = isEnable;
                        return;
                    }
                case 10:
                    {
                        this.dateVWAPEnd.Enabled = isEnable;
                        return;
                    }
                case 11:
                    {
                        this.timeVWAPStart.Enabled = isEnable;

                        this.ck_VWAP_NDelay.Enabled = this.sp_VWAP_Delay.Enabled = isEnable;
                        if (!isEnable) this.ck_VWAP_NDelay.Checked = isEnable;
                        return;
                    }
                case 12:
                    {
                        this.timeVWAPEnd.Enabled = isEnable;

                        this.ck_VWAP_NEndDelay.Enabled = this.sp_VWAP_EndDelay.Enabled = isEnable;
                        if (!isEnable) this.ck_VWAP_NEndDelay.Checked = isEnable;
                        return;
                    }
                case 13:
                    {
                        this.spinVWAPFreq.Enabled = isEnable;
                        this.cbeVwapInterTime.Enabled = isEnable;
                        return;
                    }
                case 14:
                    {
                        this.timeTWAPPLUSStart.Enabled = isEnable;
                        return;
                    }
                case 15:
                    {
                        this.timeTWAPPLUSEnd.Enabled = isEnable;
                        return;
                    }
                case 16:
                    {
                        this.spinTWAPPLUSFreq.Enabled = isEnable;
                        return;
                    }
                case 17:
                    {
                        this.dateVWAPPLUSStart.Enabled = isEnable;
                        return;
                    }
                case 18:
                    {
                        this.dateVWAPPLUSEnd.Enabled = isEnable;
                        return;
                    }
                case 19:
                    {
                        this.timeVWAPPLUSStart.Enabled = isEnable;
                        return;
                    }
                case 20:
                    {
                        this.timeVWAPPLUSEnd.Enabled = isEnable;
                        return;
                    }
                case 21:
                    {
                        this.spinVWAPPLUSFreq.Enabled = isEnable;
                        return;
                    }
                case 22:
                    {
                        this.cbVWAPPriceType.Enabled = isEnable;
                        return;
                    }
                case 23:
                    {
                        this.cbVWAPVolumeType.Enabled = isEnable;
                        return;
                    }
                case 24:
                    {
                        this.timeICEStart.Enabled = isEnable;
                        return;
                    }
                case 25:
                    {
                        this.timeICEEnd.Enabled = isEnable;
                        return;
                    }
                case 26:
                    {
                        this.rg_ICEInterTimeType.Enabled = isEnable;
                        this.spinICEFreq.Enabled = isEnable;
                        return;
                    }
                case 27:
                    {
                        this.cbICEPriceType.Enabled = isEnable;
                        return;
                    }
                case 28:
                    {
                        this.cbICEVolumeType.Enabled = isEnable;
                        return;
                    }
                // Unlike the delay cases, this case sets the Checked state of both min and max
                // volume checkboxes to isEnable. Enabling the group therefore turns both limits
                // on, and disabling it turns both off.
                case 29:
                    {
                        this.rg_ICEVolumeType.Enabled = isEnable;
                        this.ck_Ice_MinVol.Checked = isEnable;
                        this.ck_Ice_MaxVol.Checked = isEnable;
                        this.spinICEMinVolume.Enabled = isEnable;
                        this.spinICEMaxVolume.Enabled = isEnable;
                        return;
                    }
                // Tags 58 and 30 control the ICE min and max volume spinners separately. Enabling
                // either one also checks ck_Ice_VolumeType, so the parent option is never off
                // while a child limit is on. Disabling a child leaves the parent as it is.
                case 58:
                    {
                        this.spinICEMinVolume.Enabled = isEnable;
                        if (isEnable)
                        {
                            this.ck_Ice_VolumeType.Checked = true;
                        }

                        return;
                    }
                case 30:
                    {
                        this.spinICEMaxVolume.Enabled = isEnable;
                        if (isEnable)
                        {
                            this.ck_Ice_VolumeType.Checked = true;
                        }

                        return;
                    }
                case 31:
                    {
                        this.spinICEPriceTick.Enabled = isEnable;
                        this.cmbIceRadioType.Enabled = isEnable;
                        return;
                    }
                case 33:
                    {
                        this.cmbTwapErroTryType.Enabled = isEnable;
                        this.spTWAPErroNum.Enabled = isEnable;
                        return;
                    }
                case 34:
                    {
                        this.cmbVwapTryErroType.Enabled = isEnable;
                        this.spVWAPErroNum.Enabled = isEnable;
                        return;
                    }
                case 35:
                    {
                        this.cbeNormalPriceType.Enabled = isEnable;
                        return;
                    }
                // Tags 36 and 37 set the value to 0 before disabling. GetInitialiStrategySetting
                // already ignores disabled editors, so the reset only clears a stale value from
                // the screen.
                case 36:
                    {
                        if (isEnable == false)
                        {
                            this.spTick.EditValue = 0;
                        }

                        this.spTick.Enabled = isEnable;
                        return;
                    }
                case 37:
                    {
                        if (isEnable == false)
                        {
                            this.teVolume.EditValue = 0;
                        }

                        this.teVolume.Enabled = isEnable;
                        return;
                    }
                // The custom price editor depends on the normal price type combo (tag 35). If that
                // combo is disabled, the price stays off and its checkbox is cleared, whatever
                // isEnable says. Because of this, tag 35 must be applied before tag 38 for the
                // result to be right.
                case 38:
                    {
                        if (this.cbeNormalPriceType.Enabled == false)
                        {
                            this.ck_Nml_Price.Checked = false;
                            this.tePrice.Enabled = false;
                        }
                        else
                        {
                            // When the combo is enabled, disabling the price sets it to 0. This
                            // matches the Normal and Plus branches, which treat a disabled price
                            // as 0.
                            if (isEnable == false)
                            {
                                this.tePrice.EditValue = 0;
                            }

                            this.tePrice.Enabled = isEnable;
                        }

                        return;
                    }
                case 39:
                    {
                        this.teTriggerTime.Enabled = isEnable;
                        return;
                    }
                case 40:
                    {
                        this.cmbTwapRadioType.Enabled = isEnable;
                        this.spTWAPRatio.Enabled = isEnable;
                        return;
                    }
                case 41:
                    {
                        this.spTPOVRatio.Enabled = isEnable;
                        return;
                    }
                case 42:
                    {
                        this.cmbVwapRadioType.Enabled = isEnable;
                        this.spVWAPRatio.Enabled = isEnable;
                        return;
                    }
                case 43:
                    {
                        this.rg_Direction.Enabled = isEnable;
                        return;
                    }
                case 44:
                    {
                        this.cbePostionExcuteType.Enabled = isEnable;
                        return;
                    }
                case 54:
                    {
                        this.cmbTwapAddRadioType.Enabled = isEnable;
                        this.spTWAPAddRatio.Enabled = isEnable;
                        return;
                    }
                case 57:
                    {
                        this.cbeTwapAddLeftVolTradeType.Enabled = isEnable;
                        return;
                    }
                case 56:
                    {
                        this.cbTwapAddVolumeType.Enabled = isEnable;
                        return;
                    }
                // The chained assignment sends isEnable to the three volume editors and to the
                // Checked state of ckTwapAddRunVol.
                case 59:
                    {
                        this.cbeTwapAddAutoVol.Enabled = this.spTWAPAddMinVol.Enabled = this.spTwapAddMaxVol.Enabled = this.ckTwapAddRunVol.Checked = isEnable;
                        return;
                    }
                // Like tag 59, this sets both volume spinners and checks or unchecks
                // ck_TwapAddAutoVolType to match.
                case 60:
                    {
                        this.spTWAPAddMinVol.Enabled = this.spTwapAddMaxVol.Enabled = this.ck_TwapAddAutoVolType.Checked = isEnable;
                        return;
                    }
                case 61:
                    {
                        this.spExcuteVol.Enabled = isEnable;
                        return;
                    }

                // The TWAPAdd start and end cases (50 and 51) follow the same delay pattern as the
                // TWAP and VWAP time cases.
                case 50:
                    {
                        this.timeTWAPAddStart.Enabled = isEnable;

                        this.ck_TWAPAdd_NDelay.Enabled = this.sp_TWAPAdd_Delay.Enabled = isEnable;
                        if (!isEnable) this.ck_TWAPAdd_NDelay.Checked = isEnable;
                        return;
                    }
                case 51:
                    {
                        this.timeTWAPAddEnd.Enabled = isEnable;

                        this.ck_TWAPAdd_NEndDelay.Enabled = this.sp_TWAPAdd_EndDelay.Enabled = isEnable;
                        if (!isEnable) this.ck_TWAPAdd_NEndDelay.Checked = isEnable;
                        return;
                    }
                case 52:
                    {
                        this.spinTWAPAddFreq.Enabled = isEnable;
                        this.cbeTwapAddInterTime.Enabled = isEnable;
                        return;
                    }
                case 53:
                    {
                        this.cbTwapAddPriceType.Enabled = isEnable;
                        return;
                    }

                // An unknown tag is ignored, so callers may pass tags from controls that have no
                // matching editor group.
                default:
                    {
                        return;
                    }
            }
        }

        /// <summary>
        /// Sets the bounds of the TWAP order frequency spinner from the selected TWAP price type.
        /// The maximum is always 600. The minimum is 10 when RadioTypeShow returns true and 3
        /// otherwise.
        /// </summary>
        private void SetOrderInsertFreqTime()
        {
            // The combo's SelectedIndex is used as an index into suanfaPriceType, so the two must
            // stay in the same order. A missing selection (-1) would give an invalid index.
            S05OrderPriceType selectType = (S05OrderPriceType)this.suanfaPriceType[this.cbeTwapPriceType.SelectedIndex];
            if (this.RadioTypeShow(selectType))
            {
                this.spinNTWAPFreq.Properties.MaxValue = 600;
                this.spinNTWAPFreq.Properties.MinValue = 10;
            }
            else
            {
                this.spinNTWAPFreq.Properties.MaxValue = 600;
                this.spinNTWAPFreq.Properties.MinValue = 3;
            }
        }

        /// <summary>
        /// Builds a setting for the form's current MethodType from the editors. The result can be
        /// null, because GetInitialiStrategySetting sets its ref argument to null when a custom
        /// price is not positive.
        /// </summary>
        private BTRStrategySetting InitiaStragegyParameters()
        {
            BTRStrategySetting strategySetting = new BTRStrategySetting();
            this.GetInitialiStrategySetting(ref strategySetting, this.MethodType);
            return strategySetting;
        }

        /// <summary>
        /// Fills the setting in place for one trade method. The parameter is passed by ref so that
        /// the Normal and Plus branches can set the caller's variable to null after a message box
        /// about an invalid custom price. Callers must check for null. Methods without a case get
        /// only TradeMethod set.
        /// </summary>
        private void GetInitialiStrategySetting(ref BTRStrategySetting setting, TradeMethodType methodType)
        {
            setting.TradeMethod = methodType;
            switch (methodType)
            {
                // 定时普通
                case TradeMethodType.Normal:
                    {
                        // A disabled price type combo means a custom price is in use, so
                        // CustomMarket is chosen. Otherwise, BasketType decides which lookup
                        // (priceTypes or priceType) turns the combo index into a MonitorPriceType.
                        if (this.cbeNormalPriceType.Enabled)
                        {
                            setting.PriceTypeEnum = this.BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                        }
                        else
                        {
                            setting.PriceTypeEnum = MonitorPriceType.CustomMarket;
                        }

                        // The tick offset counts only when the lcTip layout item is shown and
                        // spTick is enabled. TickChanged records whether Tick came from the user
                        // or was set to the default 0.
                        if (this.lcTip.Visibility.Equals(DevExpress.XtraLayout.Utils.LayoutVisibility.Always) && this.spTick.Enabled)
                        {
                            setting.Tick = (int)spTick.Value;
                            setting.TickChanged = true;
                        }
                        else
                        {
                            setting.Tick = 0;
                            setting.TickChanged = false;
                        }
                       
                        // A disabled volume editor gives Volume 0, not the value left in the
                        // editor.
                        if (this.teVolume.Enabled)
                        {
                            setting.Volume = (int)this.teVolume.Value;
                        }
                        else
                        {
                            setting.Volume = 0;
                        }
                           
                        // When the custom price editor is enabled, its value must be above 0. For
                        // example, a price of 0 sets the setting to null, shows a prompt and
                        // returns before the break.
                        if (this.tePrice.Enabled)
                        {
                            setting.Price = (double)this.tePrice.Value;
                            if (setting.Price <= 0)
                            {
                                setting = null; MessageBox.Show("请输入自定义价格","提示");  return;
                            }
                        }
                        else
                        {
                            setting.Price = 0;
                        }

                        break;
                    }

                // Plus reads the same fields as Normal, including the rule that nulls the setting
                // on a non-positive price. It also reads a trigger time.
                case TradeMethodType.Plus:
                    {
                        if (this.cbeNormalPriceType.Enabled)
                        {
                            setting.PriceTypeEnum = this.BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                        }
                        else
                        {
                            setting.PriceTypeEnum = MonitorPriceType.CustomMarket;
                        }

                        if (this.lcTip.Visibility.Equals(DevExpress.XtraLayout.Utils.LayoutVisibility.Always) && this.spTick.Enabled)
                        {
                            setting.Tick = (int)spTick.Value;
                            setting.TickChanged = true;
                        }
                        else
                        {
                            setting.Tick = 0;
                            setting.TickChanged = false;
                        }
                    
                        if (this.teVolume.Enabled)
                        {
                            setting.Volume = (int)this.teVolume.Value;
                        }
                        else
                        {
                            setting.Volume = 0;
                        }

                        if (this.tePrice.Enabled)
                        {
                            setting.Price = (double)this.tePrice.Value;
                            if (setting.Price <= 0)
                            {
                                setting = null; MessageBox.Show("请输入自定义价格", "提示"); return;
                            }
                        }
                        else
                        {
                            setting.Price = 0;
                        }

                        if (this.teTriggerTime.Enabled)
                        {
                            setting.TriggerTime = (DateTime)this.teTriggerTime.EditValue;
                        }
                        else
                        {
                            // DateTime.MinValue stands for "no trigger time" when the trigger
                            // editor is disabled.
                            setting.TriggerTime = DateTime.MinValue;
                        }

                        break;
                    }
                // TPOV uses fixed character codes for price type, priority, VIP type and order
                // type. Only depth, ratio and frequency come from the editors.
                case TradeMethodType.TPOV:
                    {
                        // The depth combo index is zero-based and the depth is one-based, so index
                        // 0 gives TriggerDepth 1.
                        setting.TriggerDepth = this.cmbTPOVDepth.SelectedIndex + 1;
                        // The spinner holds a percentage. For example, 25 becomes an
                        // ExecutionRatio of 0.25.
                        setting.ExecutionRatio = (double)this.spinTPOVRatio.Value / 100;
                        setting.OrderInsertFreq = (int)this.spinTPOVFreq.Value;
                        setting.PriceType = 'a';
                        setting.Priority = 'a';
                        setting.VipType = 'S';
                        setting.OrderType = 'c';
                        break;
                    }

                case TradeMethodType.TWAP:
                    {
                        // The times are stored as six-digit strings. For example, 09:30:00 becomes
                        // "093000". The EditValue must hold a DateTime, or the cast throws.
                        setting.StartTime = ((DateTime)this.timeNTWAPStart.EditValue).ToString("HHmmss");
                        setting.EndTime = ((DateTime)this.timeNTWAPEnd.EditValue).ToString("HHmmss");
                        // OrderInsertFreq takes the spinner value only when interval type index 0
                        // is selected. Any other interval type stores 0.
                        if (this.cbeTwapInterTime.SelectedIndex == 0)
                        {
                            setting.OrderInsertFreq = (int)this.spinNTWAPFreq.Value;
                        }
                        else
                        {
                            setting.OrderInsertFreq = 0;
                        }

                        // The price type combo index goes through suanfaPriceType and
                        // S05OrderPriceType to a char code. The combo order must match that list.
                        setting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex];
                        // Volume type index 0 gives priority 'a' and index 1 gives 'b'. Any other
                        // index leaves Priority as the new setting object holds it.
                        switch (this.cbVolumeType.SelectedIndex)
                        {
                            case 0:
                                setting.Priority = 'a';
                                break;

                            case 1:
                                setting.Priority = 'b';
                                break;
                        }

                        setting.OrderType = 'a';
                        setting.VipType = 'M';
                        // Retry type index 0 stores -1 in iErrorNumber. Any other index stores the
                        // retry count from the spinner.
                        if (this.cmbTwapErroTryType.SelectedIndex == 0)
                        {
                            setting.iErrorNumber = -1;
                        }
                        else
                        {
                            setting.iErrorNumber = (int)this.spTWAPErroNum.Value;
                        }

                        break;
                    }
                // VWAP also stores a date range as yyyyMMdd strings. For example, 5 March 2024
                // becomes "20240305". Unlike TWAP, it also records the interval combo index in
                // OrderInsertType.
                case TradeMethodType.VWAP:
                    setting.StartDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                    setting.EndDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                    setting.StartTime = ((DateTime)this.timeVWAPStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)this.timeVWAPEnd.EditValue).ToString("HHmmss");
                    setting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                    if (this.cbeVwapInterTime.SelectedIndex == 0)
                    {
                        setting.OrderInsertFreq = (int)this.spinVWAPFreq.Value;
                    }
                    else
                    {
                        setting.OrderInsertFreq = 0;
                    }

                    setting.OrderInsertType = this.cbeVwapInterTime.SelectedIndex;
                    switch (this.cbVWAPVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = 'a';
                            break;

                        case 1:
                            setting.Priority = 'b';
                            break;
                    }

                    setting.OrderType = 'b';
               

                    setting.VipType = 'S';
                    
                    if (this.cmbVwapTryErroType.SelectedIndex == 0)
                    {
                        setting.iErrorNumber = -1;
                    }
                    else
                    {
                        setting.iErrorNumber = (int)this.spVWAPErroNum.Value;
                    }

                    break;
                // ICE maps each combo index straight to char codes and send types. Indices outside
                // the listed cases leave those fields unchanged.
                case TradeMethodType.ICE:
                    setting.StartTime = ((DateTime)this.timeICEStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)this.timeICEEnd.EditValue).ToString("HHmmss");
                    // Interval type index 0 uses the frequency spinner. Any other index stores 0,
                    // as in TWAP and VWAP.
                    setting.OrderInsertFreq = this.rg_ICEInterTimeType.SelectedIndex == 0 ? (int)this.spinICEFreq.Value : 0;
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
                
                    switch (this.cbICEVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.sendType = 1;
                            break;

                        case 1:
                            setting.sendType = 2;
                            break;
                    }
              
                    // Both bounds start from the min volume spinner. Only when volume radio index
                    // 1 is selected does maxVol come from the max spinner. In any other mode
                    // MinVolume equals MaxVolume. For example, with min 100 and max 500 under
                    // index 0, both are 100.
                    int minVol = (int)this.spinICEMinVolume.Value;
                    int maxVol = (int)this.spinICEMinVolume.Value;
                    if (this.rg_ICEVolumeType.SelectedIndex == 1)
                    {
                        maxVol = (int)this.spinICEMaxVolume.Value;
                    }

                    setting.MinVolume = minVol;
                    setting.MaxVolume = maxVol;
                    // The price tick spinner holds a percentage turned into a multiplier. For
                    // example, 2 gives 1.02.
                    setting.folat = 1 + (double)this.spinICEPriceTick.Value / 100;
                    setting.OrderType = 'd';
                    setting.VipType = 'S';
                    setting.Priority = 'a';
                    break;

                default: break;
            }
        }

        /// <summary>
        /// Handles a confirm click. It first confirms a bulk direction change, then follows one of
        /// two paths. With mySettings it edits many settings; otherwise it edits or replaces
        /// myBTRSetting. Setting DialogResult closes the modal form. OK means something changed or
        /// was created, and Abort means nothing changed.
        /// </summary>
        private void BtConfirm_MouseClick(object sender, MouseEventArgs e)
        {
            // The prompt shows how many checked stocks are buys and sells and which direction they
            // will all be changed to. Answering No returns without setting DialogResult, so the
            // form stays open.
            if (this.DirectionChangeConfimed && ck_Direction.Checked)
            {
                var direction = rg_Direction.SelectedIndex == 0 ? "买入" : "卖出";
                if (MessageBox.Show($"勾选的股票有{BuyCnt}条买入,{SellCnt}条卖出，确认全部委托方向修改为{direction}？", "方向修改提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            // A non-null mySettings means several settings are being edited together. Each one is
            // changed in place, and the result is OK only if at least one reports a change.
            if (mySettings != null)
            {
                this.MdfyStrategySetting(ref this.mySettings);
                if (this.mySettings.Values.Count(x => x.HasChange()) > 0)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    DialogResult = DialogResult.Abort;
                }

                return;
            }

            // The selected tab's caption is turned into a TradeMethodType name. Captions
            // containing "Ice", the ordinary-order text or "TWAP+" are mapped to ICE, Normal and
            // TWAPAdd. Any other caption must already match an enum member exactly, or Enum.Parse
            // throws.
            string tradeType = this.sfTabPanel.SelectedPage.Caption;
            if (tradeType.Contains("Ice"))
            {
                tradeType = "ICE";
            }

            if (tradeType.Contains("普通委托"))
            {
                tradeType = "Normal";
            }

            if (tradeType.Contains("TWAP+"))
            {
                tradeType = "TWAPAdd";
            }

            TradeMethodType mthdType = (TradeMethodType)Enum.Parse(typeof(TradeMethodType), tradeType);
            // The existing setting is edited in place only when the tab's method matches the
            // form's MethodType and MixType is false. A different method, or mixed mode, always
            // builds a new setting.
            if ((this.MethodType == mthdType) && (this.MixType == false))
            {
                this.MdfyStrategySetting(mthdType, ref this.myBTRSetting);
                if (this.myBTRSetting.HasChange())
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    DialogResult = DialogResult.Abort;
                }
            }
            else
            {
                var newSetting = this.GenStrategySetting(mthdType);
                // A null result keeps the dialog open without a DialogResult, so the user can
                // correct the input. myBTRSetting keeps its earlier value.
                if (newSetting == null)
                {
                    return;
                }

                this.myBTRSetting = newSetting;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Gives every algorithm tab the same default start and end times from PresenterHelper.
        /// Both VWAP date ranges cover the last seven days up to now. Finally, the TWAP frequency
        /// bounds are set to match the current price type selection.
        /// </summary>
        private void InitTime()
        {
            DateTime st, et;
            PresenterHelper.CalcStartAndEndTime(out st, out et);
            this.timeTWAPStart.EditValue = st;
            this.timeTWAPEnd.EditValue = et;

            this.timeTWAPAddStart.EditValue = st;
            this.timeTWAPAddEnd.EditValue = et;

            this.timeNTWAPStart.EditValue = st;
            this.timeNTWAPEnd.EditValue = et;

            this.timeTWAPPLUSStart.EditValue = st;
            this.timeTWAPPLUSEnd.EditValue = et;

            this.timeVWAPStart.EditValue = st;
            this.timeVWAPEnd.EditValue = et;
            this.dateVWAPStart.EditValue = System.DateTime.Now.AddDays(-7);
            this.dateVWAPEnd.EditValue = System.DateTime.Now;

            this.timeVWAPPLUSStart.EditValue = st;
            this.timeVWAPPLUSEnd.EditValue = et;
            this.dateVWAPPLUSStart.EditValue = System.DateTime.Now.AddDays(-7);
            this.dateVWAPPLUSEnd.EditValue = System.DateTime.Now;

            this.timeICEStart.EditValue = st;
            this.timeICEEnd.EditValue = et;

            // This runs last so the frequency limits match whatever TWAP price type is selected
            // when the times are first set. It needs cbeTwapPriceType to have a valid selection.
            this.SetOrderInsertFreqTime();
        }
    }
}

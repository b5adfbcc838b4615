using DevExpress.XtraEditors;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : XtraForm
    {
        /// <summary>
        /// Maps an option's numeric tag to the input fields it governs and enables or disables
        /// them. Buy-side tags run 1 to 63 and sell-side tags are the buy tag plus 1000, so tag
        /// 1004 drives the sell-side copy of what tag 4 drives. Tags with no case, and tags whose
        /// case only breaks, change nothing. Most cases only set Enabled; a few also set Checked or
        /// reset EditValue, which is noted where it happens.
        /// </summary>
        private void SetCKAbleParm(int tag, bool isEnable)
        {
            bool flag;
            bool enabled;
            switch (tag)
            {
                case 1:
                    {
                        this.cmbTPOVDepth.Enabled = isEnable;
                        break;
                    }
                case 2:
                    {
                        this.spinTPOVRatio.Enabled = isEnable;
                        break;
                    }
                case 3:
                    {
                        this.spinTPOVFreq.Enabled = isEnable;
                        break;
                    }
                case 4:
                    {
                        // Tags 4, 5 and 6 share one rule for the TWAP delay controls: the delay
                        // checkbox and its two spin edits are enabled only when this call enables
                        // its own field and all three of ck_TWAP_BeginTime, ck_TWAP_EndTime and
                        // ck_TWAP_Inter are ticked. Unticking any one of the three always disables
                        // the delay group, whatever the other two say.
                        this.timeNTWAPStart.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_Twap_Delay.Enabled = false;
                            this.sp_Twap_Delay.Enabled = false;
                            this.sp_Twap_DelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAP_BeginTime.Checked || !this.ck_TWAP_EndTime.Checked || !this.ck_TWAP_Inter.Checked)
                        {
                            this.cke_Twap_Delay.Enabled = false;
                            this.sp_Twap_Delay.Enabled = false;
                            this.sp_Twap_DelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            // Reached only when isEnable is true and all three options are ticked,
                            // so the delay checkbox and both spin edits all end up enabled. The
                            // local copies and the shared flag carry the same value to each
                            // control.
                            SpinEdit spinEdit = this.sp_Twap_DelayBatch;
                            SpinEdit spinEdit1 = this.sp_Twap_Delay;
                            CheckEdit checkEdit = this.cke_Twap_Delay;
                            bool flag3 = isEnable;
                            checkEdit.Enabled = flag3;
                            flag = flag3;
                            spinEdit1.Enabled = flag3;
                            spinEdit.Enabled = flag;
                            break;
                        }
                    }
                case 5:
                    {
                        // Same delay-group rule as tag 4, driven by the TWAP end-time field.
                        this.timeNTWAPEnd.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_Twap_Delay.Enabled = false;
                            this.sp_Twap_Delay.Enabled = false;
                            this.sp_Twap_DelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAP_BeginTime.Checked || !this.ck_TWAP_EndTime.Checked || !this.ck_TWAP_Inter.Checked)
                        {
                            this.cke_Twap_Delay.Enabled = false;
                            this.sp_Twap_Delay.Enabled = false;
                            this.sp_Twap_DelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit2 = this.sp_Twap_DelayBatch;
                            SpinEdit spinEdit3 = this.sp_Twap_Delay;
                            CheckEdit checkEdit1 = this.cke_Twap_Delay;
                            bool flag4 = isEnable;
                            checkEdit1.Enabled = flag4;
                            flag = flag4;
                            spinEdit3.Enabled = flag4;
                            spinEdit2.Enabled = flag;
                            break;
                        }
                    }
                case 6:
                    {
                        // Tag 6 covers both the interval spin and its interval-type combo, then
                        // applies the same delay-group rule as tags 4 and 5.
                        this.spinNTWAPFreq.Enabled = isEnable;
                        this.cbe_TwapIntetTimtType.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_Twap_Delay.Enabled = false;
                            this.sp_Twap_Delay.Enabled = false;
                            this.sp_Twap_DelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAP_BeginTime.Checked || !this.ck_TWAP_EndTime.Checked || !this.ck_TWAP_Inter.Checked)
                        {
                            this.cke_Twap_Delay.Enabled = false;
                            this.sp_Twap_Delay.Enabled = false;
                            this.sp_Twap_DelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit4 = this.sp_Twap_DelayBatch;
                            SpinEdit spinEdit5 = this.sp_Twap_Delay;
                            CheckEdit checkEdit2 = this.cke_Twap_Delay;
                            bool flag5 = isEnable;
                            checkEdit2.Enabled = flag5;
                            flag = flag5;
                            spinEdit5.Enabled = flag5;
                            spinEdit4.Enabled = flag;
                            break;
                        }
                    }
                case 7:
                    {
                        this.cbeTwapPriceType.Enabled = isEnable;
                        // The price-type combo and the price text box are enabled and disabled
                        // together.
                        this.txtPrice.Enabled = isEnable;
                        break;
                    }
                case 8:
                    {
                        this.cbVolumeType.Enabled = isEnable;
                        break;
                    }
                case 9:
                    {
                        this.dateVWAPStart.Enabled = isEnable;
                        break;
                    }
                case 10:
                    {
                        this.dateVWAPEnd.Enabled = isEnable;
                        break;
                    }
                case 11:
                    {
                        // Tags 11, 12 and 13 apply the delay-group rule to the VWAP delay
                        // controls. Those controls are enabled only when ck_VWAP_BeginTime,
                        // ck_VWAP_EndTime and ck_VWAP_Inter are all ticked.
                        this.timeVWAPStart.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_VWAP_BeginTime.Checked || !this.ck_VWAP_EndTime.Checked || !this.ck_VWAP_Inter.Checked)
                        {
                            this.cke_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit6 = this.sp_VwapAdd_DelayBatch;
                            SpinEdit spinEdit7 = this.sp_VwapAdd_Delay;
                            CheckEdit checkEdit3 = this.cke_VwapAdd_Delay;
                            bool flag6 = isEnable;
                            checkEdit3.Enabled = flag6;
                            flag = flag6;
                            spinEdit7.Enabled = flag6;
                            spinEdit6.Enabled = flag;
                            break;
                        }
                    }
                case 12:
                    {
                        // Same VWAP delay-group rule as tag 11, driven by the VWAP end-time field.
                        this.timeVWAPEnd.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_VWAP_BeginTime.Checked || !this.ck_VWAP_EndTime.Checked || !this.ck_VWAP_Inter.Checked)
                        {
                            this.cke_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit8 = this.sp_VwapAdd_DelayBatch;
                            SpinEdit spinEdit9 = this.sp_VwapAdd_Delay;
                            CheckEdit checkEdit4 = this.cke_VwapAdd_Delay;
                            bool flag7 = isEnable;
                            checkEdit4.Enabled = flag7;
                            flag = flag7;
                            spinEdit9.Enabled = flag7;
                            spinEdit8.Enabled = flag;
                            break;
                        }
                    }
                case 13:
                    {
                        // The interval spin and interval-type combo are toggled together before
                        // the VWAP delay-group rule is applied.
                        this.spinVWAPFreq.Enabled = isEnable;
                        this.cbe_VwapIniterType.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_VWAP_BeginTime.Checked || !this.ck_VWAP_EndTime.Checked || !this.ck_VWAP_Inter.Checked)
                        {
                            this.cke_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit10 = this.sp_VwapAdd_DelayBatch;
                            SpinEdit spinEdit11 = this.sp_VwapAdd_Delay;
                            CheckEdit checkEdit5 = this.cke_VwapAdd_Delay;
                            bool flag8 = isEnable;
                            checkEdit5.Enabled = flag8;
                            flag = flag8;
                            spinEdit11.Enabled = flag8;
                            spinEdit10.Enabled = flag;
                            break;
                        }
                    }
                case 14:
                    {
                        this.timeTWAPPLUSStart.Enabled = isEnable;
                        break;
                    }
                case 15:
                    {
                        this.timeTWAPPLUSEnd.Enabled = isEnable;
                        break;
                    }
                case 16:
                    {
                        this.spinTWAPPLUSFreq.Enabled = isEnable;
                        break;
                    }
                case 17:
                    {
                        this.dateVWAPPLUSStart.Enabled = isEnable;
                        break;
                    }
                case 18:
                    {
                        this.dateVWAPPLUSEnd.Enabled = isEnable;
                        break;
                    }
                case 19:
                    {
                        this.timeVWAPPLUSStart.Enabled = isEnable;
                        break;
                    }
                case 20:
                    {
                        this.timeVWAPPLUSEnd.Enabled = isEnable;
                        break;
                    }
                case 21:
                    {
                        this.spinVWAPPLUSFreq.Enabled = isEnable;
                        break;
                    }
                case 22:
                    {
                        this.cbVWAPPriceType.Enabled = isEnable;
                        break;
                    }
                case 23:
                    {
                        this.cbVWAPVolumeType.Enabled = isEnable;
                        break;
                    }
                case 24:
                    {
                        this.timeICEStart.Enabled = isEnable;
                        break;
                    }
                case 25:
                    {
                        this.timeICEEnd.Enabled = isEnable;
                        break;
                    }
                case 26:
                    {
                        this.rg_ICEInterTimeType.Enabled = isEnable;
                        this.spinICEFreq.Enabled = isEnable;
                        break;
                    }
                case 27:
                    {
                        this.cbICEPriceType.Enabled = isEnable;
                        break;
                    }
                case 28:
                    {
                        this.cbICEVolumeType.Enabled = isEnable;
                        break;
                    }
                case 29:
                    {
                        // Ticking the volume-type option also sets both the minimum and the
                        // maximum volume checkboxes to match. Setting Checked may raise those
                        // checkboxes' own change handlers, which can call this method again with
                        // tags 58 and 30.
                        this.rg_ICEVolumeType.Enabled = isEnable;
                        this.ck_Ice_MinVol.Checked = isEnable;
                        this.ck_Ice_MaxVol.Checked = isEnable;
                        this.spinICEMinVolume.Enabled = isEnable;
                        this.spinICEMaxVolume.Enabled = isEnable;
                        break;
                    }
                case 58:
                    {
                        // Tag 58 sits out of numeric order beside 29 and 30 because it belongs to
                        // the same group. It toggles the minimum-volume spin.
                        this.spinICEMinVolume.Enabled = isEnable;
                        // Enabling a minimum volume also ticks the volume-type option, since a
                        // bound only takes effect under a volume type. Unticking leaves the
                        // volume-type option as it was, so clearing both bounds does not untick
                        // it.
                        if (isEnable)
                        {
                            this.ck_Ice_VolumeType.Checked = true;
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                case 30:
                    {
                        // Tag 30 does for the maximum-volume spin what tag 58 does for the
                        // minimum.
                        this.spinICEMaxVolume.Enabled = isEnable;
                        if (isEnable)
                        {
                            // Same rule as tag 58: enabling a maximum volume ticks the volume-type
                            // option, and disabling it never unticks that option.
                            this.ck_Ice_VolumeType.Checked = true;
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                case 31:
                    {
                        this.spinICEPriceTick.Enabled = isEnable;
                        this.cmbIceRadioType.Enabled = isEnable;
                        break;
                    }
                case 33:
                    {
                        this.cmbTwapErroTryType.Enabled = isEnable;
                        this.spTWAPErroNum.Enabled = isEnable;
                        break;
                    }
                case 34:
                    {
                        this.cmbVwapTryErroType.Enabled = isEnable;
                        this.spVWAPErroNum.Enabled = isEnable;
                        break;
                    }
                case 35:
                    {
                        this.cbeNormalPriceType.Enabled = isEnable;
                        break;
                    }
                case 36:
                    {
                        // On disable, the tick value is reset to 0 before the field is disabled,
                        // so a stale tick is not kept in a field the user can no longer see
                        // changed. Both txt_PriceTick and spTick follow the same flag.
                        if (!isEnable)
                        {
                            this.spTick.EditValue = 0;
                        }
                        SpinEdit spinEdit12 = this.spTick;
                        bool flag9 = isEnable;
                        this.txt_PriceTick.Enabled = flag9;
                        spinEdit12.Enabled = flag9;
                        break;
                    }
                case 37:
                    {
                        // Disabling the volume option clears the volume to 0, so a value left from
                        // an earlier entry cannot be carried in while the option is off.
                        if (!isEnable)
                        {
                            this.teVolume.EditValue = 0;
                        }
                        this.teVolume.Enabled = isEnable;
                        break;
                    }
                case 38:
                    {
                        // The manual price depends on the price-type combo. If tag 35 has disabled
                        // that combo, the price option is forced unticked and its field disabled,
                        // whatever isEnable says. Tag 35 therefore has to be applied before tag 38
                        // for this check to see the current state.
                        if (!this.cbeNormalPriceType.Enabled)
                        {
                            this.ck_Nml_Price.Checked = false;
                            this.tePrice.Enabled = false;
                            break;
                        }
                        else
                        {
                            // While the price type is available, unticking the price option resets
                            // the price to 0 before disabling the field.
                            if (!isEnable)
                            {
                                this.tePrice.EditValue = 0;
                            }
                            this.tePrice.Enabled = isEnable;
                            break;
                        }
                    }
                case 39:
                    {
                        this.teTriggerTime.Enabled = isEnable;
                        break;
                    }
                case 40:
                    {
                        this.cmbTwapRadioType.Enabled = isEnable;
                        this.spTWAPRatio.Enabled = isEnable;
                        break;
                    }
                case 41:
                    {
                        this.spTPOVRatio.Enabled = isEnable;
                        break;
                    }
                case 42:
                    {
                        this.cmbVwapRadioType.Enabled = isEnable;
                        this.spVWAPRatio.Enabled = isEnable;
                        break;
                    }
                case 43:
                    {
                        this.rg_Direction.Enabled = isEnable;
                        // When re-enabled, the direction handler is called directly with null
                        // sender and args so the controls that depend on the direction are brought
                        // back in line with the current selection. Any change to that handler must
                        // therefore cope with null arguments. On disable, nothing is refreshed.
                        if (isEnable)
                        {
                            this.rg_Direction_SelectedIndexChanged(null, null);
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                case 44:
                    {
                        this.cbePostionExcuteType.Enabled = isEnable;
                        break;
                    }
                case 50:
                    {
                        // Tags 50, 51 and 52 apply the delay-group rule to the added-TWAP delay
                        // controls. Those controls are enabled only when ck_TWAPAdd_BeginTime,
                        // ck_TWAPAdd_EndTime and ck_TWAPAdd_Inter are all ticked.
                        this.timeTWAPAddStart.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAPAdd_BeginTime.Checked || !this.ck_TWAPAdd_EndTime.Checked || !this.ck_TWAPAdd_Inter.Checked)
                        {
                            this.cke_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit13 = this.sp_TwapAdd_DelayBatch;
                            SpinEdit spinEdit14 = this.sp_TwapAdd_Delay;
                            CheckEdit checkEdit6 = this.cke_TwapAdd_Delay;
                            bool flag10 = isEnable;
                            checkEdit6.Enabled = flag10;
                            flag = flag10;
                            spinEdit14.Enabled = flag10;
                            spinEdit13.Enabled = flag;
                            break;
                        }
                    }
                case 51:
                    {
                        // Same added-TWAP delay-group rule as tag 50, driven by the end-time
                        // field.
                        this.timeTWAPAddEnd.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAPAdd_BeginTime.Checked || !this.ck_TWAPAdd_EndTime.Checked || !this.ck_TWAPAdd_Inter.Checked)
                        {
                            this.cke_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit15 = this.sp_TwapAdd_DelayBatch;
                            SpinEdit spinEdit16 = this.sp_TwapAdd_Delay;
                            CheckEdit checkEdit7 = this.cke_TwapAdd_Delay;
                            bool flag11 = isEnable;
                            checkEdit7.Enabled = flag11;
                            flag = flag11;
                            spinEdit16.Enabled = flag11;
                            spinEdit15.Enabled = flag;
                            break;
                        }
                    }
                case 52:
                    {
                        // The interval spin and interval-type combo are toggled together before
                        // the added-TWAP delay-group rule is applied.
                        this.spinTWAPAddFreq.Enabled = isEnable;
                        this.cbe_TwapAddIniterType.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAPAdd_BeginTime.Checked || !this.ck_TWAPAdd_EndTime.Checked || !this.ck_TWAPAdd_Inter.Checked)
                        {
                            this.cke_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit17 = this.sp_TwapAdd_DelayBatch;
                            SpinEdit spinEdit18 = this.sp_TwapAdd_Delay;
                            CheckEdit checkEdit8 = this.cke_TwapAdd_Delay;
                            bool flag12 = isEnable;
                            checkEdit8.Enabled = flag12;
                            flag = flag12;
                            spinEdit18.Enabled = flag12;
                            spinEdit17.Enabled = flag;
                            break;
                        }
                    }
                case 53:
                    {
                        this.cbTwapAddPriceType.Enabled = isEnable;
                        break;
                    }
                case 54:
                    {
                        this.cmbTwapAddRadioType.Enabled = isEnable;
                        this.spTWAPAddRatio.Enabled = isEnable;
                        break;
                    }
                case 55:
                    {
                        // Tag 55 is accepted but changes nothing.
                        break;
                    }
                case 56:
                    {
                        this.cbTwapAddVolumeType.Enabled = isEnable;
                        break;
                    }
                case 57:
                    {
                        this.cbeTwapAddLeftVolTradeType.Enabled = isEnable;
                        break;
                    }
                case 59:
                    {
                        // Tag 59 also sets ckTwapAddRunVol.Checked to match. It then enables or
                        // disables the auto-volume combo and both the minimum and maximum volume
                        // spins together.
                        ComboBoxEdit comboBoxEdit = this.cbeTwapAddAutoVol;
                        SpinEdit spinEdit19 = this.spTWAPAddMinVol;
                        SpinEdit spinEdit20 = this.spTwapAddMaxVol;
                        bool flag13 = isEnable;
                        this.ckTwapAddRunVol.Checked = flag13;
                        enabled = flag13;
                        spinEdit20.Enabled = enabled;
                        spinEdit19.Enabled = enabled;
                        comboBoxEdit.Enabled = enabled;
                        break;
                    }
                case 60:
                    {
                        // Tag 60 mirrors its state onto ck_TwapAddAutoVolType. It toggles the
                        // minimum and maximum volume spins but not the auto-volume combo, so it
                        // can re-enable those spins while tag 59's combo stays disabled.
                        SpinEdit spinEdit21 = this.spTWAPAddMinVol;
                        SpinEdit spinEdit22 = this.spTwapAddMaxVol;
                        bool flag14 = isEnable;
                        this.ck_TwapAddAutoVolType.Checked = flag14;
                        enabled = flag14;
                        spinEdit22.Enabled = enabled;
                        spinEdit21.Enabled = enabled;
                        break;
                    }
                case 61:
                    {
                        this.spExcuteVol.Enabled = isEnable;
                        break;
                    }
                case 62:
                    {
                        // The minimum-volume check combo and its text box are toggled together.
                        // Tag 63 does the same for VWAP and tag 1062 for the sell-side TWAP; no
                        // tag 1063 is handled here.
                        ComboBoxEdit comboBoxEdit1 = this.cbe_TWAP_CheckMinVol;
                        this.txt_TWAP_CheckMinVol.Enabled = isEnable;
                        enabled = isEnable;
                        comboBoxEdit1.Enabled = enabled;
                        break;
                    }
                case 63:
                    {
                        ComboBoxEdit comboBoxEdit2 = this.cbe_VWAP_CheckMinVol;
                        this.txt_VWAP_CheckMinVol.Enabled = isEnable;
                        enabled = isEnable;
                        comboBoxEdit2.Enabled = enabled;
                        break;
                    }
                case 1001:
                    {
                        // From here on, sell-side tags mirror the buy-side cases at tag minus
                        // 1000, using the _Sell controls.
                        this.cmbTPOVDepth_Sell.Enabled = isEnable;
                        break;
                    }
                case 1002:
                    {
                        this.spinTPOVRatio_Sell.Enabled = isEnable;
                        break;
                    }
                case 1003:
                    {
                        this.spinTPOVFreq_Sell.Enabled = isEnable;
                        break;
                    }
                case 1004:
                    {
                        // Sell-side version of tag 4. The sell delay group is enabled only when
                        // the three sell TWAP options, begin time, end time and interval, are all
                        // ticked.
                        this.timeNTWAPStart_Sell.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAP_BeginTime_Sell.Checked || !this.ck_TWAP_EndTime_Sell.Checked || !this.ck_TWAP_Inter_Sell.Checked)
                        {
                            this.cke_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit23 = this.sp_Twap_SellDelayBatch;
                            SpinEdit spinEdit24 = this.sp_Twap_SellDelay;
                            CheckEdit checkEdit9 = this.cke_Twap_SellDelay;
                            bool flag15 = isEnable;
                            checkEdit9.Enabled = flag15;
                            flag = flag15;
                            spinEdit24.Enabled = flag15;
                            spinEdit23.Enabled = flag;
                            break;
                        }
                    }
                case 1005:
                    {
                        // Sell-side version of tag 5, with the same delay-group rule.
                        this.timeNTWAPEnd_Sell.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAP_BeginTime_Sell.Checked || !this.ck_TWAP_EndTime_Sell.Checked || !this.ck_TWAP_Inter_Sell.Checked)
                        {
                            this.cke_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit25 = this.sp_Twap_SellDelayBatch;
                            SpinEdit spinEdit26 = this.sp_Twap_SellDelay;
                            CheckEdit checkEdit10 = this.cke_Twap_SellDelay;
                            bool flag16 = isEnable;
                            checkEdit10.Enabled = flag16;
                            flag = flag16;
                            spinEdit26.Enabled = flag16;
                            spinEdit25.Enabled = flag;
                            break;
                        }
                    }
                case 1006:
                    {
                        // Sell-side version of tag 6, with the same delay-group rule.
                        this.spinNTWAPFreq_Sell.Enabled = isEnable;
                        this.cbe_TwapIntetTimtType_Sell.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAP_BeginTime_Sell.Checked || !this.ck_TWAP_EndTime_Sell.Checked || !this.ck_TWAP_Inter_Sell.Checked)
                        {
                            this.cke_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit27 = this.sp_Twap_SellDelayBatch;
                            SpinEdit spinEdit28 = this.sp_Twap_SellDelay;
                            CheckEdit checkEdit11 = this.cke_Twap_SellDelay;
                            bool flag17 = isEnable;
                            checkEdit11.Enabled = flag17;
                            flag = flag17;
                            spinEdit28.Enabled = flag17;
                            spinEdit27.Enabled = flag;
                            break;
                        }
                    }
                case 1007:
                    {
                        this.cbeTwapPriceType_Sell.Enabled = isEnable;
                        this.txtPrice_Sell.Enabled = isEnable;
                        break;
                    }
                case 1008:
                    {
                        this.cbVolumeType_Sell.Enabled = isEnable;
                        break;
                    }
                case 1009:
                    {
                        this.dateVWAPStart_Sell.Enabled = isEnable;
                        break;
                    }
                case 1010:
                    {
                        this.dateVWAPEnd_Sell.Enabled = isEnable;
                        break;
                    }
                case 1011:
                    {
                        // Sell-side version of tag 11. Note that the delay controls here are named
                        // VwapAdd even though the gating checkboxes are the plain VWAP sell
                        // options.
                        this.timeVWAPStart_Sell.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_VwapAdd_SellDelay.Enabled = false;
                            this.sp_VwapAdd_SellDelay.Enabled = false;
                            this.sp_VwapAdd_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_VWAP_BeginTime_Sell.Checked || !this.ck_VWAP_EndTime_Sell.Checked || !this.ck_VWAP_Inter_Sell.Checked)
                        {
                            this.cke_VwapAdd_SellDelay.Enabled = false;
                            this.sp_VwapAdd_SellDelay.Enabled = false;
                            this.sp_VwapAdd_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit29 = this.sp_VwapAdd_SellDelayBatch;
                            SpinEdit spinEdit30 = this.sp_VwapAdd_SellDelay;
                            CheckEdit checkEdit12 = this.cke_VwapAdd_SellDelay;
                            bool flag18 = isEnable;
                            checkEdit12.Enabled = flag18;
                            flag = flag18;
                            spinEdit30.Enabled = flag18;
                            spinEdit29.Enabled = flag;
                            break;
                        }
                    }
                case 1012:
                    {
                        // Sell-side version of tag 12, with the same delay-group rule.
                        this.timeVWAPEnd_Sell.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_VwapAdd_SellDelay.Enabled = false;
                            this.sp_VwapAdd_SellDelay.Enabled = false;
                            this.sp_VwapAdd_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_VWAP_BeginTime_Sell.Checked || !this.ck_VWAP_EndTime_Sell.Checked || !this.ck_VWAP_Inter_Sell.Checked)
                        {
                            this.cke_VwapAdd_SellDelay.Enabled = false;
                            this.sp_VwapAdd_SellDelay.Enabled = false;
                            this.sp_VwapAdd_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit31 = this.sp_VwapAdd_SellDelayBatch;
                            SpinEdit spinEdit32 = this.sp_VwapAdd_SellDelay;
                            CheckEdit checkEdit13 = this.cke_VwapAdd_SellDelay;
                            bool flag19 = isEnable;
                            checkEdit13.Enabled = flag19;
                            flag = flag19;
                            spinEdit32.Enabled = flag19;
                            spinEdit31.Enabled = flag;
                            break;
                        }
                    }
                case 1013:
                    {
                        // Sell-side version of tag 13, with the same delay-group rule.
                        this.spinVWAPFreq_Sell.Enabled = isEnable;
                        this.cbe_VwapIniterType_Sell.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_VwapAdd_SellDelay.Enabled = false;
                            this.sp_VwapAdd_SellDelay.Enabled = false;
                            this.sp_VwapAdd_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_VWAP_BeginTime_Sell.Checked || !this.ck_VWAP_EndTime_Sell.Checked || !this.ck_VWAP_Inter_Sell.Checked)
                        {
                            this.cke_VwapAdd_SellDelay.Enabled = false;
                            this.sp_VwapAdd_SellDelay.Enabled = false;
                            this.sp_VwapAdd_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit33 = this.sp_VwapAdd_SellDelayBatch;
                            SpinEdit spinEdit34 = this.sp_VwapAdd_SellDelay;
                            CheckEdit checkEdit14 = this.cke_VwapAdd_SellDelay;
                            bool flag20 = isEnable;
                            checkEdit14.Enabled = flag20;
                            flag = flag20;
                            spinEdit34.Enabled = flag20;
                            spinEdit33.Enabled = flag;
                            break;
                        }
                    }
                // Sell-side tags 1014 to 1021 change nothing, whereas their buy-side counterparts
                // 14 to 21 do toggle fields.
                case 1014:
                    {
                        break;
                    }
                case 1015:
                    {
                        break;
                    }
                case 1016:
                    {
                        break;
                    }
                case 1017:
                    {
                        break;
                    }
                case 1018:
                    {
                        break;
                    }
                case 1019:
                    {
                        break;
                    }
                case 1020:
                    {
                        break;
                    }
                case 1021:
                    {
                        break;
                    }
                case 1022:
                    {
                        this.cbVWAPPriceType_Sell.Enabled = isEnable;
                        break;
                    }
                case 1023:
                    {
                        this.cbVWAPVolumeType_Sell.Enabled = isEnable;
                        break;
                    }
                case 1024:
                    {
                        this.timeICEStart_Sell.Enabled = isEnable;
                        break;
                    }
                case 1025:
                    {
                        this.timeICEEnd_Sell.Enabled = isEnable;
                        break;
                    }
                case 1026:
                    {
                        this.rg_ICEInterTimeType_Sell.Enabled = isEnable;
                        this.spinICEFreq_Sell.Enabled = isEnable;
                        break;
                    }
                case 1027:
                    {
                        this.cbICEPriceType_Sell.Enabled = isEnable;
                        break;
                    }
                case 1028:
                    {
                        this.cbICEVolumeType_Sell.Enabled = isEnable;
                        break;
                    }
                case 1029:
                    {
                        // Sell-side version of tag 29. Setting the sell minimum and maximum
                        // checkboxes here may in turn trigger tags 1058 and 1030.
                        this.rg_ICEVolumeType_Sell.Enabled = isEnable;
                        this.ck_Ice_MinVol_Sell.Checked = isEnable;
                        this.ck_Ice_MaxVol_Sell.Checked = isEnable;
                        this.spinICEMinVolume_Sell.Enabled = isEnable;
                        this.spinICEMaxVolume_Sell.Enabled = isEnable;
                        break;
                    }
                case 1058:
                    {
                        // Sell-side version of tag 58.
                        this.spinICEMinVolume_Sell.Enabled = isEnable;
                        if (isEnable)
                        {
                            this.ck_Ice_VolumeType_Sell.Checked = true;
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                case 1030:
                    {
                        // Sell-side version of tag 30.
                        this.spinICEMaxVolume_Sell.Enabled = isEnable;
                        if (isEnable)
                        {
                            this.ck_Ice_VolumeType_Sell.Checked = true;
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                case 1031:
                    {
                        this.spinICEPriceTick_Sell.Enabled = isEnable;
                        this.cmbIceRadioType_Sell.Enabled = isEnable;
                        break;
                    }
                case 1033:
                    {
                        this.cmbTwapErroTryType_Sell.Enabled = isEnable;
                        this.spTWAPErroNum_Sell.Enabled = isEnable;
                        break;
                    }
                case 1034:
                    {
                        this.cmbVwapTryErroType_Sell.Enabled = isEnable;
                        this.spVWAPErroNum_Sell.Enabled = isEnable;
                        break;
                    }
                case 1035:
                    {
                        this.cbeNormalPriceType_Sell.Enabled = isEnable;
                        break;
                    }
                case 1036:
                    {
                        // Unlike tag 36, only spTick_Sell is toggled here, because there is no
                        // sell-side counterpart of txt_PriceTick in this case. The value is still
                        // reset to 0 on disable.
                        if (!isEnable)
                        {
                            this.spTick_Sell.EditValue = 0;
                        }
                        this.spTick_Sell.Enabled = isEnable;
                        break;
                    }
                case 1037:
                    {
                        if (!isEnable)
                        {
                            this.teVolume_Sell.EditValue = 0;
                        }
                        this.teVolume_Sell.Enabled = isEnable;
                        break;
                    }
                case 1038:
                    {
                        // Same dependency as tag 38: the sell price follows the sell price-type
                        // combo, so tag 1035 must be applied first.
                        if (!this.cbeNormalPriceType_Sell.Enabled)
                        {
                            this.ck_Nml_Price_Sell.Checked = false;
                            this.tePrice_Sell.Enabled = false;
                            break;
                        }
                        else
                        {
                            if (!isEnable)
                            {
                                this.tePrice_Sell.EditValue = 0;
                            }
                            this.tePrice_Sell.Enabled = isEnable;
                            break;
                        }
                    }
                case 1039:
                    {
                        this.teTriggerTime_Sell.Enabled = isEnable;
                        break;
                    }
                case 1040:
                    {
                        this.cmbTwapRadioType_Sell.Enabled = isEnable;
                        this.spTWAPRatio_Sell.Enabled = isEnable;
                        break;
                    }
                case 1041:
                    {
                        this.spTPOVRatio_Sell.Enabled = isEnable;
                        break;
                    }
                case 1042:
                    {
                        this.cmbVwapRadioType_Sell.Enabled = isEnable;
                        this.spVWAPRatio_Sell.Enabled = isEnable;
                        break;
                    }
                // Tags 1043 and 1044 change nothing on the sell side, so direction and
                // position-execution type are handled only by tags 43 and 44.
                case 1043:
                    {
                        break;
                    }
                case 1044:
                    {
                        break;
                    }
                case 1050:
                    {
                        // Sell-side version of tag 50, with the same added-TWAP delay-group rule.
                        this.timeTWAPAddStart_Sell.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAPAdd_BeginTime_Sell.Checked || !this.ck_TWAPAdd_EndTime_Sell.Checked || !this.ck_TWAPAdd_Inter_Sell.Checked)
                        {
                            this.cke_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit35 = this.sp_TwapAdd_SellDelayBatch;
                            SpinEdit spinEdit36 = this.sp_TwapAdd_SellDelay;
                            CheckEdit checkEdit15 = this.cke_TwapAdd_SellDelay;
                            bool flag21 = isEnable;
                            checkEdit15.Enabled = flag21;
                            flag = flag21;
                            spinEdit36.Enabled = flag21;
                            spinEdit35.Enabled = flag;
                            break;
                        }
                    }
                case 1051:
                    {
                        // Sell-side version of tag 51, with the same delay-group rule.
                        this.timeTWAPAddEnd_Sell.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAPAdd_BeginTime_Sell.Checked || !this.ck_TWAPAdd_EndTime_Sell.Checked || !this.ck_TWAPAdd_Inter_Sell.Checked)
                        {
                            this.cke_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit37 = this.sp_TwapAdd_SellDelayBatch;
                            SpinEdit spinEdit38 = this.sp_TwapAdd_SellDelay;
                            CheckEdit checkEdit16 = this.cke_TwapAdd_SellDelay;
                            bool flag22 = isEnable;
                            checkEdit16.Enabled = flag22;
                            flag = flag22;
                            spinEdit38.Enabled = flag22;
                            spinEdit37.Enabled = flag;
                            break;
                        }
                    }
                case 1052:
                    {
                        // Sell-side version of tag 52, with the same delay-group rule.
                        this.spinTWAPAddFreq_Sell.Enabled = isEnable;
                        this.cbe_TwapAddIniterType_Sell.Enabled = isEnable;
                        if (!isEnable)
                        {
                            this.cke_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAPAdd_BeginTime_Sell.Checked || !this.ck_TWAPAdd_EndTime_Sell.Checked || !this.ck_TWAPAdd_Inter_Sell.Checked)
                        {
                            this.cke_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            SpinEdit spinEdit39 = this.sp_TwapAdd_SellDelayBatch;
                            SpinEdit spinEdit40 = this.sp_TwapAdd_SellDelay;
                            CheckEdit checkEdit17 = this.cke_TwapAdd_SellDelay;
                            bool flag23 = isEnable;
                            checkEdit17.Enabled = flag23;
                            flag = flag23;
                            spinEdit40.Enabled = flag23;
                            spinEdit39.Enabled = flag;
                            break;
                        }
                    }
                case 1053:
                    {
                        this.cbTwapAddPriceType_Sell.Enabled = isEnable;
                        break;
                    }
                case 1054:
                    {
                        this.cmbTwapAddRadioType_Sell.Enabled = isEnable;
                        this.spTWAPAddRatio_Sell.Enabled = isEnable;
                        break;
                    }
                case 1055:
                    {
                        break;
                    }
                case 1056:
                    {
                        this.cbTwapAddVolumeType_Sell.Enabled = isEnable;
                        break;
                    }
                case 1057:
                    {
                        this.cbeTwapAddLeftVolTradeType_Sell.Enabled = isEnable;
                        break;
                    }
                case 1059:
                    {
                        // Sell-side version of tag 59.
                        ComboBoxEdit comboBoxEdit3 = this.cbeTwapAddAutoVol_Sell;
                        SpinEdit spinEdit41 = this.spTWAPAddMinVol_Sell;
                        SpinEdit spinEdit42 = this.spTwapAddMaxVol_Sell;
                        bool flag24 = isEnable;
                        this.ckTwapAddRunVol_Sell.Checked = flag24;
                        enabled = flag24;
                        spinEdit42.Enabled = enabled;
                        spinEdit41.Enabled = enabled;
                        comboBoxEdit3.Enabled = enabled;
                        break;
                    }
                case 1060:
                    {
                        // Sell-side version of tag 60; the auto-volume combo is left untouched.
                        SpinEdit spinEdit43 = this.spTWAPAddMinVol_Sell;
                        SpinEdit spinEdit44 = this.spTwapAddMaxVol_Sell;
                        bool flag25 = isEnable;
                        this.ck_TwapAddAutoVolType_Sell.Checked = flag25;
                        enabled = flag25;
                        spinEdit44.Enabled = enabled;
                        spinEdit43.Enabled = enabled;
                        break;
                    }
                // Tag 1061 changes nothing, so spExcuteVol has no sell-side counterpart in this
                // method.
                case 1061:
                    {
                        break;
                    }
                case 1062:
                    {
                        ComboBoxEdit comboBoxEdit4 = this.cbe_TWAPSell_CheckMinVol;
                        this.txt_TWAPSell_CheckMinVol.Enabled = isEnable;
                        enabled = isEnable;
                        comboBoxEdit4.Enabled = enabled;
                        break;
                    }
                // These buy-side tags are accepted but change nothing.
                case 32:
                case 45:
                case 46:
                case 47:
                case 48:
                case 49:
                    {
                        break;
                    }
                // These sell-side tags are accepted but change nothing.
                case 1032:
                case 1045:
                case 1046:
                case 1047:
                case 1048:
                case 1049:
                    {
                        break;
                    }
                // Unknown tags are ignored rather than rejected.
                default:
                    {
                        break;
                    }
            }
        }
    }
}

/*
 * Enables and disables the editors behind each strategy option on the settings form, for both the
 * buy-side and sell-side panels. A single switch on the option tag picks which controls to touch.
 * Most branches copy isEnable onto Enabled. The delay-group branches read three sibling checkboxes
 * before deciding, and a few branches also write Checked, reset EditValue to 0 or re-run the
 * direction handler. The method keeps no state of its own: everything it reads and writes lives on
 * the form's controls. The result of one call can therefore depend on earlier calls and on what
 * the user has ticked.
 */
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
            // The switch reads only tag, and isEnable is passed through to whichever branch
            // matches. Every case ends in break, so a tag that matches no label reaches default
            // and leaves the form as it was. Example: SetCKAbleParm(2, false) disables
            // spinTPOVRatio and touches nothing else.
            switch (tag)
            {
                case 1:
                    {
                        // This is a plain one-to-one case. cmbTPOVDepth.Enabled takes isEnable
                        // directly, so a call with true re-enables the combo whatever its earlier
                        // state. Its selected value is not touched either way.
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
                        // The disable path is checked first and needs no checkbox reads. Example:
                        // SetCKAbleParm(4, false) disables timeNTWAPStart and all three delay
                        // controls, even if every TWAP option is still ticked.
                        if (!isEnable)
                        {
                            // Only Enabled is written here. cke_Twap_Delay.Checked and the two
                            // spin values are left as they were, so this method does not lose the
                            // delay settings when it disables them.
                            this.cke_Twap_Delay.Enabled = false;
                            this.sp_Twap_Delay.Enabled = false;
                            this.sp_Twap_DelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAP_BeginTime.Checked || !this.ck_TWAP_EndTime.Checked || !this.ck_TWAP_Inter.Checked)
                        {
                            // Reached when isEnable is true but at least one of the three options
                            // is unticked. Example: begin and end ticked, interval unticked, then
                            // SetCKAbleParm(4, true). timeNTWAPStart becomes enabled, while the
                            // delay group stays disabled until a later call finds all three
                            // ticked.
                            this.cke_Twap_Delay.Enabled = false;
                            this.sp_Twap_Delay.Enabled = false;
                            this.sp_Twap_DelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            // Reached only when isEnable is true and all three options are ticked,
                            // so the delay checkbox and both spin edits all end up enabled.
                            this.cke_Twap_Delay.Enabled = isEnable;
                            // With isEnable true here, these assignments amount to writing true.
                            // The outcome comes from the checkbox states read at the moment of the
                            // call. Ticking the third option afterwards does not change the group
                            // unless this method is called again with tag 4, 5 or 6.
                            this.sp_Twap_Delay.Enabled = isEnable;
                            this.sp_Twap_DelayBatch.Enabled = isEnable;
                            break;
                        }
                    }
                case 5:
                    {
                        // Same delay-group rule as tag 4, driven by the TWAP end-time field.
                        this.timeNTWAPEnd.Enabled = isEnable;
                        // Tags 4, 5 and 6 all write the same three delay controls, so the last of
                        // them to run decides the group's state. Example: (4, true) with all three
                        // options ticked enables the group. A following (5, false) disables it
                        // again, while timeNTWAPStart stays enabled.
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
                            this.cke_Twap_Delay.Enabled = isEnable;
                            this.sp_Twap_Delay.Enabled = isEnable;
                            this.sp_Twap_DelayBatch.Enabled = isEnable;
                            break;
                        }
                    }
                case 6:
                    {
                        // Tag 6 covers both the interval spin and its interval-type combo, then
                        // applies the same delay-group rule as tags 4 and 5.
                        this.spinNTWAPFreq.Enabled = isEnable;
                        // cbe_TwapIntetTimtType follows spinNTWAPFreq one-for-one, so this branch
                        // never leaves the interval value and its type in different enabled
                        // states.
                        this.cbe_TwapIntetTimtType.Enabled = isEnable;
                        // When tag 6 disables, the interval spin, its type combo and all three
                        // delay controls end disabled together.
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
                            this.cke_Twap_Delay.Enabled = isEnable;
                            this.sp_Twap_Delay.Enabled = isEnable;
                            this.sp_Twap_DelayBatch.Enabled = isEnable;
                            break;
                        }
                    }
                case 7:
                    {
                        // Disabling here writes only Enabled, unlike tags 36, 37 and 38. Any value
                        // already in txtPrice survives and shows again when the option is
                        // re-enabled.
                        this.cbeTwapPriceType.Enabled = isEnable;
                        // The price-type combo and the price text box are enabled and disabled
                        // together.
                        this.txtPrice.Enabled = isEnable;
                        break;
                    }
                case 8:
                    {
                        // Tags 8, 9 and 10 each toggle a single editor directly. The VWAP date
                        // pickers of tags 9 and 10 are separate controls from the VWAP time fields
                        // of tags 11 and 12.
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
                        // The VWAP delay group is independent of the TWAP one. Tags 11 to 13 never
                        // read or write cke_Twap_Delay or its spins, and tags 4 to 6 never touch
                        // the VwapAdd delay controls.
                        if (!isEnable)
                        {
                            // As in the TWAP branches, only Enabled changes here.
                            // cke_VwapAdd_Delay keeps its Checked state, and both spins keep their
                            // values.
                            this.cke_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_VWAP_BeginTime.Checked || !this.ck_VWAP_EndTime.Checked || !this.ck_VWAP_Inter.Checked)
                        {
                            // Example: ck_VWAP_EndTime unticked, then SetCKAbleParm(11, true).
                            // Only timeVWAPStart is enabled, and the three VwapAdd delay controls
                            // stay disabled.
                            this.cke_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_Delay.Enabled = false;
                            this.sp_VwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.cke_VwapAdd_Delay.Enabled = isEnable;
                            this.sp_VwapAdd_Delay.Enabled = isEnable;
                            this.sp_VwapAdd_DelayBatch.Enabled = isEnable;
                            break;
                        }
                    }
                case 12:
                    {
                        // Same VWAP delay-group rule as tag 11, driven by the VWAP end-time field.
                        this.timeVWAPEnd.Enabled = isEnable;
                        // Tags 11, 12 and 13 share these three delay controls, so whichever of
                        // them ran last sets the group. A disabling call from any one of them
                        // switches the group off, whatever an earlier enabling call did.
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
                            this.cke_VwapAdd_Delay.Enabled = isEnable;
                            this.sp_VwapAdd_Delay.Enabled = isEnable;
                            this.sp_VwapAdd_DelayBatch.Enabled = isEnable;
                            break;
                        }
                    }
                case 13:
                    {
                        // The interval spin and interval-type combo are toggled together before
                        // the VWAP delay-group rule is applied.
                        this.spinVWAPFreq.Enabled = isEnable;
                        this.cbe_VwapIniterType.Enabled = isEnable;
                        // Example: all three VWAP options ticked, then (13, true). This enables
                        // spinVWAPFreq, cbe_VwapIniterType and the three delay controls, five
                        // editors in all.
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
                            this.cke_VwapAdd_Delay.Enabled = isEnable;
                            this.sp_VwapAdd_Delay.Enabled = isEnable;
                            this.sp_VwapAdd_DelayBatch.Enabled = isEnable;
                            break;
                        }
                    }
                case 14:
                    {
                        // Tags 14 through 28 each copy isEnable onto one editor, or two for tag
                        // 26. They read no other controls and reset no values, so the order in
                        // which they are called does not matter.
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
                        // The VWAPPLUS date pair of tags 17 and 18 and the time pair of tags 19
                        // and 20 are toggled one editor per tag, with no delay group behind them.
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
                        // The ICE start and end times of tags 24 and 25 are toggled on their own.
                        // No ICE branch reads another option's Checked state before setting
                        // Enabled.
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
                        // rg_ICEInterTimeType and spinICEFreq share tag 26, so this branch enables
                        // or disables the interval type and the interval value together.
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
                        // Both bound checkboxes are written before the spins' Enabled values. The
                        // spins are set on the following lines, so they finish at isEnable even if
                        // something run by these Checked writes had changed them.
                        this.ck_Ice_MinVol.Checked = isEnable;
                        this.ck_Ice_MaxVol.Checked = isEnable;
                        // Example: SetCKAbleParm(29, false) leaves rg_ICEVolumeType and both
                        // volume spins disabled, and both bound checkboxes unticked. (29, true)
                        // ticks and enables all of them.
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
                            // Only the volume-type checkbox is ticked here.
                            // rg_ICEVolumeType.Enabled and the maximum-volume spin are not
                            // touched, so tag 58 on its own enables just the minimum spin.
                            this.ck_Ice_VolumeType.Checked = true;
                            break;
                        }
                        else
                        {
                            // The disable path only turns off spinICEMinVolume. ck_Ice_MinVol
                            // keeps whatever Checked state it has, because this branch never
                            // writes it.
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
                            // Disabling leaves ck_Ice_VolumeType, ck_Ice_MaxVol and
                            // spinICEMinVolume exactly as they were.
                            break;
                        }
                    }
                case 31:
                    {
                        // The price-tick spin and the ratio-type combo share tag 31 and switch
                        // together.
                        this.spinICEPriceTick.Enabled = isEnable;
                        this.cmbIceRadioType.Enabled = isEnable;
                        break;
                    }
                case 33:
                    {
                        // Tags 33 and 34 each pair a retry-type combo with its count spin. The
                        // TWAP and VWAP pairs are independent, so disabling one leaves the other
                        // unchanged.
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
                        // Disabling the price-type combo here does not itself touch tePrice or
                        // ck_Nml_Price. Those follow only on a later call with tag 38.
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
                            // On enable nothing is written, so the spin shows whatever the last
                            // disable left. Example: tick value 5, then (36, false) followed by
                            // (36, true). The spin comes back enabled showing 0, not 5.
                            this.spTick.EditValue = 0;
                        }
                        this.txt_PriceTick.Enabled = isEnable;
                        this.spTick.Enabled = isEnable;
                        break;
                    }
                case 37:
                    {
                        // Disabling the volume option clears the volume to 0, so a value left from
                        // an earlier entry cannot be carried in while the option is off.
                        if (!isEnable)
                        {
                            // Example: teVolume holds 200, then (37, false) followed by (37,
                            // true). The box comes back enabled showing 0 rather than 200.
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
                            // This branch writes Checked but not EditValue, so any price already
                            // in tePrice is kept. Only the isEnable-false path below resets it.
                            // Example: price 10.5, then (35, false) followed by (38, false). The
                            // box ends unticked and disabled but still holds 10.5.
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
                                // Example: combo enabled and price 10.5, then (38, false). The
                                // price becomes 0 and tePrice is disabled, and a later (38, true)
                                // enables it still showing 0.
                                this.tePrice.EditValue = 0;
                            }
                            this.tePrice.Enabled = isEnable;
                            break;
                        }
                    }
                case 39:
                    {
                        // Tag 39 toggles teTriggerTime alone and resets nothing, so an earlier
                        // trigger time stays in the editor while it is disabled.
                        this.teTriggerTime.Enabled = isEnable;
                        break;
                    }
                case 40:
                    {
                        // Tags 40, 41 and 42 each enable a ratio editor. TWAP and VWAP pair it
                        // with a ratio-type combo, while tag 41 has the spin alone. spTPOVRatio of
                        // tag 41 is a separate control from spinTPOVRatio of tag 2.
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
                        // rg_Direction.Enabled is set first, so the direction handler below runs
                        // with the radio group already enabled.
                        this.rg_Direction.Enabled = isEnable;
                        // When re-enabled, the direction handler is called directly with null
                        // sender and args so the controls that depend on the direction are brought
                        // back in line with the current selection. Any change to that handler must
                        // therefore cope with null arguments. On disable, nothing is refreshed.
                        if (isEnable)
                        {
                            // The handler runs synchronously inside this branch, so whatever it
                            // changes is done before SetCKAbleParm returns.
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
                        // Tag 44 toggles cbePostionExcuteType alone and leaves its selection
                        // unchanged.
                        this.cbePostionExcuteType.Enabled = isEnable;
                        break;
                    }
                case 50:
                    {
                        // Tags 50, 51 and 52 apply the delay-group rule to the added-TWAP delay
                        // controls. Those controls are enabled only when ck_TWAPAdd_BeginTime,
                        // ck_TWAPAdd_EndTime and ck_TWAPAdd_Inter are all ticked.
                        this.timeTWAPAddStart.Enabled = isEnable;
                        // The added-TWAP delay group is a third, separate set. Tags 50 to 52 read
                        // only the ck_TWAPAdd options and never touch the Twap or VwapAdd delay
                        // controls.
                        if (!isEnable)
                        {
                            this.cke_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAPAdd_BeginTime.Checked || !this.ck_TWAPAdd_EndTime.Checked || !this.ck_TWAPAdd_Inter.Checked)
                        {
                            // Example: ck_TWAPAdd_BeginTime unticked, then (50, true).
                            // timeTWAPAddStart is enabled, but the TwapAdd delay checkbox and
                            // spins remain disabled.
                            this.cke_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_Delay.Enabled = false;
                            this.sp_TwapAdd_DelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.cke_TwapAdd_Delay.Enabled = isEnable;
                            this.sp_TwapAdd_Delay.Enabled = isEnable;
                            this.sp_TwapAdd_DelayBatch.Enabled = isEnable;
                            break;
                        }
                    }
                case 51:
                    {
                        // Same added-TWAP delay-group rule as tag 50, driven by the end-time
                        // field.
                        this.timeTWAPAddEnd.Enabled = isEnable;
                        // As with tags 4 to 6, the last of tags 50, 51 and 52 to run decides the
                        // shared delay group. A disabling call from any one of them overrides an
                        // earlier enabling call from another.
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
                            this.cke_TwapAdd_Delay.Enabled = isEnable;
                            this.sp_TwapAdd_Delay.Enabled = isEnable;
                            this.sp_TwapAdd_DelayBatch.Enabled = isEnable;
                            break;
                        }
                    }
                case 52:
                    {
                        // The interval spin and interval-type combo are toggled together before
                        // the added-TWAP delay-group rule is applied.
                        this.spinTWAPAddFreq.Enabled = isEnable;
                        this.cbe_TwapAddIniterType.Enabled = isEnable;
                        // Example: all three added-TWAP options ticked, then (52, false).
                        // spinTWAPAddFreq, cbe_TwapAddIniterType and the three delay controls all
                        // end disabled, while timeTWAPAddStart and timeTWAPAddEnd keep their own
                        // states.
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
                            this.cke_TwapAdd_Delay.Enabled = isEnable;
                            this.sp_TwapAdd_Delay.Enabled = isEnable;
                            this.sp_TwapAdd_DelayBatch.Enabled = isEnable;
                            break;
                        }
                    }
                case 53:
                    {
                        // Tags 53, 54, 56 and 57 are direct toggles for cbTwapAddPriceType, the
                        // ratio pair, cbTwapAddVolumeType and cbeTwapAddLeftVolTradeType. None of
                        // them resets a value.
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
                        this.ckTwapAddRunVol.Checked = isEnable;
                        // ckTwapAddRunVol is written before the editors. The spins and combo are
                        // assigned afterwards, so they end at isEnable even if something run by
                        // that Checked write changed them.
                        this.spTwapAddMaxVol.Enabled = isEnable;
                        this.spTWAPAddMinVol.Enabled = isEnable;
                        this.cbeTwapAddAutoVol.Enabled = isEnable;
                        break;
                    }
                case 60:
                    {
                        // Tag 60 mirrors its state onto ck_TwapAddAutoVolType. It toggles the
                        // minimum and maximum volume spins but not the auto-volume combo, so it
                        // can re-enable those spins while tag 59's combo stays disabled.
                        this.ck_TwapAddAutoVolType.Checked = isEnable;
                        // Tags 59 and 60 write the same two spins, so the later call wins.
                        // Example: (59, true) then (60, false). cbeTwapAddAutoVol stays enabled,
                        // both volume spins end disabled, and ck_TwapAddAutoVolType is unticked.
                        this.spTwapAddMaxVol.Enabled = isEnable;
                        this.spTWAPAddMinVol.Enabled = isEnable;
                        break;
                    }
                case 61:
                    {
                        // Tag 61 toggles spExcuteVol alone, and its value is not reset when it is
                        // disabled.
                        this.spExcuteVol.Enabled = isEnable;
                        break;
                    }
                case 62:
                    {
                        // The minimum-volume check combo and its text box are toggled together.
                        // Tag 63 does the same for VWAP and tag 1062 for the sell-side TWAP; no
                        // tag 1063 is handled here.
                        this.txt_TWAP_CheckMinVol.Enabled = isEnable;
                        this.cbe_TWAP_CheckMinVol.Enabled = isEnable;
                        break;
                    }
                case 63:
                    {
                        this.txt_VWAP_CheckMinVol.Enabled = isEnable;
                        this.cbe_VWAP_CheckMinVol.Enabled = isEnable;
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
                        // Every sell-side case writes only controls whose names carry Sell, so
                        // toggling a sell option leaves the buy panel as it was. Tags 1001 to 1003
                        // are the plain sell TPOV toggles.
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
                            // The sell delay controls are separate from the buy ones. The buy
                            // delay group of tags 4 to 6 and this one can therefore be in
                            // different states at the same time.
                            this.cke_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAP_BeginTime_Sell.Checked || !this.ck_TWAP_EndTime_Sell.Checked || !this.ck_TWAP_Inter_Sell.Checked)
                        {
                            // Example: buy options all ticked but ck_TWAP_Inter_Sell unticked,
                            // then (1004, true). The sell start time is enabled and the sell delay
                            // group stays disabled, whatever the buy checkboxes say.
                            this.cke_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelay.Enabled = false;
                            this.sp_Twap_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.cke_Twap_SellDelay.Enabled = isEnable;
                            this.sp_Twap_SellDelay.Enabled = isEnable;
                            this.sp_Twap_SellDelayBatch.Enabled = isEnable;
                            break;
                        }
                    }
                case 1005:
                    {
                        // Sell-side version of tag 5, with the same delay-group rule.
                        this.timeNTWAPEnd_Sell.Enabled = isEnable;
                        // The last of tags 1004, 1005 and 1006 to run decides the sell delay
                        // group, in the same way as on the buy side.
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
                            this.cke_Twap_SellDelay.Enabled = isEnable;
                            this.sp_Twap_SellDelay.Enabled = isEnable;
                            this.sp_Twap_SellDelayBatch.Enabled = isEnable;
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
                            this.cke_Twap_SellDelay.Enabled = isEnable;
                            this.sp_Twap_SellDelay.Enabled = isEnable;
                            this.sp_Twap_SellDelayBatch.Enabled = isEnable;
                            break;
                        }
                    }
                case 1007:
                    {
                        // As in tag 7, the sell price-type combo and txtPrice_Sell share one
                        // value, and nothing is reset on disable.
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
                        // Only the sell VWAP options gate this group; the buy ck_VWAP checkboxes
                        // are not read.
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
                            this.cke_VwapAdd_SellDelay.Enabled = isEnable;
                            this.sp_VwapAdd_SellDelay.Enabled = isEnable;
                            this.sp_VwapAdd_SellDelayBatch.Enabled = isEnable;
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
                            this.cke_VwapAdd_SellDelay.Enabled = isEnable;
                            this.sp_VwapAdd_SellDelay.Enabled = isEnable;
                            this.sp_VwapAdd_SellDelayBatch.Enabled = isEnable;
                            break;
                        }
                    }
                case 1013:
                    {
                        // Sell-side version of tag 13, with the same delay-group rule.
                        this.spinVWAPFreq_Sell.Enabled = isEnable;
                        this.cbe_VwapIniterType_Sell.Enabled = isEnable;
                        // Example: sell VWAP options all ticked, then (1013, true). This enables
                        // spinVWAPFreq_Sell, cbe_VwapIniterType_Sell and all three sell delay
                        // controls.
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
                            this.cke_VwapAdd_SellDelay.Enabled = isEnable;
                            this.sp_VwapAdd_SellDelay.Enabled = isEnable;
                            this.sp_VwapAdd_SellDelayBatch.Enabled = isEnable;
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
                        // Sell tags 1022 to 1028 are direct toggles matching tags 22 to 28.
                        // rg_ICEInterTimeType_Sell and spinICEFreq_Sell are paired under tag 1026.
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
                        // As on the buy side, the two sell bound checkboxes are written before the
                        // sell spins. The spins therefore finish at isEnable whatever those writes
                        // set off.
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
                            // Only ck_Ice_VolumeType_Sell is ticked here. rg_ICEVolumeType_Sell
                            // and the sell maximum spin keep their states.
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
                            // Disabling the sell maximum spin leaves ck_Ice_VolumeType_Sell ticked
                            // if it was ticked before.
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
                        // The sell retry pairs of tags 1033 and 1034 mirror tags 33 and 34. They
                        // are independent of each other and of the buy pairs.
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
                            // Example: sell tick 3, then (1036, false) followed by (1036, true).
                            // spTick_Sell comes back enabled showing 0.
                            this.spTick_Sell.EditValue = 0;
                        }
                        this.spTick_Sell.Enabled = isEnable;
                        break;
                    }
                case 1037:
                    {
                        if (!isEnable)
                        {
                            // Same reset rule as tag 37, applied to the sell volume: a disable
                            // writes 0 first, and an enable writes nothing.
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
                            // As in tag 38, this branch unticks ck_Nml_Price_Sell and disables the
                            // sell price without resetting its value, so the earlier sell price
                            // stays in tePrice_Sell.
                            this.ck_Nml_Price_Sell.Checked = false;
                            this.tePrice_Sell.Enabled = false;
                            break;
                        }
                        else
                        {
                            if (!isEnable)
                            {
                                // The reset happens only while the sell price-type combo is
                                // enabled and the option is being turned off.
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
                        // Sell ratio tags 1040 to 1042 mirror tags 40 to 42. spTPOVRatio_Sell is
                        // toggled alone, as on the buy side.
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
                        // Tags 1050 to 1052 gate the sell added-TWAP delay group only on the three
                        // sell ck_TWAPAdd options, independently of the buy added-TWAP group.
                        if (!isEnable)
                        {
                            this.cke_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else if (!this.ck_TWAPAdd_BeginTime_Sell.Checked || !this.ck_TWAPAdd_EndTime_Sell.Checked || !this.ck_TWAPAdd_Inter_Sell.Checked)
                        {
                            // Example: ck_TWAPAdd_EndTime_Sell unticked, then (1050, true). Only
                            // timeTWAPAddStart_Sell is enabled, and the sell added-TWAP delay
                            // controls stay off.
                            this.cke_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelay.Enabled = false;
                            this.sp_TwapAdd_SellDelayBatch.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.cke_TwapAdd_SellDelay.Enabled = isEnable;
                            this.sp_TwapAdd_SellDelay.Enabled = isEnable;
                            this.sp_TwapAdd_SellDelayBatch.Enabled = isEnable;
                            break;
                        }
                    }
                case 1051:
                    {
                        // Sell-side version of tag 51, with the same delay-group rule.
                        this.timeTWAPAddEnd_Sell.Enabled = isEnable;
                        // Whichever of tags 1050, 1051 and 1052 ran last sets the sell added-TWAP
                        // delay group.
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
                            this.cke_TwapAdd_SellDelay.Enabled = isEnable;
                            this.sp_TwapAdd_SellDelay.Enabled = isEnable;
                            this.sp_TwapAdd_SellDelayBatch.Enabled = isEnable;
                            break;
                        }
                    }
                case 1052:
                    {
                        // Sell-side version of tag 52, with the same delay-group rule.
                        this.spinTWAPAddFreq_Sell.Enabled = isEnable;
                        this.cbe_TwapAddIniterType_Sell.Enabled = isEnable;
                        // Example: all three sell added-TWAP options ticked, then (1052, true).
                        // This enables the sell interval spin, its type combo and the three sell
                        // delay controls.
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
                            this.cke_TwapAdd_SellDelay.Enabled = isEnable;
                            this.sp_TwapAdd_SellDelay.Enabled = isEnable;
                            this.sp_TwapAdd_SellDelayBatch.Enabled = isEnable;
                            break;
                        }
                    }
                case 1053:
                    {
                        // Sell tags 1053, 1054, 1056 and 1057 are direct toggles matching tags 53,
                        // 54, 56 and 57. Tag 1055 changes nothing, like tag 55.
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
                        this.ckTwapAddRunVol_Sell.Checked = isEnable;
                        // ckTwapAddRunVol_Sell is written first and the sell spins and auto-volume
                        // combo after it, as in tag 59.
                        this.spTwapAddMaxVol_Sell.Enabled = isEnable;
                        this.spTWAPAddMinVol_Sell.Enabled = isEnable;
                        this.cbeTwapAddAutoVol_Sell.Enabled = isEnable;
                        break;
                    }
                case 1060:
                    {
                        // Sell-side version of tag 60; the auto-volume combo is left untouched.
                        this.ck_TwapAddAutoVolType_Sell.Checked = isEnable;
                        // Tags 1059 and 1060 share the two sell volume spins, so the later of the
                        // two calls decides them. cbeTwapAddAutoVol_Sell follows tag 1059 only.
                        this.spTwapAddMaxVol_Sell.Enabled = isEnable;
                        this.spTWAPAddMinVol_Sell.Enabled = isEnable;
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
                        // The sell minimum-volume text box and combo move together, independently
                        // of the buy TWAP and VWAP pairs of tags 62 and 63.
                        this.txt_TWAPSell_CheckMinVol.Enabled = isEnable;
                        this.cbe_TWAPSell_CheckMinVol.Enabled = isEnable;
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
                        // Example: SetCKAbleParm(47, true) matches this label and returns with
                        // every control unchanged. That is the same outcome as a tag with no label
                        // reaching default.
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
                        // Zero, negative tags and any value between or beyond the listed cases
                        // land here. For instance, tag 64 or tag 1063 changes nothing.
                        break;
                    }
            }
        }
    }
}

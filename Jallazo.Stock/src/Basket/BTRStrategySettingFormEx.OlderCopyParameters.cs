/*
 * Keeps a strategy-settings form in step with per-parameter enable flags, and turns the form's
 * current control values into a BTRStrategySetting. SetCKAbleParm maps one UserStrategySetting tag
 * to the buy-side or sell-side controls it governs and enables or disables them. Some of its cases
 * also tick or clear checkboxes, or reset an editor to zero. SetOrderInsertFreqTime and
 * SetOrderInsertFreqSellTime set the allowed range of the TWAP insert-frequency spinners from the
 * price type chosen in the matching combo. InitiaStragegyParameters builds a new setting for the
 * form's MethodType through GetInitialiStrategySetting. For the TB and BBP methods, the enable
 * state left by SetCKAbleParm decides which values are read and which fall back to zero or
 * defaults, and a null result means an invalid custom price was rejected after a message was
 * shown.
 */
using DevExpress.XtraEditors;
using Google.Protobuf.WellKnownTypes;
using System;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using System.Timers;
using Jallazo.Common.structs;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using Jallazo.Stock.Basket;
using DevExpress.XtraLayout.Utils;

namespace Jallazo.Stock.Basket
{
    /// <summary>
    /// 算法设置界面
    /// </summary>
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Switches one setting on or off in the UI: tag is a UserStrategySetting value cast to
        /// int, and isEnable is the new state. Each case touches only the controls tied to that
        /// tag, and a tag with no case falls to default and changes nothing. The _Sell cases mirror
        /// the buy cases on the sell-side control set. Some cases go beyond Enabled: they set
        /// Checked on checkboxes or reset an editor to 0, so a call with false can discard a value
        /// the user typed.
        /// </summary>
        private void SetCKAbleParm( int tag, bool isEnable)
        {
            switch (tag)
            {
                // TPOV
                case (int)UserStrategySetting.TriggerDepth:
                    cmbTPOVDepth.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.ExecutionRatio_TPOV:
                    spinTPOVRatio.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.OrderInsertFreq_TPOV:
                    spinTPOVFreq.Enabled = isEnable;
                    break;
                //TWAP+
                case (int)UserStrategySetting.StartTime_TWAPItem:
                    timeNTWAPStart.Enabled = isEnable;
                    // The chained assignment runs right to left: sp_Twap_Delay.Enabled gets
                    // isEnable first, then the same value goes to cke_Twap_Delay.Enabled, so the
                    // delay checkbox and its spinner follow the start-time editor here.
                    this.cke_Twap_Delay.Enabled = this.sp_Twap_Delay.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.EndTime_TWAPItem:
                    timeNTWAPEnd.Enabled = isEnable;
                    this.cke_Twap_EndDelay.Enabled = this.sp_Twap_EndDelay.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.OrderInsertFreq_TWAPItem:
                    spinNTWAPFreq.Enabled = isEnable;
                    // The frequency spinner and its interval-type combo are toggled as a pair in
                    // this case.
                    cbe_TwapIntetTimtType.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.PriceType_TWAPItem:
                    cbeTwapPriceType.Enabled = isEnable;
                    // The price-type combo and the txtPrice box share the same flag.
                    txtPrice.Enabled = isEnable;
                    break;
                // NTVWAP
                case (int)UserStrategySetting.PriceType_NTVWAP:
                    // GetInitialiStrategySetting reads cbVolumeType in its NTWAP branch to choose
                    // Priority, even though the tag that toggles it here is PriceType_NTVWAP.
                    cbVolumeType.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.StartTime_VWAPItem:
                    dateVWAPStart.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.EndTime_VWAPItem:
                    dateVWAPEnd.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.StartTime_TWAPPLUSITem:
                    timeVWAPStart.Enabled = isEnable;
                    this.cke_VwapAdd_Delay.Enabled = this.sp_VwapAdd_Delay.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.EndTime_TWAPPLUSItem:
                    timeVWAPEnd.Enabled = isEnable;
                    this.cke_VwapAdd_EndDelay.Enabled = this.sp_VwapAdd_EndDelay.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.OrderInsertFreq_TWAPPLUSItem:
                    spinVWAPFreq.Enabled = isEnable;
                    cbe_VwapIniterType.Enabled = isEnable;
                    break;
                    // VWAP+
                case (int)UserStrategySetting.StartTime_VWAPPLUSItem:
                    timeTWAPPLUSStart.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.EndTime_VWAPPLUSItem:
                    timeTWAPPLUSEnd.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.FreqmorSec_VWAPPLUSItem:
                    spinTWAPPLUSFreq.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.StartDate_VWAPPLUSItem:
                    dateVWAPPLUSStart.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.EndDate_VWAPPLUSItem:
                    dateVWAPPLUSEnd.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.StartTime_NTVWAPItem:
                    timeVWAPPLUSStart.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.EndTime_NTVWAPItem:
                    timeVWAPPLUSEnd.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.OrderInsertFreq_NTVWAPItem:
                    spinVWAPPLUSFreq.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.PriceType_VWAPPLUSItem:
                    cbVWAPPriceType.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.Priority_VWAPPLUSItem:
                    cbVWAPVolumeType.Enabled = isEnable;
                    break;
                    // ICE
                case (int)UserStrategySetting.StartTime_ICEItem:
                    timeICEStart.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.EndTime_ICEItem:
                    timeICEEnd.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.OrderInsertFreq_ICEItem:
                    rg_ICEInterTimeType.Enabled = isEnable;
                    spinICEFreq.Enabled = isEnable;
                    break;

                case (int)UserStrategySetting.PriceType_ICEItem:
                    cbICEPriceType.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.Priority_ICEPriority:
                    cbICEVolumeType.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.SendType_ICE:
                    rg_ICEVolumeType.Enabled = isEnable;
                    // Besides enabling, this case sets Checked on both the min and max volume
                    // checkboxes and enables both volume spinners. It overrides whatever the
                    // MinVolume_ICE and MaxVolume_ICE cases set earlier, so if this tag is applied
                    // after them, it decides their state.
                    ck_Ice_MinVol.Checked = isEnable;
                    ck_Ice_MaxVol.Checked = isEnable;

                    spinICEMinVolume.Enabled = isEnable;
                    spinICEMaxVolume.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.MinVolume_ICE:
                    spinICEMinVolume.Enabled = isEnable;
                    // Enabling a single volume bound also ticks ck_Ice_VolumeType, but disabling
                    // leaves that checkbox as it was, so this case can set it but not clear it.
                    if (isEnable) ck_Ice_VolumeType.Checked = true;
                    break;
                case (int)UserStrategySetting.MaxVolume_ICE:
                    spinICEMaxVolume.Enabled = isEnable;
                    if (isEnable) ck_Ice_VolumeType.Checked = true;
                    break;
                case (int)UserStrategySetting.PriceTick_ICE:
                    spinICEPriceTick.Enabled = isEnable;
                    // The price-tick spinner and its ratio-type combo are toggled together.
                    cmbIceRadioType.Enabled = isEnable;

                    break;
                // 错单控制

                case (int)UserStrategySetting.iErrorNumberType_TWAPItem:
                    // These are the TWAP retry-on-error controls; GetInitialiStrategySetting reads
                    // spTWAPErroNum only when cmbTwapErroTryType is not on index 0.
                    cmbTwapErroTryType.Enabled = isEnable;
                    spTWAPErroNum.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.iErrorNumberType_VWAPPLUSItem:
                    cmbVwapTryErroType.Enabled = isEnable;
                    spVWAPErroNum.Enabled = isEnable;
                    break;
                // 算法常用设置
                case (int)UserStrategySetting.PriceType_FreeMadeItem:
                    cbeNormalPriceType.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.Tick_FreeMadeItem:
                    // When the tick parameter is switched off, its spinner is reset to 0 before
                    // being disabled so no old tick stays on screen; GetInitialiStrategySetting
                    // writes Tick = 0 for a disabled spinner in any case.
                    if (!isEnable)
                    {
                        spTick.EditValue = 0;
                    }
                    spTick.Enabled = isEnable;
                    break;
                // The volume editor uses the same reset-then-disable pattern as the tick case.
                case (int)UserStrategySetting.Volume_FreeMadeItem:
                    if (!isEnable)
                    {
                        teVolume.EditValue = 0;
                    }
                    teVolume.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.Price_FreeMadeItem:
                    // The custom price depends on the price-type combo. If cbeNormalPriceType is
                    // disabled, the price box is disabled and its checkbox cleared whatever
                    // isEnable says. So when both change, PriceType_FreeMadeItem must be applied
                    // before Price_FreeMadeItem, or this branch sees the old combo state. Example:
                    // combo disabled and isEnable true leaves tePrice disabled.
                    if (!cbeNormalPriceType.Enabled)
                    {
                        ck_Nml_Price.Checked = false;
                        tePrice.Enabled = false;
                    }
                    else
                    {
                        if (!isEnable)
                        {
                            // Zeroing matters here because GetInitialiStrategySetting rejects a
                            // price of 0 or less only while tePrice is enabled; a disabled box
                            // simply sends 0.
                            tePrice.EditValue = 0;
                        }
                        tePrice.Enabled = isEnable;
                    }
                    break;
                case (int)UserStrategySetting.TriggerTime_FreeMadeItem:
                    teTriggerTime.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.PriceTicker_NTWAPItem:
                    // PriceTicker_NTWAPItem drives the TWAP ratio-type combo and ratio spinner as
                    // a pair.
                    cmbTwapRadioType.Enabled = isEnable;
                    this.spTWAPRatio.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.ExecutionRatio_NTVWAP:
                    // This tag enables spTPOVRatio, which is a different control from the
                    // spinTPOVRatio handled by ExecutionRatio_TPOV.
                    spTPOVRatio.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.PriceTicker_VWAPPLUSItem:
                    cmbVwapRadioType.Enabled = isEnable;
                    this.spVWAPRatio.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.Direction_FreeMadeItem:
                    rg_Direction.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.PostionExcuteType:
                    this.cbePostionExcuteType.Enabled = isEnable;
                    break;
                // TWAP+
                case (int)UserStrategySetting.StartTime_TWAPAddItem:
                    timeTWAPAddStart.Enabled = isEnable;
                    // The TWAP-add start time and its delay checkbox and spinner are chained the
                    // same way as in the TWAP start case.
                    this.cke_TwapAdd_Delay.Enabled = this.sp_TwapAdd_Delay.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.EndTime_TWAPAddItem:
                    timeTWAPAddEnd.Enabled = isEnable;
                    this.cke_TwapAdd_EndDelay.Enabled = this.sp_TwapAdd_EndDelay.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.OrderInsertFreq_TWAPAddItem:
                    spinTWAPAddFreq.Enabled = isEnable;
                    cbe_TwapAddIniterType.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.PriceType_TWAPAddItem:
                    cbTwapAddPriceType.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.PriceTicker_TWAPAddItem:
                    cmbTwapAddRadioType.Enabled = isEnable;
                    this.spTWAPAddRatio.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.Priority_TWAPAddItem:
                    cbTwapAddVolumeType.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.Priority_LeftVolTrade:
                    cbeTwapAddLeftVolTradeType.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.VolumeSize_ICE:
                    // The chain runs right to left: ckTwapAddRunVol.Checked takes isEnable first,
                    // and the same value then sets Enabled on the max and min volume spinners and
                    // the auto-volume combo. This tag drives TWAP-add volume controls.
                    cbeTwapAddAutoVol.Enabled = spTWAPAddMinVol.Enabled = spTwapAddMaxVol.Enabled = ckTwapAddRunVol.Checked = isEnable;
                    break;
                case (int)UserStrategySetting.MinVolume_TWAPAddItem:
                    // Toggles both TWAP-add volume spinners and sets ck_TwapAddAutoVolType.Checked
                    // to the same value. Those spinners are also set by VolumeSize_ICE, so
                    // whichever tag is applied last decides their state.
                    spTWAPAddMinVol.Enabled = spTwapAddMaxVol.Enabled = ck_TwapAddAutoVolType.Checked = isEnable;
                    break;

                case (int)UserStrategySetting.ExcuteVol:
                    spExcuteVol.Enabled = isEnable;
                    break;
                ////// 卖出
                case (int)UserStrategySetting.TriggerDepth_Sell:
                    cmbTPOVDepth_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.ExecutionRatio_TPOV_Sell:
                    spinTPOVRatio_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.OrderInsertFreq_TPOV_Sell:
                    spinTPOVFreq_Sell.Enabled = isEnable;
                    break;
                //TWAP+
                case (int)UserStrategySetting.StartTime_TWAPItem_Sell:
                    timeNTWAPStart_Sell.Enabled = isEnable;
                    // 延时 SELL
                    this.cke_Twap_SellDelay.Enabled = this.sp_TwapAdd_SellDelay.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.EndTime_TWAPItem_Sell:
                    timeNTWAPEnd_Sell.Enabled = isEnable;
                    // sp_TwapAdd_SellEndDelay is shared with EndTime_TWAPAddItem_Sell in the same
                    // way; the last call applied decides whether it is enabled.
                    this.cke_Twap_SellEndDelay.Enabled = this.sp_TwapAdd_SellEndDelay.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.OrderInsertFreq_TWAPItem_Sell:
                    spinNTWAPFreq_Sell.Enabled = isEnable;
                    cbe_TwapIntetTimtType_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.PriceType_TWAPItem_Sell:
                    cbeTwapPriceType_Sell.Enabled = isEnable;
                    txtPrice_Sell.Enabled = isEnable;
                    break;
                // NTVWAP
                case (int)UserStrategySetting.PriceType_NTVWAP_Sell:
                    cbVolumeType_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.StartTime_VWAPItem_Sell:
                    dateVWAPStart_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.EndTime_VWAPItem_Sell:
                    dateVWAPEnd_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.StartTime_TWAPPLUSITem_Sell:
                    timeVWAPStart_Sell.Enabled = isEnable;
                    this.cke_VwapAdd_SellDelay.Enabled = this.sp_VwapAdd_SellDelay.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.EndTime_TWAPPLUSItem_Sell:
                    timeVWAPEnd_Sell.Enabled = isEnable;
                    this.cke_VwapAdd_SellEndDelay.Enabled = this.sp_VwapAdd_SellEndDelay.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.OrderInsertFreq_TWAPPLUSItem_Sell:
                    spinVWAPFreq_Sell.Enabled = isEnable;
                    cbe_VwapIniterType_Sell.Enabled = isEnable;
                    break;
                    // VWAP+
                case (int)UserStrategySetting.PriceType_VWAPPLUSItem_Sell:
                    cbVWAPPriceType_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.Priority_VWAPPLUSItem_Sell:
                    cbVWAPVolumeType_Sell.Enabled = isEnable;
                    break;
                    // ICE
                case (int)UserStrategySetting.StartTime_ICEItem_Sell:
                    timeICEStart_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.EndTime_ICEItem_Sell:
                    timeICEEnd_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.OrderInsertFreq_ICEItem_Sell:
                    rg_ICEInterTimeType_Sell.Enabled = isEnable;
                    spinICEFreq_Sell.Enabled = isEnable;
                    break;

                case (int)UserStrategySetting.PriceType_ICEItem_Sell:
                    cbICEPriceType_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.Priority_ICEPriority_Sell:
                    cbICEVolumeType_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.SendType_ICE_Sell:
                    rg_ICEVolumeType_Sell.Enabled = isEnable;
                    // Sell-side mirror of SendType_ICE: both volume checkboxes get Checked =
                    // isEnable, and both volume spinners are enabled or disabled with them.
                    ck_Ice_MinVol_Sell.Checked = isEnable;
                    ck_Ice_MaxVol_Sell.Checked = isEnable;
                    spinICEMinVolume_Sell.Enabled = isEnable;
                    spinICEMaxVolume_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.MinVolume_ICE_Sell:
                    spinICEMinVolume_Sell.Enabled = isEnable;
                    // As on the buy side, enabling a bound ticks ck_Ice_VolumeType_Sell, and
                    // disabling leaves that checkbox untouched.
                    if (isEnable) ck_Ice_VolumeType_Sell.Checked = true;
                    break;
                case (int)UserStrategySetting.MaxVolume_ICE_Sell:
                    spinICEMaxVolume_Sell.Enabled = isEnable;
                    if (isEnable) ck_Ice_VolumeType_Sell.Checked = true;
                    break;
                case (int)UserStrategySetting.PriceTick_ICE_Sell:
                    spinICEPriceTick_Sell.Enabled = isEnable;
                    cmbIceRadioType_Sell.Enabled = isEnable;
                    break;
                // 错单控制

                case (int)UserStrategySetting.iErrorNumberType_TWAPItem_Sell:
                    cmbTwapErroTryType_Sell.Enabled = isEnable;
                    spTWAPErroNum_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.iErrorNumberType_VWAPPLUSItem_SELL:
                    cmbVwapTryErroType_Sell.Enabled = isEnable;
                    spVWAPErroNum_Sell.Enabled = isEnable;
                    break;
                // 算法常用设置
                case (int)UserStrategySetting.PriceType_FreeMadeItem_Sell:
                    cbeNormalPriceType_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.Tick_FreeMadeItem_Sell:
                    if (!isEnable)
                    {
                        spTick_Sell.EditValue = 0;
                    }
                    spTick_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.Volume_FreeMadeItem_Sell:
                    if (!isEnable)
                    {
                        teVolume_Sell.EditValue = 0;
                    }
                    teVolume_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.Price_FreeMadeItem_Sell:
                    // The sell-side price box follows cbeNormalPriceType_Sell the same way: a
                    // disabled combo forces the box off and clears ck_Nml_Price_Sell, so
                    // PriceType_FreeMadeItem_Sell has to be applied first.
                    if (!cbeNormalPriceType_Sell.Enabled)
                    {
                        ck_Nml_Price_Sell.Checked = false;
                        tePrice_Sell.Enabled = false;
                    }
                    else
                    {
                        if (!isEnable)
                        {
                            tePrice_Sell.EditValue = 0;
                        }
                        tePrice_Sell.Enabled = isEnable;
                    }
                    break;
                case (int)UserStrategySetting.TriggerTime_FreeMadeItem_Sell:
                    teTriggerTime_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.PriceTicker_NTWAPItem_Sell:
                    cmbTwapRadioType_Sell.Enabled = isEnable;
                    this.spTWAPRatio_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.ExecutionRatio_NTVWAP_Sell:
                    spTPOVRatio_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.PriceTicker_VWAPPLUSItem_Sell:
                    cmbVwapRadioType_Sell.Enabled = isEnable;
                    this.spVWAPRatio_Sell.Enabled = isEnable;
                    break;

                //  卖出方向 参数设置
                // TWAP+
                   case (int)UserStrategySetting.StartTime_TWAPAddItem_Sell:
                    timeTWAPAddStart_Sell.Enabled = isEnable;
                    this.cke_TwapAdd_SellDelay.Enabled = this.sp_TwapAdd_SellDelay.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.EndTime_TWAPAddItem_Sell:
                    timeTWAPAddEnd_Sell.Enabled = isEnable;
                    this.cke_TwapAdd_SellEndDelay.Enabled = this.sp_TwapAdd_SellEndDelay.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.OrderInsertFreq_TWAPAddItem_Sell:
                    spinTWAPAddFreq_Sell.Enabled = isEnable;
                    cbe_TwapAddIniterType_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.PriceType_TWAPAddItem_Sell:
                    cbTwapAddPriceType_Sell.Enabled = isEnable;
                    break;
                //TWAP_Sell

                case (int)UserStrategySetting.PriceTicker_TWAPAddItem_Sell:
                    cmbTwapAddRadioType_Sell.Enabled = isEnable;
                    this.spTWAPAddRatio_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.Priority_TWAPAddItem_Sell:
                    cbTwapAddVolumeType_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.Priority_LeftVolTrade_Sell:
                    cbeTwapAddLeftVolTradeType_Sell.Enabled = isEnable;
                    break;
                case (int)UserStrategySetting.VolumeSize_ICE_Sell:
                    // Sell-side mirror of the VolumeSize_ICE chain: the run-volume checkbox state
                    // is copied onto both sell volume spinners and the auto-volume combo.
                    cbeTwapAddAutoVol_Sell.Enabled = spTWAPAddMinVol_Sell.Enabled = spTwapAddMaxVol_Sell.Enabled = ckTwapAddRunVol_Sell.Checked = isEnable;
                    break;
                case (int)UserStrategySetting.MinVolume_TWAPAddItem_Sell:
                    spTWAPAddMinVol_Sell.Enabled = spTwapAddMaxVol_Sell.Enabled = ck_TwapAddAutoVolType_Sell.Checked = isEnable;
                    break;
                default:
                    break;
                    
            }
        }
        /// <summary>
        /// 声明下单频率 和时间的关系
        /// </summary>
        private void SetOrderInsertFreqTime() {
            // Looks up the selected buy-side TWAP price type in suanfaPriceType, so
            // cbeTwapPriceType must have a selection inside that list's range before this runs.
            S05OrderPriceType tpriceType = (S05OrderPriceType)suanfaPriceType[this.cbeTwapPriceType.SelectedIndex];
            // When RadioTypeShow is true for that price type, the insert frequency may range from
            // 10 to 600; otherwise it may range from 3 to 600. Only the lower bound changes, so a
            // price type for which RadioTypeShow is false lets the user enter 3.
            if (RadioTypeShow(tpriceType))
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
        /// Sell-side twin of SetOrderInsertFreqTime: the same bounds of 10 or 3 up to 600, driven
        /// by cbeTwapPriceType_Sell and applied to spinNTWAPFreq_Sell.
        /// </summary>
        private void SetOrderInsertFreqSellTime()
        {
            S05OrderPriceType tpriceType = (S05OrderPriceType)suanfaPriceType[this.cbeTwapPriceType_Sell.SelectedIndex];
            if (RadioTypeShow(tpriceType))
            {
                this.spinNTWAPFreq_Sell.Properties.MaxValue = 600;
                this.spinNTWAPFreq_Sell.Properties.MinValue = 10;

            }
            else
            {
                this.spinNTWAPFreq_Sell.Properties.MaxValue = 600;
                this.spinNTWAPFreq_Sell.Properties.MinValue = 3;
            }
        }
        /// <summary>
        /// Creates an empty setting and fills it for the form's current MethodType. The result is
        /// null when GetInitialiStrategySetting rejected the custom price, so callers must check it
        /// before use.
        /// </summary>
        private BTRStrategySetting InitiaStragegyParameters()
        {
            BTRStrategySetting setting = new BTRStrategySetting();
            GetInitialiStrategySetting(ref setting, MethodType);
            return setting;
        }

        /// <summary>
        /// Fills setting from the controls of one trade method: TradeMethod is set first, then one
        /// switch branch reads that method's controls. A method with no case keeps only
        /// TradeMethod. Because setting is passed by ref, assigning null inside also clears the
        /// caller's variable, which is how an invalid custom price is reported.
        /// </summary>
        private void GetInitialiStrategySetting(ref BTRStrategySetting setting, TradeMethodType methodType)
        {
            setting.TradeMethod = methodType;
            switch (methodType)
            {
                case TradeMethodType.TB:
                    // The price type comes from priceTypes when BasketType is true and from
                    // priceType otherwise, both indexed by the combo's selected index. A disabled
                    // combo gives MonitorPriceType.ExcuteDefult.
                    if (cbeNormalPriceType.Enabled)
                        setting.PriceTypeEnum = BasketType ? priceTypes[cbeNormalPriceType.SelectedIndex] : priceType[cbeNormalPriceType.SelectedIndex];
                    else
                        setting.PriceTypeEnum = MonitorPriceType.ExcuteDefult;
                    // Tick is used only when the lcTip layout item is shown (Visibility Always)
                    // and the spinner is enabled, and TickChanged records which case applied.
                    // Example: a hidden item gives Tick 0 and TickChanged false even if the
                    // spinner holds 5.
                    if (lcTip.Visibility == LayoutVisibility.Always && this.spTick.Enabled)
                    {
                        setting.Tick = (int)spTick.Value;
                        setting.TickChanged = true;
                    }
                    else
                    {
                        setting.Tick = 0;
                        setting.TickChanged = false;
                    }
                    // A disabled volume editor means volume 0.
                    if (teVolume.Enabled)
                    {
                        setting.Volume = (int)teVolume.Value;
                    }
                    else
                    {
                        setting.Volume = 0;
                    }
                    // An enabled custom price must be positive. A value of 0 or less nulls the
                    // caller's setting, shows a prompt and returns at once, so nothing after this
                    // point is filled. A disabled price box sends 0.
                    if (tePrice.Enabled)
                    {
                        setting.Price = Convert.ToDouble(tePrice.Value);
                        if (setting.Price <= 0)
                        {
                            setting = null;
                            MessageBox.Show("请输入自定义价格", "提示");
                            return;
                        }
                    }
                    else
                    {
                        setting.Price = 0;
                    }
                    break;
                // BBP repeats the TB reading of price type, tick, volume and price, then adds the
                // trigger time.
                case TradeMethodType.BBP:
                    if (cbeNormalPriceType.Enabled)
                        setting.PriceTypeEnum = BasketType ? priceTypes[cbeNormalPriceType.SelectedIndex] : priceType[cbeNormalPriceType.SelectedIndex];
                    else
                        setting.PriceTypeEnum = MonitorPriceType.ExcuteDefult;
                    if (lcTip.Visibility == LayoutVisibility.Always && this.spTick.Enabled)
                    {
                        setting.Tick = (int)spTick.Value;
                        setting.TickChanged = true;
                    }
                    else
                    {
                        setting.Tick = 0;
                        setting.TickChanged = false;
                    }
                    if (teVolume.Enabled)
                    {
                        setting.Volume = (int)teVolume.Value;
                    }
                    else
                    {
                        setting.Volume = 0;
                    }
                    if (tePrice.Enabled)
                    {
                        setting.Price = Convert.ToDouble(tePrice.Value);
                        if (setting.Price <= 0)
                        {
                            setting = null;
                            MessageBox.Show("请输入自定义价格", "提示");
                            return;
                        }
                    }
                    else
                    {
                        setting.Price = 0;
                    }

                    // The trigger time is taken from the editor only while it is enabled;
                    // otherwise DateTime.MinValue is stored.
                    if (teTriggerTime.Enabled)
                    {

                        setting.TriggerTime = Convert.ToDateTime(teTriggerTime.EditValue);
                    }
                    else
                    {
                        setting.TriggerTime = DateTime.MinValue;
                    }
                    break;
                case TradeMethodType.TPOV:
                    // Depth is one-based: combo index 0 gives TriggerDepth 1, and index 2 gives 3.
                    setting.TriggerDepth = this.cmbTPOVDepth.SelectedIndex + 1;
                    // The spinner holds a percentage that is stored as a fraction: 25 becomes
                    // 0.25.
                    setting.ExecutionRatio = Convert.ToDouble(spinTPOVRatio.Value) / 100;
                    setting.OrderInsertFreq = (int)spinTPOVFreq.Value;
                    // TPOV fixes price type, priority, VIP type and order type in code; only
                    // depth, ratio and frequency come from the form.
                    setting.PriceType = (char)PriceType.OpponentBest;
                    setting.Priority = (char)Priority.Normal;
                    setting.VipType = (char)VipType.Security;
                    setting.OrderType = (char)OrderType.TWAP;
                    break;
                case TradeMethodType.NTWAP:
                    // Times are sent as six-digit strings, so 9:30:00 becomes "093000". A null
                    // EditValue converts to DateTime.MinValue and gives "000000".
                    setting.StartTime = Convert.ToDateTime(timeNTWAPStart.EditValue).ToString("HHmmss");
                    setting.EndTime = Convert.ToDateTime(timeNTWAPEnd.EditValue).ToString("HHmmss");
                    setting.OrderInsertFreq = (int)spinNTWAPFreq.Value;
                    // The TWAP price-type combo indexes suanfaPriceType, the same lookup
                    // SetOrderInsertFreqTime uses for the frequency bounds.
                    setting.PriceType = (char)suanfaPriceType[this.cbeTwapPriceType.SelectedIndex];
                    // Only indexes 0 and 1 are mapped. Any other selection, including -1, leaves
                    // Priority unassigned here.
                    switch (cbVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = (char)Priority.Normal;
                            break;
                        case 1:
                            setting.Priority = (char)Priority.VolumeSize;
                            break;
                    }
                    // NTWAP is sent with OrderType.VWAP and VipType.MySelf.
                    setting.OrderType = (char)OrderType.VWAP;
                    setting.VipType = (char)VipType.MySelf;
                    // Index 0 of the retry combo stores -1 in iErrorNumber; any other index sends
                    // the spinner's count.
                    if (cmbTwapErroTryType.SelectedIndex == 0)
                    {
                        setting.iErrorNumber = -1;
                    }
                    else
                        setting.iErrorNumber = (int)spTWAPErroNum.Value;
                    break;
                case TradeMethodType.VWAP:
                case TradeMethodType.VPOV:
                case TradeMethodType.NTVWAP:
                case TradeMethodType.NTVPOV:
                    // These four methods share the VWAP controls. Dates are formatted as
                    // eight-digit yyyyMMdd strings and times as HHmmss.
                    setting.OrderInsertFreq = (int)spinVWAPFreq.Value;
                    setting.StartDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                    setting.EndDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                    setting.StartTime = Convert.ToDateTime(timeVWAPStart.EditValue).ToString("HHmmss");
                    setting.EndTime = Convert.ToDateTime(timeVWAPEnd.EditValue).ToString("HHmmss");
                    setting.PriceType = (char)suanfaPriceType[this.cbVWAPPriceType.SelectedIndex];
                    // As in the NTWAP branch, only indexes 0 and 1 set Priority.
                    switch (cbVWAPVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = (char)Priority.Normal;
                            break;
                        case 1:
                            setting.Priority = (char)Priority.VolumeSize;
                            break;
                    }
                        setting.OrderType = (char)OrderType.VWAP;
                    setting.VipType = (char)VipType.Security;
                    // Uses the same -1 rule as NTWAP, here taken from the VWAP retry controls.
                    if (cmbVwapTryErroType.SelectedIndex == 0)
                    {
                        setting.iErrorNumber = -1;
                    }
                    else
                        setting.iErrorNumber = (int)spVWAPErroNum.Value;
                    break;
                // These four methods share the ICE controls. Unlike TB and BBP, this branch reads
                // its controls without checking Enabled.
                case TradeMethodType.ICE:
                case TradeMethodType.SFI:
                case TradeMethodType.ARBITRAGE:
                case TradeMethodType.QI:
                    setting.StartTime = Convert.ToDateTime(timeICEStart.EditValue).ToString("HHmmss");
                    setting.EndTime = Convert.ToDateTime(timeICEEnd.EditValue).ToString("HHmmss");
                    // The frequency applies only when the interval-type radio group is on index 0;
                    // any other choice sends 0.
                    setting.OrderInsertFreq = rg_ICEInterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;

                    // Indexes 0 to 2 map to Normal, BetterThanOpponent and OpponentBest; any other
                    // index leaves PriceType unassigned.
                    switch (cbICEPriceType.SelectedIndex)
                    {
                        case 0:
                            setting.PriceType = (char)PriceType.Normal;//一般价格
                            break;
                        case 1:
                            setting.PriceType = (char)PriceType.BetterThanOpponent;//比对手还优
                            break;
                        case 2:
                            setting.PriceType = (char)PriceType.OpponentBest;//对手方最优
                            break;
                    }
                    // The volume-type combo is stored as sendType 1 for index 0 and 2 for index 1;
                    // other indexes leave sendType unassigned.
                    switch (cbICEVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.sendType = 1;
                            break;
                        case 1:
                            setting.sendType = 2;
                            break;
                    }
                    
                    // The maximum defaults to the minimum, so a fixed volume is sent as equal
                    // bounds; only radio index 1 reads the max spinner. Example: min 100 with
                    // index 0 gives 100..100, and with index 1 and a max of 300 it gives 100..300.
                    int minVi = (int)spinICEMinVolume.Value;
                    int maxVi = minVi;
                    if (rg_ICEVolumeType.SelectedIndex == 1)
                    {
                        maxVi = (int)spinICEMaxVolume.Value;
                    }
                    
                    setting.MinVolume = minVi;
                    setting.MaxVolume = maxVi;
                    // The tick spinner holds a percentage that becomes a multiplier: 2 becomes
                    // 1.02, and 0 becomes 1.0.
                    setting.folat = 1 + Convert.ToDouble(spinICEPriceTick.Value) / 100;

                    setting.OrderType = (char)OrderType.ICE;
                    setting.VipType = (char)VipType.Security;
                    setting.Priority = (char)Priority.Normal;
                    break;
            }
        }
    }
}

/*
 * Turns the state of the strategy-settings form's editors into a BTRStrategySetting, one branch
 * per trade method: DMA, conditional DMA, POV, the two TWAP variants, VWAP and iceberg.
 * GenStrategySetting builds a new setting from scratch. For most methods it first demands that
 * every "include" check box of that method is ticked, and it fills in fixed per-method codes. On
 * any validation failure it shows a message box and returns null. MdfyStrategySetting instead
 * patches an existing setting. It copies a value only when that value's own check box is ticked,
 * so unticked fields keep whatever the setting already held. Both methods read the same controls
 * and share one price-float rule: ratio mode stores folat as 1 plus a percentage with PriceTick 0,
 * and tick mode stores PriceTick with folat 1. Both apply trade direction after the per-method
 * switch.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab.ViewInfo;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Jallazo.SharedControls;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class BTRStrategySettingForm
    {
        /// <summary>
        /// Patches setting in place from the ticked check boxes of the given method. A null setting
        /// returns at once with nothing changed. A method value not matched by the switch still
        /// reaches the direction and executed-volume steps at the end.
        /// </summary>
        void MdfyStrategySetting(TradeMethodType methodType, ref BTRStrategySetting setting)
        {
            if (setting == null)
            { return; }

            switch (methodType)
            {
                case TradeMethodType.DmaOrder: //单笔下单
                    if (ck_Nml_PriceType.Checked)
                    {
                        // BasketType picks which lookup table, priceTypes or priceType, translates
                        // the combo index. SelectedIndex -1 (nothing selected) or an index past
                        // the table's end would be out of range.
                        setting.PriceTypeEnum = BasketType ? priceTypes[cbeNormalPriceType.SelectedIndex] : priceType[cbeNormalPriceType.SelectedIndex];
                    }
                    if (ck_Nml_Ticks.Checked)
                    {
                        // TickChanged is raised together with Tick so the value is marked as
                        // explicitly set. GenStrategySetting lowers it when the tick spinner is
                        // hidden or disabled.
                        setting.Tick = (int)spTick.Value;
                        setting.TickChanged = true;
                    }
                    if (ck_Nml_Volume.Checked)
                    {
                        // The trailing ck_ExcuteVol step runs after this switch, so when both
                        // boxes are ticked that later value replaces this one.
                        setting.Volume = (int)teVolume.Value;
                    }
                    if (ck_Nml_Price.Checked)
                    {
                        setting.Price = (double)tePrice.Value;
                    }
                    break;
                case TradeMethodType.ConditionalDmaOrder: //条件单策略
                    if (ck_Nml_PriceType.Checked)
                    {
                        setting.PriceTypeEnum = BasketType ? priceTypes[cbeNormalPriceType.SelectedIndex] : priceType[cbeNormalPriceType.SelectedIndex];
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
                        // The unboxing cast assumes the editor holds a DateTime; a null EditValue
                        // would throw here.
                        setting.TriggerTime = (DateTime)teTriggerTime.EditValue;
                    }
                    break;
                case TradeMethodType.TpovOrder:
                    if (ck_POV_Depth.Checked)
                    {
                        // The depth combo is zero-based while TriggerDepth starts at 1, so the
                        // third item gives a depth of 3.
                        setting.TriggerDepth = cmbTPOVDepth.SelectedIndex + 1;
                    }
                    if (ck_POV_Radio.Checked)
                    {
                        // The spinner holds a percentage and the setting stores a fraction, so an
                        // entry of 25 becomes 0.25.
                        setting.ExecutionRatio = (double)spinTPOVRatio.Value / 100;
                    }
                    if (ck_POV_Inter.Checked)
                    {
                        setting.OrderInsertFreq = (int)spinTPOVFreq.Value;
                    }
                    break;
                case TradeMethodType.Ntwap: //无量版TWAP
                    if (ck_TWAP_BeginTime.Checked)
                    {
                        // Only the time of day is kept, as a six-digit string; 09:30:00 becomes
                        // "093000".
                        setting.StartTime = ((DateTime)timeNTWAPStart.EditValue).ToString("HHmmss");
                        // When the interval box is also ticked and the second interval choice
                        // (index 1) is selected, frequency is cleared to 0 here. The interval
                        // block below writes the same 0 again, so the result does not depend on
                        // this nesting.
                        if (ck_TWAP_Inter.Checked)
                        {
                            if (cbeTwapInterTime.SelectedIndex == 1)
                            {
                                setting.OrderInsertFreq = 0;
                            }
                        }
                    }
                    // Same nested frequency clearing as for the begin time, triggered by the
                    // end-time box instead.
                    if (ck_TWAP_EndTime.Checked)
                    {
                        setting.EndTime = ((DateTime)timeNTWAPEnd.EditValue).ToString("HHmmss");
                        if (ck_TWAP_Inter.Checked)
                        {
                            if (cbeTwapInterTime.SelectedIndex == 1)
                            {
                                setting.OrderInsertFreq = 0;
                            }
                        }
                    }
                    // Index 0 takes the spinner's frequency and any other index writes 0.
                    // OrderInsertType keeps the raw index so the chosen interval mode travels with
                    // the value.
                    if (ck_TWAP_Inter.Checked)
                    {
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
                        // The same suanfaPriceType entry is cast once to a char code for the
                        // setting and once to S05OrderPriceType for the RadioTypeShow test.
                        setting.PriceType = (char)suanfaPriceType[cbeTwapPriceType.SelectedIndex];
                        var item = (S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex];

                        // When RadioTypeShow returns false for the chosen price type, the float is
                        // reset to neutral (folat 1, PriceTick 0) so no earlier float survives
                        // with that price type.
                        if (!RadioTypeShow(item))
                        {
                            setting.folat = 1;
                            setting.PriceTick = 0;
                        }
                    }
                    // The float values are applied only while the ratio-type layout item is fully
                    // visible. When it is hidden this block is skipped, leaving the setting's
                    // previous float or the reset just above.
                    if (lciTWAPRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (ck_TWAP_PriceFloatTick.Checked)
                        {
                            if (cmbTwapRadioType.SelectedIndex == 0)
                            {
                                // Ratio mode: a spinner value of 2 gives 0.02 and folat 1.02, with
                                // PriceTick zeroed. Tick mode: a value of 3 gives PriceTick 3 and
                                // folat 1. Exactly one of the two ever carries a non-neutral
                                // value.
                                double RatioVal = (double)spTWAPRatio.Value / 100;
                                setting.folat = 1 + RatioVal;
                                setting.PriceTick = 0;
                            }
                            else
                            {
                                setting.PriceTick = (int)spTWAPRatio.Value;
                                setting.folat = 1;
                            }
                        }
                    }



                    if (ck_TWAP_VolumeType.Checked)
                    {
                        // Index 0 maps to 'a' and index 1 to 'b'; any other index leaves Priority
                        // as it was.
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
                        // Index 0 stores -1 instead of a count; other choices take the retry count
                        // from the spinner.
                        if (cmbTwapErroTryType.SelectedIndex == 0)
                        {
                            setting.iErrorNumber = -1;
                        }
                        else
                        {


                            setting.iErrorNumber = (int)spTWAPErroNum.Value;

                        }
                    }
                    break;
                // The volume-carrying TWAP branch follows the same time, interval, price-type and
                // float steps as the branch above, but has no retry count. It adds
                // remaining-volume handling and the auto-volume choice.
                case TradeMethodType.TWAPAdd: //带量版TWAP
                    if (ck_TWAPAdd_BeginTime.Checked)
                    {
                        setting.StartTime = ((DateTime)timeTWAPAddStart.EditValue).ToString("HHmmss");
                    }
                    if (ck_TWAPAdd_EndTime.Checked)
                    {
                        setting.EndTime = ((DateTime)timeTWAPAddEnd.EditValue).ToString("HHmmss");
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
                        setting.PriceType = (char)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                        var item = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];

                        if (!RadioTypeShow(item))
                        {
                            setting.folat = 1;
                            setting.PriceTick = 0;
                        }
                    }
                    if (lciTWAPAddRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (ck_TWAPAdd_PriceFloatTick.Checked)
                        {
                            if (cmbTwapAddRadioType.SelectedIndex == 0)
                            {
                                double RatioVal = (double)spTWAPAddRatio.Value / 100;
                                setting.folat = 1 + RatioVal;
                                setting.PriceTick = 0;
                            }
                            else
                            {
                                setting.PriceTick = (int)spTWAPAddRatio.Value;
                                setting.folat = 1;
                            }
                        }
                    }
                    if (ck_TWAPAdd_VolumeType.Checked)
                    {
                        switch (cbTwapAddVolumeType.SelectedIndex)
                        {
                            case 0:
                                setting.Priority = 'a'; break;
                            case 1:
                                setting.Priority = 'b'; break;
                        }
                    }
                    if (ck_TWAPAdd_FinalTrade.Checked)
                    {
                        // This mapping runs opposite to Priority: index 0 gives 'b' and index 1
                        // gives 'a'. GenStrategySetting maps it the same way.
                        if (cbeTwapAddLeftVolTradeType.SelectedIndex == 0)
                        {
                            setting.FinalTrade = 'b';
                        }
                        else
                        {
                            setting.FinalTrade = 'a';
                        }
                    }

                    if (ck_TwapAddAutoVolType.Checked)
                    {
                        // Stores the combo's position as is; the next block may replace it with 3.
                        setting.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;
                    }

                    // When run volume is ticked and the selected item's text contains 指定, explicit
                    // min and max volumes are copied and the index is forced to 3, overriding the
                    // value just stored. A null SelectedItem would throw on ToString.
                    // GenStrategySetting tests this text with exact equality and gates it on a
                    // different check box.
                    if (ckTwapAddRunVol.Checked && cbeTwapAddAutoVol.SelectedItem.ToString().Contains("指定"))
                    {
                        setting.MinVolume = (int)spTWAPAddMinVol.Value;
                        setting.MaxVolume = (int)spTwapAddMaxVol.Value;
                        setting.TwapAddAutoVolIndex = 3;
                    }

                    break;
                case TradeMethodType.Vwap: //VWAP
                    // Both dates are formatted as eight-digit year-month-day strings before the
                    // checks. Each is then written only if its own box is ticked.
                    string StartDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                    string EndDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                    if (ck_VWAP_BeginDate.Checked)
                    {
                        setting.StartDate = StartDate;
                    }
                    if (ck_VWAP_EndDate.Checked)
                    {
                        setting.EndDate = EndDate;
                    }
                    if (ck_VWAP_BeginTime.Checked)
                    {
                        // VWAP times use the same six-digit HHmmss form as the TWAP branches.
                        setting.StartTime = ((DateTime)timeVWAPStart.EditValue).ToString("HHmmss");
                    }
                    if (ck_VWAP_EndTime.Checked)
                    {
                        setting.EndTime = ((DateTime)timeVWAPEnd.EditValue).ToString("HHmmss");
                    }
                    if (ck_VWAP_Inter.Checked)
                    {
                        // Same interval rule as TWAP: index 0 takes the spinner, other indices
                        // write 0, and OrderInsertType records the index.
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
                        setting.PriceType = (char)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                        var item = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];

                        // As in the TWAP branches, a price type for which RadioTypeShow is false
                        // resets the float to neutral.
                        if (!RadioTypeShow(item))
                        {
                            setting.folat = 1;
                            setting.PriceTick = 0;
                        }
                    }
                    // Gated on the VWAP ratio-type layout item's visibility, with the same ratio
                    // and tick arithmetic as TWAP.
                    if (lciVWAPRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (ck_VWAP_PriceFloatTick.Checked)
                        {
                            if (cmbVwapRadioType.SelectedIndex == 0)
                            {
                                double RatioVal = (double)spVWAPRatio.Value / 100;
                                setting.folat = 1 + RatioVal;
                                setting.PriceTick = 0;
                            }
                            else
                            {
                                setting.PriceTick = (int)spVWAPRatio.Value;
                                setting.folat = 1;
                            }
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
                        // Index 0 writes the -1 value; otherwise the count comes from the VWAP
                        // retry spinner.
                        if (cmbVwapTryErroType.SelectedIndex == 0)
                        {
                            setting.iErrorNumber = -1;
                        }
                        else
                        {
                            setting.iErrorNumber = (int)spVWAPErroNum.Value;
                        }
                    }
                    break;

                case TradeMethodType.IceBerg://冰山
                    if (ck_Ice_BeginTime.Checked)
                    {
                        setting.StartTime = ((DateTime)timeICEStart.EditValue).ToString("HHmmss");
                    }
                    if (ck_Ice_EndTime.Checked)
                    {
                        setting.EndTime =  ((DateTime)timeICEEnd.EditValue).ToString("HHmmss");
                    }
                    if (ck_Ice_CancelType.Checked)
                    {
                        // Radio index 0 uses the spinner's frequency; any other choice writes 0.
                        setting.OrderInsertFreq = rg_ICEInterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;
                    }
                    if (ck_Ice_PriceType.Checked)
                    {
                        // Maps three combo positions to three single-character price codes, the
                        // same table GenStrategySetting uses; an index outside 0 to 2 leaves
                        // PriceType unchanged.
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
                    // Unlike the TWAP and VWAP branches, the iceberg float is not gated on a
                    // layout item's visibility. Only the check box decides.
                    if (ck_Ice_PriceFloatType.Checked)
                    {
                        // Ratio mode: a spinner value of 1.5 gives folat 1.015 and PriceTick 0.
                        // Tick mode keeps folat at 1 and stores the spinner as PriceTick.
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
                        // Both spinners are read up front, but which bounds are written depends on
                        // the volume mode and the per-bound check boxes.
                        int Min = (int)spinICEMinVolume.Value;
                        int Max = (int)spinICEMaxVolume.Value;
                        // Mode 0 is a fixed slice size. Both bounds become the minimum spinner, so
                        // Min 100 and Max 500 store 100 and 100, and only when the min box is
                        // ticked. Mode 1 writes each bound independently by its own box.
                        if (rg_ICEVolumeType.SelectedIndex == 0)
                        {
                            if (ck_Ice_MinVol.Checked)
                            {
                                setting.MinVolume = Min;
                                setting.MaxVolume = Min;
                            } 
                        }
                        else
                        {
                            if (ck_Ice_MinVol.Checked)
                            {
                                setting.MinVolume = Min;
                            }
                            if (ck_Ice_MaxVol.Checked)
                            {
                                setting.MaxVolume = Max;
                            }
                        }
                    }
                    if (ck_Ice_OrderType.Checked)
                    {
                        // Positions 0 and 1 map to sendType 1 and 2; any other index leaves
                        // sendType unchanged.
                        switch (cbICEVolumeType.SelectedIndex)
                        {
                            case 0:
                                setting.sendType = 1;//配量均等
                                break;
                            case 1:
                                setting.sendType = 2;//配量随机
                                break;
                        }
                    }
                    break;
            }
            // Runs after every branch, including a method the switch did not match: index 0 stores
            // '0' and any other index stores '1'.
            if (ck_Direction.Checked)
            {
                setting.Direction = rg_Direction.SelectedIndex == 0 ? '0' : '1';
            }

            // Because this runs last, a ticked executed-volume box replaces any Volume written
            // inside the switch.
            if (ck_ExcuteVol.Checked)
            {
                setting.Volume = (int)spExcuteVol.Value;
            }
        }

        /// <summary>
        /// Builds a fresh setting for methodType from the current editor values. It returns null
        /// after showing a message box when required boxes are unticked or a custom price is not
        /// positive, so callers must treat null as "nothing to save". A method not matched by the
        /// switch comes back holding only TradeMethod and, possibly, the direction.
        /// </summary>
        BTRStrategySetting GenStrategySetting(TradeMethodType methodType)
        {
            BTRStrategySetting setting = new BTRStrategySetting();
            setting.TradeMethod = methodType;
            switch (methodType)
            {
                case TradeMethodType.DmaOrder: //单笔下单
                    // For DMA only the price-type box is mandatory. The remaining DMA fields are
                    // governed by whether their editors are enabled, not by check boxes.
                    if (new[] { ck_Nml_PriceType }.Count(x => x.Checked) < 1)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    // A disabled price-type combo yields MonitorPriceType.NONE instead of a table
                    // lookup.
                    if (cbeNormalPriceType.Enabled)
                    {
                        setting.PriceTypeEnum = BasketType ? priceTypes[cbeNormalPriceType.SelectedIndex] : priceType[cbeNormalPriceType.SelectedIndex];
                    }
                    else
                    {
                        setting.PriceTypeEnum = MonitorPriceType.NONE;
                    }
                    // The tick counts only when its layout item is fully visible and the spinner
                    // is enabled. Otherwise Tick is 0 and TickChanged false, so it reads as unset.
                    if (lcTip.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && spTick.Enabled)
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
                    // An enabled custom-price editor must hold a value above zero. Zero or a
                    // negative entry rejects the whole setting and returns null.
                    if (tePrice.Enabled)
                    {
                        setting.Price = (double)tePrice.Value;
                        if (setting.Price <= 0)
                        {
                            MessageBox.Show("请输入自定义价格", "提示");
                            return null;
                        }
                    }
                    else
                    {
                        setting.Price = 0;
                    }
                    // DMA applies the ticked direction here without the layout-visibility test.
                    // The shared step at the end may write it again when the direction tip is
                    // visible.
                    if (ck_Direction.Checked)
                    {
                        setting.Direction = rg_Direction.SelectedIndex == 0 ? '0' : '1';
                    }

                    break;
                // Conditional DMA has no check-box requirement. Every field follows its editor's
                // Enabled state, the same way the DMA branch handles its non-mandatory fields.
                case TradeMethodType.ConditionalDmaOrder: //条件单策略
                    if (cbeNormalPriceType.Enabled)
                    {
                        setting.PriceTypeEnum = BasketType ? priceTypes[cbeNormalPriceType.SelectedIndex] : priceType[cbeNormalPriceType.SelectedIndex];
                    }
                    else
                    {
                        setting.PriceTypeEnum = MonitorPriceType.NONE;
                    }
                    if (lcTip.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && spTick.Enabled)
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
                        setting.Price = (double)tePrice.Value;
                        if (setting.Price <= 0)
                        {
                            MessageBox.Show("请输入自定义价格", "提示");
                            return null;
                        }
                    }
                    else
                    {
                        setting.Price = 0;
                    }
                    if (teTriggerTime.Enabled)
                    {
                        setting.TriggerTime = (DateTime)teTriggerTime.EditValue;
                    }
                    else
                    {
                        // A disabled trigger-time editor stores DateTime.MinValue in place of a
                        // time.
                        setting.TriggerTime = DateTime.MinValue;
                    }
                    break;

                // 自适应POV策略
                case TradeMethodType.TpovOrder:
                    // Fixed codes for POV are written before validation. If validation fails they
                    // are discarded with the object, because null is returned.
                    setting.PriceType = 'a';
                    setting.Priority = 'a';
                    setting.VipType = 'S';
                    setting.OrderType = 'c';
                    setting.cAllocateType = 'a';
                    setting.folat = 1;
                    setting.PriceTick = 0;

                    // All three POV boxes must be ticked; then depth, ratio and frequency are
                    // converted exactly as in MdfyStrategySetting.
                    if (new[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter }.Count(x => x.Checked) < 3)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    setting.TriggerDepth = cmbTPOVDepth.SelectedIndex + 1;
                    setting.ExecutionRatio = (double)spinTPOVRatio.Value / 100;
                    setting.OrderInsertFreq = (int)spinTPOVFreq.Value;
                    break;

                case TradeMethodType.Ntwap: //无量版
                    setting.OrderType = 'a';
                    setting.VipType = 'S';
                    setting.cAllocateType = 'c';
                    // Seven boxes must all be ticked. The count is compared to the literal 7, so
                    // adding a box to this array means changing the number too.
                    if (new[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum }.Count(x => x.Checked) < 7)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    setting.StartTime = ((DateTime)timeNTWAPStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)timeNTWAPEnd.EditValue).ToString("HHmmss");
                    // Only index 0 writes OrderInsertFreq in this branch; other interval choices
                    // leave the value the new object was created with.
                    if (cbeTwapInterTime.SelectedIndex == 0)
                    {
                        setting.OrderInsertFreq = (int)spinNTWAPFreq.Value;
                    }

                    setting.OrderInsertType = cbeTwapInterTime.SelectedIndex;
                    setting.PriceType = (char)suanfaPriceType[cbeTwapPriceType.SelectedIndex];
                    // A price code of 'a' resets the float to neutral. The visibility block below
                    // runs later and can still overwrite folat and PriceTick when LciDFloat is
                    // shown.
                    if(setting.PriceType == 'a')
                    {
                        setting.folat = 1;
                        setting.PriceTick = 0;
                    }
                    switch (cbVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = 'a'; break;
                        case 1:
                            setting.Priority = 'b'; break;
                    }
                    if (cmbTwapErroTryType.SelectedIndex == 0)
                    {
                        setting.iErrorNumber = -1;
                    }
                    else
                    {


                        setting.iErrorNumber = (int)spTWAPErroNum.Value;

                    }
                    // Here the float depends on LciDFloat's visibility, not on the ratio-type item
                    // MdfyStrategySetting checks. Same arithmetic: ratio 2 gives folat 1.02, while
                    // tick 3 gives PriceTick 3 with folat 1.
                    if (LciDFloat.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (cmbTwapRadioType.SelectedIndex == 0)
                        {
                            double RatioVal = (double)spTWAPRatio.Value / 100;
                            setting.folat = 1 + RatioVal;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.PriceTick = (int)spTWAPRatio.Value;
                            setting.folat = 1;
                        }
                    }
                    break;
                case TradeMethodType.TWAPAdd: //带量版
                    setting.OrderType = 'a';
                    setting.VipType = 'S';
                    setting.cAllocateType = 'a';

                    // The required list grows from eight to nine boxes, adding the run-volume box,
                    // when the auto-volume item's text is exactly 指定. The check compares against
                    // the array's own length, so the list's size alone sets the rule.
                    var checkBoxEdits = new[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType };
                    if (cbeTwapAddAutoVol.SelectedItem.ToString()=="指定")
                    {
                        checkBoxEdits = new[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType,ckTwapAddRunVol };
                    }
                    if (checkBoxEdits.Count(x => x.Checked) < checkBoxEdits.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    setting.StartTime = ((DateTime)timeTWAPAddStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)timeTWAPAddEnd.EditValue).ToString("HHmmss");
                    if (cbeTwapAddInterTime.SelectedIndex == 0)
                    {
                        setting.OrderInsertFreq = (int)spinTWAPAddFreq.Value;
                    }
                    else
                    {
                        setting.OrderInsertFreq = 0;
                    }
                    setting.OrderInsertType = cbeTwapAddInterTime.SelectedIndex;
                    setting.PriceType = (char)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                    switch (cbTwapAddVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = 'a'; break;
                        case 1:
                            setting.Priority = 'b'; break;
                    }
                    // When the ratio-type item is hidden, the else branch forces a neutral float,
                    // so a new TWAP setting never carries a stale float.
                    if (lciTWAPAddRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (cmbTwapAddRadioType.SelectedIndex == 0)
                        {
                            double RatioVal = (double)spTWAPAddRatio.Value / 100;
                            setting.folat = 1 + RatioVal;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.PriceTick = (int)spTWAPAddRatio.Value;
                            setting.folat = 1;
                        }
                    }
                    else
                    {
                        setting.folat = 1;
                        setting.PriceTick = 0;
                    }
                    // The combo position is stored first; the block below replaces it with 3 for
                    // the 指定 choice.
                    setting.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;
                    // ck_TWAPAdd_VolumeType must already be ticked to pass validation, so in
                    // practice this depends on the item text alone. Min and max come from the two
                    // spinners with no ordering check.
                    if (ck_TWAPAdd_VolumeType.Checked && cbeTwapAddAutoVol.SelectedItem.ToString() == "指定")
                    {
                        
                        setting.MinVolume= (int)spTWAPAddMinVol.Value;
                        setting.MaxVolume= (int)spTwapAddMaxVol.Value;
                        setting.TwapAddAutoVolIndex = 3;
                    }
                    // Index 1 gives 'a' and every other index, including 0, gives 'b', matching
                    // MdfyStrategySetting.
                    setting.FinalTrade = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b';
                    break;
                case TradeMethodType.Vwap: //VWAP
                    setting.OrderType = 'b';
                    setting.VipType = 'S';
                    setting.cAllocateType = 'c';
                    // VWAP needs all nine boxes, dates included. Both dates and both times are
                    // then written without further conditions.
                    if (new[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType,  ck_VWAP_ErrNum }.Count(x => x.Checked) < 9)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    setting.StartDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                    setting.EndDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                    setting.StartTime = ((DateTime)timeVWAPStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)timeVWAPEnd.EditValue).ToString("HHmmss");
                    if (cbeVwapInterTime.SelectedIndex == 0)
                    {
                        setting.OrderInsertFreq = (int)spinVWAPFreq.Value;
                    }
                    else
                    {
                        setting.OrderInsertFreq = 0;
                    }
                    setting.OrderInsertType = cbeVwapInterTime.SelectedIndex;
                    setting.PriceType = (char)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                    switch (cbVWAPVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = 'a'; break;
                        case 1:
                            setting.Priority = 'b'; break;
                    }
                    // Index 0 stores -1 in place of a retry count; other choices take the spinner
                    // value.
                    if (cmbVwapTryErroType.SelectedIndex == 0)
                    {
                        setting.iErrorNumber = -1;
                    }
                    else
                    {


                        setting.iErrorNumber = (int)spVWAPErroNum.Value;

                    }
                    // Gated on LciVWAPDFloat; when it is hidden the else branch writes a neutral
                    // float (PriceTick 0, folat 1).
                    if (LciVWAPDFloat.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (cmbVwapRadioType.SelectedIndex == 0)
                        {
                            double RatioVal = (double)spVWAPRatio.Value / 100;
                            setting.folat = 1 + RatioVal;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.PriceTick = (int)spVWAPRatio.Value;
                            setting.folat = 1;
                        }
                    }
                    else
                    {
                        setting.PriceTick = 0;
                        setting.folat = 1;
                    }
                    break;
                case TradeMethodType.IceBerg://冰山
                    setting.OrderType = 'd';
                    setting.VipType = 'S';
                    setting.Priority = 'a';
                    setting.cAllocateType = 'a';
                    // All nine iceberg boxes are required, including both the min and max volume
                    // boxes, even when the fixed-size mode will ignore the max spinner.
                    if (new[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType }.Count(x => x.Checked) < 9)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    setting.StartTime = ((DateTime)timeICEStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)timeICEEnd.EditValue).ToString("HHmmss");
                    setting.OrderInsertFreq = rg_ICEInterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;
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
                    switch (cbICEVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.sendType = 1; // 配量均等
                            break;
                        case 1:
                            setting.sendType = 2; // 配量随机
                            break;
                    }
                    // Max starts equal to Min, so fixed mode stores one size twice. Range mode
                    // (index 1) takes Max from its spinner: 100 and 500 store MinVolume 100 and
                    // MaxVolume 500.
                    int Min = (int)spinICEMinVolume.Value;
                    int Max = Min;
                    if (rg_ICEVolumeType.SelectedIndex == 1) // 按范围
                    {
                        Max = (int)spinICEMaxVolume.Value;
                    }
                    setting.MinVolume = Min;
                    setting.MaxVolume = Max;

                    // The iceberg float is applied whatever the layout visibility, with the same
                    // percent-or-tick split as MdfyStrategySetting.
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
                    break;
            }
            // Direction is written only when its tip is fully visible and the box is ticked.
            // Otherwise the setting keeps its constructed default, or the value the DMA branch
            // already stored.
            if (lc_DirectionTip1.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                if (ck_Direction.Checked)
                {
                    setting.Direction = rg_Direction.SelectedIndex == 0 ? '0' : '1';
                }
            }
            return setting;
        }

    }
}

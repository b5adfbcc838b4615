/*
 * Copies the monitoring parameters chosen on this form into an existing BTRStrategySetting, one
 * field at a time. The method branches first on the trade method type and then on the setting's
 * Direction char, which picks either the unsuffixed controls or their _Sell twins for the methods
 * that tell the sides apart. A value is written only when its paired check box is ticked, so every
 * field left unticked keeps whatever the setting already held. Combo positions become stored codes
 * in one of two ways: through the lookup collections priceTypes, priceType and suanfaPriceType
 * together with the BasketType flag, or through fixed switch tables. A last executed-volume step
 * runs after all branches and can overwrite Volume.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.structs;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.MetaData;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout.Utils;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        #region 功能函数 -- 修改监控设置
        /// <summary>
        /// 将界面上的监控设置写入策略数据
        /// </summary>
        private void MdfyStrategySetting(TradeMethodType methodType, ref BTRStrategySetting setting)
        {
            // A null setting returns at once, before the executed-volume override at the bottom,
            // so no control is read at all in that case.
            if (setting == null)
                return;

            // A method type with no case here writes nothing inside the switch, but it still
            // reaches the executed-volume step after it.
            switch (methodType)
            {
                case TradeMethodType.Normalorder:

                    // Direction '0' and 'i' both read the unsuffixed controls, and '1' reads the
                    // _Sell controls. Any other direction char writes nothing in this case.
                    if (setting.Direction == '0'
                        || setting.Direction == 'i')
                    {
                        #region 设置【买入】正常单监控参数
                        // The per-field check boxes let the dialog change a chosen subset of
                        // parameters. An unticked field is not overwritten, so its earlier value
                        // survives.
                        if (ck_Nml_PriceType.Checked)
                        {
                            // BasketType picks the lookup collection: priceTypes when true,
                            // priceType when false. The combo's SelectedIndex is used directly as
                            // the index, so a row must be selected and the collection must cover
                            // every combo position.
                            setting.PriceTypeEnum = BasketType ?
                                    (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex]
                                    : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                        }
                        if (ck_Nml_Ticks.Checked)
                        {
                            // TickChanged is raised only here and in the other tick blocks, always
                            // together with Tick. When the box is unticked, the flag keeps its
                            // earlier value.
                            setting.Tick = (int)spTick.Value;
                            setting.TickChanged = true;
                        }
                        if (ck_Nml_Volume.Checked)
                        {
                            // The int cast drops any fractional part of the editor value; for
                            // example, 150.9 becomes 150. This Volume can still be replaced by the
                            // executed-volume step at the end.
                            setting.Volume = (int)teVolume.Value;
                        }
                        if (ck_Nml_Price.Checked)
                        {
                            // Normal orders are the only method in this method that stores Price.
                            setting.Price = (double)tePrice.Value;
                        }
                        #endregion
                    }
                    else if (setting.Direction == '1')
                    {
                        #region 设置【卖出】正常单监控参数
                        // The sell normal-order fields are read only while their tab page is
                        // visible. With the page hidden, a setting with direction '1' gets no
                        // normal-order fields from this dialog, even if the sell check boxes are
                        // ticked.
                        if (tnpNormalSellCfg.PageVisible)
                        {
                            if (ck_Nml_PriceType_Sell.Checked)
                            {
                                // This is the same BasketType lookup as on the buy side, indexed
                                // by the sell combo instead.
                                setting.PriceTypeEnum = BasketType ?  
                                        (MonitorPriceType)priceTypes[cbeNormalPriceType_Sell.SelectedIndex]
                                        : (MonitorPriceType)priceType[cbeNormalPriceType_Sell.SelectedIndex];
                            }
                            if (ck_Nml_Ticks_Sell.Checked)
                            {
                                setting.Tick = (int)spTick_Sell.Value;
                                setting.TickChanged = true;
                            }
                            if (ck_Nml_Volume_Sell.Checked)
                            {
                                setting.Volume = (int)teVolume_Sell.Value;
                            }
                            if (ck_Nml_Price_Sell.Checked)
                            {
                                setting.Price = (double)tePrice_Sell.Value;
                            }
                        }
                        #endregion
                    }
                    break;
                // Trigger orders ignore Direction and always read the unsuffixed controls. Unlike
                // normal orders, they store TriggerTime in place of Price.
                case TradeMethodType.Triggerorder:
                    #region 设置“点击执行”监控参数
                    if (ck_Nml_PriceType.Checked)
                    {
                        setting.PriceTypeEnum = BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex]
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
                        // EditValue is unboxed straight to DateTime, so the editor must hold a
                        // DateTime whenever this box is ticked. The full DateTime is stored, not a
                        // formatted string.
                        setting.TriggerTime = (DateTime)teTriggerTime.EditValue;
                    }
                    #endregion
                    break;
                case TradeMethodType.POVOrder:
                    if (setting.Direction == '0'
                        || setting.Direction == 'i')
                    {
                        #region 设置【买入】POV策略监控参数
                        if (ck_POV_Depth.Checked)
                        {
                            // TriggerDepth is the one-based position of the depth combo:
                            // SelectedIndex 0 gives depth 1, and index 4 gives depth 5.
                            setting.TriggerDepth = cmbTPOVDepth.SelectedIndex + 1;
                        }
                        if (ck_POV_Radio.Checked)
                        {
                            // The spinner holds a percentage, and dividing by 100 stores a
                            // fraction, so 30 becomes 0.3. The cast to double comes before the
                            // division, so fractional percentages such as 12.5 give 0.125.
                            setting.ExecutionRatio = ((double)spinTPOVRatio.Value) / 100;
                        }
                        if (ck_POV_Inter.Checked)
                        {
                            // OrderInsertFreq is filled from a different spinner by each of POV,
                            // TWAP, TWAPA, VWAP and ICE, so only the branch that matches the
                            // method type sets it.
                            setting.OrderInsertFreq = (int)spinTPOVFreq.Value;
                        }
                        #endregion
                    }
                    else if (setting.Direction == '1')
                    {
                        #region 设置【卖出】POV策略监控参数
                        // The sell branch follows the buy rules using the _Sell controls. Depth is
                        // the index plus one; for example, index 2 gives 3. The ratio is divided
                        // by 100.
                        if (ck_POV_Depth_Sell.Checked)
                        {
                            setting.TriggerDepth = cmbTPOVDepth_Sell.SelectedIndex + 1;
                        }
                        if (ck_POV_Radio_Sell.Checked)
                        {
                            setting.ExecutionRatio = ((double)spinTPOVRatio_Sell.Value) / 100;
                        }
                        if (ck_POV_Inter_Sell.Checked)
                        {
                            setting.OrderInsertFreq = (int)spinTPOVFreq_Sell.Value;
                        }
                        #endregion
                    }
                    break;
                case TradeMethodType.TWAPOrder:
                    #region 设置【买入】TWAP策略监控参数
                    // The TWAP sell branch has no page-visibility test of its own. Only the price
                    // float block further down depends on layout visibility.
                    if (setting.Direction == '0'
                        || setting.Direction == 'i')
                    {
                        if (ck_TWAP_BeginTime.Checked)
                        {
                            // Start and end times are stored as six-digit HHmmss text, so 9:30:05
                            // becomes "093005" and the date part of the editor value is dropped.
                            setting.StartTime = ((DateTime)timeNTWAPStart.EditValue).ToString("HHmmss");
                        }
                        if (ck_TWAP_EndTime.Checked)
                        {
                            setting.EndTime = ((DateTime)timeNTWAPEnd.EditValue).ToString("HHmmss");
                        }
                        if (ck_TWAP_Inter.Checked)
                        {
                            setting.OrderInsertFreq = (int)spinNTWAPFreq.Value;
                        }
                        if (ck_TWAP_PriceType.Checked)
                        {
                            // suanfaPriceType maps the combo position to an S05OrderPriceType,
                            // which is then converted to the char kept in PriceType. TWAP, TWAPA
                            // and VWAP all use this collection, while ICE uses its own fixed
                            // chars.
                            setting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex];
                        }
                        // The float settings are read only while their layout item is shown
                        // (LayoutVisibility.Always). When the item is hidden, folat and PriceTick
                        // stay as they were, even if the box is ticked.
                        if (lciTWAPRadioType.Visibility == LayoutVisibility.Always)
                        {
                            if (ck_TWAP_PriceFloatTick.Checked)
                            {
                                // The mode combo makes the two adjustments exclusive. Position 0
                                // reads the spinner as a percent and resets PriceTick to 0. Any
                                // other position reads it as a tick count and resets folat to 1.
                                if (cmbTwapRadioType.SelectedIndex == 0)
                                {
                                    // For example, a spinner value of 2 gives fRatio 0.02 and
                                    // folat 1.02, and a value of -1 gives folat 0.99.
                                    double fRatio = (double)spTWAPRatio.Value / 100;
                                    setting.folat = 1 + (double)fRatio;
                                    setting.PriceTick = 0;
                                }
                                else
                                {
                                    // In tick mode, a spinner value of 3 gives PriceTick 3 and
                                    // folat 1. A fractional value such as 3.6 is cut to 3 by the
                                    // int cast.
                                    setting.PriceTick = (int)spTWAPRatio.Value;
                                    setting.folat = 1;
                                }
                            }
                        }
                        if (ck_TWAP_VolumeType.Checked)
                        {
                            // Only positions 0 and 1 are mapped, to 'a' and 'b'. Any other
                            // position, including -1 when nothing is selected, leaves Priority
                            // unchanged.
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
                            // Position 0 of the retry-type combo stores -1 in iErrorNumber in
                            // place of a count. Every other position copies the spinner; for
                            // example, 5 stores 5.
                            if (cmbTwapErroTryType.SelectedIndex == 0)
                                setting.iErrorNumber = -1;
                            else
                                setting.iErrorNumber = (int)spTWAPErroNum.Value;
                        }
                        if (cke_Twap_Delay.Checked)
                        {
                            // TimeDelay and TimeDelayStockBatch share one check box, so they are
                            // always written as a pair from their two spinners.
                            setting.TimeDelay = (int)sp_Twap_Delay.Value;
                            setting.TimeDelayStockBatch = (int)sp_Twap_DelayBatch.Value;
                        }

                    }
                    else if (setting.Direction == '1')
                    {
                        #region 设置【卖出】TWAP策略监控参数
                        // The sell branch uses the same formats and mappings as the buy side, but
                        // reads only the _Sell controls.
                        if (ck_TWAP_BeginTime_Sell.Checked)
                        {
                            setting.StartTime = ((DateTime)timeNTWAPStart_Sell.EditValue).ToString("HHmmss");
                        }
                        if (ck_TWAP_EndTime_Sell.Checked)
                        {
                            setting.EndTime = ((DateTime)timeNTWAPEnd_Sell.EditValue).ToString("HHmmss");
                        }
                        if (ck_TWAP_Inter_Sell.Checked)
                        {
                            setting.OrderInsertFreq = (int)spinNTWAPFreq_Sell.Value;
                        }
                        if (ck_TWAP_PriceType_Sell.Checked)
                        {
                            setting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbeTwapPriceType_Sell.SelectedIndex];
                        }
                        if (lciTWAPRadioType_Sell.Visibility == LayoutVisibility.Always)
                        {
                            if (ck_TWAP_PriceFloatTick_Sell.Checked)
                            {
                                // The sell float uses the same percent-or-tick switch; for
                                // example, 0.5 percent gives folat 1.005 and PriceTick 0.
                                if (cmbTwapRadioType_Sell.SelectedIndex == 0)
                                {
                                    double fRatio = (double)spTWAPRatio_Sell.Value / 100;
                                    setting.folat = 1 + (double)fRatio;
                                    setting.PriceTick = 0;
                                }
                                else
                                {
                                    setting.PriceTick = (int)spTWAPRatio_Sell.Value;
                                    setting.folat = 1;
                                }
                            }
                        }
                        if (ck_TWAP_VolumeType_Sell.Checked)
                        {
                            // Sell priority uses the same two-entry mapping, and other positions
                            // leave Priority as it was.
                            switch (cbVolumeType_Sell.SelectedIndex)
                            {
                                case 0:
                                    setting.Priority = 'a';
                                    break;
                                case 1:
                                    setting.Priority = 'b';
                                    break;
                            }
                        }
                        if (ck_TWAP_ErrNum_Sell.Checked)
                        {
                            // As on the buy side, retry position 0 stores -1 and any other
                            // position stores the spinner count.
                            if (cmbTwapErroTryType_Sell.SelectedIndex == 0)
                                setting.iErrorNumber = -1;
                            else
                                setting.iErrorNumber = (int)spTWAPErroNum_Sell.Value;
                        }
                        if (cke_Twap_SellDelay.Checked)
                        {
                            setting.TimeDelay = (int)sp_Twap_SellDelay.Value;
                            setting.TimeDelayStockBatch = (int)sp_Twap_SellDelayBatch.Value;
                        }
                        #endregion
                    }
                    #endregion
                    break;
                case TradeMethodType.TWAPA:
                    #region 设置【买入】TWAPA策略监控参数 
                    // TWAPA matches TWAP for times, interval, price type, float and priority. In
                    // place of the error count, it adds FinalTrade, the auto-volume index and
                    // explicit volume limits.
                    if (setting.Direction == '0'
                        || setting.Direction == 'i')
                    {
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
                            setting.OrderInsertFreq = (int)spinTWAPAddFreq.Value;
                        }
                        if (ck_TWAPAdd_PriceType.Checked)
                        {
                            setting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                        }
                        if (lciTWAPAddRadioType.Visibility == LayoutVisibility.Always)
                        {
                            if (ck_TWAPAdd_PriceFloatTick.Checked)
                            {
                                // The percent-or-tick choice works as in TWAP; for example, 1
                                // percent gives folat 1.01, and 4 ticks gives PriceTick 4 with
                                // folat 1.
                                if (cmbTwapAddRadioType.SelectedIndex == 0)
                                {
                                    double fRatio = (double)spTWAPAddRatio.Value / 100;
                                    setting.folat = 1 + (double)fRatio;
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
                                    setting.Priority = 'a';
                                    break;
                                case 1:
                                    setting.Priority = 'b';
                                    break;
                            }
                        }
                        if (ck_TWAPAdd_FinalTrade.Checked)
                        {
                            // The FinalTrade mapping runs the other way from Priority: position 0
                            // stores 'b', and every other position stores 'a'.
                            if (cbeTwapAddLeftVolTradeType.SelectedIndex == 0)
                                setting.FinalTrade = 'b';
                            else
                                setting.FinalTrade = 'a';
                        }
                        if (ck_TwapAddAutoVolType.Checked)
                        {
                            // The auto-volume index is copied from the combo first. The next block
                            // may replace it, so these two steps must stay in this order.
                            setting.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;
                        }
                        // When the run-volume box is ticked and the selected item's text contains
                        // "指定", this block stores the explicit minimum and maximum and forces
                        // TwapAddAutoVolIndex to 3, whatever the combo position. SelectedItem is
                        // read only after the check box passes, and it must then be non-null.
                        if (ckTwapAddRunVol.Checked && cbeTwapAddAutoVol.SelectedItem.ToString().Contains("指定"))
                        {
                            // MinVolume and MaxVolume are stored as entered, with no check here
                            // that the minimum does not exceed the maximum.
                            setting.MinVolume = (int)spTWAPAddMinVol.Value;
                            setting.MaxVolume = (int)spTwapAddMaxVol.Value;
                            setting.TwapAddAutoVolIndex = 3;
                        }

                        if (cke_TwapAdd_Delay.Checked)
                        {
                            // This method also writes a delay pair from its own spinners, in the
                            // same way as the TWAP and VWAP branches.
                            setting.TimeDelay = (int)sp_TwapAdd_Delay.Value;
                            setting.TimeDelayStockBatch = (int)sp_TwapAdd_DelayBatch.Value;
                        }
                    }
                    else if (setting.Direction == '1')
                    {
                        #region 设置【卖出】TWAPA策略监控参数
                        if (ck_TWAPAdd_BeginTime_Sell.Checked)
                        {
                            // The sell TWAPA branch reads the _Sell twins of every buy control,
                            // with the same HHmmss formatting.
                            setting.StartTime = ((DateTime)timeTWAPAddStart_Sell.EditValue).ToString("HHmmss");
                        }
                        if (ck_TWAPAdd_EndTime_Sell.Checked)
                        {
                            setting.EndTime = ((DateTime)timeTWAPAddEnd_Sell.EditValue).ToString("HHmmss");
                        }
                        if (ck_TWAPAdd_Inter_Sell.Checked)
                        {
                            setting.OrderInsertFreq = (int)spinTWAPAddFreq_Sell.Value;
                        }
                        if (ck_TWAPAdd_PriceType_Sell.Checked)
                        {
                            setting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType_Sell.SelectedIndex];
                        }
                        if (lciTWAPAddRadioType_Sell.Visibility == LayoutVisibility.Always)
                        {
                            if (ck_TWAPAdd_PriceFloatTick_Sell.Checked)
                            {
                                if (cmbTwapAddRadioType_Sell.SelectedIndex == 0)
                                {
                                    double fRatio = (double)spTWAPAddRatio_Sell.Value / 100;
                                    setting.folat = 1 + (double)fRatio;
                                    setting.PriceTick = 0;
                                }
                                else
                                {
                                    setting.PriceTick = (int)spTWAPAddRatio_Sell.Value;
                                    setting.folat = 1;
                                }
                            }
                        }
                        if (ck_TWAPAdd_VolumeType_Sell.Checked)
                        {
                            switch (cbTwapAddVolumeType_Sell.SelectedIndex)
                            {
                                case 0:
                                    setting.Priority = 'a';
                                    break;
                                case 1:
                                    setting.Priority = 'b';
                                    break;
                            }
                        }
                        if (ck_TWAPAdd_FinalTrade_Sell.Checked)
                        {
                            // On the sell side too, position 0 stores 'b' and the rest store 'a'.
                            if (cbeTwapAddLeftVolTradeType_Sell.SelectedIndex == 0)
                                setting.FinalTrade = 'b';
                            else
                                setting.FinalTrade = 'a';
                        }
                        if (ck_TwapAddAutoVolType_Sell.Checked)
                        {
                            setting.TwapAddAutoVolIndex = cbeTwapAddAutoVol_Sell.SelectedIndex;
                        }
                        // The same override applies here: a matching "指定" item on the sell combo
                        // stores the sell limits and sets the index to 3, after the plain index
                        // copy above.
                        if (ckTwapAddRunVol_Sell.Checked && cbeTwapAddAutoVol_Sell.SelectedItem.ToString().Contains("指定"))
                        {
                            setting.MinVolume = (int)spTWAPAddMinVol_Sell.Value;
                            setting.MaxVolume = (int)spTwapAddMaxVol_Sell.Value;
                            setting.TwapAddAutoVolIndex = 3;
                        }
                        if (cke_TwapAdd_SellDelay.Checked)
                        {
                            setting.TimeDelay = (int)sp_TwapAdd_SellDelay.Value;
                            setting.TimeDelayStockBatch = (int)sp_TwapAdd_SellDelayBatch.Value;
                        }
                        #endregion
                    }
                    #endregion
                    break;
                case TradeMethodType.VWAP:
                    #region  设置【买入】VWAP策略监控参数
                    // VWAP is the only method here that also stores start and end dates.
                    if (setting.Direction == '0'
                        || setting.Direction == 'i')
                    {
                        // Both dates are formatted before the check boxes are tested, but only the
                        // ticked ones are stored, as eight-digit yyyyMMdd text.
                        string strStartDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                        string strEndDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                        if (ck_VWAP_BeginDate.Checked)
                        {
                            setting.StartDate = strStartDate;
                        }
                        if (ck_VWAP_EndDate.Checked)
                        {
                            setting.EndDate = strEndDate;
                        }
                        if (ck_VWAP_BeginTime.Checked)
                        {
                            setting.StartTime = ((DateTime)timeVWAPStart.EditValue).ToString("HHmmss");
                        }
                        if (ck_VWAP_EndTime.Checked)
                        {
                            setting.EndTime = ((DateTime)timeVWAPEnd.EditValue).ToString("HHmmss");
                        }
                        if (ck_VWAP_Inter.Checked)
                        {
                            setting.OrderInsertFreq = (int)spinVWAPFreq.Value;
                        }
                        if (ck_VWAP_PriceType.Checked)
                        {
                            setting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                        }
                        if (lciVWAPRadioType.Visibility == LayoutVisibility.Always)
                        {
                            if (ck_VWAP_PriceFloatTick.Checked)
                            {
                                if (cmbVwapRadioType.SelectedIndex == 0)
                                {
                                    // A spinner value of 0 gives folat 1 with PriceTick 0, so
                                    // percent mode with zero applies no price adjustment.
                                    double fRatio = (double)spVWAPRatio.Value / 100;
                                    setting.folat = 1 + (double)fRatio;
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
                            // As in TWAP, retry position 0 stores the -1 marker, and any other
                            // position stores the spinner count.
                            if (cmbVwapTryErroType.SelectedIndex == 0)
                                setting.iErrorNumber = -1;
                            else
                                setting.iErrorNumber = (int)spVWAPErroNum.Value;
                        }

                        // The VWAP delay pair is read from the controls named sp_VwapAdd_*, under
                        // the cke_VwapAdd_Delay box.
                        if (cke_VwapAdd_Delay.Checked)
                        {
                            setting.TimeDelay = (int)sp_VwapAdd_Delay.Value;
                            setting.TimeDelayStockBatch = (int)sp_VwapAdd_DelayBatch.Value;
                        }
                    }
                    else if (setting.Direction == '1')
                    {
                        #region 设置【卖出】VWAP策略监控参数
                        // The sell dates are formatted from the _Sell date editors in the same
                        // way, and each is stored only if its own box is ticked.
                        string strStartDate = dateVWAPStart_Sell.DateTime.ToString("yyyyMMdd");
                        string strEndDate = dateVWAPEnd_Sell.DateTime.ToString("yyyyMMdd");
                        if (ck_VWAP_BeginDate_Sell.Checked)
                        {
                            setting.StartDate = strStartDate;
                        }
                        if (ck_VWAP_EndDate_Sell.Checked)
                        {
                            setting.EndDate = strEndDate;
                        }
                        if (ck_VWAP_BeginTime_Sell.Checked)
                        {
                            setting.StartTime = ((DateTime)timeVWAPStart_Sell.EditValue).ToString("HHmmss");
                        }
                        if (ck_VWAP_EndTime_Sell.Checked)
                        {
                            setting.EndTime = ((DateTime)timeVWAPEnd_Sell.EditValue).ToString("HHmmss");
                        }
                        if (ck_VWAP_Inter_Sell.Checked)
                        {
                            setting.OrderInsertFreq = (int)spinVWAPFreq_Sell.Value;
                        }
                        if (ck_VWAP_PriceType_Sell.Checked)
                        {
                            setting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType_Sell.SelectedIndex];
                        }
                        if (lciVWAPRadioType_Sell.Visibility == LayoutVisibility.Always)
                        {
                            if (ck_VWAP_PriceFloatTick_Sell.Checked)
                            {
                                if (cmbVwapRadioType_Sell.SelectedIndex == 0)
                                {
                                    // The sell VWAP float follows the same switch; for example,
                                    // 2.5 percent gives folat 1.025.
                                    double fRatio = (double)spVWAPRatio_Sell.Value / 100;
                                    setting.folat = 1 + (double)fRatio;
                                    setting.PriceTick = 0;
                                }
                                else
                                {
                                    setting.PriceTick = (int)spVWAPRatio_Sell.Value;
                                    setting.folat = 1;
                                }
                            }
                        }
                        if (ck_VWAP_VolumeType_Sell.Checked)
                        {
                            switch (cbVWAPVolumeType_Sell.SelectedIndex)
                            {
                                case 0:
                                    setting.Priority = 'a';
                                    break;
                                case 1:
                                    setting.Priority = 'b';
                                    break;
                            }
                        }

                        if (ck_VWAP_ErrNum_Sell.Checked)
                        {
                            if (cmbVwapTryErroType_Sell.SelectedIndex == 0)
                                setting.iErrorNumber = -1;
                            else
                                setting.iErrorNumber = (int)spVWAPErroNum_Sell.Value;
                        }
                        // The sell delay pair uses the _SellDelay controls, which are also named
                        // VwapAdd.
                        if (cke_VwapAdd_SellDelay.Checked)
                        {
                            setting.TimeDelay = (int)sp_VwapAdd_SellDelay.Value;
                            setting.TimeDelayStockBatch = (int)sp_VwapAdd_SellDelayBatch.Value;
                        }
                        #endregion
                    }
                    #endregion
                    break;
                case TradeMethodType.ICE:
                    #region 设置【买入】ICE策略监控参数
                    // ICE writes fixed price-type chars instead of using suanfaPriceType. It also
                    // stores volume limits and sendType, and it has no error-count or delay
                    // fields.
                    if (setting.Direction == '0'
                        || setting.Direction == 'i')
                    {
                        if (ck_Ice_BeginTime.Checked)
                        {
                            setting.StartTime = ((DateTime)timeICEStart.EditValue).ToString("HHmmss");
                        }
                        if (ck_Ice_EndTime.Checked)
                        {
                            setting.EndTime = ((DateTime)timeICEEnd.EditValue).ToString("HHmmss");
                        }
                        if (ck_Ice_CancelType.Checked)
                        {
                            // With interval mode at position 0, the spinner value is stored. Any
                            // other position stores 0, whatever the spinner shows.
                            setting.OrderInsertFreq = rg_ICEInterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;
                        }
                        if (ck_Ice_PriceType.Checked)
                        {
                            // The combo positions map to fixed chars: 0 to '1', 1 to '6', and 2 to
                            // 'b'. Other positions leave PriceType unchanged.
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
                        // Unlike TWAP and VWAP, the ICE float has no layout-visibility test, so
                        // ticking the box is enough. Position 0 reads the spinner as a percent,
                        // and other positions read it as ticks.
                        if (ck_Ice_PriceFloatType.Checked)
                        {
                            if (cmbIceRadioType.SelectedIndex == 0)
                            {
                                // For example, a spinner value of 1.5 gives folat 1.015 and resets
                                // PriceTick to 0.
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
                            // Both spinners are read up front. Which of them gets stored depends
                            // on the volume mode and on the two inner check boxes.
                            int minVolume = (int)spinICEMinVolume.Value;
                            int maxVolume = (int)spinICEMaxVolume.Value;
                            // In mode 0, the minimum spinner goes into both MinVolume and
                            // MaxVolume, so 500 gives 500 and 500. The maximum spinner and
                            // ck_Ice_MaxVol are not consulted in this mode.
                            if (rg_ICEVolumeType.SelectedIndex == 0)
                            {
                                //单笔最大量
                                if (ck_Ice_MinVol.Checked)
                                {
                                    setting.MinVolume = minVolume;
                                    setting.MaxVolume = minVolume;
                                }
                            }
                            else
                            {
                                //最小
                                if (ck_Ice_MinVol.Checked)
                                {
                                    // In any other mode, the two limits are set independently
                                    // under their own boxes. Ticking only the minimum leaves
                                    // MaxVolume as it was.
                                    setting.MinVolume = minVolume;
                                }
                                //最大
                                if (ck_Ice_MaxVol.Checked)
                                {
                                    setting.MaxVolume = maxVolume;
                                }
                            }
                        }
                        if (ck_Ice_OrderType.Checked)
                        {
                            // Position 0 gives sendType 1 and position 1 gives sendType 2. Other
                            // positions leave sendType unchanged.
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

                    }
                    else if (setting.Direction == '1')
                    {
                        #region 设置【卖出】ICE策略监控参数
                        if (ck_Ice_BeginTime_Sell.Checked)
                        {
                            // The sell ICE branch reads the _Sell twins with the same HHmmss
                            // formatting and the same fixed mappings.
                            setting.StartTime = ((DateTime)timeICEStart_Sell.EditValue).ToString("HHmmss");
                        }
                        if (ck_Ice_EndTime_Sell.Checked)
                        {
                            setting.EndTime = ((DateTime)timeICEEnd_Sell.EditValue).ToString("HHmmss");
                        }
                        if (ck_Ice_CancelType_Sell.Checked)
                        {
                            // The sell interval follows the same rule: position 0 stores the
                            // spinner, and any other position stores 0.
                            setting.OrderInsertFreq = rg_ICEInterTimeType_Sell.SelectedIndex == 0 ? (int)spinICEFreq_Sell.Value : 0;
                        }
                        if (ck_Ice_PriceType_Sell.Checked)
                        {
                            switch (cbICEPriceType_Sell.SelectedIndex)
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
                        if (ck_Ice_PriceFloatType_Sell.Checked)
                        {
                            if (cmbIceRadioType_Sell.SelectedIndex == 0)
                            {
                                // For example, a sell spinner value of 0.8 in percent mode gives
                                // folat 1.008.
                                setting.folat = 1 + (double)spinICEPriceTick_Sell.Value / 100;
                                setting.PriceTick = 0;
                            }
                            else
                            {
                                setting.folat = 1;
                                setting.PriceTick = (int)spinICEPriceTick_Sell.Value;
                            }
                        }
                        if (ck_Ice_VolumeType_Sell.Checked)
                        {
                            int minVolume = (int)spinICEMinVolume_Sell.Value;
                            int maxVolume = (int)spinICEMaxVolume_Sell.Value;
                            // In mode 0 on the sell side, the minimum spinner is copied into both
                            // limits, and the maximum box is ignored.
                            if (rg_ICEVolumeType_Sell.SelectedIndex == 0)
                            {
                                //单笔最大量
                                if (ck_Ice_MinVol_Sell.Checked)
                                {
                                    setting.MinVolume = minVolume;
                                    setting.MaxVolume = minVolume;
                                }
                            }
                            else
                            {
                                //最小
                                if (ck_Ice_MinVol_Sell.Checked)
                                {
                                    setting.MinVolume = minVolume;
                                }
                                //最大
                                if (ck_Ice_MaxVol_Sell.Checked)
                                {
                                    setting.MaxVolume = maxVolume;
                                }
                            }
                        }
                        if (ck_Ice_OrderType_Sell.Checked)
                        {
                            // The sell sendType uses the same mapping: 0 gives 1 and 1 gives 2.
                            switch (cbICEVolumeType_Sell.SelectedIndex)
                            {
                                case 0:
                                    setting.sendType = 1;
                                    break;
                                case 1:
                                    setting.sendType = 2;
                                    break;
                            }
                        }
                        #endregion
                    }
                    #endregion
                    break;
            }

            // This step runs after the switch for every method type and direction, once the null
            // check has passed. A ticked executed-volume box therefore overrides any Volume
            // written above, such as the normal-order or trigger-order volume.
            if (ck_ExcuteVol.Checked)
            {
                setting.Volume = (int)spExcuteVol.Value;
            }
        }
        #endregion
    }
}

/*
 * Copies the fields a user has ticked on the strategy form into an existing buy-side setting and a
 * matching sell-side setting. The method branches on the trade method type, and each branch reads
 * only that method's editors. Each branch fills the buy object from the plain controls and then
 * the sell object from the matching "_Sell" controls. Every value is gated by its own check box,
 * so fields left unticked keep whatever the caller's objects already held; this lets one edit
 * touch only chosen fields. After the per-method branch, an optional direction step runs for every
 * method type.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using Jallazo.Common.structs;
using Jallazo.Framework;

namespace Jallazo.Credit.Basket
{
    /// <summary>
    /// 自动化算法策略窗口
    /// </summary>
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Edits the two settings in place: it assigns members of the objects passed in and never
        /// reassigns the parameters. Because nothing is written unless its check box is ticked,
        /// calling it with every box clear leaves both objects as they were. The exception is the
        /// POV branch, which always resets the retry count. Editors are read through SelectedIndex,
        /// Value or EditValue, so the form's controls must be loaded before the call.
        /// </summary>
        private void MdfyStrategySetting(TradeMethodType methodType, ref BTRStrategySetting setting, ref BTRStrategySetting setting_Sell)
        {
            // A null buy setting ends the call before any branch runs, so neither object is
            // changed, including the sell setting.
            if (setting == null)
            {
                return;
            }

            // 参数设置
            switch (methodType)
            {
                #region 正常委托

                // Normal orders take only price type, tick offset and volume, for buy and then for
                // sell.
                case TradeMethodType.Normal_Delegate:
                    if (ck_Nml_PriceType.Checked)
                    {
                        // The combo index is looked up in one of two parallel tables picked by
                        // BasketType, so both tables must list their entries in the same order as
                        // the combo's items. An index of -1 (nothing selected) or one past the end
                        // of the chosen table would throw here.
                        setting.PriceTypeEnum =
                            BasketType
                                ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex]
                                : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                    }

                    if (ck_Nml_Ticks.Checked)
                    {
                        // TickChanged is raised together with the new Tick value. Code that reads
                        // the setting can then tell a tick the user set on purpose from one that
                        // was carried over.
                        setting.Tick = (int)spTick.Value;
                        setting.TickChanged = true;
                    }

                    if (ck_Nml_Volume.Checked)
                    {
                        // The spin value is cast straight to int with no range check, so any limit
                        // on volume depends on the editor's own bounds.
                        setting.Volume = (int)teVolume.Value;
                    }

                    // The sell half mirrors the buy half but reads the "_Sell" editors. It uses
                    // the same BasketType choice of lookup table, so both sides always draw from
                    // the same table.
                    if (ck_Nml_PriceType_Sell.Checked)
                    {
                        setting_Sell.PriceTypeEnum =
                            BasketType
                                ? (MonitorPriceType)priceTypes[cbeNormalPriceType_Sell.SelectedIndex]
                                : (MonitorPriceType)priceType[cbeNormalPriceType_Sell.SelectedIndex];
                    }

                    if (ck_Nml_Ticks_Sell.Checked)
                    {
                        setting_Sell.Tick = (int)spTick_Sell.Value;
                        setting_Sell.TickChanged = true;
                    }

                    if (ck_Nml_Volume_Sell.Checked)
                    {
                        setting_Sell.Volume = (int)teVolume_Sell.Value;
                    }

                    break;

                #endregion 正常委托

                #region 间隔委托

                // Interval orders repeat the normal-order fields and add a trigger time on each
                // side.
                case TradeMethodType.Interval_Delegate:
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
                        // EditValue is unboxed directly to DateTime, so an empty editor (null) or
                        // a value of another type throws instead of being skipped.
                        setting.TriggerTime = (DateTime)teTriggerTime.EditValue;
                    }

                    if (ck_Nml_PriceType_Sell.Checked)
                    {
                        setting_Sell.PriceTypeEnum =
                            BasketType
                                ? (MonitorPriceType)priceTypes[cbeNormalPriceType_Sell.SelectedIndex]
                                : (MonitorPriceType)priceType[cbeNormalPriceType_Sell.SelectedIndex];
                    }

                    if (ck_Nml_Ticks_Sell.Checked)
                    {
                        setting_Sell.Tick = (int)spTick_Sell.Value;
                        setting_Sell.TickChanged = true;
                    }

                    if (ck_Nml_Volume_Sell.Checked)
                    {
                        setting_Sell.Volume = (int)teVolume_Sell.Value;
                    }

                    if (ck_Nml_TriggerTime_Sell.Checked)
                    {
                        // The sell trigger time comes from its own editor and has the same
                        // unboxing rule as the buy side.
                        setting_Sell.TriggerTime = (DateTime)teTriggerTime_Sell.EditValue;
                    }

                    break;

                #endregion 间隔委托

                #region 跟买计划

                // The POV branch sets trigger depth, execution ratio and insert frequency on each
                // side.
                case TradeMethodType.POV_Pluse:

                    if (ck_POV_Depth.Checked)
                    {
                        // Depth is one-based while the combo index is zero-based: selecting the
                        // third item (index 2) stores depth 3.
                        setting.TriggerDepth = cmbTPOVDepth.SelectedIndex + 1;
                    }

                    if (ck_POV_Radio.Checked)
                    {
                        // The spin holds a percentage and the setting stores a fraction: 25 in the
                        // editor becomes 0.25.
                        setting.ExecutionRatio = (double)spinTPOVRatio.Value/100;
                    }

                    if (ck_POV_Inter.Checked)
                    {
                        setting.OrderInsertFreq = (int)spinTPOVFreq.Value;
                    }

                    // This reset runs whether or not any box is ticked. Every pass through the POV
                    // branch therefore clears the buy-side retry count to 0.
                    setting.iErrorNumber = 0;

                    if (ck_POV_Depth_Sell.Checked)
                    {
                        setting_Sell.TriggerDepth = cmbTPOVDepth_Sell.SelectedIndex + 1;
                    }

                    if (ck_POV_Radio_Sell.Checked)
                    {
                        setting_Sell.ExecutionRatio = (double)spinTPOVRatio_Sell.Value / 100;
                    }

                    if (ck_POV_Inter_Sell.Checked)
                    {
                        setting_Sell.OrderInsertFreq = (int)spinTPOVFreq_Sell.Value;
                    }

                    // The sell-side retry count is likewise cleared to 0 on every pass,
                    // independent of the check boxes.
                    setting_Sell.iErrorNumber = 0;
                    break;

                #endregion 跟买计划

                #region 时间加权

                // TWAP branch: the time window, insert frequency, price type, price deviation,
                // volume priority and retry policy, for buy and then sell.
                case TradeMethodType.Time_Weighted:
                    if (ck_TWAP_BeginTime.Checked)
                    {
                        // Times are stored as six-digit strings with the date dropped. For
                        // example, 09:30:05 becomes "093005" and 14:57:00 becomes "145700".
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
                        // The table entry is converted first to S05OrderPriceType and then to
                        // char, so the setting keeps a one-character code rather than the enum
                        // value.
                        setting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex];
                    }

                    // The deviation fields are written only while their layout item is set to
                    // always visible. If the item is hidden, the tick box below is ignored and
                    // folat and PriceTick keep their old values.
                    if (lciTWAPRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        // 价格偏离类型
                        if (ck_TWAP_PriceFloatTick.Checked)
                        {
                            // The two deviation modes are exclusive. Each one writes its own field
                            // and sets the other to its neutral value (PriceTick 0 or folat 1), so
                            // a stale value from the other mode cannot survive.
                            if (cmbTwapRadioType.SelectedIndex == 0)
                            {
                                double value = ((double)spTWAPRatio.Value) / 100;
                                // Percentage mode turns the entry into a multiplier: 2 in the
                                // editor gives 0.02 and folat 1.02, while -1 gives 0.99.
                                setting.folat = 1 + value;
                                setting.PriceTick = 0;
                            }
                            else
                            {
                                // Tick mode keeps the whole-number spin value as a tick count and
                                // resets the multiplier to 1.
                                setting.PriceTick = (int)spTWAPRatio.Value;
                                setting.folat = 1;
                            }
                        }
                    }

                    if (ck_TWAP_VolumeType.Checked)
                    {
                        // Index 0 stores 'a' and index 1 stores 'b'; any other index, including
                        // -1, leaves Priority unchanged.
                        switch (cbVolumeType.SelectedIndex)
                        {
                            case 0:
                                // 时间优先
                                setting.Priority = 'a';
                                break;

                            case 1:
                                // 广度优先
                                setting.Priority = 'b';
                                break;

                            default:
                                break;
                        }
                    }

                    if (ck_TWAP_ErrNum.Checked)
                    {
                        // The first retry choice stores -1 as a marker meaning retry until the
                        // trading session ends. Any other choice stores the spin value as a fixed
                        // count.
                        if (cmbTwapErroTryType.SelectedIndex == 0)
                        {
                            // 重试到交易时段结束
                            setting.iErrorNumber = -1;
                        }
                        else
                        {
                            setting.iErrorNumber = (int)spTWAPErroNum.Value;
                        }
                    }

                    // The sell half repeats the TWAP fields using the "_Sell" editors.
                    if (ck_TWAP_BeginTime_Sell.Checked)
                    {
                        setting_Sell.StartTime = ((DateTime)timeNTWAPStart_Sell.EditValue).ToString("HHmmss");
                    }

                    if (ck_TWAP_EndTime_Sell.Checked)
                    {
                        setting_Sell.EndTime = ((DateTime)timeNTWAPEnd_Sell.EditValue).ToString("HHmmss");
                    }

                    if (ck_TWAP_Inter_Sell.Checked)
                    {
                        setting_Sell.OrderInsertFreq = (int)spinNTWAPFreq_Sell.Value;
                    }

                    if (ck_TWAP_PriceType_Sell.Checked)
                    {
                        setting_Sell.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbeTwapPriceType_Sell.SelectedIndex];
                    }

                    // The sell side checks its own layout item. Its deviation can therefore be
                    // skipped while the buy side's is written, or the reverse.
                    if (lciTWAPRadioType_Sell.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        // 价格偏离类型
                        if (ck_TWAP_PriceFloatTick_Sell.Checked)
                        {
                            if (cmbTwapRadioType_Sell.SelectedIndex == 0)
                            {
                                double value = ((double)spTWAPRatio_Sell.Value) / 100;
                                setting_Sell.folat = 1 + value;
                                setting_Sell.PriceTick = 0;
                            }
                            else
                            {
                                setting_Sell.PriceTick = (int)spTWAPRatio_Sell.Value;
                                setting_Sell.folat = 1;
                            }
                        }
                    }

                    if (ck_TWAP_VolumeType_Sell.Checked)
                    {
                        switch (cbVolumeType_Sell.SelectedIndex)
                        {
                            case 0:
                                // 时间优先
                                setting_Sell.Priority = 'a';
                                break;

                            case 1:
                                // 广度优先
                                setting_Sell.Priority = 'b';
                                break;

                            default:
                                break;
                        }
                    }

                    // The sell retry policy follows the same -1 marker rule as the buy side.
                    if (ck_TWAP_ErrNum_Sell.Checked)
                    {
                        if (cmbTwapErroTryType_Sell.SelectedIndex == 0)
                        {
                            // 重试到交易时段结束
                            setting_Sell.iErrorNumber = -1;
                        }
                        else
                        {
                            setting_Sell.iErrorNumber = (int)spTWAPErroNum_Sell.Value;
                        }
                    }

                    break;

                #endregion 时间加权

                #region 量加权

                // VWAP branch: the TWAP fields plus a start and end date on each side.
                case TradeMethodType.VWAP:
                    if (ck_VWAP_BeginDate.Checked)
                    {
                        // Dates use the editor's DateTime property instead of unboxing EditValue,
                        // and are stored as eight digits: 5 March 2024 becomes "20240305".
                        setting.StartDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                    }

                    if (ck_VWAP_EndDate.Checked)
                    {
                        setting.EndDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                    }

                    if (ck_VWAP_BeginTime.Checked)
                    {
                        // Start and end times use the same six-digit "HHmmss" form as the TWAP
                        // branch.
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

                    // The same visibility gate as TWAP applies, using the VWAP layout item.
                    if (lciVWAPRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        // 价格偏离类型
                        if (ck_VWAP_PriceFloatTick.Checked)
                        {
                            // As in TWAP, percentage mode sets folat to 1 plus the value over 100
                            // and clears PriceTick, and tick mode does the reverse.
                            if (cmbVwapRadioType.SelectedIndex == 0)
                            {
                                double value = ((double)spVWAPRatio.Value) / 100;
                                setting.folat = 1 + value;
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
                        // The priority codes are 'a' and 'b', as in TWAP; an unmatched index
                        // changes nothing.
                        switch (cbVWAPVolumeType.SelectedIndex)
                        {
                            case 0:
                                // 时间优先
                                setting.Priority = 'a';
                                break;

                            case 1:
                                // 广度优先
                                setting.Priority = 'b';
                                break;

                            default:
                                break;
                        }
                    }

                    // The retry policy uses the same -1 marker for its first choice.
                    if (ck_VWAP_ErrNum.Checked)
                    {
                        if (cmbVwapTryErroType.SelectedIndex == 0)
                        {
                            // 重试到交易时段结束
                            setting.iErrorNumber = -1;
                        }
                        else
                        {
                            setting.iErrorNumber = (int)spVWAPErroNum.Value;
                        }
                    }


                    // The sell half repeats every VWAP field from the "_Sell" editors, including
                    // both dates.
                    if (ck_VWAP_BeginDate_Sell.Checked)
                    {
                        setting_Sell.StartDate = dateVWAPStart_Sell.DateTime.ToString("yyyyMMdd");
                    }

                    if (ck_VWAP_EndDate_Sell.Checked)
                    {
                        setting_Sell.EndDate = dateVWAPEnd_Sell.DateTime.ToString("yyyyMMdd");
                    }

                    if (ck_VWAP_BeginTime_Sell.Checked)
                    {
                        setting_Sell.StartTime = ((DateTime)timeVWAPStart_Sell.EditValue).ToString("HHmmss");
                    }

                    if (ck_VWAP_EndTime_Sell.Checked)
                    {
                        setting_Sell.EndTime = ((DateTime)timeVWAPEnd_Sell.EditValue).ToString("HHmmss");
                    }

                    if (ck_VWAP_Inter_Sell.Checked)
                    {
                        setting_Sell.OrderInsertFreq = (int)spinVWAPFreq_Sell.Value;
                    }

                    if (ck_VWAP_PriceType_Sell.Checked)
                    {
                        setting_Sell.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType_Sell.SelectedIndex];
                    }

                    // The sell deviation has its own visibility gate, independent of the buy
                    // side's.
                    if (lciVWAPRadioType_Sell.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        // 价格偏离类型
                        if (ck_VWAP_PriceFloatTick_Sell.Checked)
                        {
                            if (cmbVwapRadioType_Sell.SelectedIndex == 0)
                            {
                                double value = ((double)spVWAPRatio_Sell.Value) / 100;
                                setting_Sell.folat = 1 + value;
                                setting_Sell.PriceTick = 0;
                            }
                            else
                            {
                                setting_Sell.PriceTick = (int)spVWAPRatio_Sell.Value;
                                setting_Sell.folat = 1;
                            }
                        }
                    }

                    if (ck_VWAP_VolumeType_Sell.Checked)
                    {
                        switch (cbVWAPVolumeType_Sell.SelectedIndex)
                        {
                            case 0:
                                // 时间优先
                                setting_Sell.Priority = 'a';
                                break;

                            case 1:
                                // 广度优先
                                setting_Sell.Priority = 'b';
                                break;

                            default:
                                break;
                        }
                    }

                    if (ck_VWAP_ErrNum_Sell.Checked)
                    {
                        if (cmbVwapTryErroType_Sell.SelectedIndex == 0)
                        {
                            // 重试到交易时段结束
                            setting_Sell.iErrorNumber = -1;
                        }
                        else
                        {
                            setting_Sell.iErrorNumber = (int)spVWAPErroNum_Sell.Value;
                        }
                    }

                    break;

                #endregion 量加权

                #region 冰山算法

                // Iceberg branch: time window, insert interval, price mode, price float, displayed
                // volume and send order, for buy and then sell.
                case TradeMethodType.Ice:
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
                        // The first interval option stores the spin value. Any other option stores
                        // 0, whatever the spin holds.
                        setting.OrderInsertFreq = rg_ICEInterTimeType.SelectedIndex == 0
                            ? (int)spinICEFreq.Value
                            : 0;
                    }

                    if (ck_Ice_PriceType.Checked)
                    {
                        // Each price mode maps to a fixed one-character code: index 0 gives '1',
                        // index 1 gives '6' and index 2 gives 'b'. Any other index leaves
                        // PriceType as it was.
                        switch (cbICEPriceType.SelectedIndex)
                        {
                            case 0:
                                // 经典模式
                                setting.PriceType = '1';
                                break;
                            case 1:
                                // 跟随对方
                                setting.PriceType = '6';
                                break;

                            case 2:
                                // 跟随本方
                                setting.PriceType = 'b';
                                break;

                            default:
                                break;
                        }
                    }

                    // Unlike TWAP and VWAP, there is no layout visibility gate here, so the tick
                    // box alone decides whether the float fields are written.
                    if (ck_Ice_PriceFloatType.Checked)
                    {
                        //价格浮动模式
                        if (cmbIceRadioType.SelectedIndex == 0)
                        {
                            // Percentage mode: 3 in the editor gives folat 1.03 with PriceTick 0.
                            // The other mode keeps the spin value as ticks and sets folat back to
                            // 1.
                            setting.folat = 1 + (double)spinICEPriceTick.Value / 100;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.folat = 1;
                            setting.PriceTick = (int)spinICEPriceTick.Value;
                        }
                    }
                    //显示数量/最小显示量
                    if (ck_Ice_VolumeType.Checked)
                    {
                        // Both bounds are read up front even though the equal-display branch uses
                        // only the minimum.
                        int min = (int)spinICEMinVolume.Value;
                        int max = (int)spinICEMaxVolume.Value;
                        //等量显示
                        if (rg_ICEVolumeType.SelectedIndex == 0)
                        {
                            // Equal display writes only MinVolume, so an earlier MaxVolume stays
                            // on the object even when its box is ticked.
                            if (ck_Ice_MinVol.Checked)
                            {
                                setting.MinVolume = min;
                            }
                        }
                        //随机显示
                        else
                        {
                            // Random display can write both bounds, each gated by its own box.
                            // Nothing here checks that the minimum is at or below the maximum.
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
                        // The send order is stored as the numbers 1 and 2 in sendType, not as the
                        // 'a'/'b' characters the other algorithms use in Priority.
                        switch (cbICEVolumeType.SelectedIndex)
                        {
                            case 0:
                                // 时间优先
                                setting.sendType = 1;
                                break;

                            case 1:
                                // 广度优先
                                setting.sendType = 2;
                                break;

                            default:
                                break;
                        }
                    }

                    // The sell half repeats the iceberg fields from the "_Sell" editors, with the
                    // same code tables.
                    if (ck_Ice_BeginTime_Sell.Checked)
                    {
                        setting_Sell.StartTime = ((DateTime)timeICEStart_Sell.EditValue).ToString("HHmmss");
                    }

                    if (ck_Ice_EndTime_Sell.Checked)
                    {
                        setting_Sell.EndTime = ((DateTime)timeICEEnd_Sell.EditValue).ToString("HHmmss");
                    }

                    if (ck_Ice_CancelType_Sell.Checked)
                    {
                        // As on the buy side, any interval option other than the first stores 0.
                        setting_Sell.OrderInsertFreq = rg_ICEInterTimeType_Sell.SelectedIndex == 0
                            ? (int)spinICEFreq_Sell.Value
                            : 0;
                    }

                    if (ck_Ice_PriceType_Sell.Checked)
                    {
                        switch (cbICEPriceType_Sell.SelectedIndex)
                        {
                            case 0:
                                // 经典模式
                                setting_Sell.PriceType = '1';
                                break;
                            case 1:
                                // 跟随对方
                                setting_Sell.PriceType = '6';
                                break;

                            case 2:
                                // 跟随本方
                                setting_Sell.PriceType = 'b';
                                break;

                            default:
                                break;
                        }
                    }

                    if (ck_Ice_PriceFloatType_Sell.Checked)
                    {
                        //价格浮动模式
                        if (cmbIceRadioType_Sell.SelectedIndex == 0)
                        {
                            // The sell float follows the same two exclusive modes: a percentage
                            // multiplier or a tick count.
                            setting_Sell.folat = 1 + (double)spinICEPriceTick_Sell.Value / 100;
                            setting_Sell.PriceTick = 0;
                        }
                        else
                        {
                            setting_Sell.folat = 1;
                            setting_Sell.PriceTick = (int)spinICEPriceTick_Sell.Value;
                        }
                    }
                    //显示数量/最小显示量
                    if (ck_Ice_VolumeType_Sell.Checked)
                    {
                        int min = (int)spinICEMinVolume_Sell.Value;
                        int max = (int)spinICEMaxVolume_Sell.Value;
                        //等量显示
                        if (rg_ICEVolumeType_Sell.SelectedIndex == 0)
                        {
                            if (ck_Ice_MinVol_Sell.Checked)
                            {
                                setting_Sell.MinVolume = min;
                            }
                        }
                        //随机显示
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
                        switch (cbICEVolumeType_Sell.SelectedIndex)
                        {
                            case 0:
                                // 时间优先
                                setting_Sell.sendType = 1;
                                break;

                            case 1:
                                // 广度优先
                                setting_Sell.sendType = 2;
                                break;

                            default:
                                break;
                        }
                    }

                    break;

                #endregion 冰山算法

                // Other method types change nothing in the switch, but the direction step below
                // still runs for them.
                default:
                    break;
            }

            // Direction is handled after the switch, so it applies to every method type, the
            // unlisted ones included.
            if (ck_Direction.Checked)
            {
                // Index 0 maps to '0', 1 to '1' and 2 to 'i'. There is no default, so with no item
                // selected the buy direction keeps its old value.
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

                // Whenever the direction box is ticked, the sell setting gets '1' no matter which
                // option was picked, even when the buy side is left unchanged.
                setting_Sell.Direction = '1';
            }
        }
    }
}

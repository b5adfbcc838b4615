/*
 * Turns the order-entry controls of this form into a BTRStrategySetting for one trade method, and
 * handles the control events that keep those inputs consistent. GenStrategySetting branches on the
 * method. For most methods it first requires that all of that method's parameter checkboxes are
 * ticked. It then copies values from the enabled or visible controls, and it returns null once a
 * message box has reported a problem. The event handlers clamp the VWAP date pickers to the last
 * 30 days, cap retry counts, and switch ratio spinners between percent and whole-tick input. They
 * also show or hide layout items by price type. GenStrategySetting later reads that visibility
 * (lcTip, LciDFloat, LciVWAPDFloat, lciTWAPAddRadioType), so those handlers must have run for the
 * dependent fields to be filled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingForm : XtraForm
    {
        #region 获取委托算法设置参数
        /// <summary>
        /// Returns a new setting with TradeMethod set, or null after a message box has already told
        /// the user what is missing. Callers must treat null as "submit nothing". Fields that a
        /// branch does not assign keep whatever BTRStrategySetting sets by default.
        /// </summary>
        private BTRStrategySetting GenStrategySetting(TradeMethodType methodType)
        {
            BTRStrategySetting strategySetting = new BTRStrategySetting();
            strategySetting.TradeMethod = methodType;
            switch (methodType)
            {
                #region 快速成交
                case TradeMethodType.ImmediateTrade:
                    // Quick trade requires only the price-type checkbox to be ticked.
                    CheckEdit[] ctrl0list = new CheckEdit[] { ck_Nml_PriceType };
                    // The checked count falls below the array length as soon as any one box is
                    // unticked. The same all-or-nothing test guards every branch that has a
                    // required list.
                    if (ctrl0list.Count(x => x.Checked) < ctrl0list.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    if (cbeNormalPriceType.Enabled)
                    {
                        // BasketType selects which list the combo index maps into: priceTypes for
                        // baskets, otherwise priceType. The combo items must therefore stay in the
                        // same order as the chosen list. cbePriceType_SelectedIndexChanged turns
                        // an index of -1 into 1 before this is read.
                        strategySetting.PriceTypeEnum = BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                    }
                    else
                    {
                        // A disabled price-type combo falls back to Plain.
                        strategySetting.PriceTypeEnum = MonitorPriceType.Plain;
                    }
                    // A tick offset is taken only while the tick layout item is shown and the
                    // spinner is enabled. Otherwise Tick is 0 and TickChanged is false, so the
                    // flag tells whether Tick carries a user value. lcTip ends up visible only for
                    // LastPrice, BuyPrice and Bid_Price5.
                    if (lcTip.Visibility == LayoutVisibility.Always && spTick.Enabled)
                    {
                        strategySetting.Tick = (int)spTick.Value;
                        strategySetting.TickChanged = true;
                    }
                    else
                    {
                        strategySetting.Tick = 0;
                        strategySetting.TickChanged = false;
                    }
                    // A disabled volume editor yields 0 rather than whatever value it still holds.
                    if (teVolume.Enabled)
                    {
                        strategySetting.Volume = (int)teVolume.Value;
                    }
                    else
                    {
                        strategySetting.Volume = 0;
                    }
                    // An enabled price editor means the user supplies a custom price, which must
                    // be positive. For example, 0 or -1.5 shows a prompt and aborts with null.
                    if (tePrice.Enabled)
                    {
                        strategySetting.Price = (double)tePrice.Value;
                        if (strategySetting.Price <= 0)
                        {
                            MessageBox.Show("请输入自定义价格", "提示");
                            return null;
                        }
                        // Overrides the price type chosen above with Custom. An entered price
                        // therefore takes precedence over the combo selection.
                        strategySetting.PriceTypeEnum = MonitorPriceType.Custom;
                    }
                    else
                    {
                        strategySetting.Price = 0;
                    }
                    // Maps the direction radio index to a direction code: 0 to '0', 1 to '1', 2 to
                    // 'i'. Any other index leaves Direction unset. The same mapping runs again
                    // after the switch, so the outcome is the same.
                    if (ck_Direction.Checked)
                    {
                        switch (rg_Direction.SelectedIndex)
                        {
                            case 0:
                                strategySetting.Direction = '0';
                                break;
                            case 1:
                                strategySetting.Direction = '1';
                                break;
                            case 2:
                                strategySetting.Direction = 'i';
                                break;
                            default:
                                break;
                        }
                    }

                    break;
                #endregion

                #region 定时成交
                // Timed trade has no required-checkbox list. Unlike quick trade, an enabled price
                // editor here does not switch the price type to Custom.
                case TradeMethodType.TimingTransaction:
                    if (cbeNormalPriceType.Enabled)
                    {
                        strategySetting.PriceTypeEnum = BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                    }
                    else
                    {
                        strategySetting.PriceTypeEnum = MonitorPriceType.Plain;
                    }

                    if (lcTip.Visibility == LayoutVisibility.Always && spTick.Enabled)
                    {
                        strategySetting.Tick = (int)spTick.Value;
                        strategySetting.TickChanged = true;
                    }
                    else
                    {
                        strategySetting.Tick = 0;
                        strategySetting.TickChanged = false;
                    }

                    if (teVolume.Enabled)
                    {
                        strategySetting.Volume = (int)teVolume.Value;
                    }
                    else
                    {
                        strategySetting.Volume = 0;
                    }

                    if (tePrice.Enabled)
                    {
                        strategySetting.Price = (double)tePrice.Value;
                        if (strategySetting.Price <= 0)
                        {
                            MessageBox.Show("请输入自定义价格", "提示");
                            return null;
                        }
                    }
                    else
                    {
                        strategySetting.Price = 0;
                    }

                    if (teTriggerTime.Enabled)
                    {
                        // The unboxing cast expects EditValue to hold a DateTime. A disabled
                        // editor yields DateTime.MinValue as the "no trigger time" value.
                        strategySetting.TriggerTime = (DateTime)teTriggerTime.EditValue;
                    }
                    else
                    {
                        strategySetting.TriggerTime = DateTime.MinValue;
                    }
                    break;
                #endregion

                #region TPOV成交
                // POV uses fixed PriceType, Priority, VipType and OrderType codes. Only depth,
                // ratio and frequency come from the user.
                case TradeMethodType.POV:
                    {
                        strategySetting.PriceType = 'a';
                        strategySetting.Priority = 'a';
                        strategySetting.VipType = 'M';
                        strategySetting.OrderType = 'c';
                        CheckEdit[] ctrllist = new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter };
                        if (ctrllist.Count(x => x.Checked) < ctrllist.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        // Depth is one-based, so the first combo entry gives depth 1 and the third
                        // gives 3.
                        strategySetting.TriggerDepth = cmbTPOVDepth.SelectedIndex + 1;
                        // The spinner holds a percentage and is stored as a fraction. For example,
                        // 25 becomes 0.25.
                        strategySetting.ExecutionRatio = Convert.ToDouble(spinTPOVRatio.Value) / 100;
                        strategySetting.OrderInsertFreq = (int)spinTPOVFreq.Value;
                        strategySetting.iErrorNumber = 0;
                    }
                    break;
                #endregion

                #region iceberg冰山委托
                case TradeMethodType.ICE_BERG:
                    {
                        strategySetting.OrderType = 'd';
                        strategySetting.VipType = 'M';
                        strategySetting.Priority = 'a';
                        // Iceberg requires all nine of its parameter checkboxes to be ticked.
                        CheckEdit[] ctrllist = new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType };
                        if (ctrllist.Count(x => x.Checked) < ctrllist.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        // Times are kept only as 24-hour HHmmss strings. For example, 09:30:00
                        // becomes "093000" and 14:05:00 becomes "140500".
                        strategySetting.StartTime = ((DateTime)timeICEStart.EditValue).ToString("HHmmss");
                        strategySetting.EndTime = ((DateTime)timeICEEnd.EditValue).ToString("HHmmss");
                        // A frequency is stored only for the first interval option.
                        // rg_ICEInterTimeType_SelectedIndexChanged disables the spinner for the
                        // other option, and 0 is written then.
                        strategySetting.OrderInsertFreq = rg_ICEInterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;
                        // Combo indexes 0, 1 and 2 map to price-type codes. Any other index,
                        // including -1, leaves PriceType at its default.
                        switch (cbICEPriceType.SelectedIndex)
                        {
                            case 0:
                                strategySetting.PriceType = '1';
                                break;
                            case 1:
                                strategySetting.PriceType = '6';
                                break;
                            case 2:
                                strategySetting.PriceType = 'b';
                                break;
                            default:
                                break;
                        }
                        switch (cbICEVolumeType.SelectedIndex)
                        {
                            case 0:
                                strategySetting.sendType = 1;
                                break;
                            case 1:
                                strategySetting.sendType = 2;
                                break;
                            default:
                                break;
                        }

                        // In fixed-volume mode (radio index 0), max equals min, so min 100 gives
                        // 100..100. Only index 1 reads a separate maximum, for a ranged volume.
                        int minVolume = (int)spinICEMinVolume.Value;
                        int maxVolume = minVolume;
                        if (rg_ICEVolumeType.SelectedIndex == 1)
                        {
                            maxVolume = (int)spinICEMaxVolume.Value;
                        }
                        strategySetting.MinVolume = minVolume;
                        strategySetting.MaxVolume = maxVolume;
                        // This is read only while the float-type layout item is visible. In
                        // percent mode, folat = 1 + value/100 and PriceTick is 0; for example, 0.5
                        // gives 1.005. In tick mode, folat is 1 and PriceTick holds the whole-tick
                        // count. When the item is hidden, neither field is set.
                        if (lciICERadioType.Visibility == LayoutVisibility.Always)
                        {
                            if (cmbIceRadioType.SelectedIndex == 0)
                            {
                                strategySetting.folat = (1 + (Convert.ToDouble(spinICEPriceTick.Value) / 100));
                                strategySetting.PriceTick = 0;
                            }
                            else
                            {
                                strategySetting.folat = 1;
                                strategySetting.PriceTick = (int)spinICEPriceTick.Value;
                            }
                        }
                    }
                    break;
                #endregion

                #region TWAP成交

                case TradeMethodType.TIME_WEIGHTED_AVERAGE_PRICE:
                    {
                        strategySetting.OrderType = 'a';
                        strategySetting.VipType = 'M';
                        // TWAP requires seven checkboxes, including the retry-count one.
                        CheckEdit[] ctrllist = new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum };
                        if (ctrllist.Count(x => x.Checked) < ctrllist.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        strategySetting.StartTime = ((DateTime)timeNTWAPStart.EditValue).ToString("HHmmss");
                        strategySetting.EndTime = ((DateTime)timeNTWAPEnd.EditValue).ToString("HHmmss");

                        // An explicit frequency is stored only for interval option 0.
                        if (cbeTwapInterTime.SelectedIndex == 0)
                        {
                            strategySetting.OrderInsertFreq = (int)spinNTWAPFreq.Value;
                        }
                        else
                        {
                            strategySetting.OrderInsertType = 0;
                        }

                        // OrderInsertType keeps the raw interval option index, and that index is
                        // its final value for TWAP.
                        strategySetting.OrderInsertType = cbeTwapInterTime.SelectedIndex;

                        // The list entry is cast through S05OrderPriceType to its integer value,
                        // and that value becomes the character code. The combo order must match
                        // suanfaPriceType.
                        strategySetting.PriceType = (char)(int)(S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex];
                        // Volume type index 0 gives priority 'a' and index 1 gives 'b'. Any other
                        // index leaves Priority at its default.
                        switch (cbVolumeType.SelectedIndex)
                        {
                            case 0:
                                strategySetting.Priority = 'a';
                                break;

                            case 1:
                                strategySetting.Priority = 'b';
                                break;

                            default:
                                break;
                        }
                        // Retry option 0 stores -1, matching
                        // cmbTwapErroTryType_SelectedIndexChanged, which sets the spinner to -1
                        // and disables it. Otherwise the spinner count is used, and
                        // spTWAPErroNum_EditValueChanged caps it at 1,000,000.
                        if (cmbTwapErroTryType.SelectedIndex == 0)
                        {
                            strategySetting.iErrorNumber = -1;
                        }
                        else
                        {
                            strategySetting.iErrorNumber = (int)spTWAPErroNum.Value;
                        }

                        // LciDFloat is visible only when RadioTypeShow accepts the TWAP price
                        // type. That visibility is set in cbPriceType_SelectedIndexChanged, and
                        // the folat and PriceTick rules are the same as for iceberg.
                        if (LciDFloat.Visibility == LayoutVisibility.Always)
                        {
                            if (cmbTwapRadioType.SelectedIndex == 0)
                            {
                                double ratio = Convert.ToDouble(spTWAPRatio.Value) / 100;
                                strategySetting.folat = (1 + ratio);
                                strategySetting.PriceTick = 0;
                            }
                            else
                            {
                                strategySetting.PriceTick = (int)spTWAPRatio.Value;
                                strategySetting.folat = 1;
                            }
                        }

                        // Start and end delays are written only when their checkboxes are ticked.
                        // Otherwise those fields keep their defaults.
                        if (ck_Twap_NDelay.Checked)
                            strategySetting.TimeDelay = (int)sp_Twap_Delay.Value;
                        if (ck_Twap_NEndDelay.Checked)
                            strategySetting.EndTimeDelay = (int)sp_Twap_EndDelay.Value;
                    }
                    break;
                #endregion

                #region VWAP成交

                case TradeMethodType.VOLUME_WEIGHTED_AVERAGE_PRICE:
                    {
                        strategySetting.OrderType = 'b';
                        strategySetting.VipType = 'M';
                        // VWAP additionally requires the start and end date checkboxes, for nine
                        // in total.
                        CheckEdit[] ctrllist = new CheckEdit[] {  ck_VWAP_BeginDate, ck_VWAP_EndDate,
                            ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum };
                        if (ctrllist.Count(x => x.Checked) < ctrllist.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        // Dates are kept as yyyyMMdd strings. The date handlers below keep them
                        // within the last 30 days, with the end on or after the start.
                        strategySetting.StartDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                        strategySetting.EndDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                        strategySetting.StartTime = ((DateTime)timeVWAPStart.EditValue).ToString("HHmmss");
                        strategySetting.EndTime = ((DateTime)timeVWAPEnd.EditValue).ToString("HHmmss");
                        // An unused frequency is written explicitly as 0 here.
                        if (cbeVwapInterTime.SelectedIndex == 0)
                        {
                            strategySetting.OrderInsertFreq = (int)spinVWAPFreq.Value;
                        }
                        else
                        {
                            strategySetting.OrderInsertFreq = 0;
                        }

                        strategySetting.OrderInsertType = cbeVwapInterTime.SelectedIndex;
                        strategySetting.PriceType = (char)(int)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                        switch (cbVWAPVolumeType.SelectedIndex)
                        {
                            case 0:
                                strategySetting.Priority = 'a';
                                break;
                            case 1:
                                strategySetting.Priority = 'b';
                                break;
                            default:
                                break;
                        }
                        // Retry handling matches TWAP: option 0 stores -1, otherwise the spinner
                        // value is used, capped at 1,000,000 by spVWAPErroNum_EditValueChanged.
                        if (cmbVwapTryErroType.SelectedIndex == 0)
                        {
                            strategySetting.iErrorNumber = -1;
                        }
                        else
                        {
                            strategySetting.iErrorNumber = (int)spVWAPErroNum.Value;
                        }
                        // LciVWAPDFloat visibility comes from
                        // cbVWAPPriceType_SelectedIndexChanged, via RadioTypeShow.
                        if (LciVWAPDFloat.Visibility == LayoutVisibility.Always)
                        {
                            if (cmbVwapRadioType.SelectedIndex == 0)
                            {
                                double ratio = Convert.ToDouble(spVWAPRatio.Value) / 100;
                                strategySetting.folat = (1 + ratio);
                                strategySetting.PriceTick = 0;
                            }
                            else
                            {
                                strategySetting.PriceTick = (int)spVWAPRatio.Value;
                                strategySetting.folat = 1;
                            }
                        }
                        if (ck_Vwap_NDelay.Checked)
                            strategySetting.TimeDelay = (int)sp_Vwap_Delay.Value;
                        if (ck_Vwap_NEndDelay.Checked)
                            strategySetting.EndTimeDelay = (int)sp_Vwap_EndDelay.Value;
                    }
                    break;
                #endregion

                #region TWAPADD成交
                case TradeMethodType.TWAPADD:
                    {
                        strategySetting.OrderType = 'a';
                        strategySetting.VipType = 'M';

                        // TWAPADD requires eight checkboxes by default.
                        CheckEdit[] ctrllist = new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType ,ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType};
                        // When the auto-volume combo shows the "指定" item, ckTwapAddRunVol also
                        // becomes required, making nine. A null SelectedItem keeps the shorter
                        // list.
                        if (cbeTwapAddAutoVol.SelectedItem != null && cbeTwapAddAutoVol.SelectedItem.ToString() == "指定")
                        {
                            ctrllist = new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType, ckTwapAddRunVol };
                        }
                        if (ctrllist.Count(x => x.Checked) < ctrllist.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }

                        strategySetting.StartTime = ((DateTime)timeTWAPAddStart.EditValue).ToString("HHmmss");
                        strategySetting.EndTime = ((DateTime)timeTWAPAddEnd.EditValue).ToString("HHmmss");
                        if (cbeTwapAddInterTime.SelectedIndex == 0)
                        {
                            strategySetting.OrderInsertFreq = (int)spinTWAPAddFreq.Value;
                        }
                        else
                        {
                            strategySetting.OrderInsertFreq = 0;
                        }

                        strategySetting.OrderInsertType = cbeTwapAddInterTime.SelectedIndex;
                        strategySetting.PriceType = (char)(int)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];  //下单类型
                        switch (cbTwapAddVolumeType.SelectedIndex)
                        {
                            case 0:
                                strategySetting.Priority = 'a';
                                break;
                            case 1:
                                strategySetting.Priority = 'b';
                                break;
                            default:
                                break;
                        }

                        // Unlike TWAP and VWAP, a hidden float item here explicitly resets folat
                        // to 1 and PriceTick to 0, so no stale ratio survives.
                        if (lciTWAPAddRadioType.Visibility == LayoutVisibility.Always)
                        {
                            if (cmbTwapAddRadioType.SelectedIndex == 0)
                            {
                                double ratio = Convert.ToDouble(spTWAPAddRatio.Value) / 100;
                                strategySetting.folat = (1 + ratio);
                                strategySetting.PriceTick = 0;
                            }
                            else
                            {
                                strategySetting.PriceTick = (int)spTWAPAddRatio.Value;
                                strategySetting.folat = 1;
                            }
                        }
                        else
                        {
                            strategySetting.folat = 1;
                            strategySetting.PriceTick = 0;
                        }

                        // Stores the raw auto-volume index first. The block below may replace it.
                        strategySetting.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;//剩余量自动下单
                        // With the volume-type box ticked and "指定" selected, the min and max
                        // spinners are stored and the index is forced to 3. Otherwise the combo
                        // index stays and MinVolume and MaxVolume are left untouched.
                        if (ck_TWAPAdd_VolumeType.Checked && cbeTwapAddAutoVol.SelectedItem != null && cbeTwapAddAutoVol.SelectedItem.ToString() == "指定")
                        {
                            strategySetting.MinVolume = (int)spTWAPAddMinVol.Value;
                            strategySetting.MaxVolume = (int)spTwapAddMaxVol.Value;
                            strategySetting.TwapAddAutoVolIndex = 3;//如果等于指定的时候，剩余量自动下单应该是3指定最大量与最小量
                        }

                        if (ck_TwapAdd_NDelay.Checked)
                            strategySetting.TimeDelay = (int)sp_TwapAdd_Delay.Value;
                        if (ck_TwapAdd_NEndDelay.Checked)
                            strategySetting.EndTimeDelay = (int)sp_TwapAdd_EndDelay.Value;
                        // Only index 1 yields 'a'. Every other index, including -1 for no
                        // selection, yields 'b'.
                        strategySetting.FinalTrade = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b';
                    }
                    break;

                // An unhandled method returns a setting carrying only TradeMethod and, if ticked,
                // Direction.
                default:
                    break;
                    #endregion
            }

            // Applied after the switch, so every method that was not rejected gets the same
            // direction mapping. Index 0 gives '0', 1 gives '1', 2 gives 'i'.
            if (ck_Direction.Checked)
            {
                switch (rg_Direction.SelectedIndex)
                {
                    case 0:
                        strategySetting.Direction = '0';
                        break;

                    case 1:
                        strategySetting.Direction = '1';
                        break;

                    case 2:
                        strategySetting.Direction = 'i';
                        break;

                    default:
                        break;
                }
            }

            return strategySetting;
        }
        #endregion
        #region  委托算法界面之间的关系处理

        /// <summary>
        /// VWAP选择日期处理
        /// </summary>
        private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            //如果开始日期小于当前日期的30天，则开始日期默认为当前日期的30天前
            //如果开始日期大于当前日期，则开始日期默认为当前日期
            DateTime minDate = DateTime.Now.AddDays(-30);
            // The lower bound keeps the current time of day. A date 45 days back therefore becomes
            // exactly 30 days before now, not midnight of that day.
            if (dateVWAPStart.DateTime < minDate)
            {
                dateVWAPStart.DateTime = minDate;
            }
            // Compares date parts only, so any time today is accepted and only a future day is
            // pulled back to now.
            if (dateVWAPStart.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPStart.DateTime = DateTime.Now;
            }
        }

        private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            //如果结束日期小于当前日期的30天，则结束日期默认为当前日期
            //如果结束日期大于当前日期，则结束日期默认为当前日期
            DateTime minDate = DateTime.Now.AddDays(-30);
            // Unlike the start picker, an end date older than 30 days is reset to now rather than
            // to the 30-day bound.
            if (dateVWAPEnd.DateTime < minDate)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
            if (dateVWAPEnd.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
            // Runs after the other two checks. An end date earlier than the start date is replaced
            // by now, which is never before the start because the start cannot be in the future.
            if (dateVWAPEnd.DateTime.Date < dateVWAPStart.DateTime.Date)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
        }
        /// <summary>
        /// Applies the same 30-day and no-future clamping as dateVWAPStart to the VWAPPLUS start
        /// picker.
        /// </summary>
        private void dateVWAPPLUSStart_EditValueChanged(object sender, EventArgs e)
        {
            //如果开始日期小于当前日期的30天，则开始日期默认为当前日期的30天前
            //如果开始日期大于当前日期，则开始日期默认为当前日期
            DateTime minDate = DateTime.Now.AddDays(-30);
            if (dateVWAPPLUSStart.DateTime < minDate)
            {
                dateVWAPPLUSStart.DateTime = minDate;
            }
            if (dateVWAPPLUSStart.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPPLUSStart.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Applies the same rules as dateVWAPEnd to the VWAPPLUS pair: too old, in the future, or
        /// before the start all reset to now.
        /// </summary>
        private void dateVWAPPLUSEnd_EditValueChanged(object sender, EventArgs e)
        {
            //如果结束日期小于当前日期的30天，则结束日期默认为当前日期
            //如果结束日期大于当前日期，则结束日期默认为当前日期
            //如果结束日期小于开始日期，则结束日期默认为当前日期
            DateTime minDate = DateTime.Now.AddDays(-30);
            if (dateVWAPPLUSEnd.DateTime < minDate)
            {
                dateVWAPPLUSEnd.DateTime = DateTime.Now;
            }
            if (dateVWAPPLUSEnd.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPPLUSEnd.DateTime = DateTime.Now;
            }
            if (dateVWAPPLUSEnd.DateTime.Date < dateVWAPPLUSStart.DateTime.Date)
            {
                dateVWAPPLUSEnd.DateTime = DateTime.Now;
            }
        }

        //下单类型存在浮动值选项的处理
        private bool RadioTypeShow(S05OrderPriceType priceType)
        {
            // Compares the enum's character value. The four listed codes return false, so the
            // float and tick controls are hidden for them. Every other price type shows those
            // controls.
            switch ((char)priceType)
            {
                case 'a':
                case 'd':
                case 'e':
                case 'f':
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Reacts to the TWAP price-type combo. It calls SetOrderInsertFreqTime first, then derives
        /// the visibility of all five float-related layout items from RadioTypeShow.
        /// GenStrategySetting checks LciDFloat before reading spTWAPRatio.
        /// </summary>
        private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetOrderInsertFreqTime();
            S05OrderPriceType priceType = (S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex];
            LayoutVisibility visable = RadioTypeShow(priceType) ? LayoutVisibility.Always : LayoutVisibility.Never;
            LciDFloat.Visibility = visable; //浮动值控件
            lciTWAPRadioType.Visibility = visable;      //浮动值的类型
            LciTWAPRadioTypePencet.Visibility = visable;//浮动值的类型的单选框 展示为1%
            lciTWAPRadioTypeCheckedit.Visibility = visable; //浮动值的类型的单选框 展示为Tick
            LCTWAPTip1.Visibility = visable;//未知提示
        }
        private void rg_ICEInterTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Option 1 zeroes and disables the frequency spinner. Option 0 re-enables it but keeps
            // the zero text until the user edits it.
            if (rg_ICEInterTimeType.SelectedIndex == 1)
            {
                spinICEFreq.Text = "0";
                spinICEFreq.Enabled = false;
            }
            else
            {
                spinICEFreq.Enabled = true;
            }

        }

        private void rg_ICEVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is fixed-volume mode: the min label is relabelled and the max controls are
            // hidden. GenStrategySetting then sets the max equal to the min.
            if (rg_ICEVolumeType.SelectedIndex == 0)
            {
                lc_ICEMinVolume.Text = "固定数量";
                lc_ICEMaxVolume.Visibility = LayoutVisibility.Never;
                lc_CK_MaxVolume.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lc_ICEMinVolume.Text = "最小数量";
                lc_ICEMaxVolume.Visibility = LayoutVisibility.Always;
                lc_CK_MaxVolume.Visibility = LayoutVisibility.Always;
                // The newly shown max checkbox takes the min checkbox's tick state, so both
                // required boxes start in agreement.
                ck_Ice_MaxVol.Checked = ck_Ice_MinVol.Checked;
            }
        }

        private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            // Caps the retry count at 1,000,000. Smaller and negative values, such as the -1 that
            // means "no limit", pass through unchanged.
            if (spTWAPErroNum.Value > 1000000)
            {
                spTWAPErroNum.Value = 1000000;
            }
        }

        private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (spVWAPErroNum.Value > 1000000)
            {
                spVWAPErroNum.Value = 1000000;
            }
        }

        private void cbePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The local priceTypes shadows the field and selects the same list as
            // GenStrategySetting, so indexes agree between the two.
            var priceTypes = this.BasketType ? this.priceTypes : this.priceType;
            // With no selection the combo is forced to index 1, so the list lookup below never
            // uses -1.
            if (cbeNormalPriceType.SelectedIndex == -1) cbeNormalPriceType.SelectedIndex = 1;
            var priceType = (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex];
            // The first test shows the tick tips for six price types. The second test hides them
            // again for SellPrice, Bid_Price5_Trusteeship and FillPrice. The net result is that
            // tick tips appear only for LastPrice, BuyPrice and Bid_Price5.
            if (priceType == MonitorPriceType.LastPrice || priceType == MonitorPriceType.SellPrice || priceType == MonitorPriceType.Bid_Price5_Trusteeship ||
                priceType == MonitorPriceType.BuyPrice || priceType == MonitorPriceType.Bid_Price5 || priceType == MonitorPriceType.FillPrice)
            {
                this.lcTip.Visibility = LayoutVisibility.Always;
                this.LcTip2.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lcTip.Visibility = LayoutVisibility.Never;
                LcTip2.Visibility = LayoutVisibility.Never;
            }
            if (priceType == MonitorPriceType.SellPrice || priceType == MonitorPriceType.Bid_Price5_Trusteeship ||
                priceType == MonitorPriceType.FillPrice)
            {
                this.lcTip.Visibility = LayoutVisibility.Never;
                this.LcTip2.Visibility = LayoutVisibility.Never;
                // Hiding the tick item also clears its checkbox, so a hidden tick option does not
                // stay selected.
                if (this.ck_Nml_Ticks.Checked) this.ck_Nml_Ticks.Checked = false;
            }
            // The custom price items are shown only for FillPrice. Every other type hides them and
            // clears the tick checkbox again.
            if (priceType == MonitorPriceType.FillPrice)
            {
                this.lciPrice.Visibility = LayoutVisibility.Always;
                this.lciPrice2.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciPrice.Visibility = LayoutVisibility.Never;
                this.lciPrice2.Visibility = LayoutVisibility.Never;
                if (this.ck_Nml_Ticks.Checked) this.ck_Nml_Ticks.Checked = false;
            }
        }

        /// <summary>
        /// TWAP成交 尝试到最大次数后选择处理
        /// </summary>
        private void cmbTwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Option 0 stores -1 and disables the spinner, the value GenStrategySetting passes on.
            // Other options re-enable it and reset it to 1, but it stays disabled while
            // ck_TWAP_ErrNum is unticked.
            if (cmbTwapErroTryType.SelectedIndex == 0)
            {
                spTWAPErroNum.Value = -1;
                spTWAPErroNum.Enabled = false;
            }
            else
            {
                spTWAPErroNum.Enabled = true;
                spTWAPErroNum.Value = 1;

                if (!ck_TWAP_ErrNum.Checked)
                {
                    spTWAPErroNum.Enabled = false;
                }
            }

            //TWAP成交：提示控件
            LcTwapErroTryTypeTip.Visibility = cmbTwapErroTryType.SelectedIndex != 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// VWAP成交 尝试到最大次数后选择处理
        /// </summary>
        private void cmbVwapTryErroType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //VWAP成交：提示控件
            LcVwapTryErroTypeTip.Visibility = cmbVwapTryErroType.SelectedIndex != 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// 限价百分比 tick 切换 TWAP成交
        /// </summary>
        private void cmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Percent mode allows fractional input. Tick mode forbids fractions and truncates the
            // current value; for example, 2.7 becomes 2, since the decimal-to-int cast drops the
            // fraction.
            if (cmbTwapRadioType.SelectedIndex == 0)
            {
                lciTwapRadioTip.Text = "%";
                spTWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapRadioTip.Text = "Tick";
                spTWAPRatio.Properties.IsFloatValue = false;
                spTWAPRatio.Value = (int)spTWAPRatio.Value;
            }
        }
        /// <summary>
        /// Mirrors cbPriceType_SelectedIndexChanged for VWAP, but does not call
        /// SetOrderInsertFreqTime. GenStrategySetting checks LciVWAPDFloat before reading
        /// spVWAPRatio.
        /// </summary>
        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //隐藏 浮动值LCI
            S05OrderPriceType priceType = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
            LayoutVisibility visable = RadioTypeShow(priceType) ? LayoutVisibility.Always : LayoutVisibility.Never;
            //幅度具体数值输入
            LciVWAPDFloat.Visibility = visable;
            //幅度类型
            lciVWAPRadioType.Visibility = visable;
            //幅度类型：百分比
            LciVWAPRadioTypePencet.Visibility = visable;
            //幅度类型Tick
            lciVWAPRadioTypeCheckedit.Visibility = visable;
            //未知提示
            LCVWAPTip1.Visibility = visable;
        }

        /// <summary>
        /// 限价百分比 tick 切换 VWAP成交
        /// </summary>
        private void cmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same switch as TWAP. Tick mode truncates spVWAPRatio to a whole number, so 1.9
            // becomes 1.
            if (cmbVwapRadioType.SelectedIndex == 0)
            {
                lciVwapRadioTip.Text = "%";
                spVWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciVwapRadioTip.Text = "Tick";
                spVWAPRatio.Properties.IsFloatValue = false;
                spVWAPRatio.Value = (int)spVWAPRatio.Value;
            }
        }

        /// <summary>
        /// 限价百分比 tick 切换 iceberg成交
        /// </summary>
        private void cmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same switch for iceberg. GenStrategySetting reads spinICEPriceTick as a percentage
            // when index 0 is selected and as whole ticks otherwise.
            if (cmbIceRadioType.SelectedIndex == 0)
            {
                lciIceRadioTip.Text = "%";
                spinICEPriceTick.Properties.IsFloatValue = true;
            }
            else
            {
                lciIceRadioTip.Text = "Tick";
                spinICEPriceTick.Properties.IsFloatValue = false;
                spinICEPriceTick.Value = (int)spinICEPriceTick.Value;
            }
        }

        private void spTWAPRatio_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Only warns; it changes no settings. It fires only for quick trade while ConfomPrice is
        /// true, since a changed direction may call for a different price type.
        /// </summary>
        private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.MethodType == TradeMethodType.ImmediateTrade && ConfomPrice)
            {
                MessageBox.Show("买卖方向发生改变时，请注意是否要修改价格类型");
            }
        }

        #endregion

        #region 头部样式及提示的窗口风格修改
        /// <summary>
        /// 设置标题文字颜色并使标题居中
        /// </summary>
        /// <param name="caption">标题栏文字</param>
        public void InitFromCaption(string caption)
        {
            // Turns on the appearance ForeColor option, then passes the caption to SetTitleCenter.
            this.Appearance.Options.UseForeColor = true;
            this.SetTitleCenter(caption);
        }
        #endregion 标题样式修改
    }
}

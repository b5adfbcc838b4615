/*
 * Builds one BTRStrategySetting from this form's editors for the trade method passed in, or
 * returns null after showing a message box. Each switch case reads the controls that belong to its
 * method. Most cases first require every listed CheckEdit to be ticked, then copy spin, combo and
 * time values into the setting, translating combo indexes into fixed character codes or numbers.
 * The combo indexes also select entries in the form's priceTypes, priceType and suanfaPriceType
 * arrays. After the switch, two shared steps apply to every method: one sets the direction, and
 * the other clears the price offset for certain price codes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using Jallazo.Common;
namespace Jallazo.Stock.Basket
{
    public partial class BTRStrategySettingFormEx : XtraForm
    {
        /// <summary>
        /// 生成指定交易委托类型的策略设置对象
        /// </summary>
        /// <returns></returns>
        private BTRStrategySetting GenStrategySetting(Jallazo.Common.TradeMethodType methodType)
        {
            // A new object is filled on each call, so any property the chosen case leaves
            // unassigned keeps whatever the constructor gives it. Callers get either this object
            // or null when a check fails.
            BTRStrategySetting strategySetting = new BTRStrategySetting();
            strategySetting.TradeMethod = methodType;
            // A methodType matching none of the cases skips the switch. Its result carries only
            // TradeMethod plus the two adjustments made after the switch.
            switch (methodType)
            {
                case TradeMethodType.NML_Order://限价
                    {
                        // Each case lists the CheckEdits it requires, and comparing the ticked
                        // count with Length makes a single unticked box abort with null. The limit
                        // case requires just one box.
                        CheckEdit[] controls = new CheckEdit[] { ck_Nml_PriceType };
                        if (controls.Count(x => x.Checked) < controls.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        // When the combo is enabled, its SelectedIndex indexes priceTypes if
                        // BasketType is true and priceType otherwise, so each array must line up
                        // with the combo's items. A disabled combo falls back to the value cast
                        // from 'T'.
                        if (cbeNormalPriceType.Enabled)
                            strategySetting.PriceTypeEnum = BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                        else
                            strategySetting.PriceTypeEnum = (Jallazo.Common.MonitorPriceType)'T';
                        // A tick is taken only when the tip layout item is visible and spTick is
                        // enabled, and TickChanged records that. Otherwise Tick is 0 and
                        // TickChanged is false.
                        if (lcTip.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && spTick.Enabled)
                        {
                            // Casting the editor's decimal Value to int truncates, so 2.9 becomes
                            // 2.
                            strategySetting.Tick = (int)spTick.Value;
                            strategySetting.TickChanged = true;
                        }
                        else
                        {
                            strategySetting.Tick = 0;
                            strategySetting.TickChanged = false;
                        }

                        // A disabled volume editor stores Volume 0, not the editor's value.
                        if (teVolume.Enabled)
                            strategySetting.Volume = (int)teVolume.Value;
                        else
                            strategySetting.Volume = 0;
                        // An enabled price editor must hold a positive price. A value of 0 or less
                        // shows a prompt and returns null, discarding everything filled so far.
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
                            strategySetting.Price = 0;
                        // Index 0 of rg_Direction maps to '0' and any other index to '1'. The same
                        // mapping runs again after the switch under an extra visibility condition.
                        if (ck_Direction.Checked)
                        {
                            strategySetting.Direction = rg_Direction.SelectedIndex == 0 ? '0' : '1';
                        }

                    }
                    break;
                // The trigger case repeats the limit case's price type, tick, volume and price
                // logic, but it has no ticked-box check, and it adds TriggerTime.
                case TradeMethodType.RartTrigger_Order://到价

                    if (cbeNormalPriceType.Enabled)
                        strategySetting.PriceTypeEnum = BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                    else
                        strategySetting.PriceTypeEnum = (Jallazo.Common.MonitorPriceType)'T';

                    if (lcTip.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && spTick.Enabled)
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
                        strategySetting.Volume = (int)teVolume.Value;
                    else
                        strategySetting.Volume = 0;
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
                        strategySetting.Price = 0;
                    // An enabled editor's EditValue is cast to DateTime, so it must hold one. A
                    // disabled editor stores DateTime.MinValue.
                    if (teTriggerTime.Enabled)
                        strategySetting.TriggerTime = (DateTime)teTriggerTime.EditValue;
                    else
                        strategySetting.TriggerTime = DateTime.MinValue;
                    break;
                case TradeMethodType.TPOV_Order://TPOV算法
                    {
                        // TPOV fixes all four codes. Because PriceType becomes 'a', the check
                        // after the switch always resets folat to 1 and PriceTick to 0 for this
                        // method.
                        strategySetting.PriceType = 'a';
                        strategySetting.Priority = 'a';
                        strategySetting.VipType = 'S';
                        strategySetting.OrderType = 'c';


                        CheckEdit[] controls = new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter };
                        if (controls.Count(x => x.Checked) < controls.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        // The combo index is zero-based and the depth one-based, so index 0 gives
                        // depth 1 and index 2 gives depth 3.
                        strategySetting.TriggerDepth = cmbTPOVDepth.SelectedIndex + 1;
                        // The spin holds a percentage, so entering 30 stores 0.3.
                        strategySetting.ExecutionRatio = ((double)spinTPOVRatio.Value / 100.0);
                        strategySetting.OrderInsertFreq = (int)spinTPOVFreq.Value;
                    }
                    break;
                case TradeMethodType.TWAP_Order://TWAP算法
                    {
                        strategySetting.OrderType = 'a';
                        strategySetting.VipType = 'S';

                        // TWAP requires all seven boxes to be ticked.
                        CheckEdit[] controls = new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime
                        ,ck_TWAP_Inter,ck_TWAP_PriceType,ck_TWAP_PriceFloatTick,ck_TWAP_VolumeType
                        ,ck_TWAP_ErrNum};
                        if (controls.Count(x => x.Checked) < controls.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }

                        // Times are stored as six-digit strings, so 9:30:05 becomes "093005".
                        strategySetting.StartTime = ((DateTime)timeNTWAPStart.EditValue).ToString("HHmmss");
                        strategySetting.EndTime = ((DateTime)timeNTWAPEnd.EditValue).ToString("HHmmss");
                        strategySetting.OrderInsertType = cbe_TwapIntetTimtType.SelectedIndex;
                        // Insert type index 1 stores frequency 0 and ignores the spin editor.
                        // Every other index uses the spin value.
                        strategySetting.OrderInsertFreq = cbe_TwapIntetTimtType.SelectedIndex == 1 ? 0 : (int)spinNTWAPFreq.Value;

                        //报单类型
                        strategySetting.PriceType = (char)(structs.S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex];

                        //报单优先级
                        switch (cbVolumeType.SelectedIndex)
                        {
                            case 0:
                                strategySetting.Priority = 'a';
                                break;
                            case 1:
                                strategySetting.Priority = 'b';
                                break;
                        }
                        
                        //出错重试次数
                        if (cmbTwapErroTryType.SelectedIndex == 0)
                        {
                            strategySetting.iErrorNumber = -1;
                        }
                        else
                        {
                            strategySetting.iErrorNumber = (int)spTWAPErroNum.Value;
                        }

                        // In ratio mode the spin is a percentage turned into a multiplier, so 2
                        // gives folat 1.02 with PriceTick 0. In tick mode the same spin is read as
                        // whole ticks with folat 1, so only one of the two ever carries an offset.
                        if (cmbTwapRadioType.SelectedIndex == 0)
                        {
                            var ratio = (double)spTWAPRatio.Value / 100d;
                            strategySetting.folat = 1 + ratio;
                            strategySetting.PriceTick = 0;
                        }
                        else
                        {
                            strategySetting.PriceTick = (int)spTWAPRatio.Value;
                            strategySetting.folat = 1;
                        }
                        // The delay fields are assigned only when their boxes are ticked.
                        // Otherwise they stay as constructed.
                        if (cke_Twap_Delay.Checked)
                        {
                            strategySetting.TimeDelay = (int)sp_Twap_Delay.Value;
                        }

                        if (cke_Twap_EndDelay.Checked)
                        {
                            strategySetting.EndTimeDelay = (int)sp_Twap_EndDelay.Value;
                        }


                    }
                    break;
                case TradeMethodType.TWAPADD_Order://TWAPADD算法
                    {

                        strategySetting.OrderType = 'a';
                        strategySetting.VipType = 'S';

                        // The base list requires eight boxes. When the auto-volume combo shows
                        // "指定", the array is rebuilt with ckTwapAddRunVol as a ninth required box.
                        CheckEdit[] controls = new CheckEdit[] {ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime
                        ,ck_TWAPAdd_Inter,ck_TWAPAdd_PriceType,ck_TWAPAdd_PriceFloatTick,ck_TWAPAdd_VolumeType
                        ,ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType
                        };
                        if (cbeTwapAddAutoVol.SelectedItem.ToString() == "指定")
                            controls = new CheckEdit[] {ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime
                        ,ck_TWAPAdd_Inter,ck_TWAPAdd_PriceType,ck_TWAPAdd_PriceFloatTick,ck_TWAPAdd_VolumeType
                        ,ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType,ckTwapAddRunVol
                        };
                        if (controls.Count(x => x.Checked) < controls.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }

                        strategySetting.StartTime = ((DateTime)timeTWAPAddStart.EditValue).ToString("HHmmss");
                        strategySetting.EndTime = ((DateTime)timeTWAPAddEnd.EditValue).ToString("HHmmss");
                        strategySetting.OrderInsertType = cbe_TwapAddIniterType.SelectedIndex;
                        // As with TWAP, insert type index 1 stores frequency 0.
                        strategySetting.OrderInsertFreq = cbe_TwapAddIniterType.SelectedIndex == 1 ? 0 : (int)spinTWAPAddFreq.Value;

                        //报单类型
                        strategySetting.PriceType = (char)(structs.S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];

                        //报单优先级
                        switch (cbTwapAddVolumeType.SelectedIndex)
                        {
                            case 0:
                                strategySetting.Priority = 'a';
                                break;
                            case 1:
                                strategySetting.Priority = 'b';
                                break;
                        }
                        // The price offset is read only while the ratio-type layout item is
                        // visible. A hidden item forces folat 1 and PriceTick 0.
                        if (lciTWAPAddRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                        {
                            if (cmbTwapAddRadioType.SelectedIndex == 0)
                            {
                                var ratio = (double)spTWAPAddRatio.Value / 100d;
                                strategySetting.folat = 1 + ratio;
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

                        // The auto-volume index is stored first. It is then replaced by 3 when the
                        // volume-type box is ticked and "指定" is selected, and min and max are
                        // taken from the two spin editors in that case only.
                        strategySetting.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;
                        if (ck_TWAPAdd_VolumeType.Checked && cbeTwapAddAutoVol.SelectedItem.ToString() == "指定")
                        {
                            strategySetting.MinVolume = (int)spTWAPAddMinVol.Value;
                            strategySetting.MaxVolume = (int)spTwapAddMaxVol.Value;
                            strategySetting.TwapAddAutoVolIndex = 3;
                        }
                        if (cke_TwapAdd_Delay.Checked)
                        {
                            strategySetting.TimeDelay = (int)sp_TwapAdd_Delay.Value;
                        }

                        if (cke_TwapAdd_EndDelay.Checked)
                        {
                            strategySetting.EndTimeDelay = (int)sp_TwapAdd_EndDelay.Value;
                        }
                        //剩余处理方式
                        strategySetting.FinalTrade = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b';


                    }
                    break;
                case TradeMethodType.VWAP_Order://VWAP算法
                    {
                        strategySetting.OrderType = 'b';
                        strategySetting.VipType = 'S';

                        // VWAP also requires the start and end dates, for nine boxes in all.
                        CheckEdit[] controls = new CheckEdit[] {ck_VWAP_BeginDate,ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime
                        ,ck_VWAP_Inter,ck_VWAP_PriceType,ck_VWAP_PriceFloatTick,ck_VWAP_VolumeType
                        ,ck_VWAP_ErrNum};
                        if (controls.Count(x => x.Checked) < controls.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                        // Dates are taken from the editors' DateTime property and stored as
                        // eight-digit year-month-day strings.
                        strategySetting.StartDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                        strategySetting.EndDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                        strategySetting.StartTime = ((DateTime)timeVWAPStart.EditValue).ToString("HHmmss");
                        strategySetting.EndTime = ((DateTime)timeVWAPEnd.EditValue).ToString("HHmmss");
                        strategySetting.OrderInsertType = cbe_VwapIniterType.SelectedIndex;
                        // The same insert-type rule applies: index 1 stores frequency 0.
                        strategySetting.OrderInsertFreq = cbe_VwapIniterType.SelectedIndex == 1 ? 0 : (int)spinVWAPFreq.Value;
                        //报单类型
                        strategySetting.PriceType = (char)(structs.S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];

                        //报单优先级
                        switch (cbVWAPVolumeType.SelectedIndex)
                        {
                            case 0:
                                strategySetting.Priority = 'a';
                                break;
                            case 1:
                                strategySetting.Priority = 'b';
                                break;
                        }
                        //出错重试次数
                        if (cmbVwapTryErroType.SelectedIndex == 0)
                        {
                            strategySetting.iErrorNumber = -1;
                        }
                        else
                        {
                            strategySetting.iErrorNumber = (int)spVWAPErroNum.Value;
                        }
                        // The ratio/tick split works as in TWAP, so a spin value of 3 gives folat
                        // 1.03 in ratio mode or PriceTick 3 in tick mode.
                        if (cmbVwapRadioType.SelectedIndex == 0)
                        {
                            var ratio = (double)spVWAPRatio.Value / 100d;
                            strategySetting.folat = 1 + ratio;
                            strategySetting.PriceTick = 0;
                        }
                        else
                        {
                            strategySetting.PriceTick = (int)spVWAPRatio.Value;
                            strategySetting.folat = 1;
                        }
                        // The VWAP delays are read from the cke_VwapAdd and sp_VwapAdd controls.
                        if (cke_VwapAdd_Delay.Checked)
                        {
                            strategySetting.TimeDelay = (int)sp_VwapAdd_Delay.Value;
                        }

                        if (cke_VwapAdd_EndDelay.Checked)
                        {
                            strategySetting.EndTimeDelay = (int)sp_VwapAdd_EndDelay.Value;
                        }

                    }
                    break;
                case TradeMethodType.ICE_Order://冰山算法
                    {
                        strategySetting.OrderType = 'd';
                        strategySetting.VipType = 'S';
                        // Iceberg orders fix Priority at 'a' and read no priority combo.
                        strategySetting.Priority = 'a';

                        CheckEdit[] controls = new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime
                        ,ck_Ice_CancelType,ck_Ice_PriceType,ck_Ice_PriceFloatType,ck_Ice_VolumeType
                        ,ck_Ice_MinVol,ck_Ice_MaxVol ,ck_Ice_OrderType};
                        if (controls.Count(x => x.Checked) < controls.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }

                        strategySetting.StartTime = ((DateTime)timeICEStart.EditValue).ToString("HHmmss");
                        strategySetting.EndTime = ((DateTime)timeICEEnd.EditValue).ToString("HHmmss");
                        // Here radio index 0 reads the frequency and any other index stores 0, the
                        // reverse of the combo rule in the TWAP and VWAP cases.
                        strategySetting.OrderInsertFreq = rg_ICEInterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;

                        //报单类型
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
                        }
                        //报单方案
                        switch (cbICEVolumeType.SelectedIndex)
                        {
                            case 0:
                                strategySetting.sendType = 1;
                                break;
                            case 1:
                                strategySetting.sendType = 2;
                                break;
                        }

                        // Fixed-volume mode makes max equal min, so a minimum of 500 gives 500 for
                        // both. Radio index 1 reads a separate maximum from its own spin editor.
                        int minVol = (int)spinICEMinVolume.Value;
                        int maxVol = minVol;
                        if (rg_ICEVolumeType.SelectedIndex == 1)
                        {
                            maxVol = (int)spinICEMaxVolume.Value;
                        }
                        strategySetting.MinVolume = minVol;
                        strategySetting.MaxVolume = maxVol;
                        // In ratio mode 0.5 becomes folat 1.005. In tick mode the spin value
                        // becomes whole ticks.
                        if (cmbIceRadioType.SelectedIndex == 0)
                        {
                            strategySetting.folat = 1 + (double)spinICEPriceTick.Value / 100d;
                            strategySetting.PriceTick = 0;
                        }
                        else
                        {
                            strategySetting.folat = 1;
                            strategySetting.PriceTick = (int)spinICEPriceTick.Value;
                        }

                    }
                    break;

            }

            // Direction is set here for every method when the direction tip item is visible and
            // ck_Direction is ticked. For limit orders this repeats the in-case assignment with
            // the same mapping.
            if (lc_DirectionTip1.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && ck_Direction.Checked)
            {
                strategySetting.Direction = rg_Direction.SelectedIndex == 0 ? '0' : '1';
            }
            // Price codes 'd' and 'a' clear any offset the case computed. For example, a TWAP
            // ratio of 2 gives folat 1.02, but if suanfaPriceType yields 'a' the result reverts to
            // folat 1 and PriceTick 0.
            if (strategySetting.PriceType == 'd' || strategySetting.PriceType == 'a')
            {
                strategySetting.folat = 1;
                strategySetting.PriceTick = 0;
            }
            return strategySetting;
        }




    }
}

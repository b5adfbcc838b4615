/*
 * Reads the basket strategy form's editors and builds one BTRStrategySetting for the chosen trade
 * method. A switch on the method type fills the fields that belong to that algorithm. Values come
 * from whichever editors are enabled or whose layout rows are visible, and fixed enum values fill
 * the rest. Most branches first require every listed checkbox to be ticked; if one is not, or a
 * custom price is not positive, a message box is shown and null is returned, so callers must treat
 * null as "no setting". After the switch, a shared direction step runs for all methods, and a
 * final price-type check resets the price float.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit.Basket
{
    /// <summary>
    /// 篮子策略设置扩展表单
    /// </summary>
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 算法扩展-生成算法参数
        /// </summary>
        /// <param name="methodType"></param>
        /// <returns></returns>
        private BTRStrategySetting GenStrategySetting(TradeMethodType methodType)
        {
            // Fields that the selected branch does not assign keep whatever the BTRStrategySetting
            // constructor gives them, so later code that reads them sees those values.
            BTRStrategySetting setting = new BTRStrategySetting();
            setting.TradeMethod = methodType;

            #region 算法参数传递
            // There is no default case, so a method type not listed here reaches the common
            // section with only TradeMethod set, plus the direction if it is ticked.
            switch (methodType)
            {
                case TradeMethodType.Normalism:
                    #region 普通算法参数
                    // The single-element array keeps the same "all ticked" shape as the other
                    // branches; if ck_Nml_PriceType is unticked the method stops and returns null.
                    var normalConds = new[] { ck_Nml_PriceType };
                    if (normalConds.Count(x => x.Checked) < normalConds.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }

                    if (cbeNormalPriceType.Enabled)
                    {
                        // BasketType chooses which lookup table turns the combo index into a
                        // MonitorPriceType, so SelectedIndex must be a valid index into that
                        // table.
                        setting.PriceTypeEnum = BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                    }
                    else
                    {
                        // A disabled price-type combo means the price type is left unchanged,
                        // expressed as MonitorPriceType.NotChange.
                        setting.PriceTypeEnum = MonitorPriceType.NotChange;
                    }

                    // The tick is only taken when the tip row is shown and the spinner is enabled;
                    // TickChanged lets a user-entered tick of 0 be told apart from the 0 written
                    // by the else branch.
                    if (lcTip.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && spTick.Enabled)//如果可编辑状态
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
                        // The editor value is cast to int, so any fractional part is truncated; a
                        // disabled editor sends 0.
                        setting.Volume = (int)teVolume.Value;
                    }
                    else
                    {
                        setting.Volume = 0;
                    }

                    if (tePrice.Enabled)
                    {
                        // An enabled custom-price editor must hold a positive value; 0 or a
                        // negative value rejects the whole setting after a prompt, while a
                        // disabled editor gives 0.0.
                        setting.Price = (double)tePrice.Value;
                        if (setting.Price <= 0)
                        {
                            MessageBox.Show("请输入自定义价格", "提示");
                            return null;
                        }
                    }
                    else
                    {
                        setting.Price = 0.0;
                    }

                    // Radio index 0, 1 or 2 maps to the three direction characters; any other
                    // index leaves Direction as constructed. The common section below applies the
                    // same mapping again, so the result is the same.
                    if (ck_Direction.Checked)
                    {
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
                    }
                    #endregion
                    break;
                // The Condition branch checks no checkboxes. It reads the same price type, tick,
                // volume and price editors as Normalism, and adds a trigger time.
                case TradeMethodType.Condition:
                    if (cbeNormalPriceType.Enabled)
                    {
                        setting.PriceTypeEnum = BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                    }
                    else
                    {
                        setting.PriceTypeEnum = MonitorPriceType.NotChange;
                    }


                    if (lcTip.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && spTick.Enabled)//如果可编辑状态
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
                        setting.Price = 0.0;
                    }

                    if (teTriggerTime.Enabled)
                    {
                        // When the trigger-time editor is disabled, DateTime.MinValue is stored to
                        // mean no trigger time is set.
                        setting.TriggerTime = (DateTime)teTriggerTime.EditValue;
                    }
                    else
                    {
                        setting.TriggerTime = DateTime.MinValue;
                    }
                    break;
                case TradeMethodType.TPOV:
                    #region TPOV算法参数
                    // TPOV takes its price type, priority, VIP type and order type from fixed
                    // values rather than from the form; only depth, ratio and frequency are user
                    // input.
                    setting.PriceType = (char)S05OrderPriceType.TrustQueue;
                    setting.Priority = (char)S05OrderPriorityType.TimePriority;
                    setting.VipType = (char)S05VipType.Normal;
                    setting.OrderType = 'c';

                    var POVConds = new[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter };
                    if (POVConds.Where(x => x.Checked).Count() < POVConds.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }

                    // The depth combo is zero-based while TriggerDepth is one-based, e.g. combo
                    // index 0 gives depth 1 and index 4 gives depth 5.
                    setting.TriggerDepth = cmbTPOVDepth.SelectedIndex + 1;
                    // The spinner holds a percentage, so 25 is stored as an execution ratio of
                    // 0.25.
                    setting.ExecutionRatio = (double)spinTPOVRatio.Value / 100;
                    setting.OrderInsertFreq = (int)spinTPOVFreq.Value;
                    // TPOV always sends 0 here, while the TWAP and VWAP branches use -1 or a
                    // spinner count.
                    setting.iErrorNumber = 0;
                    #endregion
                    break;
                case TradeMethodType.TWAP:
                    #region TWAP算法参数
                    setting.OrderType = (char)S05OrderType.OffsetCloseTodayOldFirstShortCloseNotExchange;
                    setting.VipType = (char)S05VipType.Normal;
                    var TWAPConds = new[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum };
                    if (TWAPConds.Where(x => x.Checked).Count() < TWAPConds.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }

                    // Only the time of day is kept, as six digits, e.g. 09:30:00 becomes "093000";
                    // the date part of the editor value is dropped.
                    setting.StartTime = ((DateTime)timeNTWAPStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)timeNTWAPEnd.EditValue).ToString("HHmmss");


                    //1：间隔时间，2：间隔数量
                    setting.OrderInsertType = cbeTwapIntetType.SelectedIndex;
                    // When the interval-type combo is at index 1 the frequency is sent as 0 and
                    // the spinner is ignored; at any other index the spinner value is used.
                    setting.OrderInsertFreq = cbeTwapIntetType.SelectedIndex == 1 ? 0 : (int)spinNTWAPFreq.Value;

                    // suanfaPriceType maps the combo index to an S05OrderPriceType, which is then
                    // stored as its char code.
                    setting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex];
                    // Only indexes 0 and 1 set Priority; any other index leaves it as constructed.
                    switch (cbVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = (char)S05OrderPriorityType.TimePriority;
                            break;
                        case 1:
                            setting.Priority = (char)S05OrderPriorityType.SizePriority;
                            break;
                    }

                    //错单,不限
                    if (cmbTwapErroTryType.SelectedIndex == 0)
                    {
                        setting.iErrorNumber = -1;
                    }
                    else
                    {
                        // Any combo index other than 0 takes the retry count from the spinner,
                        // truncated to int.
                        setting.iErrorNumber = (int)spTWAPErroNum.Value;
                    }

                    // The price float is applied only while this layout row is visible; when it is
                    // hidden, folat and PriceTick keep their constructed values, unlike the
                    // TWAPAdd branch, which resets them.
                    if (LciDFloat.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        //百分比
                        if (cmbTwapRadioType.SelectedIndex == 0)
                        {
                            // In percent mode a spinner value of 2 gives folat = 1 + 0.02 = 1.02
                            // with no tick offset; in tick mode folat stays 1 and the spinner
                            // value becomes the tick count.
                            var ratio = (double)spTWAPRatio.Value / 100;
                            setting.folat = 1 + ratio;
                            setting.PriceTick = 0;
                        }
                        else//跳步
                        {
                            setting.PriceTick = (int)(spTWAPRatio.Value);
                            setting.folat = 1;
                        }
                    }

                    // Start and end delays are written only when their checkboxes are ticked;
                    // otherwise TimeDelay and EndTimeDelay keep their constructed values.
                    if (cke_Twap_Delay.Checked)
                        setting.TimeDelay = (int)sp_Twap_Delay.Value;
                    if (cke_Twap_EndDelay.Checked)
                        setting.EndTimeDelay = (int)sp_Twap_EndDelay.Value;

                    #endregion
                    break;
                case TradeMethodType.TWAPAdd:
                    #region TWAP增强算法参数
                    setting.OrderType = (char)S05OrderType.OffsetCloseTodayOldFirstShortCloseNotExchange;
                    // TWAPAdd and VWAP take their order type and VIP type from constant values, so
                    // changing one branch's constants does not affect the other.
                    setting.VipType = (char)S05VipType.Special;//算法区分类型设置为特权

                    var TWAPAddConds = new[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType };
                    // When the auto-volume combo shows "指定", ckTwapAddRunVol is added to the
                    // required checkboxes. SelectedItem must be non-null here because ToString is
                    // called on it.
                    if (cbeTwapAddAutoVol.SelectedItem.ToString() == "指定")
                        TWAPAddConds = new[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType, ckTwapAddRunVol };

                    if (TWAPAddConds.Where(x => x.Checked).Count() < TWAPAddConds.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }

                    setting.StartTime = ((DateTime)timeTWAPAddStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)timeTWAPAddEnd.EditValue).ToString("HHmmss");

                    //1：间隔时间，2：间隔数量
                    setting.OrderInsertType = cbeTwapAddIniterType.SelectedIndex;
                    // The same rule as in TWAP applies: at index 1 the frequency is forced to 0,
                    // otherwise it comes from spinTWAPAddFreq.
                    setting.OrderInsertFreq = cbeTwapAddIniterType.SelectedIndex == 1 ? 0 : (int)spinTWAPAddFreq.Value;

                    setting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                    switch (cbTwapAddVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = (char)S05OrderPriorityType.TimePriority;
                            break;
                        case 1:
                            setting.Priority = (char)S05OrderPriorityType.SizePriority;
                            break;
                    }

                    // The percent and tick conversion matches TWAP, e.g. a spinner value of 3 in
                    // percent mode gives folat 1.03.
                    if (lciTWAPAddRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        //百分比
                        if (cmbTwapAddRadioType.SelectedIndex == 0)
                        {
                            var ratio = (double)spTWAPAddRatio.Value / 100;
                            setting.folat = 1 + ratio;
                            setting.PriceTick = 0;
                        }
                        else//跳步
                        {
                            setting.PriceTick = (int)(spTWAPAddRatio.Value);
                            setting.folat = 1;
                        }
                    }
                    else
                    {
                        // A hidden float row resets the setting to a neutral float of 1 with no
                        // tick offset, so no stale values from the constructor remain.
                        setting.folat = 1;
                        setting.PriceTick = 0;
                    }
                    //确认算法类型，主要用于报单拆单
                    setting.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;
                    //当交易数量设为指定时，不需要从乱序参数列表中查询算法类型，而从模板界面中设置算法类型
                    if (ck_TWAPAdd_VolumeType.Checked && cbeTwapAddAutoVol.SelectedItem.ToString() == "指定")
                    {
                        // Min and max volume are read only in the "指定" mode, and
                        // TwapAddAutoVolIndex then overrides the index assigned just above from
                        // the combo.
                        setting.MinVolume = (int)spTWAPAddMinVol.Value;
                        setting.MaxVolume = (int)spTwapAddMaxVol.Value;
                        setting.TwapAddAutoVolIndex = 3;
                    }

                    //剩余单一次交易控制
                    setting.FinalTrade = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b';

                    if (cke_TwapAdd_Delay.Checked)
                        setting.TimeDelay = (int)sp_TwapAdd_Delay.Value;
                    if (cke_TwapAdd_EndDelay.Checked)
                        setting.EndTimeDelay = (int)sp_TwapAdd_EndDelay.Value;
                    #endregion
                    break;
                case TradeMethodType.VWAP:
                    #region VWAP算法参数
                    // VWAP uses a different S05OrderType member from the two TWAP branches, and
                    // like them it requires all nine checkboxes to be ticked.
                    setting.OrderType = (char)S05OrderType.OffsetCloseYesterdayFirstShortCloseNotExchange;
                    setting.VipType = (char)S05VipType.Normal;
                    var VWAPConds = new[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum };
                    if (VWAPConds.Where(x => x.Checked).Count() < VWAPConds.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }

                    // Start and end dates come from DateTime and are formatted as eight-digit
                    // yyyyMMdd strings, while the times use the same six-digit HHmmss form as
                    // TWAP.
                    setting.StartDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                    setting.EndDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                    setting.StartTime = ((DateTime)timeVWAPStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)timeVWAPEnd.EditValue).ToString("HHmmss");

                    //1：间隔时间，2：间隔数量
                    setting.OrderInsertType = cbeVwapIntetType.SelectedIndex;
                    // At index 1 the frequency is forced to 0; otherwise spinVWAPFreq supplies it.
                    setting.OrderInsertFreq = cbeVwapIntetType.SelectedIndex == 1 ? 0 : (int)spinVWAPFreq.Value;

                    setting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                    switch (cbVWAPVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = (char)S05OrderPriorityType.TimePriority;
                            break;
                        case 1:
                            setting.Priority = (char)S05OrderPriorityType.SizePriority;
                            break;
                    }

                    //错单，不限
                    if (cmbVwapTryErroType.SelectedIndex == 0)
                    {
                        setting.iErrorNumber = -1;
                    }
                    else
                    {
                        // Any combo index other than 0 takes the retry count from spVWAPErroNum;
                        // index 0 stores -1.
                        setting.iErrorNumber = (int)spVWAPErroNum.Value;
                    }

                    // As in TWAP, a hidden float row leaves folat and PriceTick as constructed
                    // rather than resetting them.
                    if (LciVWAPDFloat.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        //百分比
                        if (cmbVwapRadioType.SelectedIndex == 0)
                        {
                            var ratio = (double)spVWAPRatio.Value / 100;
                            setting.folat = 1 + ratio;
                            setting.PriceTick = 0;
                        }
                        else//跳步
                        {
                            setting.PriceTick = (int)(spVWAPRatio.Value);
                            setting.folat = 1;
                        }
                    }

                    // The VWAP branch reads the delay checkboxes and spinners named cke_VwapAdd_*
                    // and sp_VwapAdd_*, each applied only when ticked.
                    if (cke_VwapAdd_Delay.Checked)
                        setting.TimeDelay = (int)sp_VwapAdd_Delay.Value;
                    if (cke_VwapAdd_EndDelay.Checked)
                        setting.EndTimeDelay = (int)sp_VwapAdd_EndDelay.Value;
                    #endregion
                    break;
                case TradeMethodType.ICEBERG:
                    #region ICE算法参数
                    // ICE fixes the order type, VIP type and time priority; the user chooses price
                    // type, send type, volume range and float.
                    setting.OrderType = (char)S05OrderType.OpenLimitPrice;
                    setting.VipType = (char)S05VipType.Normal;
                    setting.Priority = (char)S05OrderPriorityType.TimePriority;
                    var ICEConds = new[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType };
                    if (ICEConds.Where(x => x.Checked).Count() < ICEConds.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }

                    setting.StartTime = ((DateTime)timeICEStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)timeICEEnd.EditValue).ToString("HHmmss");
                    // Radio index 0 uses the frequency spinner; any other index sends 0.
                    setting.OrderInsertFreq = rg_ICEInterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;
                    //价格类型，限价，对手价，最优价
                    switch (cbICEPriceType.SelectedIndex)
                    {
                        case 0:
                            setting.PriceType = (char)S05OrderPriceType.AnyPrice;
                            break;
                        case 1:
                            setting.PriceType = (char)S05OrderPriceType.HandicapPrice;
                            break;
                        case 2:
                            setting.PriceType = (char)S05OrderPriceType.FiveLevelPrice;
                            break;
                    }
                    //算法类型，冰川叉头，撤单重发
                    switch (cbICEVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.sendType = 1;
                            break;
                        case 1:
                            setting.sendType = 2;
                            break;
                    }
                    //控制数量
                    int iMinVol = (int)spinICEMinVolume.Value, iMaxVol = iMinVol;
                    if (rg_ICEVolumeType.SelectedIndex == 1)//not equal
                        iMaxVol = (int)spinICEMaxVolume.Value;
                    setting.MinVolume = iMinVol;
                    setting.MaxVolume = iMaxVol;
                    // 价格浮动
                    if (lciICERadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        //百分比
                        if (cmbIceRadioType.SelectedIndex == 0)
                        {
                            var ratio = (double)spinICEPriceTick.Value / 100;
                            setting.folat = 1 + ratio;
                            setting.PriceTick = 0;
                        }
                        else//跳步
                        {
                            setting.folat = 1;
                            setting.PriceTick = (int)(spinICEPriceTick.Value);
                        }
                    }
                    #endregion
                    break;
            }
            #endregion

            #region 公共参数(高级参数)
            // This section runs for every method type after the switch; when ck_Direction is
            // unticked, Direction keeps the value set earlier or the constructed one.
            if (ck_Direction.Checked)
            {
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
            }
            #endregion

            //本方为买或卖一档，价格返回用最新价
            if (setting.PriceType == 'd' || setting.PriceType == 'a')
            {
                setting.folat = 1;
                setting.PriceTick = 0;
            }

            // Reaching this line means no check above failed, so a non-null setting always has its
            // method-specific fields filled as described.
            return setting;
        }
    }
}

/*
 * Handles the strategy-settings dialog of a basket form: it enables or disables parameter editors,
 * reads them into a setting object, and decides the dialog result on confirm. SetCKAbleParm maps a
 * numeric tag to the editors it switches. Tags 1–60 belong to the left panel, and 1001–1060 mirror
 * them for the right panel's _Sell editors. GetInitialiStrategySetting copies the left-panel
 * editors for one trade method into a BTRStrategySetting, honouring each editor's Enabled state,
 * and nulls the caller's reference when a custom price is not positive. BtConfirm_MouseClick
 * either edits existing settings in place or builds a new left/right pair from the trade method
 * named by the selected tab.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 初始化CheckBox可用参数
        /// </summary>
        /// <param name="tag">类型</param>
        /// <param name="isEnable">启用标识</param>
        private void SetCKAbleParm(int tag, bool isEnable)
        {
            // A tag with no case here reaches the default branch and changes nothing. On the left
            // that covers 32, 45–49, 55 and 58; on the right it covers 1014–1021, 1032, 1043–1049,
            // 1055 and 1058. The right side also has no counterparts for the TWAPPLUS/VWAPPLUS
            // tags 14–21 or for 43 and 44.
            switch (tag)
            {
                #region 左盘参数方法
                case 1:
                    this.cmbTPOVDepth.Enabled = isEnable;
                    break;
                case 2:
                    this.spinTPOVRatio.Enabled = isEnable;
                    break;
                case 3:
                    this.spinTPOVFreq.Enabled = isEnable;
                    break;
                case 4:
                    this.timeNTWAPStart.Enabled = isEnable;
                    // The chained assignment gives the delay check box and its spin editor the
                    // same state as the start-time editor, so one tag switches all three together.
                    this.cke_Twap_Delay.Enabled = sp_Twap_Delay.Enabled = isEnable;
                    break;
                case 5:
                    this.timeNTWAPEnd.Enabled = isEnable;
                    // The end-time tag works the same way, switching the end-delay check box and
                    // its spin editor along with the end time.
                    this.cke_Twap_EndDelay.Enabled = sp_Twap_EndDelay.Enabled = isEnable;
                    break;
                case 6:
                    this.spinNTWAPFreq.Enabled = isEnable;
                    // The frequency spin and its interval-type combo are switched together,
                    // because the interval type qualifies the frequency value.
                    this.cbeTwapIntetType.Enabled = isEnable;
                    break;
                case 7:
                    this.cbeTwapPriceType.Enabled = isEnable;
                    // The price-type combo and the custom price text box share one tag.
                    this.txtPrice.Enabled = isEnable;
                    break;
                case 8:
                    this.cbVolumeType.Enabled = isEnable;
                    break;
                case 9:
                    this.dateVWAPStart.Enabled = isEnable;
                    break;
                case 10:
                    this.dateVWAPEnd.Enabled = isEnable;
                    break;
                case 11:
                    this.timeVWAPStart.Enabled = isEnable;
                    this.cke_VwapAdd_Delay.Enabled = sp_VwapAdd_Delay.Enabled = isEnable;
                    break;
                case 12:
                    this.timeVWAPEnd.Enabled = isEnable;
                    this.cke_VwapAdd_EndDelay.Enabled = sp_VwapAdd_EndDelay.Enabled = isEnable;
                    break;
                case 13:
                    this.spinVWAPFreq.Enabled = isEnable;
                    this.cbeVwapIntetType.Enabled = isEnable;
                    break;
                case 14:
                    this.timeTWAPPLUSStart.Enabled = isEnable;
                    break;
                case 15:
                    this.timeTWAPPLUSEnd.Enabled = isEnable;
                    break;
                case 16:
                    this.spinTWAPPLUSFreq.Enabled = isEnable;
                    break;
                case 17:
                    this.dateVWAPPLUSStart.Enabled = isEnable;
                    break;
                case 18:
                    this.dateVWAPPLUSEnd.Enabled = isEnable;
                    break;
                case 19:
                    this.timeVWAPPLUSStart.Enabled = isEnable;
                    break;
                case 20:
                    this.timeVWAPPLUSEnd.Enabled = isEnable;
                    break;
                case 21:
                    this.spinVWAPPLUSFreq.Enabled = isEnable;
                    break;
                case 22:
                    this.cbVWAPPriceType.Enabled = isEnable;
                    break;
                case 23:
                    this.cbVWAPVolumeType.Enabled = isEnable;
                    break;
                case 24:
                    this.timeICEStart.Enabled = isEnable;
                    break;
                case 25:
                    this.timeICEEnd.Enabled = isEnable;
                    break;
                case 26:
                    this.rg_ICEInterTimeType.Enabled = isEnable;
                    this.spinICEFreq.Enabled = isEnable;
                    break;
                case 27:
                    this.cbICEPriceType.Enabled = isEnable;
                    break;
                case 28:
                    this.cbICEVolumeType.Enabled = isEnable;
                    break;
                case 29:
                    this.rg_ICEVolumeType.Enabled = isEnable;
                    // Tag 29 switches the volume-mode radio group together with both the minimum
                    // and the maximum volume spins.
                    this.spinICEMinVolume.Enabled = isEnable;
                    this.spinICEMaxVolume.Enabled = isEnable;
                    break;
                case 30:
                    // Tag 30 touches only the maximum spin. Calling 29 with true and then 30 with
                    // false leaves the minimum enabled and the maximum disabled.
                    this.spinICEMaxVolume.Enabled = isEnable;
                    break;
                case 31:
                    this.spinICEPriceTick.Enabled = isEnable;
                    this.cmbIceRadioType.Enabled = isEnable;
                    break;
                case 33:
                    this.cmbTwapErroTryType.Enabled = isEnable;
                    this.spTWAPErroNum.Enabled = isEnable;
                    break;
                case 34:
                    this.cmbVwapTryErroType.Enabled = isEnable;
                    this.spVWAPErroNum.Enabled = isEnable;
                    break;
                case 35:
                    this.cbeNormalPriceType.Enabled = isEnable;
                    break;
                case 36:
                    // Disabling resets the editor to 0 before it is disabled, so a greyed-out tick
                    // field never shows a stale value. GetInitialiStrategySetting also writes 0
                    // for a disabled editor, so both paths agree.
                    if (isEnable == false)
                    {
                        this.spTick.EditValue = 0;
                    }
                    this.spTick.Enabled = isEnable;
                    break;
                case 37:
                    if (isEnable == false)
                    {
                        // The same rule as the tick editor: disabling the volume editor zeroes it
                        // first.
                        this.teVolume.EditValue = 0;
                    }
                    this.teVolume.Enabled = isEnable;
                    break;
                case 38:
                    if (isEnable == false)
                    {
                        // Disabling the custom price editor zeroes it too. Because it is then not
                        // enabled, the positive-price check in GetInitialiStrategySetting is
                        // skipped.
                        this.tePrice.EditValue = 0;
                    }
                    this.tePrice.Enabled = isEnable;
                    break;
                case 39:
                    // Only the trigger-time editor is switched; its value is still read by the
                    // 簇生交易 branch only while the editor is enabled.
                    this.teTriggerTime.Enabled = isEnable;
                    break;
                case 40:
                    this.cmbTwapRadioType.Enabled = isEnable;
                    this.spTWAPRatio.Enabled = isEnable;
                    break;
                case 41:
                    this.spTPOVRatio.Enabled = isEnable;
                    break;
                case 42:
                    this.cmbVwapRadioType.Enabled = isEnable;
                    this.spVWAPRatio.Enabled = isEnable;
                    break;
                case 43:
                    // Tags 43 and 44 exist only for the left panel; the right region has no 1043
                    // or 1044.
                    this.rg_Direction.Enabled = isEnable;
                    break;
                case 44:
                    this.cbePostionExcuteType.Enabled = isEnable;
                    break;
                case 50:
                    this.timeTWAPAddStart.Enabled = isEnable;
                    this.cke_TwapAdd_Delay.Enabled = sp_TwapAdd_Delay.Enabled = isEnable;
                    break;
                case 51:
                    this.timeTWAPAddEnd.Enabled = isEnable;
                    this.cke_TwapAdd_EndDelay.Enabled = sp_TwapAdd_EndDelay.Enabled = isEnable;
                    break;
                case 52:
                    this.spinTWAPAddFreq.Enabled = isEnable;
                    this.cbeTwapAddIniterType.Enabled = isEnable;
                    break;
                case 53:
                    this.cbTwapAddPriceType.Enabled = isEnable;
                    break;
                case 54:
                    this.cmbTwapAddRadioType.Enabled = isEnable;
                    this.spTWAPAddRatio.Enabled = isEnable;
                    break;
                case 56:
                    this.cbTwapAddVolumeType.Enabled = isEnable;
                    break;
                case 57:
                    this.cbeTwapAddLeftVolTradeType.Enabled = isEnable;
                    break;
                case 59:
                    // Assignments run right to left: ckTwapAddRunVol.Checked takes isEnable, and
                    // that value then flows into the Enabled state of the max, min and auto-volume
                    // editors. This tag therefore changes a checked state as well as Enabled
                    // states.
                    this.cbeTwapAddAutoVol.Enabled = this.spTWAPAddMinVol.Enabled = this.spTwapAddMaxVol.Enabled = this.ckTwapAddRunVol.Checked = isEnable;
                    break;
                case 60://TWAP+最大量是否勾选要影响最小量
                    // Here too spTwapAddMaxVol.Enabled is set first, then spTWAPAddMinVol.Enabled,
                    // then ck_TwapAddAutoVolType.Checked, all to isEnable. The max-volume tick
                    // therefore also drives the minimum spin.
                    this.ck_TwapAddAutoVolType.Checked = this.spTWAPAddMinVol.Enabled = this.spTwapAddMaxVol.Enabled = isEnable;
                    break;
                #endregion
                #region 右盘参数方法
                // Each right-panel tag is the left tag plus 1000 and targets the matching _Sell
                // editor. For example, 1004 mirrors 4 for the sell start time and its delay
                // editors.
                case 1001:
                    this.cmbTPOVDepth_Sell.Enabled = isEnable;
                    break;
                case 1002:
                    this.spinTPOVRatio_Sell.Enabled = isEnable;
                    break;
                case 1003:
                    this.spinTPOVFreq_Sell.Enabled = isEnable;
                    break;
                case 1004:
                    this.timeNTWAPStart_Sell.Enabled = isEnable;
                    // This follows the same chained pattern as tag 4: the sell delay check box and
                    // spin follow the sell start time.
                    this.cke_Twap_SellDelay.Enabled = sp_Twap_SellDelay.Enabled = isEnable;
                    break;
                case 1005:
                    this.timeNTWAPEnd_Sell.Enabled = isEnable;
                    this.cke_Twap_SellEndDelay.Enabled = sp_Twap_SellEndDelay.Enabled = isEnable;
                    break;
                case 1006:
                    this.spinNTWAPFreq_Sell.Enabled = isEnable;
                    this.cbeTwapIntetType_Sell.Enabled = isEnable;
                    break;
                case 1007:
                    this.cbeTwapPriceType_Sell.Enabled = isEnable;
                    this.txtPrice_Sell.Enabled = isEnable;
                    break;
                case 1008:
                    this.cbVolumeType_Sell.Enabled = isEnable;
                    break;
                case 1009:
                    this.dateVWAPStart_Sell.Enabled = isEnable;
                    break;
                case 1010:
                    this.dateVWAPEnd_Sell.Enabled = isEnable;
                    break;
                case 1011:
                    this.timeVWAPStart_Sell.Enabled = isEnable;
                    this.cke_VwapAdd_SellDelay.Enabled = sp_VwapAdd_SellDelay.Enabled = isEnable;
                    break;
                case 1012:
                    this.timeVWAPEnd_Sell.Enabled = isEnable;
                    this.cke_VwapAdd_SellEndDelay.Enabled = sp_VwapAdd_SellEndDelay.Enabled = isEnable;
                    break;
                case 1013:
                    this.spinVWAPFreq_Sell.Enabled = isEnable;
                    this.cbeVwapIntetType_Sell.Enabled = isEnable;
                    break;
                case 1022:
                    this.cbVWAPPriceType_Sell.Enabled = isEnable;
                    break;
                case 1023:
                    this.cbVWAPVolumeType_Sell.Enabled = isEnable;
                    break;
                case 1024:
                    this.timeICEStart_Sell.Enabled = isEnable;
                    break;
                case 1025:
                    this.timeICEEnd_Sell.Enabled = isEnable;
                    break;
                case 1026:
                    this.rg_ICEInterTimeType_Sell.Enabled = isEnable;
                    this.spinICEFreq_Sell.Enabled = isEnable;
                    break;
                case 1027:
                    this.cbICEPriceType_Sell.Enabled = isEnable;
                    break;
                case 1028:
                    this.cbICEVolumeType_Sell.Enabled = isEnable;
                    break;
                case 1029:
                    this.rg_ICEVolumeType_Sell.Enabled = isEnable;
                    this.spinICEMinVolume_Sell.Enabled = isEnable;
                    // This mirrors tag 29: both sell volume spins and the radio group switch
                    // together, while 1030 touches only the sell maximum.
                    this.spinICEMaxVolume_Sell.Enabled = isEnable;
                    break;
                case 1030:
                    this.spinICEMaxVolume_Sell.Enabled = isEnable;
                    break;
                case 1031:
                    this.spinICEPriceTick_Sell.Enabled = isEnable;
                    this.cmbIceRadioType_Sell.Enabled = isEnable;
                    break;
                case 1033:
                    this.cmbTwapErroTryType_Sell.Enabled = isEnable;
                    this.spTWAPErroNum_Sell.Enabled = isEnable;
                    break;
                case 1034:
                    this.cmbVwapTryErroType_Sell.Enabled = isEnable;
                    this.spVWAPErroNum_Sell.Enabled = isEnable;
                    break;
                case 1035:
                    this.cbeNormalPriceType_Sell.Enabled = isEnable;
                    break;
                case 1036:
                    // This mirrors tag 36: the sell tick editor is zeroed before it is disabled.
                    if (isEnable == false)
                    {
                        this.spTick_Sell.EditValue = 0;
                    }
                    this.spTick_Sell.Enabled = isEnable;
                    break;
                case 1037:
                    if (isEnable == false)
                    {
                        this.teVolume_Sell.EditValue = 0;
                    }
                    this.teVolume_Sell.Enabled = isEnable;
                    break;
                case 1038:
                    if (isEnable == false)
                    {
                        this.tePrice_Sell.EditValue = 0;
                    }
                    this.tePrice_Sell.Enabled = isEnable;
                    break;
                case 1039:
                    this.teTriggerTime_Sell.Enabled = isEnable;
                    break;
                case 1040:
                    this.cmbTwapRadioType_Sell.Enabled = isEnable;
                    this.spTWAPRatio_Sell.Enabled = isEnable;
                    break;
                case 1041:
                    this.spTPOVRatio_Sell.Enabled = isEnable;
                    break;
                case 1042:
                    this.cmbVwapRadioType_Sell.Enabled = isEnable;
                    this.spVWAPRatio_Sell.Enabled = isEnable;
                    break;
                case 1050:
                    this.timeTWAPAddStart_Sell.Enabled = isEnable;
                    this.cke_TwapAdd_SellDelay.Enabled = sp_TwapAdd_SellDelay.Enabled = isEnable;
                    break;
                case 1051:
                    this.timeTWAPAddEnd_Sell.Enabled = isEnable;
                    this.cke_TwapAdd_SellEndDelay.Enabled = sp_TwapAdd_SellEndDelay.Enabled = isEnable;
                    break;
                case 1052:
                    this.spinTWAPAddFreq_Sell.Enabled = isEnable;
                    this.cbeTwapAddIniterType_Sell.Enabled = isEnable;
                    break;
                case 1053:
                    this.cbTwapAddPriceType_Sell.Enabled = isEnable;
                    break;
                case 1054:
                    this.cmbTwapAddRadioType_Sell.Enabled = isEnable;
                    this.spTWAPAddRatio_Sell.Enabled = isEnable;
                    break;
                case 1056:
                    this.cbTwapAddVolumeType_Sell.Enabled = isEnable;
                    break;
                case 1057:
                    this.cbeTwapAddLeftVolTradeType_Sell.Enabled = isEnable;
                    break;
                case 1059:
                    // This mirrors tag 59: the sell run-volume check box's checked state is set
                    // and copied into the Enabled state of the three sell volume editors.
                    this.cbeTwapAddAutoVol_Sell.Enabled = this.spTWAPAddMinVol_Sell.Enabled = this.spTwapAddMaxVol_Sell.Enabled = this.ckTwapAddRunVol_Sell.Checked = isEnable;
                    break;

                case 1060://TWAP+最大量是否勾选要影响最小量
                    // This mirrors tag 60 for the sell panel, checking the auto-volume-type box
                    // and switching both sell volume spins.
                    this.ck_TwapAddAutoVolType_Sell.Checked = this.spTWAPAddMinVol_Sell.Enabled = this.spTwapAddMaxVol_Sell.Enabled = isEnable;
                    break;
                default:
                    break;
                    #endregion
            }
        }

        private void SetOrderInsertFreqTime()
        {
        }

        /// <summary>
        /// Builds a fresh setting from the left panel for the form's current MethodType. The
        /// reference is passed by ref and can come back null when the custom price is rejected, so
        /// callers must check for null.
        /// </summary>
        private BTRStrategySetting InitiaStragegyParameters()
        {
            var myS = new BTRStrategySetting();
            GetInitialiStrategySetting(ref myS, this.MethodType);
            return myS;
        }

        /// <summary>
        /// 左盘设置策略参数
        /// </summary>
        /// <param name="setting"></param>
        /// <param name="methodType"></param>
        private void GetInitialiStrategySetting(ref BTRStrategySetting setting, TradeMethodType methodType)
        {
            // TradeMethod is stored before the switch, so a method with no case below still gets
            // its type recorded and nothing else.
            setting.TradeMethod = methodType;
            switch (methodType)
            {
                case TradeMethodType.Normal:
                    // A disabled price-type combo falls back to MonitorPriceType.最新价. When
                    // enabled, the selected index is looked up in priceTypes when BasketType is
                    // true and in priceType otherwise.
                    if (this.cbeNormalPriceType.Enabled == true)
                    {
                        setting.PriceTypeEnum = BasketType == true ?
                            (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                    }
                    else
                    {
                        setting.PriceTypeEnum = MonitorPriceType.最新价;
                    }
                    // The tick is taken only when the lcTip layout item is shown and spTick is
                    // enabled. TickChanged records whether Tick came from the user or is the 0
                    // placeholder.
                    if (this.lcTip.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && this.spTick.Enabled == true)
                    {
                        setting.Tick = (int)this.spTick.Value;
                        setting.TickChanged = true;
                    }
                    else
                    {
                        setting.Tick = 0;
                        setting.TickChanged = false;
                    }
                    // A disabled volume editor yields Volume 0 rather than whatever value it last
                    // held.
                    if (this.teVolume.Enabled == true)
                    {
                        setting.Volume = (int)this.teVolume.Value;
                    }
                    else
                    {
                        setting.Volume = 0;
                    }
                    if (this.tePrice.Enabled == true)
                    {
                        setting.Price = (double)this.tePrice.Value;
                        // With the custom price enabled, a value of 0 or below sets the caller's
                        // reference to null, warns the user and returns at once. The remaining
                        // fields are never filled, and InitiaStragegyParameters returns null.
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
                // This branch repeats the Normal branch step for step, then also reads the trigger
                // time.
                case TradeMethodType.簇生交易:
                    if (this.cbeNormalPriceType.Enabled == true)
                    {
                        setting.PriceTypeEnum = BasketType == true ?
                            (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                    }
                    else
                    {
                        setting.PriceTypeEnum = MonitorPriceType.最新价;
                    }
                    // The same tick rule as Normal applies: the tip item must be visible and
                    // spTick enabled, or Tick is 0 with TickChanged false.
                    if (this.lcTip.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && this.spTick.Enabled == true)
                    {
                        setting.Tick = (int)this.spTick.Value;
                        setting.TickChanged = true;
                    }
                    else
                    {
                        setting.Tick = 0;
                        setting.TickChanged = false;
                    }
                    if (this.teVolume.Enabled == true)
                    {
                        setting.Volume = (int)this.teVolume.Value;
                    }
                    else
                    {
                        setting.Volume = 0;
                    }
                    if (this.tePrice.Enabled == true)
                    {
                        setting.Price = (double)this.tePrice.Value;
                        // As in Normal, an enabled custom price of 0 or less nulls the caller's
                        // setting and stops before the trigger time is read.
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
                    if (this.teTriggerTime.Enabled == true)
                    {
                        // EditValue is cast straight to DateTime. When the editor is disabled,
                        // DateTime.MinValue is stored instead to mean "no trigger time".
                        setting.TriggerTime = (DateTime)this.teTriggerTime.EditValue;
                    }
                    else
                    {
                        setting.TriggerTime = DateTime.MinValue;
                    }
                    break;
                // TriggerDepth is the depth combo index plus one, so the first entry gives depth
                // 1. ExecutionRatio turns the percentage spin into a fraction: 25 becomes 0.25.
                case TradeMethodType.TPOV:
                    //触发深度
                    setting.TriggerDepth = this.cmbTPOVDepth.SelectedIndex + 1;
                    //执行比例
                    setting.ExecutionRatio = (double)this.spinTPOVRatio.Value / 100;
                    //时间间隔
                    setting.OrderInsertFreq = (int)this.spinTPOVFreq.Value;
                    // TPOV always gets these fixed codes for price type, priority, VIP type and
                    // order type; no editor affects them.
                    setting.PriceType = 'a';
                    setting.Priority = 'a';
                    //VIP
                    setting.VipType = 'M';//手工单
                    setting.OrderType = 'c';
                    break;
                // Start and end times are formatted as HHmmss, so 09:30:00 becomes "093000". The
                // interval uses spinICEFreq only when the first interval radio option is selected
                // and is 0 otherwise.
                case TradeMethodType.ICE:
                    //条件
                    setting.StartTime = ((DateTime)this.timeICEStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)this.timeICEEnd.EditValue).ToString("HHmmss");
                    //时间间隔
                    setting.OrderInsertFreq = this.rg_ICEInterTimeType.SelectedIndex == 0 ? (int)this.spinICEFreq.Value : 0;
                    // Combo indexes 0, 1 and 2 map to price codes '1', '6' and 'b'. Any other
                    // index leaves PriceType unchanged.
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
                        default:
                            break;
                    }
                    // Index 0 selects even distribution over time (sendType 1) and index 1 selects
                    // random (sendType 2). Other indexes leave sendType untouched.
                    switch (this.cbICEVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.sendType = 1;//时间均分
                            break;
                        case 1:
                            setting.sendType = 2;//随机
                            break;
                        default:
                            break;
                    }
                    //数量
                    int minVol_I = (int)this.spinICEMinVolume.Value;
                    // The maximum starts equal to the minimum, and only radio index 1 reads the
                    // maximum spin. With a minimum of 100 and radio index 0, MinVolume and
                    // MaxVolume are both 100.
                    int maxVol_I = minVol_I;
                    if (this.rg_ICEVolumeType.SelectedIndex == 1)
                    {
                        maxVol_I = (int)this.spinICEMaxVolume.Value;
                    }
                    setting.MinVolume = minVol_I;
                    setting.MaxVolume = maxVol_I;
                    // The price-tick spin is a percentage turned into a multiplier: a value of 2
                    // gives 1.02.
                    setting.folat = 1 + (double)this.spinICEPriceTick.Value / 100;
                    //策略类型
                    setting.OrderType = 'd';
                    //VIP
                    setting.VipType = 'M';//手工单
                    //优先级
                    setting.Priority = 'a';
                    break;
                case TradeMethodType.TWAP:
                    //开始时间
                    setting.StartTime = ((DateTime)timeNTWAPStart.EditValue).ToString("HHmmss");
                    //结束时间
                    setting.EndTime = ((DateTime)this.timeNTWAPEnd.EditValue).ToString("HHmmss");
                    //间隔时间
                    setting.OrderInsertFreq = (int)this.spinNTWAPFreq.Value;
                    //执行价格方式
                    setting.PriceType = (char)(Jallazo.Common.structs.S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex];
                    // The price code above comes from looking up the combo index in
                    // suanfaPriceType and casting through S05OrderPriceType to char. Volume combo
                    // index 0 or 1 selects priority 'a' or 'b'; any other index leaves Priority
                    // unchanged.
                    switch (this.cbVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = 'a';
                            break;
                        case 1:
                            setting.Priority = 'b';
                            break;
                        default:
                            break;
                    }
                    //TWAP类型
                    setting.OrderType = 'a';
                    //VIP
                    setting.VipType = 'M';//手工单
                    //app出错追单方式
                    if (this.cmbTwapErroTryType.SelectedIndex == 0)
                    {
                        // The first error-retry option is stored as -1; any other option stores
                        // the spin count.
                        setting.iErrorNumber = -1;
                    }
                    else
                    {
                        setting.iErrorNumber = (int)this.spTWAPErroNum.Value;
                    }
                    break;
                // Dates are formatted yyyyMMdd and times HHmmss, each from its own editor; the
                // date pickers are read through DateTime and the time editors through EditValue.
                case TradeMethodType.VWAP:
                    //时间间隔
                    setting.OrderInsertFreq = (int)this.spinVWAPFreq.Value;
                    //开始时间
                    setting.StartDate = this.dateVWAPStart.DateTime.ToString("yyyyMMdd");
                    setting.EndDate = this.dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                    //开始时间
                    setting.StartTime = ((DateTime)this.timeVWAPStart.EditValue).ToString("HHmmss");
                    //结束时间
                    setting.EndTime = ((DateTime)this.timeVWAPEnd.EditValue).ToString("HHmmss");
                    //执行价格方式
                    setting.PriceType = (char)(Jallazo.Common.structs.S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                    // This is the same priority mapping as TWAP, but driven by cbVWAPVolumeType;
                    // the price code comes from cbVWAPPriceType through suanfaPriceType.
                    switch (this.cbVWAPVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = 'a';
                            break;
                        case 1:
                            setting.Priority = 'b';
                            break;
                        default:
                            break;
                    }
                    //VWAP类型
                    setting.OrderType = 'b';
                    //VIP
                    setting.VipType = 'M';//手工单
                                          //app出错追单方式
                    if (this.cmbVwapTryErroType.SelectedIndex == 0)
                    {
                        // As in TWAP, the first retry option becomes -1 and any other option takes
                        // spVWAPErroNum.
                        setting.iErrorNumber = -1;
                    }
                    else
                    {
                        setting.iErrorNumber = (int)this.spVWAPErroNum.Value;
                    }
                    break;
                // Trade methods without a case here leave the setting holding only TradeMethod.
                default:
                    break;
            }

        }

        /// <summary>
        /// There are two confirm modes. When the mySettings collection exists, every entry is
        /// edited in place. Otherwise the single left/right pair in myBTRSetting and
        /// myBTRSetting_Sell is edited or rebuilt. OK is returned only when something changed or
        /// was rebuilt; an unchanged edit returns Abort.
        /// </summary>
        private void BtConfirm_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.mySettings != null)
            {
                // mySettings is passed by ref, so MdfyStrategySetting may replace the collection
                // as well as its entries. The change check afterwards reads whatever collection is
                // left in the field.
                this.MdfyStrategySetting(ref this.mySettings);
                if (this.mySettings.Values.Count(x => x.HasChange()) > 0)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.Abort;
                }
            }
            else
            {
                // The tab caption is rewritten into an enum name: a caption containing "Ice"
                // becomes "ICE", one containing "普通委托" becomes "Normal" and one containing "TWAP+"
                // becomes "TWAPAdd". Any other caption must already spell a TradeMethodType name
                // exactly, because Enum.Parse without ignoreCase throws ArgumentException when
                // there is no match.
                string caption = this.sfTabPanel.SelectedPage.Caption;//取得标签页面的内容，只是匹配一下名称，很面向过程的方式
                if (caption.Contains("Ice"))
                {
                    caption = "ICE";
                }
                if (caption.Contains("普通委托"))
                {
                    caption = "Normal";
                }
                if (caption.Contains("TWAP+"))
                {
                    caption = "TWAPAdd";
                }
                TradeMethodType mytype = MethodType;
                //基于名自己匹配
                mytype = (TradeMethodType)Enum.Parse(typeof(TradeMethodType), caption);

                // When the selected tab still matches the form's MethodType and MixType is false,
                // the existing pair is modified in place. OK is returned if either side reports a
                // change.
                if (this.MethodType == mytype && this.MixType == false)
                {
                    this.MdfyStrategySetting(mytype, ref myBTRSetting, ref myBTRSetting_Sell);
                    if (myBTRSetting.HasChange() || myBTRSetting_Sell.HasChange())
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Abort;
                    }
                }
                else
                {
                    // A different tab, or MixType being true, builds a brand-new pair. If either
                    // builder returns null, the method returns without setting DialogResult and
                    // keeps the old pair.
                    BTRStrategySetting setting = GenStrategySetting(mytype);
                    BTRStrategySetting settingSell = GenStrategySetting_Sell(mytype);
                    if (setting == null || settingSell == null)
                    {
                        return;
                    }
                    // Both fields are replaced only after both new settings are non-null, so the
                    // form never holds a new left setting alongside an old right one.
                    this.myBTRSetting = setting;
                    this.myBTRSetting_Sell = settingSell;
                    this.DialogResult = DialogResult.OK;
                }
            }
        }
    }
}

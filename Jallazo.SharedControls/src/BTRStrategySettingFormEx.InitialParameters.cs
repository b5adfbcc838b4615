/*
 * Turns the strategy-setting tabs of this form into BTRStrategySetting objects and decides the
 * dialog result when the user confirms. The confirm handler works out the trade method from the
 * selected navigation page caption. Unless one direction is shared (CnstOneDir), it requires that
 * both the buy and sell direction pages have been shown. It then either updates the existing
 * settings or builds new ones, and sets DialogResult. GetInitialiStrategySetting reads the
 * controls for one method type into a setting. CalcStartAndEndTime proposes a trading window from
 * the current clock, and InitTime copies that window into every time editor and then resets the
 * TWAP order-frequency limits.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using structs = Jallazo.Common.structs;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Moves the user to the direction sub-tab that has not been viewed yet on the strategy
        /// page currently selected in sfTabPanel. If showBuy is false the buy sub-tab is selected;
        /// otherwise, if showSell is false, the sell sub-tab is selected. If both are true, or the
        /// selected page is none of the six handled here, nothing changes. The confirm handler
        /// calls it just before its warning message, so the user lands on the page the message asks
        /// them to check.
        /// </summary>
        private void SwichDirectioPage()
        {
            // Each strategy page owns its own tabPaneN, so the branches differ only in which pane
            // and which buy/sell pages they select.
            if (sfTabPanel.SelectedPage == tpovPage)
            {
                if (!showBuy)
                    tabPane1.SelectedPage = tnpPovBuyCfg;
                else if (!showSell)
                    tabPane1.SelectedPage = tnpPovSellCfg;
                else
                    return;
            }
            else if (sfTabPanel.SelectedPage == TWAPNPage)
            {
                if (!showBuy)
                    tabPane2.SelectedPage = tnpTWAPBuyCfg;
                else if (!showSell)
                    tabPane2.SelectedPage = tnpTWAPSellCfg;
                else
                    return;

            }
            else if (sfTabPanel.SelectedPage == TWAPAddPage)
            {
                if (!showBuy)
                    tabPane3.SelectedPage = tnpTWAPAddBuyCfg;
                else if (!showSell)
                    tabPane3.SelectedPage = tnpTWAPAddSellCfg;
                else
                    return;

            }
            else if (sfTabPanel.SelectedPage == vwapPage)
            {
                if (!showBuy)
                    tabPane4.SelectedPage = tnpVWAPBuyCfg;
                else if (!showSell)
                    tabPane4.SelectedPage = tnpVWAPSellCfg;
                else
                    return;


            }
            else if (sfTabPanel.SelectedPage == ICEPage)
            {
                if (!showBuy)
                    tabPane5.SelectedPage = tnpIceBuyCfg;
                else if (!showSell)
                    tabPane5.SelectedPage = tnpIceSellCfg;
                else
                    return;

            }
            else if (sfTabPanel.SelectedPage == NormalTradePage)
            {
                if (!showBuy)
                    tabPane6.SelectedPage = tnpNormalBuyCfg;
                else if (!showSell)
                    tabPane6.SelectedPage = tnpNormalSellCfg;
                else
                    return;
            }
        }

        /// <summary>
        /// Sets the allowed range of the buy-side TWAP order-insert frequency from the selected
        /// TWAP price type. When RadioTypeShow accepts that type, the minimum is 10; otherwise it
        /// is 3. The maximum is 600 in both cases.
        /// </summary>
        private void SetOrderInsertFreqTime()
        {
            // The combo's SelectedIndex is mapped through suanfaPriceType, so the combo items must
            // stay in the same order as that table, and an index of -1 would not map to any entry.
            structs.S05OrderPriceType priceType = (structs.S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex];
            bool RadiStatus = RadioTypeShow(priceType);
            if (RadiStatus)
            {
                spinNTWAPFreq.Properties.MaxValue = 600;
                spinNTWAPFreq.Properties.MinValue = 10;
            }
            else
            {
                spinNTWAPFreq.Properties.MaxValue = 600;
                spinNTWAPFreq.Properties.MinValue = 3;
            }
        }
        /// <summary>
        /// Sell-side twin of SetOrderInsertFreqTime: it reads cbeTwapPriceType_Sell and applies the
        /// same 10-or-3 minimum and 600 maximum to spinNTWAPFreq_Sell.
        /// </summary>
        private void SetOrderInsertFreqSellTime()
        {
            structs.S05OrderPriceType priceType = (structs.S05OrderPriceType)suanfaPriceType[cbeTwapPriceType_Sell.SelectedIndex];
            bool RadiStatus = RadioTypeShow(priceType);
            if (RadiStatus)
            {
                spinNTWAPFreq_Sell.Properties.MaxValue = 600;
                spinNTWAPFreq_Sell.Properties.MinValue = 10;
            }
            else
            {
                spinNTWAPFreq_Sell.Properties.MaxValue = 600;
                spinNTWAPFreq_Sell.Properties.MinValue = 3;
            }
        }

        /// <summary>
        /// Builds a fresh setting for the form's MethodType. Because the setting is passed by ref,
        /// the result is null when the custom price is rejected, so callers must check for null.
        /// </summary>
        private BTRStrategySetting InitiaStragegyParameters()
        {
            BTRStrategySetting setting = new BTRStrategySetting();
            // This call may replace the local with null through the ref parameter; that null is
            // what gets returned.
            GetInitialiStrategySetting(ref setting, MethodType);
            return setting;
        }
        /// <summary>
        /// 获取初始参数
        /// </summary>
        /// <param name="setting"></param>
        /// <param name="methodType"></param>
        /// <returns></returns>
        private void GetInitialiStrategySetting(ref BTRStrategySetting setting, TradeMethodType methodType)
        {
            // Only the fields that belong to methodType are written. For a method type with no
            // case below, only TradeMethod is set.
            setting.TradeMethod = methodType;
            switch (methodType)
            {
                case TradeMethodType.正常委托:
                    // A disabled price-type combo means the price type is fixed, so the fixed
                    // MonitorPriceType.合理价格_调仓用 is used instead of the combo.
                    if(cbeNormalPriceType.Enabled)
                    {
                        // Basket mode and single mode use different lookup tables (priceTypes vs
                        // priceType) for the same combo index, so the combo list must follow
                        // whichever table matches BasketType.
                        setting.PriceTypeEnum = BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                    }
                    else
                    {
                        setting.PriceTypeEnum = MonitorPriceType.合理价格_调仓用;
                    }
                    
                    // A tick offset is taken only when its layout item is shown and its spin
                    // editor is enabled. TickChanged records which of the two outcomes happened,
                    // so a Tick of 0 can be told apart from "not set".
                    if(lcTip.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && spTick.Enabled==true)
                    {
                        setting.Tick = (int)spTick.Value;
                        setting.TickChanged = true;
                    }
                    else
                    {
                        setting.Tick = 0;
                        setting.TickChanged = false;
                    }
                    if (teVolume.Enabled == true)
                    {
                        setting.Volume = (int)teVolume.Value;
                    }
                    else
                    {
                        setting.Volume = 0;
                    }
                    // An enabled price box means a custom price is required. A value of 0 or below
                    // discards the whole setting (the caller sees null), shows a prompt, and stops
                    // filling in fields.
                    if (tePrice.Enabled == true)
                    {
                        setting.Price = (double)tePrice.Value;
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
                // Same reading as the 正常委托 case, plus a trigger time at the end.
                case TradeMethodType.条件委托:
                    if (cbeNormalPriceType.Enabled)
                    {
                        setting.PriceTypeEnum = BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                    }
                    else
                    {
                        setting.PriceTypeEnum = MonitorPriceType.合理价格_调仓用;
                    }

                    if (lcTip.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && spTick.Enabled == true)
                    {
                        setting.Tick = (int)spTick.Value;
                        setting.TickChanged = true;
                    }
                    else
                    {
                        setting.Tick = 0;
                        setting.TickChanged = false;
                    }
                    if (teVolume.Enabled == true)
                    {
                        setting.Volume = (int)teVolume.Value;
                    }
                    else
                    {
                        setting.Volume = 0;
                    }
                    if (tePrice.Enabled == true)
                    {
                        setting.Price = (double)tePrice.Value;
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
                    // A disabled trigger-time editor is encoded as DateTime.MinValue rather than
                    // left at whatever value it held.
                    if (teTriggerTime.Enabled == true)
                    {
                        setting.TriggerTime = (DateTime)teTriggerTime.EditValue;       //时间
                    }
                    else
                    {
                        setting.TriggerTime = DateTime.MinValue;     //时间
                    }
                    break;
                case TradeMethodType.POV:
                    // The depth combo is zero-based while the stored depth starts at 1, so index 0
                    // gives depth 1.
                    setting.TriggerDepth = cmbTPOVDepth.SelectedIndex + 1;
                    // The spin editor holds a percentage. For example, 25 becomes an execution
                    // ratio of 0.25.
                    setting.ExecutionRatio = (double)spinTPOVRatio.Value / 100; 
                    setting.OrderInsertFreq = (int)spinTPOVFreq.Value;
                    // POV always uses the fixed codes 'a' for price type and priority and 'c' for
                    // order type. VipType is 'S' when IsStock is true, otherwise 'M'.
                    setting.PriceType = 'a';
                    setting.Priority = 'a';
                    setting.VipType = IsStock ? 'S' : 'M';
                    setting.OrderType = 'c';
                    break;
                case TradeMethodType.TWAP:
                    // Times are stored as HHmmss text. For example, 09:35:00 becomes "093500";
                    // only the time of day is kept from the editor value.
                    setting.StartTime = ((DateTime)timeNTWAPStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)timeNTWAPEnd.EditValue).ToString("HHmmss");
                    setting.OrderInsertFreq = (int)spinNTWAPFreq.Value;
                    setting.PriceType = ((char)(structs.S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex]);
                    // Only indexes 0 and 1 set Priority, to 'a' and 'b'. Any other index leaves
                    // Priority at whatever the setting already held.
                    switch (cbVolumeType.SelectedIndex)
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
                    setting.OrderType = 'a';
                    setting.VipType = IsStock ? 'S' : 'M';

                    // Index 0 of the retry combo is stored as -1. Any other choice stores the
                    // retry count from spTWAPErroNum.
                    if (cmbTwapErroTryType.SelectedIndex == 0)
                    {
                        setting.iErrorNumber = -1;
                    }
                    else
                    {
                        setting.iErrorNumber = (int)spTWAPErroNum.Value;
                    }
                    break;
                case TradeMethodType.VWAP:
                    setting.OrderInsertFreq = (int)spinVWAPFreq.Value;
                    // VWAP also needs a historical date range, stored as yyyyMMdd text. For
                    // example, a start date seven days back becomes an eight-digit string such as
                    // the one InitTime's default produces.
                    setting.StartDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                    setting.EndDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                    setting.StartTime = ((DateTime)timeVWAPStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)timeVWAPEnd.EditValue).ToString("HHmmss");

                    setting.PriceType = (char)(structs.S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                    switch (cbVWAPVolumeType.SelectedIndex)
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
                    // The order type code separates the algorithms: 'a' for TWAP, 'b' for VWAP,
                    // 'c' for POV and 'd' for ICE.
                    setting.OrderType = 'b';
                    setting.VipType = IsStock ? 'S' : 'M';
                    if (cmbVwapTryErroType.SelectedIndex == 0)   //一直重试
                    {
                        setting.iErrorNumber = -1;
                    }
                    else
                    {
                        setting.iErrorNumber = (int)spVWAPErroNum.Value;
                    }
                    break;
                case TradeMethodType.Ice:
                    setting.StartTime = ((DateTime)timeICEStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)timeICEEnd.EditValue).ToString("HHmmss");


                    // With the second interval option, the frequency is stored as 0 instead of the
                    // spin value.
                    if(rg_ICEInterTimeType.SelectedIndex==0)
                    {
                        setting.OrderInsertFreq = (int)spinICEFreq.Value;      //下单间隔时间
                    }
                    else
                    {
                        setting.OrderInsertFreq = 0;      //反冰成功下单
                    }
                    // The ICE price combo positions are mapped to fixed codes, so reordering its
                    // items changes the code that is sent. Indexes outside 0–2 leave PriceType
                    // unchanged.
                    switch (cbICEPriceType.SelectedIndex)
                    {
                        case 0:
                            setting.PriceType = '1';    //本方一档
                            break;
                        case 1:
                            setting.PriceType = '6';    //对手价
                            break;
                        case 2:
                            setting.PriceType = 'b';     //最新价
                            break;
                        default:
                            break;
                    }
                    switch (cbICEVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.sendType = 1;    //随机量
                            break;
                        case 1:
                            setting.sendType = 2;    //目标量
                            break;
                        default:
                            break;
                    }
                    // Unless the second volume option is selected, the maximum volume equals the
                    // minimum. For example, a minimum of 100 gives MinVolume = MaxVolume = 100,
                    // and only option 1 reads spinICEMaxVolume.
                    int MinVolume, MaxVolume;
                    MinVolume = (int)spinICEMinVolume.Value;
                    MaxVolume = MinVolume;
                    if(rg_ICEVolumeType.SelectedIndex == 1)
                    {
                        MaxVolume = (int)spinICEMaxVolume.Value;
                    }
                    setting.MinVolume = MinVolume;      //最小量
                    setting.MaxVolume = MaxVolume;      //最大量

                    // The price tick is a percentage turned into a multiplier. For example, 2
                    // gives folat = 1.02.
                    setting.folat = 1 + (double)spinICEPriceTick.Value/100;
                    setting.OrderType ='d';     //冰山
                    setting.VipType = IsStock?'S':'M';      //账户 
                    setting.Priority = 'a';     // 拆分方式 必输，默认 a 平均,b 轻仓优先，c 重仓优先

                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Confirms the dialog. With mySettingsV2 present, every entry is updated and the result
        /// depends on whether any entry changed. Otherwise the method type comes from the selected
        /// page caption. Both directions must have been viewed, unless CnstOneDir is set. When the
        /// type matches MethodType and MixType is off, the existing buy/sell settings are edited in
        /// place. In any other case, new settings are generated. Returning without setting
        /// DialogResult keeps the modal form open.
        /// </summary>
        private void BtConfirm_MouseClick(object sender, MouseEventArgs e)
        {


            // mySettingsV2 is treated as a keyed collection of settings, all of which are edited
            // in one pass.
            if (mySettingsV2 != null)
            {
                MdfyStrategySetting(ref mySettingsV2);

                // DialogResult.Abort is returned when nothing changed, so the caller can treat it
                // as a cancel and OK as real edits.
                int count = mySettingsV2.Values.Count(x => x.HasChange());
                if (count > 0)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    DialogResult = DialogResult.Abort;
                }
            }
            else
            {

                // The caption is turned into a TradeMethodType name. Three captions are rewritten
                // to match enum names; any other caption is used as it stands and must equal an
                // enum name exactly, or Enum.Parse throws.
                string methName = ((DevExpress.XtraBars.Navigation.NavigationPageBase)sfTabPanel.SelectedPage).Caption;
                if (methName.Contains("Ice"))
                {
                    methName = "ICE";
                }
                if (methName.Contains("普通委托"))
                {
                    methName = "Normal";
                }
                // These checks run in order, so a later match overrides an earlier one if a
                // caption contains more than one of these substrings.
                if (methName.Contains("TWAP+"))
                {
                    methName = "TWAPAdd";
                }
                TradeMethodType methodType = this.MethodType;

                methodType = (TradeMethodType)Enum.Parse(typeof(TradeMethodType), methName);


                // Same method as before and no mixed basket, so the existing buy/sell settings are
                // modified in place instead of being rebuilt.
                if (this.MethodType == methodType && !MixType)   //单篮子
                {
                    // When one setting serves both directions, there is no separate sell page to
                    // confirm, so the viewed-page checks are skipped.
                    if (!CnstOneDir)  //共用 无需判断
                    {
                        if (!showBuy)
                        {
                            SwichDirectioPage();
                            MessageBox.Show("请确认篮子买入参数！");
                            return;
                        }
                        else if (!showSell)
                        {
                            SwichDirectioPage();
                            MessageBox.Show("请确认篮子卖出参数！");
                            return;
                        }
                    }

                    MdfyStrategySetting(methodType, ref myBTRSetting, ref myBTRSetting_Sell);

                    // With a shared direction, the sell setting is dropped so that only the buy
                    // setting takes part in the change test and is handed back.
                    if (CnstOneDir)  //共用 无需判断
                    {
                        myBTRSetting_Sell = null;
                    }
  
                    //没修改内容，按取消处理
                    if (myBTRSetting.HasChange() || (myBTRSetting_Sell != null && myBTRSetting_Sell.HasChange()))
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        DialogResult = DialogResult.Abort;
                    }
                }
                else          //面板名称与MethodType或MixType不匹配，篮子无参数，或按不同交易方式对待
                {
                    // This branch handles a different method or a mixed basket. It repeats the
                    // viewed-page checks before building brand-new settings.
                    if (!CnstOneDir)  //共用 无需判断
                    {
                        if (!showBuy)
                        {
                            SwichDirectioPage();
                            MessageBox.Show("请确认篮子买入参数！");
                            return;
                        }
                        else if (!showSell)
                        {
                            SwichDirectioPage();
                            MessageBox.Show("请确认篮子卖出参数！");
                            return;
                        }
                    }

                    // The generators report invalid input by returning null, which the check below
                    // uses to keep the dialog open.
                    BTRStrategySetting setting = GenStrategySetting(methodType);
                    BTRStrategySetting setting_sell = null;
                    if (!CnstOneDir)  //共用 无需判断
                    {
                        setting_sell = GenStrategySetting_Sell(methodType);
                    }

                    // A null sell setting is a failure only when the directions are separate; with
                    // CnstOneDir it is expected to be null.
                    if (setting == null || (setting_sell == null && !CnstOneDir))
                    {
                        return;
                    }
                    else
                    {
                        // Both fields are replaced only after every setting built successfully, so
                        // a failed attempt leaves the previous settings untouched.
                        myBTRSetting = setting;
                        myBTRSetting_Sell = setting_sell;
                        DialogResult = DialogResult.OK;
                    }
                }
            }      
        }
        /// <summary>
        /// 计算交易开始和结束时间，精确到分钟，秒置0
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        public void CalcStartAndEndTime(out DateTime startTime, out DateTime endTime)
        {
            // Any exception in the calculation falls through to the catch, which proposes a plain
            // window of now+2 to now+5 minutes.
            try
            {
                DateTime dateTimeNow = DateTime.Now;

                int iMinute = dateTimeNow.Minute;
                int testMinute;
                int iHour = dateTimeNow.Hour;
                // testMinute is the last digit of the minute. For example, minute 37 gives 7, and
                // minute 4 stays 4.
                if (iMinute.ToString().Length == 2)
                {
                    string tempMinute = iMinute.ToString().Substring(1);
                    testMinute = int.Parse(tempMinute);
                }
                else
                {
                    testMinute = iMinute;
                }

                // Rounds strictly forward to the next multiple of five. For example, 10:12 becomes
                // 10:15, 10:15 becomes 10:20, and 10:17 becomes 10:20.
                if (testMinute < 5)
                {
                    iMinute += (int)(5 - testMinute);
                }
                else
                {
                    iMinute = iMinute + 10 - testMinute;
                    // A minute of 55 to 59 rounds to 60 and rolls over into the next hour. From
                    // 23:55 on, the hour becomes 24, which DateTime.Parse rejects, so the catch
                    // window is used.
                    if (iMinute == 60)
                    {
                        iMinute = 0;
                        iHour += 1;
                    }
                }
                // Parsing a time-only string yields today's date, so startTime is the rounded time
                // on the current day.
                string dateStr = string.Format("{0}:{1}:00", iHour, iMinute);
                startTime = DateTime.Parse(dateStr);
                endTime = startTime.AddMinutes(5);

                //特殊时间做出修改
                var morningEndTime = DateTime.Parse("11:25:00");
                var morningEndAdjust = DateTime.Parse("11:30:00");
                var afternoonEndTime = DateTime.Parse("14:55:00");
                // Before 11:25 the window ends at the morning close of 11:30. For example, at
                // 10:12 the window is 10:15 to 11:30.
                if (dateTimeNow < morningEndTime)
                {
                    endTime = morningEndAdjust;
                }
                else if (dateTimeNow >= morningEndTime && dateTimeNow <= afternoonEndTime)
                {
                    // In the last five minutes before 14:55, starting at the rounded time would
                    // leave little or no window, so the start becomes the current moment. For
                    // example, at 14:52 the window runs from 14:52 to 14:55.
                    if (dateTimeNow >= afternoonEndTime.AddMinutes(-5))
                    {
                        startTime = dateTimeNow;
                    }
                    endTime = afternoonEndTime;
                }
                else
                {
                    // After 14:55 neither session limit applies, and the window is the next
                    // five-to-ten minutes from the current moment.
                    startTime = dateTimeNow.AddMinutes(5);
                    endTime = dateTimeNow.AddMinutes(10);
                }
            }
            catch (Exception)
            {
                // The fallback window is based on the clock at the time of the failure, not on any
                // partly computed values.
                startTime = DateTime.Now.AddMinutes(2);
                endTime = DateTime.Now.AddMinutes(5);
            }
        }
        /// <summary>
        /// Fills every buy and sell time editor with the same proposed window from
        /// CalcStartAndEndTime. It also defaults the VWAP history ranges and reapplies the TWAP
        /// frequency limits.
        /// </summary>
        private void InitTime()
        {
            DateTime startTime;
            DateTime endTime;
            CalcStartAndEndTime(out startTime, out endTime);
            timeTWAPStart.EditValue = startTime;
            timeTWAPEnd.EditValue = endTime;
            timeTWAPAddStart.EditValue = startTime;
            timeTWAPAddEnd.EditValue = endTime;
            timeNTWAPStart.EditValue = startTime;
            timeNTWAPEnd.EditValue = endTime;
            timeTWAPPLUSStart.EditValue = startTime;
            timeTWAPPLUSEnd.EditValue = endTime;
            timeVWAPStart.EditValue = startTime;
            timeVWAPEnd.EditValue = endTime;
            // VWAP history ranges default to the seven days ending now.
            dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
            dateVWAPEnd.EditValue = DateTime.Now;
            timeVWAPPLUSStart.EditValue = startTime;
            timeVWAPPLUSEnd.EditValue = endTime;
            dateVWAPPLUSStart.EditValue = DateTime.Now.AddDays(-7);
            dateVWAPPLUSEnd.EditValue = DateTime.Now;
            timeICEStart.EditValue = startTime;
            timeICEEnd.EditValue = endTime;
            // Run after the editors are filled, so the frequency minimum reflects the currently
            // selected buy-side TWAP price type. The sell-side call below does the same for its
            // own combo.
            SetOrderInsertFreqTime();    //最小冒泡间隔设置时间
            //卖出
            timeTWAPAddStart_Sell.EditValue = startTime;
            timeTWAPAddEnd_Sell.EditValue = endTime;
            timeNTWAPStart_Sell.EditValue = startTime;
            timeNTWAPEnd_Sell.EditValue = endTime;
            timeVWAPStart_Sell.EditValue = startTime;
            timeVWAPEnd_Sell.EditValue = endTime;
            dateVWAPStart_Sell.EditValue = DateTime.Now.AddDays(-7);
            dateVWAPEnd_Sell.EditValue = DateTime.Now;
            timeICEStart_Sell.EditValue = startTime;
            timeICEEnd_Sell.EditValue = endTime;
            SetOrderInsertFreqSellTime();    //最小冒泡间隔设置时间


        }
    }
}

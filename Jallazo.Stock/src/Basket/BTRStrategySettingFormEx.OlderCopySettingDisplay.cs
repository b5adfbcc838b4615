/*
 * Moves basket strategy settings between BTRStrategySetting objects and the form's buy and sell
 * controls, and turns the confirm click into a dialog result. InitTime writes one default time
 * window into every time editor. SetStrategySetting copies a loaded setting into two fresh fields,
 * then fills only the controls of that setting's TradeMethod and chooses its tab. On confirm, a
 * non-null mySettings dictionary takes the multi-strategy path. Otherwise the selected tab caption
 * is mapped to a TradeMethodType, and the existing pair is either modified in place or replaced by
 * newly generated buy and sell settings. Stored time and date text passes through GetStandTimeStr
 * before exact parsing, so its layout must match the parse patterns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using System.Globalization;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;

namespace Jallazo.Stock.Basket
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        #region 消息处理
        /// <summary>
        /// 确认修改策略参数
        /// 策略参数修改形参：两个都存在 ： mySettings,生成该数据并返回修改
        /// 策略参数修改形参：两个都存在 ： myBTRSetting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtConfirm_MouseClick(object sender, MouseEventArgs e)
        {
            // A non-null mySettings means several strategies are edited together; otherwise only
            // the single buy/sell pair is used.
            if (mySettings != null)
            {    //有多策略
                //生成策略配置集
                MdfyStrategySetting(ref mySettings);
                //判断是否有修改
                if (mySettings.Values.Count(x => x.HasChange()) > 0)
                {
                    // One changed entry among all those in mySettings is enough for OK; entries
                    // are not filtered or removed here.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    return;
                }
                else
                {   //无修改
                    // Abort, not Cancel, tells the caller the dialog was confirmed but nothing
                    // changed, so the caller can skip saving.
                    DialogResult = System.Windows.Forms.DialogResult.Abort;
                    // Returning here skips the single-strategy branch and keeps myBTRSetting and
                    // myBTRSetting_Sell untouched.
                    return;
                }
            }
            else
            { //单策略
                // The page caption picks the method; after the substitutions below it must equal a
                // TradeMethodType name exactly, or Enum.Parse throws.
                var strMethod = sfTabPanel.SelectedPage.Caption;
                // Contains is case-sensitive, so only the exact casing "Ice" matches, and a
                // matching caption is replaced whole by "ICE" whatever else it holds.
                if (strMethod.Contains("Ice"))
                {
                    strMethod = "ICE";
                }
                // This check runs after the ICE check, so a caption holding both texts ends as
                // "Normal" unless the TWAP+ check below also matches.
                if (strMethod.Contains("普通委托"))
                {
                    strMethod = "Normal";
                }
                // This check runs last, so a caption holding "TWAP+" ends as "TWAPAdd" even if an
                // earlier check also matched.
                if (strMethod.Contains("TWAP+"))
                {
                    // Without this substitution the "+" would reach Enum.Parse, and no C# enum
                    // member name can contain that character.
                    strMethod = "TWAPAdd";
                }
                // The value from MethodType is overwritten on the next line, so op always comes
                // from the caption and never from the loaded method.
                TradeMethodType op = MethodType;
                // Captions untouched by the three checks, such as one reading "VWAP", are parsed
                // as they stand; this overload matches names case-sensitively.
                op = (TradeMethodType)Enum.Parse(typeof(TradeMethodType), strMethod);

                // Editing in place is only possible when the chosen tab matches the loaded method
                // and the settings are not mixed; otherwise both sides are rebuilt from the
                // controls.
                if (MethodType == op && !MixType)
                {
                    //生成策略配置集
                    MdfyStrategySetting(op, ref myBTRSetting, ref myBTRSetting_Sell);
                    //判断是否有修改
                    if (myBTRSetting.HasChange() || myBTRSetting_Sell.HasChange())
                    {
                        // A change on either side is enough: a change made only to the sell copy
                        // still yields OK for the pair.
                        DialogResult = DialogResult.OK;
                        return;
                    }
                    else
                    {   //无修改
                        // Neither copy changed, so the single-strategy path reports Abort in the
                        // same way as the multi-strategy path.
                        DialogResult = DialogResult.Abort;
                        return;
                    }
                }
                else
                {
                    //检查监控数据
                    var tmp = GenStrategySetting(op);
                    // Both generators run before either result is checked, so the sell generator
                    // still runs when the buy generator has already returned null.
                    var tmp2 = GenStrategySetting_Sell(op);
                    // A null from either generator means the controls did not produce a usable
                    // setting. DialogResult stays unset, so the form stays open for correction.
                    if (tmp == null || tmp2 == null)
                    {
                        return;
                    }
                    // Both fields are replaced only after both generators succeed, so a failure on
                    // one side leaves both previous settings in place.
                    myBTRSetting = tmp;
                    myBTRSetting_Sell = tmp2;
                    // This branch reports OK with no HasChange test, because either the chosen
                    // method differs from the loaded one or MixType is set.
                    DialogResult = DialogResult.OK;
                    return;
                }
            }
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// 初始化策略设置界面
        /// </summary>
        private void InitTime()
        {
            // The computed default window goes into every time editor, so a tab the loaded setting
            // does not cover still shows a usable range.
            DateTime startTime;
            DateTime endTime;
            // Both out values come from this one call, so every strategy page below opens with the
            // same start and end time.
            PresenterHelper.CalcStartAndEndTime(out startTime, out endTime);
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
            // The VWAP history range defaults to the seven days ending now. Opened at 14:00, it
            // starts seven days earlier at 14:00.
            dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
            // A second DateTime.Now call supplies the end, so the end can lie slightly more than
            // seven days after the start.
            dateVWAPEnd.EditValue = DateTime.Now;

            // VWAP+ gets the same time window and the same seven-day history range as VWAP.
            timeVWAPPLUSStart.EditValue = startTime;
            timeVWAPPLUSEnd.EditValue = endTime;
            dateVWAPPLUSStart.EditValue = DateTime.Now.AddDays(-7);
            dateVWAPPLUSEnd.EditValue = DateTime.Now;

            // The ICE page shares the same default window as the other pages.
            timeICEStart.EditValue = startTime;
            timeICEEnd.EditValue = endTime;

            //设定下单频率时间
            SetOrderInsertFreqTime();



            // The sell side has no TWAP or TWAP+ time editors here, so only its TWAPAdd, NTWAP,
            // VWAP and ICE windows are defaulted.
            timeTWAPAddStart_Sell.EditValue = startTime;
            timeTWAPAddEnd_Sell.EditValue = endTime;

            timeNTWAPStart_Sell.EditValue = startTime;
            timeNTWAPEnd_Sell.EditValue = endTime;

            timeVWAPStart_Sell.EditValue = startTime;
            timeVWAPEnd_Sell.EditValue = endTime;
            // The sell VWAP range repeats the buy defaults, again ending at a separate
            // DateTime.Now call.
            dateVWAPStart_Sell.EditValue = DateTime.Now.AddDays(-7);
            dateVWAPEnd_Sell.EditValue = DateTime.Now;

            timeICEStart_Sell.EditValue = startTime;
            timeICEEnd_Sell.EditValue = endTime;
            //设定下单频率时间
            SetOrderInsertFreqSellTime();
        }

        /// <summary>
        /// 设置策略到窗体中
        /// </summary>
        /// <param name="setting"></param>
        private void SetStrategySetting(BTRStrategySetting setting)
        {
            // With a null setting the controls keep the defaults from InitTime and myBTRSetting is
            // left as it was.
            if (setting == null)
            {
                return;
            }
            // The buy and sell copies start from the same source, so on load the sell side always
            // mirrors the buy side.
            myBTRSetting = new BTRStrategySetting();
            // Two new objects are created, so the buy and sell fields never share one reference
            // with each other or with the caller's setting.
            myBTRSetting.CopyFrom(setting);
            myBTRSetting_Sell = new BTRStrategySetting();
            myBTRSetting_Sell.CopyFrom(setting);

            // Only the loaded method's controls are filled; other pages keep their defaults. A
            // TradeMethod with no case here changes no page and no tab, and only the direction
            // below is applied.
            var op = setting.TradeMethod;
            switch (op)
            {
                // TPOV fills four buy controls and the same four sell controls from identical
                // values.
                case TradeMethodType.TPOV:
                    {
                        // TriggerDepth counts from 1 and the combo from 0: a depth of 3 selects
                        // index 2.
                        cmbTPOVDepth.SelectedIndex = setting.TriggerDepth - 1;
                        // ExecutionRatio is a fraction shown as a percentage: 0.25 shows as 25.
                        spinTPOVRatio.Value = (decimal)setting.ExecutionRatio * 100;
                        // OrderInsertFreq goes into the spinner unconverted, so it must lie in the
                        // spinner's range.
                        spinTPOVFreq.Value = setting.OrderInsertFreq;
                        // folat is a price multiplier shown as a percent offset: 1.02 shows as 2.
                        spTPOVRatio.Value = (decimal)(setting.folat - 1) * 100;

                        // The sell controls take exactly the values the buy controls took, so on
                        // load the sell page matches the buy page.
                        cmbTPOVDepth_Sell.SelectedIndex = setting.TriggerDepth - 1;
                        spinTPOVRatio_Sell.Value = (decimal)setting.ExecutionRatio * 100;
                        spinTPOVFreq_Sell.Value = setting.OrderInsertFreq;
                        spTPOVRatio_Sell.Value = (decimal)(setting.folat - 1) * 100;

                        // The page is selected after its controls are filled, so it shows the
                        // loaded values when it comes into view.
                        sfTabPanel.SelectedPage = tpovPage;
                        break;
                    }
                // TWAP fills both the TWAP and NTWAP buy controls, but only NTWAP controls on the
                // sell side, since no sell TWAP editors are used.
                case TradeMethodType.TWAP:
                    {
                        // Stored times carry ":" separators. Once these are removed the text must
                        // be exactly six digits, such as "093000" from "09:30:00", or ParseExact
                        // throws.
                        timeTWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                        timeTWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                        spinTWAPFreq.Value = setting.OrderInsertFreq;

                        // The NTWAP editors parse the same StartTime and EndTime again, so both
                        // pages show the same window and frequency.
                        timeNTWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                        timeNTWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                        spinNTWAPFreq.Value = setting.OrderInsertFreq;

                        // The char PriceType is cast to S05OrderPriceType and its position in
                        // suanfaPriceType becomes the combo index, so the combo items must follow
                        // the order of suanfaPriceType.
                        cbeTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                        // Only 'a' and 'b' are mapped; any other priority leaves the combo on its
                        // current selection.
                        switch (setting.Priority)
                        {
                            case 'a':
                                cbVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVolumeType.SelectedIndex = 1;
                                break;
                        }
                        //主策略疯狂程度转换
                        if (setting.folat != 1)
                        {
                            // A folat other than 1 selects the percent mode; rounding to two
                            // decimals turns folat 1.0125 into 1.25 in the spinner.
                            cmbTwapRadioType.SelectedIndex = 0;
                            spTWAPRatio.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                        }
                        else if (setting.PriceTick != 0)
                        {
                            // The tick mode is used only when folat is exactly 1. If PriceTick is
                            // also 0, neither branch runs and the mode combo and ratio keep their
                            // prior values.
                            cmbTwapRadioType.SelectedIndex = 1;
                            spTWAPRatio.Value = setting.PriceTick;
                        }
                        //主策略失败重发设置转换
                        if (setting.iErrorNumber == -1)
                        {
                            // An iErrorNumber of -1 selects the first retry option and leaves the
                            // count spinner unchanged; any other value, 0 included, selects the
                            // second and shows that count.
                            cmbTwapErroTryType.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbTwapErroTryType.SelectedIndex = 1;
                            spTWAPErroNum.Value = setting.iErrorNumber;
                        }

                        // The sell side mirrors only the NTWAP controls, using the same setting
                        // values as the buy side.
                        timeNTWAPStart_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                        timeNTWAPEnd_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                        spinNTWAPFreq_Sell.Value = setting.OrderInsertFreq;

                        cbeTwapPriceType_Sell.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                        switch (setting.Priority)
                        {
                            case 'a':
                                cbVolumeType_Sell.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVolumeType_Sell.SelectedIndex = 1;
                                break;
                        }
                        //卖策略疯狂程度转换
                        if (setting.folat != 1)
                        {
                            cmbTwapRadioType_Sell.SelectedIndex = 0;
                            spTWAPRatio_Sell.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                        }
                        else if (setting.PriceTick != 0)
                        {
                            cmbTwapRadioType_Sell.SelectedIndex = 1;
                            spTWAPRatio_Sell.Value = setting.PriceTick;
                        }
                        //卖策略失败重发设置转换
                        if (setting.iErrorNumber == -1)
                        {
                            cmbTwapErroTryType_Sell.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbTwapErroTryType_Sell.SelectedIndex = 1;
                            spTWAPErroNum_Sell.Value = setting.iErrorNumber;
                        }

                        // A loaded TWAP setting opens on TWAPNPage.
                        sfTabPanel.SelectedPage = TWAPNPage;
                        break;
                    }
                // TWAPAdd has no retry option but adds the FinalTrade choice; the rest follows the
                // TWAP pattern.
                case TradeMethodType.TWAPAdd:
                    {
                        timeTWAPAddStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                        timeTWAPAddEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                        cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                        // The insert frequency is shown unconverted, just as on the other pages.
                        spinTWAPAddFreq.Value = setting.OrderInsertFreq;
                        switch (setting.Priority)
                        {
                            case 'a':
                                cbTwapAddVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbTwapAddVolumeType.SelectedIndex = 1;
                                break;
                        }
                        //主策略疯狂程度转换
                        if (setting.folat != 1)
                        {
                            cmbTwapAddRadioType.SelectedIndex = 0;
                            spTWAPAddRatio.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                        }
                        else if (setting.PriceTick != 0)
                        {
                            cmbTwapAddRadioType.SelectedIndex = 1;
                            spTWAPAddRatio.Value = setting.PriceTick;
                        }
                        // Only 'b' selects the first option; every other FinalTrade value selects
                        // the second.
                        cbeTwapAddLeftVolTradeType.SelectedIndex = setting.FinalTrade == 'b' ? 0 : 1;


                        // The sell TWAPAdd controls repeat every buy value, including the
                        // FinalTrade choice below.
                        timeTWAPAddStart_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                        timeTWAPAddEnd_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                        cbTwapAddPriceType_Sell.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                        spinTWAPAddFreq_Sell.Value = setting.OrderInsertFreq;
                        switch (setting.Priority)
                        {
                            case 'a':
                                cbTwapAddVolumeType_Sell.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbTwapAddVolumeType_Sell.SelectedIndex = 1;
                                break;
                        }
                        //卖策略疯狂程度转换
                        if (setting.folat != 1)
                        {
                            cmbTwapAddRadioType_Sell.SelectedIndex = 0;
                            spTWAPAddRatio_Sell.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                        }
                        else if (setting.PriceTick != 0)
                        {
                            cmbTwapAddRadioType_Sell.SelectedIndex = 1;
                            spTWAPAddRatio_Sell.Value = setting.PriceTick;
                        }
                        cbeTwapAddLeftVolTradeType_Sell.SelectedIndex = setting.FinalTrade == 'b' ? 0 : 1;
                        // Selecting TWAPAddPage last leaves this tab showing; its caption must map
                        // to TWAPAdd on confirm.
                        sfTabPanel.SelectedPage = TWAPAddPage;
                        break;
                    }
                // VWAP adds a history date range to the time window, frequency, price, volume,
                // ratio and retry settings.
                case TradeMethodType.VWAP:
                    {
                        spinVWAPFreq.Value = setting.OrderInsertFreq;
                        // Stored dates have "/" separators removed and must then match yyyyMMdd
                        // exactly, or ParseExact throws.
                        dateVWAPStart.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.StartDate, "/"), "yyyyMMdd", CultureInfo.CurrentCulture);
                        dateVWAPEnd.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd", CultureInfo.CurrentCulture);
                        // The times are parsed after the dates, so a bad date throws first and the
                        // time editors keep their defaults.
                        timeVWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                        timeVWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                        // The same suanfaPriceType lookup as TWAP decides the combo index.
                        cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                        switch (setting.Priority)
                        {
                            case 'a':
                                cbVWAPVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVWAPVolumeType.SelectedIndex = 1;
                                break;
                        }
                        //主策略疯狂程度
                        if (setting.folat != 1)
                        {
                            cmbVwapRadioType.SelectedIndex = 0;
                            spVWAPRatio.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                        }
                        else if (setting.PriceTick != 0)
                        {
                            cmbVwapRadioType.SelectedIndex = 1;
                            spVWAPRatio.Value = setting.PriceTick;
                        }
                        //主策略失败重发设置转换
                        if (setting.iErrorNumber == -1)
                        {
                            cmbVwapTryErroType.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbVwapTryErroType.SelectedIndex = 1;
                            spVWAPErroNum.Value = setting.iErrorNumber;
                        }


                        // The sell VWAP controls take the same frequency and date range as the buy
                        // side.
                        spinVWAPFreq_Sell.Value = setting.OrderInsertFreq;
                        dateVWAPStart_Sell.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.StartDate, "/"), "yyyyMMdd", CultureInfo.CurrentCulture);
                        dateVWAPEnd_Sell.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd", CultureInfo.CurrentCulture);


                        // The sell times come from the same StartTime and EndTime strings.
                        timeVWAPStart_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                        timeVWAPEnd_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                        cbVWAPPriceType_Sell.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                        switch (setting.Priority)
                        {
                            case 'a':
                                cbVWAPVolumeType_Sell.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVWAPVolumeType_Sell.SelectedIndex = 1;
                                break;
                        }
                        //卖策略疯狂程度
                        if (setting.folat != 1)
                        {
                            cmbVwapRadioType_Sell.SelectedIndex = 0;
                            spVWAPRatio_Sell.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                        }
                        else if (setting.PriceTick != 0)
                        {
                            cmbVwapRadioType_Sell.SelectedIndex = 1;
                            spVWAPRatio_Sell.Value = setting.PriceTick;
                        }
                        //卖策略失败重发设置转换
                        if (setting.iErrorNumber == -1)
                        {
                            cmbVwapTryErroType_Sell.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbVwapTryErroType_Sell.SelectedIndex = 1;
                            spVWAPErroNum_Sell.Value = setting.iErrorNumber;
                        }


                        // vwapPage is shown once both sides are filled.
                        sfTabPanel.SelectedPage = vwapPage;
                        break;
                    }
                // TWAPPlus fills only buy controls, sets no sell controls and does not change the
                // selected tab.
                case TradeMethodType.TWAPPlus:
                    {
                        timeTWAPPLUSStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                        timeTWAPPLUSEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                        spinTWAPPLUSFreq.Value = setting.OrderInsertFreq;
                        break;
                    }
                // VWAPPlus, like TWAPPlus, fills only buy controls and leaves the selected tab as
                // it was.
                case TradeMethodType.VWAPPlus:
                    {
                        spinVWAPPLUSFreq.Value = setting.OrderInsertFreq;
                        dateVWAPPLUSStart.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.StartDate, "/"), "yyyyMMdd", CultureInfo.CurrentCulture);
                        dateVWAPPLUSEnd.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd", CultureInfo.CurrentCulture);
                        timeVWAPPLUSStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                        timeVWAPPLUSEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                        break;
                    }
                case TradeMethodType.ICE:
                    {
                        //设定买策略值
                        {
                            // The ICE window uses the same "HHmmss" parse as the other methods.
                            timeICEStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                            timeICEEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                            // The frequency reaches the spinner even when it is 0; the radio group
                            // below then marks the zero case.
                            spinICEFreq.Value = setting.OrderInsertFreq;
                            // An insert frequency of 0 selects the second interval option; any
                            // other value selects the first.
                            if (setting.OrderInsertFreq == 0)
                            {
                                rg_ICEInterTimeType.SelectedIndex = 1;
                            }
                            else
                            {
                                rg_ICEInterTimeType.SelectedIndex = 0;
                            }
                            // MinVolume is always shown. With min 100 and max 500 the second
                            // option is chosen and 500 shown; with 100 and 100 the first is chosen
                            // and the max spinner stays unchanged.
                            spinICEMinVolume.Value = setting.MinVolume;
                            //对应界面样式：单笔|自定义
                            //后台值：最小 最大 比较来确定
                            if (setting.MaxVolume == setting.MinVolume)
                            {
                                rg_ICEVolumeType.SelectedIndex = 0;
                            }
                            else
                            {
                                rg_ICEVolumeType.SelectedIndex = 1;
                                spinICEMaxVolume.Value = setting.MaxVolume;
                            }
                            //对应最小价格选项卡
                            if (setting.folat != 1)
                            {
                                cmbIceRadioType.SelectedIndex = 0;
                                // A single spinner shows either the percent offset or the tick
                                // count, depending on which mode is chosen.
                                spinICEPriceTick.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                            }
                            else if (setting.PriceTick != 0)
                            {
                                cmbIceRadioType.SelectedIndex = 1;
                                spinICEPriceTick.Value = setting.PriceTick;
                            }
                            //对应界面样式：涨停价|买一价
                            switch (setting.PriceType)
                            {
                                // PriceType '1', '6' and 'b' map to indices 0, 1 and 2; any other
                                // char leaves the combo unchanged.
                                case '1':
                                    {
                                        cbICEPriceType.SelectedIndex = 0;
                                        break;
                                    }
                                case '6':
                                    {
                                        cbICEPriceType.SelectedIndex = 1;
                                        break;
                                    }
                                case 'b':
                                    {
                                        cbICEPriceType.SelectedIndex = 2;
                                        break;
                                    }
                                default:
                                    break;
                            }

                            // sendType 1 and 2 map to the two options; other values leave the
                            // combo unchanged.
                            switch (setting.sendType)
                            {
                                case 1:
                                    cbICEVolumeType.SelectedIndex = 0;
                                    break;
                                case 2:
                                    cbICEVolumeType.SelectedIndex = 1;
                                    break;
                                default:
                                    break;
                            }
                        }

                        //设定卖策略值
                        {
                            // The sell ICE block repeats the buy block control for control with
                            // the same setting values.
                            timeICEStart_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                            timeICEEnd_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                            spinICEFreq_Sell.Value = setting.OrderInsertFreq;
                            if (setting.OrderInsertFreq == 0)
                            {
                                rg_ICEInterTimeType_Sell.SelectedIndex = 1;
                            }
                            else
                            {
                                rg_ICEInterTimeType_Sell.SelectedIndex = 0;
                            }
                            // Sell volumes follow the same min and max comparison as the buy side.
                            spinICEMinVolume_Sell.Value = setting.MinVolume;
                            //对应界面样式：单笔|自定义
                            //后台值：最小 最大 比较来确定
                            if (setting.MaxVolume == setting.MinVolume)
                            {
                                rg_ICEVolumeType_Sell.SelectedIndex = 0;
                            }
                            else
                            {
                                rg_ICEVolumeType_Sell.SelectedIndex = 1;
                                spinICEMaxVolume_Sell.Value = setting.MaxVolume;
                            }
                            //对应最小价格选项卡
                            if (setting.folat != 1)
                            {
                                cmbIceRadioType_Sell.SelectedIndex = 0;
                                spinICEPriceTick_Sell.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                            }
                            else if (setting.PriceTick != 0)
                            {
                                cmbIceRadioType_Sell.SelectedIndex = 1;
                                spinICEPriceTick_Sell.Value = setting.PriceTick;
                            }
                            //对应界面样式：涨停价|买一价
                            switch (setting.PriceType)
                            {
                                case '1':
                                    {
                                        cbICEPriceType_Sell.SelectedIndex = 0;
                                        break;
                                    }
                                case '6':
                                    {
                                        cbICEPriceType_Sell.SelectedIndex = 1;
                                        break;
                                    }
                                case 'b':
                                    {
                                        cbICEPriceType_Sell.SelectedIndex = 2;
                                        break;
                                    }
                                default:
                                    break;
                            }

                            switch (setting.sendType)
                            {
                                case 1:
                                    cbICEVolumeType_Sell.SelectedIndex = 0;
                                    break;
                                case 2:
                                    cbICEVolumeType_Sell.SelectedIndex = 1;
                                    break;
                                default:
                                    break;
                            }
                        }
                        // ICEPage is selected after both the buy and sell blocks are filled.
                        sfTabPanel.SelectedPage = ICEPage;
                        break;
                    }
                // Normal ignores every field of the setting except Direction, which is applied
                // after the switch.
                case TradeMethodType.Normal:
                    {
                        // The Normal page reads its defaults from priceTypes rather than from the
                        // setting. FindIndex returns -1 when the value is absent, and the fallback
                        // to index 6 needs the combo to hold at least seven items.
                        cbeNormalPriceType.SelectedIndex = DescriptionHelper.FindIndex(priceTypes, MonitorPriceType.PriceYes);
                        if (cbeNormalPriceType.SelectedIndex == -1)
                        {
                            cbeNormalPriceType.SelectedIndex = 6;
                        }
                        // The sell side looks up PriceNo, while the buy side looks up PriceYes.
                        cbeNormalPriceType_Sell.SelectedIndex = DescriptionHelper.FindIndex(priceTypes, MonitorPriceType.PriceNo);
                        if (cbeNormalPriceType_Sell.SelectedIndex == -1)
                        {
                            cbeNormalPriceType_Sell.SelectedIndex = 6;
                        }
                        // NormalTradePage's caption must contain "普通委托" for confirm to map it back
                        // to Normal.
                        sfTabPanel.SelectedPage = NormalTradePage;
                        break;
                    }
            }

            // Only '1' selects the second direction; '0' and every other value select the first.
            if (setting.Direction == '0')
            {
                // Direction is applied for every method, including methods with no case in the
                // switch.
                rg_Direction.SelectedIndex = 0;
            }
            else if (setting.Direction == '1')
            {
                rg_Direction.SelectedIndex = 1;
            }
            else
            {
                rg_Direction.SelectedIndex = 0;
            }
        }
        #endregion

        /// <summary>
        /// This removes every occurrence of the separator and nothing else. Padding is not added,
        /// so "9:30:00" becomes "93000", which the "HHmmss" parse rejects.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            // A null time throws NullReferenceException before any parse runs, and an empty split
            // makes Replace throw ArgumentException.
            return time.Replace(split, "");
        }

        /// <summary>
        /// 更新策略配置
        /// </summary>
        /// <param name="settings"></param>
        private void MdfyStrategySetting(ref Dictionary<TradeMethodType, BTRStrategySetting> settings)
        {
            // This clears the change flags on every entry in the dictionary passed in.
            settings.Values.ToList().ForEach(x => x.ResetChange());
        }
    }
}

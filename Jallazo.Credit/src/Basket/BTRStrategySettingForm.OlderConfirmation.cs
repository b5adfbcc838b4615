/*
 * Reads the basket strategy dialog's per-method editors into BTRStrategySetting values and decides
 * how the dialog closes. On confirm, the click handler can first ask the user to approve a bulk
 * change of order direction. It then does one of three things: updates a collection of existing
 * settings, edits the current single setting in place, or builds a new setting for the method
 * named by the selected tab page. GetInitialiStrategySetting maps one method's controls onto
 * setting fields and replaces the setting with null when an enabled custom price is not positive.
 * The init helpers tick the listed field checkboxes, seed the start and end times, and show or
 * hide the delay rows.
 */
namespace Jallazo.Credit.Basket
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;

    public partial class BTRStrategySettingForm : XtraForm
    {
        /// <summary>
        /// Sets TradeMethod, then fills only the fields the chosen method uses, so fields used by
        /// other methods keep their prior values. The setting is passed by ref so that a rejected
        /// custom price can replace it with null after a prompt. Callers must check for null before
        /// using the result.
        /// </summary>
        private void GetInitialiStrategySetting(ref BTRStrategySetting setting, TradeMethodType methodType)
        {
            setting.TradeMethod = methodType;
            switch (methodType)
            {
                case TradeMethodType.Normal:
                    if (cbeNormalPriceType.Enabled)
                    {
                        // The same combo position indexes priceTypes or priceType, depending on
                        // BasketType, so the combo's item order must line up with whichever list
                        // is active.
                        setting.PriceTypeEnum = BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                    }
                    else
                    {
                        setting.PriceTypeEnum = MonitorPriceType.Unknown;
                    }
                    // Tick is taken only when the tip layout item is shown and the spinner is
                    // enabled. Otherwise it is reset to 0 with TickChanged false, so a hidden
                    // spinner value is never carried over.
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
                        // A zero or negative custom price is refused: the prompt asks the user to
                        // enter a custom price, and the caller receives null.
                        if (setting.Price <= 0.0)
                        {
                            setting = null;
                            MessageBox.Show("请输入自定义价格", "提示");
                            return;
                        }
                        break;
                    }
                    // A price of 0 marks that no custom price was given; Normal has no trigger
                    // time to read.
                    setting.Price = 0.0;
                    return;

                case TradeMethodType.OneClick:
                    if (cbeNormalPriceType.Enabled)
                    {
                        setting.PriceTypeEnum = BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                    }
                    else
                    {
                        setting.PriceTypeEnum = MonitorPriceType.Unknown;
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
                        if (setting.Price <= 0.0)
                        {
                            setting = null;
                            MessageBox.Show("请输入自定义价格", "提示");
                            return;
                        }
                    }
                    else
                    {
                        setting.Price = 0.0;
                    }
                    // DateTime.MinValue stands for "no trigger time" whenever the trigger editor
                    // is disabled.
                    if (teTriggerTime.Enabled)
                    {
                        setting.TriggerTime = (DateTime)teTriggerTime.EditValue;
                        break;
                    }
                    setting.TriggerTime = DateTime.MinValue;
                    break;

                case TradeMethodType.TPOV:
                    // Depth is 1-based, so the first combo item gives TriggerDepth 1.
                    setting.TriggerDepth = cmbTPOVDepth.SelectedIndex + 1;
                    // The spinner holds a percentage, so an entry of 25 is stored as 0.25.
                    setting.ExecutionRatio = ((double)spinTPOVRatio.Value) / 100.0;
                    setting.OrderInsertFreq = (int)spinTPOVFreq.Value;
                    // TPOV uses fixed codes for price type, priority, VIP type and order type
                    // instead of reading them from controls.
                    setting.PriceType = '1';
                    setting.Priority = 'a';
                    setting.VipType = 'M';
                    setting.OrderType = 'c';
                    break;

                case TradeMethodType.NTWAP:
                    // Times are stored as HHmmss text, so 9:30 becomes "093000". The unboxing cast
                    // throws if EditValue does not hold a DateTime.
                    setting.StartTime = ((DateTime)timeNTWAPStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)timeNTWAPEnd.EditValue).ToString("HHmmss");
                    // Only the first interval option reads the frequency spinner; any other option
                    // stores 0. The chosen index is kept in OrderInsertType.
                    if (cbeTwapInterTime.SelectedIndex == 0)
                    {
                        setting.OrderInsertFreq = (int)spinNTWAPFreq.Value;
                    }
                    else
                    {
                        setting.OrderInsertFreq = 0;
                    }
                    setting.OrderInsertType = cbeTwapInterTime.SelectedIndex;
                    setting.PriceType = (char)(Jallazo.Common.structs.S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex];
                    // Only indexes 0 and 1 set Priority; any other index leaves the previous
                    // Priority in place.
                    switch (cbVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = 'a';
                            break;

                        case 1:
                            setting.Priority = 'b';
                            break;
                    }
                    setting.OrderType = '1';
                    setting.VipType = 'M';
                    // The first retry option stores -1 instead of a count; otherwise the error
                    // spinner's value is used.
                    if (cmbTwapErroTryType.SelectedIndex == 0)
                    {
                        setting.iErrorNumber = -1;
                        break;
                    }
                    setting.iErrorNumber = (int)spTWAPErroNum.Value;
                    break;

                case TradeMethodType.VWAP:
                    if (cbeVwapInterTime.SelectedIndex == 0)
                    {
                        setting.OrderInsertFreq = (int)spinVWAPFreq.Value;
                    }
                    else
                    {
                        setting.OrderInsertFreq = 0;
                    }
                    setting.OrderInsertType = cbeVwapInterTime.SelectedIndex;
                    // VWAP also carries a date range, formatted yyyyMMdd, alongside the HHmmss
                    // times.
                    setting.StartDate = dateVWAPStart.DateTime.ToString("yyyyMMdd");
                    setting.EndDate = dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                    setting.StartTime = ((DateTime)timeVWAPStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)timeVWAPEnd.EditValue).ToString("HHmmss");
                    setting.PriceType = (char)(Jallazo.Common.structs.S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                    switch (cbVWAPVolumeType.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = 'a';
                            break;

                        case 1:
                            setting.Priority = 'b';
                            break;
                    }
                    setting.OrderType = '2';
                    setting.VipType = 'M';
                    if (cmbVwapTryErroType.SelectedIndex == 0)
                    {
                        setting.iErrorNumber = -1;
                        break;
                    }
                    setting.iErrorNumber = (int)spVWAPErroNum.Value;
                    break;

                case TradeMethodType.ICE:
                    setting.StartTime = ((DateTime)timeICEStart.EditValue).ToString("HHmmss");
                    setting.EndTime = ((DateTime)timeICEEnd.EditValue).ToString("HHmmss");
                    // ICE applies the same rule: the frequency comes from the spinner only for the
                    // first radio option, and is 0 otherwise.
                    setting.OrderInsertFreq = (rg_ICEInterTimeType.SelectedIndex == 0) ? ((int)spinICEFreq.Value) : 0;
                    // Combo indexes 0, 1 and 2 map to the price codes '1', '6' and 'b'. Any other
                    // index leaves PriceType unchanged, and the same holds for sendType below.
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
                            setting.sendType = 1;
                            break;

                        case 1:
                            setting.sendType = 2;
                            break;
                    }
                    // In single-volume mode the maximum equals the minimum, so a minimum of 100
                    // gives 100..100. Only the second radio option reads a separate maximum.
                    int num = (int)spinICEMinVolume.Value;
                    int num2 = num;
                    if (rg_ICEVolumeType.SelectedIndex == 1)
                    {
                        num2 = (int)spinICEMaxVolume.Value;
                    }
                    setting.MinVolume = num;
                    setting.MaxVolume = num2;
                    // The percent tick becomes a multiplier: an entry of 5 gives 1.05.
                    setting.folat = ((double)1.0) + (((double)spinICEPriceTick.Value) / ((double)100.0));
                    setting.OrderType = '4';
                    setting.VipType = 'M';
                    setting.Priority = 'a';
                    break;
            }
        }

        /// <summary>
        /// Sets every listed field checkbox of the TWAP, TWAP+, VWAP, ICE, Normal and POV editors
        /// to checked. It also shows both direction tip rows and unchecks the direction option, so
        /// direction stays unchanged unless the user ticks it.
        /// </summary>
        private void InitSettingBaskeRecordCreation()
        {
            foreach (CheckEdit edit in new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType,
                ck_TWAP_ErrNum, ck_Twap_Delay, ck_Twap_EndDelay })
            {                 
                edit.Checked = true;
            }
            foreach (var edit in new CheckEdit[] {ck_TWAPAdd_BeginTime,ck_TWAPAdd_EndTime,ck_TWAPAdd_Inter,ck_TWAPAdd_PriceType,ck_TWAPAdd_PriceFloatTick,
               ck_TWAPAdd_VolumeType,ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType,ck_TwapAdd_Delay,ck_TwapAdd_EndDelay})
            {
                edit.Checked = true;
            }
            foreach (CheckEdit edit in new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter,
                ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum,ck_Vwap_Delay, ck_Vwap_EndDelay })
            {
                
                edit.Checked = true;
            }
            foreach(var item in new CheckEdit[] { ck_Ice_BeginTime,ck_Ice_EndTime,ck_Ice_CancelType,ck_Ice_PriceType,ck_Ice_PriceFloatType,
            ck_Ice_VolumeType,ck_Ice_MinVol,ck_Ice_MaxVol,ck_Ice_OrderType} ){
                item.Checked = true;
            }
            foreach (var item in new CheckEdit[] { ck_Nml_PriceType})
            {
                item.Checked = true;
            }
            foreach(var item in new CheckEdit[] {ck_POV_Depth,ck_POV_Radio,ck_POV_Inter})
            {
                item.Checked = true;
            }
            lc_DirectionTip2.Visibility = lc_DirectionTp1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            ck_Direction.Checked = false;
        }

        /// <summary>
        /// Each return that does not set DialogResult leaves the dialog open. Setting DialogResult
        /// on a modal form closes it, and Abort tells the caller that nothing changed.
        /// </summary>
        private void BtConfirm_MouseClick(object sender, MouseEventArgs e)
        {
            string caption;
            TradeMethodType methodType;
            string message;
            // The prompt is shown only when direction editing is both visible and ticked. It lists
            // the buy, margin-buy and sell counts and the chosen direction, and answering No
            // leaves the dialog open.
            if (ShowDirection && ck_Direction.Checked)
            {
                message = "";
                // Index 0 means buy, 1 sell and 2 margin buy; any other index leaves the direction
                // text empty in the prompt.
                switch (rg_Direction.SelectedIndex)
                {
                    case 0:
                        message = "买入";
                        break;
                    case 1:
                        message = "卖出";
                        break;
                    case 2:
                        message = "融资买入";
                        break;
                }

                if (MessageBox.Show(string.Format("勾选的股票有{0}条买入,{1}条融资买入,{2}条卖出，确认全部委托方向修改为{3}？", BuyCnt, CreditBuyCnt, SellCnt, message)
                    , "方向修改提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }
            // Multi-setting mode: all stored settings are updated together. OK is returned if at
            // least one of them reports a change, and Abort if none does.
            if (mySettings != null)
            {
                MdfyStrategySetting(ref mySettings);
                int num = mySettings.Values.Count(x => x.HasChange());
                DialogResult = (num > 0) ? DialogResult.OK : DialogResult.Abort;
            }
            else
            {
                // Tab captions are mapped to enum member names, for example a caption containing
                // "TWAP+" becomes "TWAPAdd". Any other caption must already spell a
                // TradeMethodType member exactly, or Enum.Parse throws ArgumentException.
                caption = sfTabPanel.SelectedPage.Caption;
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
                methodType = MethodType;
                methodType = (TradeMethodType)Enum.Parse(typeof(TradeMethodType), caption);
                // If the tab still shows the current method and the settings are not mixed, the
                // existing setting is edited in place. OK is returned only if that edit produced a
                // change.
                if ((methodType == MethodType) && !MixType)
                {
                    MdfyStrategySetting(methodType, ref myBTRSetting);
                    if (myBTRSetting.HasChange())
                    {
                        DialogResult = DialogResult.OK;
                        return;
                    }
                    DialogResult = DialogResult.Abort;
                    return;
                }
                BTRStrategySetting setting = GenStrategySetting(methodType);
                // A null result means input was rejected, so returning here keeps the dialog open
                // for correction.
                if (setting == null)
                {
                    return;
                }
                myBTRSetting = setting;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// One CalcStartAndEndTime pair seeds the start and end editors of every time-based method.
        /// The VWAP and VWAP+ date ranges run from seven days before now up to now.
        /// SetOrderInsertFreqTime runs last, once those values are in place.
        /// </summary>
        private void InitTime()
        {
            DateTime time;
            DateTime time2;
            PresenterHelper.CalcStartAndEndTime(out time, out time2);
            timeTWAPStart.EditValue = time;
            timeTWAPEnd.EditValue = time2;
            timeNTWAPStart.EditValue = time;
            timeNTWAPEnd.EditValue = time2;
            timeVWAPStart.EditValue = time;
            timeVWAPEnd.EditValue = time2;
            timeTWAPAddStart.EditValue = time;
            timeTWAPAddEnd.EditValue = time2;
            dateVWAPStart.EditValue = DateTime.Now.AddDays(-7.0);
            dateVWAPEnd.EditValue = DateTime.Now;
            timeVWAPPLUSStart.EditValue = time;
            timeVWAPPLUSEnd.EditValue = time2;
            dateVWAPPLUSStart.EditValue = DateTime.Now.AddDays(-7.0);
            dateVWAPPLUSEnd.EditValue = DateTime.Now;
            timeICEStart.EditValue = time;
            timeICEEnd.EditValue = time2;
            SetOrderInsertFreqTime();
        }

        /// <summary>
        /// The first row of each delay group is always hidden, while rows 2 to 5 follow visAble.
        /// The flag is also stored in NeedAppendDelay so the rest of the form can read it.
        /// </summary>
        public void InitDelayControlVis(bool visAble)
        {
            lc_Twap_Delay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lc_Twap_Delay2.Visibility = lc_Twap_Delay3.Visibility = lc_Twap_Delay4.Visibility = lc_Twap_Delay5.Visibility = visAble ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lc_Twap_EndDelay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lc_Twap_EndDelay2.Visibility = lc_Twap_EndDelay3.Visibility = lc_Twap_EndDelay4.Visibility = lc_Twap_EndDelay5.Visibility = visAble ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lc_TwapAdd_Delay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lc_TwapAdd_Delay2.Visibility = lc_TwapAdd_Delay3.Visibility = lc_TwapAdd_Delay4.Visibility = lc_TwapAdd_Delay5.Visibility = visAble ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lc_TwapAdd_EndDelay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lc_TwapAdd_EndDelay2.Visibility = lc_TwapAdd_EndDelay3.Visibility = lc_TwapAdd_EndDelay4.Visibility = lc_TwapAdd_EndDelay5.Visibility = visAble ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lc_Vwap_Delay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lc_Vwap_Delay2.Visibility = lc_Vwap_Delay3.Visibility = lc_Vwap_Delay4.Visibility = lc_Vwap_Delay5.Visibility = visAble ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lc_Vwap_EndDelay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lc_Vwap_EndDelay2.Visibility = lc_Vwap_EndDelay3.Visibility = lc_Vwap_EndDelay4.Visibility = lc_Vwap_EndDelay5.Visibility = visAble ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            NeedAppendDelay = visAble;
        }
    }
}

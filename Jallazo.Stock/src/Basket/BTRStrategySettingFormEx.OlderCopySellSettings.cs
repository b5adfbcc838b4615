/*
 * Turns the sell-side controls of the basket strategy form into a BTRStrategySetting, and keeps
 * those controls consistent while the user edits them. GenStrategySetting_Sell branches on the
 * trade method and reads that method's editors. If a required checkbox is unticked or a custom
 * price is not positive, it shows a message and returns null. Several event handlers clamp the
 * VWAP dates to the last 30 days, cap retry counts at 1,000,000, enable or disable ICE fields and
 * show or hide price rows. The builder reads those Enabled and Visibility states, so these
 * handlers decide which values reach the settings object.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;

namespace Jallazo.Stock.Basket
{
    public partial class BTRStrategySettingFormEx
    {
        /// <summary>
        /// Builds a sell (Direction '1') settings object for one trade method, or returns null
        /// after a message box when validation fails. Each case reads only its own controls, so
        /// fields used by other methods keep the values a fresh BTRStrategySetting holds. A
        /// methodType that matches no case still returns an object with TradeMethod and Direction
        /// set.
        /// </summary>
        private BTRStrategySetting GenStrategySetting_Sell(TradeMethodType methodType)
        {
            BTRStrategySetting settings = new BTRStrategySetting();

            settings.TradeMethod = methodType;
            switch (methodType)
            {
                case TradeMethodType.MarketPrice://普通下单
                    // Plain orders require only the price-type checkbox to be ticked. Any unticked
                    // box makes the count smaller than the array length and aborts the build.
                    CheckEdit[] checkEdits1 = new CheckEdit[] { ck_Nml_PriceType_Sell };
                    if (checkEdits1.Count(x => x.Checked) < checkEdits1.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    // An enabled selector maps its index through priceTypes for baskets or
                    // priceType otherwise, so both arrays must line up with the combo's items. A
                    // disabled selector means the market is closed, and BestPrice is sent instead.
                    if (cbeNormalPriceType_Sell.Enabled)
                    {
                        settings.PriceTypeEnum = BasketType ? priceTypes[cbeNormalPriceType_Sell.SelectedIndex] : priceType[cbeNormalPriceType_Sell.SelectedIndex]; //委托还原子类型
                    }
                    else
                    {
                        settings.PriceTypeEnum = MonitorPriceType.BestPrice;//闭市时候传最优价
                    }

                    // The tick offset is used only when its layout row is shown and the spin
                    // editor is enabled; otherwise it is zeroed and TickChanged is false, so later
                    // code can tell an explicit 0 from an unused tick.
                    if (lcTip_Sell.Visibility == LayoutVisibility.Always && spTick_Sell.Enabled)
                    {
                        settings.Tick = (int)spTick_Sell.Value;
                        settings.TickChanged = true;
                    }
                    else
                    {
                        settings.Tick = 0;
                        settings.TickChanged = false;
                    }

                    // A disabled volume editor yields 0 rather than the value still displayed in
                    // it.
                    if (teVolume_Sell.Enabled)
                    {
                        settings.Volume = (int)teVolume_Sell.Value;
                    }
                    else
                        settings.Volume = 0;



                    // An enabled price editor must hold a positive value: entering 0 shows a
                    // prompt and returns null. When the editor is disabled, the price is 0 and no
                    // check is made.
                    if (tePrice_Sell.Enabled)
                    {
                        settings.Price = (double)tePrice_Sell.Value;
                        if (settings.Price <= 0)
                        {
                            MessageBox.Show("请输入自定义价格", "提示");
                            return null;
                        }
                    }
                    else
                        settings.Price = 0;

                    settings.Direction = '1';
                    break;
                // Conditional orders apply the same price, tick, volume and price rules as plain
                // orders, but they skip the checkbox validation and also read a trigger time.
                case TradeMethodType.Condition:
                    if (cbeNormalPriceType_Sell.Enabled)
                    {
                        settings.PriceTypeEnum = BasketType ? priceTypes[cbeNormalPriceType_Sell.SelectedIndex] : priceType[cbeNormalPriceType_Sell.SelectedIndex]; //委托还原子类型
                    }
                    else
                    {
                        settings.PriceTypeEnum = MonitorPriceType.BestPrice;//闭市时候传最优价
                    }

                    if (lcTip_Sell.Visibility == LayoutVisibility.Always && spTick_Sell.Enabled)
                    {
                        settings.Tick = (int)spTick_Sell.Value;
                        settings.TickChanged = true;
                    }
                    else
                    {
                        settings.Tick = 0;
                        settings.TickChanged = false;
                    }

                    if (teVolume_Sell.Enabled)
                    {
                        settings.Volume = (int)teVolume_Sell.Value;
                    }
                    else
                        settings.Volume = 0;



                    if (tePrice_Sell.Enabled)
                    {
                        settings.Price = (double)tePrice_Sell.Value;
                        if (settings.Price <= 0)
                        {
                            MessageBox.Show("请输入自定义价格", "提示");
                            return null;
                        }
                    }
                    else
                        settings.Price = 0;
                    // The trigger time is unboxed straight from EditValue, so an enabled editor
                    // must hold a DateTime. A disabled editor gives DateTime.MinValue, which
                    // stands for no trigger.
                    if (teTriggerTime_Sell.Enabled)
                    {
                        settings.TriggerTime = (DateTime)teTriggerTime_Sell.EditValue;
                    }
                    else
                        settings.TriggerTime = DateTime.MinValue;
                    break;
                // POV fixes the price type, priority, position type and order type itself. The
                // user supplies only depth, ratio and frequency, and all three must be ticked.
                case TradeMethodType.POV://POV
                    settings.PriceType = (char)MonitorPriceType.AggressValue;
                    settings.Priority = (char)PriorityType.PriceTime;
                    settings.VipType = (char)PositionType.CloseLong;
                    settings.OrderType = (char)WTTradeAttribute.POV;

                    CheckEdit[] checkEdits = new CheckEdit[] { ck_POV_Depth_Sell, ck_POV_Radio_Sell, ck_POV_Inter_Sell };
                    if (checkEdits.Count(x => x.Checked) < checkEdits.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }

                    // Depth is one-based: the first combo item (index 0) gives TriggerDepth 1.
                    settings.TriggerDepth = cmbTPOVDepth_Sell.SelectedIndex + 1;
                    // The spin holds a percentage, so an entry of 30 is stored as 0.3.
                    settings.ExecutionRatio = (double)spinTPOVRatio_Sell.Value / 100;
                    settings.OrderInsertFreq = (int)spinTPOVFreq_Sell.Value;
                    break;
                case TradeMethodType.TWAP://TWAP
                    settings.OrderType = (char)WTTradeAttribute.TWAP;
                    settings.VipType = (char)PositionType.CloseLong;

                    // TWAP needs all seven parameter boxes ticked before any value is read.
                    checkEdits = new CheckEdit[] { ck_TWAP_BeginTime_Sell, ck_TWAP_EndTime_Sell, ck_TWAP_Inter_Sell, ck_TWAP_PriceType_Sell, ck_TWAP_PriceFloatTick_Sell, ck_TWAP_VolumeType_Sell, ck_TWAP_ErrNum_Sell };
                    if (checkEdits.Count(x => x.Checked) < checkEdits.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }

                    // Only the time of day is kept, as six digits: 14:05:09 becomes "140509".
                    settings.StartTime = ((DateTime)timeNTWAPStart_Sell.EditValue).ToString("HHmmss");
                    settings.EndTime = ((DateTime)timeNTWAPEnd_Sell.EditValue).ToString("HHmmss");

                    settings.OrderInsertType = cbe_TwapIntetTimtType_Sell.SelectedIndex;
                    // Insert type index 1 forces frequency 0 whatever the spin shows; any other
                    // index uses the spin value.
                    settings.OrderInsertFreq = cbe_TwapIntetTimtType_Sell.SelectedIndex == 1 ? 0 : (int)spinNTWAPFreq_Sell.Value;
                    // suanfaPriceType maps the combo index to an S05OrderPriceType, whose
                    // underlying value is stored as a char.
                    settings.PriceType = (char)suanfaPriceType[cbeTwapPriceType_Sell.SelectedIndex];

                    // Index 0 gives price-time priority and index 1 gives time priority. Any other
                    // index leaves Priority unset.
                    switch (cbVolumeType_Sell.SelectedIndex)
                    {
                        case 0: settings.Priority = (char)PriorityType.PriceTime; break;
                        case 1: settings.Priority = (char)PriorityType.Time; break;
                    }

                    // Retry type index 0 stores -1; otherwise the count comes from the spin, which
                    // its EditValueChanged handler caps at 1,000,000.
                    if (cmbTwapErroTryType_Sell.SelectedIndex == 0)
                    {
                        settings.iErrorNumber = -1;
                    }
                    else
                    {
                        settings.iErrorNumber = (int)spTWAPErroNum_Sell.Value;
                    }

                    // Ratio type 0 turns a percentage into a multiplier with no tick offset, so 5
                    // gives folat 1.05 and PriceTick 0. Otherwise the same spin is a tick count
                    // and the multiplier stays 1. The final check in this method can still reset
                    // both.
                    if (cmbTwapRadioType_Sell.SelectedIndex == 0)
                    {
                        double tempf2 = (double)spTWAPRatio_Sell.Value / 100;
                        settings.folat = 1 + tempf2;
                        settings.PriceTick = 0;
                    }
                    else
                    {
                        settings.PriceTick = (int)spTWAPRatio_Sell.Value;
                        settings.folat = 1;
                    }
                    // Start and end delays are written only when their boxes are ticked; an
                    // unticked box leaves the field as the new object holds it.
                    if (cke_Twap_SellDelay.Checked)
                    {
                        settings.TimeDelay = (int)sp_Twap_SellDelay.Value;
                    }
                    if (cke_Twap_SellEndDelay.Checked)
                    {
                        settings.EndTimeDelay = (int)sp_Twap_SellEndDelay.Value;
                    }
                    break;
                case TradeMethodType.TWAPADD://TWAP+
                    settings.OrderType = (char)WTTradeAttribute.TWAP;
                    settings.VipType = (char)PositionType.CloseLong;

                    // TWAP+ needs eight ticked boxes, or nine when the auto-volume combo shows
                    // "指定", which adds the run-volume box.
                    checkEdits = new CheckEdit[] { ck_TWAPAdd_BeginTime_Sell, ck_TWAPAdd_EndTime_Sell, ck_TWAPAdd_Inter_Sell, ck_TWAPAdd_PriceType_Sell, ck_TWAPAdd_PriceFloatTick_Sell, ck_TWAPAdd_VolumeType_Sell, ck_TWAPAdd_FinalTrade_Sell, ck_TwapAddAutoVolType_Sell };
                    // SelectedItem is converted to a string here and again below, so the
                    // auto-volume combo must have an item selected.
                    if (cbeTwapAddAutoVol_Sell.SelectedItem.ToString() == "指定")
                        checkEdits = new CheckEdit[] { ck_TWAPAdd_BeginTime_Sell, ck_TWAPAdd_EndTime_Sell, ck_TWAPAdd_Inter_Sell, ck_TWAPAdd_PriceType_Sell, ck_TWAPAdd_PriceFloatTick_Sell, ck_TWAPAdd_VolumeType_Sell, ck_TWAPAdd_FinalTrade_Sell, ck_TwapAddAutoVolType_Sell, ckTwapAddRunVol_Sell };
                    if (checkEdits.Count(x => x.Checked) < checkEdits.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }

                    settings.StartTime = ((DateTime)timeTWAPAddStart_Sell.EditValue).ToString("HHmmss");
                    settings.EndTime = ((DateTime)timeTWAPAddEnd_Sell.EditValue).ToString("HHmmss");

                    settings.OrderInsertType = cbe_TwapAddIniterType_Sell.SelectedIndex;
                    settings.OrderInsertFreq = cbe_TwapAddIniterType_Sell.SelectedIndex == 1 ? 0 : (int)spinTWAPAddFreq_Sell.Value;
                    settings.PriceType = (char)suanfaPriceType[cbTwapAddPriceType_Sell.SelectedIndex];
                    switch (cbTwapAddVolumeType_Sell.SelectedIndex)
                    {
                        case 0: settings.Priority = (char)PriorityType.PriceTime; break;
                        case 1: settings.Priority = (char)PriorityType.Time; break;
                    }
                    // The float fields are read only while the ratio row is visible;
                    // cbPriceType_Sell_SelectedIndexChanged hides the matching TWAP row for price
                    // types where RadioTypeShow is false. A hidden row gives the neutral pair
                    // folat 1 and PriceTick 0.
                    if (lciTWAPAddRadioType_Sell.Visibility == LayoutVisibility.Always)
                    {
                        if (cmbTwapAddRadioType_Sell.SelectedIndex == 0)
                        {
                            double tempf1 = (double)spTWAPAddRatio_Sell.Value / 100;
                            settings.folat = 1 + tempf1;
                            settings.PriceTick = 0;
                        }
                        else
                        {
                            settings.PriceTick = (int)spTWAPAddRatio_Sell.Value;
                            settings.folat = 1;
                        }
                    }
                    else
                    {
                        settings.folat = 1;
                        settings.PriceTick = 0;
                    }
                    // The combo index is stored first, then replaced by 3 when "指定" is chosen. The
                    // volume-type box is already required above, so the override happens whenever
                    // "指定" is selected, and it also carries the min and max volumes.
                    settings.TwapAddAutoVolIndex = cbeTwapAddAutoVol_Sell.SelectedIndex;
                    if (ck_TWAPAdd_VolumeType_Sell.Checked && cbeTwapAddAutoVol_Sell.SelectedItem.ToString() == "指定")
                    {
                        settings.MinVolume = (int)spTWAPAddMinVol_Sell.Value;
                        settings.MaxVolume = (int)spTwapAddMaxVol_Sell.Value;
                        settings.TwapAddAutoVolIndex = 3;
                    }
                    if (cke_TwapAdd_SellDelay.Checked)
                    {
                        settings.TimeDelay = (int)sp_TwapAdd_SellDelay.Value;
                    }
                    if (cke_TwapAdd_SellEndDelay.Checked)
                    {
                        settings.EndTimeDelay = (int)sp_TwapAdd_SellEndDelay.Value;
                    }
                    // Leftover-volume index 1 maps to 'a' and any other index maps to 'b'.
                    settings.FinalTrade = cbeTwapAddLeftVolTradeType_Sell.SelectedIndex == 1 ? 'a' : 'b';
                    break;
                case TradeMethodType.VWAP://VWAP
                    settings.OrderType = (char)WTTradeAttribute.VWAP;
                    settings.VipType = (char)PositionType.CloseLong;

                    // VWAP also needs a date range, so nine boxes must be ticked, including the
                    // begin and end date boxes.
                    checkEdits = new CheckEdit[] { ck_VWAP_BeginDate_Sell, ck_VWAP_EndDate_Sell, ck_VWAP_BeginTime_Sell, ck_VWAP_EndTime_Sell, ck_VWAP_Inter_Sell, ck_VWAP_PriceType_Sell, ck_VWAP_PriceFloatTick_Sell, ck_VWAP_VolumeType_Sell, ck_VWAP_ErrNum_Sell };
                    if (checkEdits.Count(x => x.Checked) < checkEdits.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    // Dates are stored as eight digits (yyyyMMdd) from the editors' DateTime,
                    // which the date handlers below keep within the last 30 days.
                    settings.StartDate = dateVWAPStart_Sell.DateTime.ToString("yyyyMMdd");
                    settings.EndDate = dateVWAPEnd_Sell.DateTime.ToString("yyyyMMdd");

                    settings.StartTime = ((DateTime)timeVWAPStart_Sell.EditValue).ToString("HHmmss");
                    settings.EndTime = ((DateTime)timeVWAPEnd_Sell.EditValue).ToString("HHmmss");

                    settings.OrderInsertType = cbe_VwapIniterType_Sell.SelectedIndex;
                    settings.OrderInsertFreq = cbe_VwapIniterType_Sell.SelectedIndex == 1 ? 0 : (int)spinVWAPFreq_Sell.Value;
                    settings.PriceType = (char)suanfaPriceType[cbVWAPPriceType_Sell.SelectedIndex];

                    switch (cbVWAPVolumeType_Sell.SelectedIndex)
                    {
                        case 0: settings.Priority = (char)PriorityType.PriceTime; break;
                        case 1: settings.Priority = (char)PriorityType.Time; break;
                    }

                    if (cmbVwapTryErroType_Sell.SelectedIndex == 0)
                    {
                        settings.iErrorNumber = -1;
                    }
                    else
                    {
                        settings.iErrorNumber = (int)spVWAPErroNum_Sell.Value;
                    }
                    // This uses the same percentage-or-tick split as TWAP: a ratio of 2 under type
                    // 0 gives folat 1.02.
                    if (cmbVwapRadioType_Sell.SelectedIndex == 0)
                    {
                        double tempf = (double)spVWAPRatio_Sell.Value / 100;
                        settings.folat = 1 + tempf;
                        settings.PriceTick = 0;
                    }
                    else
                    {
                        settings.PriceTick = (int)spVWAPRatio_Sell.Value;
                        settings.folat = 1;
                    }
                    if (cke_VwapAdd_SellDelay.Checked)
                    {
                        settings.TimeDelay = (int)sp_VwapAdd_SellDelay.Value;
                    }
                    if (cke_VwapAdd_SellEndDelay.Checked)
                    {
                        settings.EndTimeDelay = (int)sp_VwapAdd_SellEndDelay.Value;
                    }
                    break;
                case TradeMethodType.ICE://ICE
                    // ICE always uses price-time priority and a close-long position type. Nine
                    // boxes must be ticked, including both min and max volume, even when only a
                    // fixed volume is used.
                    settings.OrderType = (char)WTTradeAttribute.ICE;
                    settings.VipType = (char)PositionType.CloseLong;
                    settings.Priority = (char)PriorityType.PriceTime;

                    checkEdits = new CheckEdit[] { ck_Ice_BeginTime_Sell, ck_Ice_EndTime_Sell, ck_Ice_CancelType_Sell, ck_Ice_PriceType_Sell, ck_Ice_PriceFloatType_Sell, ck_Ice_VolumeType_Sell, ck_Ice_MinVol_Sell, ck_Ice_MaxVol_Sell, ck_Ice_OrderType_Sell };
                    if (checkEdits.Count(x => x.Checked) < checkEdits.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }

                    settings.StartTime = ((DateTime)timeICEStart_Sell.EditValue).ToString("HHmmss");
                    settings.EndTime = ((DateTime)timeICEEnd_Sell.EditValue).ToString("HHmmss");

                    // Interval type 0 uses the spin frequency and type 1 gives 0, the same case in
                    // which rg_ICEInterTimeType_Sell_SelectedIndexChanged disables the spin.
                    settings.OrderInsertFreq = rg_ICEInterTimeType_Sell.SelectedIndex == 0 ? (int)spinICEFreq_Sell.Value : 0;

                    // ICE writes literal price-type chars instead of going through
                    // suanfaPriceType. Any index other than 0–2 leaves PriceType unset.
                    switch (cbICEPriceType_Sell.SelectedIndex)
                    {
                        case 0: settings.PriceType = '1'; break;
                        case 1: settings.PriceType = '6'; break;
                        case 2: settings.PriceType = 'b'; break;//以我为主
                    }

                    // Index 0 gives sendType 1 and index 1 gives sendType 2; any other index
                    // leaves it unset.
                    switch (cbICEVolumeType_Sell.SelectedIndex)
                    {
                        case 0: settings.sendType = 1; break; //随机数
                        case 1: settings.sendType = 2; break; //等量拆分
                    }

                    //默认是固定数量
                    int minss = (int)spinICEMinVolume_Sell.Value;
                    // In fixed mode (radio index 0), min and max are equal. For example, a minimum
                    // of 100 gives MinVolume 100 and MaxVolume 100. Only range mode reads the max
                    // spin.
                    int maxss = minss;
                    if (rg_ICEVolumeType_Sell.SelectedIndex == 1)
                    {
                        maxss = (int)spinICEMaxVolume_Sell.Value;
                    }
                    settings.MinVolume = minss;
                    settings.MaxVolume = maxss;
                    // Type 0 reads the spin as a percent, so 3 gives folat 1.03; otherwise it is a
                    // whole tick count with a multiplier of 1.
                    if (cmbIceRadioType_Sell.SelectedIndex == 0)
                    {
                        settings.folat = 1 + ((double)spinICEPriceTick_Sell.Value / 100);
                        settings.PriceTick = 0;
                    }
                    else
                    {
                        settings.folat = 1;
                        settings.PriceTick = (int)spinICEPriceTick_Sell.Value;
                    }
                    break;
            }

            // For price types 'd' and 'a', this resets the multiplier and tick offset to neutral.
            // It runs after every case, so it overrides whatever the chosen method set.
            if (settings.PriceType == 'd' ||
                settings.PriceType == 'a')
            {
                settings.folat = 1;
                settings.PriceTick = 0;
            }
            // Every non-null result is a sell, whichever case ran.
            settings.Direction = '1';
            return settings;
        }


        /// <summary>
        /// Keeps the buy-side VWAP start inside the last 30 days. The lower bound compares full
        /// timestamps, so picking midnight 30 days back at 10:00 moves it to 10:00 that day. A
        /// future day is replaced with the current moment. If setting the value raises this event
        /// again, the new value passes both checks, so no further change is made.
        /// </summary>
        private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            DateTime daypre = DateTime.Now.AddDays(-30);
            if (dateVWAPStart.DateTime < daypre)
            {
                dateVWAPStart.DateTime = daypre;
            }
            if (dateVWAPStart.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPStart.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Sell-side copy of the start-date clamp; GenStrategySetting_Sell formats this control's
        /// date as StartDate.
        /// </summary>
        private void dateVWAPStart_Sell_EditValueChanged(object sender, EventArgs e)
        {
            DateTime daypre = DateTime.Now.AddDays(-30);
            if (dateVWAPStart_Sell.DateTime < daypre)
            {
                dateVWAPStart_Sell.DateTime = daypre;
            }
            if (dateVWAPStart_Sell.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPStart_Sell.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Unlike the start handler, an end date older than 30 days is reset to the current moment,
        /// not to the 30-day bound. The same reset applies when the end date is later than today or
        /// on an earlier day than the start.
        /// </summary>
        private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            DateTime daypre = DateTime.Now.AddDays(-30);
            if (dateVWAPEnd.DateTime < daypre)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
            if (dateVWAPEnd.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
            // Only calendar days are compared, so an end on the same day as the start is kept
            // whatever its time.
            if (dateVWAPEnd.DateTime.Date < dateVWAPStart.DateTime.Date)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Sell-side copy of the end-date rules, checked against dateVWAPStart_Sell; its result
        /// becomes EndDate in the VWAP case.
        /// </summary>
        private void dateVWAPEnd_Sell_EditValueChanged(object sender, EventArgs e)
        {
            DateTime daypre = DateTime.Now.AddDays(-30);
            if (dateVWAPEnd_Sell.DateTime < daypre)
            {
                dateVWAPEnd_Sell.DateTime = DateTime.Now;
            }
            if (dateVWAPEnd_Sell.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPEnd_Sell.DateTime = DateTime.Now;
            }
            if (dateVWAPEnd_Sell.DateTime.Date < dateVWAPStart_Sell.DateTime.Date)
            {
                dateVWAPEnd_Sell.DateTime = DateTime.Now;
            }
        }


        /// <summary>
        /// Applies the same 30-day and no-future clamp as the VWAP start date to the VWAP-plus
        /// start editor.
        /// </summary>
        private void dateVWAPPLUSStart_EditValueChanged(object sender, EventArgs e)
        {
            DateTime daypre = DateTime.Now.AddDays(-30);
            if (dateVWAPPLUSStart.DateTime < daypre)
            {
                dateVWAPPLUSStart.DateTime = daypre;
            }
            if (dateVWAPPLUSStart.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPPLUSStart.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// The VWAP-plus end follows the VWAP end rules: too old, in the future or before the start
        /// all reset it to the current moment.
        /// </summary>
        private void dateVWAPPLUSEnd_EditValueChanged(object sender, EventArgs e)
        {
            DateTime daypre = DateTime.Now.AddDays(-30);
            if (dateVWAPPLUSEnd.DateTime < daypre)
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

        /// <summary>
        /// 算法部分，价格方向 12345 下委托顺延 盘前买入比对价 盘前卖出比对价 同向盘口价 对手盘口价 对手挂单价
        /// </summary>
        /// <param name="priceType"></param>
        /// <returns></returns>
        private bool RadioTypeShow(S05OrderPriceType priceType)
        {
            // Returns false for the four price types that hide the float and ratio rows and true
            // for every other type. Both price-type handlers below use this result for visibility.
            if (priceType == S05OrderPriceType.TS || priceType == S05OrderPriceType.DTPreBuyPrice ||
                priceType == S05OrderPriceType.DTPreSellPrice || priceType == S05OrderPriceType.DTPreDirPrice)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 执行价格类型改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SetOrderInsertFreqTime runs first; then the selected index is mapped through
            // suanfaPriceType, the same table the builder uses.
            SetOrderInsertFreqTime();
            S05OrderPriceType priceType = suanfaPriceType[cbeTwapPriceType.SelectedIndex];
            // All four float and ratio rows are shown or hidden together, so they never appear in
            // part.
            if (RadioTypeShow(priceType))
            {
                LciDFloat.Visibility = LayoutVisibility.Always;
                lciTWAPRadioType.Visibility = LayoutVisibility.Always;
                LciTWAPRadioTypePencet.Visibility = LayoutVisibility.Always;
                lciTWAPRadioTypeCheckedit.Visibility = LayoutVisibility.Always;
            }
            else
            {
                LciDFloat.Visibility = LayoutVisibility.Never;
                lciTWAPRadioType.Visibility = LayoutVisibility.Never;
                LciTWAPRadioTypePencet.Visibility = LayoutVisibility.Never;
                lciTWAPRadioTypeCheckedit.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// 执行价格类型改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbPriceType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sell-side version: these visibilities feed the float and ratio rows on the sell
            // side; for TWAP+ the builder reads its ratio row's visibility through
            // lciTWAPAddRadioType_Sell.
            SetOrderInsertFreqSellTime();
            S05OrderPriceType priceType = suanfaPriceType[cbeTwapPriceType_Sell.SelectedIndex];
            if (RadioTypeShow(priceType))
            {
                LciDFloat_Sell.Visibility = LayoutVisibility.Always;
                lciTWAPRadioType_Sell.Visibility = LayoutVisibility.Always;
                LciTWAPRadioTypePencet_Sell.Visibility = LayoutVisibility.Always;
                lciTWAPRadioTypeCheckedit_Sell.Visibility = LayoutVisibility.Always;
            }
            else
            {
                LciDFloat_Sell.Visibility = LayoutVisibility.Never;
                lciTWAPRadioType_Sell.Visibility = LayoutVisibility.Never;
                LciTWAPRadioTypePencet_Sell.Visibility = LayoutVisibility.Never;
                lciTWAPRadioTypeCheckedit_Sell.Visibility = LayoutVisibility.Never;
            }
        }

        private void rg_ICEInterTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Interval type 1 clears the frequency to "0" and locks it; choosing another type
            // unlocks the spin but keeps the text it shows.
            if (this.rg_ICEInterTimeType.SelectedIndex == 1)
            {
                spinICEFreq.Text = "0";
                spinICEFreq.Enabled = false;
            }
            else
            {
                this.spinICEFreq.Enabled = true;
            }
        }

        private void rg_ICEInterTimeType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Disabling the sell frequency here matches the builder, which stores 0 whenever
            // interval type 1 is selected.
            if (this.rg_ICEInterTimeType_Sell.SelectedIndex == 1)
            {
                spinICEFreq_Sell.Text = "0";
                spinICEFreq_Sell.Enabled = false;
            }
            else
            {
                this.spinICEFreq_Sell.Enabled = true;
            }
        }

        private void rg_ICEVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is fixed-quantity mode: the min field is relabelled as the fixed amount and
            // both max rows are hidden. Any other index shows them with the minimum label.
            if(rg_ICEVolumeType.SelectedIndex==0)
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
            }
        }

        private void rg_ICEVolumeType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sell-side copy; the builder reads the max volume only when this radio is not at
            // index 0.
            if (rg_ICEVolumeType_Sell.SelectedIndex == 0)
            {
                lc_ICEMinVolume_Sell.Text = "固定数量";
                lc_ICEMaxVolume_Sell.Visibility = LayoutVisibility.Never;
                lc_CK_MaxVolume_Sell.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lc_ICEMinVolume_Sell.Text = "最小数量";
                lc_ICEMaxVolume_Sell.Visibility = LayoutVisibility.Always;
                lc_CK_MaxVolume_Sell.Visibility = LayoutVisibility.Always;
            }
        }

        private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {

            // Caps the retry count at 1,000,000; smaller values, including zero, are left
            // unchanged.
            if (spTWAPErroNum.Value > 1000000)
            {
                spTWAPErroNum.Value = 1000000;
            }
        }

        /// <summary>
        /// Same cap for the sell TWAP retry count, which the builder copies into iErrorNumber when
        /// retry type 0 is not selected.
        /// </summary>
        private void spTWAPErroNum_Sell_EditValueChanged(object sender, EventArgs e)
        {
            if (spTWAPErroNum_Sell.Value > 1000000)
            {
                spTWAPErroNum_Sell.Value = 1000000;
            }
        }

        /// <summary>
        /// Same 1,000,000 cap for the buy-side VWAP retry count.
        /// </summary>
        private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (spVWAPErroNum.Value > 1000000)
            {
                spVWAPErroNum.Value = 1000000;
            }
        }

        /// <summary>
        /// Same cap for the sell VWAP retry count read by the builder's VWAP case.
        /// </summary>
        private void spVWAPErroNum_Sell_EditValueChanged(object sender, EventArgs e)
        {
            if (spVWAPErroNum_Sell.Value > 1000000)
            {
                spVWAPErroNum_Sell.Value = 1000000;
            }
        }

        /// <summary>
        /// 普通下单价格改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same BasketType choice between priceTypes and priceType as in the builder maps
            // the plain-order index to a MonitorPriceType, so the index must be valid for the
            // chosen array.
            var priceTypeIndex = (MonitorPriceType)(BasketType ? priceTypes[cbeNormalPriceType.SelectedIndex] : priceType[cbeNormalPriceType.SelectedIndex]);
            // The three custom price types need a tick entry, so both tick rows are shown for them
            // and hidden for every other type.
            if (priceTypeIndex == MonitorPriceType.Custom || priceTypeIndex == MonitorPriceType.Custom_Sell_Plus
            || priceTypeIndex == MonitorPriceType.Custom_Buy_Minus)
            {
                lcTip.Visibility = LayoutVisibility.Always;//用于输入跳
                LcTip2.Visibility = LayoutVisibility.Always;//用于输入跳
            }
            else
            {
                lcTip.Visibility = LayoutVisibility.Never;
                LcTip2.Visibility = LayoutVisibility.Never;
            }

            // Only FixPrice shows the price rows. In the builder the price is read from an enabled
            // editor and must be positive.
            if (priceTypeIndex == MonitorPriceType.FixPrice)
            {
                lciPrice.Visibility = LayoutVisibility.Always;
                lciPrice2.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciPrice.Visibility = LayoutVisibility.Never;
                lciPrice2.Visibility = LayoutVisibility.Never;
            }
        }
    }
}

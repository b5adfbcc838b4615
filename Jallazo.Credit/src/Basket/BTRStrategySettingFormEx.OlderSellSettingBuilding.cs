/*
 * Builds a sell-side strategy setting from the form's controls for one trade method, and keeps
 * those controls consistent while the user edits them. GenStrategySetting_Sell reads the sell
 * controls for the chosen method. It returns null after a message box when a required tick box is
 * clear or a custom price is not positive. The event handlers clamp VWAP date pickers to the last
 * 30 days, keep error-retry spinners at or below 1,000,000, and show, hide, enable or disable
 * layout items as combo and radio choices change. The builder branches on the Visibility and
 * Enabled state those handlers leave behind, so what it reads depends on the handlers having
 * already run for the current choices. Combo SelectedIndex values are turned into codes through
 * the shared arrays priceTypes, priceType and suanfaPriceType.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts from a new BTRStrategySetting with TradeMethod set, then fills only the fields
        /// the chosen method's case assigns; every other field keeps what the constructor gives it.
        /// A method type with no case here gets no further fields, apart from the direction and
        /// float rules after the switch. A null result means the user has already been shown a
        /// message, so callers should stop rather than submit.
        /// </summary>
        private BTRStrategySetting GenStrategySetting_Sell(TradeMethodType methodType)
        {
            BTRStrategySetting setting = new BTRStrategySetting();
            setting.TradeMethod = methodType;
            switch (methodType)
            {
                case TradeMethodType.NormalOrder:
                    // Required-box rule used by several cases: it counts the ticked CheckEdits and
                    // compares the count with the array length, so any single clear box shows the
                    // prompt and returns null. Here the array holds one box.
                    CheckEdit[] normalSend = new CheckEdit[] { ck_Nml_PriceType_Sell };
                    if (normalSend.Count(x => x.Checked) < normalSend.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    // When the combo is enabled, its index picks from priceTypes if BasketType is
                    // true and from priceType otherwise. Both arrays must line up with the combo's
                    // items, or the lookup goes out of range.
                    if (cbeNormalPriceType_Sell.Enabled)
                    {
                        setting.PriceTypeEnum = (BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType_Sell.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType_Sell.SelectedIndex]);
                    }
                    else
                    {
                        setting.PriceTypeEnum = MonitorPriceType.NoUse;
                    }
                    // Both conditions must hold: the tick layout item is showing and its spinner
                    // is enabled. Otherwise Tick is 0 and TickChanged is false, so the setting
                    // records that no tick was given rather than a tick of zero.
                    if (lcTip_Sell.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && spTick_Sell.Enabled)
                    {
                        setting.Tick = (int)spTick_Sell.Value;
                        setting.TickChanged = true;
                    }
                    else
                    {
                        setting.Tick = 0;
                        setting.TickChanged = false;
                    }
                    // The cast to int drops any fraction, so a spinner value of 100.7 is stored as
                    // 100; a disabled editor stores 0.
                    if (teVolume_Sell.Enabled)
                    {
                        setting.Volume = (int)teVolume_Sell.Value;
                    }
                    else
                    {
                        setting.Volume = 0;
                    }
                    // A custom price is only read while its editor is enabled. A value of zero or
                    // below stops the build with a prompt and returns null, and a disabled editor
                    // stores 0.
                    if (tePrice_Sell.Enabled)
                    {
                        setting.Price = (double)tePrice_Sell.Value;
                        if (setting.Price <= 0)
                        {
                            MessageBox.Show($"请输入自定义价格", "提示");
                            return null;
                        }
                    }
                    else
                    {
                        setting.Price = 0;
                    }
                    if (ck_Direction.Checked)
                    {
                        setting.Direction = '1';
                    }
                    break;
                // Reads the same price type, tick, volume and price controls as NormalOrder with
                // the same rules, but no tick-box check runs first. It also adds a trigger time.
                case TradeMethodType.Timer:
                    if (cbeNormalPriceType_Sell.Enabled)
                    {
                        setting.PriceTypeEnum = (BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType_Sell.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType_Sell.SelectedIndex]);
                    }
                    else
                    {
                        setting.PriceTypeEnum = MonitorPriceType.NoUse;
                    }
                    if (lcTip_Sell.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && spTick_Sell.Enabled)
                    {
                        setting.Tick = (int)spTick_Sell.Value;
                        setting.TickChanged = true;
                    }
                    else
                    {
                        setting.Tick = 0;
                        setting.TickChanged = false;
                    }
                    if (teVolume_Sell.Enabled)
                    {
                        setting.Volume = (int)teVolume_Sell.Value;
                    }
                    else
                    {
                        setting.Volume = 0;
                    }
                    if (tePrice_Sell.Enabled)
                    {
                        setting.Price = (double)tePrice_Sell.Value;
                        if (setting.Price <= 0)
                        {
                            MessageBox.Show($"请输入自定义价格", "提示");
                            return null;
                        }
                    }
                    else
                    {
                        setting.Price = 0;
                    }
                    // EditValue must hold a boxed DateTime, because unboxing null or another type
                    // throws. DateTime.MinValue is stored when the editor is disabled, to mean no
                    // trigger time.
                    if (teTriggerTime_Sell.Enabled)
                    {
                        setting.TriggerTime = (DateTime)teTriggerTime_Sell.EditValue;
                    }
                    else
                    {
                        setting.TriggerTime = DateTime.MinValue;
                    }
                    break;
                // POV uses fixed codes for price type, priority, VipType and order type; only
                // depth, ratio and frequency come from the controls.
                case TradeMethodType.POV:
                    setting.PriceType = '1';
                    setting.Priority = '1';
                    setting.VipType = 'M';
                    setting.OrderType = 'C';

                    CheckEdit[] sendClicksPOV = new CheckEdit[] { ck_POV_Depth_Sell, ck_POV_Radio_Sell, ck_POV_Inter_Sell };
                    if (sendClicksPOV.Count(x => x.Checked) < sendClicksPOV.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }

                    // Depth is the zero-based combo index plus one, so the first item gives depth
                    // 1.
                    setting.TriggerDepth = cmbTPOVDepth_Sell.SelectedIndex + 1;
                    // The spinner holds a percentage, so 25 becomes an execution ratio of 0.25.
                    setting.ExecutionRatio = (double)spinTPOVRatio_Sell.Value / 100;
                    setting.OrderInsertFreq = (int)spinTPOVFreq_Sell.Value;
                    setting.iErrorNumber = 0;
                    break;
            #region 统计算法
                case TradeMethodType.TWAP:
                    setting.OrderType = 'C';
                    setting.VipType = 'M';
                    CheckEdit[] clicksTwap = new CheckEdit[] { ck_TWAP_BeginTime_Sell, ck_TWAP_EndTime_Sell,
                        ck_TWAP_Inter_Sell, ck_TWAP_PriceType_Sell, ck_TWAP_PriceFloatTick_Sell, ck_TWAP_VolumeType_Sell, ck_TWAP_ErrNum_Sell};

                    if (clicksTwap.Count(x => x.Checked) < clicksTwap.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    // Only the time of day survives the HHmmss format, so 09:30:00 becomes
                    // "093000"; the date part of EditValue is discarded.
                    setting.StartTime = ((DateTime)timeNTWAPStart_Sell.EditValue).ToString("HHmmss");//起始时间
                    setting.EndTime = ((DateTime)timeNTWAPEnd_Sell.EditValue).ToString("HHmmss");//结束时间

                    setting.OrderInsertType = cbeTwapIntetType_Sell.SelectedIndex;//0-间隔时间 1-委托笔数
                    // In order-count mode (index 1) the interval is forced to 0 whatever the
                    // spinner shows; in interval mode the spinner value is truncated to int.
                    setting.OrderInsertFreq = cbeTwapIntetType_Sell.SelectedIndex == 1 ? 0 : (int)spinNTWAPFreq_Sell.Value;//i间隔时间(0-定义笔数)
                    // The array entry is cast to S05OrderPriceType, then to int, then to char, so
                    // the enum's underlying value must be a character code. An underlying value of
                    // 98, for example, gives 'b'.
                    setting.PriceType = (char)(int)(S05OrderPriceType)suanfaPriceType[cbeTwapPriceType_Sell.SelectedIndex];//paramPrice 委托价格方式 1-限价 6-本方最优 b-对手方最优
                    // Only indices 0 and 1 are mapped; any other index leaves Priority at its
                    // default.
                    switch (cbVolumeType_Sell.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = 'a';//委托优先级   a-按申报顺序(依次）  b-随机顺序
                            break;
                        case 1:
                            setting.Priority = 'b';//委托优先级   a-按申报顺序(依次）  b-随机顺序
                            break;
                    }
                    // The first retry option stores -1. Otherwise the spinner count is used, which
                    // spTWAPErroNum_Sell_EditValueChanged keeps at or below 1,000,000.
                    if (cmbTwapErroTryType_Sell.SelectedIndex == 0)
                    {
                        setting.iErrorNumber = -1;
                    }
                    else
                    {
                        setting.iErrorNumber = (int)spTWAPErroNum_Sell.Value;
                    }

                    // The float block runs only while LciDFloat_Sell is visible, and
                    // cbPriceType_Sell_SelectedIndexChanged sets that from RadioTypeShow. In
                    // percent mode a value of 5 gives folat 1.05 and PriceTick 0; in tick mode 5
                    // gives PriceTick 5 and folat 1. While the item is hidden, both fields keep
                    // their defaults.
                    if (LciDFloat_Sell.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (this.cmbTwapRadioType_Sell.SelectedIndex == 0)
                        {
                            var persent = (double)(this.spTWAPRatio_Sell.Value) / 100;
                            setting.folat = 1 + persent;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.PriceTick = (int)this.spTWAPRatio_Sell.Value;
                            setting.folat = 1;
                        }
                    }
                    // Each delay is copied only when its tick box is set; otherwise TimeDelay and
                    // EndTimeDelay keep their defaults.
                    if (cke_Twap_SellDelay.Checked)
                    {
                        setting.TimeDelay = (int)sp_Twap_SellDelay.Value;
                    }
                    if (cke_Twap_SellEndDelay.Checked)
                    {
                        setting.EndTimeDelay = (int)sp_Twap_SellEndDelay.Value;
                    }
                    break;
                // Same flow as TWAP with VipType 'S', plus automatic-volume and final-trade
                // choices. This case sets no error-retry count.
                case TradeMethodType.TWAPPLUS:
                    setting.OrderType = 'C';
                    setting.VipType = 'S';

                    CheckEdit[] clicksTwapPlus = new CheckEdit[] {ck_TWAPAdd_BeginTime_Sell, ck_TWAPAdd_EndTime_Sell,
                        ck_TWAPAdd_Inter_Sell, ck_TWAPAdd_PriceType_Sell,
                        ck_TWAPAdd_PriceFloatTick_Sell, ck_TWAPAdd_VolumeType_Sell,
                        ck_TWAPAdd_FinalTrade_Sell, ck_TwapAddAutoVolType_Sell};
                    // When the automatic-volume combo's item text is "指定", the running-volume box
                    // also becomes required. SelectedItem must not be null here, or ToString
                    // throws.
                    if (cbeTwapAddAutoVol_Sell.SelectedItem.ToString() == "指定")
                    {
                        clicksTwapPlus = new CheckEdit[] {ck_TWAPAdd_BeginTime_Sell, ck_TWAPAdd_EndTime_Sell,
                        ck_TWAPAdd_Inter_Sell, ck_TWAPAdd_PriceType_Sell,
                        ck_TWAPAdd_PriceFloatTick_Sell, ck_TWAPAdd_VolumeType_Sell,
                        ck_TWAPAdd_FinalTrade_Sell, ck_TwapAddAutoVolType_Sell,ckTwapAddRunVol_Sell};
                    }
                    if (clicksTwapPlus.Count(x => x.Checked) < clicksTwapPlus.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    setting.StartTime = ((DateTime)timeTWAPAddStart_Sell.EditValue).ToString("HHmmss");//起始时间
                    setting.EndTime = ((DateTime)timeTWAPAddEnd_Sell.EditValue).ToString("HHmmss");//结束时间

                    setting.OrderInsertType = cbeTwapAddIniterType_Sell.SelectedIndex;//0-间隔时间 1-委托笔数
                    setting.OrderInsertFreq = cbeTwapAddIniterType_Sell.SelectedIndex == 1 ? 0 : (int)spinTWAPAddFreq_Sell.Value;//1-间隔时间(0-定义笔数)
                    setting.PriceType = (char)(int)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType_Sell.SelectedIndex];
                    switch (cbTwapAddVolumeType_Sell.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = 'a';//委托优先级   a-按申报顺序(依次）  b-随机顺序
                            break;
                        case 1:
                            setting.Priority = 'b';//委托优先级   a-按申报顺序(依次）  b-随机顺序
                            break;
                    }

                    // Unlike TWAP and VWAP, the hidden case here explicitly resets folat to 1 and
                    // PriceTick to 0, so the result never depends on constructor defaults.
                    if (lciTWAPAddRadioType_Sell.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (this.cmbTwapAddRadioType_Sell.SelectedIndex == 0)
                        {
                            var persent = (double)(this.spTWAPAddRatio_Sell.Value) / 100;
                            setting.folat = 1 + persent;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.PriceTick = (int)this.spTWAPAddRatio_Sell.Value;
                            setting.folat = 1;
                        }

                    }
                    else
                    {
                        setting.folat = 1;
                        setting.PriceTick = 0;
                    }

                    // The combo index is stored first, then replaced by 3 when the item is "指定",
                    // and the min and max volumes are read. ck_TWAPAdd_VolumeType_Sell is in both
                    // required arrays, so it is always ticked by this point and only the item text
                    // decides.
                    setting.TwapAddAutoVolIndex = cbeTwapAddAutoVol_Sell.SelectedIndex;
                    if (ck_TWAPAdd_VolumeType_Sell.Checked && cbeTwapAddAutoVol_Sell.SelectedItem.ToString() == "指定")
                    {
                        setting.MinVolume = (int)spTWAPAddMinVol_Sell.Value;
                        setting.MaxVolume = (int)spTwapAddMaxVol_Sell.Value;
                        setting.TwapAddAutoVolIndex = 3;
                    }
                    // Combo index 1 stores '1'; any other index, including -1 for no selection,
                    // stores '0'.
                    setting.FinalTrade = cbeTwapAddLeftVolTradeType_Sell.SelectedIndex == 1 ? '1' : '0';
                    if (cke_TwapAdd_SellDelay.Checked)
                    {
                        setting.TimeDelay = (int)sp_TwapAdd_SellDelay.Value;
                    }
                    if (cke_TwapAdd_SellEndDelay.Checked)
                    {
                        setting.EndTimeDelay = (int)sp_TwapAdd_SellEndDelay.Value;
                    }
                    break;
                // VWAP adds a date range to the TWAP-style fields and uses order type 'b'.
                case TradeMethodType.VWAP:
                    setting.OrderType = 'b';
                    setting.VipType = 'M'; // 大校M 1 小校X 2 自动强制不切分3 S类切分4
                    CheckEdit[] clicksVwap = new CheckEdit[] { ck_VWAP_BeginDate_Sell, ck_VWAP_EndDate_Sell, ck_VWAP_BeginTime_Sell, ck_VWAP_EndTime_Sell,
                        ck_VWAP_Inter_Sell, ck_VWAP_PriceType_Sell, ck_VWAP_PriceFloatTick_Sell,ck_VWAP_VolumeType_Sell,ck_VWAP_ErrNum_Sell};
                    if (clicksVwap.Count(x => x.Checked) < clicksVwap.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    // Dates are formatted as yyyyMMdd from pickers whose range
                    // dateVWAPStart_Sell_EditValueChanged and dateVWAPEnd_Sell_EditValueChanged
                    // clamp. A start of 3 March 2024 would become "20240303".
                    setting.StartDate = this.dateVWAPStart_Sell.DateTime.ToString("yyyyMMdd");//startdate
                    setting.EndDate = this.dateVWAPEnd_Sell.DateTime.ToString("yyyyMMdd"); //enddate
                    setting.StartTime = ((DateTime)timeVWAPStart_Sell.EditValue).ToString("HHmmss");//起始时间
                    setting.EndTime = ((DateTime)timeVWAPEnd_Sell.EditValue).ToString("HHmmss");//结束时间

                    setting.OrderInsertType = cbeVwapIntetType_Sell.SelectedIndex;//0-间隔时间 1-委托笔数
                    setting.OrderInsertFreq = cbeVwapIntetType_Sell.SelectedIndex == 1 ? 0 : (int)spinVWAPFreq_Sell.Value;//间隔时间(0-定义笔数)

                    setting.PriceType = (char)(int)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType_Sell.SelectedIndex];//paramPrice 委托价格方式 1-限价 6-本方最优 b-对手方最优
                    switch (cbVWAPVolumeType_Sell.SelectedIndex)
                    {
                        case 0:
                            setting.Priority = 'a';//委托优先级   a-按申报顺序(依次）  b-随机顺序
                            break;
                        case 1:
                            setting.Priority = 'b';//委托优先级   a-按申报顺序(依次）  b-随机顺序
                            break;
                    }
                    if (cmbVwapTryErroType_Sell.SelectedIndex == 0)
                    {
                        setting.iErrorNumber = -1;
                    }
                    else
                    {
                        setting.iErrorNumber = (int)spVWAPErroNum_Sell.Value;
                    }
                    // Same percent-or-tick rule as TWAP. While LciVWAPDFloat_Sell is hidden, folat
                    // and PriceTick keep their defaults.
                    if (LciVWAPDFloat_Sell.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (this.cmbVwapRadioType_Sell.SelectedIndex == 0)
                        {
                            var persent = (double)(this.spVWAPRatio_Sell.Value) / 100;
                            setting.folat = 1 + persent;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.PriceTick = (int)this.spVWAPRatio_Sell.Value;
                            setting.folat = 1;
                        }
                    }
                    if (cke_VwapAdd_SellDelay.Checked)
                    {
                        setting.TimeDelay = (int)sp_VwapAdd_SellDelay.Value;
                    }
                    if (cke_VwapAdd_SellEndDelay.Checked)
                    {
                        setting.EndTimeDelay = (int)sp_VwapAdd_SellEndDelay.Value;
                    }
                    break;
            #endregion
                // ICE uses fixed codes for order type, VipType and priority; times, interval,
                // price type, send type, volumes and float come from the controls.
                case TradeMethodType.ICE:
                    setting.OrderType = '4';// 4. 两地业务 
                    setting.VipType = 'M';// 大校M 1 小校X 2 自动强制不切分3 S类切分4
                    setting.Priority = '1'; //1.按申报顺序   2. 随机顺序    
                    CheckEdit[] clickICE = new CheckEdit[] { ck_Ice_BeginTime_Sell, ck_Ice_EndTime_Sell, ck_Ice_CancelType_Sell,
                        ck_Ice_PriceType_Sell, ck_Ice_PriceFloatType_Sell, ck_Ice_VolumeType_Sell, ck_Ice_MinVol_Sell,
                        ck_Ice_MaxVol_Sell,ck_Ice_OrderType_Sell};
                    if (clickICE.Count(x => x.Checked) < clickICE.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    setting.StartTime = ((DateTime)this.timeICEStart_Sell.EditValue).ToString("HHmmss");//起始时间
                    setting.EndTime = ((DateTime)this.timeICEEnd_Sell.EditValue).ToString("HHmmss");//结束时间
                    // Radio index 0 uses the spinner as the interval, and any other index stores
                    // 0. This matches rg_ICEInterTimeType_Sell_SelectedIndexChanged, which zeroes
                    // and disables that spinner for index 1.
                    setting.OrderInsertFreq = this.rg_ICEInterTimeType_Sell.SelectedIndex == 0 ? (int)this.spinICEFreq_Sell.Value : (int)0;
                    // The three combo items map straight to the codes '1', '6' and 'b'; any other
                    // index leaves PriceType unchanged.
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
                    switch (cbICEVolumeType_Sell.SelectedIndex)
                    {
                        case 0:
                            setting.sendType = 1;
                            break;
                        case 1:
                            setting.sendType = 2;
                            break;
                    }
                    // In fixed mode (radio index 0) the max equals the min, so a min of 100 gives
                    // 100 and 100. In range mode a max spinner of 500 gives 100 and 500; nothing
                    // here checks that min is at most max.
                    int minVol = (int)spinICEMinVolume_Sell.Value;
                    int maxVol = minVol;
                    if (this.rg_ICEVolumeType_Sell.SelectedIndex == 1)
                    {
                        maxVol = (int)spinICEMaxVolume_Sell.Value;
                    }
                    setting.MinVolume = minVol;
                    setting.MaxVolume = maxVol;

                    // One spinner serves both modes: index 0 reads it as a percentage, so 2 gives
                    // folat 1.02, while other indices read it as whole ticks. While the item is
                    // hidden, both fields keep their defaults.
                    if (this.lciICERadioType_Sell.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (this.cmbIceRadioType_Sell.SelectedIndex == 0)
                        {
                            setting.folat = 1 + (double)this.spinICEPriceTick_Sell.Value / 100;
                            setting.PriceTick = 0;
                        }
                        else
                        {
                            setting.folat = 1;
                            setting.PriceTick = (int)this.spinICEPriceTick_Sell.Value;
                        }
                    }
                    break;
            }

            // Runs for every method type, so ticking ck_Direction always stores '1'. Clearing it
            // leaves Direction at whatever the case or the constructor set.
            if (ck_Direction.Checked)
            {
                setting.Direction = '1';
            }

            // Price codes 'd' and 'a' override any float or tick chosen in the cases above,
            // forcing folat to 1 and PriceTick to 0. In the cases shown, only the suanfaPriceType
            // lookups in TWAP, TWAPPLUS and VWAP can produce these codes.
            if (setting.PriceType == 'd' || setting.PriceType == 'a')
            {
                setting.folat = 1;
                setting.PriceTick = 0;
            }

            return setting;
        }

        /// <summary>
        /// Keeps the buy-side VWAP start between 30 days ago and today. The lower check compares
        /// full date-times, so a date exactly 30 days back at midnight is still before limittime
        /// once the day has begun, and it is moved to that day at the current time. A future date
        /// becomes now.
        /// </summary>
        private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            var limittime = DateTime.Now.AddDays(-30);
            if (dateVWAPStart.DateTime < limittime)
            {
                dateVWAPStart.DateTime = limittime;
            }
            if (dateVWAPStart.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPStart.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Sell-side copy of the start clamp. Its result is what GenStrategySetting_Sell formats as
        /// StartDate.
        /// </summary>
        private void dateVWAPStart_Sell_EditValueChanged(object sender, EventArgs e)
        {
            var limittime = DateTime.Now.AddDays(-30);
            if (dateVWAPStart_Sell.DateTime < limittime)
            {
                dateVWAPStart_Sell.DateTime = limittime;
            }
            if (dateVWAPStart_Sell.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPStart_Sell.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// An end earlier than 30 days ago, later than today, or before the start date is reset to
        /// now, not to the limit. With a start of today and an end of yesterday, for example, the
        /// end becomes now. The start check reads dateVWAPStart, so it only holds if the start is
        /// set first.
        /// </summary>
        private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            var limittime = DateTime.Now.AddDays(-30);
            if (dateVWAPEnd.DateTime < limittime)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
            if (dateVWAPEnd.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
            if (dateVWAPEnd.DateTime.Date < dateVWAPStart.DateTime.Date)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Sell-side copy of the end clamp, checked against dateVWAPStart_Sell. Its result becomes
        /// EndDate in the VWAP case.
        /// </summary>
        private void dateVWAPEnd_Sell_EditValueChanged(object sender, EventArgs e)
        {
            var limittime = DateTime.Now.AddDays(-30);
            if (dateVWAPEnd_Sell.DateTime < limittime)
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
        /// Same 30-day and not-in-the-future clamp, applied to the VWAPPLUS start picker.
        /// </summary>
        private void dateVWAPPLUSStart_EditValueChanged(object sender, EventArgs e)
        {
            var limittime = DateTime.Now.AddDays(-30);
            if (dateVWAPPLUSStart.DateTime < limittime)
            {
                dateVWAPPLUSStart.DateTime = limittime;
            }
            if (dateVWAPPLUSStart.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPPLUSStart.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Same end rules as the VWAP end: too early, in the future, or before dateVWAPPLUSStart
        /// all reset the end to now.
        /// </summary>
        private void dateVWAPPLUSEnd_EditValueChanged(object sender, EventArgs e)
        {
            var limittime = DateTime.Now.AddDays(-30);
            if (dateVWAPPLUSEnd.DateTime < limittime)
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
        /// Returns false for exactly four price types (Self, CobtA, CobtB and CobtAll) and true for
        /// every other. The price-type handlers use it to decide whether the float and tick rows
        /// are shown.
        /// </summary>
        bool RadioTypeShow(S05OrderPriceType priceType)
        {
            if (priceType == S05OrderPriceType.Self || priceType == S05OrderPriceType.CobtA || priceType == S05OrderPriceType.CobtB || priceType == S05OrderPriceType.CobtAll)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// After SetOrderInsertFreqTime, the combo index is mapped through suanfaPriceType, and the
        /// same visibility is applied to all four float-related layout items, so they always show
        /// or hide together.
        /// </summary>
        private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetOrderInsertFreqTime();
            S05OrderPriceType priceType = (S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex];
            var visibilty = RadioTypeShow(priceType) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.LciDFloat.Visibility = visibilty;
            this.lciTWAPRadioType.Visibility = visibilty;
            this.LciTWAPRadioTypePencet.Visibility = visibilty;
            this.lciTWAPRadioTypeCheckedit.Visibility = visibilty;
        }

        /// <summary>
        /// The sell twin, whose visibility on LciDFloat_Sell decides whether
        /// GenStrategySetting_Sell reads the float or tick for TWAP.
        /// </summary>
        private void cbPriceType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetOrderInsertFreqTime();
            S05OrderPriceType priceType = (S05OrderPriceType)suanfaPriceType[cbeTwapPriceType_Sell.SelectedIndex];
            var visibilty = RadioTypeShow(priceType) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.LciDFloat_Sell.Visibility = visibilty;
            this.lciTWAPRadioType_Sell.Visibility = visibilty;
            this.LciTWAPRadioTypePencet_Sell.Visibility = visibilty;
            this.lciTWAPRadioTypeCheckedit_Sell.Visibility = visibilty;
        }

        /// <summary>
        /// Index 1 writes "0" into the spinner and disables it. Switching back to index 0
        /// re-enables it but leaves the 0 in place.
        /// </summary>
        private void rg_ICEInterTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rg_ICEInterTimeType.SelectedIndex == 1)
            {
                this.spinICEFreq.Text = "0";
                this.spinICEFreq.Enabled = false;
            }
            else
            {
                this.spinICEFreq.Enabled = true;
            }
        }

        /// <summary>
        /// Sell twin. GenStrategySetting_Sell stores 0 for index 1 on its own, so the zeroed text
        /// is only what the user sees.
        /// </summary>
        private void rg_ICEInterTimeType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rg_ICEInterTimeType_Sell.SelectedIndex == 1)
            {
                this.spinICEFreq_Sell.Text = "0";
                this.spinICEFreq_Sell.Enabled = false;
            }
            else
            {
                this.spinICEFreq_Sell.Enabled = true;
            }
        }

        /// <summary>
        /// Mode 0 means one fixed volume: the min label reads "固定数量", and the max row and its tick
        /// box are hidden. Other modes relabel it "最小数量" and show both.
        /// </summary>
        private void rg_ICEVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rg_ICEVolumeType.SelectedIndex == 0)
            {
                this.lc_ICEMinVolume.Text = "固定数量";
                this.lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lc_CK_MaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.lc_ICEMinVolume.Text = "最小数量";
                this.lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lc_CK_MaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Sell twin. Its radio index also chooses whether GenStrategySetting_Sell copies the min
        /// into MaxVolume.
        /// </summary>
        private void rg_ICEVolumeType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rg_ICEVolumeType_Sell.SelectedIndex == 0)
            {
                this.lc_ICEMinVolume_Sell.Text = "固定数量";
                this.lc_ICEMaxVolume_Sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lc_CK_MaxVolume_Sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.lc_ICEMinVolume_Sell.Text = "最小数量";
                this.lc_ICEMaxVolume_Sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lc_CK_MaxVolume_Sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Caps the buy-side TWAP retry count at 1,000,000. Values below that, including negative
        /// ones, pass through unchanged.
        /// </summary>
        private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (this.spTWAPErroNum.Value > 1000000)
            {
                this.spTWAPErroNum.Value = 1000000;
            }
        }

        /// <summary>
        /// Same cap for the sell-side count, which the TWAP case reads into iErrorNumber when the
        /// retry combo is past its first item.
        /// </summary>
        private void spTWAPErroNum_Sell_EditValueChanged(object sender, EventArgs e)
        {
            if (this.spTWAPErroNum_Sell.Value > 1000000)
            {
                this.spTWAPErroNum_Sell.Value = 1000000;
            }
        }

        /// <summary>
        /// Same cap for the buy-side VWAP retry count.
        /// </summary>
        private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (this.spVWAPErroNum.Value > 1000000)
            {
                this.spVWAPErroNum.Value = 1000000;
            }
        }

        /// <summary>
        /// Same cap for the sell-side VWAP retry count.
        /// </summary>
        private void spVWAPErroNum_Sell_EditValueChanged(object sender, EventArgs e)
        {
            if (this.spVWAPErroNum_Sell.Value > 1000000)
            {
                this.spVWAPErroNum_Sell.Value = 1000000;
            }
        }

        /// <summary>
        /// For the buy-side normal price combo, indices above 12 hide the tick rows, except index
        /// 19. Index 19 is the only one that shows the price rows. Index 5 shows tick only, index
        /// 13 shows neither, and index 19 shows both.
        /// </summary>
        private void cbePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbeNormalPriceType.SelectedIndex > 12 && this.cbeNormalPriceType.SelectedIndex != 19)
            {
                this.lcTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LcTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.lcTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LcTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            if (this.cbeNormalPriceType.SelectedIndex == 19)
            {
                this.lciPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciPrice2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.lciPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciPrice2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
    }
}

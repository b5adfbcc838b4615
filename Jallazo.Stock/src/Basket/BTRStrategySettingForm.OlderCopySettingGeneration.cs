/*
 * Collects the strategy settings from the form's controls and keeps those controls consistent
 * while the user edits them. GenStrategySetting reads the controls for the chosen trade method
 * into a new BTRStrategySetting, or shows a message and returns null when a check fails. The event
 * handlers show or hide layout items, enable or disable editors, and clamp values.
 * GenStrategySetting relies on those states: a layout item's visibility or an editor's Enabled
 * flag decides whether a value is read or a default is written. Both paths also read the shared
 * lookup arrays priceTypes, priceType and suanfaPriceType.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.Basket
{
    public partial class BTRStrategySettingForm : XtraForm
    {
        /// <summary>
        /// Builds a setting whose fields depend on methodType, and returns null after a message box
        /// when a check fails, so a caller must test for null before using the result. Fields that
        /// a branch does not assign keep whatever default BTRStrategySetting gives them. A method
        /// type with no case only gets TradeMethod and, possibly, the Direction step after the
        /// switch.
        /// </summary>
        BTRStrategySetting GenStrategySetting(TradeMethodType methodType)
        {
            var StrategySetting = new BTRStrategySetting();
            StrategySetting.TradeMethod = methodType;

            // Each case that needs it first requires that every parameter checkbox in its group is
            // ticked: the count of checked boxes must equal the array length. For example, with
            // six of the seven TWAP boxes ticked, 6 < 7, so the method returns null.
            switch (methodType)
            {
                case TradeMethodType.Normal:
                    if (new[] { ck_Nml_PriceType }.Count(x => x.Checked) < new[] { ck_Nml_PriceType }.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    // In basket mode the selected index looks up priceTypes, otherwise priceType.
                    // When the combo is disabled, the setting gets MonitorPriceType.Unknow.
                    if (cbeNormalPriceType.Enabled)
                    {
                        StrategySetting.PriceTypeEnum = BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                    }
                    else
                    {
                        StrategySetting.PriceTypeEnum = MonitorPriceType.Unknow;
                    }
                    // The tick offset counts only while the tip item is shown, and
                    // cbePriceType_SelectedIndexChanged shows it only for the three stop price
                    // types. Otherwise Tick is 0 and TickChanged is false.
                    if (lcTip.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && spTick.Enabled)
                    {
                        StrategySetting.Tick = (int)spTick.Value;
                        StrategySetting.TickChanged = true;
                    }
                    else
                    {
                        StrategySetting.Tick = 0;
                        StrategySetting.TickChanged = false;
                    }
                    if (teVolume.Enabled)
                    {
                        StrategySetting.Volume = (int)teVolume.Value;
                    }
                    else
                    {
                        StrategySetting.Volume = 0;
                    }
                    // An enabled custom price must be strictly positive, so 0 is rejected as well
                    // as negatives.
                    if (this.tePrice.Enabled)
                    {
                        StrategySetting.Price = (double)this.tePrice.Value;
                        if (StrategySetting.Price <= 0)
                        {
                            MessageBox.Show("请输入自定义价格", "提示");
                            return null;
                        }
                    }
                    else
                    {
                        StrategySetting.Price = 0;
                    }
                    // Direction is set here from the radio group, '0' for index 0 and '1' for any
                    // other index, whatever lc_DirectionTip1's visibility; the step after the
                    // switch may set it again with the same rule.
                    if (ck_Direction.Checked)
                    {
                        StrategySetting.Direction = rg_Direction.SelectedIndex == 0 ? '0' : '1';
                    }
                    break;
                // Fills the same price type, tick, volume and price fields as Normal, with the
                // same positive-price rule, but has no all-checked rule and adds a trigger time.
                case TradeMethodType.TryOrders:
                    if (cbeNormalPriceType.Enabled)
                    {
                        StrategySetting.PriceTypeEnum = BasketType ? (MonitorPriceType)priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)priceType[cbeNormalPriceType.SelectedIndex];
                    }
                    else
                    {
                        StrategySetting.PriceTypeEnum = MonitorPriceType.Unknow;
                    }
                    if (lcTip.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && spTick.Enabled)
                    {
                        StrategySetting.Tick = (int)spTick.Value;
                        StrategySetting.TickChanged = true;
                    }
                    else
                    {
                        StrategySetting.Tick = 0;
                        StrategySetting.TickChanged = false;
                    }
                    if (this.teVolume.Enabled)
                    {
                        StrategySetting.Volume = (int)this.teVolume.Value;
                    }
                    else
                    {
                        StrategySetting.Volume = 0;
                    }

                    if (this.tePrice.Enabled)
                    {
                        StrategySetting.Price = (double)this.tePrice.Value;
                        if (StrategySetting.Price <= 0)
                        {
                            MessageBox.Show("请输入自定义价格", "提示");
                            return null;
                        }
                    }
                    else
                    {
                        StrategySetting.Price = 0;
                    }

                    if (teTriggerTime.Enabled)
                    {
                        // EditValue is cast straight to DateTime, so the editor must hold a
                        // DateTime value whenever it is enabled. Disabled gives DateTime.MinValue.
                        StrategySetting.TriggerTime = (DateTime)this.teTriggerTime.EditValue;
                    }
                    else
                    {
                        StrategySetting.TriggerTime = DateTime.MinValue;
                    }
                    break;
                // The four character codes are fixed for this method and are set before
                // validation, though nothing is returned if validation fails.
                case TradeMethodType.PovHelper:
                    StrategySetting.PriceType = 'a';
                    StrategySetting.Priority = 'a';
                    StrategySetting.VipType = 'S';
                    StrategySetting.OrderType = 'c';
                    if (new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter }.Count(x => x.Checked) < new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter }.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }

                    // The depth combo is zero-based and the stored depth starts at 1, so index 0
                    // gives depth 1.
                    StrategySetting.TriggerDepth = cmbTPOVDepth.SelectedIndex + 1;
                    // The spin holds a percentage and the division happens in decimal before the
                    // cast: 30 gives 0.3.
                    StrategySetting.ExecutionRatio = (double)(this.spinTPOVRatio.Value / 100);
                    StrategySetting.OrderInsertFreq = (int)this.spinTPOVFreq.Value;
                    break;
                case TradeMethodType.TWAP:
                    StrategySetting.OrderType = 'a';
                    StrategySetting.VipType = 'S';
                    StrategySetting.cAllocateType = 'a';
                    if (new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum }.Count(x => x.Checked) < new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum }.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    // Only the time of day is kept, as six digits: 09:30:00 becomes "093000".
                    StrategySetting.StartTime = ((DateTime)this.timeNTWAPStart.EditValue).ToString("HHmmss");
                    StrategySetting.EndTime = ((DateTime)this.timeNTWAPEnd.EditValue).ToString("HHmmss");
                    // The frequency is written only when interval index 0 is chosen. For other
                    // indexes OrderInsertFreq keeps its prior value, while OrderInsertType always
                    // records the index.
                    if (this.cbeTwapInterTime.SelectedIndex == 0)
                    {
                        StrategySetting.OrderInsertFreq = (int)spinNTWAPFreq.Value;
                    }
                    StrategySetting.OrderInsertType = this.cbeTwapInterTime.SelectedIndex;

                    // The TWAP price combo index looks up suanfaPriceType, and the value becomes a
                    // character code through S05OrderPriceType.
                    StrategySetting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex];
                    // Volume type index 0 maps to priority 'a' and 1 to 'b'. Any other index
                    // leaves Priority unassigned.
                    switch (cbVolumeType.SelectedIndex)
                    {
                        case 0:
                            StrategySetting.Priority = 'a';
                            break;
                        case 1:
                            StrategySetting.Priority = 'b';
                            break;
                    }
                    // Retry index 0 stores -1 in iErrorNumber, the same value
                    // cmbTwapErroTryType_SelectedIndexChanged puts in the spin. Other indexes
                    // store the spin's count, which spTWAPErroNum_EditValueChanged caps at
                    // 1,000,000.
                    if (this.cmbTwapErroTryType.SelectedIndex == 0)
                    {
                        StrategySetting.iErrorNumber = -1;
                    }
                    else
                    {
                        StrategySetting.iErrorNumber = (int)spTWAPErroNum.Value;
                    }
                    // The float row is visible only when RadioTypeShow accepts the selected price
                    // type. When it is hidden, folat and PriceTick are not assigned in this case.
                    if (this.LciDFloat.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        // Percent mode stores a multiplier and zero ticks: 2.5 gives folat 1.025.
                        // Tick mode stores the whole number of ticks, truncated by the int cast,
                        // with a multiplier of 1.
                        if (cmbTwapRadioType.SelectedIndex == 0)
                        {
                            var temp = (double)this.spTWAPRatio.Value / 100;
                            StrategySetting.folat = 1 + temp;
                            StrategySetting.PriceTick = 0;
                        }
                        else
                        {
                            StrategySetting.PriceTick = (int)this.spTWAPRatio.Value;
                            StrategySetting.folat = 1;
                        }
                    }
                    // Start and end delays are optional: each is written only when its own
                    // checkbox is ticked.
                    if (ck_Twap_NDelay.Checked)
                    {
                        StrategySetting.TimeDelay = (int)sp_TWAP_Delay.Value;
                    }
                    if (ck_Twap_NEndDelay.Checked)
                    {
                        StrategySetting.EndTimeDelay = (int)sp_Twap_EndDelay.Value;
                    }

                    break;
                case TradeMethodType.TWAPPLUS:
                    StrategySetting.OrderType = 'a';
                    StrategySetting.VipType = 'S';
                    // Eight boxes must be ticked here. If the auto-volume combo shows the text
                    // "指定", the run-volume box becomes a ninth required box.
                    if (new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType }.Count(x => x.Checked) < new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType }.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    if ((cbeTwapAddAutoVol.SelectedItem != null) && (cbeTwapAddAutoVol.SelectedItem.ToString() == "指定"))
                    {
                        if (new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType, ckTwapAddRunVol }.Count(x => x.Checked) < new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType, ckTwapAddRunVol }.Length)
                        {
                            MessageBox.Show("请勾选全部设置参数。");
                            return null;
                        }
                    }
                    StrategySetting.StartTime = ((DateTime)this.timeTWAPAddStart.EditValue).ToString("HHmmss");
                    StrategySetting.EndTime = ((DateTime)this.timeTWAPAddEnd.EditValue).ToString("HHmmss");
                    // Unlike TWAP, a non-zero interval index writes an explicit frequency of 0.
                    if (this.cbeTwapAddInterTime.SelectedIndex == 0)
                    {
                        StrategySetting.OrderInsertFreq = (int)spinTWAPAddFreq.Value;
                    }
                    else
                    {
                        StrategySetting.OrderInsertFreq = 0;
                    }
                    StrategySetting.OrderInsertType = this.cbeTwapAddInterTime.SelectedIndex;

                    StrategySetting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[this.cbTwapAddPriceType.SelectedIndex];
                    switch (cbTwapAddVolumeType.SelectedIndex)
                    {
                        case 0:
                            StrategySetting.Priority = 'a';
                            break;
                        case 1:
                            StrategySetting.Priority = 'b';
                            break;
                    }
                    // When the ratio row is hidden, this case still writes the neutral pair folat
                    // 1 and PriceTick 0.
                    if (this.lciTWAPAddRadioType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (cmbTwapAddRadioType.SelectedIndex == 0)
                        {
                            var temp = (double)this.spTWAPAddRatio.Value / 100;
                            StrategySetting.folat = 1 + temp;
                            StrategySetting.PriceTick = 0;
                        }
                        else
                        {
                            StrategySetting.PriceTick = (int)this.spTWAPAddRatio.Value;
                            StrategySetting.folat = 1;
                        }
                    }
                    else
                    {
                        StrategySetting.folat = 1;
                        StrategySetting.PriceTick = 0;
                    }
                    // The auto-volume index is stored as selected, then replaced by 3 or 4, chosen
                    // by the run-volume box, when the "指定" entry is active and the volume-type box
                    // is ticked. Min and max volume are only read in that case.
                    StrategySetting.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;
                    if (ck_TWAPAdd_VolumeType.Checked && (cbeTwapAddAutoVol.SelectedItem != null) && (cbeTwapAddAutoVol.SelectedItem.ToString() == "指定"))
                    {
                        StrategySetting.MinVolume = (int)spTWAPAddMinVol.Value;
                        StrategySetting.MaxVolume = (int)spTwapAddMaxVol.Value;
                        StrategySetting.TwapAddAutoVolIndex = ckTwapAddRunVol.Checked?3:4;
                    }
                    if (ck_TWAPAdd_NDelay.Checked)
                    {
                        StrategySetting.TimeDelay = (int)sp_TWAPAdd_Delay.Value;
                    }
                    if (ck_TWAPAdd_NEndDelay.Checked)
                    {
                        StrategySetting.EndTimeDelay = (int)sp_TWAPAdd_EndDelay.Value;
                    }
                    // Leftover-volume combo index 1 gives 'a', and every other index gives 'b'.
                    StrategySetting.FinalTrade = this.cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b'; ;                    break;
                case TradeMethodType.VWAP:
                    StrategySetting.OrderType = 'b';
                    StrategySetting.VipType = 'S';
                    StrategySetting.cAllocateType = 'a';
                    // VWAP also requires a start and end date, and the date handlers below keep
                    // both within the last 30 days.
                    if (new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType,ck_VWAP_ErrNum }.Count(x => x.Checked) < new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType,ck_VWAP_ErrNum }.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    // Dates are written as eight digits, so 5 March 2024 becomes "20240305". Times
                    // use the same six-digit format as TWAP.
                    StrategySetting.StartDate = this.dateVWAPStart.DateTime.ToString("yyyyMMdd");
                    StrategySetting.EndDate = this.dateVWAPEnd.DateTime.ToString("yyyyMMdd");
                    StrategySetting.StartTime = ((DateTime)this.timeVWAPStart.EditValue).ToString("HHmmss");
                    StrategySetting.EndTime = ((DateTime)this.timeVWAPEnd.EditValue).ToString("HHmmss");
                    if (this.cbeVwapInterTime.SelectedIndex == 0)
                    {
                        StrategySetting.OrderInsertFreq = (int)spinVWAPFreq.Value;
                    }
                    else
                    {
                        StrategySetting.OrderInsertFreq = 0;
                    }
                    StrategySetting.OrderInsertType = this.cbeVwapInterTime.SelectedIndex;
                    StrategySetting.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];

                    switch (cbVWAPVolumeType.SelectedIndex)
                    {
                        case 0:
                            StrategySetting.Priority = 'a';
                            break;
                        case 1:
                            StrategySetting.Priority = 'b';
                            break;
                    }
                    if (this.cmbVwapTryErroType.SelectedIndex == 0)
                    {
                        StrategySetting.iErrorNumber = -1;
                    }
                    else
                    {
                        StrategySetting.iErrorNumber = (int)spVWAPErroNum.Value;
                    }
                    // As in TWAP, folat and PriceTick are set only while the float row is visible,
                    // and that visibility comes from cbVWAPPriceType_SelectedIndexChanged through
                    // RadioTypeShow.
                    if (this.LciVWAPDFloat.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (cmbVwapRadioType.SelectedIndex == 0)
                        {
                            var temp = (double)this.spVWAPRatio.Value / 100;
                            StrategySetting.folat = 1 + temp;
                            StrategySetting.PriceTick = 0;
                        }
                        else
                        {
                            StrategySetting.PriceTick = (int)this.spVWAPRatio.Value;
                            StrategySetting.folat = 1;
                        }
                    }
                    if (ck_VWAP_NDelay.Checked)
                    {
                        StrategySetting.TimeDelay = (int)sp_VWAP_Delay.Value;
                    }
                    if (ck_VWAP_NEndDelay.Checked)
                    {
                        StrategySetting.EndTimeDelay = (int)sp_VWAP_EndDelay.Value;
                    }
                    break;
                // ICE fixes order type 'd' and priority 'a', and needs nine ticked parameter
                // boxes.
                case TradeMethodType.ICE:
                    StrategySetting.OrderType = 'd';
                    StrategySetting.Priority = 'a';
                    StrategySetting.VipType = 'S';
                    if (new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol,ck_Ice_OrderType }.Count(x => x.Checked) < new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol,ck_Ice_OrderType }.Length)
                    {
                        MessageBox.Show("请勾选全部设置参数。");
                        return null;
                    }
                    StrategySetting.StartTime = ((DateTime)this.timeICEStart.EditValue).ToString("HHmmss");
                    StrategySetting.EndTime = ((DateTime)this.timeICEEnd.EditValue).ToString("HHmmss");
                    // Interval index 0 takes the spin's frequency, and any other index gives 0.
                    // rg_ICEInterTimeType_SelectedIndexChanged also zeroes and disables the spin
                    // for index 1.
                    StrategySetting.OrderInsertFreq = rg_ICEInterTimeType.SelectedIndex == 0 ? (int)this.spinICEFreq.Value : 0;
                    switch (cbICEPriceType.SelectedIndex)
                    {
                        case 0:
                            StrategySetting.PriceType = '1';//最优五档即时成交剩余撤销
                            break;
                        case 1:
                            StrategySetting.PriceType = '6';//最优五档剩余转限价
                            break;
                        case 2:
                            StrategySetting.PriceType = 'b';//对手方最优价格
                            break;
                    }
                    // sendType comes from cbICEVolumeType, while the min/max split below reads the
                    // separate radio group rg_ICEVolumeType.
                    switch (cbICEVolumeType.SelectedIndex)
                    {
                        case 0:
                            StrategySetting.sendType = 1;
                            break;//固定数量
                        case 1:
                            StrategySetting.sendType = 2;
                            break;//固定委托比例
                    }

                    // With radio index 0 both bounds equal the single quantity: a value of 100
                    // gives min 100 and max 100. Index 1 reads a separate maximum.
                    int minVol = (int)spinICEMinVolume.Value;
                    int maxVol = minVol;
                    if (rg_ICEVolumeType.SelectedIndex == 1)
                    {
                        maxVol = (int)spinICEMaxVolume.Value;
                    }

                    StrategySetting.MinVolume = minVol;
                    StrategySetting.MaxVolume = maxVol;
                    // The ratio spin is read regardless of row visibility: percent 1.5 gives folat
                    // 1.015 with tick 0, and tick mode gives folat 1 with the truncated tick
                    // count.
                    if (cmbIceRadioType.SelectedIndex == 0)
                    {
                        StrategySetting.folat = 1 + (double)spinICEPriceTick.Value / 100;
                        StrategySetting.PriceTick = 0;
                    }
                    else
                    {
                        StrategySetting.folat = 1;
                        StrategySetting.PriceTick = (int)spinICEPriceTick.Value;
                    }
                    break;
                default:
                    break;
            }
            // This runs for every method type. Direction is written only when the direction tip is
            // shown and the direction box is ticked; otherwise it keeps its earlier or default
            // value.
            if (lc_DirectionTip1.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                if (ck_Direction.Checked)
                {
                    StrategySetting.Direction = rg_Direction.SelectedIndex == 0 ? '0' : '1';
                }
            }
            return StrategySetting;
        }

        /// <summary>
        /// Clamps the VWAP start date to the window from 30 days before now through today. The
        /// lower test compares full date-times, so at 10:00 a date of exactly 30 days ago at 00:00
        /// is raised to that day at 10:00.
        /// </summary>
        private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            var limit = DateTime.Now.AddDays(-30);
            if (dateVWAPStart.DateTime < limit)
            {
                // If assigning DateTime raises this event again, the new value already passes both
                // tests, so no further change follows.
                dateVWAPStart.DateTime = limit;
            }
            if (dateVWAPStart.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPStart.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Unlike the start handler, an end date that is too early, later than today, or before the
        /// start date is replaced with the current moment rather than with the limit. Since the
        /// start date never passes today, now always satisfies all three tests.
        /// </summary>
        private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            var limit = DateTime.Now.AddDays(-30);
            if (dateVWAPEnd.DateTime < limit)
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
        /// Applies the same 30-day-to-today clamp as dateVWAPStart_EditValueChanged to the VWAPPLUS
        /// start date.
        /// </summary>
        private void dateVWAPPLUSStart_EditValueChanged(object sender, EventArgs e)
        {
            var limit = DateTime.Now.AddDays(-30);
            if (dateVWAPPLUSStart.DateTime < limit)
            {
                dateVWAPPLUSStart.DateTime = limit;
            }
            if (dateVWAPPLUSStart.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPPLUSStart.DateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Applies the same rules as dateVWAPEnd_EditValueChanged, measured against the VWAPPLUS
        /// start date.
        /// </summary>
        private void dateVWAPPLUSEnd_EditValueChanged(object sender, EventArgs e)
        {
            var limit = DateTime.Now.AddDays(-30);
            if (dateVWAPPLUSEnd.DateTime < limit)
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
        /// Returns false for ActConRemain and for every value from ConRemainCancel through
        /// AgainstRemainBestCancel, so the range test depends on the enum's declared numeric order.
        /// Any other price type returns true and lets the float or tick rows appear.
        /// </summary>
        private bool RadioTypeShow(S05OrderPriceType priceType)
        {
            if (priceType == S05OrderPriceType.ActConRemain || (priceType >= S05OrderPriceType.ConRemainCancel && priceType <= S05OrderPriceType.AgainstRemainBestCancel))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs SetOrderInsertFreqTime first. It then shows or hides the five TWAP float rows
        /// together, and LciDFloat's resulting visibility decides whether GenStrategySetting reads
        /// the TWAP ratio.
        /// </summary>
        private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetOrderInsertFreqTime();
            var priceType = (S05OrderPriceType)suanfaPriceType[cbeTwapPriceType.SelectedIndex];
            if (RadioTypeShow(priceType))
            {
                LciDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LciTWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTWAPRadioTypeCheckedit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lcTWAPTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                LciDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciTWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciTWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciTWAPRadioTypeCheckedit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lcTWAPTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void rg_ICEInterTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 means no fixed frequency: the spin is reset to text "0" and locked.
            // Switching back only re-enables it and leaves the value at 0.
            if (rg_ICEInterTimeType.SelectedIndex == 1)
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
        /// Index 0 relabels the first quantity as a fixed quantity and hides both maximum rows.
        /// Index 1 labels it as the minimum and shows the maximum rows, matching how
        /// GenStrategySetting reads the maximum only for index 1.
        /// </summary>
        private void rg_ICEVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rg_ICEVolumeType.SelectedIndex == 0)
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
        /// Caps the TWAP retry count at 1,000,000 after any edit, and leaves values below the cap
        /// untouched.
        /// </summary>
        private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (spTWAPErroNum.Value > 1000000)
            {
                spTWAPErroNum.Value = 1000000;
            }
        }

        /// <summary>
        /// Applies the same 1,000,000 cap to the VWAP retry count.
        /// </summary>
        private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (spVWAPErroNum.Value > 1000000)
            {
                spVWAPErroNum.Value = 1000000;
            }
        }

        private void cbePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads priceTypes in basket mode and priceType otherwise, as GenStrategySetting
            // does.
            var priceType = BasketType ? (MonitorPriceType)this.priceTypes[cbeNormalPriceType.SelectedIndex] : (MonitorPriceType)this.priceType[cbeNormalPriceType.SelectedIndex];
            // The tip rows appear only for the two follow stop-loss types and StopStopProfit.
            // GenStrategySetting reads the tick spin only while lcTip is visible.
            if (priceType == MonitorPriceType.FollowSellStoppedLoss || priceType == MonitorPriceType.FollowBuyStoppedLoss || priceType == MonitorPriceType.StopStopProfit)
            {
                lcTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LcTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lcTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LcTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // Only NoSpecify shows the price rows.
            if (priceType == MonitorPriceType.NoSpecify)
            {
                lciPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciPrice2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciPrice2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void cmbTwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 stores -1 and disables the spin, the same value GenStrategySetting writes
            // for that index. Another index re-enables the spin and resets it to 1 only when the
            // error-count box is ticked; otherwise the spin is left as it was.
            if (cmbTwapErroTryType.SelectedIndex == 0)
            {
                spTWAPErroNum.Value = -1;
                this.spTWAPErroNum.Enabled = false;
            }
            else if (ck_TWAP_ErrNum.Checked)
            {
                spTWAPErroNum.Enabled = true;
                spTWAPErroNum.Value = 1;
            }
            LcTwapErroTryTypeTip.Visibility = cmbTwapErroTryType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void cmbVwapTryErroType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tip is hidden only when index 0 is selected and the error-count box is ticked;
            // every other combination shows it.
            LcVwapTryErroTypeTip.Visibility = (cmbVwapTryErroType.SelectedIndex == 0 && ck_VWAP_ErrNum.Checked) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void cmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is percent mode and allows fractions. Tick mode allows whole numbers only
            // and truncates the current value, so 2.7 becomes 2, the same truncation
            // GenStrategySetting's int cast applies.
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
        /// Mirrors cbPriceType_SelectedIndexChanged for VWAP: RadioTypeShow on the selected type
        /// decides the visibility of the five VWAP float rows, which in turn gates the ratio read
        /// in GenStrategySetting.
        /// </summary>
        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var priceType = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
            if (RadioTypeShow(priceType))
            {
                LciVWAPDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciVWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LciVWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciVWAPRadioTypeCheckedit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                LCVWAPTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                LciVWAPDFloat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciVWAPRadioType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LciVWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciVWAPRadioTypeCheckedit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LCVWAPTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void cmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same percent and tick switch as the TWAP ratio: percent allows fractions, and tick
            // mode truncates the value to an integer.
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

        private void cmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same percent and tick switch for the ICE spin. GenStrategySetting reads this spin
            // for ICE whether or not any row is visible.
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

        private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The message, shown only when the method type is Normal and ConfomPrice is true,
            // reminds the user to check whether the price type needs changing after the buy/sell
            // direction changes. It does not block or undo the change.
            if (MethodType == TradeMethodType.Normal && ConfomPrice)
            {
                MessageBox.Show("买卖方向发生改变时，请注意是否要修改价格类型");
            }
        }
    }


}

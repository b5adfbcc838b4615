/*
 * Loads a saved BTR strategy setting into the form's editors. SetStrategySetting first stores two
 * fresh copies of the incoming setting, one for the buy side and one for the sell side. It then
 * branches on the trade method and writes the same source values into both the buy controls and
 * their "_Sell" twins, and brings the matching tab page forward. Raw fields such as the price
 * multiplier, price tick, retry count, volume limits and schedule strings are turned into combo
 * indexes, spin values and date-time editor values. Last, the direction radio group is set, and it
 * gains a third option when a credit-buy setting is loaded.
 */
using System;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;

using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using DevExpress.XtraBars;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : XtraForm
    {

        /// <summary>
        /// 设置页面参数
        /// </summary>
        private void SetStrategySetting(BTRStrategySetting setting)
        {
            // A null setting returns at once, so the stored copies, the controls and the selected
            // tab all stay as they were.
            if (setting == null)
            {
                return;
            }

            // Each side gets its own new BTRStrategySetting filled by CopyFrom, so the buy and
            // sell fields never refer to the same object. Both start with the same content.
            myBTRSetting = new BTRStrategySetting();
            myBTRSetting.CopyFrom(setting);

            myBTRSetting_Sell = new BTRStrategySetting();
            myBTRSetting_Sell.CopyFrom(setting);

            // Only the listed trade methods are handled. Any other value changes no editor and no
            // tab page, and control goes straight to the direction block after the switch.
            switch (setting.TradeMethod)
            {
                case TradeMethodType.TPOV://合同类型：TPOV
                      // TriggerDepth counts from 1 but the combo index counts from 0, so depth 1
                      // selects index 0 and depth 3 selects index 2.
                      cmbTPOVDepth.SelectedIndex = setting.TriggerDepth - 1;
                      // ExecutionRatio is held as a fraction and shown as a percent, so 0.15
                      // becomes 15.
                      spinTPOVRatio.Value = (decimal)(setting.ExecutionRatio * 100);
                      spinTPOVFreq.Value = (decimal)setting.OrderInsertFreq;
                      // folat is shown as its excess over 1 in percent, so 1.02 becomes 2 and 0.98
                      // becomes -2. Unlike the later methods, this value is not rounded to two
                      // decimals.
                      spTPOVRatio.Value = (decimal)((setting.folat - 1) * 100);

                      // The sell-side TPOV editors read exactly the same fields as the buy side,
                      // so both sides open identical.
                      cmbTPOVDepth_Sell.SelectedIndex = setting.TriggerDepth - 1;
                      spinTPOVRatio_Sell.Value = (decimal)(setting.ExecutionRatio * 100);
                      spinTPOVFreq_Sell.Value = (decimal)setting.OrderInsertFreq;
                      spTPOVRatio_Sell.Value = (decimal)((setting.folat - 1) * 100);

                      // Only the TPOV page is brought forward. Editors on the other pages keep
                      // whatever values they already held.
                      sfTabPanel.SelectedPage = tpovPage;
                    break;
                case TradeMethodType.TWAP://合同类型：TWAP
                      // Each time string goes through GetStandTimeStr, and the result must match
                      // "HHmmss" exactly, for example "093000" for half past nine. Anything else
                      // makes DateTime.ParseExact throw a FormatException.
                      timeTWAPStart.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.StartTime,":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      timeTWAPEnd.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.EndTime,":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      // OrderInsertFreq goes into the spin through a decimal cast, with no
                      // conversion of units.
                      spinTWAPFreq.Value = (decimal)setting.OrderInsertFreq;

                      // A TWAP setting also fills the NTWAP editors with the same start, end and
                      // frequency. It is TWAPNPage that is selected at the end of this case.
                      timeNTWAPStart.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.StartTime,":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      timeNTWAPEnd.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.EndTime,":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      spinNTWAPFreq.Value = (decimal)setting.OrderInsertFreq;

                      // FindIndex looks up the setting's PriceType, cast to S05OrderPriceType, in
                      // the suanfaPriceType list to get the position for the combo.
                      cbeTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                      // A priority of 'a' selects the first volume option and 'b' the second. Any
                      // other character leaves the combo's current selection untouched.
                      switch (setting.Priority)
                      { 
                          case 'a':
                              cbVolumeType.SelectedIndex = 0;
                              break;
                          case 'b':
                              cbVolumeType.SelectedIndex = 1;
                              break;
                      }

                      // The price offset has two modes that share one spin editor. A multiplier
                      // other than exactly 1 means percent mode (index 0): folat 1.015 shows 1.5,
                      // rounded to two decimals. A multiplier of 1 falls through to tick mode
                      // (index 1) when PriceTick is nonzero, so PriceTick 2 shows 2. If both are
                      // set, percent mode wins. When neither is set, the spin shows 0 and the mode
                      // combo keeps its earlier selection.
                      if (setting.folat != 1)
                      {
                          cmbTwapRadioType.SelectedIndex = 0;
                          spTWAPRatio.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                      }
                      else
                      {
                          if (setting.PriceTick != 0)
                          {
                              cmbTwapRadioType.SelectedIndex = 1;
                              spTWAPRatio.Value = (decimal)setting.PriceTick;
                          }
                          else
                          {
                              spTWAPRatio.Value = 0;
                          }
                      }

                      // A value of -1 selects the first retry option and leaves the count spin as
                      // it was. Any other value, including 0, selects the second option and puts
                      // that number in the count spin; for example, 3 shows 3.
                      if (setting.iErrorNumber == -1)
                      {
                          cmbTwapErroTryType.SelectedIndex = 0;
                      }
                      else
                      {
                          cmbTwapErroTryType.SelectedIndex = 1;
                          spTWAPErroNum.Value = (decimal)setting.iErrorNumber;
                      }

                      // A VolumeCheckMin of 0 selects the first option and fills the text box with
                      // MinCheckVol, so the box is not left blank. A nonzero value such as 500
                      // selects the second option and shows 500.
                      cbe_TWAP_CheckMinVol.SelectedIndex = setting.VolumeCheckMin == 0 ? 0 : 1;
                      if (setting.VolumeCheckMin == 0)
                      {
                          txt_TWAP_CheckMinVol.Text = MinCheckVol.ToString();
                      }
                      else
                      {
                          txt_TWAP_CheckMinVol.Text = setting.VolumeCheckMin.ToString();
                      }


                    //卖
                      timeNTWAPStart_Sell.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      // The sell-side NTWAP editors repeat the buy-side decoding from the same
                      // fields of the same setting: times, frequency, price type, priority, price
                      // offset, retry count and minimum-volume check.
                      timeNTWAPEnd_Sell.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      spinNTWAPFreq_Sell.Value = (decimal)setting.OrderInsertFreq;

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

                      // The sell price offset follows the same precedence as the buy side: a
                      // multiplier other than 1 first, then a nonzero PriceTick, then 0.
                      if (setting.folat != 1)
                      {
                          cmbTwapRadioType_Sell.SelectedIndex = 0;
                          spTWAPRatio_Sell.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                      }
                      else
                      {
                          if (setting.PriceTick != 0)
                          {
                              cmbTwapRadioType_Sell.SelectedIndex = 1;
                              spTWAPRatio_Sell.Value = (decimal)setting.PriceTick;
                          }
                          else
                          {
                              spTWAPRatio_Sell.Value = 0;
                          }
                      }

                      if (setting.iErrorNumber == -1)
                      {
                          cmbTwapErroTryType_Sell.SelectedIndex = 0;
                      }
                      else
                      {
                          cmbTwapErroTryType_Sell.SelectedIndex = 1;
                          spTWAPErroNum_Sell.Value = (decimal)setting.iErrorNumber;
                      }

                      // The sell minimum-volume check also falls back to MinCheckVol when the
                      // stored value is 0.
                      cbe_TWAPSell_CheckMinVol.SelectedIndex = setting.VolumeCheckMin == 0 ? 0 : 1;
                      if (setting.VolumeCheckMin == 0)
                      {
                          txt_TWAPSell_CheckMinVol.Text = MinCheckVol.ToString();
                      }
                      else
                      {
                          txt_TWAPSell_CheckMinVol.Text = setting.VolumeCheckMin.ToString();
                      }

                      // Both TWAP and NTWAP editors are filled, but this page is the one brought
                      // forward.
                      sfTabPanel.SelectedPage = TWAPNPage;
                    break;
                case TradeMethodType.TWAPADD://合同类型：TWAPADD
                      // TWAPADD reads the same time, price type, frequency, priority and offset
                      // fields as TWAP. It has no retry or minimum-volume editors here; instead it
                      // shows how any left-over volume is traded.
                      timeTWAPAddStart.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      timeTWAPAddEnd.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);

                      // The price type is located in suanfaPriceType the same way as for TWAP.
                      cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                      spinTWAPAddFreq.Value = (decimal)setting.OrderInsertFreq;
                      switch (setting.Priority)
                      {
                          case 'a':
                              cbTwapAddVolumeType.SelectedIndex = 0;
                              break;
                          case 'b':
                              cbTwapAddVolumeType.SelectedIndex = 1;
                              break;
                      }

                      // Percent mode from folat takes precedence over tick mode from PriceTick.
                      // With both neutral, the spin shows 0 and the mode combo is left alone.
                      if (setting.folat != 1)
                      {
                          cmbTwapAddRadioType.SelectedIndex = 0;
                          spTWAPAddRatio.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                      }
                      else
                      {
                          if (setting.PriceTick != 0)
                          {
                              cmbTwapAddRadioType.SelectedIndex = 1;
                              spTWAPAddRatio.Value = (decimal)setting.PriceTick;
                          }
                          else
                          {
                              spTWAPAddRatio.Value = 0;
                          }
                      }

                      // FinalTrade 'b' selects the first left-over-volume option. Every other
                      // value, including an unset character, selects the second.
                      cbeTwapAddLeftVolTradeType.SelectedIndex = setting.FinalTrade == 'b' ? 0 : 1;

                    //卖
                      timeTWAPAddStart_Sell.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      // The TWAPADD sell editors are filled from the same setting fields as the
                      // buy editors above.
                      timeTWAPAddEnd_Sell.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);

                      cbTwapAddPriceType_Sell.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                      spinTWAPAddFreq_Sell.Value = (decimal)setting.OrderInsertFreq;
                      switch (setting.Priority)
                      {
                          case 'a':
                              cbTwapAddVolumeType_Sell.SelectedIndex = 0;
                              break;
                          case 'b':
                              cbTwapAddVolumeType_Sell.SelectedIndex = 1;
                              break;
                      }

                      if (setting.folat != 1)
                      {
                          cmbTwapAddRadioType_Sell.SelectedIndex = 0;
                          spTWAPAddRatio_Sell.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                      }
                      else
                      {
                          if (setting.PriceTick != 0)
                          {
                              cmbTwapAddRadioType_Sell.SelectedIndex = 1;
                              spTWAPAddRatio_Sell.Value = (decimal)setting.PriceTick;
                          }
                          else
                          {
                              spTWAPAddRatio_Sell.Value = 0;
                          }
                      }

                      // The sell left-over-volume choice follows the same rule: only 'b' selects
                      // index 0.
                      cbeTwapAddLeftVolTradeType_Sell.SelectedIndex = setting.FinalTrade == 'b' ? 0 : 1;

                      // Only after both sides are filled is the TWAPADD page brought forward.
                      sfTabPanel.SelectedPage = TWAPAddPage;
                    break;
                case TradeMethodType.VWAP://合同类型：VWAP
                      // VWAP has a date range in addition to the daily time window and the
                      // frequency.
                      spinVWAPFreq.Value = (decimal)setting.OrderInsertFreq;
                      // Each date string goes through GetStandTimeStr with "/", and the result
                      // must read as eight digits in "yyyyMMdd" order, or ParseExact throws a
                      // FormatException. Date editors are set through their DateTime property,
                      // while time editors take EditValue.
                      dateVWAPStart.DateTime = DateTime.ParseExact(
                        GetStandTimeStr(setting.StartDate, "/"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                      dateVWAPEnd.DateTime = DateTime.ParseExact(
                        GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);

                      // The buy-side VWAP case also writes the end date into the VWAPPLUS end-date
                      // editor, so that editor shows this date if the VWAPPLUS page is opened
                      // later.
                      dateVWAPPLUSEnd.DateTime = DateTime.ParseExact(
                        GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);

                      timeVWAPStart.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      timeVWAPEnd.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);


                      // The VWAP price type, priority, price offset and retry count are decoded
                      // with the same rules as TWAP.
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

                      // The precedence is the same: a multiplier other than 1 means percent
                      // rounded to two places, otherwise a nonzero tick, otherwise 0.
                      if (setting.folat != 1)
                      {
                          cmbVwapRadioType.SelectedIndex = 0;
                          spVWAPRatio.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                      }
                      else
                      {
                          if (setting.PriceTick != 0)
                          {
                              cmbVwapRadioType.SelectedIndex = 1;
                              spVWAPRatio.Value = (decimal)setting.PriceTick;
                          }
                          else
                          {
                              spVWAPRatio.Value = 0;
                          }
                      }

                      if (setting.iErrorNumber == -1)
                      {
                          cmbVwapTryErroType.SelectedIndex = 0;
                      }
                      else
                      {
                          cmbVwapTryErroType.SelectedIndex = 1;
                          spVWAPErroNum.Value = (decimal)setting.iErrorNumber;
                      }

                      // The minimum-volume check appears only on the buy side of VWAP, and it
                      // shows MinCheckVol when the stored value is 0.
                      cbe_VWAP_CheckMinVol.SelectedIndex = setting.VolumeCheckMin == 0 ? 0 : 1;
                      if (setting.VolumeCheckMin == 0)
                      {
                          txt_VWAP_CheckMinVol.Text = MinCheckVol.ToString();
                      }
                      else
                      {
                          txt_VWAP_CheckMinVol.Text = setting.VolumeCheckMin.ToString();
                      }

                    //卖
                      spinVWAPFreq_Sell.Value = (decimal)setting.OrderInsertFreq;
                      // The sell-side VWAP date range is parsed from the same StartDate and
                      // EndDate strings as the buy side.
                      dateVWAPStart_Sell.DateTime = DateTime.ParseExact(
                        GetStandTimeStr(setting.StartDate, "/"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                      dateVWAPEnd_Sell.DateTime = DateTime.ParseExact(
                        GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);

                      timeVWAPStart_Sell.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      timeVWAPEnd_Sell.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);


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

                      if (setting.folat != 1)
                      {
                          cmbVwapRadioType_Sell.SelectedIndex = 0;
                          spVWAPRatio_Sell.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                      }
                      else
                      {
                          if (setting.PriceTick != 0)
                          {
                              cmbVwapRadioType_Sell.SelectedIndex = 1;
                              spVWAPRatio_Sell.Value = (decimal)setting.PriceTick;
                          }
                          else
                          {
                              spVWAPRatio_Sell.Value = 0;
                          }
                      }

                      // For the sell side, -1 likewise means the first retry option with the count
                      // spin left untouched.
                      if (setting.iErrorNumber == -1)
                      {
                          cmbVwapTryErroType_Sell.SelectedIndex = 0;
                      }
                      else
                      {
                          cmbVwapTryErroType_Sell.SelectedIndex = 1;
                          spVWAPErroNum_Sell.Value = (decimal)setting.iErrorNumber;
                      }

                      // The VWAP page is selected only after both sides are complete.
                      sfTabPanel.SelectedPage = vwapPage;
                    break;
                case TradeMethodType.TWAPPLUS://合同类型：TWAPPLUS
                      // TWAPPLUS fills only the buy-side time window and frequency. No sell
                      // editors are set and no tab page is selected, so the page shown before the
                      // call stays in front.
                      timeTWAPPLUSStart.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      timeTWAPPLUSEnd.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      spinTWAPPLUSFreq.Value = (decimal)setting.OrderInsertFreq;
                      break;
                case TradeMethodType.VWAPPLUS://合同类型：VWAPPLUS
                      // VWAPPLUS fills only buy-side editors: frequency, date range and time
                      // window. Like TWAPPLUS, it leaves the selected tab page unchanged.
                      spinVWAPPLUSFreq.Value = (decimal)setting.OrderInsertFreq;
                      dateVWAPPLUSStart.DateTime = DateTime.ParseExact(
                        GetStandTimeStr(setting.StartDate, "/"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                      dateVWAPPLUSEnd.DateTime = DateTime.ParseExact(
                        GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);

                      timeVWAPPLUSStart.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      timeVWAPPLUSEnd.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    break;
                // The iceberg case decodes its interval, slice volume, price offset, price type
                // and send type from the setting.
                case TradeMethodType.ICEBERG://合同类型：ICEBERG
                    //冰山
                      timeICEStart.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      timeICEEnd.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);


                      // The frequency spin is always filled, even when its value is 0.
                      spinICEFreq.Value = (decimal)setting.OrderInsertFreq;

                      // A frequency of 0 selects the second interval option (index 1), and any
                      // other value selects the first. For example, 30 gives index 0 with 30 in
                      // the spin.
                      if (setting.OrderInsertFreq == 0)
                      {
                          rg_ICEInterTimeType.SelectedIndex = 1;
                      }
                      else
                      {
                          rg_ICEInterTimeType.SelectedIndex = 0;
                      }

                      // MinVolume is always shown. Whether MaxVolume is shown depends on the
                      // comparison that follows.
                      spinICEMinVolume.Value = (decimal)setting.MinVolume;

                      // Equal minimum and maximum select the first volume option and leave the
                      // maximum spin as it was. Minimum 100 with maximum 300 selects the second
                      // option and shows 300.
                      if (setting.MaxVolume == setting.MinVolume)
                      {
                          rg_ICEVolumeType.SelectedIndex = 0;
                      }
                      else
                      {
                          rg_ICEVolumeType.SelectedIndex = 1;
                          spinICEMaxVolume.Value = (decimal)setting.MaxVolume;
                      }

                      // The iceberg uses one spin, spinICEPriceTick, for both offset modes:
                      // percent from folat rounded to two decimals, or the raw PriceTick.
                      if (setting.folat != 1)
                      {
                          cmbIceRadioType.SelectedIndex = 0;
                          spinICEPriceTick.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                      }
                      else
                      {
                          if (setting.PriceTick != 0)
                          {
                              cmbIceRadioType.SelectedIndex = 1;
                              spinICEPriceTick.Value = (decimal)setting.PriceTick;
                          }
                          else
                          {
                              spinICEPriceTick.Value = 0;
                          }
                      }

                      // Here the price type is mapped through a fixed switch rather than
                      // suanfaPriceType: MK goes to 0, LMT to 1 and Opt to 2. Any other price type
                      // leaves the combo unchanged.
                      switch (setting.PriceType)
                      {
                          case (char)S05OrderPriceType.MK:
                              cbICEPriceType.SelectedIndex = 0;
                              break;
                          case (char)S05OrderPriceType.LMT:
                              cbICEPriceType.SelectedIndex = 1;
                              break;
                          case (char)S05OrderPriceType.Opt:
                              cbICEPriceType.SelectedIndex = 2;
                              break;
                      }

                      // sendType is compared with the characters whose codes are 1 and 2, not with
                      // the digits '1' and '2'. Code 1 selects the first option, code 2 the
                      // second, and anything else changes nothing.
                      switch (setting.sendType)
                      {
                          case (char)1:
                              cbICEVolumeType.SelectedIndex = 0;
                              break;
                          case (char)2:
                              cbICEVolumeType.SelectedIndex = 1;
                              break;
                      }


                      //卖
                      timeICEStart_Sell.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      // The sell-side iceberg editors read the same fields as the buy side and use
                      // the same interval, volume, offset, price-type and send-type rules.
                      timeICEEnd_Sell.EditValue = DateTime.ParseExact(
                        GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);


                      spinICEFreq_Sell.Value = (decimal)setting.OrderInsertFreq;

                      if (setting.OrderInsertFreq == 0)
                      {
                          rg_ICEInterTimeType_Sell.SelectedIndex = 1;
                      }
                      else
                      {
                          rg_ICEInterTimeType_Sell.SelectedIndex = 0;
                      }

                      spinICEMinVolume_Sell.Value = (decimal)setting.MinVolume;

                      // An equal minimum and maximum on the sell side also leaves the maximum spin
                      // untouched.
                      if (setting.MaxVolume == setting.MinVolume)
                      {
                          rg_ICEVolumeType_Sell.SelectedIndex = 0;
                      }
                      else
                      {
                          rg_ICEVolumeType_Sell.SelectedIndex = 1;
                          spinICEMaxVolume_Sell.Value = (decimal)setting.MaxVolume;
                      }

                      if (setting.folat != 1)
                      {
                          cmbIceRadioType_Sell.SelectedIndex = 0;
                          spinICEPriceTick_Sell.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                      }
                      else
                      {
                          if (setting.PriceTick != 0)
                          {
                              cmbIceRadioType_Sell.SelectedIndex = 1;
                              spinICEPriceTick_Sell.Value = (decimal)setting.PriceTick;
                          }
                          else
                          {
                              spinICEPriceTick_Sell.Value = 0;
                          }
                      }

                      switch (setting.PriceType)
                      {
                          case (char)S05OrderPriceType.MK:
                              cbICEPriceType_Sell.SelectedIndex = 0;
                              break;
                          case (char)S05OrderPriceType.LMT:
                              cbICEPriceType_Sell.SelectedIndex = 1;
                              break;
                          case (char)S05OrderPriceType.Opt:
                              cbICEPriceType_Sell.SelectedIndex = 2;
                              break;
                      }

                      switch (setting.sendType)
                      {
                          case (char)1:
                              cbICEVolumeType_Sell.SelectedIndex = 0;
                              break;
                          case (char)2:
                              cbICEVolumeType_Sell.SelectedIndex = 1;
                              break;
                      }
                      // The ICE page is selected after both sides have been filled.
                      sfTabPanel.SelectedPage = ICEPage;
                    break;
                case TradeMethodType.NORMAL://合同类型：NORMAL
                      // NORMAL reads none of the setting's own fields. Both sides open on fixed
                      // defaults looked up in priceTypes: C for buy and Hold for sell.
                      var buyIdx = DescriptionHelper.FindIndex(priceTypes, 
                          MonitorPriceType.C);
                      // If the default price type is not in priceTypes, the combo falls back to
                      // index 6 (the list has at least seven entries) before it is assigned, since
                      // the change handlers read the index.
                      if (buyIdx == -1)
                      {
                          buyIdx = 6;
                      }
                      cbeNormalPriceType.SelectedIndex = buyIdx;
                      // The sell side defaults to Hold and uses the same index-6 fallback when
                      // Hold is absent.
                      var sellIdx = DescriptionHelper.FindIndex(priceTypes,
                          MonitorPriceType.Hold);
                      if (sellIdx == -1)
                      {
                          sellIdx = 6;
                      }
                      cbeNormalPriceType_Sell.SelectedIndex = sellIdx;
                      // The NORMAL page is brought forward. The direction block below still runs.
                      sfTabPanel.SelectedPage = NormalTradePage;
                    break;
            }

            //最后这些要通用的地方提高一个等级来源
            if (setting.Direction == (char)ApiCreditDirectionType.Buy)
            {
                // Direction is set after the switch for every trade method, including unhandled
                // ones and NORMAL. Buy selects the first option.
                rg_Direction.SelectedIndex = 0;
            }
            else if (setting.Direction == (char)ApiCreditDirectionType.Sell)
            {
                // Sell selects the second option.
                rg_Direction.SelectedIndex = 1;
            }
            else if (setting.Direction == (char)ApiCreditDirectionType.CreditBuy)
            {
                // When the group has two columns, a credit buy adds a third item labelled for
                // financed buying and widens the group to three columns. Checking Columns == 2
                // makes this happen once: a later credit-buy load sees 3 and reuses the item
                // instead of adding a duplicate. The item stays in place if a buy or sell setting
                // is loaded afterwards.
                if (rg_Direction.Properties.Columns == 2)
                {
                    rg_Direction.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "融资买入"));
                    rg_Direction.Properties.Columns = 3;
                }
                // Index 2 is the credit-buy item, whether it was just added or added by an earlier
                // call.
                rg_Direction.SelectedIndex = 2;
            }
            else
            {
                // Any other direction character falls back to the buy option at index 0.
                rg_Direction.SelectedIndex = 0;
            }
        }

    }
}

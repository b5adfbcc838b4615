/*
 * Fills the basket strategy settings form with default values, and loads a saved
 * BTRStrategySetting into its controls for display. InitTime computes one start/end window and
 * puts it into every algorithm's time editors. It gives the VWAP date pickers a range covering the
 * last seven days. InitSettingBaskeRecordCreation ticks every parameter checkbox.
 * SetStrategySetting then overwrites only the controls for the setting's TradeMethod, on both the
 * buy and sell side, so calling InitTime after it would replace the loaded times with the
 * defaults. MdfyStrategySetting clears the change flags on every setting held in a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;

namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        private void InitTime()
        {
            DateTime dtBeginTime, dtEndTime;
            // The window is computed once through the out parameters and reused for every editor
            // below, so all panels open with the same start and end times.
            PresenterHelper.CalcStartAndEndTime(out dtBeginTime, out dtEndTime);
            timeTWAPStart.EditValue = dtBeginTime;
            timeTWAPEnd.EditValue = dtEndTime;

            timeNTWAPStart.EditValue = dtBeginTime;
            timeNTWAPEnd.EditValue = dtEndTime;

            timeTWAPPLUSStart.EditValue = dtBeginTime;
            timeTWAPPLUSEnd.EditValue = dtEndTime;

            timeVWAPStart.EditValue = dtBeginTime;
            timeVWAPEnd.EditValue = dtEndTime;
            // DateTime.Now keeps the current time of day, so the default start date is exactly
            // seven days before now and the end date is now.
            dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
            dateVWAPEnd.EditValue = DateTime.Now;
            timeVWAPPLUSStart.EditValue = dtBeginTime;
            timeVWAPPLUSEnd.EditValue = dtEndTime;
            dateVWAPPLUSStart.EditValue = DateTime.Now.AddDays(-7);
            dateVWAPPLUSEnd.EditValue = DateTime.Now;

            timeICEStart.EditValue = dtBeginTime;
            timeICEEnd.EditValue = dtEndTime;

            SetOrderInsertFreqTime();

            // The sell side gets editors only for NTWAP, VWAP, ICE and TWAPAdd, so only these are
            // given sell values here.
            timeNTWAPStart_Sell.EditValue = dtBeginTime;
            timeNTWAPEnd_Sell.EditValue = dtEndTime;

            timeVWAPStart_Sell.EditValue = dtBeginTime;
            timeVWAPEnd_Sell.EditValue = dtEndTime;
            dateVWAPStart_Sell.EditValue = DateTime.Now.AddDays(-7);
            dateVWAPEnd_Sell.EditValue = DateTime.Now;

            timeICEStart_Sell.EditValue = dtBeginTime;
            timeICEEnd_Sell.EditValue = dtEndTime;

            // TWAPAdd buy and sell editors share the same computed window as the other algorithms.
            timeTWAPAddStart.EditValue = dtBeginTime;
            timeTWAPAddEnd.EditValue = dtEndTime;
            timeTWAPAddStart_Sell.EditValue = dtBeginTime;
            timeTWAPAddEnd_Sell.EditValue = dtEndTime;
        }

        /// <summary>
        /// 策略参数下单记录生成
        /// </summary>
        private void InitSettingBaskeRecordCreation()
        {
            // Each group lists one algorithm's buy checkboxes followed by its sell checkboxes, and
            // every box in the array is ticked. A new parameter checkbox must be added to its
            // group's array, or it keeps its designer state.
            foreach (var item in new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum,
                                                        ck_TWAP_BeginTime_Sell, ck_TWAP_EndTime_Sell, ck_TWAP_Inter_Sell, ck_TWAP_PriceType_Sell, ck_TWAP_PriceFloatTick_Sell, ck_TWAP_VolumeType_Sell, ck_TWAP_ErrNum_Sell})
            {
                item.Checked = true;
            }

            // VWAP has date checkboxes on top of the time checkboxes that TWAP has, for both
            // sides.
            foreach (var item in new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum,
                                                        ck_VWAP_BeginDate_Sell,ck_VWAP_EndDate_Sell, ck_VWAP_BeginTime_Sell, ck_VWAP_EndTime_Sell,ck_VWAP_Inter_Sell, ck_VWAP_PriceType_Sell, ck_VWAP_PriceFloatTick_Sell, ck_VWAP_VolumeType_Sell, ck_VWAP_ErrNum_Sell})
            {
                item.Checked = true;
            }
            // The iceberg group covers cancel type, min/max volume and order type in addition to
            // time and price fields.
            foreach (var item in new CheckEdit[] {
                ck_Ice_BeginTime,ck_Ice_EndTime,ck_Ice_CancelType,ck_Ice_PriceType,ck_Ice_PriceFloatType,ck_Ice_VolumeType,ck_Ice_MinVol,ck_Ice_MaxVol,ck_Ice_OrderType,
                ck_Ice_BeginTime_Sell,ck_Ice_EndTime_Sell,ck_Ice_CancelType_Sell,ck_Ice_PriceType_Sell,ck_Ice_PriceFloatType_Sell,ck_Ice_VolumeType_Sell,ck_Ice_MinVol_Sell,ck_Ice_MaxVol_Sell,ck_Ice_OrderType_Sell,
            })
            {
                item.Checked = true;
            }

            // The normal strategy has only a price-type checkbox on each side.
            foreach (var item in new CheckEdit[] {
                ck_Nml_PriceType,ck_Nml_PriceType_Sell
            })
            {
                item.Checked = true;
            }

            // POV depth, ratio and interval checkboxes for buy and sell.
            foreach (var item in new CheckEdit[]
            {
                ck_POV_Depth,ck_POV_Radio,ck_POV_Inter,
                ck_POV_Depth_Sell,ck_POV_Radio_Sell,ck_POV_Inter_Sell
            })
            {
                item.Checked = true;
            }
            // Direction is a single checkbox with no sell counterpart, so it is set on its own.
            ck_Direction.Checked = true;

            // The TWAPAdd group includes the final-trade and auto volume-type boxes, again paired
            // for buy and sell.
            foreach (var item in new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType,
                                                        ck_TWAPAdd_BeginTime_Sell, ck_TWAPAdd_EndTime_Sell, ck_TWAPAdd_Inter_Sell, ck_TWAPAdd_PriceType_Sell, ck_TWAPAdd_PriceFloatTick_Sell, ck_TWAPAdd_VolumeType_Sell, ck_TWAPAdd_FinalTrade_Sell,ck_TwapAddAutoVolType_Sell})
            {
                item.Checked = true;
            }
        }

        /// <summary>
        /// 界面展示策略参数设置
        /// </summary>
        /// <param name="setting"></param>
        private void SetStrategySetting(BTRStrategySetting setting)
        {
            // A null setting returns before any field or control is touched, so the form keeps its
            // current values.
            if (setting == null)
            {
                return;
            }
            // Two new BTRStrategySetting instances are created, so the buy and sell fields are
            // distinct objects from each other and from the argument. Both are filled from the
            // same source through CopyFrom.
            this.myBTRSetting = new BTRStrategySetting();
            this.myBTRSetting.CopyFrom(setting);
            this.myBTRSetting_Sell = new BTRStrategySetting();
            this.myBTRSetting_Sell.CopyFrom(setting);

            // Only the branch for the setting's own TradeMethod runs, and one setting feeds both
            // the buy and sell controls. Controls of the other methods keep their earlier values.
            // A method not listed falls through to the direction handling only.
            switch (setting.TradeMethod)
            {
                case TradeMethodType.TMT_POV:
                    {
                        // TriggerDepth is 1-based and the combo index is 0-based: depth 1 selects
                        // index 0, and depth 3 selects index 2.
                        cmbTPOVDepth.SelectedIndex = setting.TriggerDepth - 1;
                        // ExecutionRatio is held as a fraction and shown as a percent: 0.25
                        // becomes 25.
                        spinTPOVRatio.Value = (decimal)setting.ExecutionRatio * 100;
                        spinTPOVFreq.Value = (decimal)setting.OrderInsertFreq;
                        // folat is a multiplier around 1 and is shown as a percent offset: 1.02
                        // gives 0.02, which becomes about 2. The subtraction happens before the
                        // decimal cast.
                        spTPOVRatio.Value = (decimal)(setting.folat - 1) * 100;

                        cmbTPOVDepth_Sell.SelectedIndex = setting.TriggerDepth - 1;
                        spinTPOVRatio_Sell.Value = (decimal)setting.ExecutionRatio * 100;
                        spinTPOVFreq_Sell.Value = (decimal)setting.OrderInsertFreq;
                        spTPOVRatio_Sell.Value = (decimal)(setting.folat - 1) * 100;
                    }
                    break;
                case TradeMethodType.TMT_TWAP:
                    {
                        // A stored time such as "09:30:00" loses its colons to "093000" and is
                        // parsed exactly as HHmmss, with today's date. A stored string that does
                        // not become six digits, such as "9:30:00" turning into "93000", makes
                        // ParseExact throw a FormatException.
                        timeTWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeTWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        spinTWAPFreq.Value = (decimal)setting.OrderInsertFreq;

                        // The NTWAP editors receive the same times and frequency as the TWAP
                        // editors.
                        timeNTWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeNTWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        spinNTWAPFreq.Value = (decimal)setting.OrderInsertFreq;

                        // The PriceType char is cast to S05OrderPriceType and looked up in
                        // suanfaPriceType. A code that is not found yields -1, and the combo then
                        // falls back to its first entry.
                        cbeTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                        if (cbeTwapPriceType.SelectedIndex == -1)
                        {
                            cbeTwapPriceType.SelectedIndex = 0;
                        }

                        // Priority 'a' selects index 0 and 'b' selects index 1. Any other char
                        // leaves the current selection unchanged.
                        switch (setting.Priority)
                        {
                            case 'a':
                                cbVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVolumeType.SelectedIndex = 1;
                                break;
                            default:
                                break;
                        }
                        // The price offset is shown either as a percent or as ticks. Percent mode
                        // applies when folat is not exactly 1: for example, 0.995 gives -0.005 ×
                        // 100, rounded to 2 places, which is -0.5. Tick mode applies when folat is
                        // 1 and PriceTick is nonzero. If folat is 1 and PriceTick is 0, neither
                        // the mode combo nor the spin changes.
                        if (setting.folat != 1)
                        {
                            cmbTwapRadioType.SelectedIndex = 0;
                            spTWAPRatio.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                        }
                        else if (setting.PriceTick != 0)
                        {
                            cmbTwapRadioType.SelectedIndex = 1;
                            spTWAPRatio.Value = setting.PriceTick;
                        }

                        // The TWAP sell side is loaded into the NTWAP sell editors, the only
                        // TWAP-style sell editors on the form.
                        timeNTWAPStart_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeNTWAPEnd_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        spinNTWAPFreq_Sell.Value = (decimal)setting.OrderInsertFreq;

                        // Same lookup and same first-entry fallback as on the buy side.
                        cbeTwapPriceType_Sell.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                        if (cbeTwapPriceType_Sell.SelectedIndex == -1)
                        {
                            cbeTwapPriceType_Sell.SelectedIndex = 0;
                        }

                        switch (setting.Priority)
                        {
                            case 'a':
                                cbVolumeType_Sell.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVolumeType_Sell.SelectedIndex = 1;
                                break;
                            default:
                                break;
                        }
                        // Same percent-or-tick rule as on the buy side, applied to the sell
                        // controls.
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

                    }
                    break;
                case TradeMethodType.TMT_VWAP:
                    {
                        // Dates are stored with slashes and reduced to eight digits for the
                        // yyyyMMdd parse. The date editors are set through their DateTime
                        // property, while the time editors use EditValue.
                        spinVWAPFreq.Value = (decimal)setting.OrderInsertFreq;
                        dateVWAPStart.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.StartDate, "/"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                        dateVWAPEnd.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);

                        // Times follow the same colon-stripping and HHmmss parse as in the TWAP
                        // branch.
                        timeVWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeVWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                      
                        // A price type missing from suanfaPriceType falls back to index 0, as in
                        // TWAP.
                        cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                        if (cbVWAPPriceType.SelectedIndex == -1)
                        {
                            cbVWAPPriceType.SelectedIndex = 0;
                        }

                        switch (setting.Priority)
                        {
                            case 'a':
                                cbVWAPVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVWAPVolumeType.SelectedIndex = 1;
                                break;
                            default:
                                break;
                        }
                        // For example, folat 1.015 shows 1.5 in percent mode. Otherwise a nonzero
                        // PriceTick shows its tick count.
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

                        // The sell side repeats every buy-side VWAP step with the same source
                        // values.
                        spinVWAPFreq_Sell.Value = (decimal)setting.OrderInsertFreq;
                        // The sell start and end dates are loaded the same way as the buy dates.
                        dateVWAPStart_Sell.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.StartDate, "/"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                        dateVWAPEnd_Sell.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);

                        timeVWAPStart_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeVWAPEnd_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);

                       
                        // Sell-side price lookup and fallback mirror the buy side.
                        cbVWAPPriceType_Sell.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                        if (cbVWAPPriceType_Sell.SelectedIndex == -1)
                        {
                            cbVWAPPriceType_Sell.SelectedIndex = 0;
                        }

                        switch (setting.Priority)
                        {
                            case 'a':
                                cbVWAPVolumeType_Sell.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVWAPVolumeType_Sell.SelectedIndex = 1;
                                break;
                            default:
                                break;
                        }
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
                    }
                    break;
                case TradeMethodType.TMT_PLUS_TWAP:
                    {
                        // TWAP PLUS loads only its times and frequency, with no price, volume or
                        // sell-side controls.
                        timeTWAPPLUSStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeTWAPPLUSEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        spinTWAPPLUSFreq.Value = (decimal)setting.OrderInsertFreq;

                    }
                    break;
                case TradeMethodType.TMT_PLUS_VWAP:
                    {
                        // VWAP PLUS loads frequency, dates and times only. Its dates use the same
                        // slash-stripping and yyyyMMdd parse as VWAP.
                        spinVWAPPLUSFreq.Value = (decimal)setting.OrderInsertFreq;
                        dateVWAPPLUSStart.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.StartDate, "/"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                        dateVWAPPLUSEnd.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);

                        timeVWAPPLUSStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeVWAPPLUSEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    break;
                case TradeMethodType.TMT_ICEBERG:
                    {
                        // The iceberg branch loads times, interval, volumes, price offset, price
                        // type and send type for both sides.
                        timeICEStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeICEEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        spinICEFreq.Value = (decimal)setting.OrderInsertFreq;
                        // A frequency of 0 selects the second interval option, and any other value
                        // selects the first. The spin still receives the raw frequency, including
                        // 0.
                        if (setting.OrderInsertFreq == 0)
                        {
                            this.rg_ICEInterTimeType.SelectedIndex = 1;
                        }
                        else
                        {
                            this.rg_ICEInterTimeType.SelectedIndex = 0;
                        }
                        // The min volume is always shown. The max spin is only written when max
                        // differs from min.
                        spinICEMinVolume.Value = (decimal)setting.MinVolume;
                        // Equal min and max select the first volume option and leave the max spin
                        // untouched. Unequal values select the second option and show MaxVolume.
                        if (setting.MaxVolume == setting.MinVolume)
                        {
                            this.rg_ICEVolumeType.SelectedIndex = 0;
                        }
                        else
                        {
                            this.rg_ICEVolumeType.SelectedIndex = 1;
                            spinICEMaxVolume.Value = (decimal)setting.MaxVolume;
                        }
                        // Same percent-or-tick rule as TWAP. In tick mode the PriceTick is cast to
                        // decimal for the spin.
                        if (setting.folat != 1)
                        {
                            cmbIceRadioType.SelectedIndex = 0;
                            spinICEPriceTick.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                        }
                        else if (setting.PriceTick != 0)
                        {
                            cmbIceRadioType.SelectedIndex = 1;
                            spinICEPriceTick.Value = (decimal)setting.PriceTick;
                        }
                        // Unlike TWAP and VWAP, no list lookup is used here. Rival, market and
                        // any-price codes map to fixed positions 0, 1 and 2, so the combo items
                        // must stay in that order. Other codes leave the selection as it was.
                        switch (setting.PriceType)
                        {
                            case (char)OrderPriceType.OPT_RivalPrice:
                                cbICEPriceType.SelectedIndex = 0;
                                break;
                            case (char)OrderPriceType.OPT_MarketPrice:
                                cbICEPriceType.SelectedIndex = 1;
                                break;
                            case (char)OrderPriceType.OPT_AnyPrice:
                                cbICEPriceType.SelectedIndex = 2;
                                break;
                            default:
                                break;
                        }
                        // sendType 1 and 2 pick the first and second volume option; other
                        // codes leave the combo unchanged.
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


                        // The sell side repeats every buy-side iceberg step with the same values.
                        timeICEStart_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeICEEnd_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        spinICEFreq_Sell.Value = (decimal)setting.OrderInsertFreq;
                        // Same zero-frequency rule as on the buy side.
                        if (setting.OrderInsertFreq == 0)
                        {
                            this.rg_ICEInterTimeType_Sell.SelectedIndex = 1;
                        }
                        else
                        {
                            this.rg_ICEInterTimeType_Sell.SelectedIndex = 0;
                        }
                        spinICEMinVolume_Sell.Value = (decimal)setting.MinVolume;
                        // Same min/max comparison as on the buy side.
                        if (setting.MaxVolume == setting.MinVolume)
                        {
                            this.rg_ICEVolumeType_Sell.SelectedIndex = 0;
                        }
                        else
                        {
                            this.rg_ICEVolumeType_Sell.SelectedIndex = 1;
                            spinICEMaxVolume_Sell.Value = (decimal)setting.MaxVolume;
                        }
                        if (setting.folat != 1)
                        {
                            cmbIceRadioType_Sell.SelectedIndex = 0;
                            spinICEPriceTick_Sell.Value = (decimal)Math.Round((setting.folat - 1) * 100, 2);
                        }
                        else if (setting.PriceTick != 0)
                        {
                            cmbIceRadioType_Sell.SelectedIndex = 1;
                            spinICEPriceTick_Sell.Value = (decimal)setting.PriceTick;
                        }
                        // Same fixed price-type positions as on the buy side.
                        switch (setting.PriceType)
                        {
                            case (char)OrderPriceType.OPT_RivalPrice:
                                cbICEPriceType_Sell.SelectedIndex = 0;
                                break;
                            case (char)OrderPriceType.OPT_MarketPrice:
                                cbICEPriceType_Sell.SelectedIndex = 1;
                                break;
                            case (char)OrderPriceType.OPT_AnyPrice:
                                cbICEPriceType_Sell.SelectedIndex = 2;
                                break;
                            default:
                                break;
                        }
                        // Same sendType mapping as on the buy side.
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
                    break;
                // The normal branch does not read the setting's price type. The buy combo is
                // looked up for Mpt_CHAR_B and the sell combo for Mpt_CHAR_S in priceTypes.
                case TradeMethodType.TMT_NORMAL:
                    {
                        cbeNormalPriceType.SelectedIndex = DescriptionHelper.FindIndex(priceTypes, MonitorPriceType.Mpt_CHAR_B);
                        // A missing code falls back to index 6, which needs at least seven items
                        // in priceTypes.
                        if (cbeNormalPriceType.SelectedIndex == -1)
                        {
                            cbeNormalPriceType.SelectedIndex = 6;
                        }

                        cbeNormalPriceType_Sell.SelectedIndex = DescriptionHelper.FindIndex(priceTypes, MonitorPriceType.Mpt_CHAR_S);
                        if (cbeNormalPriceType_Sell.SelectedIndex == -1)
                        {
                            cbeNormalPriceType_Sell.SelectedIndex = 6;
                        }
                        // Only this branch switches the tab, bringing the normal trade page to the
                        // front.
                        this.sfTabPanel.SelectedPage = NormalTradePage;
                    }
                    break;
            }
            // Direction runs for every trade method: '0' selects index 0, '1' selects 1, and 'i'
            // selects 2. Any other char also selects 0, the same as '0'.
            if (setting.Direction == '0')
            {
                this.rg_Direction.SelectedIndex = 0;
            }
            else if( setting.Direction == '1')
            {
                this.rg_Direction.SelectedIndex = 1;
            }
            else if (setting.Direction == 'i')
            {
                this.rg_Direction.SelectedIndex = 2;
            }else
            {
                this.rg_Direction.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Removes every occurrence of the separator, leaving the digits for ParseExact. Callers
        /// pass "/" for dates and rely on the ":" default for times. A null input throws, and an
        /// empty string stays empty, which then fails the exact parse.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            return time.Replace(split, "");
        }

        /// <summary>
        /// 重置所有策略参数的修改状态
        /// </summary>
        /// <param name="settings"></param>
        private void MdfyStrategySetting(ref Dictionary<TradeMethodType, BTRStrategySetting> settings)
        {
            // ResetChange is called on every value in the dictionary, and an empty dictionary does
            // nothing. The values are first copied into a list so that List.ForEach can be used. A
            // null value in the dictionary would throw at that element.
            settings.Values.ToList().ForEach(x => x.ResetChange());
        }
    }
}

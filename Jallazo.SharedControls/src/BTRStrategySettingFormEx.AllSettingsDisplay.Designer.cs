using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {

        #region TPOV

        #endregion

        #region TWAP

        #endregion

        #region TWAPAdd

        #endregion

        #region VWAP

        #endregion

        #region ICE




        #endregion



        private void SetAllStrategySetting(BTRStrategySetting setting, char direction)
        {
            if (setting == null) return;
            switch (setting.TradeMethod)
            {
                case TradeMethodType.TPOV:
                    if (direction == '1')
                    {
                        cmbTPOVDepth_Sell.SelectedIndex = setting.TriggerDepth - 1;
                        spinTPOVRatio_Sell.Value = (decimal)setting.ExecutionRatio * 100;
                        spinTPOVFreq_Sell.Value = (decimal)setting.OrderInsertFreq;
                        spTPOVRatio_Sell.Value = (decimal)(setting.folat - 1) * 100;
                    }
                    else
                    {
                        cmbTPOVDepth.SelectedIndex = setting.TriggerDepth - 1;
                        spinTPOVRatio.Value = (decimal)setting.ExecutionRatio * 100;
                        spinTPOVFreq.Value = (decimal)setting.OrderInsertFreq;
                        spTPOVRatio.Value = (decimal)(setting.folat - 1) * 100;
                    }
                    sfTabPanel.SelectedPage = tpovPage;
                    break;
                case TradeMethodType.NTWAP:
                    if (direction == '1')
                    {
                        timeNTWAPStart_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeNTWAPEnd_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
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
                    }
                    else
                    {
                        timeTWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeTWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        spinTWAPFreq.Value = setting.OrderInsertFreq;
                        timeNTWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeNTWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        spinNTWAPFreq.Value = setting.OrderInsertFreq;
                        cbeTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
                        switch (setting.Priority)
                        {
                            case 'a':
                                cbVolumeType.SelectedIndex = 0;
                                break;
                            case 'b':
                                cbVolumeType.SelectedIndex = 1;
                                break;
                        }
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

                        if (setting.iErrorNumber == -1)
                        {
                            cmbTwapErroTryType.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbTwapErroTryType.SelectedIndex = 1;
                            spTWAPErroNum.Value = (decimal)setting.iErrorNumber;
                        }
                    }
                    break;
                case TradeMethodType.TWAPAdd:
                    if (direction == '1')
                    {
                        timeTWAPAddStart_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeTWAPAddEnd_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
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
                        cbeTwapAddLeftVolTradeType_Sell.SelectedIndex = setting.FinalTrade == 'b' ? 0 : 1;
                    }
                    else
                    {
                        timeTWAPAddStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeTWAPAddEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, (S05OrderPriceType)setting.PriceType);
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
                        cbeTwapAddLeftVolTradeType.SelectedIndex = setting.FinalTrade == 'b' ? 0 : 1;
                    }
                    sfTabPanel.SelectedPage = TWAPAddPage;
                    break;
                case TradeMethodType.VWAP:
                    if (direction == '1')
                    {
                        spinVWAPFreq_Sell.Value = setting.OrderInsertFreq;
                        dateVWAPStart_Sell.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.StartDate, "/"), "yyyyMMdd",
                            System.Globalization.CultureInfo.CurrentCulture);
                        dateVWAPEnd_Sell.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd",
                            System.Globalization.CultureInfo.CurrentCulture);
                        timeVWAPStart_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeVWAPEnd_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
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

                        if (setting.iErrorNumber == -1)
                        {
                            cmbVwapTryErroType_Sell.SelectedIndex = 0;
                        }
                        else
                        {
                            cmbVwapTryErroType_Sell.SelectedIndex = 1;
                            spVWAPErroNum_Sell.Value = (decimal)setting.iErrorNumber;
                        }
                    }
                    else
                    {
                        spinVWAPFreq.Value = setting.OrderInsertFreq;
                        dateVWAPStart.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.StartDate, "/"), "yyyyMMdd",
                            System.Globalization.CultureInfo.CurrentCulture);
                        dateVWAPEnd.DateTime = dateVWAPPLUSEnd.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd",
                            System.Globalization.CultureInfo.CurrentCulture);
                        timeVWAPStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeVWAPEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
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
                    }
                    sfTabPanel.SelectedPage = vwapPage;
                    break;
                case TradeMethodType.TWAPPLUS:
                    timeTWAPPLUSStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss",
                            System.Globalization.CultureInfo.CurrentCulture);
                    timeTWAPPLUSEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss",
                        System.Globalization.CultureInfo.CurrentCulture);
                    spinTWAPPLUSFreq.Value = setting.OrderInsertFreq;
                    break;
                case TradeMethodType.VWAPPLUS2:
                    spinVWAPPLUSFreq.Value = setting.OrderInsertFreq;
                    dateVWAPPLUSStart.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.StartDate, "/"),
                        "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                    dateVWAPPLUSEnd.DateTime = DateTime.ParseExact(GetStandTimeStr(setting.EndDate, "/"), "yyyyMMdd",
                        System.Globalization.CultureInfo.CurrentCulture);
                    timeVWAPPLUSStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"),
                        "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    timeVWAPPLUSEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"),
                        "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    break;
                case TradeMethodType.ICEBERG:
                    if (direction == '1')
                    {
                        timeICEStart_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"),
                            "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        timeICEEnd_Sell.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"),
                            "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        spinICEFreq_Sell.Value = setting.OrderInsertFreq;
                        if (setting.OrderInsertFreq == 0)
                        {
                            rg_ICEInterTimeType_Sell.SelectedIndex = 1;
                        }
                        else
                        {
                            rg_ICEInterTimeType_Sell.SelectedIndex = 0;
                        }
                        spinICEMinVolume_Sell.Value = setting.MinVolume;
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
                            case '1':
                                cbICEPriceType_Sell.SelectedIndex = 0;
                                break;
                            case '6':
                                cbICEPriceType_Sell.SelectedIndex = 1;
                                break;
                            case 'b':
                                cbICEPriceType_Sell.SelectedIndex = 2;
                                break;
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
                    else
                    {
                        timeICEStart.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss",
                            System.Globalization.CultureInfo.CurrentCulture);
                        timeICEEnd.EditValue = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss",
                            System.Globalization.CultureInfo.CurrentCulture);
                        spinICEFreq.Value = setting.OrderInsertFreq;
                        if (setting.OrderInsertFreq == 0)
                        {
                            rg_ICEInterTimeType.SelectedIndex = 1;
                        }
                        else
                        {
                            rg_ICEInterTimeType.SelectedIndex = 0;
                        }
                        spinICEMinVolume.Value = setting.MinVolume;
                        if (setting.MaxVolume == setting.MinVolume)
                        {
                            rg_ICEVolumeType.SelectedIndex = 0;
                        }
                        else
                        {
                            rg_ICEVolumeType.SelectedIndex = 1;
                            spinICEMaxVolume.Value = (decimal)setting.MaxVolume;
                        }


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

                        switch (setting.PriceType)
                        {
                            case '1':
                                cbICEPriceType.SelectedIndex = 0;
                                break;
                            case '6':
                                cbICEPriceType.SelectedIndex = 1;
                                break;
                            case 'b':
                                cbICEPriceType.SelectedIndex = 2;
                                break;
                            default:
                                break;
                        }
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
                    sfTabPanel.SelectedPage = ICEPage;
                    break;
                case TradeMethodType.Default: //普通交易时的设置。
                    if (direction == '1')
                    {
                        cbeNormalPriceType_Sell.SelectedIndex = DescriptionHelper.FindIndex(priceTypes, setting.PriceTypeEnum);
                        if (cbeNormalPriceType_Sell.SelectedIndex == -1)
                        {
                            cbeNormalPriceType_Sell.SelectedIndex = 6;
                        }

                    }
                    else
                    {
                        cbeNormalPriceType.SelectedIndex = DescriptionHelper.FindIndex(priceTypes, setting.PriceTypeEnum);
                        if (cbeNormalPriceType.SelectedIndex == -1)
                        {
                            cbeNormalPriceType.SelectedIndex = 6;
                        }
                    }
                    sfTabPanel.SelectedPage = NormalTradePage;
                    break;
            }
            if (setting.Direction == '0')
            {
                rg_Direction.SelectedIndex = 0;
            }
            else if (setting.Direction == '1')
            {
                rg_Direction.SelectedIndex = 1;
            }
            else if (setting.Direction == 'i')
            {
                if (rg_Direction.Properties.Columns == 2)
                {
                    rg_Direction.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "融资买入"));
                    rg_Direction.Properties.Columns = 3;
                }
                rg_Direction.SelectedIndex = 2;
            }
            else
            {
                rg_Direction.SelectedIndex = 0;
            }
        }
    }
}

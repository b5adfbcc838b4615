using System;
using System.Collections.Generic;
using System.Globalization;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.S05TPOV
{
    partial class S05CombOrderAllForm
    {
        private void DoChangeStandComberOrderData(string suanfaName, bool isAllDataChanged = false,bool autoCompare=false)
        {
            if (isAllDataChanged)
                SetStandComberOrderData(suanfaName);
            int RowCount = gridViewGBasketItem.RowCount;
            if (RowCount <= 0)
                return;
            for (int i = 0; i < RowCount; i++)
            {
                Jallazo.Common.MetaData.S05CombOrderData combOrderData = (Jallazo.Common.MetaData.S05CombOrderData)gridViewGBasketItem.GetRow(i);
                if (this.checkEdit35.Checked)
                {
                    switch (rg_Direction.SelectedIndex)
                    {
                        case 0:
                            combOrderData.iDirection = '0';
                            break;
                        case 1:
                            combOrderData.iDirection = '1';
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(suanfaName))
                    combOrderData.SuanFaMing = suanfaName;
                List<string> stockShareholderAll = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, combOrderData.InvestorID, combOrderData.iExchangeID);
                if (stockShareholderAll != null && stockShareholderAll.Count > 0)
                {
                    if (string.IsNullOrEmpty(combOrderData.ShareHolderTmep))
                        combOrderData.ShareHolderTmep = stockShareholderAll[0];
                }
                switch (suanfaName)
                {
                    case "POV":
                        if (this.checkEdit1.Checked || isAllDataChanged)
                        {
                            int index = cmbTPOVDepth.SelectedIndex;
                            int depth = index + 1;
                            combOrderData.iDepth = depth;
                        }
                        if (this.checkEdit2.Checked || isAllDataChanged)
                        {
                            double ratio = (double)(this.spinTPOVRatio.Value / 100M);
                            combOrderData.dRatio = ratio;
                        }
                        if (this.checkEdit3.Checked || isAllDataChanged)
                        {
                            int interTime = (int)this.spinTPOVFreq.Value;
                            combOrderData.iInterTime = interTime;
                        }
                        combOrderData.PriceType = 'a';
                        combOrderData.Priority = 'a';
                        combOrderData.OrderType = 'c';
                        combOrderData.VIPType = 'S';
                        combOrderData.iErrorNumber = 0;
                        break;
                    case "TWAP":
                        IFormatProvider provider_Twap = new CultureInfo("zh-CN", true);
                        if (checkEdit4.Checked || isAllDataChanged)
                        {
                            DateTime twapStart = (DateTime)timeTWAPStart.EditValue;
                            DateTime timeStart = DateTime.ParseExact(twapStart.ToString("HHmmss"), "HHmmss", provider_Twap);
                            combOrderData.szStartTime_D = timeStart;
                        }
                        if (checkEdit5.Checked || isAllDataChanged)
                        {
                            DateTime twapEnd = (DateTime)timeTWAPEnd.EditValue;
                            DateTime timeEnd = DateTime.ParseExact(twapEnd.ToString("HHmmss"), "HHmmss", provider_Twap);
                            combOrderData.szEndTime_D = timeEnd;
                        }
                        if (checkEdit7.Checked || isAllDataChanged)
                        {
                            char priceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];
                            combOrderData.PriceType = priceType;

                            S05OrderPriceType priceTypeTmeep = (S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];

                            if (priceTypeTmeep == S05OrderPriceType.up_one_tick || priceTypeTmeep == S05OrderPriceType.down_one_tick)
                            {
                                combOrderData.dFloatRatio = 1.0;
                                combOrderData.iPriceTick = 0;
                            }
                        }

                        if (checkEdit27.Checked || isAllDataChanged)
                        {
                            S05OrderPriceType priceType = (S05OrderPriceType)combOrderData.PriceType;
                            if (priceType != S05OrderPriceType.up_one_tick && priceType != S05OrderPriceType.down_one_tick)
                            {
                                double ratio = 1.0 + (double)spTWAPRatio.Value / 100.0;

                                int s = (int)spTWAPRatio.Value;

                                if (cmbTwapRadioType.SelectedIndex == 0)
                                {
                                    combOrderData.dFloatRatio = ratio;
                                    combOrderData.iPriceTick = 0;
                                }
                                else
                                {
                                    combOrderData.dFloatRatio = 1.0;
                                    combOrderData.iPriceTick = s;
                                }
                            }
                        }
                        if (checkEdit6.Checked || isAllDataChanged)
                        {
                            combOrderData.iInterTimeType = cbeTwapInterTime.SelectedIndex;
                            if (cbeTwapInterTime.SelectedIndex == 0)
                            {
                                int interTime = (int)spinTWAPFreq.Value;
                                combOrderData.iInterTime = interTime;
                            }
                            else
                            {
                                string account = combOrderData.szSecurityID + "." + combOrderData.ExchangeID;
                                S05OrderPriceType priceType = (S05OrderPriceType)combOrderData.PriceType;

                                bool isTick = true;
                                if (priceType == S05OrderPriceType.up_one_tick || priceType == S05OrderPriceType.down_one_tick)
                                    isTick = false;
                                int intervalTime = CalcateInterTime(account, combOrderData.szStartTime_D, combOrderData.szEndTime_D, combOrderData.iTarget, isTick);
                                combOrderData.iInterTime = intervalTime;
                            }
                        }
                        if (checkEdit8.Checked || isAllDataChanged)
                        {
                            char priority = 'a';
                            switch (cbVolumeType.SelectedIndex)
                            {
                                case 0:
                                    priority = 'a';
                                    break;
                                case 1:
                                    priority = 'b';
                                    break;
                            }
                            combOrderData.Priority = priority;
                        }
                        if (checkEdit24.Checked || isAllDataChanged)
                        {
                            int errorNum = (int)spTWAPErroNum.Value;
                            if (cmbTwapErroTryType.SelectedIndex == 0)
                            {
                                errorNum = -1;
                            }
                            combOrderData.iErrorNumber = errorNum;
                        }
                        combOrderData.VIPType = 'S';
                        combOrderData.OrderType = 'a';
                        break;
                    case "VWAP":
                        IFormatProvider provider_Vwap = new CultureInfo("zh-CN", true);
                        if (checkEdit11.Checked || isAllDataChanged)
                        {
                            DateTime vwapStart = (DateTime)timeVWAPStart.EditValue;
                            DateTime timeStart = DateTime.ParseExact(vwapStart.ToString("HHmmss"), "HHmmss", provider_Vwap);
                            combOrderData.szStartTime_D = timeStart;
                        }
                        if (checkEdit12.Checked || isAllDataChanged)
                        {
                            DateTime vwapEnd = (DateTime)timeVWAPEnd.EditValue;
                            DateTime timeEnd = DateTime.ParseExact(vwapEnd.ToString("HHmmss"), "HHmmss", provider_Vwap);
                            combOrderData.szEndTime_D = timeEnd;
                        }
                        if (checkEdit9.Checked || isAllDataChanged)
                        {
                            combOrderData.szStartDateTemp = this.dateVWAPStart.DateTime;
                        }
                        if (checkEdit10.Checked || isAllDataChanged)
                        {
                            combOrderData.szEndDateTmep = this.dateVWAPEnd.DateTime;
                        }
                        if (checkEdit14.Checked || isAllDataChanged)
                        {
                            char priceType = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                            combOrderData.PriceType = priceType;

                            S05OrderPriceType priceid = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                            if (priceid == S05OrderPriceType.up_one_tick || priceid == S05OrderPriceType.down_one_tick)
                            {
                                combOrderData.dFloatRatio = 1.0;
                                combOrderData.iPriceTick = 0;
                            }
                        }
                        if (checkEdit13.Checked || isAllDataChanged)
                        {

                            combOrderData.iInterTimeType = cbeVwapInterTime.SelectedIndex;
                            if (cbeVwapInterTime.SelectedIndex == 0)
                            {
                                int interTime = (int)spinVWAPFreq.Value;
                                combOrderData.iInterTime = interTime;
                            }
                            else
                            {
                                string account = combOrderData.szSecurityID + "." + combOrderData.ExchangeID;
                                S05OrderPriceType priceType = (S05OrderPriceType)combOrderData.PriceType;

                                bool isTick = true;
                                if (priceType == S05OrderPriceType.up_one_tick || priceType == S05OrderPriceType.down_one_tick)
                                    isTick = false;
                                int intervalTime = CalcateInterTime(account, combOrderData.szStartTime_D, combOrderData.szEndTime_D, combOrderData.iTarget, isTick);

                                combOrderData.iInterTime = intervalTime;
                            }
                        }
                        if (checkEdit28.Checked || isAllDataChanged)
                        {

                            S05OrderPriceType priceType = (S05OrderPriceType)combOrderData.PriceType;
                            if (priceType != S05OrderPriceType.up_one_tick && priceType != S05OrderPriceType.down_one_tick)
                            {
                                double ratio = 1.0 + (double)spVWAPRatio.Value / 100.0;

                                int s = (int)spVWAPRatio.Value;

                                if (cmbVwapRadioType.SelectedIndex == 0)
                                {
                                    combOrderData.dFloatRatio = ratio;
                                    combOrderData.iPriceTick = 0;
                                }
                                else
                                {
                                    combOrderData.dFloatRatio = 1.0;
                                    combOrderData.iPriceTick = s;
                                }
                            }
                        }
                        if (checkEdit15.Checked || isAllDataChanged)
                        {
                            char priority = 'a';
                            switch (cbVWAPVolumeType.SelectedIndex)
                            {
                                case 0:
                                    priority = 'a';
                                    break;
                                case 1:
                                    priority = 'b';
                                    break;
                            }
                            combOrderData.Priority = priority;
                        }
                        if (checkEdit25.Checked || isAllDataChanged)
                        {
                            int errorNum = (int)spVWAPErroNum.Value;
                            if (cmbVwapErroTryType.SelectedIndex == 0)
                            {
                                errorNum = -1;
                            }
                            combOrderData.iErrorNumber = errorNum;
                        }
                        combOrderData.VIPType = 'S';
                        combOrderData.OrderType = 'b';
                        break;
                    case "Iceberg":
                        IFormatProvider provider_ICE = new CultureInfo("zh-CN", true);
                        if (checkEdit16.Checked || isAllDataChanged)
                        {
                            DateTime iceStart = (DateTime)timeICEStart.EditValue;
                            DateTime timeStart = DateTime.ParseExact(iceStart.ToString("HHmmss"), "HHmmss", provider_ICE);
                            combOrderData.szStartTime_D = timeStart;
                        }
                        if (checkEdit17.Checked || isAllDataChanged)
                        {
                            DateTime iceEnd = (DateTime)timeICEEnd.EditValue;
                            DateTime timeEnd = DateTime.ParseExact(iceEnd.ToString("HHmmss"), "HHmmss", provider_ICE);
                            combOrderData.szEndTime_D = timeEnd;
                        }
                        if (checkEdit18.Checked || isAllDataChanged)
                        {
                            int interval = rg_InterTimeType.SelectedIndex == 0 ? (int)this.spinICEFreq.Value : 0;
                            combOrderData.iInterTime = interval;
                        }
                        if (checkEdit19.Checked || isAllDataChanged)
                        {
                            int interval = rg_InterTimeType.SelectedIndex == 0 ? (int)this.spinICEFreq.Value : 0;
                            combOrderData.iInterTime = interval;
                        }
                        if (checkEdit20.Checked || isAllDataChanged)
                        {
                            switch (cbICEPriceType.SelectedIndex)
                            {
                                case 0:
                                    combOrderData.PriceType = '1';
                                    break;
                                case 1:
                                    combOrderData.PriceType = '6';
                                    break;
                                case 2:
                                    combOrderData.PriceType = 'b';
                                    break;
                            }
                        }
                        if (checkEdit21.Checked || isAllDataChanged)
                        {
                            int priceTick = (int)this.spinICEPriceTick.Value;
                            double ratio = 1.0 + (double)this.spinICEPriceTick.Value / 100.0;
                            if (cmbIceRadioType.SelectedIndex == 0)
                            {
                                combOrderData.dFloatRatio = ratio;
                                combOrderData.iPriceTick = 0;
                            }
                            else
                            {
                                combOrderData.dFloatRatio = 1.0;
                                combOrderData.iPriceTick = priceTick;
                            }
                        }
                        if (checkEdit22.Checked || isAllDataChanged)
                        {
                            int buyVol = (int)spinICEMinVolume.Value;
                            int sellVol = 0;
                            if (rg_VolumeType.SelectedIndex == 0)
                            {
                                sellVol = buyVol;
                            }
                            else
                            {
                                sellVol = (int)spinICEMaxVolume.Value;
                            }
                            combOrderData.iMinVolume = buyVol;
                            combOrderData.iMaxVolume = sellVol;
                        }
                        if (checkEdit23.Checked || isAllDataChanged)
                        {
                            int sendType = this.cbICEVolumeType.SelectedIndex + 1;
                            combOrderData.SendType = sendType;
                        }
                        combOrderData.VIPType = 'S';
                        combOrderData.OrderType = 'd';
                        break;

                    case "TWAP+":
                        if (isAllDataChanged)
                        {
                            this.NeedVolConfimed = false;
                        }
                        IFormatProvider provider_twapIncrease = new CultureInfo("zh-CN", true);
                        if (checkEdit29.Checked || isAllDataChanged)
                        {
                            DateTime twapStart = (DateTime)timeTWAPAddStart.EditValue;
                            DateTime timeStart = DateTime.ParseExact(twapStart.ToString("HHmmss"), "HHmmss", provider_twapIncrease);
                            combOrderData.szStartTime_D = timeStart;
                        }
                        if (checkEdit30.Checked || isAllDataChanged)
                        {
                            DateTime twapEnd = (DateTime)timeTWAPAddEnd.EditValue;
                            DateTime timeEnd = DateTime.ParseExact(twapEnd.ToString("HHmmss"), "HHmmss", provider_twapIncrease);
                            combOrderData.szEndTime_D = timeEnd;
                        }
                        if (checkEdit31.Checked || isAllDataChanged)
                        {
                            combOrderData.iInterTimeType = cbeTwapAddInterTime.SelectedIndex;
                            if (cbeTwapAddInterTime.SelectedIndex == 0)
                            {
                                int interTime = (int)spinTWAPAddFreq.Value;
                                combOrderData.iInterTime = interTime;
                            }
                            else
                            {
                                string account = combOrderData.szSecurityID + "." + combOrderData.ExchangeID;
                                S05OrderPriceType priceType = (S05OrderPriceType)combOrderData.PriceType;

                                bool isTick = true;
                                if (priceType == S05OrderPriceType.up_one_tick || priceType == S05OrderPriceType.down_one_tick)
                                    isTick = false;
                                int intervalTime = CalcateInterTime(account, combOrderData.szStartTime_D, combOrderData.szEndTime_D, combOrderData.iTarget, isTick);

                                combOrderData.iInterTime = intervalTime;
                            }
                        }
                        if (checkEdit32.Checked || isAllDataChanged)
                        {
                            char priceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                            combOrderData.PriceType = priceType;

                            var isTee = true;
                            S05OrderPriceType priceid = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                            if (priceid == S05OrderPriceType.up_one_tick || priceid == S05OrderPriceType.down_one_tick)
                            {
                                combOrderData.dFloatRatio = 1.0;
                                combOrderData.iPriceTick = 0;
                                isTee = false;
                            }

                            if (cbeTwapAddInterTime.SelectedIndex == 1)
                            {
                                string account = combOrderData.szSecurityID + "." + combOrderData.ExchangeID;
                                var intervalTime = CalcateInterTime(account, combOrderData.szStartTime_D, combOrderData.szEndTime_D, combOrderData.iTarget, isTee);
                                combOrderData.iInterTime = intervalTime;
                            }
                        }
                        if (checkEdit33.Checked || isAllDataChanged)
                        {
                            S05OrderPriceType priceType = (S05OrderPriceType)combOrderData.PriceType;
                            if (priceType != S05OrderPriceType.up_one_tick && priceType != S05OrderPriceType.down_one_tick)
                            {
                                double ratio = 1.0 + (double)spTWAPAddRatio.Value / 100.0;

                                var priceTick = (int)spTWAPAddRatio.Value;

                                if (cmbTwapAddRadioType.SelectedIndex == 0)
                                {
                                    combOrderData.dFloatRatio = ratio;
                                    combOrderData.iPriceTick = 0;
                                }
                                else
                                {
                                    combOrderData.dFloatRatio = 1.0;
                                    combOrderData.iPriceTick = priceTick;
                                }
                            }
                        }
                        if (checkEdit34.Checked || isAllDataChanged)
                        {
                            combOrderData.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;
                        }
                        if (checkEdit38.Checked || isAllDataChanged)
                        {
                            char priority = 'a';
                            switch (cbTwapAddVolumeType.SelectedIndex)
                            {
                                case 0:
                                    priority = 'a';
                                    break;
                                case 1:
                                    priority = 'b';
                                    break;
                            }
                            combOrderData.Priority = priority;
                        }

                        combOrderData.VIPType = 'S';
                        combOrderData.OrderType = 'a';

                        //剩余量完成策略
                        if (checkEdit39.Checked || isAllDataChanged)
                        {
                            combOrderData.cFinalOrder = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b';
                        }
                        //挂单量
                        if (autoCompare || isAllDataChanged)
                        {
                            int minVol = 100;
                            int maxVol = 200;
                            CalcAutoTWAPAddMinAndMaxVol(combOrderData, cbeTwapAddAutoVol.SelectedIndex, out minVol, out maxVol, true);
                            combOrderData.iMaxVolume = maxVol;
                            combOrderData.iMinVolume = minVol;
                        }

                        if (isAllDataChanged)
                        {
                            this.NeedVolConfimed = true;
                        }

                        break;
                    default:
                        break;
                }
            }
            gridViewGBasketItem.RefreshData();
        }

        private void ChangeComborderData(int index, string upData, bool isViewTime = false)
        {
            int RowCount = gridViewGBasketItem.RowCount;
            if (RowCount <= 0)
                return;
            for (int i = 0; i < RowCount; i++)
            {
                Jallazo.Common.MetaData.S05CombOrderData combOrderData = (Jallazo.Common.MetaData.S05CombOrderData)gridViewGBasketItem.GetRow(i);
                if (combOrderData.bSelected)
                {
                    switch (index)
                    {
                        case 1:
                            combOrderData.SuanFaMing = upData;
                            break;
                        case 2:
                            char tempDirection = upData == "买入" ? '0' : '1';
                            combOrderData.iDirection = tempDirection;
                            break;
                        case 3:
                            int tempDepth = int.Parse(upData);
                            combOrderData.iDepth = tempDepth;
                            break;
                        case 4:
                            double tempRatio = double.Parse(upData) / 100.0;
                            combOrderData.dRatio = tempRatio;
                            break;
                        case 5:
                            int tempinterTime = int.Parse(upData);
                            combOrderData.iInterTime = tempinterTime;
                            break;
                        case 6:
                            IFormatProvider provider_start = new CultureInfo("zh-CN", true);
                            DateTime startT = DateTime.ParseExact(upData, "HHmmss", provider_start);
                            combOrderData.szStartTime_D = startT;
                            break;
                        case 7:
                            IFormatProvider provider_end = new CultureInfo("zh-CN", true);
                            DateTime endT = DateTime.ParseExact(upData, "HHmmss", provider_end);
                            combOrderData.szEndTime_D = endT;
                            break;
                        case 8:
                            combOrderData.InvestorID = upData;
                            break;
                        case 9:

                            combOrderData.szStartDateTemp = DateTime.Parse(upData);
                            break;
                        case 10:

                            combOrderData.szEndDateTmep = DateTime.Parse(upData);
                            break;
                        case 11:
                            List<string> stockShareholderAll = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, combOrderData.InvestorID, combOrderData.iExchangeID);
                            if (stockShareholderAll == null || stockShareholderAll.Count <= 0)
                                break;
                            combOrderData.ShareHolderTmep = stockShareholderAll[0];
                            break;
                        case 12:
                            char priceType = '\0';
                            double price = 0;
                            char volType = 'a';

                            priceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];

                            switch (cbVolumeType.SelectedIndex)
                            {
                                case 0:
                                    volType = 'a';
                                    break;
                                case 1:
                                    volType = 'b';
                                    break;
                            }
                            char orderType = 'a';//Twao
                            char viptype = 'S';
                            combOrderData.PriceType = priceType;
                            if (price > 0)
                                combOrderData.Price = price;
                            combOrderData.Priority = volType;
                            combOrderData.OrderType = orderType;
                            combOrderData.VIPType = viptype;
                            S05OrderPriceType priceTypeId = (S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];
                            if (priceTypeId == S05OrderPriceType.up_one_tick || priceTypeId == S05OrderPriceType.down_one_tick)
                            {
                                combOrderData.dFloatRatio = 1.0;
                                combOrderData.iPriceTick = 0;
                            }

                            break;
                        case 13:
                            if (!DoCheckOrderMaxAndMinVolume())
                                return;
                            char priceType2 = '\0';
                            int interval = this.rg_InterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;
                            int sendType = this.cbICEVolumeType.SelectedIndex + 1;
                            int priceTick = (int)spinICEPriceTick.Value;
                            double ratio = 1.0 + (double)spinICEPriceTick.Value / 100.0;

                            switch (cbICEPriceType.SelectedIndex)
                            {
                                case 0:
                                    priceType2 = '1';
                                    break;
                                case 1:
                                    priceType2 = '6';
                                    break;
                                case 2:
                                    priceType2 = 'b';
                                    break;
                            }
                            combOrderData.PriceType = priceType2;
                            combOrderData.Priority = 'a';
                            combOrderData.SendType = sendType;
                            combOrderData.VIPType = 'S';
                            combOrderData.OrderType = 'd';

                            if (cmbIceRadioType.SelectedIndex == 0)
                            {
                                combOrderData.dFloatRatio = ratio;
                                combOrderData.iPriceTick = 0;
                            }
                            else
                            {
                                combOrderData.dFloatRatio = 1.0;
                                combOrderData.iPriceTick = priceTick;
                            }
                            combOrderData.iInterTime = interval;
                            break;
                        case 30:
                            int bbuyVol = (int)spinICEMinVolume.Value;
                            int bsellVol = 0;
                            if (rg_VolumeType.SelectedIndex == 0)
                            {
                                bsellVol = bbuyVol;
                            }
                            else
                            {
                                bsellVol = (int)spinICEMaxVolume.Value;
                            }
                            combOrderData.iMinVolume = bbuyVol;
                            combOrderData.iMaxVolume = bsellVol;
                            break;
                        case 31:
                            if (combOrderData.iMinVolume == combOrderData.iMaxVolume)
                            {
                                combOrderData.iMaxVolume = (int)spinICEMaxVolume.Value;
                            }
                            break;
                        case 14:
                            char priceTypeV = '\0';
                            char volTyeV = 'a';
                            char orderType1 = 'b';
                            char viptype1 = 'S';
                            priceTypeV = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                            switch (cbVWAPVolumeType.SelectedIndex)
                            {
                                case 0:
                                    volTyeV = 'a';
                                    break;
                                case 1:
                                    volTyeV = 'b';
                                    break;
                            }

                            combOrderData.PriceType = priceTypeV;
                            combOrderData.Priority = volTyeV;
                            combOrderData.OrderType = orderType1;
                            combOrderData.VIPType = viptype1;
                            S05OrderPriceType priceTypeIdv = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                            if (priceTypeIdv == S05OrderPriceType.up_one_tick || priceTypeIdv == S05OrderPriceType.down_one_tick)
                            {
                                combOrderData.dFloatRatio = 1.0;
                                combOrderData.iPriceTick = 0;
                            }


                            break;
                        case 15:
                            int tempPriceTick = (int)spinICEPriceTick.Value;
                            combOrderData.iPriceTick = tempPriceTick;

                            break;
                        case 16:
                            int errorNumT = (int)spTWAPErroNum.Value;
                            combOrderData.iErrorNumber = errorNumT;
                            break;
                        case 17:
                            int errorNumv = (int)spVWAPErroNum.Value;
                            combOrderData.iErrorNumber = errorNumv;
                            break;
                        case 18:
                            double ratioTovv = 1.0 + (double)spTPOVRatio.Value / 100.0;

                            combOrderData.dFloatRatio = ratioTovv;

                            break;
                        case 19:
                            double ratioTovs = 1.0 + (double)spTWAPRatio.Value / 100.0;

                            int ss = (int)spTWAPRatio.Value;

                            if (cmbTwapRadioType.SelectedIndex == 0)
                            {
                                combOrderData.dFloatRatio = ratioTovs;
                                combOrderData.iPriceTick = 0;
                            }
                            else
                            {
                                combOrderData.dFloatRatio = 1.0;
                                combOrderData.iPriceTick = ss;
                            }
                            break;
                        case 20:
                            double ratioTovvs = 1.0 + (double)spVWAPRatio.Value / 100.0;

                            int sdadss = (int)spVWAPRatio.Value;
                            if (cmbVwapRadioType.SelectedIndex == 0)
                            {
                                combOrderData.dFloatRatio = ratioTovvs;
                                combOrderData.iPriceTick = 0;
                            }
                            else
                            {
                                combOrderData.dFloatRatio = 1.0;
                                combOrderData.iPriceTick = sdadss;
                            }
                            break;
                        case 21:
                            combOrderData.iErrorNumber = -1;
                            break;
                        case 22:
                            char priceTypeT = '\0';
                            double priceU = 0;
                            char volTyeT = 'a';

                            priceTypeT = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];

                            switch (cbTwapAddVolumeType.SelectedIndex)
                            {
                                case 0:
                                    volTyeT = 'a';
                                    break;
                                case 1:
                                    volTyeT = 'b';
                                    break;
                            }
                            char orderT = 'a';//Twao
                            char viptypeT = 'S';
                            combOrderData.PriceType = priceTypeT;
                            if (priceU > 0)
                                combOrderData.Price = priceU;
                            combOrderData.Priority = volTyeT;
                            combOrderData.OrderType = orderT;
                            combOrderData.VIPType = viptypeT;
                            S05OrderPriceType priceTypeTid = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                            if (priceTypeTid == S05OrderPriceType.up_one_tick || priceTypeTid == S05OrderPriceType.down_one_tick)
                            {
                                combOrderData.dFloatRatio = 1.0;
                                combOrderData.iPriceTick = 0;
                            }

                            break;
                        case 23:
                            double ratioTovssd = 1.0 + (double)spTWAPAddRatio.Value / 100.0;
                            int ssd = (int)spTWAPAddRatio.Value;

                            if (cmbTwapAddRadioType.SelectedIndex == 0)
                            {
                                combOrderData.dFloatRatio = ratioTovssd;
                                combOrderData.iPriceTick = 0;
                            }
                            else
                            {
                                combOrderData.dFloatRatio = 1.0;
                                combOrderData.iPriceTick = ssd;
                            }
                            break;
                        case 24:
                            combOrderData.cFinalOrder = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b';
                            break;
                        case 25:
                            int minVolA = 100;
                            int maxVol1 = 200;
                            if (combOrderData.iInterTime == 0)
                                combOrderData.iInterTime = 30;
                            CalcAutoTWAPAddMinAndMaxVol(combOrderData, combOrderData.TwapAddAutoVolIndex, out minVolA, out maxVol1, isViewTime);
                            combOrderData.iMaxVolume = maxVol1;
                            combOrderData.iMinVolume = minVolA;
                            break;
                        case 28:
                            int minVolB = 100;
                            int maxVol2 = 200;
                            CalcAutoTWAPAddMinAndMaxVol(combOrderData, cbeTwapAddAutoVol.SelectedIndex, out minVolB, out maxVol2, isViewTime);
                            combOrderData.iMaxVolume = maxVol2;
                            combOrderData.iMinVolume = minVolB;
                            break;
                        case 29:
                            combOrderData.TwapAddAutoVolIndex = cbeTwapAddAutoVol.SelectedIndex;
                            break;
                        default:
                            break;

                    }
                }
            }
            gridViewGBasketItem.RefreshData();
        }

        public void CalcAutoTWAPAddMinAndMaxVol(Jallazo.Common.MetaData.S05CombOrderData orderData, int autoVlType, out int minVol, out int maxVol, bool isViewTime = false)
        {
            minVol = 100;
            maxVol = 200;
            switch (autoVlType)
            {
                case 0:
                    {
                        autoVlType = CalcAutoTWAPAddMinAndMaxVolIndex(orderData, isViewTime);
                        CalcAutoTWAPAddMinAndMaxVol(orderData, autoVlType, out minVol, out maxVol, isViewTime);
                    }
                    break;
                case 1:
                    CalcTWAPAddMinAndMaxVol(orderData, out minVol, out maxVol, isViewTime);
                    break;
                case 2:
                    CalcTWAPAddMinAndMaxVolImpact(orderData, out minVol, out maxVol, isViewTime);
                    break;
            }
        }

        public int CalcAutoTWAPAddMinAndMaxVolIndex(Jallazo.Common.MetaData.S05CombOrderData orderData, bool isViewTime = false)
        {
            int minVol = 100;
            int minVolAverage = minVol;
            int maxVol = 2 * minVol;
            int maxVolAverage = minVol;
            var appDataInstrumentData = PresenterHelper.FindSecurity(orderData.szSecurityID + "." + orderData.ExchangeID);
            if (appDataInstrumentData != null)
            {

                minVol = BizAdapter.Mvp.PresenterHelper.CalcMinOrderVolumeForMinTrade(appDataInstrumentData);
                minVolAverage = minVol;
                maxVol = 2 * minVol;

                var startTimeTemp = DateTime.Now;
                var endTimetemp = DateTime.Now;

                IFormatProvider provider = new CultureInfo("zh-CN", true);
                if (isViewTime)
                {
                    startTimeTemp = orderData.szStartTime_D;
                    endTimetemp = orderData.szEndTime_D;
                }
                else if (string.IsNullOrEmpty(orderData.szStartTime))
                {
                    startTimeTemp = orderData.szStartDateTemp;
                    endTimetemp = orderData.szEndDateTmep;
                }
                else
                {
                    string startTS = orderData.szStartTime.Replace(":", "");
                    string endTS = orderData.szEndTime.Replace(":", "");
                    startTimeTemp = DateTime.ParseExact(startTS, "HHmmss", provider);
                    endTimetemp = DateTime.ParseExact(endTS, "HHmmss", provider);
                }

                int count = BizAdapter.Mvp.PresenterHelper.CalculateLeftRounds(appDataInstrumentData, startTimeTemp, endTimetemp, orderData.iInterTime);
                int targetVol = orderData.iTarget;
                if (targetVol > 0 && count > 0)
                {
                    int tempVol = (int)((targetVol / count) * 1.5 / appDataInstrumentData.OrderBuyUnit) * appDataInstrumentData.OrderBuyUnit;
                    if (tempVol < appDataInstrumentData.MinLimitOrderBuyVolume)
                        tempVol = appDataInstrumentData.MinLimitOrderBuyVolume;
                    maxVol = Math.Max(maxVol, tempVol);
                    maxVolAverage = Math.Max((int)((maxVol * 0.5) / appDataInstrumentData.OrderBuyUnit) * appDataInstrumentData.OrderBuyUnit, minVolAverage);
                    if (maxVolAverage < appDataInstrumentData.MinLimitOrderBuyVolume)
                        maxVolAverage = appDataInstrumentData.MinLimitOrderBuyVolume;

                }
                minVolAverage = Math.Max(minVolAverage, maxVolAverage);
                if (minVolAverage > targetVol)
                    minVolAverage = targetVol;

                if (maxVol > targetVol)
                    maxVol = targetVol;
                if ((count / 3.0) * ((minVolAverage + maxVol) / 2) <= targetVol)
                {
                    return 1;
                }
                else
                    return 2;
            }

            return 1;
        }
    }
}

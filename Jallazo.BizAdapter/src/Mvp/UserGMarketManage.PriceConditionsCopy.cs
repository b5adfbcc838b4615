/*
 * Turns a string array describing a price-conditional order into an stCondOrder, reporting the
 * first problem it finds through Ero and returning the partly filled order. tjdData[1] holds the
 * security code with an exchange suffix, and tjdData[2] picks one of four trigger kinds. Indexes 3
 * to 6 carry trigger prices, quantity and direction, and later indexes, one lower when isCredit,
 * carry the quote type, limit price and price ticks. Text containing "%" is resolved through
 * GetTJDOrderPirce, whose rates come back in rate and rate1. Defaults, instrument price types, the
 * VIP type and the quote-type switch are then applied in that order, and instrument limit prices
 * fill any missing limit price.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Cache;
using Jallazo.Common4;
using Jallazo.WorkingFlow4;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 实盘个股条件单对象
    /// </summary>
    public partial class UserGMarketManage
    {
        /// <param name="isCredit">是否信用交易</param>
        public stCondOrder LoadCondintalDataGJTJD(string[] tjdData, out string Ero, out double rate, out double rate1, bool isCredit = false)
        {
            // This object is returned on every path, including failures, so callers must treat a
            // non-empty Ero as a rejected order.
            stCondOrder stCondOrdero = new stCondOrder();
            Ero = "";
            // -10000 marks a rate that was never computed. Absolute trigger prices set rate to 0
            // for 上穿买卖 and 下破买卖 but leave it at -10000 for 反弹买入 and 回落卖出.
            rate = -10000;
            rate1 = -10000;
            // Holds the tjdData index of the quote type. It is 7 for 上穿买卖 or 下破买卖 and 8 for 反弹买入
            // or 回落卖出, minus one for credit, so 反弹买入 on credit reads tjdData[7].
            int ContingentCondition = 0;
            string strExchangeID = "";
            try
            {
                #region 1:证券代码，2：触价类型，3：现价，4报价
                // For example, "600000.SH" splits into "600000" and "SH", giving exchange '1'. A
                // code without a suffix gives one part and is rejected.
                string[] szSecurityID = tjdData[1].Split('.');
                if (szSecurityID.Length == 2)
                {
                    stCondOrdero.szSecurityID = szSecurityID[0];
                    if (szSecurityID[1] == "SH" || szSecurityID[1] == "上海") { stCondOrdero.cExchangeID = '1'; }
                    else if (szSecurityID[1] == "SZ" || szSecurityID[1] == "深圳") { stCondOrdero.cExchangeID = '2'; }
                    else if (szSecurityID[1] == "BJ" || szSecurityID[1] == "北京") { stCondOrdero.cExchangeID = '4'; }
                    else { Ero = "价格条件单证券代码参数有误"; return stCondOrdero; }

                    // strExchangeID is passed to every GetTJDOrderPirce call below, so it must be
                    // set before any trigger text is parsed.
                    strExchangeID = EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", stCondOrdero.cExchangeID);
                    PresenterHelper.FindCacheMarket(stCondOrdero.szSecurityID, strExchangeID, true);
                }
                else
                { Ero = "价格条件单证券代码参数有误"; return stCondOrdero; }

                // Any text other than the four kinds below falls through to the final else and is
                // rejected.
                string szCondition = tjdData[2];
                if (szCondition == "上穿买卖")
                {
                    ContingentCondition = 7;
                    stCondOrdero.cContingentCondition = '4';//大于
                    #region
                    string szText = tjdData[3];
                    // Percentage text goes to GetTJDOrderPirce, which returns the price and a
                    // rate. A non-empty Parm aborts with that message as Ero.
                    if (szText.Contains("%"))
                    {
                        double price, tempRate;
                        string Parm;
                        double temp1 = GetTJDOrderPirce(stCondOrdero.szSecurityID, strExchangeID, szText, out tempRate, out Parm);
                        stCondOrdero.dConditionPrice = temp1;
                        rate = tempRate;
                        if (!string.IsNullOrEmpty(Parm)) { Ero = Parm; return stCondOrdero; }
                    }
                    else
                    {
                        double temp1;
                        // A failed TryParse leaves 0, so non-numeric text is caught by the <= 0
                        // check that follows.
                        double.TryParse(tjdData[3], out temp1);
                        if (temp1 <= 0) { Ero = "价格条件单触发时价格参数有误"; return stCondOrdero; }

                        stCondOrdero.dConditionPrice = temp1;
                        rate = 0;
                    }

                    #endregion

                    int i = 0;
                    // Unparsable or missing quantity text also yields 0 and is rejected by the
                    // check below.
                    int.TryParse(tjdData[4], out i);
                    stCondOrdero.iVolumeTotalOriginal = i;
                    if (i <= 0) { Ero = "价格条件单委托数量参数有误"; return stCondOrdero; }
                    // GetContingOrderDirection writes Ero itself, so a non-empty Ero after the
                    // call means the direction text in tjdData[5] was not accepted.
                    stCondOrdero.cDirection = GetContingOrderDirection(tjdData[5], out Ero);
                    if (!string.IsNullOrEmpty(Ero)) { return stCondOrdero; }
                    stCondOrdero.cContingentCondition2 = 'a';// 任意价
                }
                else if (szCondition == "下破买卖")
                {
                    ContingentCondition = 7;
                    stCondOrdero.cContingentCondition = '5';
                    #region
                    string szText = tjdData[3];
                    if (szText.Contains("%"))
                    {
                        double price, tempRate;
                        string Parm;
                        double temp1 = GetTJDOrderPirce(stCondOrdero.szSecurityID, strExchangeID, szText, out tempRate, out Parm);
                        stCondOrdero.dConditionPrice = temp1;
                        rate = tempRate;
                        if (!string.IsNullOrEmpty(Parm)) { Ero = Parm; return stCondOrdero; }
                    }
                    else
                    {
                        double temp1;
                        double.TryParse(tjdData[3], out temp1);
                        if (temp1 <= 0) { Ero = "价格条件单触发时价格参数有误"; return stCondOrdero; }

                        stCondOrdero.dConditionPrice = temp1;
                        rate = 0;
                    }

                    #endregion
                    int i = 0;
                    int.TryParse(tjdData[4], out i);
                    stCondOrdero.iVolumeTotalOriginal = i;
                    if (i <= 0) { Ero = "价格条件单委托数量参数有误"; return stCondOrdero; }
                    stCondOrdero.cDirection = GetContingOrderDirection(tjdData[5], out Ero);
                    if (!string.IsNullOrEmpty(Ero)) { return stCondOrdero; }
                    stCondOrdero.cContingentCondition2 = 'a';// 任意价
                }
                else if (szCondition == "反弹买入")
                {
                    // This kind reads tjdData[6], so the length check must come before any access
                    // to it.
                    ContingentCondition = 8;
                    if (tjdData.Length < 7)
                    {
                        Ero = "反弹买入的策略参数有误";
                        return stCondOrdero;
                    }
                    stCondOrdero.cContingentCondition = '4';//大于
                    stCondOrdero.cContingentCondition2 = 'c';//滑动
                    #region
                    // For the sliding kinds the trigger price comes from tjdData[6], while
                    // tjdData[3] is stored later as text in szRelativeParam2.
                    string szText = tjdData[6];
                    if (szText.Contains("%"))
                    {
                        double price, tempRate;
                        string Parm;
                        double temp1 = GetTJDOrderPirce(stCondOrdero.szSecurityID, strExchangeID, szText, out tempRate, out Parm);
                        stCondOrdero.dConditionPrice = temp1;
                        rate = tempRate;
                        if (!string.IsNullOrEmpty(Parm)) { Ero = Parm; return stCondOrdero; }
                    }
                    else
                    {
                        double temp1;
                        double.TryParse(tjdData[6], out temp1);
                        if (temp1 <= 0) { Ero = "价格条件单触发时价格参数有误"; return stCondOrdero; }
                        stCondOrdero.dConditionPrice = temp1;
                    }

                    #endregion
                    int i = 0;
                    int.TryParse(tjdData[4], out i);
                    stCondOrdero.iVolumeTotalOriginal = i;
                    if (i <= 0) { Ero = "价格条件单委托数量参数有误"; return stCondOrdero; }
                    // The direction is fixed to buy here; tjdData[5] is not consulted for this
                    // kind.
                    stCondOrdero.cDirection = GetContingOrderDirection("买入", out Ero);
                    if (!string.IsNullOrEmpty(Ero)) { return stCondOrdero; }

                    string szText1 = tjdData[3];
                    // The value is stored as text in szRelativeParam2. rate1 receives a rate only
                    // when the text contains "%".
                    if (szText1.Contains("%"))
                    {
                        double price, tempRate;
                        string Parm;
                        double temp1 = GetTJDOrderPirce(stCondOrdero.szSecurityID, strExchangeID, szText1, out tempRate, out Parm);
                        stCondOrdero.szRelativeParam2 = temp1.ToString();
                        rate1 = tempRate;
                    }
                    else
                    {
                        double temp1;
                        double.TryParse(tjdData[3], out temp1);
                        stCondOrdero.szRelativeParam2 = temp1.ToString();
                    }

                }
                else if (szCondition == "回落卖出")
                {
                    ContingentCondition = 8;
                    if (tjdData.Length < 7)
                    {
                        Ero = "回落卖出的策略参数有误";
                        return stCondOrdero;
                    }
                    stCondOrdero.cContingentCondition = '5';
                    stCondOrdero.cContingentCondition2 = 'c';//滑动
                    #region
                    string szText = tjdData[6];
                    if (szText.Contains("%"))
                    {
                        double price, tempRate;
                        string Parm;
                        double temp1 = GetTJDOrderPirce(stCondOrdero.szSecurityID, strExchangeID, szText, out tempRate, out Parm);
                        stCondOrdero.dConditionPrice = temp1;
                        rate = tempRate;
                        if (!string.IsNullOrEmpty(Parm)) { Ero = Parm; return stCondOrdero; }
                    }
                    else
                    {
                        double temp1;
                        double.TryParse(tjdData[6], out temp1);
                        if (temp1 <= 0) { Ero = "价格条件单触发时价格参数有误"; return stCondOrdero; }
                        stCondOrdero.dConditionPrice = temp1;
                    }

                    #endregion
                    int i = 0;
                    int.TryParse(tjdData[4], out i);
                    stCondOrdero.iVolumeTotalOriginal = i;
                    if (i <= 0) { Ero = "价格条件单委托数量参数有误"; return stCondOrdero; }
                    // Mirror of the rebound branch, with the direction fixed to sell.
                    stCondOrdero.cDirection = GetContingOrderDirection("卖出", out Ero);
                    if (!string.IsNullOrEmpty(Ero)) { return stCondOrdero; }
                    string szText1 = tjdData[3];
                    if (szText1.Contains("%"))
                    {
                        double price, tempRate;
                        string Parm;
                        double temp1 = GetTJDOrderPirce(stCondOrdero.szSecurityID, strExchangeID, szText1, out tempRate, out Parm);
                        stCondOrdero.szRelativeParam2 = temp1.ToString();
                        rate1 = tempRate;
                    }
                    else
                    {
                        double temp1;
                        double.TryParse(tjdData[3], out temp1);
                        stCondOrdero.szRelativeParam2 = temp1.ToString();
                        // Sets rate1 back to its initial -10000, so absolute text never reports a
                        // rate.
                        rate1 = -10000;
                    }
                }
                else
                {
                    Ero = "价格条件单触发条件类型参数有误,应为:上穿买卖|下破买卖|反弹买入|回落卖出";
                    return stCondOrdero;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception, such as an index past the end of a short tjdData, ends up here
                // and is reported with one generic message.
                Ero = "价格条件单参数有误";
                return stCondOrdero;
            }

            stCondOrdero.szRelativeParam = "";//相对值字段（ISF保留字段，客户端不用
            stCondOrdero.szAccountID = "";
            stCondOrdero.szUserID = "";
            // '\0' is the default char value and is replaced with 'a' if it is still unset.
            if (stCondOrdero.cContingentCondition2 == 0)
            {
                stCondOrdero.cContingentCondition2 = 'a';
            }
            if (string.IsNullOrEmpty(stCondOrdero.szRelativeParam2))
            { stCondOrdero.szRelativeParam2 = ""; }

            stCondOrdero.cStatus = 'R';
            stCondOrdero.cVIPType = 'M';//接入营业部Id

            stCondOrdero.szInfo = 1001.ToString();//触价类型新增：1001=个股策略单的编号

            // These three defaults last only when no order price type is found for the instrument
            // below. The quote-type switch may still override them.
            stCondOrdero.cOrderPriceType = '5';//.'报价类型'
            stCondOrdero.cTimeCondition = '1';
            stCondOrdero.cVolumeCondition = '1';
            AppInstrumentData instrument = null;
            AppCreditSecurityData creditInstrument = null;
            AppOrderPriceTypeData temp;
            // The lookup key is the code, a dot, then the description of the exchange enum. The
            // credit path uses the credit security tables.
            if (isCredit)
            {
                creditInstrument = PresenterHelper.FindCreditSecurity(stCondOrdero.szSecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)stCondOrdero.cExchangeID));
                temp = creditInstrument == null ?
                    null : PresenterHelper.GetOrderPriceType(creditInstrument, ApiCreditDirectionType.All);

            }
            else
            {
                instrument = PresenterHelper.FindSecurity(stCondOrdero.szSecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)stCondOrdero.cExchangeID));

                temp = instrument == null ?
                    null : PresenterHelper.GetOrderPriceType(instrument, ApiToraDirectionType.All);
            }
            if (temp != null)
            {
                stCondOrdero.cOrderPriceType = (char)temp.OrderPriceType;
                stCondOrdero.cTimeCondition = (char)temp.TimeConditionType;
                stCondOrdero.cVolumeCondition = (char)temp.VolumeConditionType;
            }

            StringBuilder mcDataSB = new StringBuilder();
            string VipPayAreaValue = "";
            // All entries are joined with no separator, and SetstCondOrderPayArea derives the VIP
            // type from the current 'M' and this text.
            tjdData.ToList().ForEach(x => mcDataSB.Append(x));
            VipPayAreaValue = mcDataSB.ToString();
            if (tjdData.Length >= 1)
            {
                stCondOrdero.cVIPType = SetstCondOrderPayArea(stCondOrdero.cVIPType, VipPayAreaValue);
                // For 'J' the second condition becomes the opposite of the first: '4' gives '5',
                // and anything else gives '4'. This replaces the 'a' or 'c' set earlier.
                if (stCondOrdero.cVIPType == 'J')//止损止盈
                {
                    if (stCondOrdero.cContingentCondition == '4')//>=价格
                    {
                        stCondOrdero.cContingentCondition2 = '5';
                    }
                    else//<=价格
                    {
                        stCondOrdero.cContingentCondition2 = '4';
                    }
                }
            }

            // Index of the limit price: 8 for 上穿买卖 and 下破买卖, 9 otherwise, less one for credit. For
            // example, 回落卖出 on credit reads tjdData[8].
            int OrderPriceType = "上穿买卖".Equals(tjdData[2]) || "下破买卖".Equals(tjdData[2]) ? 8 : 9;
            if (isCredit) OrderPriceType -= 1;


            double LimitPrice = 0;
            // LimitPrice stays 0 when the array is too short or the text does not parse, and a
            // later step may then fill it from the instrument.
            if (tjdData.Length >= (OrderPriceType + 1))//判断报单价格
            {
                double.TryParse(tjdData[OrderPriceType], out LimitPrice);
                stCondOrdero.dLimitPrice = LimitPrice;
            }

            #region


            // Used when the quote-type index is past the end of tjdData or its entry is empty.
            string TempType = "最优五档成交转撤销";
            if (isCredit) ContingentCondition -= 1;

            // For example, 上穿买卖 without credit reads tjdData[7].
            if (tjdData.Length >= (ContingentCondition + 1) && !string.IsNullOrEmpty(tjdData[ContingentCondition]))
                TempType = tjdData[ContingentCondition];

            switch (TempType)
            {
                case "限价":
                case "自定义价格":
                case "涨停价":
                case "跌停价":
                    {
                        stCondOrdero.cOrderPriceType = '2';
                        stCondOrdero.cTimeCondition = '3';
                        stCondOrdero.cVolumeCondition = '1';
                        stCondOrdero.trgOrderPriceType = '1';

                        // 涨停价 and 跌停价 are exempt because their price is taken from the
                        // instrument's limit prices further down.
                        if (LimitPrice <= 0 && !"涨停价".Equals(TempType) && !"跌停价".Equals(TempType))
                        {
                            Ero = "自定义价格指定价格非法"; return stCondOrdero;
                        }
                        break;
                    }
                case "最新价":
                    {
                        stCondOrdero.cOrderPriceType = '2';
                        stCondOrdero.cTimeCondition = '3';
                        stCondOrdero.cVolumeCondition = '1';
                        stCondOrdero.trgOrderPriceType = '2';
                        break;
                    }
                case "卖一价":
                    {
                        stCondOrdero.cOrderPriceType = '2';
                        stCondOrdero.cTimeCondition = '3';
                        stCondOrdero.cVolumeCondition = '1';
                        stCondOrdero.trgOrderPriceType = '3';
                        break;
                    }
                case "买一价":
                    {
                        stCondOrdero.cOrderPriceType = '2';
                        stCondOrdero.cTimeCondition = '3';
                        stCondOrdero.cVolumeCondition = '1';
                        stCondOrdero.trgOrderPriceType = '4';
                        break;
                    }
                // Keeps whatever order price type was set earlier and changes only the time
                // condition.
                case "最优五档成交转限价":
                    {
                        stCondOrdero.cTimeCondition = '3';
                        break;
                    }
                case "最优五档成交转撤销":
                    break;
                // Any other quote text is rejected with the text echoed in Ero.
                default:
                    {
                        Ero = "无效的报价类型：" + TempType; return stCondOrdero;
                    }
            }
            // Ticks are read from the entry right after the limit price. For example, 上穿买卖 without
            // credit reads tjdData[9], and a missing or bad value leaves 0.
            if (stCondOrdero.cOrderPriceType == '2' && tjdData.Length > (OrderPriceType + 1))
            {
                int priceTicks;
                int.TryParse(tjdData[OrderPriceType + 1], out priceTicks);
                stCondOrdero.priceTicks = priceTicks;
            }
            #endregion

            #region//五档报单类型过滤
            // Only the two 五档 quote types are checked against what the security supports; the
            // other types skip this check.
            if (TempType.Contains("五档") && !PresenterHelper.IsSupportPriceType(stCondOrdero.szSecurityID, DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)stCondOrdero.cExchangeID), TempType, isCredit))
            {
                Ero = "该证券不支持报价类型：" + TempType;
                return stCondOrdero;
            }
            #endregion
            // The credit and non-credit branches differ only in which security table is searched.
            if (isCredit)
            {
                AppCreditSecurityData Instrument = PresenterHelper.FindCreditSecurity(stCondOrdero.szSecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)stCondOrdero.cExchangeID));
                // Unless a custom limit ('2' with trigger price type '1') was given, a zero limit
                // price is filled from the instrument: direction '0' takes the upper limit and any
                // other direction the lower limit.
                if (Instrument != null && (stCondOrdero.cOrderPriceType != '2' || stCondOrdero.trgOrderPriceType != '1') && stCondOrdero.dLimitPrice == 0)
                {
                    stCondOrdero.dLimitPrice = stCondOrdero.cDirection == '0' ? Instrument.UpperLimitPrice : Instrument.LowerLimitPrice;
                }
                // Overrides any parsed limit price. The order is rejected when the instrument is
                // missing or its bPriceLimit flag is false.
                if ("涨停价".Equals(TempType) || "跌停价".Equals(TempType))
                {
                    if (Instrument != null && Instrument.bPriceLimit)
                    {
                        stCondOrdero.dLimitPrice = "涨停价".Equals(TempType) ? Instrument.UpperLimitPrice :
                            Instrument.LowerLimitPrice;
                    }
                    else
                    {
                        Ero = "该证券不支持报价类型：" + TempType;
                        return stCondOrdero;
                    }
                }
            }
            else
            {
                AppInstrumentData Instrument = PresenterHelper.FindSecurity(stCondOrdero.szSecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)stCondOrdero.cExchangeID));
                if (Instrument != null && (stCondOrdero.cOrderPriceType != '2' || stCondOrdero.trgOrderPriceType != '1') && stCondOrdero.dLimitPrice == 0)
                {
                    stCondOrdero.dLimitPrice = stCondOrdero.cDirection == '0' ? Instrument.UpperLimitPrice : Instrument.LowerLimitPrice;
                }
                // Same limit-price rules as the credit branch, using the ordinary security data.
                if ("涨停价".Equals(TempType) || "跌停价".Equals(TempType))
                {
                    if (Instrument != null && Instrument.bPriceLimit)
                    {
                        stCondOrdero.dLimitPrice = "涨停价".Equals(TempType) ? Instrument.UpperLimitPrice :
                            Instrument.LowerLimitPrice;
                    }
                    else
                    {
                        Ero = "该证券不支持报价类型：" + TempType;
                        return stCondOrdero;
                    }
                }
            }



            // Reaching this point means Ero is still empty from the direction lookup, so the order
            // passed every check.
            return stCondOrdero;
        }




    }
}

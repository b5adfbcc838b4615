/*
 * Turns one price-condition order, given as an array of text fields, into a structs.stCondOrder
 * and reports any problem through the Ero out parameter instead of throwing. Field 1 holds code
 * and market, field 2 the trigger type, and the remaining fields are read at positions that depend
 * on that type and on the isCredit flag. Percentage prices are turned into absolute prices by
 * GetTJDOrderPirce. The order's price, time and volume conditions come from PresenterHelper
 * lookups and are then overridden by the requested quote type. Every exit returns data, so callers
 * must test Ero first, since a failed parse returns a partly filled order.
 */
using System;
using System.Linq;
using System.Text;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using structs = Jallazo.Common.structs;


namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        // 加载条件单参数
        public structs.stCondOrder LoadCondintalDataGJTJD(string[] tjdData, out string Ero, out double rate, out double rate1, bool isCredit = false)
        {
            // The struct is returned on every path, including failures, with only the fields set
            // so far. Ero stays empty only when parsing reaches the final return.
            structs.stCondOrder data = new structs.stCondOrder();
            Ero = "";
            // -10000 marks "no rate". Each branch replaces rate only for trigger prices it
            // resolves. A percentage trigger copies the rate from GetTJDOrderPirce, and the two
            // cross types set it to 0 for a fixed price.
            rate = -10000;
            rate1 = -10000;

            // Position of the quote-type field. It is 7 for the two cross types and 8 for rebound
            // and fall, minus one for credit orders further below.
            var tjdDataIndex = 0;

            // Any exception inside this block, such as an IndexOutOfRangeException from an array
            // with too few fields, becomes the generic parameter error below rather than reaching
            // the caller.
            try
            {
                // 策略代码
                var strs = tjdData[1].Split('.');

                string exchangeId = "";
                // Expects exactly "code.market", e.g. "600000.SH" gives szSecurityID "600000" and
                // cExchangeID '1'. A code with no dot or more than one dot is rejected.
                if (strs.Length == 2)
                {
                    data.szSecurityID = strs[0];
                    if (strs[1] == "SH" || strs[1] == "上海")
                    {
                        data.cExchangeID = '1';
                    }
                    else if (strs[1] == "SZ" || strs[1] == "深圳")
                    {
                        data.cExchangeID = '2';
                    }
                    else if (strs[1] == "BJ" || strs[1] == "北京")
                    {
                        data.cExchangeID = '4';
                    }
                    else
                    {
                        Ero = "价格条件单证券代码参数有误";
                        return data;
                    }

                    // exchangeId is filled only here, and every later GetTJDOrderPirce call passes
                    // it along with the security code. Error paths that skip this line return
                    // before it is needed.
                    exchangeId = EnumTranslateHelper.Instance.GetValueByEnum("ToraExchangeId", data.cExchangeID);
                    PresenterHelper.FindCacheMarket(data.szSecurityID, exchangeId, true);
                }
                else
                {

                    Ero = "价格条件单证券代码参数有误";
                    return data;
                }

                // The four accepted trigger types share the same volume check at field 4. They
                // differ in which field holds the trigger price and in where the direction comes
                // from.
                string tjdType = tjdData[2];

                if (tjdType == "上穿买卖")
                {
                    // Layout for the cross types: 3 trigger price, 4 volume, 5 direction text, 7
                    // quote type, 8 limit price, 9 price ticks. For credit orders, fields 7 to 9
                    // each move one place earlier.
                    tjdDataIndex = 7; // 多出了这些，则下标要改
                    data.cContingentCondition = '4';
                    var secPrice = tjdData[3];

                    // A value containing "%" is a relative price resolved against market data.
                    // Anything else is parsed as an absolute price.
                    if (secPrice.Contains("%"))
                    {
                        data.dConditionPrice = GetTJDOrderPirce(data.szSecurityID, exchangeId, secPrice, out double mRate,
                           out string Error);
                        rate = mRate;
                        Ero = Error;
                        if (!string.IsNullOrEmpty(Ero))
                        {
                            return data;
                        }
                    }
                    else
                    {

                        // A TryParse failure leaves cPrice at 0, so non-numeric text is rejected
                        // by the same <= 0 check as zero or negative prices.
                        double.TryParse(tjdData[3], out double cPrice);

                        if (cPrice <= 0)
                        {
                            Ero = "价格条件单触发时价格参数有误";
                            return data;
                        }

                        data.dConditionPrice = cPrice;
                        rate = 0;
                    }


                    // Unparseable text also yields 0 here and fails the num <= 0 check. The volume
                    // is stored before it is checked, so the returned struct carries it even on
                    // error.
                    int.TryParse(tjdData[4], out int num);
                    data.iVolumeTotalOriginal = num;
                    if (num <= 0)
                    {
                        Ero = "价格条件单委托数量参数有误";
                        return data;
                    }

                    // The direction comes from the text in field 5. Any error text from
                    // GetContingOrderDirection ends parsing.
                    data.cDirection = GetContingOrderDirection(tjdData[5], out string error, false);

                    Ero = error;
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return data;
                    }
                    //正常应该取值 5，使断岛处理FIXBUG 8266
                    data.cContingentCondition2 = 'a';// k.GAP;

                }
                else if (tjdType == "下破买卖")
                {
                    // Same field layout and checks as the branch above, differing only in the
                    // first condition code '5'.
                    tjdDataIndex = 7; // 多出了这些，则下标要改
                    data.cContingentCondition = '5';
                    var secPrice = tjdData[3];

                    if (secPrice.Contains("%"))
                    {
                        data.dConditionPrice = GetTJDOrderPirce(data.szSecurityID, exchangeId, secPrice, out double mRate, out string Error);
                        rate = mRate;
                        Ero = Error;
                        if (!string.IsNullOrEmpty(Ero))
                        {
                            return data;
                        }
                    }
                    else
                    {

                        double.TryParse(tjdData[3], out double cPrice);

                        if (cPrice <= 0)
                        {
                            Ero = "价格条件单触发时价格参数有误";
                            return data;
                        }

                        data.dConditionPrice = cPrice;
                        rate = 0;
                    }

                    int.TryParse(tjdData[4], out int num);
                    data.iVolumeTotalOriginal = num;
                    if (num <= 0)
                    {
                        Ero = "价格条件单委托数量参数有误";
                        return data;
                    }

                    data.cDirection = GetContingOrderDirection(tjdData[5], out string error, false);

                    Ero = error;
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return data;
                    }
                    //正常应该取值 5，使断岛处理FIXBUG 8266
                    data.cContingentCondition2 = 'a';
                }
                else if (tjdType == "反弹买入")
                {
                    // Layout for rebound and fall: 3 second parameter, 4 volume, 6 trigger price,
                    // 8 quote type, 9 limit price, 10 price ticks. Credit orders again shift the
                    // last three one place earlier.
                    tjdDataIndex = 8; // 多出了这些，则下标要改
                    // Seven fields are enough to reach index 6. The later fields are optional and
                    // only read after their own length checks.
                    if (tjdData.Length < 7)
                    {
                        Ero = "反弹买入的策略参数有误";
                        return data;
                    }

                    data.cContingentCondition = '4';
                    data.cContingentCondition2 = 'c'; // k.Rebound;



                    var secPrice = tjdData[6];

                    if (secPrice.Contains("%"))
                    {
                        data.dConditionPrice = GetTJDOrderPirce(data.szSecurityID, exchangeId, secPrice,
                           out double mRate, out string Error);
                        rate = mRate;
                        Ero = Error;
                        if (!string.IsNullOrEmpty(Ero))
                        {
                            return data;
                        }
                    }
                    else
                    {
                        // Unlike the cross branches, a fixed trigger price here leaves rate at its
                        // -10000 initial value.
                        double.TryParse(tjdData[6], out double cPrice);

                        if (cPrice <= 0)
                        {
                            Ero = "价格条件单触发时价格参数有误";
                            return data;
                        }

                        data.dConditionPrice = cPrice;

                    }


                    int.TryParse(tjdData[4], out int num);
                    data.iVolumeTotalOriginal = num;
                    if (num <= 0)
                    {
                        Ero = "价格条件单委托数量参数有误";
                        return data;
                    }

                    // The direction is fixed as a buy for this type, so field 5 is not read.
                    data.cDirection = GetContingOrderDirection("买入", out string error, false);

                    Ero = error;
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return data;
                    }

                    // Field 3 fills szRelativeParam2 as text. A percentage is resolved the same
                    // way as the trigger and its rate goes to rate1. A plain number that fails to
                    // parse is stored as "0".
                    var secPrice1 = tjdData[3];

                    if (secPrice1.Contains("%"))
                    {
                        data.szRelativeParam2 = GetTJDOrderPirce(data.szSecurityID, exchangeId, secPrice1,
                           out double mRate, out string Error).ToString();
                        rate1 = mRate;
                    }
                    else
                    {

                        double.TryParse(tjdData[3], out double cPrice);

                        data.szRelativeParam2 = cPrice.ToString();
                    }

                }
                else if (tjdType == "回落卖出")
                {
                    tjdDataIndex = 8; // 多出了这些，则下标要改

                    if (tjdData.Length < 7)
                    {
                        Ero = "回落卖出的策略参数有误";
                        return data;
                    }

                    data.cContingentCondition = '5';
                    data.cContingentCondition2 = 'c'; //k.Fall;


                    // Mirrors the rebound branch with first condition '5' and a fixed sell
                    // direction.
                    var secPrice = tjdData[6];

                    if (secPrice.Contains("%"))
                    {
                        data.dConditionPrice = GetTJDOrderPirce(data.szSecurityID, exchangeId, secPrice,
                           out double mRate, out string Error);
                        rate = mRate;
                        Ero = Error;
                        if (!string.IsNullOrEmpty(Ero))
                        {
                            return data;
                        }
                    }
                    else
                    {

                        double.TryParse(tjdData[6], out double cPrice);

                        if (cPrice <= 0)
                        {
                            Ero = "价格条件单触发时价格参数有误";
                            return data;
                        }

                        data.dConditionPrice = cPrice;
                    }
                    int.TryParse(tjdData[4], out int num);
                    data.iVolumeTotalOriginal = num;
                    if (num <= 0)
                    {
                        Ero = "价格条件单委托数量参数有误";
                        return data;
                    }

                    data.cDirection = GetContingOrderDirection("卖出", out string error, false);

                    Ero = error;
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return data;
                    }


                    var secPrice1 = tjdData[3];

                    if (secPrice1.Contains("%"))
                    {
                        data.szRelativeParam2 = GetTJDOrderPirce(data.szSecurityID, exchangeId, secPrice1,
                           out double mRate, out string Error).ToString();
                        rate1 = mRate;
                    }
                    else
                    {

                        double.TryParse(tjdData[3], out double cPrice);

                        data.szRelativeParam2 = cPrice.ToString();
                        // Keeps rate1 at its -10000 "no rate" value when field 3 is a plain price.
                        rate1 = -10000;
                    }

                }
                else
                {
                    // Any other trigger text is rejected, listing the four accepted values.
                    Ero = "价格条件单触发条件类型参数有误,应为:上穿买卖|下破买卖|反弹买入|回落卖出";
                    return data;
                }


            }
            catch (Exception)
            {
                Ero = "价格条件单参数有误";
                return data;
            }

            #region 设置参数

            // The account and user fields are cleared here and are not filled by this method.
            data.szRelativeParam = "";
            data.szAccountID = "";
            data.szUserID = "";

            // The default char (0) means no branch chose a second condition, so 'a' is used.
            if (data.cContingentCondition2 == 0)
            {
                data.cContingentCondition2 = 'a';// k.GAP;
            }

            if (string.IsNullOrEmpty(data.szRelativeParam2))
            {
                data.szRelativeParam2 = "";
            }

            // Defaults that apply when the PresenterHelper lookup below finds no order-price-type
            // data.
            data.cStatus = 'R';
            data.cVIPType = 'M';

            data.szInfo = 1001.ToString();
            data.cOrderPriceType = '5';
            data.cTimeCondition = '1';
            data.cVolumeCondition = '1';// k.AV;

            AppInstrumentData instrumentData = null;
            AppCreditSecurityData securityData = null;

            AppOrderPriceTypeData orderPriceTypeData = null;
            // Credit orders look up the security in the credit list and ask for credit-buy price
            // types. Other orders use the normal list and the normal buy direction. Both build the
            // key as code plus "." plus the exchange's enum description.
            if (isCredit)
            {
                securityData =
                    PresenterHelper.FindCreditSecurity(data.szSecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)data.cExchangeID));

                if (securityData != null)
                {
                    orderPriceTypeData =
                        PresenterHelper.GetOrderPriceType(securityData, ApiCreditDirectionType.CREDIT_BUY);
                }
            }
            else
            {
                instrumentData =
                    PresenterHelper.FindSecurity(data.szSecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)data.cExchangeID));

                if (instrumentData != null)
                {
                    orderPriceTypeData =
                        PresenterHelper.GetOrderPriceType(instrumentData, ApiToraDirectionType.BUY);
                }
            }


            // Defaults from the lookup replace the '5'/'1'/'1' values set above, but the
            // quote-type switch below can still override them.
            if (orderPriceTypeData != null)
            {
                data.cOrderPriceType = (char)orderPriceTypeData.OrderPriceType;
                data.cTimeCondition = (char)orderPriceTypeData.TimeConditionType;
                data.cVolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            }


            string respShare = "";

            var sb = new StringBuilder();
            // Joins every field with no separator. SetstCondOrderPayArea receives the whole text
            // and may change cVIPType.
            tjdData.ToList().ForEach(x => sb.Append(x));
            respShare = sb.ToString();

            if (tjdData.Length >= 1)
            {

                data.cVIPType = SetstCondOrderPayArea(data.cVIPType, respShare);

                // When cVIPType becomes 'J', the second condition is set opposite to the first:
                // '4' pairs with '5' and '5' with '4'.
                if (data.cVIPType == 'J')
                {
                    // ETF套利条件单支持两个触发条件
                    if (data.cContingentCondition == '4')
                    {
                        data.cContingentCondition2 = '5';
                    }
                    else
                    {
                        data.cContingentCondition2 = '4';
                    }
                }
            }


            // Limit-price position: 8 for the cross types, 9 for rebound and fall. Credit
            // subtracts one, so a credit "上穿买卖" reads index 7.
            var nLimtPrice = "上穿买卖".Equals(tjdData[2]) || "下破买卖".Equals(tjdData[2]) ? 8 : 9;
            if (isCredit)
            {
                nLimtPrice -= 1;
            }

            double limtPrice = 0;
            // When the field is missing, dLimitPrice stays unset and limtPrice stays 0. Text that
            // fails to parse also gives 0.
            if (tjdData.Length >= nLimtPrice + 1)
            {
                double.TryParse(tjdData[nLimtPrice], out limtPrice);
                data.dLimitPrice = limtPrice;
            }

            // The fallback quote type applies when the field is absent or empty. It keeps the
            // earlier defaults unchanged.
            string ProceType = "最优五档成交转撤销";
            if (isCredit)
            {
                // Credit arrays carry one field fewer before the quote type. For example, a credit
                // "反弹买入" reads its quote type from index 7, not 8.
                tjdDataIndex--;
            }

            // 信用单需要手动减1
            if (tjdData.Length >= tjdDataIndex + 1)
            {
                if (!string.IsNullOrEmpty(tjdData[tjdDataIndex]))
                {
                    ProceType = tjdData[tjdDataIndex];
                }
            }

            switch (ProceType)
            {
                // The four limit-style quotes share the same codes. Only "限价" and "自定义价格" need a
                // positive parsed limit price, because 涨停价 and 跌停价 get their price from the
                // security data further below.
                case "限价":
                case "自定义价格":
                case "涨停价":
                case "跌停价":
                    data.cOrderPriceType = '2'; // k.ETFOption + k.Virl;
                    data.cTimeCondition = '3'; // k.VIP;
                    data.cVolumeCondition = '1'; // k.AV;
                    data.trgOrderPriceType = '1'; // k.Limit;
                    if (limtPrice <= 0 && !ProceType.Equals("涨停价") && !ProceType.Equals("跌停价"))
                    {
                        Ero = "自定义价格指定价格非法";
                        return data;
                    }

                    break;
                case "最新价":
                    data.cOrderPriceType = '2'; // k.ETFOption + k.Virl;
                    data.cTimeCondition = '3'; // k.VIP;
                    data.cVolumeCondition = '1'; // k.AV;
                    data.trgOrderPriceType = '2'; // k.Lastprice;
                    break;
                case "卖一价":
                    data.cOrderPriceType = '2'; // k.ETFOption + k.Virl;
                    data.cTimeCondition = '3';// k.VIP;
                    data.cVolumeCondition = '1';// k.AV;
                    data.trgOrderPriceType = '3'; // k.Selfirst;
                    break;
                case "买一价":
                    data.cOrderPriceType = '2'; // k.ETFOption + k.Virl;
                    data.cTimeCondition = '3'; // k.VIP;
                    data.cVolumeCondition = '1'; // k.AV;
                    data.trgOrderPriceType = '4'; // k.Buyfirst;
                    break;
                // Only the time condition changes here. The order-price type and volume condition
                // keep the values from the lookup or the defaults.
                case "最优五档成交转限价":
                    data.cTimeCondition = '3'; // k.VIP;
                    break;
                case "最优五档成交转撤销":
                    break;
                // Unknown quote text is rejected, and the message echoes the text as given.
                default:
                    Ero = "无效的报价类型：" + ProceType;
                    return data;
            }

            #endregion

            // 仅市价申报包含跳档参数
            if (data.cOrderPriceType == '2'
                && tjdData.Length > nLimtPrice + 1)
            {
                // The ticks field sits right after the limit price. For example, a non-credit
                // "上穿买卖" reads index 9. Text that fails to parse gives 0.
                data.priceTicks = int.TryParse(tjdData[nLimtPrice + 1], out int priceTickses) ? priceTickses : 0;
            }

            // Both five-level quote types are checked against PresenterHelper.IsSupportPriceType
            // for this security before the order is accepted.
            if (ProceType.Contains("五档"))
            {
                // 对价格类型进行一次检查
                if (
                    !PresenterHelper.IsSupportPriceType(data.szSecurityID,
                        DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)data.cExchangeID),
                        ProceType, isCredit))
                {
                    Ero = "该证券不支持报价类型：" + ProceType;
                    return data;
                }
            }

            if (isCredit)
            {
                // The credit security is looked up again here to read its upper and lower limit
                // prices.
                var csd =
                   PresenterHelper.FindCreditSecurity(data.szSecurityID + "." +
                                                              DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)data.cExchangeID));
                if (csd != null)
                {
                    // This applies to every order except a '2' order with trgOrderPriceType '1'.
                    // For those, a missing limit price (0) falls back to the upper limit when
                    // cDirection is '0' and to the lower limit otherwise.
                    if (data.cOrderPriceType != '2' ||
                        data.trgOrderPriceType != '1')
                    {
                        if (data.dLimitPrice == 0)
                        {
                            data.dLimitPrice = data.cDirection == '0'
                                ? csd.UpperLimitPrice
                                : csd.LowerLimitPrice;
                        }
                    }
                }

                // 涨停价 and 跌停价 replace any parsed limit price with the security's upper or lower
                // limit. They are rejected when the security is not found or bPriceLimit is false.
                if (ProceType.Equals("涨停价") || ProceType.Equals("跌停价"))
                {
                    // 支持涨停板
                    if (csd != null && csd.bPriceLimit)
                    {
                        data.dLimitPrice = ProceType.Equals("涨停价")
                            ? csd.UpperLimitPrice
                            : csd.LowerLimitPrice;
                    }
                    else
                    {
                        Ero = "该证券不支持报价类型：" + ProceType;
                        return data;
                    }
                }
            }
            else
            {
                // 查询证券的涨停价和跌停价
                instrumentData =
                    PresenterHelper.FindSecurity(data.szSecurityID + "." +
                                                              DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)data.cExchangeID));
                // Same fallback as the credit path, using the normal security's limit prices.
                if (instrumentData != null)
                {
                    if (data.cOrderPriceType != '2' ||
                        data.trgOrderPriceType != '1')
                    {
                        // 默认没有选择限价
                        if (data.dLimitPrice == 0)
                        {
                            data.dLimitPrice = data.cDirection == '0'
                                ? instrumentData.UpperLimitPrice
                                : instrumentData.LowerLimitPrice;
                        }
                    }
                }

                // Same rule as the credit path: the limit-price quote types need a found security
                // with bPriceLimit set.
                if (ProceType.Equals("涨停价") || ProceType.Equals("跌停价"))
                {
                    // 支持涨停板
                    if (instrumentData != null && instrumentData.bPriceLimit)
                    {
                        data.dLimitPrice = ProceType.Equals("涨停价")
                            ? instrumentData.UpperLimitPrice
                            : instrumentData.LowerLimitPrice;
                    }
                    else
                    {
                        Ero = "该证券不支持报价类型：" + ProceType;
                        return data;
                    }
                }
            }

            // Reaching this return leaves Ero empty, which tells the caller the order is complete.
            return data;
        }


    }

}

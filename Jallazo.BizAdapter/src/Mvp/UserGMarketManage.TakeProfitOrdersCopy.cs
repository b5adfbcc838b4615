/*
 * Turns a string array describing a sell-side take-profit condition order into a
 * CondOrderInputParam, and returns any error text through an out parameter. LoadCondintalDataZYD2
 * builds a fixed-price or percentage take-profit, and LoadCondintalDataDZYD builds a dynamic one
 * driven by rebound ticks. Both follow the same path. First they parse the security, trigger
 * price, volume and type-specific fields inside a try block. Then they look the security up in the
 * normal or credit cache to fill in name, tick, pre-close and order-type defaults. Last they apply
 * the quote type, price ticks, service, active window and account fields. Each failed check sets
 * the error text and returns the partly filled param at once, so callers must test the error text
 * rather than the returned object.
 */
using System;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        /// <summary>
        /// Array layout read here: [1] security code, [2] operator and price text split by '=', [3]
        /// volume, [4] service name, [5] quote type, [6] order price, [7] price ticks. After that,
        /// when IsSKCond() is true, come [8] active window, [9] investor and [10] shareholder;
        /// otherwise [8] investor and [9] shareholder. Only [1] to [3] are required, and shorter
        /// arrays fall back to defaults. rate is the percentage as a fraction when the price text
        /// is a plain percentage, otherwise double.MinValue.
        /// </summary>
        public CondOrderInputParam LoadCondintalDataZYD2(string[] tjdData, out double rate, out string Ero, bool isCredit = false)
        {
            CondOrderInputParam param = new CondOrderInputParam();
            Ero = "";
            // double.MinValue marks "no percentage". Only the plain '%' branch replaces it, and
            // the cache step later recomputes ConditionPrice from the pre-close price only when
            // rate differs from this value.
            rate = double.MinValue;
            //单证券条件单
            param.CondOrderCaseID = 1002;

            // TGTYPE11 is the trigger type for this static take-profit; the dynamic variant below
            // uses TGTYPE13.
            param.CondTriggerType = CondTriggerType.TGTYPE11;
            //卖出
            try
            {
                // 1.证券代码必须是沪深两市的证券代码（后面不再提示）；
                string sId;
                char exchangeId;
                // ParseSecurityId splits element 1 into a code and an exchange char. On failure
                // the method stops here with the security-code error, and no other field is set.
                if (ParseSecurityId(tjdData[1], out sId, out exchangeId))
                {
                    param.SecurityID = sId;
                    param.ExchangeID = exchangeId;
                }
                else
                {
                    Ero = "证券代码参数有误";
                    // The returned param carries only the case id and trigger type at this point.
                    return param;
                }

                string price = tjdData[2];

                // Example: ">=5%" splits into ">" and "5%". Text with no '=' or with a second '='
                // gives a length other than two and is rejected below.
                string[] priceArray = price.Split('=');

                // 2.价格必须包含“=”，“=”左侧为大于等于或大于，右侧为参考价格或价格百分比;
                if (priceArray.Length != 2)
                {
                    Ero = "止盈单触发价格具体参数有误";
                    return param;
                }

                // Split removed the '=', so it is appended back: ">" becomes ">=" before mapping
                // to a condition char. GetContingentCodition reports an unrecognised operator
                // through Ero, which is checked straight after.
                var conditionType = priceArray[0] + "=";
                param.ContingentCondition = GetContingentCodition(conditionType, out Ero);
                if(!string.IsNullOrEmpty(Ero)){
                    return param; //直接返回错误信息
                }

                // “%”右侧为百分比，可有小数，代表当前参考价格+参考价格×百分比；
                // 如果百分比为0则此时的触发条件价格等于参考价格；
                // 3. 参考价格默认为当前证券的昨收价格（证监会的前收盘价），
                // 如果能获取盘中价格，则使用盘中价格替换昨收价格
                //如果不是百分比，也不是摊薄成本价价，则是直接的价格
                if (priceArray[1].Contains("摊薄成本价") || priceArray[1].Contains("开仓成本价"))
                {
                    // 0930摊薄成本价*103%，解析出是否是摊薄成本价、是否是百分比
                    bool isDif = priceArray[1].Contains("摊薄成本价");
                    // Splitting "摊薄成本价*103%" on '*' gives two parts. Without a '*' there is one
                    // part and pct stays 0, so the cost price itself becomes the trigger.
                    string[] strArray = priceArray[1].Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);
                    double pct = 0.0;
                    if (strArray.Length > 1)
                    {
                        // The percentage is stored as an offset from 100: "103%" yields 3 and
                        // "97%" yields -3. An unparsable factor leaves TryParse at 0, which gives
                        // -100.
                        double.TryParse(strArray[1].Replace("%", ""), out pct);
                        pct = pct - 100;
                    }

                    string exchange = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)param.ExchangeID);
                    // CalcCondPrice receives the exchange as its enum description string, the cost
                    // kind and the offset, and its result is the trigger price. rate is not set on
                    // this path, so the cache step will not overwrite this price.
                    param.ConditionPrice = CalcCondPrice(param.SecurityID, exchange, isDif, pct, isCredit);
                    // Rate holds the same offset, e.g. 3 for "103%", not the factor the user
                    // wrote.
                    param.Rate = pct;
                    if (isDif)
                    {
                        param.CondBasePriceType = CondBasePriceType.DifPrice;
                    }
                    else
                    {
                        param.CondBasePriceType = CondBasePriceType.OpenPrice;
                    }
                }
                else if (priceArray[1].Contains("%"))
                {
                    double add;
                    // Example with a pre-close of 10.00: "5%" gives add 5 and rate 0.05, and the
                    // cache step later sets ConditionPrice to 10.50. Text that fails to parse
                    // gives add 0 and rate 0, so the trigger equals the pre-close price. This
                    // branch assigns no ConditionPrice itself.
                    double.TryParse(priceArray[1].Replace("%", ""), out add);
                    rate = add / 100;
                    param.CondBasePriceType = CondBasePriceType.YZP;
                    param.Rate = add;
                }
                else
                {
                    double add;
                    // Plain price text such as "12.34" is used as is; a parse failure gives 0
                    // without any error.
                    double.TryParse(priceArray[1], out add);
                    param.ConditionPrice = add;
                    param.CondBasePriceType = CondBasePriceType.PRICE;
                }

                //4.委托数量必须为整型正数；
                int num;
                // Non-numeric or empty text parses to 0, and both that and negative values fall
                // into the volume error below.
                int.TryParse(tjdData[3], out num);
                param.Volume = num;
                if (num <= 0)
                {
                    Ero = "委托数量有误";
                    return param;
                }
                //6.“开平标志”目前仅支持开仓，即：开平标志=开仓。
                param.Direction = '1';

                if (!string.IsNullOrEmpty(Ero))
                {
                    return param;
                }

            }
            catch (Exception)
            {
                // Any exception in the parsing block is replaced by one generic error text and the
                // exception itself is dropped. Examples are an index error when the array has
                // fewer than four elements, or a throw from CalcCondPrice.
                Ero = "止盈单参数有误";
                return param;
            }

            // Starting values for the order-price, time and volume conditions. They stand only if
            // the cache has no order-type entry for the security and the quote-type step below
            // does not replace them.
            param.OrderPriceType = '5';  //市价
            param.TimeCondition = '1';
            param.VolumeCondition = '1';  //全部数量,


            AppInstrumentData appinstrument = null;
            AppCreditSecurityData appCreditSetCtsd = null;
            bool isSHOrSZ = false;
            AppOrderPriceTypeData orderPriceTypeData = null;

            //获取证券信息
            if (isCredit)
            {
                //从缓存中获取证券名称、价格最小变动单位、前收价、委托价格类型
                appCreditSetCtsd = PresenterHelper.FindCreditSecurity(param.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)param.ExchangeID));
                // A miss in the credit cache leaves name, tick, pre-close, order-type data and
                // isSHOrSZ unset. Later steps that need the entry then either skip or report an
                // error.
                if (appCreditSetCtsd != null)
                {
                    param.SecurityName = appCreditSetCtsd.SecurityName;
                    param.PriceTick = appCreditSetCtsd.PriceTick;
                    param.PreClosePrice = appCreditSetCtsd.PreClosePrice;
                    if (!rate.Equals(double.MinValue))
                    {
                        // Percentage trigger: pre-close plus pre-close times rate, rounded to the
                        // security's Digits. For example, 10.00 and 0.05 with two digits give
                        // 10.5.
                        param.ConditionPrice = Math.Round(appCreditSetCtsd.PreClosePrice + appCreditSetCtsd.PreClosePrice * rate, appCreditSetCtsd.Digits);
                    }
                    // The order-type defaults are looked up for M_Sell cast to the credit
                    // direction type; the normal branch below casts the same value to
                    // ApiToraDirectionType.
                    orderPriceTypeData = PresenterHelper.GetOrderPriceType(appCreditSetCtsd, (ApiCreditDirectionType)M_Sell);
                    isSHOrSZ = appCreditSetCtsd.IsSHOrSZ;
                }
            }
            else
            {
                //从缓存中获取证券名称、价格最小变动单位、前收价、委托价格类型
                appinstrument = PresenterHelper.FindSecurity(param.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)param.ExchangeID));
                // The cache key is the security code, a dot and the exchange's enum description,
                // the same key form as in the credit branch.
                if (appinstrument != null)
                {
                    param.SecurityName = appinstrument.SecurityName;
                    param.PriceTick = (double)appinstrument.PriceTick;
                    param.PreClosePrice = appinstrument.PreClosePrice;
                    orderPriceTypeData = PresenterHelper.GetOrderPriceType(appinstrument, (ApiToraDirectionType)M_Sell);
                    if (!rate.Equals(double.MinValue))
                    {
                        param.ConditionPrice = Math.Round(appinstrument.PreClosePrice + appinstrument.PreClosePrice * rate, appinstrument.Digits);
                    }
                    isSHOrSZ = appinstrument.IsSHOrSZ;
                }
            }
            // Cached order-type data overrides the starting values. When it asks for a limit
            // price, LimitPrice is derived from the trigger price, so ConditionPrice must already
            // be final at this point.
            if (orderPriceTypeData != null)
            {
                param.OrderPriceType = (char)(int)orderPriceTypeData.OrderPriceType;
                param.TimeCondition = (char)(int)orderPriceTypeData.TimeConditionType;
                param.VolumeCondition = (char)(int)orderPriceTypeData.VolumeConditionType;
                if (orderPriceTypeData.OrderPriceType == MonitorPriceType.LimitPrice)
                {
                    param.LimitPrice = isCredit == true ? GetLimitePirceTemTick(param.ConditionPrice, appCreditSetCtsd) : GetLimitePirceTemTick(param.ConditionPrice, appinstrument);
                }
            }
            // Default quote type, used when element 5 is missing or empty. It still feeds the
            // five-level support check below even if the array is shorter than six.
            string quertstr = "最优五档成交转撤销";

            //获取报价类型
            if (!isCredit && tjdData.Length >= 6)
            {
                if (!String.IsNullOrEmpty(tjdData[5])) quertstr = tjdData[5];
                double condOrderPrice = 0;
                // Element 6 fills LimitPrice only if the cache step left it at 0; the custom-price
                // case reads element 6 again unconditionally.
                if (tjdData.Length >= 7 && param.LimitPrice == 0)
                {
                    double.TryParse(tjdData[6], out condOrderPrice);
                    param.LimitPrice = condOrderPrice;
                }

                if (!string.IsNullOrEmpty(quertstr))
                {
                    // Matching is exact, so any other text, including extra spaces, ends in the
                    // invalid quote type error.
                    switch (quertstr)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            // The limit, custom, limit-up and limit-down keywords share one set of
                            // trigger, order, time and volume chars. They differ only in where
                            // LimitPrice comes from.
                            param.TriggerOrderPriceType = '1';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            if ("涨停价".Equals(quertstr) || "跌停价".Equals(quertstr))
                            {
                                // Limit-up and limit-down prices come from the cached instrument,
                                // so a security missing from the cache is reported as a bad code
                                // here.
                                if (appinstrument == null)
                                {
                                    Ero = "证券代码参数有误";
                                    return param;
                                }
                                param.LimitPrice = "涨停价".Equals(quertstr) ? appinstrument.UpperLimitPriceEx : appinstrument.LowerLimitPriceEx;
                            }
                            else
                            {
                                // The limit and custom-price keywords both need element 6, and its
                                // value must parse to a positive price.
                                if (tjdData.Length < 7)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return param;
                                }

                                double.TryParse(tjdData[6], out condOrderPrice);
                                param.LimitPrice = condOrderPrice;

                                if (condOrderPrice <= 0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return param;
                                }
                            }
                            break;
                        case "最新价":
                            param.TriggerOrderPriceType = '2';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            break;
                        case "卖一价":
                            param.TriggerOrderPriceType = '3';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            break;
                        case "买一价":
                            param.TriggerOrderPriceType = '4';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            break;
                        // The two five-level cases change only the trigger and time condition.
                        // They keep the order-price and volume condition from the cache or the
                        // starting values.
                        case "最优五档成交转限价":
                            param.TriggerOrderPriceType = '1';
                            param.TimeCondition = '3';
                            break;
                        case "最优五档成交转撤销":
                            param.TriggerOrderPriceType = '1';
                            break;
                        default:
                            Ero = "无效的报价类型：" + quertstr;
                            return param;
                    }
                }
            }
            else if (isCredit && tjdData.Length >= 6)
            {
                // Same quote-type handling as the normal branch, except that limit-up and
                // limit-down prices come from the credit cache entry.
                if (!String.IsNullOrEmpty(tjdData[5])) quertstr = tjdData[5];
                double condOrderPrice = 0;
                if (tjdData.Length >= 7 && param.LimitPrice == 0)
                {
                    double.TryParse(tjdData[6], out condOrderPrice);
                    param.LimitPrice = condOrderPrice;
                }

                if (!string.IsNullOrEmpty(quertstr))
                {
                    switch (quertstr)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            param.TriggerOrderPriceType = '1';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            if ("涨停价".Equals(quertstr) || "跌停价".Equals(quertstr))
                            {
                                if (appCreditSetCtsd == null)
                                {
                                    Ero = "证券代码参数有误";
                                    return param;
                                }
                                param.LimitPrice = "涨停价".Equals(quertstr) ? appCreditSetCtsd.UpperLimitPriceEx : appCreditSetCtsd.LowerLimitPriceEx;
                            }
                            else
                            {
                                if (tjdData.Length < 7)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return param;
                                }

                                double.TryParse(tjdData[6], out condOrderPrice);
                                param.LimitPrice = condOrderPrice;

                                if (condOrderPrice <= 0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return param;
                                }
                            }
                            break;
                        case "最新价":
                            param.TriggerOrderPriceType = '2';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            break;
                        case "卖一价":
                            param.TriggerOrderPriceType = '3';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            break;
                        case "买一价":
                            param.TriggerOrderPriceType = '4';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            break;
                        case "最优五档成交转限价":
                            param.TriggerOrderPriceType = '1';
                            param.TimeCondition = '3';
                            break;
                        case "最优五档成交转撤销":
                            param.TriggerOrderPriceType = '1';
                            break;
                        default:
                            Ero = "无效的报价类型：" + quertstr;
                            return param;
                    }
                }
            }

            // Covers the default quote type and both named five-level ones. PresenterHelper
            // decides, per security, exchange and credit flag, whether that quote type may be
            // used.
            if (quertstr.Contains("五档"))
            {
                if (!PresenterHelper.IsSupportPriceType(param.SecurityID, DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)param.ExchangeID), quertstr, isCredit))
                {
                    Ero = "该证券不支持报价类型：" + quertstr;
                    return param;
                }
            }

            // Every combination except order type '2' with trigger '1' falls back to the lower
            // limit price when LimitPrice is still 0. For example, "最新价" sets trigger '2', so an
            // unset LimitPrice becomes LowerLimitPriceEx. The limit, custom, limit-up and
            // limit-down cases skip this step.
            if (param.OrderPriceType != '2' ||
                param.TriggerOrderPriceType != '1')
            {
                if (isCredit)
                {
                    if (appCreditSetCtsd != null && param.LimitPrice == 0)
                    {
                        param.LimitPrice = appCreditSetCtsd.LowerLimitPriceEx;
                    }
                }
                else
                {
                    if (appinstrument != null && param.LimitPrice == 0)
                    {
                        param.LimitPrice = appinstrument.LowerLimitPriceEx;
                    }
                }
            }

            if (tjdData.Length >= 8)
            {
                int cd;
                // A non-numeric element 7 yields 0 price ticks without an error.
                int.TryParse(tjdData[7], out cd);
                param.PriceTicks = cd;
            }


            param.CondOrderService = CondOrderService.COS_SKFAST;
            // Two of the recognised service names map to COS_XTFAST and one maps to COS_XTAPI; any
            // other text keeps COS_SKFAST.
            if (tjdData.Length >= 5)
            {
                if (tjdData[4].Equals("快速柜台"))
                {
                    param.CondOrderService = CondOrderService.COS_XTFAST;
                }
                else if (tjdData[4].Equals("奇点"))
                {
                    param.CondOrderService = CondOrderService.COS_XTFAST;
                }
                else if (tjdData[4].Equals("极星快速后台"))
                {
                    param.CondOrderService = CondOrderService.COS_XTAPI;
                }
            }

            // Default active window, kept unless an order for which IsSKCond() is true supplies
            // element 8.
            param.StartTime = "093003";
            param.EndTime = "145657";
            // IsSKCond() is called after the service has been set. Its result decides whether
            // element 8 is a time window or the investor id.
            if (tjdData.Length >= 9 && param.IsSKCond())
            {
                string startTime, endTime;
                // ParseLivingTime turns element 8 into start and end strings; a false result
                // aborts with the invalid active-time error.
                if (!ParseLivingTime(tjdData[8], out startTime, out endTime))
                {
                    Ero = "无效的生效时间";
                    return param;//直接返回错误信息
                }
                param.StartTime = startTime;
                param.EndTime = endTime;
            }

            // isSHOrSZ comes only from the cache entry, so a security missing from the cache is
            // also refused for COS_XTAPI.
            if (param.CondOrderService == CondOrderService.COS_XTAPI && !isSHOrSZ)
            {
                Ero = "非沪、深两市证券不支持极星快速后台条件单.";
                return param;
            }

            // The account fields shift by one position depending on whether element 8 held the
            // window. A ten-element array with IsSKCond() false gives investor [8] and shareholder
            // [9], while with IsSKCond() true eleven elements are needed for both.
            if (param.IsSKCond())
            {
                if (tjdData.Length >= 10)
                {
                    param.InvestorID = tjdData[9];
                }
                if (tjdData.Length >= 11)
                {
                    param.ShareholderID = tjdData[10];
                }
            }
            else
            {
                if (tjdData.Length >= 9)
                {
                    param.InvestorID = tjdData[8];
                }
                if (tjdData.Length >= 10)
                {
                    param.ShareholderID = tjdData[9];
                }
            }
            return param;
        }

        /// <summary>
        /// Dynamic take-profit variant with a different layout: [1] code, [2] price text, [3]
        /// volume, [4] rebound setting, [5] quote type, [6] order price, [7] price ticks, [8]
        /// active window, [9] service name, [10] investor, [11] shareholder. Here [4] is required,
        /// the window is read regardless of service, and only one service name changes the default.
        /// </summary>
        public CondOrderInputParam LoadCondintalDataDZYD(string[] tjdData, out double rate, out string Ero, bool isCredit = false)
        {
            CondOrderInputParam param = new CondOrderInputParam();
            Ero = "";
            rate = double.MinValue;
            //单证券条件单
            param.CondOrderCaseID = 1002;
            // TGTYPE13 marks the dynamic take-profit trigger.
            param.CondTriggerType = CondTriggerType.TGTYPE13;

            try
            {
                // 1.证券代码必须是沪深两市的证券代码（后面不再提示）；

                string sId;
                char exchangeId;
                if (ParseSecurityId(tjdData[1], out sId, out exchangeId))
                {
                    param.SecurityID = sId;
                    param.ExchangeID = exchangeId;
                }
                else
                {
                    Ero = "证券代码参数有误";
                    return param;
                }

                string price = tjdData[2];
                // This method never reads the text left of '=', but the price text must still
                // contain exactly one '='.
                string[] priceArray = price.Split('=');

                // 2.价格必须包含“=”，“=”左侧为大于等于或大于，右侧为参考价格或价格百分比;
                if (priceArray.Length != 2)
                {
                    Ero = "动态止盈单触发价格具体参数有误";
                    return param;
                }

                // The condition char is fixed here instead of derived from the operator text.
                param.ContingentCondition = 'c';
                // “%”右侧为百分比，可有小数，代表当前参考价格+参考价格×百分比；
                // 如果百分比为0则此时的触发条件价格等于参考价格；
                // 3. 参考价格默认为当前证券的昨收价格（证监会的前收盘价），
                // 如果能获取盘中价格，则使用盘中价格替换昨收价格
                //如果不是百分比，也不是摊薄成本价价，则是直接的价格
                if (priceArray[1].Contains("摊薄成本价") || priceArray[1].Contains("开仓成本价"))
                {
                    // 0930摊薄成本价*103%，解析出是否是摊薄成本价、是否是百分比
                    bool isDif = priceArray[1].Contains("摊薄成本价");
                    string[] strArray = priceArray[1].Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);
                    double pct = 0.0;
                    if (strArray.Length > 1)
                    {
                        double.TryParse(strArray[1].Replace("%", ""), out pct);
                        // Same offset rule as the static variant: "103%" gives 3.
                        pct = pct - 100;
                    }

                    string exchange = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)param.ExchangeID);
                    param.ConditionPrice = CalcCondPrice(param.SecurityID, exchange, isDif, pct, isCredit);
                    param.Rate = pct;
                    if (isDif)
                    {
                        param.CondBasePriceType = CondBasePriceType.DifPrice;
                    }
                    else
                    {
                        param.CondBasePriceType = CondBasePriceType.OpenPrice;
                    }
                }
                else if (priceArray[1].Contains("%"))
                {
                    double add;
                    double.TryParse(priceArray[1].Replace("%", ""), out add);
                    // As in the static variant, "-3%" gives rate -0.03, which the cache step
                    // applies to the pre-close price.
                    rate = add / 100;
                    param.CondBasePriceType = CondBasePriceType.YZP;
                    param.Rate = add;
                }
                else
                {
                    double add;
                    double.TryParse(priceArray[1], out add);
                    param.ConditionPrice = add;
                    param.CondBasePriceType = CondBasePriceType.PRICE;
                }

                //4.委托数量必须为整型正数；
                int num;
                // Non-numeric text parses to 0 and is rejected as a bad volume.
                int.TryParse(tjdData[3], out num);
                param.Volume = num;
                if (num <= 0)
                {
                    Ero = "动态止盈单的数量参数有误";
                    return param;
                }


                //7.“动态止盈点数”必须为整型正数；
                string activeTypes = tjdData[4];
                string exchange_ = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)param.ExchangeID);
                // GetReboundTick resolves element 4 for this security and exchange into a tick
                // count and reports problems through Ero. A missing element 4 throws and is caught
                // below.
                int csd = GetReboundTick(param.SecurityID, exchange_,activeTypes,isCredit,out Ero);
                // The tick count is stored as text, e.g. 5 becomes "5".
                param.RelativeParam = csd.ToString();

                //6.“开平标志”目前仅支持开仓，即：开平标志=开仓。
                param.Direction = '1';

                // This check catches the GetReboundTick error; RelativeParam and Direction are
                // already set on the returned param.
                if (!string.IsNullOrEmpty(Ero))
                {
                    return param;
                }
            }
            catch (Exception)
            {
                // Catches index errors for arrays shorter than five elements, as well as throws
                // from the helper calls.
                Ero = "动态止盈单参数有误";
                return param;
            }

            param.OrderPriceType = '5';  //市价
            param.TimeCondition = '1';
            param.VolumeCondition = '1';  //全部数量,

            AppInstrumentData appinstrument = null;
            AppCreditSecurityData appCreditSetCtsd = null;
            bool isSHOrSZ = false;
            AppOrderPriceTypeData orderPriceTypeData = null;
            //获取证券信息
            if (isCredit)
            {
                //从缓存中获取证券名称、价格最小变动单位、前收价、委托价格类型
                appCreditSetCtsd = PresenterHelper.FindCreditSecurity(param.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)param.ExchangeID));
                if (appCreditSetCtsd != null)
                {
                    param.SecurityName = appCreditSetCtsd.SecurityName;
                    param.PriceTick = appCreditSetCtsd.PriceTick;
                    param.PreClosePrice = appCreditSetCtsd.PreClosePrice;
                    if (!rate.Equals(double.MinValue))
                    {
                        param.ConditionPrice = Math.Round(appCreditSetCtsd.PreClosePrice + appCreditSetCtsd.PreClosePrice * rate, appCreditSetCtsd.Digits);
                    }
                    orderPriceTypeData = PresenterHelper.GetOrderPriceType(appCreditSetCtsd, (ApiCreditDirectionType)M_Sell);
                    isSHOrSZ = appCreditSetCtsd.IsSHOrSZ;
                }
            }
            else
            {
                //从缓存中获取证券名称、价格最小变动单位、前收价、委托价格类型
                appinstrument = PresenterHelper.FindSecurity(param.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)param.ExchangeID));
                if (appinstrument != null)
                {
                    param.SecurityName = appinstrument.SecurityName;
                    param.PriceTick = (double)appinstrument.PriceTick;
                    param.PreClosePrice = appinstrument.PreClosePrice;
                    orderPriceTypeData = PresenterHelper.GetOrderPriceType(appinstrument, (ApiToraDirectionType)M_Sell);
                    if (!rate.Equals(double.MinValue))
                    {
                        param.ConditionPrice = Math.Round(appinstrument.PreClosePrice + appinstrument.PreClosePrice * rate, appinstrument.Digits);
                    }
                    isSHOrSZ = appinstrument.IsSHOrSZ;
                }
            }
            // Same cache-driven override as in the static variant. ConditionPrice is final here,
            // so a derived LimitPrice uses the percentage or cost-based trigger.
            if (orderPriceTypeData != null)
            {
                param.OrderPriceType = (char)(int)orderPriceTypeData.OrderPriceType;
                param.TimeCondition = (char)(int)orderPriceTypeData.TimeConditionType;
                param.VolumeCondition = (char)(int)orderPriceTypeData.VolumeConditionType;
                if (orderPriceTypeData.OrderPriceType == MonitorPriceType.LimitPrice)
                {
                    param.LimitPrice = isCredit == true ? GetLimitePirceTemTick(param.ConditionPrice, appCreditSetCtsd) : GetLimitePirceTemTick(param.ConditionPrice, appinstrument);
                }
            }

            string quertstr = "最优五档成交转撤销";

            //获取报价类型
            if (!isCredit && tjdData.Length >= 6)
            {
                if (!String.IsNullOrEmpty(tjdData[5])) quertstr = tjdData[5];
                double condOrderPrice = 0;
                if (tjdData.Length >= 7 && param.LimitPrice == 0)
                {
                    double.TryParse(tjdData[6], out condOrderPrice);
                    param.LimitPrice = condOrderPrice;
                }

                if (!string.IsNullOrEmpty(quertstr))
                {
                    switch (quertstr)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            param.TriggerOrderPriceType = '1';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            if ("涨停价".Equals(quertstr) || "跌停价".Equals(quertstr))
                            {
                                if (appinstrument == null)
                                {
                                    Ero = "证券代码参数有误";
                                    return param;
                                }
                                param.LimitPrice = "涨停价".Equals(quertstr) ? appinstrument.UpperLimitPriceEx : appinstrument.LowerLimitPriceEx;
                            }
                            else
                            {
                                if (tjdData.Length < 7)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return param;
                                }

                                double.TryParse(tjdData[6], out condOrderPrice);
                                param.LimitPrice = condOrderPrice;

                                if (condOrderPrice <= 0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return param;
                                }
                            }
                            break;
                        case "最新价":
                            param.TriggerOrderPriceType = '2';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            break;
                        case "卖一价":
                            param.TriggerOrderPriceType = '3';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            break;
                        case "买一价":
                            param.TriggerOrderPriceType = '4';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            break;
                        case "最优五档成交转限价":
                            param.TriggerOrderPriceType = '1';
                            param.TimeCondition = '3';
                            break;
                        case "最优五档成交转撤销":
                            param.TriggerOrderPriceType = '1';
                            break;
                        default:
                            Ero = "无效的报价类型：" + quertstr;
                            return param;
                    }
                }
            }
            else if (isCredit && tjdData.Length >= 6)
            {
                if (!String.IsNullOrEmpty(tjdData[5])) quertstr = tjdData[5];
                double condOrderPrice = 0;
                if (tjdData.Length >= 7 && param.LimitPrice == 0)
                {
                    double.TryParse(tjdData[6], out condOrderPrice);
                    param.LimitPrice = condOrderPrice;
                }

                if (!string.IsNullOrEmpty(quertstr))
                {
                    switch (quertstr)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            param.TriggerOrderPriceType = '1';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            if ("涨停价".Equals(quertstr) || "跌停价".Equals(quertstr))
                            {
                                if (appCreditSetCtsd == null)
                                {
                                    Ero = "证券代码参数有误";
                                    return param;
                                }
                                param.LimitPrice = "涨停价".Equals(quertstr) ? appCreditSetCtsd.UpperLimitPriceEx : appCreditSetCtsd.LowerLimitPriceEx;
                            }
                            else
                            {
                                if (tjdData.Length < 7)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return param;
                                }

                                double.TryParse(tjdData[6], out condOrderPrice);
                                param.LimitPrice = condOrderPrice;

                                if (condOrderPrice <= 0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return param;
                                }
                            }
                            break;
                        case "最新价":
                            param.TriggerOrderPriceType = '2';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            break;
                        case "卖一价":
                            param.TriggerOrderPriceType = '3';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            break;
                        case "买一价":
                            param.TriggerOrderPriceType = '4';
                            param.OrderPriceType = '2';
                            param.TimeCondition = '3';
                            param.VolumeCondition = '1';
                            break;
                        case "最优五档成交转限价":
                            param.TriggerOrderPriceType = '1';
                            param.TimeCondition = '3';
                            break;
                        case "最优五档成交转撤销":
                            param.TriggerOrderPriceType = '1';
                            break;
                        default:
                            Ero = "无效的报价类型：" + quertstr;
                            return param;
                    }
                }
            }
            // Five-level quote types, including the default one, are checked for support before
            // the lower-limit fallback.
            if (quertstr.Contains("五档"))
            {
                if (!PresenterHelper.IsSupportPriceType(param.SecurityID, DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)param.ExchangeID), quertstr, isCredit))
                {
                    Ero = "该证券不支持报价类型：" + quertstr;
                    return param;
                }
            }
            // Except for order type '2' with trigger '1', an unset LimitPrice falls back to the
            // lower limit price from whichever cache entry was found.
            if (param.OrderPriceType != '2' ||
                param.TriggerOrderPriceType != '1')
            {
                if (isCredit)
                {
                    if (appCreditSetCtsd != null && param.LimitPrice == 0)
                    {
                        param.LimitPrice = appCreditSetCtsd.LowerLimitPriceEx;
                    }
                }
                else
                {
                    if (appinstrument != null && param.LimitPrice == 0)
                    {
                        param.LimitPrice = appinstrument.LowerLimitPriceEx;
                    }
                }
            }

            if (tjdData.Length >= 8)
            {
                int cd;
                int.TryParse(tjdData[7], out cd);
                param.PriceTicks = cd;
            }
            param.StartTime = "093003";
            param.EndTime = "145657";

            // Unlike the static variant, element 8 is parsed as the active window for every
            // service.
            if (tjdData.Length >= 9)
            {
                string startTime, endTime;
                if (!ParseLivingTime(tjdData[8], out startTime, out endTime))
                {
                    Ero = "无效的生效时间";
                    return param;//直接返回错误信息
                }
                param.StartTime = startTime;
                param.EndTime = endTime;
            }

            // Here the service is decided after the window, and only the one name in element 9
            // selects COS_XTAPI.
            param.CondOrderService = CondOrderService.COS_SKFAST;
            if (tjdData.Length >= 10)
            {
                if (tjdData[9].Equals("极星快速后台"))
                {
                    param.CondOrderService = CondOrderService.COS_XTAPI;
                }
            }

            // Without a cache entry isSHOrSZ stays false, so COS_XTAPI is refused for securities
            // that were not found.
            if (param.CondOrderService == CondOrderService.COS_XTAPI && !isSHOrSZ)
            {
                Ero = "非沪、深两市证券不支持极星快速后台条件单.";
                return param;
            }

            // In this layout the account fields sit at fixed positions 10 and 11.
            if (tjdData.Length >= 11)
            {
                param.InvestorID = tjdData[10];
            }
            if (tjdData.Length >= 12)
            {
                param.ShareholderID = tjdData[11];
            }

            return param;
        }

    }
}

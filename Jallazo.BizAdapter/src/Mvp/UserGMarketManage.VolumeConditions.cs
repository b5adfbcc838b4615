/*
 * Turns the positional string fields of a conditional-order request into a CondOrderInputParam.
 * LoadCondintalDataVolumeCond and LoadCondintalDataLimitCond first resolve the security through
 * ParseSecurityId and the PresenterHelper lookups, using the credit security table when isCredit
 * is set and the instrument table otherwise. They then translate display texts into
 * single-character codes through the private mapping helpers further down, and fill defaults for
 * price, service and validity window. Errors are reported by setting the Ero out string and
 * returning the partly filled object early, so callers must check Ero before using the result. The
 * GetTJD helpers and GetReboundTick turn a percentage or tick text into a price or a tick count
 * based on the previous close.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Linq;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        /// <summary>
        /// 数量条件单。
        /// </summary>
        public CondOrderInputParam LoadCondintalDataVolumeCond(string[] tjdData, out double rate, out string Ero, bool isCredit = false)
        {
            // Builds a volume-triggered order from positional fields: [1] security code, [2]
            // trigger price kind, [3] explicit price, [4] queue condition such as "排队量>=5000", [5]
            // order type text, [6] limit price, [7] order volume and [8] direction. Optional
            // fields are [9] price ticks, [10] validity window, [11] service, [12] investor and
            // [13] shareholder. Every field up to [8] must exist; a shorter array throws inside
            // the try and is reported only as the generic error. rate is always returned as
            // double.MinValue.
            CondOrderInputParam ciParam = new CondOrderInputParam();
            Ero = "";
            // Case id 1008 with VOL_COND marks the volume order; the limit-board builder below
            // uses 1009 and sets its trigger type from the tag instead.
            ciParam.CondOrderCaseID = 1008;
            ciParam.CondTriggerType = CondTriggerType.VOL_COND;
            ciParam.CondOrderService = CondOrderService.RZY;
            rate = double.MinValue;
            try
            {
                #region 处理证券信息
                string temp_SecurityID; char temp_ExchangeID;
                // ParseSecurityId splits the code into security id and exchange char; if it fails,
                // the method stops before any table lookup.
                if (ParseSecurityId(tjdData[1], out temp_SecurityID, out temp_ExchangeID))
                {
                    ciParam.SecurityID = temp_SecurityID;
                    ciParam.ExchangeID = temp_ExchangeID;
                }
                else
                {
                    Ero = "证券代码参数有误";
                    return ciParam;
                }
                //查找证券和价格信息
                //先保存一下 用来初始化价格
                AppInstrumentData market = PresenterHelper.FindSecurity(ciParam.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ciParam.ExchangeID));
                AppCreditSecurityData crtSec = PresenterHelper.FindCreditSecurity(ciParam.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ciParam.ExchangeID));
                #endregion
                #region 处于触发类型数据

                //处理触发类型数据
                string[] triggleData;
                // An explicit price must parse to a positive number, so unparseable text becomes 0
                // and is rejected. The limit-up and limit-down choices copy UpperLimitPriceEx or
                // LowerLimitPriceEx and leave ConditionPrice at its default when the security is
                // not found.
                switch (tjdData[2])
                {
                    case "指定价格":
                        double con;
                        double.TryParse(tjdData[3], out con);
                        ciParam.ConditionPrice = con;
                        if (con <= 0)
                        {
                            Ero = "指定价格不合法";
                            return ciParam;
                        }
                        break;
                    case "涨停价":
                        //信用下单的证券优先从信用证券表中获取价格信息
                        if (isCredit && (crtSec != null)) ciParam.ConditionPrice = crtSec.UpperLimitPriceEx;
                        else if (!isCredit && (market != null)) ciParam.ConditionPrice = market.UpperLimitPriceEx;
                        break;
                    case "跌停价":
                        //信用下单的证券优先从信用证券表中获取价格信息
                        if (isCredit && (crtSec != null)) ciParam.ConditionPrice = crtSec.LowerLimitPriceEx;
                        else if (!isCredit && (market != null)) ciParam.ConditionPrice = market.LowerLimitPriceEx;
                        break;
                    default:
                        Ero = "触发价格类型有误";
                        return ciParam;
                }
                // The queue condition is split on '=', so "排队量>=5000" yields "排队量>" and "5000".
                // The '=' is appended back before mapping, which gives 'a'. Texts without exactly
                // one '=', such as "排队量>5000" or "排队量>==5", are rejected.
                triggleData = tjdData[4].Split('=');
                if (triggleData.Length != 2)
                {
                    Ero = "触发数量有误";
                    return ciParam;
                }
                else
                {
                    string volTrg = triggleData[0] + "=";
                    ciParam.ContingentCondition = GetVolumeContingentCodition(volTrg, out Ero);

                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return ciParam;
                    }
                    int vol;
                    // The threshold must parse to a positive int; "0", negative or non-numeric
                    // text is rejected. The parsed value is stored as text, so "05000" is stored
                    // as "5000".
                    int.TryParse(triggleData[1], out vol);
                    if (vol <= 0)
                    {
                        Ero = "指定触发数量有误";
                        return ciParam;
                    }
                    ciParam.RelativeParam = vol.ToString();
                }
                #endregion

                #region 处于委托类型数据
                string orderType = tjdData[5];
                // Maps the order type text to price type, time condition, volume condition and
                // trigger price type. The out values are copied onto ciParam even when Ero is set;
                // the early return only comes after that.
                GetContingOrderPriceType(ciParam.SecurityID, ciParam.ExchangeID,
                    orderType, isCredit, out char outPriceType, out char outTimeCondition, out char outVolumeCondition, out char outTriggerCondition, out Ero);
                ciParam.OrderPriceType = outPriceType;
                ciParam.TimeCondition = outTimeCondition;
                ciParam.VolumeCondition = outVolumeCondition;
                ciParam.TriggerOrderPriceType = outTriggerCondition;
                if (!string.IsNullOrEmpty(Ero))
                {
                    return ciParam;
                }
                #endregion

                //处理委托数量和价格
                double price;
                // An unparseable limit price becomes 0, which the default-price steps below treat
                // as not given.
                double.TryParse(tjdData[6], out price);
                ciParam.LimitPrice = price;


                //处理 方向
                ciParam.Volume = int.Parse(tjdData[7]);
                // Direction 'i' can only come back when isCredit is set, because
                // GetContingOrderDirection rejects "融资买入" otherwise.
                ciParam.Direction = GetContingOrderDirection(tjdData[8], out Ero, isCredit);
                if (!string.IsNullOrEmpty(Ero))
                {
                    return ciParam;
                }
                bool isShOrSz = false;
                if (isCredit && crtSec != null)
                {
                    // SecurityName, PriceTick and PreClosePrice are only filled when the chosen
                    // record exists; otherwise they keep their defaults.
                    ciParam.SecurityName = crtSec.SecurityName;
                    ciParam.PriceTick = crtSec.PriceTick;
                    ciParam.PreClosePrice = crtSec.PreClosePrice;
                    // A plain limit order (price type '2' with trigger '1') keeps a zero price.
                    // For any other order, a zero limit price is replaced by the upper limit for
                    // buys ('0' or the credit direction 'i') and by the lower limit for everything
                    // else.
                    if ((!(ciParam.OrderPriceType == '2' && ciParam.TriggerOrderPriceType == '1')) && ciParam.LimitPrice == 0)
                    {
                        //市价类条件触发后的价格为涨停或跌停价
                        ciParam.LimitPrice = (ciParam.Direction == '0' || ciParam.Direction == 'i') ? crtSec.UpperLimitPriceEx : crtSec.LowerLimitPriceEx;
                    }
                    // isShOrSz comes from the same record as the names and prices, so it stays
                    // false when no record was found.
                    isShOrSz = crtSec.IsSHOrSZ;

                }
                else if (!isCredit && market != null)
                {
                    ciParam.SecurityName = market.SecurityName;
                    ciParam.PriceTick = (double)market.PriceTick;
                    ciParam.PreClosePrice = market.PreClosePrice;
                    // Only '0' counts as a buy here, which covers every direction this non-credit
                    // path can receive.
                    if ((!(ciParam.OrderPriceType == '2' && ciParam.TriggerOrderPriceType == '1')) && ciParam.LimitPrice == 0)
                    {
                        //市价类条件触发后的价格为涨停或跌停价
                        ciParam.LimitPrice = ciParam.Direction == '0' ? market.UpperLimitPriceEx : market.LowerLimitPriceEx;
                    }
                    isShOrSz = market.IsSHOrSZ;
                }
                // Field [5] is checked again. For the limit-up and limit-down order types, the
                // limit price is overwritten with the matching limit of the selected security even
                // if [6] held a price.
                if ("涨停价".Equals(tjdData[5]) || "跌停价".Equals(tjdData[5]))//如果是涨停价或者跌停价
                {
                    if (isCredit && crtSec != null) ciParam.LimitPrice = "涨停价".Equals(tjdData[5]) ? crtSec.UpperLimitPriceEx : crtSec.LowerLimitPriceEx;
                    else if (!isCredit && market != null) ciParam.LimitPrice = "涨停价".Equals(tjdData[5]) ? market.UpperLimitPriceEx : market.LowerLimitPriceEx;
                }
                //偏离档数
                if (tjdData.Length >= 10)
                {
                    // Optional field [9]; unparseable text stores 0 in PriceTicks.
                    int oprice;
                    int.TryParse(tjdData[9], out oprice);
                    ciParam.PriceTicks = oprice;
                }

                //生效时间
                ciParam.StartTime = "093003";
                ciParam.EndTime = "145657";
                if (tjdData.Length >= 11)
                {
                    string startTime, endTime;
                    if (!ParseLivingTime(tjdData[10], out startTime, out endTime))
                    {
                        Ero = "无效的生效时间";
                        return ciParam;
                    }
                    else
                    {
                        ciParam.StartTime = startTime;
                        ciParam.EndTime = endTime;
                    }

                }

                // The service defaults to RZY and becomes JXHD only for the exact text "极星快速后台";
                // any other text in [11] is ignored.
                ciParam.CondOrderService = CondOrderService.RZY;
                if (tjdData.Length >= 12)
                {
                    if (tjdData[11].Equals("极星快速后台"))
                    {
                        ciParam.CondOrderService = CondOrderService.JXHD;
                    }
                }

                #region 参数验证
                // Validation runs after all fields are filled. A plain limit order whose price is
                // still 0, because no security was found or [6] was blank or unparseable, is
                // rejected here.
                if (ciParam.TriggerOrderPriceType == '1' && ciParam.OrderPriceType == '2' && ciParam.LimitPrice <= 0)
                {
                    Ero = "价格有误";
                    return ciParam;
                }
                //委托数量有误
                if (ciParam.Volume <= 0)
                {
                    Ero = "委托数量有误";
                    return ciParam;
                }
                //极星条件单只能沪深证券
                if (ciParam.CondOrderService == CondOrderService.JXHD && !isShOrSz)
                {
                    // Because isShOrSz stays false when the security record is missing, a JXHD
                    // order for an unknown security is rejected as well.
                    Ero = "非沪、深两市证券不支持极星快速后台条件单."; return ciParam;
                }
                #endregion
                #region 6-6-19添加账户信息

                // The account fields are copied as given, and only after validation, so a failed
                // request never carries them.
                if (tjdData.Length >= 13)
                {
                    ciParam.InvestorID = tjdData[12];
                }
                if (tjdData.Length >= 14)
                {
                    ciParam.ShareholderID = tjdData[13];
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception, including a missing field or a bad volume, returns the same
                // generic message together with whatever was filled so far.
                Ero = "数量条件单参数有误";
                return ciParam;
            }
            return ciParam;
        }

        /// <summary>
        /// 数量条件单。
        /// </summary>
        public CondOrderInputParam LoadCondintalDataLimitCond(string[] tjdData, out double rate, out string Ero, bool isCredit = false)
        {
            // Builds a board order of one of four tags in field [0] from positional fields: [1]
            // security code, [2] queue quantity, [3] order volume, and optionally [4] service, [5]
            // order type, [6] limit price and [7] price ticks. After that comes either [8]
            // validity window with [9] and [10] accounts when IsSKCond() is true, or [8] and [9]
            // accounts otherwise. Only fields [1] to [3] are read inside the try; later fields are
            // guarded by length checks.
            CondOrderInputParam ciParam = new CondOrderInputParam();
            Ero = "";
            rate = double.MinValue;
            ciParam.CondOrderCaseID = 1009;
            string conditag = tjdData[0];
            AppInstrumentData market = null;
            AppCreditSecurityData crtSec = null;
            AppOrderPriceTypeData orderTypeData = null;
            bool isShOrSz = false; //是否为沪深两市
            //处理条件类型参数和方向参数
            #region 条件单类型论断
            try
            {
                // The tag fixes the direction, CondTriggerType and both contingent condition
                // codes, so no direction field is read. An unknown tag stops the method at once.
                switch (conditag)
                {
                    case "翘板买入":
                        ciParam.CondTriggerType = CondTriggerType.QBMR;
                        ciParam.Direction = '0'; //买
                        ciParam.AppendContingentCondition = 'a';
                        ciParam.ContingentCondition = 'o';
                        break;
                    case "翘板融资买入":
                        ciParam.CondTriggerType = CondTriggerType.QBRZMR;
                        ciParam.Direction = 'i'; //买
                        ciParam.AppendContingentCondition = 'a';
                        ciParam.ContingentCondition = 'o';
                        break;
                    case "破板卖出":
                        ciParam.CondTriggerType = CondTriggerType.POBAN;
                        ciParam.Direction = '1'; //卖
                        ciParam.AppendContingentCondition = 'a';
                        ciParam.ContingentCondition = 'n';
                        break;
                    case "跌停卖出":
                        ciParam.CondTriggerType = CondTriggerType.DTSC;
                        ciParam.Direction = '1'; //卖
                        ciParam.AppendContingentCondition = 'a';
                        ciParam.ContingentCondition = 'r';
                        break;
                    default:
                        Ero = "条件单类型参数有误";
                        return ciParam;
                }
                //处理证券信息
                string temp_SecurityID; char temp_ExchangeID;
                if (ParseSecurityId(tjdData[1], out temp_SecurityID, out temp_ExchangeID))
                {
                    ciParam.SecurityID = temp_SecurityID;
                    ciParam.ExchangeID = temp_ExchangeID;
                }
                else
                {
                    Ero = "证券代码参数有误";
                    return ciParam;
                }
                //处理条件参数
                string wtslValue = tjdData[2];
                // Field [2] only has to parse as an int. Unlike the volume order, zero and
                // negative values pass, and the text is stored as given rather than normalized.
                if (int.TryParse(wtslValue, out int temp_vol))
                {
                    ciParam.RelativeParam = wtslValue;
                }
                else
                {
                    Ero = conditag + "单排队数量参数有误";
                    return ciParam;
                }
                //处理委托数量和固定价格
                int vol;
                // An unparseable volume becomes 0 and is rejected by the check below.
                int.TryParse(tjdData[3], out vol);
                ciParam.Volume = vol;
                if (vol <= 0)
                {
                    Ero = "委托数量有误";
                    return ciParam;
                }


                #endregion
                if (!string.IsNullOrEmpty(Ero))
                {
                    return ciParam;
                }
            }
            catch (Exception ex)
            {
                // conditag was read before the try, so the message can still name the order kind.
                Ero = conditag + "单" + "参数有误";
                return ciParam;
            }
            #region 查找证券和价格数据
            //先保存一下 用来初始化价格
            if (isCredit)
            {
                // Only the table that matches isCredit is queried, so the other of crtSec and
                // market stays null for the rest of the method. The order-type branches below rely
                // on this when they pick limit prices.
                crtSec = PresenterHelper.FindCreditSecurity(ciParam.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ciParam.ExchangeID));
                if (crtSec != null)
                {
                    ciParam.SecurityName = crtSec.SecurityName;
                    ciParam.PriceTick = crtSec.PriceTick;
                    ciParam.PreClosePrice = crtSec.PreClosePrice;
                    if (!(rate == double.MinValue))
                    {
                        ciParam.ConditionPrice = Math.Round(crtSec.PreClosePrice + (crtSec.PreClosePrice * rate), crtSec.Digits);
                    }
                    // GetOrderPriceType supplies the security's default quote settings for a buy.
                    // They seed OrderPriceType, TimeCondition and VolumeCondition below.
                    orderTypeData = PresenterHelper.GetOrderPriceType(crtSec, ApiCreditDirectionType.E_CreditBuy);
                    isShOrSz = crtSec.IsSHOrSZ;
                }
            }
            else
            {
                market = PresenterHelper.FindSecurity(ciParam.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ciParam.ExchangeID));
                if (market != null)
                {
                    ciParam.SecurityName = market.SecurityName;
                    ciParam.PriceTick = (double)market.PriceTick;
                    ciParam.PreClosePrice = market.PreClosePrice;

                    orderTypeData = PresenterHelper.GetOrderPriceType(market, ApiToraDirectionType.Buy);
                    if (!(rate == double.MinValue))
                    {
                        ciParam.ConditionPrice = Math.Round(market.PreClosePrice + (market.PreClosePrice * rate), market.Digits);
                    }
                    isShOrSz = market.IsSHOrSZ;
                }
            }

            //设置可用证券报价类型
            ciParam.OrderPriceType = '5';
            // The fallback codes '5', '1' and '1' apply when no security record was found;
            // otherwise the values from orderTypeData replace them.
            ciParam.TimeCondition = '1';
            ciParam.VolumeCondition = '1';
            if (orderTypeData != null)
            {
                ciParam.OrderPriceType = (char)orderTypeData.OrderPriceType;
                ciParam.TimeCondition = (char)orderTypeData.TimeConditionType;
                ciParam.VolumeCondition = (char)orderTypeData.VolumeConditionType;
                //如果是涨停价则 需要给委托价格一个默认的价格
                if (orderTypeData.OrderPriceType == (MonitorPriceType)'2')
                {
                    // When the default quote type is '2', a starting limit price comes from
                    // GetLimitePirceTemTick, using the current ConditionPrice and whichever
                    // security record matches isCredit.
                    ciParam.LimitPrice = isCredit ? GetLimitePirceTemTick(ciParam.ConditionPrice, crtSec) : GetLimitePirceTemTick(ciParam.ConditionPrice, market);
                }
            }
            #endregion
            // With no field [5], or an empty one, the order type defaults to this text. Because it
            // contains "五档", the support check further down then still runs.
            string orderTypeStr = "最优五档成交转撤销";
            // The credit and non-credit branches use the same text table. They differ only in
            // taking the limit-up and limit-down prices from market or from crtSec.
            if (!isCredit && tjdData.Length >= 6)
            {
                if (!string.IsNullOrEmpty(tjdData[5])) orderTypeStr = tjdData[5];
                //获取报价类型值
                #region 检验报价类型
                double limitPrice = 0;
                // [6] is read here only if no price was set from the default quote type. The
                // custom-price cases read it again and overwrite this value.
                if ((tjdData.Length >= 7) && (ciParam.LimitPrice == 0))
                {
                    double.TryParse(tjdData[6], out limitPrice);
                    ciParam.LimitPrice = limitPrice;
                }
                if (!string.IsNullOrEmpty(orderTypeStr))
                {
                    switch (orderTypeStr)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            ciParam.TriggerOrderPriceType = '1'; //限价
                            ciParam.OrderPriceType = '2';
                            ciParam.TimeCondition = '3';
                            ciParam.VolumeCondition = '1';
                            // 涨停价 and 跌停价 take their price from the looked-up security and ignore
                            // [6]. A missing security is reported as a bad security code.
                            if ("涨停价".Equals(orderTypeStr) || "跌停价".Equals(orderTypeStr))
                            {
                                if (market == null) { Ero = "证券代码参数有误"; return ciParam; }
                                ciParam.LimitPrice = "涨停价".Equals(orderTypeStr) ? market.UpperLimitPriceEx : market.LowerLimitPriceEx;
                            }
                            else
                            {
                                // 限价 and 自定义价格 require field [6] holding a positive price; "abc"
                                // or "0" are rejected.
                                if (tjdData.Length < 7)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return ciParam;
                                }
                                else
                                {
                                    double.TryParse(tjdData[6], out limitPrice);
                                    ciParam.LimitPrice = limitPrice;
                                    if (limitPrice <= 0)
                                    {
                                        Ero = "自定义价格指定价格非法";
                                        return ciParam;
                                    }
                                }
                            }

                            break;
                        case "最新价":
                            ciParam.TriggerOrderPriceType = '2'; //最新价
                            ciParam.OrderPriceType = '2';
                            ciParam.TimeCondition = '3';
                            ciParam.VolumeCondition = '1';
                            break;
                        case "卖一价":
                            ciParam.TriggerOrderPriceType = '3';
                            ciParam.OrderPriceType = '2';
                            ciParam.TimeCondition = '3';
                            ciParam.VolumeCondition = '1';
                            break;
                        case "买一价":
                            ciParam.TriggerOrderPriceType = '4';
                            ciParam.OrderPriceType = '2';
                            ciParam.TimeCondition = '3';
                            ciParam.VolumeCondition = '1';
                            break;
                        // The two five-level texts keep the OrderPriceType and VolumeCondition
                        // from orderTypeData or the fallback. 转限价 also sets TimeCondition to '3',
                        // and 转撤销 only sets the trigger type.
                        case "最优五档成交转限价":
                            ciParam.TimeCondition = '3';
                            ciParam.TriggerOrderPriceType = '1';
                            break;
                        case "最优五档成交转撤销":
                            ciParam.TriggerOrderPriceType = '1';
                            break;

                        // Any other text is rejected, so a mistyped order type fails instead of
                        // falling back to the default.
                        default:
                            Ero = "无效的报价类型：" + orderTypeStr;
                            return ciParam;
                    }
                }

                #endregion
            }
            else if (isCredit && tjdData.Length >= 6)
            {
                // Same mapping as the non-credit branch, but with limit prices taken from crtSec.
                if (!string.IsNullOrEmpty(tjdData[5])) orderTypeStr = tjdData[5];
                //获取报价类型值
                #region 检验报价类型
                double limitPrice = 0;
                if ((tjdData.Length >= 7) && (ciParam.LimitPrice == 0))
                {
                    double.TryParse(tjdData[6], out limitPrice);
                    ciParam.LimitPrice = limitPrice;
                }
                if (!string.IsNullOrEmpty(orderTypeStr))
                {
                    switch (orderTypeStr)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            ciParam.TriggerOrderPriceType = '1'; //限价
                            ciParam.OrderPriceType = '2';
                            ciParam.TimeCondition = '3';
                            ciParam.VolumeCondition = '1';
                            if ("涨停价".Equals(orderTypeStr) || "跌停价".Equals(orderTypeStr))
                            {
                                if (crtSec == null) { Ero = "证券代码参数有误"; return ciParam; }
                                ciParam.LimitPrice = "涨停价".Equals(orderTypeStr) ? crtSec.UpperLimitPriceEx : crtSec.LowerLimitPriceEx;
                            }
                            else
                            {
                                if (tjdData.Length < 7)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return ciParam;
                                }
                                else
                                {
                                    double.TryParse(tjdData[6], out limitPrice);
                                    ciParam.LimitPrice = limitPrice;
                                    if (limitPrice <= 0)
                                    {
                                        Ero = "自定义价格指定价格非法";
                                        return ciParam;
                                    }
                                }
                            }

                            break;
                        case "最新价":
                            ciParam.TriggerOrderPriceType = '2'; //最新价
                            ciParam.OrderPriceType = '2';
                            ciParam.TimeCondition = '3';
                            ciParam.VolumeCondition = '1';
                            break;
                        case "卖一价":
                            ciParam.TriggerOrderPriceType = '3';
                            ciParam.OrderPriceType = '2';
                            ciParam.TimeCondition = '3';
                            ciParam.VolumeCondition = '1';
                            break;
                        case "买一价":
                            ciParam.TriggerOrderPriceType = '4';
                            ciParam.OrderPriceType = '2';
                            ciParam.TimeCondition = '3';
                            ciParam.VolumeCondition = '1';
                            break;
                        case "最优五档成交转限价":
                            ciParam.TimeCondition = '3';
                            ciParam.TriggerOrderPriceType = '1';
                            break;
                        case "最优五档成交转撤销":
                            ciParam.TriggerOrderPriceType = '1';
                            break;

                        default:
                            Ero = "无效的报价类型：" + orderTypeStr;
                            return ciParam;
                    }
                }

                #endregion
            }
            //如果选定了这种报价，需要判断当前证券是否支持该报价类型
            if (orderTypeStr.Contains("五档") && !PresenterHelper.IsSupportPriceType(ciParam.SecurityID, DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ciParam.ExchangeID), orderTypeStr, isCredit))
            {
                // This is reached for any order type text containing "五档", including the default
                // used when [5] is absent. A security without that quote type therefore fails even
                // when no order type was given.
                Ero = "该证券不支持报价类型：" + orderTypeStr;
                return ciParam;
            }
            // Every order except a plain limit order (price type '2' with trigger '1') falls back
            // to the lower limit price while LimitPrice is still 0. This applies to the buy tags
            // as well as the sell tags.
            if ((ciParam.OrderPriceType != '2' || ciParam.TriggerOrderPriceType != '1'))
            {
                if (isCredit)
                {
                    if (crtSec != null && ciParam.LimitPrice == 0)
                    {
                        ciParam.LimitPrice = crtSec.LowerLimitPriceEx;
                    }
                }
                else
                {
                    if (market != null && ciParam.LimitPrice == 0)
                    {
                        ciParam.LimitPrice = market.LowerLimitPriceEx;
                    }
                }
            }

            //纠偏大小
            if (tjdData.Length >= 8)
            {
                // Optional field [7]; unparseable text stores 0.
                int oprice;
                int.TryParse(tjdData[7], out oprice);
                ciParam.PriceTicks = oprice;
            }
            //服务类型
            ciParam.CondOrderService = CondOrderService.RZY;
            // Service field [4]: "快速柜台" or "奇点" selects KJGT, "极星快速后台" selects JXHD, and any other
            // text or a missing field keeps RZY.
            if (tjdData.Length >= 5)
            {
                if (tjdData[4].Equals("快速柜台") || tjdData[4].Equals("奇点"))
                {
                    ciParam.CondOrderService = CondOrderService.KJGT;
                }
                else if (tjdData[4].Equals("极星快速后台"))
                {
                    ciParam.CondOrderService = CondOrderService.JXHD;
                }
            }
            //生效时间
            ciParam.StartTime = "093003";
            ciParam.EndTime = "145657";
            // The validity window is read only when IsSKCond() is true. For other orders the
            // defaults stay and [8] is an account field instead.
            if (tjdData.Length >= 9 && ciParam.IsSKCond())
            {
                string startTime, endTime;
                if (!ParseLivingTime(tjdData[8], out startTime, out endTime))
                {
                    Ero = "无效的生效时间";
                    return ciParam;
                }
                ciParam.StartTime = startTime;
                ciParam.EndTime = endTime;
            }
            //添加账户信息
            if (ciParam.CondOrderService == CondOrderService.JXHD && !isShOrSz) { Ero = "非沪、深两市证券不支持极星快速后台条件单."; return ciParam; }
            // The JXHD check just before this rejects securities that are unknown or not SH/SZ.
            // Account fields shift by one with IsSKCond(). With it, [9] is the investor and [10]
            // the shareholder; without it, [8] and [9] are used, so a non-SK order with ten fields
            // takes [8] as InvestorID and [9] as ShareholderID.
            if (ciParam.IsSKCond())
            {
                #region 6-6-19添加账户信息
                if (tjdData.Length >= 10)
                {
                    ciParam.InvestorID = tjdData[9];
                }
                if (tjdData.Length >= 11)
                {
                    ciParam.ShareholderID = tjdData[10];
                }
                #endregion
            }
            else
            {
                #region 6-6-19添加账户信息
                if (tjdData.Length >= 9)
                {
                    ciParam.InvestorID = tjdData[8];
                }
                if (tjdData.Length >= 10)
                {
                    ciParam.ShareholderID = tjdData[9];
                }

                #endregion
            }

            return ciParam;

        }

        /// <summary>
        /// 获取条件价格
        /// <para>TJD_JGXZ类型用来计算边价格限制的</para>
        /// </summary>
        public double GetTJDOrderPirce(string seId, string exId, string rate, out double outRate, out string tjdEro)
        {
            // Takes the text before the first '%' as a percentage, stores it as a fraction in
            // outRate, and applies it to the cached previous close, rounded to two decimals. A
            // previous close of 10.00 with "5%" gives outRate 0.05 and price 10.5. Unparseable
            // text counts as 0%, so the price equals the previous close.
            double tjdPrice = 0;
            tjdEro = "";
            outRate = -10000;
            string[] strData = rate.Split('%');
            if (strData.Length >= 1)
            {
                double.TryParse(strData[0], out double cnt);
                outRate = cnt / 100;

                // When no cached market is found, the method returns 0 without setting tjdEro.
                AppMarketData market = PresenterHelper.FindCacheMarket(seId, exId, true);
                if (market != null)
                {
                    tjdPrice = Math.Round(market.PreClosePrice + (market.PreClosePrice * outRate), 2);
                    // A result of 0 or less, for example from "-100%", is reported as an error but
                    // is still returned.
                    if (tjdPrice <= 0) tjdEro = "价格条件单取价格出错";
                }
            }
            else
            {
                tjdEro = "价格条件单涨幅参数有误";
            }
            return tjdPrice;
        }


        /// <summary>
        /// 获取回退Tick
        /// </summary>
        public int GetReboundTick(string seId, string exId, string rate, bool isCredit, out string tjdEro)
        {
            // Converts a percentage of the previous close into whole price ticks, or reads a plain
            // tick count when the text has no '%'. The lookups use seId + "." + exId exactly as
            // given, so exId must already be in the form the tables use.
            int retTick = 0;
            tjdEro = "";
            if (rate.Contains('%'))
            {
                string[] strData = rate.Split('%');
                if (strData.Length >= 1)
                {
                    double.TryParse(strData[0], out double percent);
                    if (isCredit)
                    {
                        AppCreditSecurityData crtSec = PresenterHelper.FindCreditSecurity(seId + "." + exId);
                        if (crtSec == null) { tjdEro = "获取Tick出错"; return retTick; }
                        // The tick count is truncated. A previous close of 20.00 with "2.5%" gives
                        // 0.5, and with a tick of 0.01 that is 50 ticks; any remainder below one
                        // tick is dropped.
                        double t = (crtSec.PreClosePrice * percent) / 100;
                        retTick = (int)(t / crtSec.PriceTick);
                    }
                    else
                    {
                        AppInstrumentData market = PresenterHelper.FindSecurity(seId + "." + exId);
                        if (market == null) { tjdEro = "获取Tick出错"; return retTick; }
                        double t = (market.PreClosePrice * percent) / 100;
                        retTick = (int)(t / (double)market.PriceTick);
                    }
                }
                else
                {
                    tjdEro = "获取Tick出错";
                }
            }
            else
            {
                // Without '%' the text is a tick count; unparseable text gives 0 with no error.
                int.TryParse(rate, out retTick);
            }
            // A negative count from either path sets the error, but the value is still returned.
            if (retTick < 0) tjdEro = "指定Tick或指定幅度有误";
            return retTick;
        }


        /// <summary>
        /// 获取涨停 跌停价格
        /// </summary>
        public double GetTJDOrderTick(string seId, string exId, string rate, out double outRate, out string tjdEro)
        {
            // Returns a price, computed exactly as the string overload of GetTJDOrderPirce does.
            // It uses the same percentage parsing, the same outRate fraction and the same
            // two-decimal rounding on the cached previous close, with the same error texts.
            double tjdPrice = 0;
            tjdEro = "";
            outRate = -10000;
            string[] strData = rate.Split('%');
            if (strData.Length >= 1)
            {

                double.TryParse(strData[0], out double cnt);
                outRate = cnt / 100;

                AppMarketData market = PresenterHelper.FindCacheMarket(seId, exId, true);
                if (market != null)
                {
                    tjdPrice = Math.Round(market.PreClosePrice + (market.PreClosePrice * outRate), 2);
                    if (tjdPrice <= 0) tjdEro = "价格条件单取价格出错";
                }
            }
            else
            {
                tjdEro = "价格条件单涨幅参数有误";
            }
            return tjdPrice;
        }

        /// <summary>
        /// 获取条件价格
        /// <para>TJD_JGXZ类型用来计算边价格限制的</para>
        /// </summary>
        public double GetTJDOrderPirce(string seId, string exId, double outRate)
        {
            // Applies an already parsed fraction to the cached previous close without fixed
            // rounding; a missing market leaves the price at 0.
            double tjdPrice = 0;

            AppMarketData market = PresenterHelper.FindCacheMarket(seId, exId, true);
            if (market != null)
            {
                tjdPrice = market.PreClosePrice + (market.PreClosePrice * outRate);
            }
            AppInstrumentData app = PresenterHelper.FindSecurity(seId + "." + exId);
            if (app != null)
            {
                // The number of decimals is the PriceTick text length minus the two characters of
                // "0.". A tick of "0.01" gives 2 and "0.001" gives 3, so a previous close of 10.00
                // with rate 0.1 gives 11. A tick text without '.' or a missing instrument returns
                // the value unrounded.
                string cnt = app.PriceTick.ToString();
                if (cnt.Contains("."))
                {
                    return Math.Round(tjdPrice, cnt.Length - 2);
                }
            }
            return tjdPrice;
        }




        /// <summary>
        /// 获取条件单委托方向
        /// </summary>
        private char GetContingOrderDirection(string dirStr, out string ero, bool isCredit = false)
        {
            // Maps direction text to '0' for buy and '1' for sell, the codes the limit-board tags
            // also use. "融资买入" gives 'i', but only when isCredit is set. Any other text returns
            // '\0' together with an error.
            char dir = '\0';
            ero = "";
            if (dirStr == "买入" || dirStr == "买")
            {
                dir = '0';
            }
            else if (dirStr == "卖出" || dirStr == "卖")
            {
                dir = '1';
            }
            else if (dirStr == "融资买入" && isCredit)
            {
                dir = 'i';
            }
            else
            {
                ero = "委托方向参数有误";
            }
            return dir;
        }


        /// <summary>
        /// 获取条件单的委托方式
        /// </summary>
        private void GetContingOrderPriceType(string securityId, char exchangeId, string orderTyp, bool isCredit, out char priceType, out char TimeCondition, out char volumeCondition, out char trgOrderPriceType, out string ero)
        {
            // The four price-based texts get fixed codes with trigger price type '1', '3', '2' or
            // '4'. Any other text is treated as a quote-type name and is looked up among the
            // security's own combinations. When the security record is missing, the static
            // five-parameter overload decides instead. All outs start as '\0', so a failed lookup
            // leaves them empty.
            priceType = '\0';
            TimeCondition = '\0';
            volumeCondition = '\0';
            trgOrderPriceType = '\0';
            ero = "";
            switch (orderTyp)
            {
                case "限价":
                case "自定义价格":
                case "涨停价":
                case "跌停价":
                    trgOrderPriceType = '1';
                    priceType = '2';
                    volumeCondition = '1';
                    TimeCondition = '3';
                    break;
                case "卖一价":
                    trgOrderPriceType = '3';
                    priceType = '2';
                    volumeCondition = '1';
                    TimeCondition = '3';
                    break;
                case "最新价":
                    trgOrderPriceType = '2';
                    priceType = '2';
                    volumeCondition = '1';
                    TimeCondition = '3';
                    break;
                case "买一价":
                    trgOrderPriceType = '4';
                    priceType = '2';
                    volumeCondition = '1';
                    TimeCondition = '3';
                    break;
                default:
                    // Every quote-type name gets trigger price type '1'; the other codes depend on
                    // the security.
                    trgOrderPriceType = '1';
                    //通过价格工具中获取报价方式
                    if (isCredit)
                    {
                        AppCreditSecurityData crtSec = PresenterHelper.FindCreditSecurity(securityId + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeId));
                        if (crtSec != null)
                        {
                            // The helper is given this security first, and its UsingCombination
                            // list is then searched by SOPT_Name.
                            crtOPTHelper.UpdateSecurity(crtSec);
                            // "最优五档成交转撤销" is renamed to "最优五档即时成交剩余撤销" only before this search.
                            // The fallback overload still receives the original text, which its
                            // own table contains.
                            if (orderTyp == "最优五档成交转撤销") orderTyp = "最优五档即时成交剩余撤销";
                            CreditOrderPriceTypeCombination data = crtOPTHelper.UsingCombination.Find(x => x.SOPT_Name == orderTyp);
                            if (data != null)
                            {
                                priceType = (char)data.SOPT_OrderPriceType;
                                volumeCondition = (char)data.SOPT_VolumeConditionType;
                                TimeCondition = (char)data.SOPT_TimeConditionType;
                            }
                            else
                            {
                                // When the name is not in the list, this security does not offer
                                // that quote type, and the codes stay '\0'.
                                ero = "该证券不支持报价类型：" + orderTyp;
                            }
                        }
                        else
                        {
                            // With no credit security record, the static mapping applies; it
                            // accepts only its own seven texts.
                            GetContingOrderPriceType(orderTyp, out priceType, out TimeCondition, out volumeCondition, out ero);
                        }

                    }
                    else
                    {
                        AppInstrumentData market = PresenterHelper.FindSecurity(securityId + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeId));
                        if (market != null)
                        {
                            stkOPTHelper.UpdateSecurity(market);
                            if (orderTyp == "最优五档成交转撤销") orderTyp = "最优五档即时成交剩余撤销";
                            StockOrderPriceTypeCombination data = stkOPTHelper.UsingCombination.Find(x => x.SOPT_Name == orderTyp);
                            if (data != null)
                            {
                                priceType = (char)data.SOPT_OrderPriceType;
                                volumeCondition = (char)data.SOPT_VolumeConditionType;
                                TimeCondition = (char)data.SOPT_TimeConditionType;
                            }
                            else
                            {
                                ero = "该证券不支持报价类型：" + orderTyp;
                            }
                        }
                        else
                        {
                            GetContingOrderPriceType(orderTyp, out priceType, out TimeCondition, out volumeCondition, out ero);
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// 获取条件单的委托方式
        /// </summary>
        private void GetContingOrderPriceType(string orderTyp, out char priceType, out char TimeCondition, out char volumeCondition, out string ero)
        {
            // Static text-to-code table used when no security record is available. Unknown texts
            // leave every code at '\0' and set the error.
            priceType = '\0';
            TimeCondition = '\0';
            volumeCondition = '\0';
            ero = "";
            switch (orderTyp)
            {
                case "限价":
                    priceType = '2';
                    volumeCondition = '1';
                    TimeCondition = '3';
                    break;
                case "本方最优":
                    priceType = '6';
                    volumeCondition = '1';
                    TimeCondition = '3';
                    break;
                case "对手方最优":
                    priceType = '3';
                    volumeCondition = '1';
                    TimeCondition = '3';
                    break;
                case "最优五档成交转撤销":
                    priceType = '5';
                    volumeCondition = '1';
                    TimeCondition = '1';
                    break;
                case "最优五档成交转限价":
                    priceType = '5';
                    volumeCondition = '1';
                    TimeCondition = '3';
                    break;
                case "立即成交转撤销":
                    priceType = '1';
                    volumeCondition = '1';
                    TimeCondition = '1';
                    break;
                case "全额成交转撤销":
                    priceType = '1';
                    volumeCondition = '3';
                    TimeCondition = '1';
                    break;
                default:
                    ero = "委托价格类型参数有误";
                    break;
            }
        }

        /// <summary>
        /// 通过报价类型文本内容获取条件单报价类型
        /// </summary>
        private void GetCombCondOrderPriceType(string orderType, out char priceType, out char timeCondition, out char volumeCondition, out string errMsg)
        {
            // Maps the same texts to the same codes as the five-parameter
            // GetContingOrderPriceType; only the error text differs.
            priceType = '\0';
            timeCondition = '\0';
            volumeCondition = '\0';
            errMsg = "";
            switch (orderType)
            {
                case "限价":
                    priceType = '2';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "本方最优":
                    priceType = '6';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "对手方最优":
                    priceType = '3';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "最优五档成交转撤销":
                    priceType = '5';
                    volumeCondition = '1';
                    timeCondition = '1';
                    break;
                case "最优五档成交转限价":
                    priceType = '5';
                    volumeCondition = '1';
                    timeCondition = '3';
                    break;
                case "立即成交转撤销":
                    priceType = '1';
                    volumeCondition = '1';
                    timeCondition = '1';
                    break;
                case "全额成交转撤销":
                    priceType = '1';
                    volumeCondition = '3';
                    timeCondition = '1';
                    break;
                default:
                    errMsg = "报价有误";
                    break;
            }
        }

        /// <summary>
        /// 条件单价格触发条件
        /// </summary>
        private char GetContingentCodition(string conditonGenLSType, out string ero)
        {
            // Maps a price comparison text to one of the codes '4' to '9'. The operator must match
            // exactly as listed, for example "最新价>=" gives '4' and "最新价>" is rejected.
            char ctdType = '\0';
            ero = "";
            switch (conditonGenLSType)
            {
                case "最新价>=":
                    ctdType = '4';
                    break;
                case "最新价<=":
                    ctdType = '5';
                    break;
                case "卖一价>=":
                    ctdType = '6';
                    break;
                case "卖一价<=":
                    ctdType = '7';
                    break;
                case "买一价>=":
                    ctdType = '8';
                    break;
                case "买一价<=":
                    ctdType = '9';
                    break;
                default:
                    ero = "触发价格类型参数有误";
                    break;
            }
            return ctdType;
        }



        /// <summary>
        /// Maps the rebuilt queue operator text to 'a' for "排队量&gt;=" and 'b' for "排队量&lt;=".
        /// Anything else returns '\0' with an error, which the volume order checks right after the
        /// call.
        /// </summary>
        private char GetVolumeContingentCodition(string conditonGenLSType, out string ero)
        {
            char ctdType = '\0';
            ero = "";
            switch (conditonGenLSType)
            {
                case "排队量>=":
                    ctdType = 'a';
                    break;
                case "排队量<=":
                    ctdType = 'b';
                    break;
                default:
                    ero = "触发数量类型参数有误";
                    break;
            }
            return ctdType;
        }
        /// <summary>
        /// Returns the two directions of a two-leg strategy in execution order, using the '0' and
        /// '1' codes of GetContingOrderDirection; "先买后卖" gives ('0', '1'). Unknown text returns
        /// null with an error, so callers must check ero before reading the tuple.
        /// </summary>
        private Tuple<char, char> GetBDLJStrategy(string strategy, out string ero)
        {
            Tuple<char, char> ta = null;
            ero = "";
            switch (strategy)
            {
                case "先买后卖":
                    ta = Tuple.Create('0', '1');
                    break;
                case "先卖后买":
                    ta = Tuple.Create('1', '0');
                    break;
                default:
                    ero = "波段捞金单策略参数有误";
                    break;
            }
            return ta;
        }

    }
}

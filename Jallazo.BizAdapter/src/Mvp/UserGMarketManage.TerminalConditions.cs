/*
 * Parses a command that has already been split into string fields into a conditional-order
 * request, in two forms: a price- or time-triggered order built as CondOrderInputParam by
 * LoadCondintalDataTJD2, and a take-profit order built as stCondOrder by LoadCondintalDataZYD.
 * Both read fields by fixed position and fill the structure step by step. They report problems
 * through the Ero out parameter instead of throwing, so an empty Ero means success and a non-empty
 * one comes with a partly filled structure. Both look up the security through PresenterHelper,
 * using the credit list or the instrument list depending on isCredit, to fill names, ticks and
 * limit prices. ParseLivingTime checks the optional active window that the first parser accepts.
 */
using System;
using System.Linq;
using Jallazo.Common.Utility;
using Jallazo.Cache;
using Jallazo.Common.MetaData;

using Jallazo.Common.structs;
using Jallazo.Common;
using Jallazo.Common4;
using System.Globalization;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// GP指令功能
    /// 根据后台传入的指令，从UserGMarket类中将其功能剥离出来；
    /// 增加指令比较判断；
    /// </summary>
    public partial class UserGMarketManage
    {
        /// <summary>
        /// 解析交易端投入的条件单参数
        /// FG_TJD B600004.sh 价格触发 最新价>=3% 限价 0.38 1000 1 
        /// FG_TJD B600004.sh 时间触发 13:59:00 市价 0 1000 1 
        /// FG_TJD  B600004.sh 价格触发 最新价>=6.2 限价 0.38 1000 1
        /// </summary>
        /// <param name="tjdData">条件单参数数组</param>
        /// <param name="rate">涨跌幅比例，实际建立条件单时使用,如果该条件单触发条件不是涨跌幅，则为double.MinValue</param>
        /// <param name="Ero">返回错误信息</param>
        /// <param name="isCredit">是否信用账号</param>
        /// <returns>stCondOrder条件单参数结构</returns>
        public CondOrderInputParam LoadCondintalDataTJD2(string[] tjdData, out double rate, out string Ero, bool isCredit = false)
        {
            // The structure is created first so that every early return below, whether for bad
            // input or a caught exception, still hands back an object; callers tell success from
            // failure only by whether Ero is empty.
            CondOrderInputParam stCond = new CondOrderInputParam();
            Ero = "";
            stCond.CondOrderCaseID = 1001;
            // double.MinValue marks a trigger that is not a percentage. It stays so for
            // price-value and time triggers, and the security lookup below computes ConditionPrice
            // from the previous close only when rate differs from it.
            rate = double.MinValue;
            try
            {
                //解析股票ID
                string securityId;
                char exchangeId;
                // Field 1 carries the code with its market; ParseSecurityId splits it into code
                // and exchange ID, and a failed parse ends here before any other field is read.
                if (ParseSecurityId(tjdData[1], out securityId, out exchangeId))
                {
                    //证券代码
                    stCond.SecurityID = securityId;
                    //证券所在市场
                    stCond.ExchangeID = exchangeId;
                }
                else
                {
                    Ero = "证券代码参数有误";
                    return stCond;
                }
                //价格触发 或 时间触发
                string strConditionType = tjdData[2];//提交指令 设计为 第三个参数
                // Field 2 picks the branch by exact string match, and any other text falls to the
                // final else and is rejected. Both branches read fields 3 to 7, so an array
                // shorter than 8 throws IndexOutOfRangeException, which the catch below turns into
                // the generic error.
                if (strConditionType == "价格触发")
                {
                    //触发类型选择为 价格触发
                    stCond.CondTriggerType = CondTriggerType.PriceCondition;
                    //解析触发价格具体参数
                    string strTriggerPrice = tjdData[3];//价格触发具体参数
                    // Splitting on '=' expects exactly one '=' in field 3. Example: "最新价>=3%"
                    // gives ["最新价>", "3%"]; a value with no '=' or with two of them yields a
                    // length other than 2 and is rejected.
                    string[] arrTrigerPrice = strTriggerPrice.Split('=');
                    if (arrTrigerPrice.Length != 2)
                    {
                        Ero = "触发价格具体参数有误";
                        return stCond;
                    }

                    //解析触发条件
                    string strTriggerConditiopn = arrTrigerPrice[0] + "=";
                    string retMsg;
                    stCond.ContingentCondition = GetContingentCodition(strTriggerConditiopn, out retMsg);
                    Ero = retMsg;
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return stCond;
                    }
                    //解析触发价格
                    if (arrTrigerPrice[1].Contains("%"))//如果是涨跌幅
                    {
                        //涨跌幅比例 仿真交易 输入参数 1=,2% or 2=-2%，两种格式都可以
                        double dRate;
                        // TryParse leaves dRate at 0 when the text is not a number. Example: "3%"
                        // gives dRate 3, stored as Rate 3 and returned as rate 0.03; "-2%" gives
                        // -0.02.
                        double.TryParse(arrTrigerPrice[1].Replace("%", ""), out dRate);

                        rate = dRate / 100;

                        //触发沽价类型 这里是涨跌幅
                        stCond.CondBasePriceType = CondBasePriceType.FloatRate;// '1';
                        //触发股价
                        stCond.Rate = dRate;
                    }
                    else
                    {
                        //输入价格 仿真交易 输入参数 1=0.38, 2=132.08
                        double price;
                        // An unparseable price likewise becomes 0 here rather than an error.
                        double.TryParse(arrTrigerPrice[1], out price);
                        //触发股价
                        stCond.ConditionPrice = price;

                        //触发沽价类型 这里是最新价
                        stCond.CondBasePriceType = CondBasePriceType.Price; // '0';
                    }

                    //解析报价类型--条件单的 报价类型，条件 是按照客户端来设置下拉项目
                    //普通买入
                    //普通卖出
                    //最新价
                    //自定义价格
                    //涨停价 仿真不支持
                    string orderPriceType = tjdData[4];//报价类型
                    char cOrderPriceType, cTimeCondition, cVolumeCondition;
                    char cTrgOrderPriceType = '1';
                    string valErrorMsg;
                    // One helper turns the price-type text into the order price type, the time
                    // condition, the volume condition and the trigger price type, checked against
                    // the security and the account kind. Any message it returns stops parsing. The
                    // initial '1' in cTrgOrderPriceType is always overwritten because it is passed
                    // as an out argument.
                    GetContingOrderPriceType(stCond.SecurityID, stCond.ExchangeID, orderPriceType, isCredit, out cOrderPriceType, out cTimeCondition, out cVolumeCondition, out cTrgOrderPriceType, out valErrorMsg);
                    stCond.OrderPriceType = cOrderPriceType;
                    stCond.TimeCondition = cTimeCondition;
                    stCond.VolumeCondition = cVolumeCondition;
                    // The trigger price type is kept apart from the order price type; the pair
                    // order type '2' with trigger type '1' marks a custom limit order in the
                    // checks further down.
                    stCond.TriggerOrderPriceType = cTrgOrderPriceType; //触发价沽价格类型
                    Ero = valErrorMsg;
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return stCond;
                    }
                    //报单价格
                    double limitPrice;
                    // Field 5 is the order price. A blank or bad value gives 0. That 0 is later
                    // filled from the security's limit prices, when a security is found and the
                    // order is not a custom limit order, or it is rejected when the order is one.
                    double.TryParse(tjdData[5], out limitPrice);
                    stCond.LimitPrice = limitPrice;
                    //计划条数
                    int ivalume;
                    // Field 6 is the quantity; a parse failure gives 0, which the volume check
                    // near the end rejects.
                    Int32.TryParse(tjdData[6], out ivalume);
                    stCond.Volume = ivalume;
                    //买卖方向
                    string csInfo;
                    // Field 7 is mapped to the direction character, and a non-empty csInfo is the
                    // error.
                    stCond.Direction = GetContingOrderDirection(tjdData[7], out csInfo, isCredit);
                    Ero = csInfo;

                    // Price triggers carry no relative parameter, while for time triggers this
                    // field holds the trigger time instead.
                    stCond.RelativeParam = ""; //szRelativeParam1
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return stCond;
                    }
                }
                else if (strConditionType == "时间触发")
                {
                    //触发类型选择为 时间触发
                    stCond.CondTriggerType = CondTriggerType.TimeCondition;
                    //判断 时间条件参数
                    stCond.ContingentCondition = '2';

                    //TJD ,600090.sh, 时间触发,11:30:00,沽价，0,2000,1
                    //触发时间 szRelativeParam
                    stCond.RelativeParam = tjdData[3]; // "szRelativeParam"
                    //判断 验证器 时间格式 是否 正确
                    bool bret;
                    DateTime dtResult;
                    // The time is stored as typed in RelativeParam first and checked afterwards.
                    // TryParseExact with the invariant culture accepts only hours, minutes and
                    // seconds in this exact layout, such as "13:59:00", and a failure ends
                    // parsing.
                    bret = System.DateTime.TryParseExact(tjdData[3], "HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtResult);
                    if (!bret)
                    {
                        Ero = "触发时间有误";
                        return stCond;
                    }
                    //解析报价类型--条件单的 报价类型，条件 是按照客户端来设置下拉项目
                    //普通买入
                    //普通卖出
                    //最新价
                    //自定义价格
                    //涨停价 仿真不支持
                    string orderPriceType = tjdData[4];//报价类型
                    // Time triggers have no trigger price, so ConditionPrice is reset to 0 and
                    // rate stays double.MinValue; fields 4 to 7 are then read exactly as in the
                    // price branch.
                    stCond.ConditionPrice = 0;
                    char cOrderPriceType, cTimeCondition, cVolumeCondition;
                    char cTrgOrderPriceType = '1';
                    string valErrorMsg;
                    GetContingOrderPriceType(stCond.SecurityID, stCond.ExchangeID, orderPriceType, isCredit, out cOrderPriceType, out cTimeCondition, out cVolumeCondition, out cTrgOrderPriceType, out valErrorMsg);
                    stCond.OrderPriceType = cOrderPriceType;
                    stCond.TimeCondition = cTimeCondition;
                    stCond.VolumeCondition = cVolumeCondition;
                    stCond.TriggerOrderPriceType = cTrgOrderPriceType; //触发价沽价格类型
                    Ero = valErrorMsg;
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return stCond;
                    }

                    //委托价格
                    double limitPrice;
                    double.TryParse(tjdData[5], out limitPrice);
                    stCond.LimitPrice = limitPrice;

                    //委托数量
                    int ivalume;
                    int.TryParse(tjdData[6], out ivalume);
                    stCond.Volume = ivalume;

                    //买卖方向
                    string csInfo;
                    stCond.Direction = GetContingOrderDirection(tjdData[7], out csInfo, isCredit);
                    Ero = csInfo;
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return stCond;
                    }
                }
                else //不识别 条件单
                {
                    Ero = "触发条件参数有误，应该为价格触发或者时间触发";
                    return stCond;
                }

                //对于涨停价或跌停价在这边处理
                bool isSZOrSH = false;
                //价格触发处理
                if (isCredit)
                {
                    // Credit accounts look up the security in the credit list by the code, a '.',
                    // and the description text of the exchange. The lookup may return null. In
                    // that case the name, tick, previous close and derived prices stay unset and
                    // isSZOrSH stays false.
                    AppCreditSecurityData security = PresenterHelper.FindCreditSecurity(stCond.SecurityID + "." + ((TTORATstpExchangeIDType)stCond.ExchangeID).GetEnumFieldDescription());
                    if (security != null)
                    {
                        stCond.SecurityName = security.SecurityName;
                        stCond.PriceTick = security.PriceTick;
                        stCond.PreClosePrice = security.PreClosePrice;
                        if (rate != double.MinValue)
                        {
                            // A percentage trigger becomes a price from the previous close,
                            // rounded to the security's decimal digits. Example: previous close
                            // 10.00, rate 0.03 and Digits 2 give 10.00 + 0.30 = 10.30.
                            stCond.ConditionPrice = Math.Round(security.PreClosePrice + security.PreClosePrice * rate, security.Digits);
                        }
                        // Unless the order is a custom limit order, a zero limit price is filled
                        // in. Directions '0' and 'i' get the extended upper limit, and any other
                        // direction gets the extended lower limit.
                        if (!(stCond.OrderPriceType == '2' && stCond.TriggerOrderPriceType == '1') && stCond.LimitPrice == 0)
                        {
                            stCond.LimitPrice = (stCond.Direction == '0' || stCond.Direction == 'i') ? security.UpperLimitPriceEx : security.LowerLimitPriceEx;
                        }
                        isSZOrSH = security.IsSHOrSZ;
                    }
                    //触发条件单 委托价格
                    if ("涨停价".Equals(tjdData[4]) || "跌停价".Equals(tjdData[4]))
                    {
                        stCond.LimitPrice = "涨停价".Equals(tjdData[4]) ? security.UpperLimitPriceEx : security.LowerLimitPriceEx;
                    }
                }
                else
                {
                    // Ordinary accounts use the instrument list with the same key. The steps
                    // mirror the credit branch, except that only direction '0' selects the upper
                    // limit and PriceTick is converted to double.
                    AppInstrumentData security = PresenterHelper.FindSecurity(stCond.SecurityID + "." + ((TTORATstpExchangeIDType)stCond.ExchangeID).GetEnumFieldDescription());

                    if (security != null)
                    {
                        stCond.SecurityName = security.SecurityName;
                        stCond.PriceTick = (double)security.PriceTick;
                        stCond.PreClosePrice = security.PreClosePrice;
                        if (rate != double.MinValue)
                        {
                            stCond.ConditionPrice = Math.Round(security.PreClosePrice + security.PreClosePrice * rate, security.Digits);
                        }
                        if (!(stCond.OrderPriceType == '2' && stCond.TriggerOrderPriceType == '1') && stCond.LimitPrice == 0)
                        {
                            stCond.LimitPrice = (stCond.Direction == '0') ? security.UpperLimitPriceEx : security.LowerLimitPriceEx;
                        }
                        isSZOrSH = security.IsSHOrSZ;
                    }
                    //触发条件单 委托价格
                    if ("涨停价".Equals(tjdData[4]) || "跌停价".Equals(tjdData[4]))
                    {
                        stCond.LimitPrice = "涨停价".Equals(tjdData[4]) ? security.UpperLimitPriceEx : security.LowerLimitPriceEx;
                    }
                }
                //使用条件单服务
                stCond.CondOrderService = CondOrderService.KzCond;

                //条件单 使用 柜台条件单
                if (tjdData.Length >= 9)
                {
                    if(tjdData[8].Equals("快速柜台") || tjdData[8].Equals("奇点"))
                    {
                        stCond.CondOrderService = CondOrderService.QdCond;
                    }
                    else if(tjdData[8].Equals("极星快速后台"))
                    {
                        stCond.CondOrderService = CondOrderService.JxCond;
                    }
                }
                if (tjdData.Length >= 10)
                {
                    int prccktks;
                    // Field 9 is an optional tick count; a bad value stores 0.
                    Int32.TryParse(tjdData[9], out prccktks);
                    stCond.PriceTicks = prccktks;
                }
                //生效时间段默认为全天
                stCond.StartTime = "093003";
                stCond.EndTime = "145657";
                //指令中传入生效时间段及合法性校验
                if (tjdData.Length >= 11 && stCond.IsSKCond()&& (Int32)stCond.CondTriggerType != 2002)
                {
                    string sTime, eTime;
                    // Example: "10:00:00-14:00:00" gives StartTime "100000" and EndTime "140000";
                    // an empty field 10 keeps the defaults, and any rejected window ends parsing
                    // with an error.
                    if (!ParseLivingTime(tjdData[10], out sTime, out eTime))
                    {
                        Ero = "无效的生效时间";
                        return stCond;
                    }
                    stCond.StartTime = sTime;
                    stCond.EndTime = eTime;
                }

                //增加参数验证
                if (stCond.TriggerOrderPriceType == '1'
                    && stCond.OrderPriceType == '2'
                    && stCond.LimitPrice <= 0)
                {
                    Ero = "价格有误";
                    return stCond;
                }
                if (stCond.Volume <= 0)
                {
                    Ero = "委托数量有误";
                    return stCond;
                }
                //20180623 增加参数验证
                if (stCond.CondOrderService == CondOrderService.JxCond && !isSZOrSH)
                {
                    Ero = "非沪、深两市证券不支持极星快速后台条件单.";
                    return stCond;
                }
                //条件单自定义账号信息
                if (stCond.IsSKCond() && (Int32)stCond.CondTriggerType != 2002)
                {
                    if (tjdData.Length >= 12 && !string.IsNullOrEmpty(tjdData[11]))
                    {
                        stCond.InvestorID = tjdData[11];
                    }
                    if (tjdData.Length >= 13 && !string.IsNullOrEmpty(tjdData[12]))
                    {
                        stCond.ShareholderID = tjdData[12];
                    }
                }
                else
                {
                    if (tjdData.Length >= 11 && !string.IsNullOrEmpty(tjdData[10]))
                    {
                        stCond.InvestorID = tjdData[10];
                    }
                    if (tjdData.Length >= 12 && !string.IsNullOrEmpty(tjdData[11]))
                    {
                        stCond.ShareholderID = tjdData[11];
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, such as reading an index beyond the array, ends here with this
                // generic message and the partly filled structure.
                Ero = "条件单参数有误";
                return stCond;
            }

            return stCond;
        }

        /// <summary>
        /// 条件单-解析生效时间段设置
        /// </summary>
        private bool ParseLivingTime(string livingTime, out string startTime, out string endTime)
        {
            // The outputs start empty, so every false return leaves empty strings.
            startTime = string.Empty;
            endTime = string.Empty;
            // Empty input is not an error and yields the default window. Non-empty input must
            // split on '-' into exactly two parts, or the method falls through to false.
            if (!string.IsNullOrEmpty(livingTime))
            {
                string[] arrayLivintTime = livingTime.Split('-');
                if (arrayLivintTime.Length == 2)
                {
                    DateTime validateStartTime;
                    // A part that fails to parse leaves DateTime.MinValue, which lies before the
                    // 09:30:03 bound and is rejected below. A parsed time-only string takes
                    // today's date, which is what makes the comparison with DateTime.Now work.
                    DateTime.TryParseExact(arrayLivintTime[0], "HH:mm:ss", CultureInfo.InvariantCulture,
                        DateTimeStyles.None, out validateStartTime);
                    DateTime validateEndTime;
                    DateTime.TryParseExact(arrayLivintTime[1], "HH:mm:ss", CultureInfo.InvariantCulture,
                        DateTimeStyles.None, out validateEndTime);
                    //早于9点30分不能作为生效开始时间，晚于14点57分（含）不能作为生效时间
                    DateTime disabledStartTime = DateTime.Parse("09:30:03");
                    DateTime disabledEndTime = DateTime.Parse("14:56:57");
                    //若生效 开始时间 早于当前时间 或晚于 结束时间，或生效时间 早于9点30分，或 结束时间晚于14点57分，则无效
                    if (validateEndTime < DateTime.Now || validateStartTime >= validateEndTime
                        || validateStartTime < disabledStartTime || validateStartTime > disabledEndTime
                        || validateEndTime < disabledStartTime || validateEndTime > disabledEndTime)
                    {
                        return false;
                    }
                    // Accepted times are returned as six digits with no separators, the same form
                    // as the defaults.
                    startTime = validateStartTime.ToString("HHmmss");
                    endTime = validateEndTime.ToString("HHmmss");
                    return true;
                }
            }
            else
            {
                startTime = "093003";
                endTime = "145657";
                return true;
            }
            return false;
        }
        private char SetstCondOrderPayArea(char stantChar, string payArea)
        {
            char realValue;
            realValue = 'J';
            return realValue;
        }

        /// <summary>
        /// 解析交易端投入的条件单参数
        /// </summary>
        /// <param name="tjdData">条件单参数数组</param>
        /// <param name="rate">涨跌幅比例</param>
        /// <param name="Ero">返回错误信息</param>
        /// <param name="isCredit">是否信用账号</param>
        /// <returns></returns>
        public stCondOrder LoadCondintalDataZYD(string[] tjdData, out double rate, out string Ero, bool isCredit = false)
        {
            // As in the first parser, the structure is returned on every path and Ero carries the
            // outcome.
            stCondOrder stCond = new stCondOrder();
            Ero = "";
            // -10000 is this parser's marker for no percentage; it changes only for a percentage
            // trigger.
            rate = -10000;
            AppInstrumentData security = null;
            AppCreditSecurityData creditSecurity = null;
            AppOrderPriceTypeData orderPriceTypeData = null;
            string orderPriceType;

            try
            {

                // This method splits field 1 on '.' itself. The suffix may be the letter code or
                // the Chinese market name, mapped to exchange characters '1', '2' and '4'.
                // Example: "600004.SH" gives code 600004 with exchange '1', while a lowercase
                // suffix such as "sh" is rejected.
                string[] stockArr = tjdData[1].Split('.'); //使用兼容性更好的字符串分割方式
                if (stockArr.Length == 2)
                {
                    stCond.szSecurityID = stockArr[0];
                    if (stockArr[1] == "SH" || stockArr[1] == "上海")
                    {
                        stCond.cExchangeID = '1';
                    }
                    else if (stockArr[1] == "SZ" || stockArr[1] == "深圳")
                    {
                        stCond.cExchangeID = '2';
                    }
                    else if (stockArr[1] == "BJ" || stockArr[1] == "北京")
                    {
                        stCond.cExchangeID = '4';
                    }
                    else
                    {
                        Ero = "止盈单证券代码参数有误";
                        return stCond;
                    }
                }
                else
                {
                    Ero = "止盈单证券代码参数有误";
                    return stCond;
                }

                // Field 2 holds the trigger, split on '=' as in the first parser; its left part
                // plus '=' is mapped to the condition character.
                string triGerPrice = tjdData[2];//价格触发具体参数
                string[] arrTrigerPrice = triGerPrice.Split('=');
                if (arrTrigerPrice.Length != 2)
                {
                    Ero = "止盈单触发价格具体参数有误";
                    return stCond;
                }
                string triggerConditon = arrTrigerPrice[0] + "=";
                string retMsg;
                stCond.cContingentCondition = GetContingentCodition(triggerConditon, out retMsg);
                Ero = retMsg;
                if (!string.IsNullOrEmpty(Ero))
                {
                    return stCond;
                }
                // A cost-based trigger has the form cost-name*percent. Example: "摊薄成本价*105%"
                // splits on '*' into two entries, and dRate 105 gives floatRate 5; without a '*'
                // part floatRate stays 0. CalcCondPrice turns the cost kind and floatRate into the
                // trigger price. The base price type records the cost used: '2' for the diluted
                // cost and '3' for the opening cost.
                if (arrTrigerPrice[1].Contains("摊薄成本价") || arrTrigerPrice[1].Contains("开仓成本价"))
                {
                    bool isPositionCost = arrTrigerPrice[1].Contains("摊薄成本价");
                    string[] arrPriceCost = arrTrigerPrice[1].Split(new[] { '*' }, StringSplitOptions.RemoveEmptyEntries);
                    double floatRate = 0;
                    if (arrPriceCost.Length > 1)
                    {
                        double dRate;
                        double.TryParse(arrPriceCost[1].Replace("%", ""), out dRate);
                        floatRate = dRate - 100;
                    }
                    var exchangeName = ((TTORATstpExchangeIDType)stCond.cExchangeID).GetEnumFieldDescription();
                    stCond.dConditionPrice = CalcCondPrice(stCond.szSecurityID, exchangeName, isPositionCost, floatRate, isCredit);
                    stCond.floatRate = floatRate;//持仓摊薄成本或持仓开仓成本使用的浮动比例
                    if (isPositionCost)
                        stCond.condBasePriceType = '2';
                    else
                        stCond.condBasePriceType = '3';
                }
                else if (arrTrigerPrice[1].Contains("%"))//如果是涨跌幅
                {
                    //仿真交易 输入参数 1=,2% or 2=-2%
                    double dRate;
                    // A percentage trigger leaves the condition price at 0 here, and the ratio
                    // reaches the caller only through rate; for example "5%" gives rate 0.05.
                    double.TryParse(arrTrigerPrice[1].Replace("%", ""), out dRate);

                    rate = dRate / 100;

                    stCond.dConditionPrice = 0;
                }
                else
                {
                    //仿真交易 输入参数 1=0.38, 2=132.08
                    double price;
                    // An absolute price is stored as typed, and a bad number becomes 0.
                    double.TryParse(arrTrigerPrice[1], out price);
                    stCond.dConditionPrice = price;
                }
                int volume;
                // Field 3 is the quantity. A parse failure gives 0, which is rejected at once,
                // before any order-type field is read.
                int.TryParse(tjdData[3], out volume);
                stCond.iVolumeTotalOriginal = volume;
                if (volume <= 0)
                {
                    Ero = "止盈单的数量参数有误";
                    return stCond;
                }
                // The direction is fixed at '1' for every order this method builds.
                stCond.cDirection = '1';
                if (!string.IsNullOrEmpty(Ero))
                {
                    return stCond;
                }
            }
            catch (Exception e)
            {
                // Only the steps inside the try are guarded; the code after it reads optional
                // fields only behind length checks.
                Ero = "止盈单参数有误";
                return stCond;
            }

            // These are the defaults before the security lookup: no limit price, and order price
            // type '5' with time and volume conditions '1'. They hold only if no order-price data
            // is found and the command names no other type.
            stCond.szRelativeParam = "";
            stCond.szAccountID = "";
            stCond.szUserID = "";
            stCond.dLimitPrice = 0;
            stCond.cOrderPriceType = '5';//默认最优五档
            stCond.cTimeCondition = '1';
            stCond.cVolumeCondition = '1';

            //触发条件单 证券代码
            if (isCredit)
            {
                // Credit accounts look up the credit list and ask for the sell-side price
                // settings, and ordinary accounts use the instrument list with the close-long
                // direction. Either lookup may return null, which leaves the defaults in place.
                creditSecurity =
                    PresenterHelper.FindCreditSecurity(stCond.szSecurityID + "." +
                                                 ((TTORATstpExchangeIDType)stCond.cExchangeID).GetEnumFieldDescription());
                if (creditSecurity != null)
                {
                    //止盈单需要价格触发，获取用于计算的条件单价格
                    orderPriceTypeData = PresenterHelper.GetOrderPriceType(creditSecurity, ApiCreditDirectionType.Sell);
                }
            }
            else
            {
                security = PresenterHelper.FindSecurity(stCond.szSecurityID + "." +
                                                 ((TTORATstpExchangeIDType)stCond.cExchangeID).GetEnumFieldDescription());
                if (security != null)
                {
                    //止盈单需要价格触发，获取用于计算的条件单价格
                    orderPriceTypeData = PresenterHelper.GetOrderPriceType(security, ApiToraDirectionType.CloseLong);
                }
            }

            if (orderPriceTypeData != null)
            {
                // Settings found by the lookup replace all three defaults.
                stCond.cOrderPriceType = (char)orderPriceTypeData.OrderPriceType;
                stCond.cTimeCondition = (char)orderPriceTypeData.TimeConditionType;
                stCond.cVolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
                // For best-price orders, the limit is derived from the trigger price and the
                // security's tick. A nonzero result is kept unless a non-credit command gives a
                // custom limit price.
                if (orderPriceTypeData.OrderPriceType == MonitorPriceType.BestPrice)
                {
                    //最优五档，需要设置绕多少个Tick
                    stCond.dLimitPrice = isCredit
                                             ? GetLimitePirceTemTick(stCond.dConditionPrice, creditSecurity)
                                             : GetLimitePirceTemTick(stCond.dConditionPrice, security);
                }
            }


            // The secondary condition, status and info fields are the same for every order; szInfo
            // holds the text "1001", the same case number the first parser stores in
            // CondOrderCaseID.
            stCond.cContingentCondition2 = 'a';
            stCond.szRelativeParam2 = "";
            stCond.cStatus = 'R';
            stCond.cVIPType = 'M';
            stCond.szInfo = 1001.ToString();
            stCond.cVIPType = 'j';
            // The price-type name defaults to best-five-levels-then-cancel and is replaced only by
            // a non-empty field; the support check further down tests this name.
            orderPriceType = "最优五档成交转撤销";
            // The field layout differs by account. Ordinary commands put the price type at field
            // 5, the limit price at 6 and the tick count at 7, and credit commands use fields 4, 5
            // and 6.
            if (!isCredit && tjdData.Length >= 6)
            {
                if (!string.IsNullOrEmpty(tjdData[5])) orderPriceType = tjdData[5];
                double limitPrice = 0;
                // The typed limit is always read, but it replaces dLimitPrice here only while
                // dLimitPrice is still 0.
                if (tjdData.Length >= 7)
                {
                    double.TryParse(tjdData[6], out limitPrice);
                    if (stCond.dLimitPrice == 0) stCond.dLimitPrice = limitPrice;
                }

                if (!string.IsNullOrEmpty(orderPriceType))
                {
                    // Custom limit types set trigger type '1' with order type '2'. 最新价, 卖一价 and
                    // 买一价 select trigger types '2', '3' and '4' with order type '2'. The two
                    // best-five-levels types keep the looked-up settings, and the convert-to-limit
                    // one only sets the time condition to '3'. Any other name is an error.
                    switch (orderPriceType)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            stCond.trgOrderPriceType = '1';
                            stCond.cOrderPriceType = '2';
                            stCond.cTimeCondition = '3';
                            stCond.cVolumeCondition = '1';
                            //当报价类型为自定义价格时，指令中需要指定价格
                            if ("涨停价".Equals(orderPriceType) || "跌停价".Equals(orderPriceType))
                            {
                                // Limit-up and limit-down need a found security with bPriceLimit
                                // set. They then use its limit prices, overriding any typed or
                                // derived price.
                                if (security != null && security.bPriceLimit)
                                {
                                    //涨停价
                                    stCond.dLimitPrice = "涨停价".Equals(orderPriceType) ? security.UpperLimitPrice : security.LowerLimitPrice;
                                }
                                else
                                {
                                    Ero = "该证券不支持报价类型：" + orderPriceType;
                                    return stCond;
                                }
                            }
                            else
                            {
                                // A custom limit needs field 6 to exist and to hold a positive
                                // number, and that value then replaces any limit price derived
                                // earlier.
                                if (tjdData.Length < 7)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return stCond;
                                }
                                if (limitPrice <= 0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return stCond;
                                }
                                stCond.dLimitPrice = limitPrice;
                            }
                            break;
                        case "最新价":
                            stCond.trgOrderPriceType = '2';
                            stCond.cOrderPriceType = '2';
                            stCond.cTimeCondition = '3';
                            stCond.cVolumeCondition = '1';
                            break;
                        case "卖一价":
                            stCond.trgOrderPriceType = '3';
                            stCond.cOrderPriceType = '2';
                            stCond.cTimeCondition = '3';
                            stCond.cVolumeCondition = '1';
                            break;
                        case "买一价":
                            stCond.trgOrderPriceType = '4';
                            stCond.cOrderPriceType = '2';
                            stCond.cTimeCondition = '3';
                            stCond.cVolumeCondition = '1';
                            break;
                        case "最优五档成交转限价":
                            stCond.cTimeCondition = '3';
                            break;
                        case "最优五档成交转撤销":
                            break;
                        default:
                            Ero = "无效的报价类型：" + orderPriceType;
                            return stCond;
                    }
                }
            }
            else if (isCredit && tjdData.Length >= 5)
            {
                // The credit branch mirrors the ordinary one, one field earlier. Here the typed
                // limit is read into dLimitPrice only while dLimitPrice is still 0. In the
                // custom-price case below the value is then already stored and is only checked.
                if (!string.IsNullOrEmpty(tjdData[4])) orderPriceType = tjdData[4];
                double limitPrice = 0;
                if (tjdData.Length >= 6 && stCond.dLimitPrice == 0)
                {
                    double.TryParse(tjdData[5], out limitPrice);
                    stCond.dLimitPrice = limitPrice;
                }

                if (!string.IsNullOrEmpty(orderPriceType))
                {
                    switch (orderPriceType)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            stCond.trgOrderPriceType = '1';
                            stCond.cOrderPriceType = '2';
                            stCond.cTimeCondition = '3';
                            stCond.cVolumeCondition = '1';
                            //当报价类型为自定义价格时，指令中需要指定价格
                            if ("涨停价".Equals(orderPriceType) || "跌停价".Equals(orderPriceType))
                            {
                                // Limit-up and limit-down consult the credit security here, and
                                // need its bPriceLimit flag.
                                if (creditSecurity != null && creditSecurity.bPriceLimit)
                                {
                                    //涨停价
                                    stCond.dLimitPrice = "涨停价".Equals(orderPriceType) ? creditSecurity.UpperLimitPrice : creditSecurity.LowerLimitPrice;
                                }
                                else
                                {
                                    Ero = "该证券不支持报价类型：" + orderPriceType;
                                    return stCond;
                                }
                            }
                            else
                            {
                                if (tjdData.Length < 6)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return stCond;
                                }
                                if (limitPrice <= 0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return stCond;
                                }
                            }
                            break;
                        case "最新价":
                            stCond.trgOrderPriceType = '2';
                            stCond.cOrderPriceType = '2';
                            stCond.cTimeCondition = '3';
                            stCond.cVolumeCondition = '1';
                            break;
                        case "卖一价":
                            stCond.trgOrderPriceType = '3';
                            stCond.cOrderPriceType = '2';
                            stCond.cTimeCondition = '3';
                            stCond.cVolumeCondition = '1';
                            break;
                        case "买一价":
                            stCond.trgOrderPriceType = '4';
                            stCond.cOrderPriceType = '2';
                            stCond.cTimeCondition = '3';
                            stCond.cVolumeCondition = '1';
                            break;
                        case "最优五档成交转限价":
                            stCond.cTimeCondition = '3';
                            break;
                        case "最优五档成交转撤销":
                            break;
                        default:
                            Ero = "无效的报价类型：" + orderPriceType;
                            return stCond;
                    }
                }
            }

            // Any type whose name contains 五档 must be supported for this security and account
            // kind, or the order is rejected. This includes the default when no type was given.
            if (orderPriceType.Contains("五档") && !PresenterHelper.IsSupportPriceType(stCond.szSecurityID, ((Jallazo.Common4.TTORATstpExchangeIDType)stCond.cExchangeID).GetEnumFieldDescription(), orderPriceType, isCredit))
            {
                Ero = "该证券不支持报价类型：" + orderPriceType;
                return stCond;
            }

            //增加跌幅判断
            if (!(stCond.cOrderPriceType == '2' && stCond.trgOrderPriceType == '1'))
            {
                if (isCredit)
                {
                    if (creditSecurity != null && stCond.dLimitPrice == 0)
                    {
                        stCond.dLimitPrice = creditSecurity.LowerLimitPrice;
                    }
                }
                else
                {
                    if (security != null && stCond.dLimitPrice == 0)
                    {
                        stCond.dLimitPrice = security.LowerLimitPrice;
                    }
                }
            }

            // The tick count is read from the last optional field of each layout, and a bad value
            // stores 0.
            if (isCredit)
            {
                if (tjdData.Length >= 7)
                {
                    int prccktks;
                    Int32.TryParse(tjdData[6], out prccktks);
                    stCond.priceTicks = prccktks;
                }
            }
            else
            {
                if (tjdData.Length >= 8)
                {
                    int prccktks;
                    Int32.TryParse(tjdData[7], out prccktks);
                    stCond.priceTicks = prccktks;
                }
            }

            // Reaching this return means Ero is still empty.
            return stCond;
        }

    }
}

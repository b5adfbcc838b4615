/*
 * Turns positional string arrays of conditional-order fields into CondOrderInputParam objects, and
 * maps order-type, direction and trigger labels to the enum characters those objects carry. The
 * two loaders read fields by fixed array index. They look the security up through PresenterHelper
 * for names, price ticks and limit prices, and they resolve price-type labels through the private
 * mapping helpers. Errors come back through an out string, and the first failing check returns the
 * partly filled object at once, so callers must test that string before using the result. The
 * public helpers take a percentage string, work out a trigger price or a tick count from the
 * previous close, and report problems the same way.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System.Linq;

namespace Jallazo.BizAdapter.Mvp
{
    //条件单架构
    public partial class UserGMarketManage
    {

        //加载数量条件单参数
        public CondOrderInputParam LoadCondintalDataVolumeCond(string[] tjdData, out double rate, out string Ero, bool isCredit = false)
        {

            // Field layout: index 1 is the security code, 2 the trigger-price label, 3 the
            // specified trigger price, 4 a "condition=quantity" pair, 5 the order price-type
            // label, 6 the order price, 7 the order volume and 8 the direction. Indexes 9 to 13
            // are optional: price ticks, active time, service label, investor ID and shareholder
            // ID. Index 0 is not read. On success Ero is left empty.
            CondOrderInputParam condorderparam = new CondOrderInputParam();
            Ero = "";
            // The case ID and trigger type are fixed for this loader, and only the fields filled
            // below depend on the input.
            condorderparam.CondOrderCaseID = (int)ApiAppCondOrderCaseType.VolumeCondEntrust;
            condorderparam.CondTriggerType = CondTriggerType.VOLUME_STOP;
            condorderparam.CondOrderService = CondOrderService.COS_TORACOUNTER;
            // rate is not assigned anywhere else in this method, so every return path gives the
            // caller Double.MinValue.
            rate = Double.MinValue;
            try
            {
                string sec_id;
                char ex_id;
                // If the code cannot be split into a security ID and an exchange character, the
                // method returns before any lookup, with only the fixed fields set.
                if (this.ParseSecurityId(tjdData[1], out sec_id, out ex_id))
                {
                    condorderparam.SecurityID = sec_id;
                    condorderparam.ExchangeID = ex_id;
                }
                else
                {
                    Ero = "证券代码参数有误";
                    return condorderparam;
                }
                AppInstrumentData appinstrumentData = null;
                AppCreditSecurityData appCreditSecurityData = null;
                // Both the plain and the credit records are fetched whatever isCredit says. The
                // key is the security ID, a dot, then the description text of the exchange enum.
                // Either result may be null, and every later use checks for that.
                appinstrumentData = PresenterHelper.FindSecurity(condorderparam.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)condorderparam.ExchangeID));
                appCreditSecurityData = PresenterHelper.FindCreditSecurity(condorderparam.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)condorderparam.ExchangeID));

                // Picks the trigger price. A specified price must parse to a positive number. An
                // unparsable value gives 0 and is rejected, and the bad value is still stored in
                // ConditionPrice. The limit-up and limit-down labels copy the matching limit from
                // the record chosen by isCredit. If that record is null, ConditionPrice stays
                // unset and no error is raised.
                switch (tjdData[2])
                {
                    case "指定价格":
                        double limit_price;
                        Double.TryParse(tjdData[3], out limit_price);
                        condorderparam.ConditionPrice = limit_price;
                        if (limit_price <= 0)
                        {
                            Ero = "指定价格不合法";
                            return condorderparam;
                        }
                        break;
                    case "涨停价":
                        if (isCredit)
                        {
                            if (appCreditSecurityData != null)
                                condorderparam.ConditionPrice = appCreditSecurityData.UpperLimitPriceEx;
                        }
                        else if(appinstrumentData != null)
                          condorderparam.ConditionPrice = appinstrumentData.UpperLimitPriceEx;
                        break;
                    case "跌停价":
                        if (isCredit)
                        {
                            if (appCreditSecurityData != null)
                                condorderparam.ConditionPrice = appCreditSecurityData.LowerLimitPriceEx;
                        }
                        else if(appinstrumentData != null)
                          condorderparam.ConditionPrice = appinstrumentData.LowerLimitPriceEx;
                        break;
                    default:
                        Ero = "触发价格类型有误";
                        return condorderparam;

                }
                // The quantity field is split on '='. For example, "排队量>=5000" splits into "排队量>"
                // and "5000". A field with no '=' or with more than one '=' gives a count other
                // than two and is rejected.
                string qx_sir = tjdData[4];
                String[] strs = qx_sir.Split('=');
                if (strs.Length != 2)
                {
                    Ero = "触发数量有误";
                    return condorderparam;
                }
                else
                {
                    // Appending '=' puts back the comparator that the split removed, giving
                    // "排队量>=" or "排队量<=". Those are the only two keys GetVolumeContingentCodition
                    // accepts.
                    string condition = strs[0] + "=";
                    string ero;
                    condorderparam.ContingentCondition = this.GetVolumeContingentCodition(condition, out ero);
                    Ero = ero;
                    if (!String.IsNullOrEmpty(Ero))
                    {
                        return condorderparam;
                    }
                    int trgVolume;
                    // An unparsable quantity gives 0 and is rejected together with negatives. The
                    // accepted value is stored as re-formatted integer text, so "05000" is stored
                    // as "5000".
                    Int32.TryParse(strs[1], out trgVolume);
                    if (trgVolume <= 0)
                    {
                        Ero = "指定触发数量有误";
                        return condorderparam;
                    }
                    else
                    {
                        condorderparam.RelativeParam = trgVolume.ToString();
                    }
                }
                string tjd_zdjg = tjdData[5];
                char orderPriceType;
                char timeCondition, volumeCondition, triOderPriceType;
                string ero_1;
                // Resolves the index-5 label into four codes: order price type, time condition,
                // volume condition and trigger price type. Some labels depend on which
                // combinations the security supports. Any error text it returns stops this method
                // before the price and volume fields are read.
                this.GetContingOrderPriceType(condorderparam.SecurityID, condorderparam.ExchangeID, tjd_zdjg, isCredit, out orderPriceType, out timeCondition, out volumeCondition, out triOderPriceType, out ero_1);
                condorderparam.OrderPriceType = orderPriceType;
                condorderparam.TimeCondition = timeCondition;
                condorderparam.VolumeCondition = volumeCondition;
                condorderparam.TriggerOrderPriceType = triOderPriceType;
                Ero = ero_1;
                if (!String.IsNullOrEmpty(Ero))
                {
                    return condorderparam;
                }

                double limit_priceEntrust = 0;
                // An empty or unparsable order price leaves LimitPrice at 0. Later steps may
                // replace that 0 with a limit price taken from the security record.
                Double.TryParse(tjdData[6], out limit_priceEntrust);
                condorderparam.LimitPrice = limit_priceEntrust;
                // Int32.Parse throws on non-numeric text. The exception is caught at the end of
                // the method and reported as the generic parameter error.
                condorderparam.Volume = Int32.Parse(tjdData[7]);
                string ero_2;
                // Index 8 is the last index read unconditionally. An array with fewer than nine
                // elements throws before this point or here, and ends in the catch block.
                char direction = this.GetContingOrderDirection(tjdData[8], out ero_2, isCredit);
                condorderparam.Direction = direction;
                Ero = ero_2;
                if (!String.IsNullOrEmpty(Ero))
                {
                    return condorderparam;
                }
               
                bool isShOrSz = false;

                if (isCredit && appCreditSecurityData != null)
                {
                    condorderparam.SecurityName = appCreditSecurityData.SecurityName;
                    condorderparam.PriceTick = appCreditSecurityData.PriceTick;
                    condorderparam.PreClosePrice = appCreditSecurityData.PreClosePrice;
                    // If the order is not a plain user-defined limit order on both the trigger
                    // side and the order side, and no price was given, a price is filled in. Buy
                    // and margin buy take the upper limit, and every other direction takes the
                    // lower limit. For example, a buy with a market-type label and a price of 0
                    // gets UpperLimitPriceEx.
                    if ((condorderparam.OrderPriceType != (byte)ApiAppOrderPriceTypeType.DefinedPrice || condorderparam.TriggerOrderPriceType != (byte)ApiAppContingentPriceType.DefinedPrice) && condorderparam.LimitPrice == 0)
                    {

                        condorderparam.LimitPrice = (condorderparam.Direction == (byte)Jallazo.Common4.ApiCreditDirectionType.Buy || condorderparam.Direction == (byte)Jallazo.Common4.ApiCreditDirectionType.Buy_MarginIn) ? appCreditSecurityData.UpperLimitPriceEx : appCreditSecurityData.LowerLimitPriceEx;
                    }
                    // isShOrSz is taken only from the record that matches isCredit. If that record
                    // is null it stays false, and a fast-background order is then rejected further
                    // down.
                    isShOrSz = appCreditSecurityData.IsSHOrSZ;
                }
                else if (!isCredit && appinstrumentData != null)
                {
                    condorderparam.SecurityName = appinstrumentData.SecurityName;
                    condorderparam.PriceTick = appinstrumentData.PriceTick;
                    condorderparam.PreClosePrice = appinstrumentData.PreClosePrice;
                    if ((condorderparam.OrderPriceType != (byte)ApiAppOrderPriceTypeType.DefinedPrice || condorderparam.TriggerOrderPriceType != (byte)ApiAppContingentPriceType.DefinedPrice) && condorderparam.LimitPrice == 0)
                    {

                        // Only ApiToraDirectionType.Buy takes the upper limit here. Every other
                        // direction character falls to the lower limit.
                        condorderparam.LimitPrice = condorderparam.Direction == (byte)ApiToraDirectionType.Buy ? appinstrumentData.UpperLimitPriceEx : appinstrumentData.LowerLimitPriceEx;
                    }
                    isShOrSz = appinstrumentData.IsSHOrSZ;
                }
                // A limit-up or limit-down order label overrides any price given at index 6, and
                // any value filled in above, with the limit read from the security record.
                if (tjdData[5].Equals("涨停价") || tjdData[5].Equals("跌停价"))
                {
                    if (isCredit && appCreditSecurityData != null)
                        condorderparam.LimitPrice = tjdData[5].Equals("涨停价") ? appCreditSecurityData.UpperLimitPriceEx : appCreditSecurityData.LowerLimitPriceEx;
                    else if (!isCredit && appinstrumentData != null)
                        condorderparam.LimitPrice = tjdData[5].Equals("涨停价") ? appinstrumentData.UpperLimitPriceEx : appinstrumentData.LowerLimitPriceEx;
                }
                // The optional price-tick count at index 9 becomes 0 when it cannot be parsed.
                if (tjdData.Length >= 10)
                {
                    int tjdOverTick;
                    Int32.TryParse(tjdData[9], out tjdOverTick);
                    condorderparam.PriceTicks = tjdOverTick;
                }
                // These default start and end values hold unless index 10 is present. If index 10
                // is present, it must parse through ParseLivingTime or the order is rejected.
                condorderparam.StartTime = "093003";
                condorderparam.EndTime = "145657";
                if (tjdData.Length >= 11)
                {
                    string tjd_startTime;
                    string tjd_endTime;
                    if (!this.ParseLivingTime(tjdData[10], out tjd_startTime, out tjd_endTime))
                    {
                        Ero = "无效的生效时间";
                        return condorderparam;
                    }
                    else
                    {
                        condorderparam.StartTime = tjd_startTime;
                        condorderparam.EndTime = tjd_endTime;
                    }
                }
                // The service is reset to the counter default here. Only the exact fast-background
                // label at index 11 switches it, and any other text keeps the default.
                condorderparam.CondOrderService = CondOrderService.COS_TORACOUNTER;
                if (tjdData.Length >= 12)
                {

                    if (tjdData[11].Equals("极星快速后台"))
                    {
                        condorderparam.CondOrderService = CondOrderService.COS_FASTBACKGROUND;
                    }
                }
                // The final checks run in a fixed order: a positive price when both price types
                // are user-defined, then a positive volume, then fast-background use only for
                // securities on the two exchanges. Each one returns on its own message.
                if ((condorderparam.TriggerOrderPriceType == (byte)ApiAppContingentPriceType.DefinedPrice) && (condorderparam.OrderPriceType == (byte)ApiAppOrderPriceTypeType.DefinedPrice) && condorderparam.LimitPrice <= 0)
                {
                    Ero = "价格有误";
                    return condorderparam;
                }
                if (condorderparam.Volume <= 0)
                {
                    Ero = "委托数量有误";
                    return condorderparam;
                }
                if (condorderparam.CondOrderService == CondOrderService.COS_FASTBACKGROUND && !isShOrSz)
                {
                    Ero = "非沪、深两市证券不支持极星快速后台条件单.";
                    return condorderparam;
                }

                // The investor and shareholder IDs are copied only after every check has passed,
                // so a rejected order never carries them.
                if (tjdData.Length >= 13)
                {
                    condorderparam.InvestorID = tjdData[12];
                }
                if (tjdData.Length >= 14)
                {
                    condorderparam.ShareholderID = tjdData[13];
                }
            }
            catch (Exception)
            {
                // Every exception inside the try ends here with one generic message, including a
                // short array and a non-numeric volume. Any fields set before the exception stay
                // in the returned object.
                Ero = "数量条件单参数有误";
                return condorderparam;
            }

            return condorderparam;
        }

        /// <summary>
        /// 涨跌停单加载参数
        /// </summary>
        /// <param name="tjdData"></param>
        /// <param name="rate">轧差率</param>
        /// <param name="Ero"></param>
        /// <param name="isCredit">是否融资融券</param>
        /// <returns></returns>
        public CondOrderInputParam LoadCondintalDataLimitCond(string[] tjdData, out double rate, out string Ero, bool isCredit = false)
        {
            // Field layout: index 0 is the order-kind label, 1 the security code, 2 the queue
            // quantity, 3 the order volume, 4 the service label, 5 the price-type label, 6 the
            // price and 7 the price ticks. After that the layout depends on IsSKCond: either
            // active time at 8 with IDs at 9 and 10, or IDs at 8 and 9.
            CondOrderInputParam condorderparam = new CondOrderInputParam();
            Ero = "";
            rate = Double.MinValue;
            condorderparam.CondOrderCaseID = (int)ApiAppCondOrderCaseType.RemainQueueEntrust;
            string tjd_dlx = tjdData[0];
            try
            {
                // Each kind label fixes the trigger type, the direction, the append flag and the
                // contingent condition together. The margin label is the only one that uses a
                // credit direction. An unknown label returns before the security code is parsed.
                switch (tjd_dlx)
                {
                    case "翘板买入":
                        condorderparam.CondTriggerType = CondTriggerType.接近涨停_排队数量_到指定值触发;
                        condorderparam.Direction = (char)ApiToraDirectionType.Buy;
                        condorderparam.AppendContingentCondition = (char)ApiAppContingentConditionType.AppendCondition;
                        condorderparam.ContingentCondition = (char)ApiAppContingentType.IncreaseAccount;
                        break;
                    case "翘板融资买入":
                        condorderparam.CondTriggerType = CondTriggerType.CREDIT_BUY_BACK;
                        condorderparam.Direction = (char)ApiCreditDirectionType.Buy_MarginIn;
                        condorderparam.AppendContingentCondition = (char)ApiAppContingentConditionType.AppendCondition;
                        condorderparam.ContingentCondition = (char)ApiAppContingentType.IncreaseAccount;
                        break;
                    case "破板卖出":
                        condorderparam.CondTriggerType = CondTriggerType.涨停卖出_排队数量_到指定值触发;
                        condorderparam.Direction = (char)ApiToraDirectionType.Sell;
                        condorderparam.AppendContingentCondition = (char)ApiAppContingentConditionType.AppendCondition;
                        condorderparam.ContingentCondition = (char)ApiAppContingentType.DecreaseAccount;
                        break;
                    case "跌停卖出":
                        condorderparam.CondTriggerType = CondTriggerType.跌停卖出_排队数量_到指定值触发;
                        condorderparam.Direction = (char)ApiToraDirectionType.Sell;
                        condorderparam.AppendContingentCondition = (char)ApiAppContingentConditionType.AppendCondition;
                        condorderparam.ContingentCondition = (char)ApiAppContingentType.UpperLimitOrderCancel;
                        break;
                    default:
                        Ero = "条件单类型参数有误";
                        return condorderparam;
                }

                string sec_id;
                char ex_id;
                if (this.ParseSecurityId(tjdData[1], out sec_id, out ex_id))
                {
                    condorderparam.SecurityID = sec_id;
                    condorderparam.ExchangeID = ex_id;
                }
                else
                {
                    Ero = "证券代码参数有误";
                    return condorderparam;
                }
                string tjd_pdsl = tjdData[2];
                int trgVolume;
                // Any Int32 text is accepted, including zero and negative values, and it is stored
                // exactly as given, not re-formatted.
                if (Int32.TryParse(tjd_pdsl, out trgVolume))
                {
                    condorderparam.RelativeParam = tjd_pdsl;

                }
                else
                {
                    Ero = tjd_dlx + "单排队数量参数有误";
                    return condorderparam;
                }
                int orderVolume;
                // An unparsable volume becomes 0 and is rejected together with negatives.
                Int32.TryParse(tjdData[3], out orderVolume);
                condorderparam.Volume = orderVolume;
                if (orderVolume <= 0)
                {
                    Ero = "委托数量有误";
                    return condorderparam;
                }
                if (!String.IsNullOrEmpty(Ero))
                {
                    return condorderparam;
                }
            }
            catch (Exception)
            {
                Ero = tjd_dlx + "单参数有误";
                return condorderparam;
            }
            AppInstrumentData appinstrumentData = null;
            AppCreditSecurityData appCreditSecurityData = null;
            AppOrderPriceTypeData otd = null;
            bool isShOrSz = false;
            // Only the record that matches isCredit is looked up. If it is null, the name, tick,
            // previous close and isShOrSz stay at their defaults and otd stays null.
            if (isCredit)
            {
                appCreditSecurityData = PresenterHelper.FindCreditSecurity(condorderparam.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)condorderparam.ExchangeID));
                if (appCreditSecurityData != null)
                {
                    condorderparam.SecurityName = appCreditSecurityData.SecurityName;
                    condorderparam.PriceTick = appCreditSecurityData.PriceTick;
                    condorderparam.PreClosePrice = appCreditSecurityData.PreClosePrice;
                    if (rate != Double.MinValue)
                    {
                        condorderparam.ConditionPrice = Math.Round(appCreditSecurityData.PreClosePrice + appCreditSecurityData.PreClosePrice * rate, appCreditSecurityData.Digits);
                    }
                    // The default price-type data is always requested for the Buy direction, even
                    // for the sell kinds.
                    otd = PresenterHelper.GetOrderPriceType(appCreditSecurityData, Jallazo.Common.ApiCreditDirectionType.Buy);//获取融资融券证券的最优五档即时成交剩余撤销报价类型
                    isShOrSz = appCreditSecurityData.IsSHOrSZ;
                }
            }
            else
            {
                appinstrumentData = PresenterHelper.FindSecurity(condorderparam.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)condorderparam.ExchangeID));
                if (appinstrumentData != null)
                {
                    condorderparam.SecurityName = appinstrumentData.SecurityName;
                    condorderparam.PriceTick = appinstrumentData.PriceTick;
                    condorderparam.PreClosePrice = appinstrumentData.PreClosePrice;
                    otd = PresenterHelper.GetOrderPriceType(appinstrumentData, ApiToraDirectionType.Buy);//获取沪深证券的最优五档即时成交剩余撤销报价类型
                    if (rate != Double.MinValue)
                    {
                        condorderparam.ConditionPrice = Math.Round(appinstrumentData.PreClosePrice + appinstrumentData.PreClosePrice * rate, appinstrumentData.Digits);
                    }
                    isShOrSz = appinstrumentData.IsSHOrSZ;
                }
            }
            // These three defaults apply only when no price-type data was found for the security.
            // Otherwise the otd values below replace them.
            condorderparam.OrderPriceType = (char)ApiAppOrderPriceTypeType.MeSeventyFixed;//默认为最优五档即时成交剩余撤销
            condorderparam.TimeCondition = (char)ApiAppOrderTimeConditionType.Cancel;//默认为立即成交剩余撤销
            condorderparam.VolumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//默认为任何数量
            if (otd != null)
            {
                condorderparam.OrderPriceType = (char)otd.OrderPriceType;//采用hashTable中保存的默认报价类型参数
                condorderparam.TimeCondition = (char)otd.TimeConditionType;
                condorderparam.VolumeCondition = (char)otd.VolumeConditionType;
                // For this Shenzhen price type, LimitPrice is worked out from ConditionPrice by
                // GetLimitePirceTemTick, using whichever record matches isCredit.
                if (otd.OrderPriceType == MonitorPriceType.ShenzhenTransStock_OnRivalsPrice)
                {
                    //针对深证五档成交剩余撤销类型需要指定价格参数
                    condorderparam.LimitPrice = isCredit ? this.GetLimitePirceTemTick(condorderparam.ConditionPrice, appCreditSecurityData) : this.GetLimitePirceTemTick(condorderparam.ConditionPrice, appinstrumentData);
                }
            }
            // The default label holds when index 5 is missing or empty. With fewer than six fields
            // the switch below is skipped, but the support check further down still runs against
            // this default label.
            string tjd_zdlx = "最优五档成交转撤销";
            if (!isCredit && tjdData.Length >= 6)
            {
                if (!String.IsNullOrEmpty(tjdData[5])) tjd_zdlx = tjdData[5];

                double cmp_price = 0;
                // The index-6 price is used only if LimitPrice is still 0, which means the
                // Shenzhen branch above did not set it.
                if (tjdData.Length >= 7 && condorderparam.LimitPrice == 0)
                {
                    Double.TryParse(tjdData[6], out cmp_price);
                    condorderparam.LimitPrice = cmp_price;
                }
                if (!String.IsNullOrEmpty(tjd_zdlx))
                {
                    // The limit and custom labels make both sides user-defined prices. The two
                    // limit labels take their price from the security record. The other two
                    // re-read index 6 and need it to be positive, which overrides any price set
                    // above. The best-price labels change only the trigger side and keep the otd
                    // order type.
                    switch (tjd_zdlx)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            condorderparam.TriggerOrderPriceType = (char)ApiAppContingentPriceType.DefinedPrice;
                            condorderparam.OrderPriceType = (char)ApiAppOrderPriceTypeType.DefinedPrice;
                            condorderparam.TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;
                            condorderparam.VolumeCondition = (char)ApiAppOrderVolumeConditionType.Any;
                            if (tjd_zdlx.Equals("涨停价") || tjd_zdlx.Equals("跌停价"))
                            {
                                // On this path a missing security is reported as an error. The
                                // default and best-price labels do not report it.
                                if (appinstrumentData == null)
                                {
                                    Ero = "证券代码参数有误";
                                    return condorderparam;
                                }
                                condorderparam.LimitPrice = tjd_zdlx.Equals("涨停价") ? appinstrumentData.UpperLimitPriceEx : appinstrumentData.LowerLimitPriceEx;

                            }
                            else
                            {
                                if (tjdData.Length < 7)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return condorderparam;
                                }
                                Double.TryParse(tjdData[6], out cmp_price);
                                condorderparam.LimitPrice = cmp_price;
                                if (cmp_price <= 0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return condorderparam;
                                }
                            }

                            break;
                        case "最新价":
                            condorderparam.TriggerOrderPriceType = (char)ApiAppContingentPriceType.LatestTransactionPrice;
                            condorderparam.OrderPriceType = (char)ApiAppOrderPriceTypeType.DefinedPrice;
                            condorderparam.TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;
                            condorderparam.VolumeCondition = (char)ApiAppOrderVolumeConditionType.Any;
                            break;
                        case "卖一价":
                            condorderparam.TriggerOrderPriceType = (char)ApiAppContingentPriceType.SellOnePrice;
                            condorderparam.OrderPriceType = (char)ApiAppOrderPriceTypeType.DefinedPrice;
                            condorderparam.TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;
                            condorderparam.VolumeCondition = (char)ApiAppOrderVolumeConditionType.Any;
                            break;
                        case "买一价":
                            condorderparam.TriggerOrderPriceType = (char)ApiAppContingentPriceType.BuyOnePrice; ;
                            condorderparam.OrderPriceType = (char)ApiAppOrderPriceTypeType.DefinedPrice;
                            condorderparam.TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;
                            condorderparam.VolumeCondition = (char)ApiAppOrderVolumeConditionType.Any;
                            break;
                        // This label changes only the time condition and the trigger type. The
                        // order price type and volume condition from otd or the defaults stay in
                        // place.
                        case "最优五档成交转限价":
                            condorderparam.TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;
                            condorderparam.TriggerOrderPriceType = (char)ApiAppContingentPriceType.DefinedPrice;
                            break;
                        case "最优五档成交转撤销":
                            condorderparam.TriggerOrderPriceType = (char)ApiAppContingentPriceType.DefinedPrice;
                            break;
                        default:
                            Ero = "无效的报价类型：" + tjd_zdlx;
                            return condorderparam;

                    }
                }
            }
            else if (isCredit && tjdData.Length >= 6)
            {
                // This branch mirrors the non-credit one, but every limit price comes from the
                // credit record.
                if (!String.IsNullOrEmpty(tjdData[5])) tjd_zdlx = tjdData[5];

                double cmp_price = 0;
                if (tjdData.Length >= 7 && condorderparam.LimitPrice == 0)
                {
                    Double.TryParse(tjdData[6], out cmp_price);
                    condorderparam.LimitPrice = cmp_price;
                }
                if (!String.IsNullOrEmpty(tjd_zdlx))
                {
                    switch (tjd_zdlx)
                    {
                        case "限价":
                        case "自定义价格":
                        case "涨停价":
                        case "跌停价":
                            condorderparam.TriggerOrderPriceType = (char)ApiAppContingentPriceType.DefinedPrice;
                            condorderparam.OrderPriceType = (char)ApiAppOrderPriceTypeType.DefinedPrice;
                            condorderparam.TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;
                            condorderparam.VolumeCondition = (char)ApiAppOrderVolumeConditionType.Any;
                            if (tjd_zdlx.Equals("涨停价") || tjd_zdlx.Equals("跌停价"))
                            {
                                if (appCreditSecurityData == null)
                                {
                                    Ero = "证券代码参数有误";
                                    return condorderparam;
                                }
                                condorderparam.LimitPrice = tjd_zdlx.Equals("涨停价") ? appCreditSecurityData.UpperLimitPriceEx : appCreditSecurityData.LowerLimitPriceEx;
                            }
                            else
                            {
                                if (tjdData.Length < 7)
                                {
                                    Ero = "自定义价格需要指定价格";
                                    return condorderparam;
                                }
                                Double.TryParse(tjdData[6], out cmp_price);
                                condorderparam.LimitPrice = cmp_price;
                                if (cmp_price <= 0)
                                {
                                    Ero = "自定义价格指定价格非法";
                                    return condorderparam;
                                }
                            }

                            break;
                        case "最新价":
                            condorderparam.TriggerOrderPriceType = (char)ApiAppContingentPriceType.LatestTransactionPrice;
                            condorderparam.OrderPriceType = (char)ApiAppOrderPriceTypeType.DefinedPrice;
                            condorderparam.TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;
                            condorderparam.VolumeCondition = (char)ApiAppOrderVolumeConditionType.Any;
                            break;
                        case "卖一价":
                            condorderparam.TriggerOrderPriceType = (char)ApiAppContingentPriceType.SellOnePrice;
                            condorderparam.OrderPriceType = (char)ApiAppOrderPriceTypeType.DefinedPrice;
                            condorderparam.TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;
                            condorderparam.VolumeCondition = (char)ApiAppOrderVolumeConditionType.Any;
                            break;
                        case "买一价":
                            condorderparam.TriggerOrderPriceType = (char)ApiAppContingentPriceType.BuyOnePrice; ;
                            condorderparam.OrderPriceType = (char)ApiAppOrderPriceTypeType.DefinedPrice;
                            condorderparam.TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;
                            condorderparam.VolumeCondition = (char)ApiAppOrderVolumeConditionType.Any;
                            break;
                        case "最优五档成交转限价":
                            condorderparam.TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;
                            condorderparam.TriggerOrderPriceType = (char)ApiAppContingentPriceType.DefinedPrice;
                            break;
                        case "最优五档成交转撤销":
                            condorderparam.TriggerOrderPriceType = (char)ApiAppContingentPriceType.DefinedPrice;
                            break;
                        default:
                            Ero = "无效的报价类型：" + tjd_zdlx;
                            return condorderparam;

                    }
                }
            }
            // Any label containing "五档" is checked against what the security supports, with the
            // exchange passed as its description text. This includes the default label when index
            // 5 was never read.
            if (tjd_zdlx.Contains("五档") && !PresenterHelper.IsSupportPriceType(condorderparam.SecurityID, DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)condorderparam.ExchangeID), tjd_zdlx, isCredit))
            {
                Ero = "该证券不支持报价类型：" + tjd_zdlx;
                return condorderparam;
            }

            // If the order is not user-defined on both sides and has no price yet, it gets the
            // lower limit, whatever its direction. For example, a buy-kind order priced by the
            // five-level type with LimitPrice 0 ends with LowerLimitPriceEx.
            if (condorderparam.OrderPriceType != (byte)ApiAppOrderPriceTypeType.DefinedPrice || condorderparam.TriggerOrderPriceType != (byte)ApiAppContingentPriceType.DefinedPrice)
            {
                if (isCredit)
                {
                    if (appCreditSecurityData != null && condorderparam.LimitPrice == 0)
                    {

                        condorderparam.LimitPrice = appCreditSecurityData.LowerLimitPriceEx;
                    }
                }
                else
                {
                    if (appinstrumentData != null && condorderparam.LimitPrice == 0)
                    {
                        condorderparam.LimitPrice = appinstrumentData.LowerLimitPriceEx;
                    }
                }
            }
            if (tjdData.Length >= 8)
            {
                int tjdOverTick;
                Int32.TryParse(tjdData[7], out tjdOverTick);
                // An unparsable tick count at index 7 becomes 0.
                condorderparam.PriceTicks = tjdOverTick;
            }

            //是否支持极星快速后台委托
            condorderparam.CondOrderService = CondOrderService.COS_TORACOUNTER;
            // Two counter labels at index 4 select COS_FASTCOUNTER and one selects
            // COS_FASTBACKGROUND. Any other text keeps the counter default that was assigned just
            // before.
            if (tjdData.Length >= 5)
            {
                if (tjdData[4].Equals("快速柜台") || tjdData[4].Equals("奇点"))
                {
                    condorderparam.CondOrderService = CondOrderService.COS_FASTCOUNTER;
                }
                else if (tjdData[4].Equals("极星快速后台"))
                {
                    condorderparam.CondOrderService = CondOrderService.COS_FASTBACKGROUND;
                }
            }

            condorderparam.StartTime = "093003";
            condorderparam.EndTime = "145657";
            // Index 8 is treated as active time only when IsSKCond is true. This same test decides
            // where the IDs sit further down, so the two checks must stay in agreement.
            if (tjdData.Length >= 9 && condorderparam.IsSKCond())
            {
                string tjd_startTime;
                string tjd_endTime;
                if (!this.ParseLivingTime(tjdData[8], out tjd_startTime, out tjd_endTime))
                {
                    Ero = "无效的生效时间";
                    return condorderparam;
                }
                else
                {
                    condorderparam.StartTime = tjd_startTime;
                    condorderparam.EndTime = tjd_endTime;
                }
            }
            //判断是否沪、深两市
            if (condorderparam.CondOrderService == CondOrderService.COS_FASTBACKGROUND && !isShOrSz)
            {
                // isShOrSz is still false when the security lookup returned null, so an unknown
                // security is also rejected for fast background.
                Ero = "非沪、深两市证券不支持极星快速后台条件单.";
                return condorderparam;
            }

            // Example: a ten-element array where IsSKCond is false gives investor = tjdData[8] and
            // shareholder = tjdData[9]. When IsSKCond is true, the same array gives only the
            // investor, from tjdData[9].
            if (condorderparam.IsSKCond())
            {
                if (tjdData.Length >= 10)
                {
                    condorderparam.InvestorID = tjdData[9];
                }
                if (tjdData.Length >= 11)
                {
                    condorderparam.ShareholderID = tjdData[10];
                }
            }
            else
            {
                if (tjdData.Length >= 9)
                {
                    condorderparam.InvestorID = tjdData[8];
                }
                if (tjdData.Length >= 10)
                {
                    condorderparam.ShareholderID = tjdData[9];
                }
            }

            return condorderparam;
        }

        /// <summary>
        /// Works out a trigger price from a percentage string and the cached previous close,
        /// rounded to two decimals. For example, "5%" gives outRate 0.05, and a previous close of
        /// 10.00 gives 10.5. A rate that cannot be parsed counts as 0 and gives the previous close.
        /// A missing market record gives 0 with an empty error.
        /// </summary>
        public Double GetTJDOrderPirce(string seId, string exId, string rate, out double outRate, out string tjdEro)
        {
            Double price = 0;
            tjdEro = "";
            outRate = -10000;
            // Splitting on '%' keeps the number before the sign. Text with no '%' is read whole,
            // so "5" behaves like "5%".
            String[] digitInfo = rate.Split('%');
            if (digitInfo.Length >= 1)
            {
                Double ratePc;
                Double.TryParse(digitInfo[0], out ratePc);
                outRate = (ratePc / 100);
                AppMarketData cachaMarket = PresenterHelper.FindCacheMarket(seId, exId, true);
                if (cachaMarket != null)
                {

                    price = Math.Round(cachaMarket.PreClosePrice + cachaMarket.PreClosePrice * outRate, 2);

                    // A computed price of zero or less is reported, but it is still returned to
                    // the caller.
                    if (price <= 0)
                    {
                        tjdEro = "价格条件单取价格出错";
                    }
                }

            }
            else
            {
                tjdEro = "价格条件单涨幅参数有误";
            }

            return price;

        }
        /// <summary>
        /// 获取价格档数
        /// </summary>
        /// <param name="seId"></param>
        /// <param name="exId"></param>
        /// <param name="rate"></param>
        /// <param name="isCredit"></param>
        /// <param name="tjdEro"></param>
        /// <returns></returns>
        public int GetReboundTick(string seId, string exId, string rate, bool isCredit, out string tjdEro)
        {
            int tick = 0;
            tjdEro = "";
            if (rate.Contains('%'))
            {
                String[] digitInfo = rate.Split('%');
                if (digitInfo.Length >= 1)
                {
                    Double ratePc;
                    Double.TryParse(digitInfo[0], out ratePc);

                    if (isCredit)
                    {
                        // The key is seId + "." + exId as given, so exId must already be the
                        // exchange description text. A missing security sets an error and gives
                        // 0 ticks.
                        var appCreditSecurityData = PresenterHelper.FindCreditSecurity(seId + "." + exId);
                        if (appCreditSecurityData == null)
                        {
                            tjdEro = "获取Tick出错";
                            return tick;
                        }
                        double diff = appCreditSecurityData.PreClosePrice * ratePc / 100;
                        // The cast to int drops the fractional part, so a move smaller than one
                        // tick gives 0.
                        tick = (int)(diff / appCreditSecurityData.PriceTick);
                    }
                    else
                    {
                        var appInstrumentData = PresenterHelper.FindSecurity(seId + "." + exId);
                        if (appInstrumentData == null)
                        {
                            tjdEro = "获取Tick出错";
                            return tick;
                        }
                        double diff = appInstrumentData.PreClosePrice * ratePc / 100;
                        tick = (int)(diff / appInstrumentData.PriceTick);
                    }
                   
                }
                else
                {
                    tjdEro = "获取Tick出错";
                }
            }
            else
            {
                Int32.TryParse(rate, out tick);
            }

            // A negative result sets the error text but is still returned, so callers must test
            // tjdEro.
            if (tick < 0)
            {
                tjdEro = "指定Tick或指定幅度有误";
            }

            return tick;
        }


        /// <summary>
        /// Returns the same rounded previous-close-based price as the string-rate GetTJDOrderPirce
        /// overload, with the same outRate and error handling. It returns a price, not a tick
        /// count.
        /// </summary>
        public Double GetTJDOrderTick(string seId, string exId, string rate, out double outRate, out string tjdEro)
        {
            Double price = 0;
            tjdEro = "";
            outRate = -10000;
            String[] digitInfo = rate.Split('%');
            if (digitInfo.Length >= 1)
            {
                Double ratePc;
                Double.TryParse(digitInfo[0], out ratePc);
                outRate = (ratePc / 100);
                AppMarketData cachaMarket = PresenterHelper.FindCacheMarket(seId, exId, true);
                if (cachaMarket != null)
                {

                    price = Math.Round(cachaMarket.PreClosePrice + cachaMarket.PreClosePrice * outRate, 2);

                    if (price <= 0)
                    {
                        tjdEro = "价格条件单取价格出错";
                    }
                }

            }
            else
            {
                tjdEro = "价格条件单涨幅参数有误";
            }

            return price;

        }



        /// <summary>
        /// Works out the price from an already converted rate, then rounds it to as many decimals
        /// as the price tick's text shows. A tick shown as "0.01" (length 4) gives 2 decimals, and
        /// "0.001" gives 3. A tick with no '.' leaves the price unrounded. A missing market record
        /// gives 0.
        /// </summary>
        public Double GetTJDOrderPirce(string seId, string exId, double outRate)
        {
            Double price = 0;
            AppMarketData cachaMarket = PresenterHelper.FindCacheMarket(seId, exId, true);
            if (cachaMarket != null)
            {
                price = cachaMarket.PreClosePrice + cachaMarket.PreClosePrice * outRate;
            }
            // The security key uses exId exactly as given, so it has to be the exchange
            // description text that the other lookups build from the enum.
            var appInstrumentData = PresenterHelper.FindSecurity(seId + "." + exId);
            if (appInstrumentData != null)
            {
                string cmpPrice = appInstrumentData.PriceTick.ToString();
                if (cmpPrice.Contains("."))
                {
                    return Math.Round(price, cmpPrice.Length - 2);
                }

            }

            return price;
        }

        /// <summary>
        /// 获取条件单委托方向
        /// </summary>
        /// <param name="dirStr"></param>
        /// <param name="ero"></param>
        /// <param name="isCredit"></param>
        /// <returns></returns>
        private char GetContingOrderDirection(string dirStr, out string ero, bool isCredit = false)
        {
            char orderDirection = '\0';
            ero = "";
            if (dirStr == "买入" || dirStr == "买")
            {
                orderDirection = (char)ApiToraDirectionType.Buy;//买入
            }
            else if (dirStr == "卖出" || dirStr == "卖")
            {
                orderDirection = (char)ApiToraDirectionType.Sell;//卖出
            }
            else if (dirStr == "融资买入" & isCredit)
            {
                orderDirection = (char)ApiCreditDirectionType.Buy_MarginIn;//融资买入
            }
            else
            {
                ero = "委托方向参数有误";
            }

            return orderDirection;
        }

        /// <summary>
        /// 获取条件单报价类型
        /// </summary>
        /// <param name="securityId"></param>
        /// <param name="exchangeId"></param>
        /// <param name="orderTyp"></param>
        /// <param name="isCredit"></param>
        /// <param name="priceType"></param>
        /// <param name="TimeCondition"></param>
        /// <param name="volumeCondition"></param>
        /// <param name="trgOrderPriceType"></param>
        /// <param name="ero"></param>
        private void GetContingOrderPriceType(string securityId, char exchangeId, string orderTyp, bool isCredit, out char priceType, out char TimeCondition, out char volumeCondition,
        out char trgOrderPriceType, out String ero)
        {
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
                    trgOrderPriceType = (char)ApiAppContingentPriceType.DefinedPrice;//用户自定义价格
                    priceType = (char)ApiAppOrderPriceTypeType.DefinedPrice;//限价
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;//连续委托
                    break;
                case "卖一价":
                    trgOrderPriceType = (char)ApiAppContingentPriceType.SellOnePrice;//卖一价
                    priceType = (char)ApiAppOrderPriceTypeType.DefinedPrice;//限价
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;//连续委托
                    break;
                case "最新价":
                    trgOrderPriceType = (char)ApiAppContingentPriceType.LatestTransactionPrice;//最新价
                    priceType = (char)ApiAppOrderPriceTypeType.DefinedPrice;//限价
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;//连续委托
                    break;
                case "买一价":
                    trgOrderPriceType = (char)ApiAppContingentPriceType.BuyOnePrice;//买一价
                    priceType = (char)ApiAppOrderPriceTypeType.DefinedPrice;//限价
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;//连续委托
                    break;
                default:
                    trgOrderPriceType = (char)ApiAppContingentPriceType.DefinedPrice;//用户自定义价格
                    if (isCredit)
                    {
                        {
                            AppCreditSecurityData appCreditSecurityData = PresenterHelper.FindCreditSecurity(securityId + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeId));
                            if (appCreditSecurityData != null)
                            {
                                // UpdateSecurity is called before the search, so UsingCombination
                                // is searched only after this security has been passed to the
                                // helper.
                                crtOPTHelper.UpdateSecurity(appCreditSecurityData);
                                // The short five-level cancel label is renamed so it matches the
                                // SOPT_Name the combination list is searched by.
                                if (orderTyp == "最优五档成交转撤销")
                                    orderTyp = "最优五档即时成交剩余撤销";
                                var otc = crtOPTHelper.UsingCombination.Find(x => x.SOPT_Name == orderTyp);
                                if (otc != null)
                                {
                                    priceType = (char)otc.SOPT_OrderPriceType;//采用hashTable中保存的默认报价类型参数
                                    volumeCondition = (char)otc.SOPT_VolumeConditionType;
                                    TimeCondition = (char)otc.SOPT_TimeConditionType;
                                }
                                else
                                {
                                    ero = "该证券不支持报价类型：" + orderTyp;
                                }
                            }
                            else
                            {
                                // The fixed-table fallback is used only when the credit record is
                                // missing. A label it does not know still ends in an error.
                                this.GetContingOrderPriceType(orderTyp, out priceType, out TimeCondition, out volumeCondition, out ero);
                            }
                        }
                    }
                    else
                    {
                        AppInstrumentData appinstrumentData = PresenterHelper.FindSecurity(securityId + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchangeId));
                        if (appinstrumentData != null)
                        {
                            // Same order as the credit path: update the helper with the security,
                            // map the short label, then search the combinations by name.
                            stkOPTHelper.UpdateSecurity(appinstrumentData);
                            if (orderTyp == "最优五档成交转撤销")
                                orderTyp = "最优五档即时成交剩余撤销";
                            var otc = stkOPTHelper.UsingCombination.Find(x => x.SOPT_Name == orderTyp);
                            if (otc != null)
                            {
                                priceType = (char)otc.SOPT_OrderPriceType;//采用hashTable中保存的默认报价类型参数
                                volumeCondition = (char)otc.SOPT_VolumeConditionType;
                                TimeCondition = (char)otc.SOPT_TimeConditionType;
                            }
                            else
                            {
                                ero = "该证券不支持报价类型：" + orderTyp;
                            }
                        }
                        else
                        {
                            this.GetContingOrderPriceType(orderTyp, out priceType, out TimeCondition, out volumeCondition, out ero);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// A fixed label table that does not depend on any security. Each known label sets all
        /// three codes, and an unknown label leaves them as '\0' with an error message. The two
        /// five-level labels share a price type and differ only in the time condition.
        /// </summary>
        private void GetContingOrderPriceType(string orderTyp, out char priceType, out char TimeCondition, out char volumeCondition, out String ero)
        {
            priceType = '\0';
            TimeCondition = '\0';
            volumeCondition = '\0';
            ero = "";
            switch (orderTyp)
            {
                case "限价":
                    priceType = (char)ApiAppOrderPriceTypeType.DefinedPrice;//限价
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;//连续委托
                    break;
                case "本方最优":
                    priceType = (char)ApiAppOrderPriceTypeType.SameSidePrice;//本方最优
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;//连续委托
                    break;
                case "对手方最优":
                    priceType = (char)ApiAppOrderPriceTypeType.OpponentPrice; ;//对手方最优
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;//连续委托
                    break;
                case "最优五档成交转撤销":
                    priceType = (char)ApiAppOrderPriceTypeType.MeSeventyFixed;//最优五档成交剩余撤销
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    TimeCondition = (char)ApiAppOrderTimeConditionType.Cancel;//立即成交剩余撤销
                    break;
                case "最优五档成交转限价":
                    priceType = (char)ApiAppOrderPriceTypeType.MeSeventyFixed;//最优五档成交剩余撤销=5
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    TimeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;//连续委托
                    break;
                case "立即成交转撤销":
                    priceType = (char)ApiAppOrderPriceTypeType.Normal;//普通委托
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    TimeCondition = (char)ApiAppOrderTimeConditionType.Cancel;//立即成交剩余撤销
                    break;
                case "全额成交转撤销":
                    priceType = (char)ApiAppOrderPriceTypeType.Normal;//普通委托
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.WholeAmount;//全部数量
                    TimeCondition = (char)ApiAppOrderTimeConditionType.Cancel;//立即成交剩余撤销
                    break;
                default:
                    ero = "委托价格类型参数有误";
                    break;
            }
        }

        /// <summary>
        /// The same label-to-code table as the fixed GetContingOrderPriceType overload. Only the
        /// error text differs.
        /// </summary>
        private void GetCombCondOrderPriceType(string orderType, out char priceType, out char timeCondition, out char volumeCondition, out String errMsg)
        {
            priceType = '\0';
            timeCondition = '\0';
            volumeCondition = '\0';
            errMsg = "";
            switch (orderType)
            {
                case "限价":
                    priceType = (char)ApiAppOrderPriceTypeType.DefinedPrice;//限价
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    timeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;//连续委托
                    break;
                case "本方最优":
                    priceType = (char)ApiAppOrderPriceTypeType.SameSidePrice;//本方最优
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    timeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;//连续委托
                    break;
                case "对手方最优":
                    priceType = (char)ApiAppOrderPriceTypeType.OpponentPrice; ;//对手方最优
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    timeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;//连续委托
                    break;
                case "最优五档成交转撤销":
                    priceType = (char)ApiAppOrderPriceTypeType.MeSeventyFixed;//最优五档成交剩余撤销
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    timeCondition = (char)ApiAppOrderTimeConditionType.Cancel;//立即成交剩余撤销
                    break;
                case "最优五档成交转限价":
                    priceType = (char)ApiAppOrderPriceTypeType.MeSeventyFixed;//最优五档成交剩余撤销=5
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    timeCondition = (char)ApiAppOrderTimeConditionType.ContinueCancel;//连续委托
                    break;
                case "立即成交转撤销":
                    priceType = (char)ApiAppOrderPriceTypeType.Normal;//普通委托
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.Any;//任何数量
                    timeCondition = (char)ApiAppOrderTimeConditionType.Cancel;//立即成交剩余撤销
                    break;
                case "全额成交转撤销":
                    priceType = (char)ApiAppOrderPriceTypeType.Normal;//普通委托
                    volumeCondition = (char)ApiAppOrderVolumeConditionType.WholeAmount;//全部数量
                    timeCondition = (char)ApiAppOrderTimeConditionType.Cancel;//立即成交剩余撤销
                    break;
                default:
                    errMsg = "报价有误";
                    break;

            }
        }

        /// <summary>
        /// 获取价格条件单触发价格的类型
        /// </summary>
        /// <param name="conditonGenLSType"></param>
        /// <param name="ero"></param>
        /// <returns></returns>
        private char GetContingentCodition(string conditonGenLSType, out string ero)
        {
            char contingentCondition = '\0';
            ero = "";
            switch (conditonGenLSType)
            {
                case "最新价>=":
                    contingentCondition = (char)ApiAppContingentType.GreaterOrEqual; ;//用户输入价格≥当前指定条件价格类型(最新价、卖一价、买一价)的行情价格  	 	
                    break;
                case "最新价<=":
                    contingentCondition = (char)ApiAppContingentType.LessOrEqual; ;//用户输入价格≤当前指定条件价格类型(最新价、卖一价、买一价)的行情价格  	
                    break;
                case "卖一价>=":
                    contingentCondition = (char)ApiAppContingentType.SellPriceGreaterThan; ;//SellPrice↑; 	用户输入价格≥当前指定条件价格类型(最新价、卖一价、买一价)的行情价格 	
                    break;
                case "卖一价<=":
                    contingentCondition = (char)ApiAppContingentType.SellPriceLessThan; ;//SellPrice↓; 	用户输入价格≤当前指定条件价格类型(最新价、卖一价、买一价)的行情价格  	
                    break;
                case "买一价>=":
                    contingentCondition = (char)ApiAppContingentType.BuyPriceGreaterThan; ;//BuyPrice↑ 	用户输入价格≥当前指定条件价格类型(最新价、卖一价、买一价)的行情价格 	
                    break;
                case "买一价<=":
                    contingentCondition = (char)ApiAppContingentType.BuyPriceLessThan; ;//BuyPrice↓; 	用户输入价格≤当前指定条件价格类型(最新价、卖一价、买一价)的行情价格 	
                    break;
                default:
                    ero = "触发价格类型参数有误";
                    break;
            }

            return contingentCondition;
        }

        /// <summary>
        /// 获取数量条件单触发价格的类型
        /// </summary>
        /// <param name="conditonGenLSType"></param>
        /// <param name="ero"></param>
        /// <returns></returns>
        private char GetVolumeContingentCodition(string conditonGenLSType, out string ero)
        {
            char contingentCondition = '\0';
            ero = "";
            switch (conditonGenLSType)
            {
                case "排队量>=":
                    contingentCondition = (char)ApiAppContingentType.SellSumVolumeGreaterOrEqual; ;//B.卖一价的对手盘总委托量(CondContingentSellSumVolume≥’ ContingentCondition’)  	
                    break;
                case "排队量<=":
                    contingentCondition = (char)ApiAppContingentType.SellSumVolumeLessOrEqual;//C.卖一价的对手盘总委托量(CondContingentSellSumVolume≤ContingentCondition)
                    break;
                default:
                    ero = "触发数量类型参数有误";
                    break;
            }

            return contingentCondition;
        }

        /// <summary>
        /// 获取波段捞金单的策略类型
        /// </summary>
        /// <param name="strategy"></param>
        /// <param name="ero"></param>
        /// <returns></returns>
        private Tuple<char, char> GetBDLJStrategy(string strategy, out string ero)
        {
            Tuple<char, char> orders = null;
            ero = "";
            switch (strategy)
            {
                case "先买后卖":
                    orders = Tuple.Create((char)ApiToraDirectionType.Buy, (char)ApiToraDirectionType.Sell);//买卖
                    break;
                case "先卖后买":
                    orders = Tuple.Create((char)ApiToraDirectionType.Sell, (char)ApiToraDirectionType.Buy);//卖买
                    break;

                default:
                    ero = "波段捞金单策略参数有误";
                    break;
            }
            return orders;
        }


    }

}

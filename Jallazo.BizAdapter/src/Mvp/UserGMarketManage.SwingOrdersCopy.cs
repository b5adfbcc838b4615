/*
 * Turns one order command, already split into an array of text fields, into the input model for a
 * condition order. One method builds price-triggered orders and two build band orders: one into
 * AppToradOrderAndCondOrderData, the other into CondOrderInputParam. Each method reads fields at
 * fixed positions and checks them in order. At the first problem it puts a message in the out
 * error string and returns the partly filled model, so callers must test that string rather than
 * the model. Instrument data from PresenterHelper supplies name, tick, previous close and limit
 * prices, and can replace the price type taken from the fields. Per-field parsing is done by
 * ParseSecurityId, GetContingOrderDirection, GetTJDOrderPirce, GetReboundTick and GetBDLJStrategy.
 */
using System;
using System.Linq;
using Jallazo.API.BizMessages;
using Jallazo.BizMessages;
using Jallazo.BizAdapter.Presenters;
using Jallazo.Common;
using Jallazo.Common.ExternalInterfaces;
using Jallazo.Common.MetaData;
using Jallazo.Common.Struct;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Cache;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Events;
using System.Text;

#region 10-307-修改报单后检查账户或股东账户的可用资金及持仓和账户及股东账户的最大可买可卖数量

using System.Collections.Concurrent;
using Jallazo.Common.BizMessages;

#endregion

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        /// <summary>
        /// 价格条件单老柜台
        /// </summary>
        /// <param name="tjdData"></param>
        /// <param name="Ero"></param>
        /// <returns></returns>
        public CondOrderInputParam LoadCondintalDataGJTJD2(string[] tjdData, out string Ero, out double rate,out double rate1,bool isCredit = false)
        {
            // Fields read: [1] security code, [2] trigger kind, [3] first price, [4] volume, [5]
            // direction. For the four non-crossing kinds, [6] holds a second price or rebound
            // setting. After these come the price type, limit price, price ticks, valid time and
            // account ids, at positions that move with the trigger kind. Every early return hands
            // back this partly filled model with Ero set.
            CondOrderInputParam inputModel = new CondOrderInputParam();

            // Empty text means success; each failing check below writes its message here and
            // returns at once.
            Ero = "";

            // Double.MinValue marks "no percentage given". rate is set only when the trigger price
            // field contains '%', and rate1 only when the second price field does; both are used
            // further down to recompute prices from the instrument's previous close.
            rate = Double.MinValue;
            rate1 = Double.MinValue;

            // Position of the price-type field. Every accepted trigger kind sets it to 7 (crossing
            // kinds) or 8 (kinds with an extra field at [6]), and the last branch returns, so this
            // zero is never used for the lookup.
            int copyIndex = 0;
            inputModel.CondOrderCaseID = 1005;

            try
            {
                string securityId;
                char exchangeId;
                // A false result stops parsing before any other field is read; on success the code
                // and exchange char are both stored on the model.
                if (ParseSecurityId(tjdData[1], out securityId, out exchangeId))
                {
                    inputModel.SecurityID = securityId;
                    inputModel.ExchangeID = exchangeId;
                }
                else
                {
                    Ero = "证券代码参数有误";
                    return inputModel;
                }

                // This exchange description is passed to GetTJDOrderPirce and is also the suffix
                // of the "code.suffix" keys used for instrument lookups later.
                var strExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)inputModel.ExchangeID);

                // The four basic kinds accept a long and a short spelling. The two tick-based
                // kinds accept one spelling each. Any other text reaches the final error branch.
                var conditionChongFeng = tjdData[2];
                if (conditionChongFeng == "上穿买卖" || conditionChongFeng == "上穿")
                {
                    inputModel.CondTriggerType = CondTriggerType.PriceUpDown;  //价格上穿或上破
                    // Crossing kinds have nothing at [6], so the price type is at 7 and the limit
                    // price at 8.
                    copyIndex = 7;

                    inputModel.ContingentCondition = (char)TTORATstpContingentConditionType.LastPriceGreaterOrEqualThan;

                    var strConditionPrice = tjdData[3];
                    // A '%' value goes to GetTJDOrderPirce, which returns a price and a rate. The
                    // rate is kept so that, once the instrument is found, the price can be
                    // recomputed from its previous close and rounded to its digits.
                    if (strConditionPrice.Contains("%"))
                    {
                        double rate0 = 0;
                        string price_type = "";
                        double orderPrice = GetTJDOrderPirce(inputModel.SecurityID, strExchangeID, strConditionPrice, out rate0, out price_type);
                        inputModel.ConditionPrice = orderPrice;

                        rate = rate0;
                    }
                    else
                    {
                        double conditionPrice;
                        // double.TryParse leaves 0 on text it cannot read, so unreadable and
                        // non-positive input both fail the check below.
                        double.TryParse(tjdData[3], out conditionPrice);
                        if (conditionPrice <= 0)
                        {
                            Ero = "价格条件单触发时价格参数有误";
                            return inputModel;
                        }
                        inputModel.ConditionPrice = conditionPrice;
                    }

                    int numEntrusted;
                    // Volume is stored before it is checked, so a rejected model still carries the
                    // parsed number; unreadable text parses to 0 and is rejected.
                    int.TryParse(tjdData[4], out numEntrusted);
                    inputModel.Volume = numEntrusted;
                    if (numEntrusted <= 0)
                    {
                        Ero = "价格条件单委托数量参数有误";
                        return inputModel;
                    }
                    // GetContingOrderDirection writes its own error into Ero; any non-empty text
                    // stops here. isCredit is passed on so credit direction texts can be handled.
                    inputModel.Direction = GetContingOrderDirection(tjdData[5], out Ero,isCredit);
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return inputModel;
                    }
                    // '\x61' is the char 'a', the same append condition used as the fallback after
                    // the try block.
                    inputModel.AppendContingentCondition = '\x61';
                    // A direction of '1' switches the upward kind to its sell variant; other
                    // directions keep PriceUpDown.
                    if (inputModel.Direction == '1') inputModel.CondTriggerType = CondTriggerType.PriceUpDown_SELL;
                }
                else if (conditionChongFeng == "下破买卖" || conditionChongFeng == "下破")
                {
                    // Mirrors the upward branch but triggers on last price less than or equal to
                    // the condition price.
                    inputModel.CondTriggerType = CondTriggerType.PriceDownUpper;  //价格下穿或下破
                    copyIndex = 7;

                    inputModel.ContingentCondition = (char)TTORATstpContingentConditionType.LastPriceLesserOrEqualThan;

                    var strConditionPrice = tjdData[3];
                    if (strConditionPrice.Contains("%"))
                    {
                        double rate0 = 0;
                        string price_type = "";
                        double orderPrice = GetTJDOrderPirce(inputModel.SecurityID, strExchangeID, strConditionPrice, out rate0, out price_type);
                        inputModel.ConditionPrice = orderPrice;

                        rate = rate0;
                    }
                    else
                    {
                        double conditionPrice;
                        double.TryParse(tjdData[3], out conditionPrice);
                        if (conditionPrice <= 0)
                        {
                            Ero = "价格条件单触发时价格参数有误";
                            return inputModel;
                        }
                        inputModel.ConditionPrice = conditionPrice;
                    }

                    int numEntrusted;
                    int.TryParse(tjdData[4], out numEntrusted);
                    inputModel.Volume = numEntrusted;
                    if (numEntrusted <= 0)
                    {
                        Ero = "价格条件单委托数量参数有误";
                        return inputModel;
                    }
                    inputModel.Direction = GetContingOrderDirection(tjdData[5], out Ero,isCredit);
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return inputModel;
                    }
                    inputModel.AppendContingentCondition = '\x61';
                    // A direction of '1' moves this kind to the PriceUpperUp_SELL trigger type.
                    if (inputModel.Direction == '1')
                        inputModel.CondTriggerType = CondTriggerType.PriceUpperUp_SELL;
                }
                else if (conditionChongFeng == "反弹买入" || conditionChongFeng == "反弹")
                {
                    // For this kind the trigger price comes from [6] and the second (append) price
                    // from [3], the reverse of the crossing kinds.
                    inputModel.CondTriggerType = CondTriggerType.ReturnBack;

                    copyIndex = 8;
                    // At least seven fields are needed because [6] is read; the check runs before
                    // any price is parsed.
                    if (tjdData.Length < 7)
                    {
                        Ero = "反弹买入的策略参数有误";
                        return inputModel;
                    }
                    inputModel.ContingentCondition = (char)TTORATstpContingentConditionType.LastPriceGreaterOrEqualThan;
                    // 'c' is the append condition set here. For counters that are not SK, both
                    // conditions are rewritten after the price type is handled.
                    inputModel.AppendContingentCondition = 'c';

                    var strConditionPrice = tjdData[6];
                    if (strConditionPrice.Contains("%"))
                    {
                        double rate0 = 0;
                        string price_type = "";
                        double orderPrice = GetTJDOrderPirce(inputModel.SecurityID, strExchangeID, strConditionPrice, out rate0, out price_type);
                        inputModel.ConditionPrice = orderPrice;

                        rate = rate0;
                    }
                    else
                    {
                        double conditionPrice;
                        double.TryParse(tjdData[6], out conditionPrice);
                        if (conditionPrice <= 0)
                        {
                            Ero = "价格条件单触发时价格参数有误";
                            return inputModel;
                        }
                        inputModel.ConditionPrice = conditionPrice;
                    }

                    int numEntrusted;
                    int.TryParse(tjdData[4], out numEntrusted);
                    inputModel.Volume = numEntrusted;
                    if (numEntrusted <= 0)
                    {
                        Ero = "价格条件单委托数量参数有误";
                        return inputModel;
                    }
                    inputModel.Direction = GetContingOrderDirection(tjdData[5], out Ero,isCredit);
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return inputModel;
                    }

                    // The second price comes from [3]. Its relation to the [6] price is checked
                    // near the end, once the counter type is known.
                    var strAppendConditionPrice = tjdData[3];
                    if (strAppendConditionPrice.Contains("%"))
                    {
                        double rate0 = 0;
                        string price_type = "";
                        double orderPrice = GetTJDOrderPirce(inputModel.SecurityID, strExchangeID, strAppendConditionPrice, out rate0, out price_type);
                        inputModel.AppendConditionPrice = orderPrice;

                        // rate1 lets this second price be recomputed from the previous close in
                        // the same way as the trigger price.
                        rate1 = rate0;
                    }
                    else
                    {
                        double conditionPrice;
                        double.TryParse(tjdData[3], out conditionPrice);
                        inputModel.AppendConditionPrice = conditionPrice;
                    }
                }
                else if (conditionChongFeng == "回落卖出" || conditionChongFeng == "回落")
                {
                    // Same layout as the rebound branch, with the trigger on last price less than
                    // or equal to the [6] price.
                    inputModel.CondTriggerType = CondTriggerType.Backfill;

                    copyIndex = 8;
                    // [6] is read below, so shorter input is rejected first.
                    if (tjdData.Length < 7)
                    {
                        Ero = "回落卖出的策略参数有误";
                        return inputModel;
                    }
                    inputModel.ContingentCondition = (char)TTORATstpContingentConditionType.LastPriceLesserOrEqualThan;
                    inputModel.AppendContingentCondition = 'c';

                    var strConditionPrice = tjdData[6];
                    if (strConditionPrice.Contains("%"))
                    {
                        double rate0 = 0;
                        string price_type = "";
                        double orderPrice = GetTJDOrderPirce(inputModel.SecurityID, strExchangeID, strConditionPrice, out rate0, out price_type);
                        inputModel.ConditionPrice = orderPrice;

                        rate = rate0;
                    }
                    else
                    {
                        double conditionPrice;
                        double.TryParse(tjdData[6], out conditionPrice);
                        if (conditionPrice <= 0)
                        {
                            Ero = "价格条件单触发时价格参数有误";
                            return inputModel;
                        }
                        inputModel.ConditionPrice = conditionPrice;
                    }

                    int numEntrusted;
                    int.TryParse(tjdData[4], out numEntrusted);
                    inputModel.Volume = numEntrusted;
                    if (numEntrusted <= 0)
                    {
                        Ero = "价格条件单委托数量参数有误";
                        return inputModel;
                    }
                    inputModel.Direction = GetContingOrderDirection(tjdData[5], out Ero,isCredit);
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return inputModel;
                    }

                    var strAppendConditionPrice = tjdData[3];
                    if (strAppendConditionPrice.Contains("%"))
                    {
                        double rate0 = 0;
                        string price_type = "";
                        double orderPrice = GetTJDOrderPirce(inputModel.SecurityID, strExchangeID, strAppendConditionPrice, out rate0, out price_type);
                        inputModel.AppendConditionPrice = orderPrice;

                        rate1 = rate0;
                    }
                    else
                    {
                        double conditionPrice;
                        double.TryParse(tjdData[3], out conditionPrice);
                        inputModel.AppendConditionPrice = conditionPrice;
                    }
                }
                else if (conditionChongFeng == "冲高回落")
                {
                    // Here [3] is the trigger price and [6] is a rebound amount turned into ticks,
                    // not a price.
                    inputModel.CondTriggerType = CondTriggerType.InstantaneousUp;

                    copyIndex = 8;
                    if (tjdData.Length < 7)
                    {
                        Ero = "冲高回落的策略参数有误";
                        return inputModel;
                    }
                    // The contingent condition comes from the Backfill value of the condition
                    // enum, paired with append condition 'a'.
                    inputModel.ContingentCondition = (char)TTORATstpContingentConditionType.Backfill;
                    inputModel.AppendContingentCondition = 'a';

                    var strConditionPrice = tjdData[3];
                    if (strConditionPrice.Contains("%"))
                    {
                        double rate0 = 0;
                        string price_type = "";
                        double orderPrice = GetTJDOrderPirce(inputModel.SecurityID, strExchangeID, strConditionPrice, out rate0, out price_type);
                        inputModel.ConditionPrice = orderPrice;

                        rate = rate0;
                    }
                    else
                    {
                        double conditionPrice;
                        double.TryParse(tjdData[3], out conditionPrice);
                        if (conditionPrice <= 0)
                        {
                            Ero = "价格条件单触发时价格参数有误";
                            return inputModel;
                        }
                        inputModel.ConditionPrice = conditionPrice;
                    }

                    int numEntrusted;
                    int.TryParse(tjdData[4], out numEntrusted);
                    inputModel.Volume = numEntrusted;
                    if (numEntrusted <= 0)
                    {
                        Ero = "价格条件单委托数量参数有误";
                        return inputModel;
                    }
                    inputModel.Direction = GetContingOrderDirection(tjdData[5], out Ero,isCredit);
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return inputModel;
                    }

                    var strRebound = tjdData[6];
                    // GetReboundTick turns the [6] text into a whole tick count for this security.
                    // The count is stored as text in RelativeParam before Ero is checked, so a
                    // failed call still leaves a value there.
                    int reboundTick = this.GetReboundTick(inputModel.SecurityID, strExchangeID, strRebound, isCredit, out Ero);
                    inputModel.RelativeParam = reboundTick.ToString();
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return inputModel;
                    }
                }
                else if (conditionChongFeng == "止跌回升")
                {
                    // Same field layout as the previous branch: trigger price at [3], rebound
                    // setting at [6].
                    inputModel.CondTriggerType = CondTriggerType.TreatedPuppyImmediatelyUp;

                    copyIndex = 8;
                    if (tjdData.Length < 7)
                    {
                        Ero = "止跌回升的策略参数有误";
                        return inputModel;
                    }
                    // The contingent condition here is InstantaneousStrength, again paired with
                    // append condition 'a'.
                    inputModel.ContingentCondition = (char)TTORATstpContingentConditionType.InstantaneousStrength;
                    inputModel.AppendContingentCondition = 'a';

                    var strConditionPrice = tjdData[3];
                    if (strConditionPrice.Contains("%"))
                    {
                        double rate0 = 0;
                        string price_type = "";
                        double orderPrice = GetTJDOrderPirce(inputModel.SecurityID, strExchangeID, strConditionPrice, out rate0, out price_type);
                        inputModel.ConditionPrice = orderPrice;

                        rate = rate0;
                    }
                    else
                    {
                        double conditionPrice;
                        double.TryParse(tjdData[3], out conditionPrice);
                        if (conditionPrice <= 0)
                        {
                            Ero = "价格条件单触发时价格参数有误";
                            return inputModel;
                        }
                        inputModel.ConditionPrice = conditionPrice;
                    }

                    int numEntrusted;
                    int.TryParse(tjdData[4], out numEntrusted);
                    inputModel.Volume = numEntrusted;
                    if (numEntrusted <= 0)
                    {
                        Ero = "价格条件单委托数量参数有误";
                        return inputModel;
                    }
                    inputModel.Direction = GetContingOrderDirection(tjdData[5], out Ero,isCredit);
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return inputModel;
                    }

                    var strRebound = tjdData[6];
                    // As in the previous branch, the tick count goes into RelativeParam as text
                    // and Ero from GetReboundTick decides whether to stop.
                    int reboundTick = this.GetReboundTick(inputModel.SecurityID, strExchangeID, strRebound, isCredit, out Ero);
                    inputModel.RelativeParam = reboundTick.ToString();
                    if (!string.IsNullOrEmpty(Ero))
                    {
                        return inputModel;
                    }
                }
                else
                {
                    // The message lists the short names of all six kinds handled above.
                    Ero = "价格条件单触发条件类型参数有误,应为:上穿|下破|反弹|回落|冲高回落|止跌回升";
                    return inputModel;
                }
            }
            catch (Exception ex)
            {
                // Any exception while parsing fields, such as an array too short for [1]–[5], ends
                // with this general message in place of a specific one.
                Ero = "价格条件单参数有误";
                return inputModel;
            }

            // A char field starts as '\0', so 'a' is filled in only when no branch above set an
            // append condition.
            if (inputModel.AppendContingentCondition == 0)
            {
                inputModel.AppendContingentCondition = 'a';
            }

            // Defaults: five-level price with immediate time condition. They are replaced by the
            // instrument's price type if one is found, and again by the price-type field further
            // down.
            inputModel.OrderPriceType = (char)TTORATstpPriceTypeType.FiveLevelsPriceTransaction;
            inputModel.TimeCondition = (char)TTORATstpTimeConditionType.Immediately;
            inputModel.VolumeCondition = (char)TTORATstpVolumeConditionType.AV;

            AppInstrumentData instrumentInfo = null;
            AppCreditSecurityData instrumentInfo_credit = null;
            AppOrderPriceTypeData priceType = null;

            bool sz_sh = false;

            // Credit accounts use the credit security table and others the normal table. Both
            // paths fill the same fields. If no instrument is found, name, tick and previous close
            // stay unset, priceType stays null and sz_sh stays false.
            if (isCredit)
            {
                instrumentInfo_credit = PresenterHelper.FindCreditSecurity(inputModel.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)inputModel.ExchangeID));
                if (instrumentInfo_credit != null)
                {
                    inputModel.SecurityName = instrumentInfo_credit.SecurityName;
                    inputModel.PriceTick = (double)instrumentInfo_credit.PriceTick;
                    inputModel.PreClosePrice = instrumentInfo_credit.PreClosePrice;

                    // Example: previous close 10.00, rate 0.05, Digits 2 gives Round(10.00 + 0.50,
                    // 2) = 10.50. This replaces the price GetTJDOrderPirce returned.
                    if (rate != double.MinValue)
                    {
                        inputModel.ConditionPrice = Math.Round(instrumentInfo_credit.PreClosePrice + instrumentInfo_credit.PreClosePrice * rate,instrumentInfo_credit.Digits);
                    }

                    // The same rule applies to the second price of the rebound and fall-back kinds
                    // when [3] held a percentage.
                    if (rate1 != double.MinValue)
                    {
                        inputModel.AppendConditionPrice = Math.Round(instrumentInfo_credit.PreClosePrice + instrumentInfo_credit.PreClosePrice * rate1,instrumentInfo_credit.Digits);
                    }

                    priceType = PresenterHelper.GetOrderPriceType(instrumentInfo_credit, ApiCreditDirectionType.Buy);
                    sz_sh = instrumentInfo_credit.IsSHOrSZ;
                }
            }
            else
            {
                // The lookup key is the code, a dot and the exchange description, the same form
                // used for all instrument lookups in this method.
                instrumentInfo = PresenterHelper.FindSecurity(inputModel.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)inputModel.ExchangeID));
                if (instrumentInfo != null)
                {
                    inputModel.SecurityName = instrumentInfo.SecurityName;
                    inputModel.PriceTick = (double)instrumentInfo.PriceTick;
                    inputModel.PreClosePrice = instrumentInfo.PreClosePrice;

                    if (rate != double.MinValue)
                    {
                        inputModel.ConditionPrice = Math.Round(instrumentInfo.PreClosePrice + instrumentInfo.PreClosePrice * rate, instrumentInfo.Digits);
                    }

                    if (rate1 != double.MinValue)
                    {
                        inputModel.AppendConditionPrice = Math.Round(instrumentInfo.PreClosePrice + instrumentInfo.PreClosePrice * rate1, instrumentInfo.Digits);
                    }

                    priceType = PresenterHelper.GetOrderPriceType(instrumentInfo, ApiToraDirectionType.Buy);
                    sz_sh = instrumentInfo.IsSHOrSZ;
                }
            }

            // The instrument's own price type, time condition and volume condition replace the
            // five-level defaults set above.
            if (priceType != null)
            {
                inputModel.OrderPriceType = (char)priceType.OrderPriceType;
                inputModel.TimeCondition = (char)priceType.TimeConditionType;
                inputModel.VolumeCondition = (char)priceType.VolumeConditionType;
            }

            #region 交易类型识别

            // All fields are joined with no separator and searched for counter markers. The
            // service stays Normal unless a marker is found. It must be set here, before any
            // IsSKCond() call below.
            StringBuilder mcDataSB = new StringBuilder();
            string mcData = "";
            tjdData.ToList().ForEach(x => mcDataSB.Append(x));
            mcData = mcDataSB.ToString();
            inputModel.CondOrderService = CondOrderService.Normal;
            if (tjdData.Length >= 1)
            {
                // The 快速柜台 and 奇点 markers are tested first and give SK; 极星快速后台 gives SKAPI only if
                // neither of those appears.
                if (mcData.Contains("快速柜台") || mcData.Contains("奇点"))
                {
                    inputModel.CondOrderService = CondOrderService.SK;
                }
                else if (mcData.Contains("极星快速后台"))
                {
                    inputModel.CondOrderService = CondOrderService.SKAPI;
                }
            }

            #endregion

            // These rejections depend on the counter and trigger kind only, so they run before the
            // price type and limit price are read.
            if (isCredit && (inputModel.CondTriggerType == CondTriggerType.ReturnBack || inputModel.CondTriggerType == CondTriggerType.Backfill) && inputModel.CondOrderService == CondOrderService.SK)
            {
                Ero = "两融快速柜台暂不支持反弹、回落";
                return inputModel;
            }

            if ((inputModel.CondTriggerType == CondTriggerType.InstantaneousUp || inputModel.CondTriggerType == CondTriggerType.TreatedPuppyImmediatelyUp) && inputModel.CondOrderService == CondOrderService.SK)
            {
                Ero = "快速柜台暂不支持冲高回落、止跌回升";
                return inputModel;
            }

            // The limit price sits one place after the price type: 8 for crossing kinds, 9
            // otherwise. Example for "上穿": price type 7, limit price 8, ticks 9, valid time 10 (SK
            // only), account ids at 11 and 12 for SK or 10 and 11 otherwise.
            int copyRightIndex = (new string[] { "上穿买卖", "下破买卖", "上穿", "下破" }).Contains(tjdData[2]) ? 8 : 9;
            double limitPrice = 0;
            // If the field is missing, limitPrice stays 0 and LimitPrice on the model is left
            // unchanged.
            if (tjdData.Length >= (copyRightIndex + 1))
            {
                double.TryParse(tjdData[copyRightIndex], out limitPrice);
                inputModel.LimitPrice = limitPrice;
            }

            // This price type is used when the field is missing or empty.
            string strBjlx = "最优五档成交转撤销";

            if (tjdData.Length >= (copyIndex + 1) && !string.IsNullOrEmpty(tjdData[copyIndex]))
                strBjlx = tjdData[copyIndex];

            // Each accepted price type sets how the triggered order is priced; unknown text
            // returns an error naming it.
            switch (strBjlx)
            {
                case "限价":
                case "自定义价格":
                case "涨停价":
                case "跌停价":
                    inputModel.OrderPriceType = (char)TTORATstpPriceTypeType.LimitPrice;
                    inputModel.TimeCondition = (char)TTORATstpTimeConditionType.GFD;
                    inputModel.VolumeCondition = (char)TTORATstpVolumeConditionType.AV;
                    inputModel.TriggerOrderPriceType = (char)TriggerOrderPriceTypeType.SpecificPrice;
                    // A specific price must be positive unless the type is limit-up or limit-down
                    // price; for those two, LimitPrice is filled from instrument data further
                    // down.
                    if (limitPrice <= 0 && !"涨停价".Equals(strBjlx) && !"跌停价".Equals(strBjlx))
                    {
                        Ero = "自定义价格指定价格非法";
                        return inputModel;
                    }
                    break;
                // Latest, best-ask and best-bid types all become limit-price orders; only the way
                // the trigger price is picked differs.
                case "最新价":
                    inputModel.OrderPriceType = (char)TTORATstpPriceTypeType.LimitPrice;
                    inputModel.TimeCondition = (char)TTORATstpTimeConditionType.GFD;
                    inputModel.VolumeCondition = (char)TTORATstpVolumeConditionType.AV;
                    inputModel.TriggerOrderPriceType = (char)TriggerOrderPriceTypeType.LatestPrice;
                    break;
                case "卖一价":
                    inputModel.OrderPriceType = (char)TTORATstpPriceTypeType.LimitPrice;
                    inputModel.TimeCondition = (char)TTORATstpTimeConditionType.GFD;
                    inputModel.VolumeCondition = (char)TTORATstpVolumeConditionType.AV;
                    inputModel.TriggerOrderPriceType = (char)TriggerOrderPriceTypeType.SellBest1Price;
                    break;
                case "买一价":
                    inputModel.OrderPriceType = (char)TTORATstpPriceTypeType.LimitPrice;
                    inputModel.TimeCondition = (char)TTORATstpTimeConditionType.GFD;
                    inputModel.VolumeCondition = (char)TTORATstpVolumeConditionType.AV;
                    inputModel.TriggerOrderPriceType = (char)TriggerOrderPriceTypeType.BuyBest1Price;
                    break;
                // The order price type from the defaults or instrument lookup is kept; only the
                // time condition changes to GFD.
                case "最优五档成交转限价":
                    inputModel.TimeCondition = (char)TTORATstpTimeConditionType.GFD;
                    inputModel.TriggerOrderPriceType = (char)TriggerOrderPriceTypeType.SpecificPrice;
                    break;
                // The order price type and conditions from the defaults or lookup are kept as they
                // are.
                case "最优五档成交转撤销":
                    inputModel.TriggerOrderPriceType = (char)TriggerOrderPriceTypeType.SpecificPrice;
                    break;
                default:
                    Ero = "无效的报价类型：" + strBjlx;
                    return inputModel;
            }

            // Price ticks are read only for limit-price orders and only when the field exists;
            // unreadable text gives 0.
            if (inputModel.OrderPriceType == (char)TTORATstpPriceTypeType.LimitPrice && tjdData.Length > copyRightIndex + 1)
            {
                int priceTicks;
                int.TryParse(tjdData[copyRightIndex + 1], out priceTicks);
                inputModel.PriceTicks = priceTicks;
            }

            inputModel.StartTime = "093003";
            inputModel.EndTime = "145657";
            if (tjdData.Length > copyRightIndex + 2 && inputModel.IsSKCond())
            {
                string startTime, endTime;
                // A valid-time field that ParseLivingTime rejects stops the whole parse.
                if (!ParseLivingTime(tjdData[copyRightIndex + 2], out startTime, out endTime))
                {
                    Ero ="无效的生效时间";
                    return inputModel;
                }
                inputModel.StartTime = startTime;
                inputModel.EndTime = endTime;
            }

            // Any price type whose text contains 五档 is checked against what the security supports,
            // using the credit flag to choose the table.
            if (strBjlx.Contains("五档") && !PresenterHelper.IsSupportPriceType(inputModel.SecurityID, DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)inputModel.ExchangeID), strBjlx, isCredit))
            {
                Ero =string.Format("该证券不支持报价类型：{0}", strBjlx);
                return inputModel;
            }

            //涨停价或跌停价
            if (isCredit)
            {
                // The instrument is looked up again to fill LimitPrice from its upper and lower
                // limit prices.
                AppCreditSecurityData instrumentInfoLD = PresenterHelper.FindCreditSecurity(inputModel.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)inputModel.ExchangeID));
                if (instrumentInfoLD != null)
                {
                    // An order that is not a fixed-price limit order and has no limit price gets
                    // the upper limit when buying. On credit accounts SellXiaoQuan also gets the
                    // upper limit. Every other direction gets the lower limit.
                    if((inputModel.OrderPriceType != (char)TTORATstpPriceTypeType.LimitPrice || inputModel.TriggerOrderPriceType != (char)TriggerOrderPriceTypeType.SpecificPrice) && inputModel.LimitPrice == 0)
                    {
                        inputModel.LimitPrice = (inputModel.Direction == (char)TTORATstpDirectionType.Buy || inputModel.Direction == (char)ApiCreditDirectionType.SellXiaoQuan)
                        ? instrumentInfoLD.UpperLimitPriceEx : instrumentInfoLD.LowerLimitPriceEx;
                    }

                    // An explicit limit-up or limit-down price type overrides any limit price set
                    // so far, including one read from the fields.
                    if ("涨停价".Equals(strBjlx) || "跌停价".Equals(strBjlx))
                    {
                        inputModel.LimitPrice = "涨停价".Equals(strBjlx)
                        ? instrumentInfoLD.UpperLimitPriceEx : instrumentInfoLD.LowerLimitPriceEx;                       
                    }
                }
            }
            else
            {
                AppInstrumentData instrumentInfoLD = PresenterHelper.FindSecurity(inputModel.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)inputModel.ExchangeID));
                if (instrumentInfoLD != null)
                {
                    // Same default rule as the credit path, but only the Buy direction takes the
                    // upper limit.
                    if ((inputModel.OrderPriceType != (char)TTORATstpPriceTypeType.LimitPrice || inputModel.TriggerOrderPriceType != (char)TriggerOrderPriceTypeType.SpecificPrice) && inputModel.LimitPrice == 0)
                    {
                        inputModel.LimitPrice = inputModel.Direction == (char)TTORATstpDirectionType.Buy
                        ? instrumentInfoLD.UpperLimitPriceEx : instrumentInfoLD.LowerLimitPriceEx;
                    }

                    if ("涨停价".Equals(strBjlx) || "跌停价".Equals(strBjlx))
                    {
                        inputModel.LimitPrice = "涨停价".Equals(strBjlx)
                        ? instrumentInfoLD.UpperLimitPriceEx : instrumentInfoLD.LowerLimitPriceEx;
                    }                   
                }
            }
            // On both paths below, tempPrice ends up holding the [3] price and tempPrice1 the [6]
            // price, both after any percentage recomputation.
            if (inputModel.CondTriggerType == CondTriggerType.ReturnBack || inputModel.CondTriggerType == CondTriggerType.Backfill)
            {
                double tempPrice = 0;
                double tempPrice1 = 0;
                if (inputModel.IsSKCond())
                {
                    tempPrice = inputModel.AppendConditionPrice;
                    tempPrice1 = inputModel.ConditionPrice;
                }
                else
                {
                    //反修正下，方便后面保存状态
                    var conditionPrice = inputModel.AppendConditionPrice;
                    // For counters other than SK the two prices swap fields, so the [3] price
                    // becomes the condition price and the [6] price the append price.
                    inputModel.AppendConditionPrice = inputModel.ConditionPrice;
                    inputModel.ConditionPrice = conditionPrice;

                    if (inputModel.CondTriggerType == CondTriggerType.ReturnBack)
                    {
                        // With the swap, the rebound kind now fires first on less-or-equal and
                        // then on greater-or-equal; the fall-back kind below is the mirror image.
                        inputModel.ContingentCondition = (char)TTORATstpContingentConditionType.LastPriceLesserOrEqualThan;
                        inputModel.AppendContingentCondition = (char)TTORATstpContingentConditionType.LastPriceGreaterOrEqualThan;
                    }
                    else if (inputModel.CondTriggerType == CondTriggerType.Backfill)
                    {
                        inputModel.ContingentCondition = (char)TTORATstpContingentConditionType.LastPriceGreaterOrEqualThan;
                        inputModel.AppendContingentCondition = (char)TTORATstpContingentConditionType.LastPriceLesserOrEqualThan;
                    }

                    tempPrice = inputModel.ConditionPrice;
                    tempPrice1 = inputModel.AppendConditionPrice;
                }

                // Example: rebound with [3] = 9.50 and [6] = 10.00 passes because 9.50 < 10.00;
                // equal prices fail. The fall-back kind needs [3] strictly above [6].
                if (inputModel.CondTriggerType == CondTriggerType.ReturnBack && tempPrice >= tempPrice1)
                {
                    Ero = "反弹价格应高于下破价格";
                    return inputModel;
                }
                else if ((inputModel.CondTriggerType == CondTriggerType.Backfill) && tempPrice <= tempPrice1)
                {
                    Ero = "上穿价格应高于回落价格";
                    return inputModel;
                }
            }

            // sz_sh is false when no instrument was found, so this rejects such input as well.
            if (inputModel.CondOrderService == CondOrderService.SKAPI && !sz_sh)
            {
                Ero = "非沪、深两市证券不支持极星快速后台条件单.";
                return inputModel;
            }

            if(inputModel.IsSKCond())
            {
                if (tjdData.Length > copyRightIndex + 3)
                {
                    inputModel.InvestorID = tjdData[copyRightIndex + 3];
                }

                if (tjdData.Length > copyRightIndex + 4)
                {
                    inputModel.ShareholderID = tjdData[copyRightIndex + 4];
                }
            }
            else
            {
                if (tjdData.Length > copyRightIndex + 2)
                {
                    inputModel.InvestorID = tjdData[copyRightIndex + 2];
                }

                if (tjdData.Length > copyRightIndex + 3)
                {
                    inputModel.ShareholderID = tjdData[copyRightIndex + 3];
                }
            }

            return inputModel;
        }

        /// <summary>
        /// 波段捞金条件单老柜台
        /// </summary>
        /// <param name="tjdData"></param>
        /// <param name="Ero"></param>
        /// <returns></returns>
        public AppToradOrderAndCondOrderData LoadCondintalDataBDLJ(string[] tjdData, out string Ero,bool isCredit = false)
        {
            // Builds a band order as one immediate order plus one condition half. Fields: [1]
            // "code.market", [2] and [3] the two prices, [4] volume, [5] strategy text. Security,
            // exchange and volume are copied to both halves, and errors return the partly filled
            // model with Ero set.
            AppToradOrderAndCondOrderData inputModel = new AppToradOrderAndCondOrderData();

            Ero = "";

            try
            {
                // Exactly one dot is required. The market part must be SH/上海, SZ/深圳 or BJ/北京,
                // mapped to SSE, SZSE and NQ for both halves.
                var zqInfos = tjdData[1].Split('.');
                if (zqInfos.Length == 2)
                {
                    inputModel.SecurityID = zqInfos[0];

                    inputModel.SecurityID_Cond = zqInfos[0];
                    if (zqInfos[1] == "SH" || zqInfos[1] == "上海")
                    {
                        inputModel.ExchangeID = (char)TTORATstpExchangeIDType.SSE;
                        inputModel.mExchangeID_Cond = (char)TTORATstpExchangeIDType.SSE;
                    }
                    else if (zqInfos[1] == "SZ" || zqInfos[1] == "深圳")
                    {
                        inputModel.ExchangeID = (char)TTORATstpExchangeIDType.SZSE;
                        inputModel.mExchangeID_Cond = (char)TTORATstpExchangeIDType.SZSE;
                    }
                    else if (zqInfos[1] == "BJ" || zqInfos[1] == "北京")
                    {
                        inputModel.ExchangeID = (char)TTORATstpExchangeIDType.NQ;
                        inputModel.mExchangeID_Cond = (char)TTORATstpExchangeIDType.NQ;
                    }
                    else
                    {
                        Ero = "波段捞金单证券代码参数有误";
                        return inputModel;
                    }
                }
                else
                {
                    Ero = "波段捞金单证券代码参数有误";
                    return inputModel;
                }

                double conditionPrice;
                // The [2] and [3] prices must both parse to a positive number; text that cannot be
                // read gives 0 and is rejected.
                double.TryParse(tjdData[2], out conditionPrice);
                if (conditionPrice <= 0)
                {
                    Ero = "波段捞金单买入条件价格参数有误";
                    return inputModel;
                }

                double conditionPrice_cond;
                double.TryParse(tjdData[3], out conditionPrice_cond);
                if (conditionPrice_cond <= 0)
                {
                    Ero = "波段捞金单卖出条件价格参数有误";
                    return inputModel;
                }

                int numEntrusted;
                int.TryParse(tjdData[4], out numEntrusted);
                // The volume is checked here but stored only after the strategy text is accepted.
                if (numEntrusted <= 0)
                {
                    Ero = "波段捞金单委托数量参数有误";
                    return inputModel;
                }

                string strGetOrderType = tjdData[5];
                string strError = "";
                // GetBDLJStrategy returns (order direction, condition direction). Both are stored
                // before its error text is checked, so a rejected model still carries them.
                Tuple<char, char> strDirection = GetBDLJStrategy(strGetOrderType, out strError);
                inputModel.Direction = strDirection.Item1;
                inputModel.mDirection_Cond = strDirection.Item2;
                Ero = strError;
                if (!string.IsNullOrEmpty(Ero))
                {
                    return inputModel;
                }   

                inputModel.VolumeTotalOriginal = numEntrusted;
                inputModel.VolumeTotalOriginal_Cond = numEntrusted;
                // Example: [2] = 10.00, [3] = 11.00 and first direction '0' give LimitPrice 10.00
                // and condition price 11.00 with '\x34' ('4'). Any other direction swaps them:
                // LimitPrice 11.00, condition price 10.00, condition '\x35' ('5').
                if ('0'.Equals(inputModel.Direction))
                {
                    inputModel.LimitPrice = (decimal)conditionPrice;
                    inputModel.AppendConditionPrice_Cond = (double)conditionPrice_cond;
                    inputModel.mAppendContingentCondition_Cond = '\x34';
                }
                else
                {
                    inputModel.LimitPrice = (decimal)conditionPrice_cond;
                    inputModel.AppendConditionPrice_Cond = (double)conditionPrice;
                    inputModel.mAppendContingentCondition_Cond = '\x35';
                }
            }
            catch (Exception ex)
            {
                // An exception, such as too few fields, ends with this general message in place of
                // a specific one.
                Ero = "波段捞金单参数有误";
                return inputModel;
            }

            return inputModel;
        }

        /// <summary>
        /// 波段捞金条件单新柜台
        /// </summary>
        /// <param name="tjdData"></param>
        /// <param name="Ero"></param>
        /// <returns></returns>
        public CondOrderInputParam LoadCondintalDataBDLJ2(string[] tjdData, out string Ero,bool isCredit = false)
        {
            // Uses the same field layout and checks as the previous method but fills
            // CondOrderInputParam, with Order_* fields for the immediate order. It is always
            // marked as an SK order, and [6] and [7] are optional account ids. It also uses the
            // instrument data to pick the order price type and limit price.
            CondOrderInputParam inputModel = new CondOrderInputParam();

            inputModel.CondOrderCaseID = 1006;
            inputModel.CondTriggerType = CondTriggerType.BDLJ;
            inputModel.CondOrderService = CondOrderService.SK;
            Ero = "";
            try
            {
                string securityId;
                char exchangeId;
                // The code and exchange come from ParseSecurityId here, not from the
                // split-and-match used by the older method.
                if (ParseSecurityId(tjdData[1], out securityId, out exchangeId))
                {
                    inputModel.SecurityID = securityId;
                    inputModel.ExchangeID = exchangeId;
                }
                else
                {
                    Ero = "证券代码参数有误";
                    return inputModel;
                }

                double conditionPrice;
                double.TryParse(tjdData[2], out conditionPrice);
                if (conditionPrice <= 0)
                {
                    Ero = "波段捞金单买入条件价格参数有误";
                    return inputModel;
                }

                double conditionPrice_cond;
                double.TryParse(tjdData[3], out conditionPrice_cond);
                if (conditionPrice_cond <= 0)
                {
                    Ero = "波段捞金单卖出条件价格参数有误";
                    return inputModel;
                }

                int numEntrusted;
                int.TryParse(tjdData[4], out numEntrusted);
                if (numEntrusted <= 0)
                {
                    Ero = "波段捞金单委托数量参数有误";
                    return inputModel;
                }

                string strGetOrderType = tjdData[5];
                string strError = "";
                Tuple<char, char> strDirection = GetBDLJStrategy(strGetOrderType, out strError);
                // Item1 drives the immediate order and Item2 the condition order; as before, both
                // are stored before the error text is checked.
                inputModel.Order_Direction = strDirection.Item1;
                inputModel.Direction = strDirection.Item2;
                Ero = strError;
                if (!string.IsNullOrEmpty(Ero))
                {
                    return inputModel;
                }

                inputModel.Order_Volume = numEntrusted;
                inputModel.Volume = numEntrusted;
                // The price split matches the older method: direction '0' sends [2] to the order
                // and [3] to the condition with '4'; otherwise the prices swap and the condition
                // is '5'.
                if ('0'.Equals(inputModel.Order_Direction))
                {
                    inputModel.Order_Price = conditionPrice;
                    inputModel.AppendConditionPrice = conditionPrice_cond;
                    inputModel.AppendContingentCondition = '\x34';
                }
                else
                {
                    inputModel.Order_Price = conditionPrice_cond;
                    inputModel.AppendConditionPrice = conditionPrice;
                    inputModel.AppendContingentCondition = '\x35';
                }

                // Only the normal security table is searched; if nothing is found, name, tick and
                // previous close stay unset.
                AppInstrumentData instrumentInfo = PresenterHelper.FindSecurity(inputModel.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)inputModel.ExchangeID));
                if (instrumentInfo != null)
                {
                    inputModel.SecurityName = instrumentInfo.SecurityName;
                    inputModel.PriceTick = (double)instrumentInfo.PriceTick;
                    inputModel.PreClosePrice = instrumentInfo.PreClosePrice;
                }

                // When the instrument's status disallows five-level price orders, a GFD
                // limit-price order is used. Otherwise a five-level, immediate order is used, with
                // LimitPrice set from the upper or lower limit by the condition direction. When no
                // instrument is found, the five-level path runs without setting LimitPrice.
                if (instrumentInfo != null && !AllowdWuDangJiaPriceOrder(instrumentInfo.Status))
                {
                    inputModel.OrderPriceType = (char)TTORATstpPriceTypeType.LimitPrice;
                    inputModel.TimeCondition = (char)TTORATstpTimeConditionType.GFD;
                    inputModel.VolumeCondition = (char)TTORATstpVolumeConditionType.AV;
                }
                else
                {
                    inputModel.OrderPriceType = (char)TTORATstpPriceTypeType.FiveLevelsPriceTransaction;
                    inputModel.TimeCondition = (char)TTORATstpTimeConditionType.Immediately;
                    inputModel.VolumeCondition = (char)TTORATstpVolumeConditionType.AV;
                    if (instrumentInfo != null)
                    {
                        inputModel.LimitPrice = inputModel.Direction == (char)TTORATstpDirectionType.Buy ? instrumentInfo.UpperLimitPriceEx : instrumentInfo.LowerLimitPriceEx;
                    }
                }
                // The triggered order uses a fixed volume and a specific price, and RelativeParam
                // is cleared because no tick setting applies to this kind.
                inputModel.TriggerOrderVolumeType = (char)TriggerOrderVolumeType.Fixed;
                inputModel.TriggerOrderPriceType = (char)TriggerOrderPriceTypeType.SpecificPrice;
                
                inputModel.RelativeParam = "";

                // The account ids are read only when the array is long enough; otherwise they keep
                // their default values.
                if (tjdData.Length >= 7)
                {
                    inputModel.InvestorID = tjdData[6];
                }
                if (tjdData.Length >= 8)
                {
                    inputModel.ShareholderID = tjdData[7];
                }
            }
            catch (Exception ex)
            {
                Ero = "波段捞金单参数有误";
                return inputModel;
            }

            return inputModel;
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System.Globalization;
using Jallazo.Common4;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Gmarket客户端用户端管理类
    /// </summary>
    ///
    public partial class UserGMarketManage
    {
        #region 重构GMarket的管理类 对接新的API



        /// <summary>
        /// 读取标准篮子文件 - 同时处理错误行记录
        /// </summary>
        public BasketTradeRecordData LoadStandBasketDataV2(List<string> readDataList, string name, out string erroMsg, out List<ErrorLoadFileLog> errorLog)
        {
            // 需要以错误日志的形式 将暴涨数据显示到结果中
            errorLog = new List<ErrorLoadFileLog>();
            erroMsg = "";

            BasketTradeRecordData bk = null;
            try
            {
                // 构造BasketTradeRecordData
                bk = new BasketTradeRecordData();
                bk.priceType = MonitorPriceType.MpLast;
                bk.directionType = ApiToraDirectionType.Positive;
                bk.tradePolicyType = BasketTradePolicyType.SendOnceIOC;
                bk.tradeStatusType = BasketTradeRecordDataStatus.Created;
                bk.tradeMethodType = TradeMethodType.Normal;

                bk.targetBasket = new GBasketData(name);
                bk.StandTwapBSK = true;

                bk.ChildOrderRecords = new List<BasketChildOrderRecordData>();

                for (int i = 0; i < readDataList.Count; i++)
                {
                    string sstr = readDataList[i];

                    // 空行记录为错误日志 记录错误的行
                    if (sstr == "")
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }

                    var strJudge = sstr.Replace(",", "").Trim();
                    if (string.IsNullOrEmpty(strJudge))
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    // 分割出 代码 和 委托数量
                    string[] items = sstr.Split(',');
                    string investorID = items.Length >= 3 ? items[2] : "";
                    string shareHolderID = items.Length >= 4 ? items[3] : "";

                    // 原来的 [0] 的第一部分是代码 ； [1]位委托数量
                    // 解析 代码和数量 （暴涨数据的读入）
                    string stockName = items[0];
                    if (stockName == "")
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "股票代码" + stockName + "为空"));
                        continue;
                    }
                    // Rows whose code has no '.' make Split('.')[1] throw, which the outer catch
                    // turns into a null basket for the whole file rather than one logged row.
                    string sicode = stockName.Split('.')[0];
                    char iExchangeTypeSrc = 'Z';
                    // Only SH/上海 maps to '1', SZ/深圳 to '2' and BJ/北京 to '4'; any other suffix is
                    // logged for that row and the row is skipped.
                    switch (stockName.Split('.')[1].ToUpper())
                    {
                        case "SH":
                        case "上海":
                            iExchangeTypeSrc = '1'; break;
                        case "SZ":
                        case "深圳":
                            iExchangeTypeSrc = '2'; break;
                        case "北京":
                        case "BJ":
                            iExchangeTypeSrc = '4'; break;
                        default:
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "股票代码" + stockName + "的交易所无法识别"));
                            continue;
                    }

                    TradeMethodType tradeType = TradeMethodType.Normal;

                    char bs = 'a';
                    MonitorPriceType pt;
                    pt = MonitorPriceType.MpLast;
                    double exePrice = 0;

                    // A row with a single column throws here and fails the whole basket, because
                    // only the optional investor and shareholder columns are length-checked.
                    string vo = items[1];
                    int orderVolumeSrc = 0;

                    double tempVoult = 0;
                    if (!double.TryParse(vo, out tempVoult))
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "委托数量" + vo + "无法识别"));
                        continue;
                    }

                    // The cast truncates toward zero, so "150.7" loads as 150 and "-0.5" loads as
                    // 0, which then counts as a buy.
                    orderVolumeSrc = (int)tempVoult;
                    // A double beyond the int range casts to int.MinValue on .NET Framework, so
                    // this catches overflow in either direction; a value exactly equal to
                    // int.MaxValue is rejected too.
                    if (orderVolumeSrc == int.MinValue || orderVolumeSrc == int.MaxValue)
                    {
                        errorLog.Add(new ErrorLoadFileLog(i + 1, "委托数量" + vo + "超过最大值"));
                        continue;
                    }

                    // The sign of the volume column carries the direction: "-300" becomes a sell
                    // of 300, and zero or any positive value is a buy.
                    int exeVolume = Math.Abs(orderVolumeSrc);
                    char bsDirection = orderVolumeSrc >= 0 ? BaseDirectionType.Buy : BaseDirectionType.Sell;

                    BasketChildOrderRecordData childOrderRecord = new BasketChildOrderRecordData(bk);
                    // weightVolume and exeVolume keep the signed volume while ExcuteVolume holds
                    // its magnitude, so -300 stores -300, -300 and 300.
                    childOrderRecord.weightVolume = orderVolumeSrc;
                    childOrderRecord.ExcuteVolume = exeVolume;
                    childOrderRecord.exeVolume = orderVolumeSrc;
                    childOrderRecord.SecurityID = sicode;
                    // The exchange char is cast to TTORATstpExchangeIDType, and the field stores
                    // the enum's description text rather than the char.
                    childOrderRecord.ExchangeID =(DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)iExchangeTypeSrc));
                    childOrderRecord.ExeStatus = "新建";
                    childOrderRecord.isLoadBasketData = true;
                    childOrderRecord.priceTypeEnum = pt;
                    childOrderRecord.Direction = bsDirection;
                    childOrderRecord.exePrice = exePrice;
                    childOrderRecord.ExetradeMethodType = tradeType;
                    // The strategy setting is built from the signed exeVolume, not from the
                    // absolute ExcuteVolume.
                    childOrderRecord.childStragetSetting = new BTRStrategySetting(childOrderRecord.Direction, childOrderRecord.exeVolume);
                    childOrderRecord.childStragetSetting.PriceTypeEnum = pt;
                    childOrderRecord.investorID = investorID;
                    childOrderRecord.shareholderID = shareHolderID;
                    // Each accepted row overwrites InitTime, so it ends as the time the last good
                    // row was read, and it stays unset when no row is accepted.
                    bk.InitTime = DateTime.Now.ToString("HHmmss");
                    bk.ChildOrderRecords.Add(childOrderRecord);
                }
            }
            catch (Exception)
            {
                erroMsg = "加载出错，请检查篮子格式";
                return null;
            }//将标准篮子仅记录成篮子数据
            // A file where every row was rejected still returns a basket with an empty
            // ChildOrderRecords list, and erroMsg stays empty.
            return bk;
        }

        /// <summary>
        /// This is the credit-account version of LoadStandBasketDataV2. It uses the same columns
        /// (code.exchange, signed volume, investor, shareholder) and logs rejected rows one at a
        /// time with 1-based line numbers.
        /// </summary>
        public BasketCreditTradeRecordData LoadCreditStandBasketDataV2(List<string> readDataList, string name, out string erroMsg, out List<ErrorLoadFileLog> errorLogs, string serverId = null)
        {
            // 需要以错误日志的形式 将暴涨数据显示到结果中
            errorLogs = new List<ErrorLoadFileLog>();
            erroMsg = "";
            BasketCreditTradeRecordData bk = null;
            try
            {
                // 构造BasketTradeRecordData
                bk = serverId == null ? new BasketCreditTradeRecordData() : new BasketCreditTradeRecordData(serverId);
                bk.priceType = MonitorPriceType.MpLast;
                // Only the basket-level direction type differs from the ordinary loader; each
                // child's direction still comes from the sign of its volume.
                bk.directionType = ApiCreditDirectionType.Positive;
                bk.tradePolicyType = BasketTradePolicyType.SendOnceIOC;
                bk.tradeStatusType = BasketTradeRecordDataStatus.Created;
                bk.tradeMethodType = TradeMethodType.Normal;

                bk.targetBasket = new GBasketData(name);

                bk.ChildOrderRecords = new List<BasketCreditChildOrderRecordData>();

                for (int i = 0; i < readDataList.Count; i++)
                {
                    string sstr = readDataList[i];
                    // 空行记录为错误日志 记录错误的行
                    if (sstr == "")
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }

                    var strJudge = sstr.Replace(",", "").Trim();
                    if (string.IsNullOrEmpty(strJudge))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
                        continue;
                    }
                    // 分割出 代码 和 委托数量
                    string[] items = sstr.Split(',');

                    string investorID = items.Length >= 3 ? items[2] : "";
                    string shareHolderID = items.Length >= 4 ? items[3] : "";

                    // 原来的 [0] 的第一部分是代码 ； [1]位委托数量
                    // 解析 代码和数量 （暴涨数据的读入）
                    string stockName = items[0];
                    if (stockName == "")
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "股票代码" + stockName + "为空"));
                        continue;
                    }
                    // As in the ordinary loader, a code with no '.' throws on the next line and
                    // aborts the whole basket through the catch.
                    string sicode = stockName.Split('.')[0];
                    char iExchangeTypeSrc = 'Z';
                    switch (stockName.Split('.')[1].ToUpper())
                    {
                        case "SH":
                        case "上海":
                            iExchangeTypeSrc = '1'; break;
                        case "SZ":
                        case "深圳":
                            iExchangeTypeSrc = '2'; break;
                        case "北京":
                        case "BJ":
                            iExchangeTypeSrc = '4'; break;
                        default:
                            errorLogs.Add(new ErrorLoadFileLog(i + 1, "股票代码" + stockName + "的交易所无法识别"));
                            continue;
                    }

                    TradeMethodType tradeType = TradeMethodType.Normal;

                    char bs = '0';
                    char bs_sub = 'a';
                    MonitorPriceType pt = MonitorPriceType.MpLast;
                    double exePrice = 0;
                    string vo = items[1];
                    int orderVolumeSrc = 0;

                    double tempVoult = 0;
                    if (!double.TryParse(vo, out tempVoult))
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "委托数量" + vo + "无法识别"));
                        continue;
                    }
                    // The cast truncates fractional volumes, and an out-of-range double becomes
                    // int.MinValue, which the check below rejects.
                    orderVolumeSrc = (int)tempVoult;
                    if (orderVolumeSrc == int.MinValue || orderVolumeSrc == int.MaxValue)
                    {
                        errorLogs.Add(new ErrorLoadFileLog(i + 1, "委托数量" + vo + "超过最大值"));
                        continue;
                    }

                    int exeVolume = Math.Abs(orderVolumeSrc);
                    // A negative volume is a sell and a zero or positive volume is a buy; this
                    // loader has no credit-buy (融资买入) direction.
                    bs = orderVolumeSrc >= 0 ? BaseDirectionType.Buy : BaseDirectionType.Sell;
                    BasketCreditChildOrderRecordData childOrderRecord = new BasketCreditChildOrderRecordData(bk);
                    childOrderRecord.weightVolume = orderVolumeSrc;
                    childOrderRecord.ExcuteVolume = exeVolume;
                    childOrderRecord.exeVolume = orderVolumeSrc;
                    childOrderRecord.SecurityID = sicode;
                    childOrderRecord.ExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)iExchangeTypeSrc);
                    childOrderRecord.ExeStatus = "新建";
                    childOrderRecord.priceTypeEnum = pt;
                    childOrderRecord.Direction = bs;
                    childOrderRecord.exePrice = exePrice;
                    childOrderRecord.ExetradeMethodType = tradeType;
                    childOrderRecord.childStragetSetting = new BTRStrategySetting(childOrderRecord.Direction, childOrderRecord.exeVolume);
                    childOrderRecord.childStragetSetting.PriceTypeEnum = pt;
                    childOrderRecord.investorID = investorID;
                    childOrderRecord.shareholderID = shareHolderID;
                    // InitTime reflects the last accepted row and is left unset when every row is
                    // rejected.
                    bk.InitTime = DateTime.Now.ToString("HHmmss");
                    bk.ChildOrderRecords.Add(childOrderRecord);
                }
            }
            catch (Exception)
            {
                erroMsg = "加载出错，请检查篮子格式";
                return null;
            }//将标准篮子仅记录成篮子数据
            return bk;
        }


        /// <summary>
        /// This loads the extended credit basket with columns code.exchange, trade type, direction,
        /// price type, price, volume, investor and shareholder. Unlike the V2 loaders, the first
        /// bad row stops the load: it returns null with erroMsg set and no per-row log.
        /// </summary>
        public BasketCreditTradeRecordData LoadStandCreditBasketData(List<string> readDataList, string name, out string erroMsg)
        {
            try
            {
                erroMsg = "";
                BasketCreditTradeRecordData bk = null;
                bk = new BasketCreditTradeRecordData();
                bk.ChildOrderRecords = new List<BasketCreditChildOrderRecordData>();

                // These flags track whether any algorithmic row and any normal row were seen, so
                // that mixed baskets can be rejected after the loop.
                bool existTwap = false;
                bool existNormal = false;

                for (int i = 0; i < readDataList.Count; i++)
                {
                    string sstr = readDataList[i];

                    // 分割出 代码 和 委托数量
                    string[] items = sstr.Split(',');

                    // Only the investor and shareholder columns are optional; a row with fewer
                    // than six columns throws and ends in the generic catch message.
                    string investorID = items.Length >= 7 ? items[6] : "";
                    string shareHolderID = items.Length >= 8 ? items[7] : "";

                    // 原来的 [0] 的第一部分是代码 ； [1]位委托数量
                    // 解析 代码和数量 （暴涨数据的读入）
                    string stockName = items[0];
                    if (stockName == "")
                    {
                        // Exceptions thrown here are caught below, so the caller gets the generic
                        // format message instead of this text.
                        throw new Exception("股票代码" + stockName + "为空");
                    }
                    string sicode = stockName.Split('.')[0];
                    char iExchangeTypeSrc = 'Z';
                    switch (stockName.Split('.')[1].ToUpper())
                    {
                        case "SH":
                        case "上海":
                            iExchangeTypeSrc = '1'; break;
                        case "SZ":
                        case "深圳":
                            iExchangeTypeSrc = '2'; break;
                        case "北京":
                        case "BJ":
                            iExchangeTypeSrc = '4'; break;
                        default:
                            throw new Exception("股票代码" + stockName + "的交易所无法识别");
                    }

                    string tallType = items[1];
                    TradeMethodType tradeType = TradeMethodType.Twap;

                    // Only "算法" and "普通" are accepted. The Twap initial value never survives,
                    // because any other text returns null.
                    if (tallType == "算法")
                    { tradeType = TradeMethodType.Twap; }
                    else if (tallType == "普通")
                    { tradeType = TradeMethodType.Normal; }
                    else
                    {
                        erroMsg = "交易类型[" + tallType + "]无法识别";
                        return null;
                    }

                    string bstr = items[2];
                    char bs = BaseDirectionType.Buy;
                    // An empty direction column defaults to buy.
                    if (!string.IsNullOrEmpty(bstr))
                    {
                        if (bstr == "买入" || bstr == "买")
                        { bs = BaseDirectionType.Buy; }
                        else if (bstr == "卖出" || bstr == "卖")
                        { bs = BaseDirectionType.Sell; }
                        else if (bstr == "融资买入")
                        { bs = MTPCreditConst.CREDIT_BUY; }
                        else
                        {
                            erroMsg = "交易方向" + bstr + "无法识别"; return null;
                        }
                    }

                    // 'a' is the algorithmic price subtype used when the pattern column is empty;
                    // the same value is set for the 市价 and 五档转撤销 spellings.
                    char bs_sub = 'a';
                    MonitorPriceType pt = MonitorPriceType.MpLast;
                    double exePrice = 0;

                    if (tradeType == TradeMethodType.Twap)
                    {
                        existTwap = true;
                        string patternStr = items[3];
                        if (!string.IsNullOrEmpty(patternStr))
                        {
                            // Digit-form and Chinese-numeral spellings map to the same subtype:
                            // 对手价 levels 1 to 5 give '1' to '5', and 本方价 levels 1 to 5 give '6' to
                            // '9' and then '0'.
                            switch (patternStr)
                            {
                                case "对手价一":
                                case "对手价1":
                                    bs_sub = '1'; break;
                                case "对手价二":
                                case "对手价2":
                                    bs_sub = '2'; break;
                                case "对手价三":
                                case "对手价3":
                                    bs_sub = '3'; break;
                                case "对手价四":
                                case "对手价4":
                                    bs_sub = '4'; break;
                                case "对手价五":
                                case "对手价5":
                                    bs_sub = '5'; break;
                                case "市价":
                                case "最优五档转撤销":
                                case "五档转撤销":
                                    bs_sub = 'a'; break;
                                case "本方价一":
                                case "本方价1":
                                    bs_sub = '6'; break;
                                case "本方价二":
                                case "本方价2":
                                    bs_sub = '7'; break;
                                case "本方价三":
                                case "本方价3":
                                    bs_sub = '8'; break;
                                case "本方价四":
                                case "本方价4":
                                    bs_sub = '9'; break;
                                case "本方价五":
                                case "本方价5":
                                    bs_sub = '0'; break;
                                case "五档转限价":
                                case "最优五档转限价": bs_sub = MTPCreditConst.TWAP_TYPE_ReturnLimitPrice; break;
                                // 本方最优 maps to the OppBest constant and 对手方最优 to SelfBest, and the
                                // normal price-type switch below pairs them the same way.
                                case "本方最优": bs_sub = MTPCreditConst.TWAP_TYPE_OppBest; break;
                                case "对手方最优": bs_sub = MTPCreditConst.TWAP_TYPE_SelfBest; break;
                                case "最新价": bs_sub = MTPCreditConst.TWAP_TYPE_Recent; break;
                                default:
                                    erroMsg = "算法价格类型" + patternStr + "无法识别";
                                    return null;
                            }
                        }
                    }
                    else if (tradeType == TradeMethodType.Normal)
                    {
                        existNormal = true;
                        string pstr = items[3];
                        // An empty price-type column keeps MpLast.
                        if (!string.IsNullOrEmpty(pstr))
                        {
                            switch (pstr)
                            {
                                case "五档转撤销":
                                case "最优五档成交转撤销":
                                    pt = MonitorPriceType.MpFaker; break;

                                case "五档转限价":
                                case "最优五档成交转限价":
                                    pt = MonitorPriceType.MpFakerToLimit; break;

                                case "买一价":
                                    pt = MonitorPriceType.MpBid1; break;
                                case "买二价":
                                    pt = MonitorPriceType.MpBid2; break;
                                case "买三价":
                                    pt = MonitorPriceType.MpBid3; break;
                                case "买四价":
                                    pt = MonitorPriceType.MpBid4; break;
                                case "买五价":
                                    pt = MonitorPriceType.MpBid5; break;
                                case "最新价":
                                    pt = MonitorPriceType.MpLast; break;
                                case "卖一价":
                                    pt = MonitorPriceType.MpOffer1; break;
                                case "卖二价":
                                    pt = MonitorPriceType.MpOffer2; break;
                                case "卖三价":
                                    pt = MonitorPriceType.MpOffer3; break;
                                case "卖四价":
                                    pt = MonitorPriceType.MpOffer4; break;
                                case "卖五价":
                                    pt = MonitorPriceType.MpOffer5; break;
                                case "自定义":
                                    pt = MonitorPriceType.MpNamed; break;
                                case "涨停价":
                                    pt = MonitorPriceType.MpHigh; break;
                                case "跌停价":
                                    pt = MonitorPriceType.MpLow; break;
                                case "本方最优":
                                    pt = MonitorPriceType.MpOppBest; break;
                                case "对手方最优":
                                    pt = MonitorPriceType.MpSelfBest; break;
                                case "立即成交转撤销":
                                    pt = MonitorPriceType.MpFillImmediately; break;
                                case "全额成交转撤销":
                                    pt = MonitorPriceType.MpFillOrKill; break;
                                default:
                                    erroMsg = "价格类型[" + pstr + "]无法识别";
                                    return null;
                            }
                        }

                        string price_withPriceStr = items[4];
                        if (!string.IsNullOrEmpty(price_withPriceStr))
                        {
                            // For these price types any value in the price column is ignored and
                            // exePrice stays 0.
                            if (pt == MonitorPriceType.MpFaker
                                || pt == MonitorPriceType.MpFakerToLimit
                                || pt == MonitorPriceType.MpClose
                                )
                            {
                                // 价格类型 [深圳市价 沪市市价] [价格指定填0即可]
                            }
                            else
                            {
                                // Only MpNamed reads the price here; every other price type leaves
                                // exePrice at 0.
                                if (pt == MonitorPriceType.MpNamed)
                                {
                                    // 价格类型为 限价
                                    double rplStandLimitPrice = 0;
                                    if (double.TryParse(price_withPriceStr, out rplStandLimitPrice))
                                    {
                                        exePrice = rplStandLimitPrice;
                                    }
                                    else
                                    {
                                        erroMsg = "价格[" + price_withPriceStr + "]无法识别";
                                        return null;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // 自定义 with no price column value is rejected on every exchange.
                            if (pt == MonitorPriceType.MpNamed)// 价格类型为 限价
                            {
                                erroMsg = "自定义价格请填入具体价格";
                                return null;
                            }
                        }

                    }
                    // Algorithmic rows also need the volume in the sixth column. This column must
                    // be a whole int, so "100.0" is rejected here.
                    string countStr = items[5];
                    int countTemp = 0;
                    if (!int.TryParse(countStr, out countTemp))
                    {
                        erroMsg = "委托数量" + countStr + "无法识别";
                        return null;
                    }

                    // These basket-level fields are rewritten on every row, so the basket ends up
                    // with the last row's price type and trade method.
                    bk.priceType = pt;
                    bk.directionType = ApiCreditDirectionType.Credit_Long_Debt_Open;
                    bk.tradePolicyType = BasketTradePolicyType.SendOnceIOC;
                    bk.tradeStatusType = BasketTradeRecordDataStatus.Created;
                    bk.tradeMethodType = tradeType;
                    // A new GBasketData is created for each row; only the last one stays attached
                    // to the basket.
                    bk.targetBasket = new GBasketData(name);

                    BasketCreditChildOrderRecordData childOrderRecord = new BasketCreditChildOrderRecordData(bk);
                    childOrderRecord.weightVolume = countTemp;
                    childOrderRecord.exeVolume = countTemp;
                    childOrderRecord.SecurityID = sicode;
                    childOrderRecord.ExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)iExchangeTypeSrc);
                    childOrderRecord.ExeStatus = "新建";

                    childOrderRecord.priceTypeEnum = pt;
                    childOrderRecord.Direction = bs;
                    childOrderRecord.exePrice = exePrice;
                    childOrderRecord.ExetradeMethodType = tradeType;
                    childOrderRecord.childStragetSetting = new BTRStrategySetting(childOrderRecord.Direction, childOrderRecord.exeVolume);

                    // Algorithmic rows replace the plain strategy setting with one built from a
                    // TWAP order that carries the basket record ID as its command.
                    if (tradeType == TradeMethodType.Twap)
                    {
                        // 是算法单
                        S05CombOrderData t = new S05CombOrderData();
                        bk.tradeMethodType = TradeMethodType.Twap;
                        t.szSecurityID = sicode;
                        t.iExchangeID = iExchangeTypeSrc;
                        t.iDirection = bs;
                        t.InvestorID = investorID;
                        t.ShareHolderID = shareHolderID;
                        t.iTarget = countTemp;
                        t.iCommand = bk.basketRecordID;
                        t.SuanFaMing = "TWAP";

                        GenS05CombOrderDataCS(t, false);
                        // The window is set after GenS05CombOrderDataCS, so it overrides anything
                        // that call filled in: start is now plus 5 minutes, end is now plus 10,
                        // and the interval is 30. At 09:40:00 this gives 094500 to 095000. HHmmss
                        // has no date, so a window that crosses midnight wraps.
                        t.szStartTime = DateTime.Now.AddMinutes(5).ToString("HHmmss");
                        t.szEndTime = DateTime.Now.AddMinutes(10).ToString("HHmmss");
                        t.iInterTime = 30;
                        t.PriceType = bs_sub;
                        // The numeric price type is the char's code value. For example, subtype
                        // '1' becomes 49 before the cast to STYOrderPriceType.
                        t.iPriceType = (Jallazo.Common.structs.STYOrderPriceType)(int)bs_sub;
                        t.AsOrder_Pri = (char)AsOrderPriType.AsOrderPri_Normal;
                        t.Priority = 'a';

                        childOrderRecord.orgPolicyOrder = t;
                        BTRStrategySetting ss = new BTRStrategySetting(t);
                        childOrderRecord.childStragetSetting = ss;
                        childOrderRecord.parentBasket = bk;
                        // The basket's strategy setting is rebuilt from each algorithmic row, so
                        // the last row's TWAP parameters win.
                        bk.strategySetting = new BTRStrategySetting(t);
                        bk.strategySetting.PriceType = bs_sub;
                        childOrderRecord.ExetradeMethodType = TradeMethodType.Twap_s;
                    }
                    bk.ChildOrderRecords.Add(childOrderRecord);
                }
                // The mixed-strategy check runs only after all rows are parsed, so format errors
                // in any row are reported before this one.
                if (existNormal && existTwap)
                {
                    erroMsg = "篮子不支持算法和普通混合策略，请修改";
                    return null;
                }

                bk.InitTime = DateTime.Now.ToString("HHmmss");
                return bk;
            }
            catch (Exception)
            {
                erroMsg = "加载错误，请检查篮子格式";
                return null;
            }//将标准篮子仅记录成篮子数据
        }

        /// <summary>
        /// This loads a futures basket from a CSV file or, for any other extension, a spreadsheet.
        /// The columns are code, positive volume, open/close direction, hedge flag, price type,
        /// price and tick offset, and bad rows are logged and skipped.
        /// </summary>
        public BasketCTPTradeRecordData LoadCTPBasketData(string fileName, string name, out string erroMsg, out List<ErrorLoadFileLog> errorLog)
        {
            errorLog = new List<ErrorLoadFileLog>();

            BasketCTPTradeRecordData bk = null;
            IFormatProvider ft = new CultureInfo("zh-CN", true);
            erroMsg = "";
            List<string> temp = null;
            string extension = Path.GetExtension(fileName);
            // The extension match is case-sensitive, so ".CSV" is sent to the spreadsheet reader.
            switch (extension)
            {
                case ".csv":
                    {
                        string readErr;
                        temp = SwBaseDataHelper.ReadFileAllLines(fileName, out readErr);
                        if (!string.IsNullOrEmpty(readErr))
                        {
                            erroMsg = readErr;
                            return null;
                        }
                    }
                    break;
                default:
                    {
                        string readErr;
                        temp = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out readErr);

                        if (!string.IsNullOrEmpty(readErr))
                        {
                            erroMsg = readErr;
                            return null;
                        }
                    }
                    break;
            }

            // If the reader returns null with no error, the method returns null with an empty
            // erroMsg.
            if (temp != null)
            {
                try
                {
                    bk = new BasketCTPTradeRecordData();
                    bk.ChildOrderRecords = new List<BasketCTPChildOrderRecordData>();
                    bk.priceType = MonitorPriceType.MpClose;
                    bk.tradePolicyType = BasketTradePolicyType.SendOnceIOC;
                    bk.tradeStatusType = BasketTradeRecordDataStatus.Created;
                    //20200512 修改默认交易方式为普通
                    bk.tradeMethodType = TradeMethodType.Normal;

                    bk.targetBasket = new GBasketData(name);

                    for (int i = 0; i < temp.Count; i++)
                    {
                        // The child record is created before validation, and a record from a
                        // rejected row is simply dropped.
                        BasketCTPChildOrderRecordData childOrderRecord = new BasketCTPChildOrderRecordData(bk);
                        string sstr = temp[i];

                        // 空行记录为错误日志 记录错误的行
                        if (string.IsNullOrEmpty(sstr.Trim()))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                            continue;
                        }

                        var strJudge = sstr.Replace(",", "").Trim();
                        if (string.IsNullOrEmpty(strJudge))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                            continue;
                        }

                        string[] items = sstr.Split(',');

                        string stockCode = "";
                        if (items.Length >= 1)
                        {
                            stockCode = items[0];
                        }
                        if (stockCode == "")
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "期货代码[" + stockCode + "]为空"));
                            continue;
                        }

                        childOrderRecord.SecurityID = stockCode;

                        // 解析委托数量
                        string stockNum = "";
                        int countTemp = 0;
                        if (items.Length >= 2)
                        {
                            stockNum = items[1];
                        }
                        // Zero, negative and non-integer volumes are all rejected; futures rows
                        // take no direction from the sign.
                        if (!int.TryParse(stockNum, out countTemp) || countTemp <= 0)
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "委托数量[" + stockNum + "]无法识别"));
                            continue;
                        }
                        // All three volume fields receive the same positive count.
                        childOrderRecord.ExcuteVolume = (childOrderRecord.exeVolume = childOrderRecord.weightVolume = countTemp);

                        // 解析买卖（标准篮子不能配置已经开平仓，如果是a股结合篮子标准篮子配置期货，需要转换达到30%的时候需要替换成该方为，因此预先配置在标准篮子里面）
                        char cDirection = '0';
                        string driection = "";
                        // An empty or missing direction column keeps '0', the same code as 买开仓.
                        if (items.Length >= 3 && !string.IsNullOrEmpty(items[2]))
                        {
                            driection = items[2];
                            switch (driection)
                            {
                                case "买开仓":
                                    cDirection = '0';
                                    break;
                                case "卖开仓":
                                    cDirection = '1';
                                    break;
                                case "买平仓":
                                    cDirection = '2';
                                    break;
                                case "买平今":
                                    cDirection = '3';
                                    break;
                                case "买平昨":
                                    cDirection = '4';
                                    break;
                                case "卖平仓":
                                    cDirection = '5';
                                    break;
                                case "卖平今":
                                    cDirection = '7';
                                    break;
                                case "卖平昨":
                                    cDirection = '8';
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "委托方向[" + driection + "]无法识别"));
                                    continue;
                            }
                        }
                        childOrderRecord.Direction = cDirection;

                        // 解析投机套保 [默认投机1] 投机1 套保3 套利2
                        childOrderRecord.HedgeFlag = '1';
                        // Only 投机 ('1') and 套保 ('3') are accepted; an empty column keeps '1'.
                        if (items.Length >= 4 && !string.IsNullOrEmpty(items[3]))
                        {
                            string hfStr = items[3];
                            if (hfStr == "投机")
                            {
                                childOrderRecord.HedgeFlag = '1';
                            }
                            else if (hfStr == "套保")
                            {
                                childOrderRecord.HedgeFlag = '3';
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "投机套保标识[" + hfStr + "]无法识别"));
                                continue;
                            }
                        }

                        // 解析价格类型
                        childOrderRecord.priceTypeEnum = MonitorPriceType.MpLast;
                        if (items.Length >= 5 && !string.IsNullOrEmpty(items[4]))
                        {
                            string pstr = items[4];
                            switch (pstr)
                            {
                                case "排队价":
                                    childOrderRecord.priceTypeEnum = MonitorPriceType.MpSelfPrice;
                                    break;
                                case "对手价":
                                    childOrderRecord.priceTypeEnum = MonitorPriceType.MpOppPrice;
                                    break;
                                case "最新价":
                                    childOrderRecord.priceTypeEnum = MonitorPriceType.MpLast;
                                    break;
                                case "市价转撤销":
                                    childOrderRecord.priceTypeEnum = MonitorPriceType.MpFaker;
                                    break;
                                case "自定义":
                                case "限价":
                                    childOrderRecord.priceTypeEnum = MonitorPriceType.MpNamed;
                                    break;

                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格类型[" + pstr + "]无法识别"));
                                    continue;
                            }
                        }

                        // 解析价格
                        string price_withPriceStr = "";
                        if (items.Length >= 6)
                        {
                            price_withPriceStr = items[5];
                        }
                        // A price is read only for 自定义/限价 and must be greater than zero. For other
                        // price types the column is ignored.
                        if (!string.IsNullOrEmpty(price_withPriceStr))
                        {
                            // 指定价格
                            if (childOrderRecord.priceTypeEnum == MonitorPriceType.MpNamed)
                            {
                                // 价格类型为 限价
                                double rplStandLimitPrice = 0;
                                if (double.TryParse(price_withPriceStr, out rplStandLimitPrice) && rplStandLimitPrice > 0)
                                {
                                    childOrderRecord.withPrice = rplStandLimitPrice;
                                    childOrderRecord.exePrice = rplStandLimitPrice;
                                }
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "委托价格[" + price_withPriceStr + "]无法识别"));
                                    continue;
                                }
                            }
                        }

                        //解析 价格浮动  可以为 正负整数;0 ; 和 空值
                        string disturbPriceTickStr = "";
                        if (items.Length >= 7)
                        {
                            disturbPriceTickStr = items[6];
                        }
                        // The tick offset may be a positive or negative integer or zero. It is
                        // ignored for 市价转撤销, and a limit-price row that supplies one is rejected.
                        if (!string.IsNullOrEmpty(disturbPriceTickStr))
                        {
                            // 价格类型为市价转撤销，没有价格浮动
                            if (childOrderRecord.priceTypeEnum != MonitorPriceType.MpFaker)
                            {
                                int disturbPriceTick = 0;
                                if (!int.TryParse(disturbPriceTickStr, out disturbPriceTick))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格浮动[" + disturbPriceTickStr + "]无法识别"));
                                    continue;
                                }
                                // 价格类型为 限价没有价格浮动
                                if (childOrderRecord.priceTypeEnum == MonitorPriceType.MpNamed)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格类型为限价时，价格浮动无效"));
                                    continue;
                                }
                                childOrderRecord.PriceTick = disturbPriceTick;
                            }
                        }

                        bk.ChildOrderRecords.Add(childOrderRecord);
                    }


                }
                catch (Exception)
                {
                }//将标准篮子仅记录成篮子数据

            }
            return bk;
        }

        /// <summary>
        /// This returns how many times the character occurs in str; for example "a,b,,c" with ','
        /// gives 3. A null str throws.
        /// </summary>
        private int CountCharacter(string str, char character)
        {

            //需要统计的字符出现次数  
            int count = 0;
            //记录额外统计  
            int temp = 0;
            //把需要统计的字符查找一遍  
            while ((temp = str.IndexOf(character, temp)) != -1)
            {
                //如果temp不等于-1说明找到了  
                count++;//统计此次出现  
                temp++; //把查找的开始索引加1，开始下一次查找  
            }
            return count;

        }



        #endregion

    }
}

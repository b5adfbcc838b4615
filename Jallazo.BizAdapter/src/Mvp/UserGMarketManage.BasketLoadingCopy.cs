/*
 * Reads a basket order file and turns its rows into a BasketTradeRecordData, with one
 * BasketChildOrderRecordData per accepted row. A ".csv" extension uses the CSV reader and any
 * other extension uses the Excel reader; the result is a list of comma-joined lines. If every line
 * has four or fewer fields, the whole file goes to LoadStandBasketDataV2 and is flagged as a
 * standard basket. Otherwise each row is parsed by field position: items[1] marks it as an
 * algorithm row (POV, TWAP, TWAP+, VWAP or Iceberg parameters gathered in an S05CombOrderData,
 * then a BTRStrategySetting) or as an ordinary row (price type, optional price, and a volume read
 * according to the row's policy). A failed check skips only that row and logs its 1-based line
 * number and reason. An exception in the loop, a mix of ordinary and algorithm rows, or a security
 * that appears twice discards the whole basket and returns null with erroMsg set.
 */
using Jallazo.Common;
using Jallazo.Common.ApiTora;
using Jallazo.Common.BasketHisData;
using Jallazo.Common.CustomMessage;
using Jallazo.Common.Data;
using Jallazo.Common.Data.AccountAsset;
using Jallazo.Common.Data.GFTORA;
using Jallazo.Common.Data.GFTORA.GF7_GATessReport;
using Jallazo.Common.Data.GFTORA.Messages;
using Jallazo.Common.Data.GracefulResponse;
using Jallazo.Common.Data.OrderMessages;
using Jallazo.Common.Data.StockAccount;
using Jallazo.Common.Data.TotalOrderRet;
using Jallazo.Common.Data.TotalTrade;
using Jallazo.Common.Data.TradingCockpit;
using Jallazo.Common.Data.TradingCockpit.AccountAsset;
using Jallazo.Common.Data.TradingCockpit.Biz;
using Jallazo.Common.Data.TradingCockpit.Messages;
using Jallazo.Common.DebugConfig;
using Jallazo.Common.DispatcherQueue;
using Jallazo.Common.Interfaces;
using Jallazo.Common.Interfaces.Funcs;
using Jallazo.Common.Interfaces.ViewModel_Interface2;
using Jallazo.Common.MarketData;
using Jallazo.Common.MetaData;
using Jallazo.Common.MVP;
using Jallazo.Common.MvpEvents;
using Jallazo.Common.Net;
using Jallazo.Common.SingleCallback;
using Jallazo.Common.start;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.DataBase;
using Jallazo.WorkingFlow4;
using Jallazo.WorkingFlow4.Biz;
using Jallazo.WorkingFlow4.Biz.GConstant;
using Jallazo.WorkingFlow4.Biz.IO;
using Jallazo.WorkingFlow4.Biz.QuantStrategy;
using Jallazo.WorkingFlow4.Biz.Scrapy;
using Jallazo.WorkingFlow4.ConfigAndIO;
using Jallazo.WorkingFlow4.ConfigAndIO.ColumnConfig;
using Jallazo.WorkingFlow4.ConfigAndIO.Data;
using Jallazo.WorkingFlow4.ConfigAndIO.Data.OmsHandleConfig;
using Jallazo.WorkingFlow4.ConfigAndIO.Tools;
using Jallazo.WorkingFlow4.SACompat.UserCheck;
using Jallazo.WorkingFlow4.Tools;
using Jallazo.WorkingFlow4.Tools.ComboBox;
using Jallazo.WorkingFlow4.Tools.ListAssist;
using Jallazo.WorkingFlow4.Tools.NotifyDialog;
using Jallazo.WorkingFlow4.Tools.ProgressMange;
using Jallazo.WorkingFlow4.Utilitys;
using SWApiCore2.Jallazo.WorkingFlow4.Biz.QuantStrategy;
using SWApiCore2.WorkingFlow4.ConfigAndIO.Data;
using SWTrader2016.MeldaRio.Distribute.DiatributeMsgHub.Mvp.Message;
using SWTrader2016.MeldaRio.Distribute.DiatributeMsgHub.Mvp.Message.RequestResponse;
using SWTrader2016.Utility;
using SWTrader2016.WorkingFlow.Biz;
using SWTrader2016.WorkingFlow.SACompat.Flow;
using SWTrader2016.WorkingFlow.SACompat.Memory;
using SWTrader2016.WorkingFlow.SACompat.Order;
using SWTrader2016.WorkingFlow.SACompat.Profile;
using SWTrader2016.WorkingFlow.SACompat.Profile.GateWay;
using SWTrader2016.WorkingFlow.SACompat.SockGateWay;
using SWTrader2016.WorkingFlow.SACompat.SockGateWay.BaiduDunhuang;
using SWTrader2016.WorkingFlow.SACompat.SockGateWay.GF;
using SWTrader2016.WorkingFlow.SACompat.SockGateWay.ZENROVEX;
using SWTrader2016.WorkingFlow.SACompat.SockGateWay.ZQSD;
using SWTrader2016.WorkingFlow.SACompat.SockGateWay.ZT;
using SWTrader2016.WorkingFlow.SATasks;
using SWTrader2016.YTD.YTD4_WorkingFlow_Sim;
using SWTrader2016.YTD.YTD4_WorkingFlow_Sim.LUAExpress;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Jallazo.BizAdapter.Mvp
{
    public partial class UserGMarketManage
    {
        /// <summary>
        /// 导入篮子账户序列
        /// </summary>
        /// <returns></returns>
        public BasketTradeRecordData LoadBasketData(string fileName, string name, out string erroMsg, out List<ErrorLoadFileLog> errorLog, out bool isStandBasket, string serverId)
        {
            // Starts as an empty list and collects one entry per rejected row. On the
            // standard-basket path it is replaced by the list that LoadStandBasketDataV2 returns.
            // A null result with an empty erroMsg means the file was read but no basket was built,
            // and only this list explains why.
            errorLog = new List<ErrorLoadFileLog>();
            // Stays null until the first row passes its code, exchange, direction and quantity
            // checks. If every row fails before that point, the method ends by returning this null
            // with erroMsg still empty.
            BasketTradeRecordData basketData = null;
            // Set to true only on the standard-basket path below. Every other return, including
            // error returns, leaves it false.
            isStandBasket = false;
            IFormatProvider ifp = new System.Globalization.CultureInfo("zh-CN", true);
            // An empty erroMsg means there was no whole-file error. Row-level problems go only to
            // errorLog and do not set it.
            erroMsg = "";
            List<string> readLines = null;
            // Path.GetExtension keeps the leading dot, and the switch compares it
            // case-sensitively. A file named "basket.CSV", or one with no extension, therefore
            // falls to the default Excel reader.
            var _fiexe = Path.GetExtension(fileName);
            switch (_fiexe)
            {
                case ".csv":
                    // A non-empty error string from the CSV reader stops the load at once. It
                    // returns null with that message and an empty errorLog, before any line is
                    // inspected.
                    readLines = SwBaseDataHelper.ReadFileAllLines(fileName, out string strerro);
                    if (!string.IsNullOrEmpty(strerro))
                    {
                        erroMsg = strerro;
                        return null;
                    }

                    break;
                default:
                    // Every non-".csv" file goes through this reader. The code below splits each
                    // returned line on commas, so the reader's lines are handled exactly like CSV
                    // lines.
                    readLines = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out string strerro1);
                    if (string.IsNullOrEmpty(strerro1))
                    {
                    }
                    else
                    {
                        // A read failure ends the load with the reader's message and no basket. It
                        // is handled the same way as the CSV branch.
                        erroMsg = strerro1;
                        return null;
                    }

                    break;
            }

            // Counts the lines that have at most four comma-separated fields. For example,
            // "600000.SH,100,1,2" has four fields and qualifies. A single line with five or more
            // fields sends the whole file to the detailed parser below.
            var Datas = readLines.FindAll(x => x.Split(',').Length <= 4);
            // The counts are also equal for an empty file (0 == 0), so a file with no lines takes
            // the standard-basket path as well.
            if (Datas != null && Datas.Count == readLines.Count)
            {
                // On this path erroMsg and errorLog come from LoadStandBasketDataV2. The counters,
                // the mixed-type check, the duplicate-security check and the direction summary
                // further down are not applied to the result.
                BasketTradeRecordData base_basketData = LoadStandBasketDataV2(readLines, name, out erroMsg, out errorLog, serverId);//导入标准篮子文件
                isStandBasket = true;
                return base_basketData;
            }

            // buyCount and sellCount feed directionType after the loop. A row is counted as soon
            // as its direction parses, even if a later check rejects it. commonCount and
            // algorithmCount only grow when a child is actually added, and they drive the
            // mixed-type check.
            int sellCount = 0, buyCount = 0;//统计导入下单股票买卖方向数量
            int commonCount = 0, algorithmCount = 0;//统计导入内单股票的普通/算法次数
            if (readLines != null)
            {
                // Any exception inside the loop is caught at the end and discards everything built
                // so far. This includes reading a field index that the row does not have, a
                // security code without a dot, or a time that DateTime.Parse rejects.
                try
                {
                    // Rows are processed in file order, and i + 1 is the 1-based line number
                    // written into every ErrorLoadFileLog. A rejected row never stops the rows
                    // after it.
                    for (int i = 0; i < readLines.Count; i++)
                    {
                        var line = readLines[i];
                        // A line that is empty or only whitespace is logged as "空行" and skipped.
                        if (string.IsNullOrEmpty(line.Trim()))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                            continue;
                        }

                        // Removing the commas catches lines that hold only separators. For
                        // example, ",,, ," becomes empty and is logged as an empty line, the same
                        // as a blank line.
                        var ls = line.Replace(",", "").Trim();

                        if (string.IsNullOrEmpty(ls))
                        {
                            errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
                            continue;
                        }

                        // Field indices below are zero-based, so items[5] is the sixth column.
                        // Fields are not trimmed here. Most comparisons below are therefore exact,
                        // and a value with a stray space does not match unless Trim is called on
                        // it.
                        var items = line.Split(',');
                        //交易类型→普通/算法
                        var TradeMethodTypeStr = items[1];
                        // This placeholder never survives the switch: every case either sets a
                        // real type or skips the row.
                        TradeMethodType tradeMethodType = TradeMethodType.BasketSet;
                        // items[1] decides the row kind. "算法" selects the algorithm branch, tagged
                        // 基于时间分配的下单, and "普通" selects the ordinary BasketShare branch. Any other
                        // value, including an empty field, is logged and the row is skipped.
                        switch (TradeMethodTypeStr)
                        {
                            case "算法":
                                tradeMethodType = TradeMethodType.基于时间分配的下单;
                                break;
                            case "普通":
                                tradeMethodType = TradeMethodType.BasketShare;
                                break;
                            default:
                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"交易类型[{TradeMethodTypeStr}]无法识别"));
                                continue;
                        }

                        // A child is created for each row whose kind is recognized, and it is
                        // simply dropped if the row is later rejected. It receives basketData as
                        // it is at this moment, which is null for the first accepted row. For that
                        // reason parentBasket is set explicitly before the child is added.
                        var child = new BasketChildOrderRecordData(basketData);

                        //算法下单股票信息
                        if (tradeMethodType == TradeMethodType.基于时间分配的下单)
                        {
                            // For algorithm rows, investor and shareholder are read from items[6]
                            // and items[7] without a length check. An algorithm row with fewer
                            // than eight fields throws here, and the catch turns that into a
                            // failed load.
                            var investorID = items[6];
                            var ShareholderID = items[7];
                            var SecurityID = items[0];
                            // Only an exactly empty code is rejected here. A blank or malformed
                            // code goes on to the split below.
                            if (SecurityID == "")
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"股票代码{SecurityID}为空"));
                                continue;
                            }

                            // The code is split on '.': the part before the first dot is the
                            // security number and the part after it is the exchange. For example,
                            // "600000.sh" gives "600000" and "sh". A code without a dot makes [1]
                            // throw, which aborts the whole load through the catch.
                            var security_No = SecurityID.Split('.')[0];
                            char exchange_ID = 'Z';
                            // ToUpper makes "sh", "Sh" and "SH" equivalent. The Chinese names are
                            // accepted as written. The chosen char is later cast to
                            // TTORATstpExchangeIDType, so any change here must stay in step with
                            // that enum.
                            switch (SecurityID.Split('.')[1].ToUpper())
                            {
                                case "SH":
                                case "上海":
                                    exchange_ID = '1';
                                    break;
                                case "SZ":
                                case "深圳":
                                    exchange_ID = '2';
                                    break;
                                case "北京":
                                case "BJ":
                                    exchange_ID = '4';
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"股票代码{SecurityID}的交易所无法识别"));
                                    continue;
                            }

                            // The direction in items[2] must be exactly "买入" or "买" for '0', or
                            // "卖出" or "卖" for '1'. The matching counter is incremented
                            // immediately.
                            var Direction = items[2];
                            char direction = 'Z';
                            if (Direction == "买入" || Direction == "买")
                            {
                                direction = '0';
                                buyCount++;
                            }
                            else if (Direction == "卖出" || Direction == "卖")
                            {
                                direction = '1';
                                sellCount++;
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"交易方向{Direction}无法识别"));
                                continue;
                            }

                            // This value is used only as the basket-level priceType when this row
                            // happens to create the basket. The child gets freeAmount below
                            // regardless.
                            var priceTypeEnum = MonitorPriceType.freeLastPirce;

                            // The quantity in items[5] is parsed as a double and truncated toward
                            // zero. For example, "1500.9" becomes 1500 and "1e3" becomes 1000.
                            // Zero and negative values pass here and are rejected later at the
                            // exeVolume check, after all algorithm parameters have been read.
                            var base_num = items[5];
                            var num = 0;
                            if (double.TryParse(base_num, out var res))
                            {
                                num = (int)res;
                            }
                            else
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"委托数量{base_num}无法识别"));
                                continue;
                            }


                            // Basic fields are copied onto the child before any algorithm
                            // parameter is validated. A later rejection discards the child with
                            // them. weightVolume and exeVolume both start equal to the truncated
                            // quantity.
                            child.investorID = investorID;
                            child.shareholderID = ShareholderID;
                            child.weightVolume = num;
                            child.exeVolume = num;
                            child.SecurityID = security_No;
                            child.ExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchange_ID);
                            child.ExeStatus = "新建";
                            child.isLoadBasketData = true;
                            child.priceTypeEnum = MonitorPriceType.freeAmount;
                            child.Direction = direction;
                            child.PolicyType = BasketTradePolicyType.pushOReRv;
                            child.PaceByMoneyVolumeRead = true;
                            // The first algorithm row that gets this far creates the basket with
                            // this row's settings, the given serverId and a GBasketData for the
                            // given name. The basket therefore exists even if this row, or every
                            // following row, is later rejected. In that case a basket with no
                            // children is returned.
                            if (basketData == null)
                            {
                                basketData = new BasketTradeRecordData(serverId);
                                basketData.ChildOrderRecords = new List<BasketChildOrderRecordData>();
                                basketData.priceType = priceTypeEnum;
                                basketData.tradePolicyType = BasketTradePolicyType.byNo;
                                basketData.tradeStatusType = BasketTradeRecordDataStatus.新建;
                                basketData.tradeMethodType = tradeMethodType;
                                basketData.targetBasket = new GBasketData(name);
                            }

                            // Each algorithm row re-asserts the basket type. This also keeps the
                            // time-of-day check after the branches, which only looks at
                            // BasketShare and Analysis baskets, from touching algorithm baskets.
                            basketData.tradeMethodType = TradeMethodType.基于时间分配的下单;

                            #region 4.10 算法篮子
                            // A fresh S05CombOrderData collects this row's algorithm parameters.
                            // It becomes the child's BTRStrategySetting only if every check below
                            // passes.
                            S05CombOrderData s05_order = new S05CombOrderData();
                            s05_order.szSecurityID = security_No;
                            s05_order.iExchangeID = exchange_ID;
                            s05_order.iDirection = direction;
                            s05_order.InvestorID = investorID;
                            s05_order.ShareHolderID = ShareholderID;
                            s05_order.iTarget = num;
                            // iCommand takes the basket's record id, so every algorithm child of
                            // one basket carries the same id.
                            s05_order.iCommand = basketData.basketRecordID;
                            // The algorithm name in items[8] is required. From here on each branch
                            // demands its own columns in a fixed order, and only the first missing
                            // or invalid one is reported for the row.
                            if (items.Length < 9)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定算法类型"));
                                continue;
                            }

                            var algoName = items[8];
                            // Names are matched exactly and case-sensitively, with "ICE" and
                            // "Iceberg" as aliases. Column meanings after items[8] differ per
                            // algorithm, so the same index can hold different values for different
                            // algorithms.
                            switch (algoName)
                            {
                                case "POV":
                                    {
                                        // SuanFaMing is set before GenS05CombOrderDataCS is
                                        // called. Any field assigned below from the row replaces
                                        // whatever value that call left on s05_order.
                                        s05_order.SuanFaMing = "POV";
                                        child.ExetradeMethodType = TradeMethodType.AlgoPOV;
                                        GenS05CombOrderDataCS(s05_order, true);// POV类型

                                        if (items.Length < 10)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定POV算法的触发深度"));
                                            continue;
                                        }

                                        // POV needs its trigger depth in items[9]: "对手价一" to
                                        // "对手价五" map to 1 through 5. Any other text, including
                                        // digit forms such as "对手价1", rejects the row.
                                        var depth_level = items[9];
                                        int iDepth = 1;
                                        switch (depth_level)
                                        {
                                            case "对手价一":
                                                iDepth = 1;
                                                break;
                                            case "对手价二":
                                                iDepth = 2;
                                                break;
                                            case "对手价三":
                                                iDepth = 3;
                                                break;
                                            case "对手价四":
                                                iDepth = 4;
                                                break;
                                            case "对手价五":
                                                iDepth = 5;
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"触发深度{depth_level}无法识别"));
                                                continue;
                                        }

                                        s05_order.iDepth = iDepth;
                                        // The execution ratio in items[10] is a percentage parsed
                                        // as a double and stored as given, so "10" is stored as
                                        // 10. No range is enforced.
                                        if (items.Length < 11)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定POV算法的执行比例"));
                                            continue;
                                        }

                                        var ratio = items[10].ToString();//执行比例(%)
                                        if (double.TryParse(ratio, out var circleTimeResult))
                                        {
                                            s05_order.dRatio = circleTimeResult;
                                        }
                                        else
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"执行比例{ratio}无法识别"));
                                            continue;
                                        }

                                        if (items.Length < 12)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定POV算法的下单间隔"));
                                            continue;
                                        }

                                        // The POV order interval in items[11] is in whole seconds,
                                        // and the field is not trimmed. No lower bound is checked
                                        // for POV, so 0 or a negative value is stored as given.
                                        var intervalTime = items[11].ToString();//下单间隔(秒)
                                        if (int.TryParse(intervalTime, out var iIterTime))
                                        {
                                            s05_order.iInterTime = iIterTime;
                                        }
                                        else
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单间隔{intervalTime}无法识别"));
                                            continue;
                                        }

                                        // The order type column is optional: a missing or empty
                                        // field is accepted. When present, only "数量" is allowed,
                                        // and the value is not stored anywhere.
                                        if (items.Length >= 13 && !string.IsNullOrEmpty(items[12]))
                                        {
                                            var OrderType = items[12];
                                            if (OrderType != "数量")
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单类型{OrderType}无法识别"));
                                                continue;
                                            }
                                        }

                                        // The price-limit type maps "不启用" to 'a', "启用上限" to 'b',
                                        // "启用下限" to 'c' and "启用上下限" to 'd'. If the column is
                                        // missing or empty, cPriceLimitType keeps whatever value
                                        // s05_order already had.
                                        if (items.Length >= 14 && !string.IsNullOrEmpty(items[13]))
                                        {
                                            var priceRangeType = items[13];
                                            switch (priceRangeType)
                                            {
                                                case "不启用":
                                                    s05_order.cPriceLimitType = 'a';
                                                    break;
                                                case "启用上限":
                                                    s05_order.cPriceLimitType = 'b';
                                                    break;
                                                case "启用下限":
                                                    s05_order.cPriceLimitType = 'c';
                                                    break;
                                                case "启用上下限":
                                                    s05_order.cPriceLimitType = 'd';
                                                    break;
                                                default:
                                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格区间类型{priceRangeType}无法识别"));
                                                    continue;
                                            }
                                        }

                                        // 价格区间
                                        if (items.Length >= 15 && !string.IsNullOrEmpty(items[14]))
                                        {
                                            // The range text is resolved by
                                            // CalcLimitUpandDownPrice using the limit type chosen
                                            // just above, so the limit-type block must run first.
                                            // A non-empty return string is an error message and is
                                            // logged as the row's reason. On success the out
                                            // values become the upper and lower limits.
                                            var priceRange = items[14];
                                            // The lookup key joins the security number and
                                            // s05_order.ExchangeID with a dot.
                                            var tmpcode = $"{s05_order.szSecurityID}.{s05_order.ExchangeID}";
                                            var ret = CalcLimitUpandDownPrice(s05_order.cPriceLimitType, tmpcode, i + 1, priceRange, out double UpValue, out double LowValue);
                                            if (!string.IsNullOrEmpty(ret))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, ret));
                                                continue;
                                            }

                                            s05_order.dPriceUpperLimit = UpValue;
                                            s05_order.dPriceLowerLimit = LowValue;
                                        }
                                    }
                                    break;
                                case "TWAP":
                                    {
                                        // The TWAP columns are: items[9] start time, items[10] end
                                        // time, items[11] interval, items[12] price type,
                                        // items[13] price, items[14] volume type, items[15] order
                                        // type, items[16] float, items[17] limit type, items[18]
                                        // range and items[20] single minimum volume. items[19] is
                                        // not read.
                                        s05_order.SuanFaMing = "TWAP";
                                        child.ExetradeMethodType = TradeMethodType.AlgoTWAP;
                                        GenS05CombOrderDataCS(s05_order, true);// TWAP

                                        if (items.Length < 10)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP算法的开始时间"));
                                            continue;
                                        }

                                        var startTime = items[9];
                                        // The time must be exactly six digits in HHmmss form. For
                                        // example, "093000" passes, while "9:30:00" and "93000"
                                        // are rejected. Only validity is checked; the parsed
                                        // DateTime is discarded and the original text is stored
                                        // later.
                                        if (!DateTime.TryParseExact(startTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out _))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"开始时间{startTime}无法识别"));
                                            continue;
                                        }

                                        if (items.Length < 11)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP算法的结束时间"));
                                            continue;
                                        }

                                        var endTime = items[10];
                                        // The end time is checked the same way as the start time.
                                        // Nothing compares it with the start, so an end earlier
                                        // than the start is accepted.
                                        if (!DateTime.TryParseExact(endTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out _))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"结束时间{endTime}无法识别"));
                                            continue;
                                        }

                                        if (items.Length < 12)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP算法的下单间隔"));
                                            continue;
                                        }

                                        // Unlike POV and VWAP, the interval is trimmed, so " 5 "
                                        // is read as 5.
                                        var intervalTime = items[11].Trim();//下单间隔(秒)
                                        if (!int.TryParse(intervalTime, out var iInterTime))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单间隔{intervalTime}无法识别"));
                                            continue;
                                        }

                                        // TWAP requires a positive whole number of seconds. Zero
                                        // or negative values reject the row.
                                        if (iInterTime <= 0)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "时间间隔大于等于3秒"));
                                            continue;
                                        }

                                        // The start and end are stored as the validated
                                        // six-character strings, not as DateTime values.
                                        s05_order.szStartTime = startTime;
                                        s05_order.szEndTime = endTime;
                                        s05_order.iInterTime = iInterTime;
                                        if (s05_order.iInterTime == 0)
                                        {
                                            s05_order.iInterTimeType = 1;
                                        }

                                        if (items.Length < 13)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP算法的价格类型"));
                                            continue;
                                        }

                                        // items[12] selects both a one-character PriceType code
                                        // and the matching STYOrderPriceType. Chinese and digit
                                        // forms are aliases, so "对手价2" and "对手价二" both give '2'
                                        // and Depth2. "市价" shares code 'a' with the
                                        // five-level-then-cancel types.
                                        var priceType = items[12];
                                        switch (priceType)
                                        {
                                            case "对手价一":
                                            case "对手价1":
                                                s05_order.PriceType = '1';
                                                s05_order.iPriceType = STYOrderPriceType.Depth1;
                                                break;
                                            case "对手价二":
                                            case "对手价2":
                                                s05_order.PriceType = '2';
                                                s05_order.iPriceType = STYOrderPriceType.Depth2;
                                                break;
                                            case "对手价三":
                                            case "对手价3":
                                                s05_order.PriceType = '3';
                                                s05_order.iPriceType = STYOrderPriceType.Depth3;
                                                break;
                                            case "对手价四":
                                            case "对手价4":
                                                s05_order.PriceType = '4';
                                                s05_order.iPriceType = STYOrderPriceType.Depth4;
                                                break;
                                            case "对手价五":
                                            case "对手价5":
                                                s05_order.PriceType = '5';
                                                s05_order.iPriceType = STYOrderPriceType.Depth5;
                                                break;
                                            case "市价":
                                            case "最优五档转撤销":
                                            case "五档转撤销":
                                                s05_order.PriceType = 'a';
                                                s05_order.iPriceType = STYOrderPriceType.Dep10T04;
                                                break;
                                            case "本方价一":
                                            case "本方价1":
                                                s05_order.PriceType = '6';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA1;
                                                break;
                                            case "本方价二":
                                            case "本方价2":
                                                s05_order.PriceType = '7';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA2;
                                                break;
                                            case "本方价三":
                                            case "本方价3":
                                                s05_order.PriceType = '8';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA3;
                                                break;
                                            case "本方价四":
                                            case "本方价4":
                                                s05_order.PriceType = '9';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA4;
                                                break;
                                            case "本方价五":
                                            case "本方价5":
                                                s05_order.PriceType = '0';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA5;
                                                break;
                                            case "五档转限价":
                                            case "最优五档转限价":
                                                s05_order.PriceType = 'd';
                                                s05_order.iPriceType = STYOrderPriceType.Dep10T06;
                                                break;
                                            case "本方最优":
                                                s05_order.PriceType = 'f';
                                                s05_order.iPriceType = STYOrderPriceType.OwnSideBest;
                                                break;
                                            case "对手方最优":
                                                s05_order.PriceType = 'e';
                                                s05_order.iPriceType = STYOrderPriceType.OpSideBest;
                                                break;
                                            case "最新价":
                                                s05_order.PriceType = 'b';
                                                s05_order.iPriceType = STYOrderPriceType.Last;
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法价格类型{priceType}无法识别"));
                                                continue;
                                        }

                                        // 委托价格
                                        if (items.Length >= 14)
                                        {
                                            // The price in items[13] is optional in effect: an
                                            // empty or unparseable value sets dPrice to 0 instead
                                            // of rejecting the row. A missing column leaves dPrice
                                            // as it was.
                                            var priceStr = items[13];
                                            if (double.TryParse(priceStr, out var priceResult))
                                            {
                                                s05_order.dPrice = priceResult;
                                            }
                                            else
                                            {
                                                s05_order.dPrice = 0;
                                            }
                                        }

                                        if (items.Length < 15)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP算法的成交量类型"));
                                            continue;
                                        }

                                        // The volume type in items[14] is trimmed and required.
                                        // "全部成交" gives Priority 'a' and "时间比例" gives 'b'. Anything
                                        // else rejects the row.
                                        var priTypeStr = items[14].Trim();
                                        switch (priTypeStr)
                                        {
                                            case "全部成交":
                                                s05_order.Priority = 'a';
                                                break;
                                            case "时间比例":
                                                s05_order.Priority = 'b';
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法暂停后运行类型{priTypeStr}无法识别"));
                                                continue;
                                        }

                                        if (items.Length >= 16 && !string.IsNullOrEmpty(items[15]))
                                        {
                                            // This is the same optional order-type rule as for
                                            // POV: an empty or missing value is accepted, and only
                                            // "数量" is allowed otherwise.
                                            var orderType = items[15];
                                            if (orderType != "数量")
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单类型{orderType}无法识别"));
                                                continue;
                                            }
                                        }

                                        //浮动价格
                                        if (items.Length >= 17 && !string.IsNullOrEmpty(items[16]))
                                        {
                                            // GetPriceDFloatVPriceTick turns the float text in
                                            // items[16] into a ratio and a tick count through its
                                            // out parameters. The starting values 1 and 0 are
                                            // overwritten by the call. A false return rejects the
                                            // row, and an empty column skips the block.
                                            double floatPrice = 1;
                                            int priceTick = 0;
                                            if (GetPriceDFloatVPriceTick(items[16], out floatPrice, out priceTick))
                                            {
                                                s05_order.dFloatRatio = floatPrice;
                                                s05_order.iPriceTick = priceTick;
                                            }
                                            else
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格浮动{items[16]}无法识别"));
                                                continue;
                                            }
                                        }

                                        if (items.Length >= 18 && !string.IsNullOrEmpty(items[17]))
                                        {
                                            // The limit-type mapping is the same as in POV, but
                                            // read from items[17].
                                            var priceRangeType = items[17];
                                            switch (priceRangeType)
                                            {
                                                case "不启用":
                                                    s05_order.cPriceLimitType = 'a';
                                                    break;
                                                case "启用上限":
                                                    s05_order.cPriceLimitType = 'b';
                                                    break;
                                                case "启用下限":
                                                    s05_order.cPriceLimitType = 'c';
                                                    break;
                                                case "启用上下限":
                                                    s05_order.cPriceLimitType = 'd';
                                                    break;
                                                default:
                                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格区间类型{priceRangeType}无法识别"));
                                                    continue;
                                            }

                                            // This override is checked after the switch. A row
                                            // asking for "启用上下限" with "五档转限价" therefore still ends
                                            // up with 'a', and the range in items[18] is then
                                            // resolved with type 'a'.
                                            if (s05_order.PriceType == 'a' || s05_order.PriceType == 'd')
                                            {
                                                s05_order.cPriceLimitType = 'a'; //  最优五档转XX类型不支持限价 
                                            }
                                        }

                                        // 价格区间
                                        if (items.Length >= 19 && !string.IsNullOrEmpty(items[18]))
                                        {
                                            // The range text is read from items[18] and resolved
                                            // exactly as in POV, using the limit type left by the
                                            // block above.
                                            var priceRange = items[18];
                                            var tmpcode = $"{s05_order.szSecurityID}.{s05_order.ExchangeID}";
                                            var ret = CalcLimitUpandDownPrice(s05_order.cPriceLimitType, tmpcode, i + 1, priceRange, out double UpValue, out double LowValue);
                                            if (!string.IsNullOrEmpty(ret))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, ret));
                                                continue;
                                            }

                                            s05_order.dPriceUpperLimit = UpValue;
                                            s05_order.dPriceLowerLimit = LowValue;
                                        }

                                        // 单笔最小委托数量
                                        if (items.Length >= 21 && !string.IsNullOrEmpty(items[20]))
                                        {
                                            // The single-order minimum in items[20] goes to
                                            // iVolumeMin, not to iMinVolume, which later fills
                                            // SingleMinVol. The value is not trimmed, and no
                                            // positivity check is made. An empty column leaves
                                            // iVolumeMin untouched.
                                            var minVolumeStr = items[20];
                                            int minVolume = 0;
                                            if (!int.TryParse(minVolumeStr, out minVolume))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "单笔最小委托数量无法数量"));
                                                continue;
                                            }

                                            s05_order.iVolumeMin = minVolume;
                                        }

                                        // GetCombOrderErroNum reads the retry count from the whole
                                        // row. -100 is its signal that the count could not be
                                        // parsed; any other value is stored as the retry count.
                                        s05_order.iErrorNumber = GetCombOrderErroNum(items);
                                        if (s05_order.iErrorNumber == -100)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "错误重试次数无法识别"));
                                            continue;
                                        }
                                    }
                                    break;
                                case "TWAP+":
                                    {
                                        // TWAP+ also sets MethodType on s05_order. Its columns
                                        // match TWAP up to items[18] and then add items[19] volume
                                        // mode, items[20] and items[21] minimum and maximum
                                        // volume, and items[22] tail-order handling.
                                        s05_order.SuanFaMing = "TWAP+";
                                        s05_order.MethodType = TradeMethodType.AlgoTWAP_Plus;
                                        child.ExetradeMethodType = TradeMethodType.AlgoTWAP_Plus;
                                        GenS05CombOrderDataCS(s05_order, true);// TWAP+

                                        if (items.Length < 10)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的开始时间"));
                                            continue;
                                        }

                                        var startTime = items[9];
                                        if (!DateTime.TryParseExact(startTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out _))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"开始时间{startTime}无法识别"));
                                            continue;
                                        }

                                        if (items.Length < 11)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的结束时间"));
                                            continue;
                                        }

                                        var endTime = items[10];
                                        if (!DateTime.TryParseExact(endTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out _))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"结束时间{endTime}无法识别"));
                                            continue;
                                        }

                                        if (items.Length < 12)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的下单间隔"));
                                            continue;
                                        }

                                        // The interval is trimmed and must be a positive integer,
                                        // the same as for TWAP.
                                        var intervalTime = items[11].Trim();//下单间隔(秒)
                                        if (!int.TryParse(intervalTime, out var iInterTime))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单间隔{intervalTime}无法识别"));
                                            continue;
                                        }

                                        if (iInterTime <= 0)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "时间间隔大于等于3秒"));
                                            continue;
                                        }

                                        // The validated start time, end time and interval are
                                        // copied onto s05_order before the price type is read.
                                        s05_order.szStartTime = startTime;
                                        s05_order.szEndTime = endTime;
                                        s05_order.iInterTime = iInterTime;
                                        if (s05_order.iInterTime <= 0)
                                        {
                                            s05_order.iInterTimeType = 1;
                                            s05_order.iInterTime = 0;
                                        }

                                        if (items.Length < 13)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的价格类型"));
                                            continue;
                                        }

                                        // The price-type table is identical to TWAP's, and the
                                        // price comes from items[13] with the same fallback to 0.
                                        var priceType = items[12];
                                        switch (priceType)
                                        {
                                            case "对手价一":
                                            case "对手价1":
                                                s05_order.PriceType = '1';
                                                s05_order.iPriceType = STYOrderPriceType.Depth1;
                                                break;
                                            case "对手价二":
                                            case "对手价2":
                                                s05_order.PriceType = '2';
                                                s05_order.iPriceType = STYOrderPriceType.Depth2;
                                                break;
                                            case "对手价三":
                                            case "对手价3":
                                                s05_order.PriceType = '3';
                                                s05_order.iPriceType = STYOrderPriceType.Depth3;
                                                break;
                                            case "对手价四":
                                            case "对手价4":
                                                s05_order.PriceType = '4';
                                                s05_order.iPriceType = STYOrderPriceType.Depth4;
                                                break;
                                            case "对手价五":
                                            case "对手价5":
                                                s05_order.PriceType = '5';
                                                s05_order.iPriceType = STYOrderPriceType.Depth5;
                                                break;
                                            case "市价":
                                            case "最优五档转撤销":
                                            case "五档转撤销":
                                                s05_order.PriceType = 'a';
                                                s05_order.iPriceType = STYOrderPriceType.Dep10T04;
                                                break;
                                            case "本方价一":
                                            case "本方价1":
                                                s05_order.PriceType = '6';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA1;
                                                break;
                                            case "本方价二":
                                            case "本方价2":
                                                s05_order.PriceType = '7';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA2;
                                                break;
                                            case "本方价三":
                                            case "本方价3":
                                                s05_order.PriceType = '8';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA3;
                                                break;
                                            case "本方价四":
                                            case "本方价4":
                                                s05_order.PriceType = '9';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA4;
                                                break;
                                            case "本方价五":
                                            case "本方价5":
                                                s05_order.PriceType = '0';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA5;
                                                break;
                                            case "五档转限价":
                                            case "最优五档转限价":
                                                s05_order.PriceType = 'd';
                                                s05_order.iPriceType = STYOrderPriceType.Dep10T06;
                                                break;
                                            case "本方最优":
                                                s05_order.PriceType = 'f';
                                                s05_order.iPriceType = STYOrderPriceType.OwnSideBest;
                                                break;
                                            case "对手方最优":
                                                s05_order.PriceType = 'e';
                                                s05_order.iPriceType = STYOrderPriceType.OpSideBest;
                                                break;
                                            case "最新价":
                                                s05_order.PriceType = 'b';
                                                s05_order.iPriceType = STYOrderPriceType.Last;
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法价格类型{priceType}无法识别"));
                                                continue;
                                        }

                                        // 委托价格
                                        if (items.Length >= 14)
                                        {
                                            var priceStr = items[13];
                                            if (double.TryParse(priceStr, out var priceResult))
                                            {
                                                s05_order.dPrice = priceResult;
                                            }
                                            else
                                            {
                                                s05_order.dPrice = 0;
                                            }
                                        }

                                        if (items.Length < 15)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的成交量类型"));
                                            continue;
                                        }

                                        // The volume type is trimmed and mapped the same way as
                                        // for TWAP: "全部成交" gives 'a' and "时间比例" gives 'b'.
                                        var priTypeStr = items[14].Trim();
                                        switch (priTypeStr)
                                        {
                                            case "全部成交":
                                                s05_order.Priority = 'a';
                                                break;
                                            case "时间比例":
                                                s05_order.Priority = 'b';
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法暂停后运行类型{priTypeStr}无法识别"));
                                                continue;
                                        }

                                        if (items.Length >= 16 && !string.IsNullOrEmpty(items[15]))
                                        {
                                            var orderType = items[15];
                                            if (orderType != "数量")
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单类型{orderType}无法识别"));
                                                continue;
                                            }
                                        }

                                        //浮动价格
                                        if (items.Length >= 17 && !string.IsNullOrEmpty(items[16]))
                                        {
                                            double floatPrice = 1;
                                            int priceTick = 0;
                                            // The float price in items[16] is parsed the same way
                                            // as for TWAP.
                                            if (GetPriceDFloatVPriceTick(items[16], out floatPrice, out priceTick))
                                            {
                                                s05_order.dFloatRatio = floatPrice;
                                                s05_order.iPriceTick = priceTick;
                                            }
                                            else
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格浮动{items[16]}无法识别"));
                                                continue;
                                            }
                                        }

                                        if (items.Length >= 18 && !string.IsNullOrEmpty(items[17]))
                                        {
                                            var priceRangeType = items[17];
                                            switch (priceRangeType)
                                            {
                                                case "不启用":
                                                    s05_order.cPriceLimitType = 'a';
                                                    break;
                                                case "启用上限":
                                                    s05_order.cPriceLimitType = 'b';
                                                    break;
                                                case "启用下限":
                                                    s05_order.cPriceLimitType = 'c';
                                                    break;
                                                case "启用上下限":
                                                    s05_order.cPriceLimitType = 'd';
                                                    break;
                                                default:
                                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格区间类型{priceRangeType}无法识别"));
                                                    continue;
                                            }

                                            // The five-level conversion price types 'a' and 'd'
                                            // force the limit type back to 'a', exactly as in
                                            // TWAP.
                                            if (s05_order.PriceType == 'a' || s05_order.PriceType == 'd')
                                            {
                                                s05_order.cPriceLimitType = 'a'; //  最优五档转XX类型不支持限价 
                                            }
                                        }

                                        // 价格区间
                                        if (items.Length >= 19 && !string.IsNullOrEmpty(items[18]))
                                        {
                                            // The range text is read from items[18] and resolved
                                            // exactly as in POV.
                                            var priceRange = items[18];
                                            var tmpcode = $"{s05_order.szSecurityID}.{s05_order.ExchangeID}";
                                            var ret = CalcLimitUpandDownPrice(s05_order.cPriceLimitType, tmpcode, i + 1, priceRange, out double UpValue, out double LowValue);
                                            if (!string.IsNullOrEmpty(ret))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, ret));
                                                continue;
                                            }

                                            s05_order.dPriceUpperLimit = UpValue;
                                            s05_order.dPriceLowerLimit = LowValue;
                                        }

                                        // 数量计算类型
                                        s05_order.TwapAddAutoVolIndex = 0;
                                        // The volume calculation mode in items[19] is trimmed.
                                        // "自动" gives 0, "低费用" 1, "低冲击" 2 and "指定" 3. A missing or
                                        // empty column keeps the default 0 set just before.
                                        if (items.Length >= 20 && !string.IsNullOrEmpty(items[19]))
                                        {
                                            var volumeCalcType = items[19].Trim();
                                            switch (volumeCalcType)
                                            {
                                                case "自动":
                                                    s05_order.TwapAddAutoVolIndex = 0;
                                                    break;
                                                case "低费用":
                                                    s05_order.TwapAddAutoVolIndex = 1;
                                                    break;
                                                case "低冲击":
                                                    s05_order.TwapAddAutoVolIndex = 2;
                                                    break;
                                                case "指定":
                                                    s05_order.TwapAddAutoVolIndex = 3;
                                                    break;
                                                default:
                                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"数量计算类型{volumeCalcType}无法识别"));
                                                    continue;
                                            }
                                        }

                                        // Only mode 3 ("指定") requires explicit volumes. items[20]
                                        // must be a positive integer for the minimum, and
                                        // items[21], checked next, must be a positive integer for
                                        // the maximum. They are not compared with each other, and
                                        // modes 0 to 2 ignore both columns.
                                        if (s05_order.TwapAddAutoVolIndex == 3)
                                        {
                                            if (items.Length < 21 || string.IsNullOrEmpty(items[20]))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "最小委托数量未指定"));
                                                continue;
                                            }

                                            var minVolumeStr = items[20].Trim();
                                            if (!int.TryParse(minVolumeStr, out var minVolume))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"最小委托数量{minVolumeStr}无法识别"));
                                                continue;
                                            }

                                            if (minVolume <= 0)
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"最小委托数量{minVolumeStr}非法"));
                                                continue;
                                            }

                                            s05_order.iMinVolume = minVolume;
                                        }

                                        if (s05_order.TwapAddAutoVolIndex == 3)
                                        {
                                            if (items.Length < 22 || string.IsNullOrEmpty(items[21]))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "最大委托数量未指定"));
                                                continue;
                                            }

                                            var maxVolumeStr = items[21].Trim();
                                            if (!int.TryParse(maxVolumeStr, out var maxVolume))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"最大委托数量{maxVolumeStr}无法识别"));
                                                continue;
                                            }

                                            if (maxVolume <= 0)
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"最大委托数量{maxVolumeStr}非法"));
                                                continue;
                                            }

                                            s05_order.iMaxVolume = maxVolume;
                                        }

                                        // The tail-order handling in items[22] is always required
                                        // for TWAP+, even when the volume columns are unused. The
                                        // row must therefore have at least 23 fields.
                                        if (items.Length < 23)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定TWAP+算法的补单类型"));
                                            continue;
                                        }

                                        // Exact match with no trimming: "全部成交" sets cFinalOrder to
                                        // 'b' and "忽略" sets it to 'a'.
                                        switch (items[22])
                                        {
                                            case "全部成交":
                                                s05_order.cFinalOrder = 'b';
                                                break;
                                            case "忽略":
                                                s05_order.cFinalOrder = 'a';
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"尾单处理类型{items[22]}无法识别"));
                                                continue;
                                        }
                                    }
                                    break;
                                case "VWAP":
                                    {
                                        // The VWAP columns are: items[9] and items[10] times,
                                        // items[11] interval, items[12] and items[13] sample
                                        // dates, items[14] price type, items[15] price, items[16]
                                        // volume type, items[17] order type, items[18] float,
                                        // items[19] limit type, items[20] range and items[22]
                                        // single minimum volume. items[21] is not read.
                                        s05_order.SuanFaMing = "VWAP";
                                        child.ExetradeMethodType = TradeMethodType.AlgoVWAP;
                                        GenS05CombOrderDataCS(s05_order, true);// VWAP

                                        if (items.Length < 10)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP算法的开始时间"));
                                            continue;
                                        }

                                        var startTime = items[9];
                                        if (!DateTime.TryParseExact(startTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out _))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"开始时间{startTime}无法识别"));
                                            continue;
                                        }

                                        if (items.Length < 11)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP算法的结束时间"));
                                            continue;
                                        }

                                        var endTime = items[10];
                                        if (!DateTime.TryParseExact(endTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out _))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"结束时间{endTime}无法识别"));
                                            continue;
                                        }

                                        if (items.Length < 12)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP算法的下单间隔"));
                                            continue;
                                        }

                                        // The interval is not trimmed, and ToString on a string
                                        // returns the same text.
                                        var intervalTime = items[11].ToString();//下单间隔(秒)
                                        if (!int.TryParse(intervalTime, out var iInterTime))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单间隔{intervalTime}无法识别"));
                                            continue;
                                        }

                                        // VWAP accepts 0 seconds. A zero interval then sets
                                        // iInterTimeType to 1 further down, and a positive one
                                        // leaves iInterTimeType as it was.
                                        if (iInterTime < 0)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "时间间隔大于等于0秒"));
                                            continue;
                                        }

                                        if (items.Length < 13)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP算法的样本开始日期"));
                                            continue;
                                        }

                                        // The sample start date uses yyyyMMdd. An empty value is
                                        // replaced with the date seven days before the day of the
                                        // load.
                                        var startDate = items[12];
                                        if (string.IsNullOrEmpty(startDate))
                                        {
                                            startDate = DateTime.Now.AddDays(-7).ToString("yyyyMMdd");
                                        }
                                        else if (!DateTime.TryParseExact(startDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out _))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"样本开始日期{startDate}无法识别"));
                                            continue;
                                        }

                                        if (items.Length < 14)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP算法的样本结束日期"));
                                            continue;
                                        }

                                        // An empty sample end date becomes the day before the
                                        // load. For a load on day D, two empty fields give the
                                        // sample window D−7 to D−1.
                                        var endDate = items[13];
                                        if (string.IsNullOrEmpty(endDate))
                                        {
                                            endDate = DateTime.Now.AddDays(-1).ToString("yyyyMMdd");
                                        }
                                        else if (!DateTime.TryParseExact(endDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out _))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"样本结束日期{endDate}无法识别"));
                                            continue;
                                        }

                                        // These checks look at the raw columns, not at the
                                        // defaulted values. Both fields empty is accepted and both
                                        // defaults are used. Both filled is accepted, but nothing
                                        // checks that the start precedes the end. Exactly one
                                        // empty field rejects the row.
                                        if (string.IsNullOrEmpty(items[12]) && !string.IsNullOrEmpty(items[13]))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定样本开始日期"));
                                            continue;
                                        }

                                        if (!string.IsNullOrEmpty(items[12]) && string.IsNullOrEmpty(items[13]))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定样本结束日期"));
                                            continue;
                                        }

                                        // Both sample dates are stored as yyyyMMdd strings,
                                        // whether read from the file or defaulted.
                                        s05_order.szStartTime = startTime;
                                        s05_order.szEndTime = endTime;
                                        s05_order.iInterTime = iInterTime;
                                        s05_order.szStartDate = startDate;
                                        s05_order.szEndDate = endDate;
                                        // A zero interval, which is allowed only for VWAP,
                                        // switches iInterTimeType to 1.
                                        if (s05_order.iInterTime == 0)
                                        {
                                            s05_order.iInterTimeType = 1;
                                        }

                                        if (items.Length < 15)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP算法的价格类型"));
                                            continue;
                                        }

                                        // The VWAP price-type table is the same as TWAP's, read
                                        // two columns later at items[14]. The price comes from
                                        // items[15] with the same fallback to 0.
                                        var priceType = items[14];
                                        switch (priceType)
                                        {
                                            case "对手价一":
                                            case "对手价1":
                                                s05_order.PriceType = '1';
                                                s05_order.iPriceType = STYOrderPriceType.Depth1;
                                                break;
                                            case "对手价二":
                                            case "对手价2":
                                                s05_order.PriceType = '2';
                                                s05_order.iPriceType = STYOrderPriceType.Depth2;
                                                break;
                                            case "对手价三":
                                            case "对手价3":
                                                s05_order.PriceType = '3';
                                                s05_order.iPriceType = STYOrderPriceType.Depth3;
                                                break;
                                            case "对手价四":
                                            case "对手价4":
                                                s05_order.PriceType = '4';
                                                s05_order.iPriceType = STYOrderPriceType.Depth4;
                                                break;
                                            case "对手价五":
                                            case "对手价5":
                                                s05_order.PriceType = '5';
                                                s05_order.iPriceType = STYOrderPriceType.Depth5;
                                                break;
                                            case "市价":
                                            case "五档转撤销":
                                            case "最优五档转撤销":
                                                s05_order.PriceType = 'a';
                                                s05_order.iPriceType = STYOrderPriceType.Dep10T04;
                                                break;
                                            case "本方价一":
                                            case "本方价1":
                                                s05_order.PriceType = '6';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA1;
                                                break;
                                            case "本方价二":
                                            case "本方价2":
                                                s05_order.PriceType = '7';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA2;
                                                break;
                                            case "本方价三":
                                            case "本方价3":
                                                s05_order.PriceType = '8';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA3;
                                                break;
                                            case "本方价四":
                                            case "本方价4":
                                                s05_order.PriceType = '9';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA4;
                                                break;
                                            case "本方价五":
                                            case "本方价5":
                                                s05_order.PriceType = '0';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA5;
                                                break;
                                            case "五档转限价":
                                            case "最优五档转限价":
                                                s05_order.PriceType = 'd';
                                                s05_order.iPriceType = STYOrderPriceType.Dep10T06;
                                                break;
                                            case "本方最优":
                                                s05_order.PriceType = 'f';
                                                s05_order.iPriceType = STYOrderPriceType.OwnSideBest;
                                                break;
                                            case "对手方最优":
                                                s05_order.PriceType = 'e';
                                                s05_order.iPriceType = STYOrderPriceType.OpSideBest;
                                                break;
                                            case "最新价":
                                                s05_order.PriceType = 'b';
                                                s05_order.iPriceType = STYOrderPriceType.Last;
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法价格类型{priceType}无法识别"));
                                                continue;
                                        }

                                        // 委托价格
                                        if (items.Length >= 16)
                                        {
                                            var priceStr = items[15];
                                            if (double.TryParse(priceStr, out var priceResult))
                                            {
                                                s05_order.dPrice = priceResult;
                                            }
                                            else
                                            {
                                                s05_order.dPrice = 0;
                                            }
                                        }

                                        if (items.Length < 17)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定VWAP算法的成交量类型"));
                                            continue;
                                        }

                                        // The volume type is read from items[16]. Unlike TWAP, it
                                        // is not trimmed here, so a trailing space makes it
                                        // unrecognized.
                                        var priTypeStr = items[16];
                                        switch (priTypeStr)
                                        {
                                            case "全部成交":
                                                s05_order.Priority = 'a';
                                                break;
                                            case "时间比例":
                                                s05_order.Priority = 'b';
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法暂停后运行类型{priTypeStr}无法识别"));
                                                continue;
                                        }

                                        if (items.Length >= 18 && !string.IsNullOrEmpty(items[17]))
                                        {
                                            var orderType = items[17];
                                            if (orderType != "数量")
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单类型{orderType}无法识别"));
                                                continue;
                                            }
                                        }

                                        //浮动价格
                                        if (items.Length >= 19 && !string.IsNullOrEmpty(items[18]))
                                        {
                                            double floatPrice = 1;
                                            int priceTick = 0;
                                            // The float price in items[18] is parsed the same way
                                            // as for TWAP.
                                            if (GetPriceDFloatVPriceTick(items[18], out floatPrice, out priceTick))
                                            {
                                                s05_order.dFloatRatio = floatPrice;
                                                s05_order.iPriceTick = priceTick;
                                            }
                                            else
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格浮动{items[18]}无法识别"));
                                                continue;
                                            }
                                        }

                                        if (items.Length >= 20 && !string.IsNullOrEmpty(items[19]))
                                        {
                                            var priceRangeType = items[19];
                                            switch (priceRangeType)
                                            {
                                                case "不启用":
                                                    s05_order.cPriceLimitType = 'a';
                                                    break;
                                                case "启用上限":
                                                    s05_order.cPriceLimitType = 'b';
                                                    break;
                                                case "启用下限":
                                                    s05_order.cPriceLimitType = 'c';
                                                    break;
                                                case "启用上下限":
                                                    s05_order.cPriceLimitType = 'd';
                                                    break;
                                                default:
                                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格区间类型{priceRangeType}无法识别"));
                                                    continue;
                                            }

                                            // The same override as TWAP applies: five-level
                                            // conversion price types keep the limit type at 'a'.
                                            if (s05_order.PriceType == 'a' || s05_order.PriceType == 'd')
                                            {
                                                s05_order.cPriceLimitType = 'a'; //  最优五档转XX类型不支持限价 
                                            }
                                        }

                                        // 价格区间
                                        if (items.Length >= 21 && !string.IsNullOrEmpty(items[20]))
                                        {
                                            // The range text is read from items[20] and resolved
                                            // exactly as in POV.
                                            var priceRange = items[20];
                                            var tmpcode = $"{s05_order.szSecurityID}.{s05_order.ExchangeID}";
                                            var ret = CalcLimitUpandDownPrice(s05_order.cPriceLimitType, tmpcode, i + 1, priceRange, out double UpValue, out double LowValue);
                                            if (!string.IsNullOrEmpty(ret))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, ret));
                                                continue;
                                            }

                                            s05_order.dPriceUpperLimit = UpValue;
                                            s05_order.dPriceLowerLimit = LowValue;
                                        }

                                        // 单笔最小委托数量
                                        if (items.Length >= 23 && !string.IsNullOrEmpty(items[22]))
                                        {
                                            // The single-order minimum in items[22] goes to
                                            // iVolumeMin without a positivity check, the same as
                                            // for TWAP.
                                            var minVolumeStr = items[22];
                                            int minVolume = 0;
                                            if (!int.TryParse(minVolumeStr, out minVolume))
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, "单笔最小委托数量无法数量"));
                                                continue;
                                            }

                                            s05_order.iVolumeMin = minVolume;
                                        }

                                        // The retry count is read by GetCombOrderErroNum, with
                                        // -100 meaning it could not be parsed, the same as for
                                        // TWAP.
                                        s05_order.iErrorNumber = GetCombOrderErroNum(items);
                                        if (s05_order.iErrorNumber == -100)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "TWAP格式有误[请检查错误重试次数格式]"));
                                            continue;
                                        }
                                    }
                                    break;
                                case "ICE":
                                case "Iceberg":
                                    {
                                        // Both accepted names are stored as "Iceberg". Iceberg
                                        // columns are: items[9] and items[10] times, items[11]
                                        // cancel interval, items[12] price type, items[13] send
                                        // type, items[14] and items[15] minimum and maximum
                                        // volume, items[16] float and items[17] order type.
                                        s05_order.SuanFaMing = "Iceberg";
                                        child.ExetradeMethodType = TradeMethodType.AlgoIceberg;
                                        GenS05CombOrderDataCS(s05_order, true);// Iceberg

                                        if (items.Length < 10)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE算法的开始时间"));
                                            continue;
                                        }

                                        var startTime = items[9];
                                        if (!DateTime.TryParseExact(startTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out _))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"开始时间{startTime}无法识别"));
                                            continue;
                                        }

                                        if (items.Length < 11)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE算法的结束时间"));
                                            continue;
                                        }

                                        var endTime = items[10];
                                        if (!DateTime.TryParseExact(endTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out _))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"结束时间{endTime}无法识别"));
                                            continue;
                                        }

                                        if (items.Length < 12)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE算法的撤单间隔"));
                                            continue;
                                        }

                                        // For Iceberg, items[11] is the cancel interval in whole
                                        // seconds. It is not trimmed, and 0 is allowed.
                                        var cancelInterval = items[11].ToString();//撤单间隔(秒)
                                        if (!int.TryParse(cancelInterval, out var iInterTime))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"撤单间隔{cancelInterval}无法识别"));
                                            continue;
                                        }

                                        if (iInterTime < 0)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "时间间隔大于0秒"));
                                            continue;
                                        }

                                        // Unlike TWAP and VWAP, a zero interval here does not set
                                        // iInterTimeType.
                                        s05_order.szStartTime = startTime;
                                        s05_order.szEndTime = endTime;
                                        s05_order.iInterTime = iInterTime;
                                        if (items.Length < 13)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE算法的价格类型"));
                                            continue;
                                        }

                                        var priceType = items[12];
                                        // Iceberg accepts a narrower list of price types:
                                        // opposite-side depths 1 to 5, own-side depths 1 to 5 and
                                        // "最新价". "市价", the five-level conversion types and both
                                        // best-price types are rejected.
                                        switch (priceType)
                                        {
                                            case "对手价一":
                                            case "对手价1":
                                                s05_order.PriceType = '1';
                                                s05_order.iPriceType = STYOrderPriceType.Depth1;
                                                break;
                                            case "对手价二":
                                            case "对手价2":
                                                s05_order.PriceType = '2';
                                                s05_order.iPriceType = STYOrderPriceType.Depth2;
                                                break;
                                            case "对手价三":
                                            case "对手价3":
                                                s05_order.PriceType = '3';
                                                s05_order.iPriceType = STYOrderPriceType.Depth3;
                                                break;
                                            case "对手价四":
                                            case "对手价4":
                                                s05_order.PriceType = '4';
                                                s05_order.iPriceType = STYOrderPriceType.Depth4;
                                                break;
                                            case "对手价五":
                                            case "对手价5":
                                                s05_order.PriceType = '5';
                                                s05_order.iPriceType = STYOrderPriceType.Depth5;
                                                break;
                                            case "本方价一":
                                            case "本方价1":
                                                s05_order.PriceType = '6';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA1;
                                                break;
                                            case "本方价二":
                                            case "本方价2":
                                                s05_order.PriceType = '7';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA2;
                                                break;
                                            case "本方价三":
                                            case "本方价3":
                                                s05_order.PriceType = '8';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA3;
                                                break;
                                            case "本方价四":
                                            case "本方价4":
                                                s05_order.PriceType = '9';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA4;
                                                break;
                                            case "本方价五":
                                            case "本方价5":
                                                s05_order.PriceType = '0';
                                                s05_order.iPriceType = STYOrderPriceType.AdversePriceA5;
                                                break;
                                            case "最新价":
                                                s05_order.PriceType = 'b';
                                                s05_order.iPriceType = STYOrderPriceType.Last;
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法价格类型{priceType}无法识别"));
                                                continue;
                                        }

                                        if (items.Length < 14)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE算法的发单类型"));
                                            continue;
                                        }

                                        // The send type in items[13] must be exactly "全成即补",
                                        // stored as SendType 1, or "部成即补", stored as 2.
                                        var sendType = items[13];
                                        switch (sendType)
                                        {
                                            case "全成即补":
                                                s05_order.SendType = 1;
                                                break;
                                            case "部成即补":
                                                s05_order.SendType = 2;
                                                break;
                                            default:
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"发量类型{sendType}无法识别"));
                                                continue;
                                        }

                                        // 委托最小数量
                                        if (items.Length < 15)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE算法的委托最小数量"));
                                            continue;
                                        }

                                        // The minimum volume is required and must be a positive
                                        // integer. It is assigned before the sign check, but a
                                        // rejected row's s05_order is dropped, so the early
                                        // assignment has no lasting effect.
                                        var minVolumeStr = items[14];
                                        if (int.TryParse(minVolumeStr, out var minVolume))
                                        {
                                            s05_order.iMinVolume = minVolume;
                                            if (minVolume <= 0)
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"ICE算法的委托最小数量{minVolumeStr}非法"));
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"最小数量{minVolumeStr}无法识别"));
                                            continue;
                                        }

                                        // 委托最大数量
                                        if (items.Length < 16)
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, "请指定ICE算法的委托最大数量"));
                                            continue;
                                        }

                                        // The maximum volume follows the same rule as the minimum.
                                        // Nothing checks that the maximum is at least the minimum.
                                        var maxVolumeStr = items[15];
                                        if (int.TryParse(maxVolumeStr, out var maxVolume))
                                        {
                                            s05_order.iMaxVolume = maxVolume;
                                            if (maxVolume <= 0)
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"ICE算法的委托最大数量{maxVolumeStr}非法"));
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"最大数量{maxVolumeStr}无法识别"));
                                            continue;
                                        }

                                        //浮动价格
                                        if (items.Length >= 17 && !string.IsNullOrEmpty(items[16]))
                                        {
                                            double floatPrice = 1;
                                            int priceTick = 0;
                                            // The float price in items[16] is parsed the same way
                                            // as for the other algorithms.
                                            if (GetPriceDFloatVPriceTick(items[16], out floatPrice, out priceTick))
                                            {
                                                s05_order.dFloatRatio = floatPrice;
                                                s05_order.iPriceTick = priceTick;
                                            }
                                            else
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格浮动{items[16]}无法识别"));
                                                continue;
                                            }
                                        }

                                        if (items.Length >= 18 && !string.IsNullOrEmpty(items[17]))
                                        {
                                            // This is the same optional order-type rule as for the
                                            // other algorithms. Iceberg reads no price limit,
                                            // range or retry count.
                                            var orderType = items[17];
                                            if (orderType != "数量")
                                            {
                                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"下单类型{orderType}无法识别"));
                                                continue;
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    // An unknown or empty algorithm name rejects the row. The
                                    // basket created above stays in place even if this was the
                                    // only row.
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"算法类型{algoName}无法识别"));
                                    continue;
                            }

                            // Pads a five-character time with a leading zero, so "93000" becomes
                            // "093000". POV sets no times, so it reaches here with a null start
                            // time and is skipped by the null check.
                            if (s05_order.szStartTime != null && s05_order.szStartTime.Length == 5)
                            {
                                s05_order.szStartTime = "0" + s05_order.szStartTime;
                            }

                            if (s05_order.szEndTime != null && s05_order.szEndTime.Length == 5)
                            {
                                s05_order.szEndTime = "0" + s05_order.szEndTime;
                            }

                            // This check runs only after every algorithm parameter has passed. A
                            // row with a zero or negative quantity, such as "0.5" truncated to 0,
                            // is reported only if nothing earlier failed.
                            if (child.exeVolume <= 0)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"{child.SecurityID}数量[{child.exeVolume}]有误"));
                                continue;
                            }

                            // The strategy setting is built from the finished s05_order. If its
                            // OrderInsertFreq comes out as 0, OrderInsertType is set to 1.
                            var strategySetting = new BTRStrategySetting(s05_order);
                            if (strategySetting.OrderInsertFreq == 0)
                            {
                                strategySetting.OrderInsertType = 1;
                            }

                            child.childStragetSetting = strategySetting;
                            // If the setting carries no direction, it takes the child's '0' or '1'
                            // parsed from items[2].
                            if (child.childStragetSetting.Direction == 0)
                            {
                                child.childStragetSetting.Direction = child.Direction;
                            }

                            // In this method, iMinVolume and iMaxVolume are set only by TWAP+ in
                            // mode 3 and by Iceberg. For other algorithms the child gets whatever
                            // S05CombOrderData holds by default.
                            child.SingleMinVol = s05_order.iMinVolume;
                            child.SingleMaxVol = s05_order.iMaxVolume;
                            child.weightVolume = child.exeVolume;
                            // The child was constructed before the basket existed when this is the
                            // first row, so the parent link is set here.
                            child.parentBasket = basketData;
                            child.AssignChildStrategyOrderStatus(null);
                            basketData.ChildOrderRecords.Add(child);
                            // Each added algorithm child raises algorithmCount for the mixed-type
                            // check after the loop.
                            algorithmCount++;

                            #endregion
                        }

                        //非算法下单股票信息
                        if (tradeMethodType == TradeMethodType.BasketShare)
                        {
                            // Ordinary rows use fixed columns: items[0] code, items[2] direction,
                            // items[3] price type, items[4] price, items[5] volume, items[6]
                            // investor, items[7] shareholder and items[8] fixed money. The time
                            // check after the branches may also read any field.
                            child.ExetradeMethodType = TradeMethodType.BasketShare;
                            // The code and exchange checks match the algorithm branch. A code
                            // without a dot throws on [1] and aborts the load the same way.
                            var securityID = items[0];
                            if (securityID == "")
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"股票代码[{securityID}]为空"));
                                continue;
                            }

                            var security_No = securityID.Split('.')[0];
                            char exchange_ID = 'Z';
                            switch (securityID.Split('.')[1].ToUpper())
                            {
                                case "SH":
                                case "上海":
                                    exchange_ID = '1';
                                    break;
                                case "SZ":
                                case "深圳":
                                    exchange_ID = '2';
                                    break;
                                case "北京":
                                case "BJ":
                                    exchange_ID = '4';
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"股票代码[{securityID}]无法识别交易所"));
                                    continue;
                            }

                            var direction = items[2];
                            char direction_cha = 'Z';
                            // The direction strings and the counter behavior are the same as in
                            // the algorithm branch.
                            switch (direction)
                            {
                                case "买入":
                                case "买":
                                    direction_cha = '0';
                                    buyCount++;
                                    break;
                                case "卖出":
                                case "卖":
                                    direction_cha = '1';
                                    sellCount++;
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"交易方向[{direction}]无法识别"));
                                    continue;
                            }

                            //价格类型
                            var priceType = items[3];
                            MonitorPriceType priceTypeEnum = MonitorPriceType.freeLastPirce;
                            // items[3] is matched exactly against the MonitorPriceType names.
                            // Pairs such as "五档转撤销" and "最优五档成交转撤销" are aliases. An unknown name
                            // rejects the row.
                            switch (priceType)
                            {
                                case "五档转撤销":
                                case "最优五档成交转撤销":
                                    priceTypeEnum = MonitorPriceType.orAfExe;
                                    break;
                                case "五档转限价":
                                case "最优五档成交转限价":
                                    priceTypeEnum = MonitorPriceType.orLfExe;
                                    break;
                                case "买一价":
                                    priceTypeEnum = MonitorPriceType.freeBd1;
                                    break;
                                case "买二价":
                                    priceTypeEnum = MonitorPriceType.freeBd2;
                                    break;
                                case "买三价":
                                    priceTypeEnum = MonitorPriceType.freeBd3;
                                    break;
                                case "买四价":
                                    priceTypeEnum = MonitorPriceType.freeBd4;
                                    break;
                                case "买五价":
                                    priceTypeEnum = MonitorPriceType.freeBd5;
                                    break;
                                case "最新价":
                                    priceTypeEnum = MonitorPriceType.freeLastPirce;
                                    break;
                                case "卖一价":
                                    priceTypeEnum = MonitorPriceType.freeAd1;
                                    break;
                                case "卖二价":
                                    priceTypeEnum = MonitorPriceType.freeAd2;
                                    break;
                                case "卖三价":
                                    priceTypeEnum = MonitorPriceType.freeAd3;
                                    break;
                                case "卖四价":
                                    priceTypeEnum = MonitorPriceType.freeAd4;
                                    break;
                                case "卖五价":
                                    priceTypeEnum = MonitorPriceType.freeAd5;
                                    break;
                                case "自定义":
                                    priceTypeEnum = MonitorPriceType.free;
                                    break;
                                case "涨停价":
                                    priceTypeEnum = MonitorPriceType.freeUp;
                                    break;
                                case "跌停价":
                                    priceTypeEnum = MonitorPriceType.freeDown;
                                    break;
                                case "本方最优":
                                    priceTypeEnum = MonitorPriceType.freeOwn;
                                    break;
                                case "对手方最优":
                                    priceTypeEnum = MonitorPriceType.freeOpp;
                                    break;
                                case "立即成交转撤销":
                                    priceTypeEnum = MonitorPriceType.orImE;
                                    break;
                                case "全额成交转撤销":
                                    priceTypeEnum = MonitorPriceType.orFoK;
                                    break;
                                default:
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格类型[{priceType}]无法识别"));
                                    continue;
                            }

                            #region 读取单子的价格

                            //沪市的最优价类型及自定义价格读取价格列
                            if (items.Length >= 5)
                            {
                                // The price column is optional. An empty items[4], or a row
                                // shorter than five fields, leaves exePrice as constructed without
                                // an error, even for "自定义".
                                var price = items[4];
                                if (!string.IsNullOrEmpty(price))
                                {
                                    bool readPrice;
                                    // A price is read for Shanghai ('1') rows whose type is
                                    // own-side best, opposite-side best, freeBestRest or a
                                    // five-level conversion. Any other type reads a price only
                                    // when it is "自定义" (free). For example, "本方最优" on "000001.SZ"
                                    // ignores items[4], while on a ".SH" code it is parsed.
                                    if ((priceTypeEnum == MonitorPriceType.freeOwn || priceTypeEnum == MonitorPriceType.freeOpp || priceTypeEnum == MonitorPriceType.freeBestRest
                                        || priceTypeEnum == MonitorPriceType.orLfExe || priceTypeEnum == MonitorPriceType.orAfExe) && exchange_ID == '1')
                                    {
                                        readPrice = true;
                                    }
                                    else
                                    {
                                        readPrice = priceTypeEnum == MonitorPriceType.free;
                                    }

                                    if (readPrice)
                                    {
                                        if (double.TryParse(price, out var resPrice))
                                        {
                                            child.exePrice = resPrice;
                                        }
                                        else
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"价格[{price}]无法识别"));
                                            continue; ;
                                        }
                                    }
                                }
                            }

                            #endregion

                            child.SecurityID = security_No;
                            child.ExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)exchange_ID);
                            child.ExeStatus = "新建";
                            child.isLoadBasketData = true;
                            child.priceTypeEnum = priceTypeEnum;
                            child.Direction = direction_cha;
                            // GetBasketTradePolicyType works on the whole raw line. The policy it
                            // returns decides how items[5] is read below and whether items[8] is
                            // required.
                            child.PolicyType = GetBasketTradePolicyType(line);
                            // The setting is built from the direction and exeVolume as they stand
                            // at this point. PriceTypeEnum is copied onto it just below.
                            child.childStragetSetting = new BTRStrategySetting(child.Direction, child.exeVolume);
                            child.childStragetSetting.PriceTypeEnum = priceTypeEnum;
                            // Investor and shareholder are optional for ordinary rows. A short row
                            // simply leaves them unset rather than throwing, as the algorithm
                            // branch would.
                            if (items.Length >= 7)
                            {
                                var investorID = items[6];
                                child.investorID = investorID;
                            }

                            if (items.Length >= 8)
                            {
                                var ShareholderID = items[7];
                                child.shareholderID = ShareholderID;
                            }

                            //跳价读取
                            var priceTickValue = 0;
                            // GetBasketPriceTick reports whether the row carries a price float,
                            // its tick value, and whether that value failed to parse.
                            var dataContainPriceTick = GetBasketPriceTick(items, out priceTickValue, out bool dataIsErro);
                            if (dataContainPriceTick)
                            {
                                // A price float together with "自定义" is rejected before the parse
                                // result is considered, so the row gets this message even if the
                                // float text is also invalid.
                                if (child.priceTypeEnum == MonitorPriceType.free)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格类型为自定义时,价格浮动无效"));
                                    continue; ;
                                }

                                if (dataIsErro)
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "价格浮动无法识别"));
                                    continue;
                                }
                                else
                                {
                                    child.PriceTick = priceTickValue;
                                }
                            }


                            // For ordinary baskets the first accepted row creates the basket with
                            // basket-level priceType pirceFixed, whatever price type that row
                            // used.
                            if (basketData == null)
                            {
                                basketData = new BasketTradeRecordData(serverId);
                                basketData.ChildOrderRecords = new List<BasketChildOrderRecordData>();
                                basketData.priceType = MonitorPriceType.pirceFixed;
                                basketData.tradePolicyType = BasketTradePolicyType.byNo;
                                basketData.tradeStatusType = BasketTradeRecordDataStatus.新建;
                                basketData.tradeMethodType = tradeMethodType;
                                basketData.targetBasket = new GBasketData(name);
                            }

                            // The meaning of items[5] depends on the policy. It is an integer
                            // weight for bySigleWeight, a money amount for byAmountMoney, and an
                            // integer quantity for pushOReRv.
                            var num = items[5];
                            double numD = 0.0;
                            var numI = 0;
                            if (child.PolicyType == BasketTradePolicyType.bySigleWeight)
                            {
                                // The weight must be a whole number, so "100.0" is rejected here
                                // although the algorithm branch would accept it.
                                if (!int.TryParse(num, out numI))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"单股权重[{num}]无法识别"));
                                    continue;
                                }

                                child.weightVolume = numI;
                                child.exeVolume = numI;
                                if (items.Length >= 9)
                                {
                                    var fixedMoneyStr = items[8];
                                    // The fixed money in items[8] drops its first two characters
                                    // before parsing. For example, "XY120000" parses as 120000. A
                                    // field of two characters or fewer is rejected. The amount is
                                    // stored on the basket, so the last weighted row that parses
                                    // wins.
                                    if (!string.IsNullOrEmpty(fixedMoneyStr) && fixedMoneyStr.Length > 2)
                                    {
                                        var fixedMoney = fixedMoneyStr.Substring(2);

                                        if (!double.TryParse(fixedMoney, out numD))
                                        {
                                            errorLog.Add(new ErrorLoadFileLog(i + 1, $"权重金额[{fixedMoneyStr}]无法识别"));
                                            continue;
                                        }
                                        else
                                        {
                                            basketData.FixedMoney = numD;
                                        }
                                    }
                                    else
                                    {
                                        errorLog.Add(new ErrorLoadFileLog(i + 1, "权重金额无法识别"));
                                        continue;
                                    }
                                }
                                else
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, "权重金额列不在第9列"));
                                    continue;
                                }
                            }
                            else if (child.PolicyType == BasketTradePolicyType.byAmountMoney)
                            {
                                // The amount is parsed as a double and truncated into both volume
                                // fields, so "100000.9" becomes 100000.
                                if (!double.TryParse(num, out numD))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"委托金额[{num}]无法识别"));
                                    continue;
                                }

                                child.weightVolume = (int)numD;
                                child.exeVolume = (int)numD;
                            }
                            else if (child.PolicyType == BasketTradePolicyType.pushOReRv)
                            {
                                // The quantity must be a plain integer. PaceByMoneyVolumeRead is
                                // set only for this policy in the ordinary branch.
                                if (!int.TryParse(num, out numI))
                                {
                                    errorLog.Add(new ErrorLoadFileLog(i + 1, $"委托数量[{num}]无法识别"));
                                    continue;
                                }

                                child.PaceByMoneyVolumeRead = true;
                                child.weightVolume = numI;
                                child.exeVolume = numI;
                            }

                            // For any policy other than the three above, the volumes are left as
                            // constructed. This check then rejects the row unless they are already
                            // positive.
                            if (child.exeVolume <= 0)
                            {
                                errorLog.Add(new ErrorLoadFileLog(i + 1, $"{child.SecurityID}数量[{child.exeVolume}]有误"));
                                continue;
                            }

                            child.parentBasket = basketData;
                            basketData.ChildOrderRecords.Add(child);
                            // Each added ordinary child raises commonCount for the mixed-type
                            // check after the loop.
                            commonCount++;
                        }

                        if (basketData != null)
                        {
                            // Only ordinary baskets are checked for an order time, including
                            // baskets already switched to Analysis by an earlier row.
                            if (basketData.tradeMethodType == TradeMethodType.BasketShare || basketData.tradeMethodType == TradeMethodType.Analysis)
                            {
                                // The first field anywhere in the row that contains ':' is taken
                                // as a time. It is used only if it splits into exactly three
                                // parts, such as "14:30:00". A value like "1:2" is ignored. If
                                // DateTime.Parse rejects a three-part value, the exception aborts
                                // the whole load.
                                var orderTime = items.FirstOrDefault(x => x.Contains(":"));
                                if (!string.IsNullOrEmpty(orderTime))
                                {
                                    if (orderTime.Split(':').Length == 3)
                                    {
                                        // Every timed row overwrites the basket's TgtTime, so the
                                        // last timed row wins, while each child keeps its own.
                                        // Switching to Analysis keeps later rows under this check.
                                        basketData.TgtTime = DateTime.Parse(orderTime);
                                        child.TgtTime = DateTime.Parse(orderTime);
                                        basketData.tradeMethodType = TradeMethodType.Analysis;
                                    }
                                }
                            }
                        }
                    }


                }
                catch (Exception ex)
                {
                    // The partly built basket is discarded on any exception, but errorLog keeps
                    // the rows rejected before the failure.
                    erroMsg = "加载出错，" + ex.Message;
                    return null;
                }
            }
            else
            {
                // Only reached when readLines is null. erroMsg is set and basketData stays null,
                // so the method returns null.
                erroMsg = "读取文件有误";
            }

            if (basketData != null)
            {
                // The direction summary comes from the counters. All buys give A买, all sells give
                // A卖, and both give A买卖. If both counters are zero, directionType stays as
                // constructed.
                if (buyCount > 0 && sellCount > 0)
                {
                    basketData.directionType = ApiToraDirectionType.A买卖;
                }

                if (buyCount > 0 && sellCount == 0)
                {
                    basketData.directionType = ApiToraDirectionType.A买;
                }

                if (buyCount == 0 && sellCount > 0)
                {
                    basketData.directionType = ApiToraDirectionType.A卖;
                }

                // A file that mixes successfully added ordinary and algorithm rows is rejected as
                // a whole. For example, one "普通" row and one "算法" row give null with this message.
                if (commonCount > 0 && algorithmCount > 0)
                {
                    erroMsg = "委托类型应该全为普通或者全为算法";
                    return null;
                }

                // InitTime records the time of the load as an HHmmss string.
                basketData.InitTime = DateTime.Now.ToString("HHmmss");
            }

            // Counts children per key. The key joins the security number with ExchangeID, the
            // description string taken from the exchange enum, not the raw char. Only the boolean
            // flag is used afterward.
            Dictionary<string, int> disCommonCount = new Dictionary<string, int>();
            bool isContinsSameKey = false;
            if (basketData != null)
            {
                if (basketData.ChildOrderRecords.Count > 0)
                {
                    basketData.ChildOrderRecords.ForEach(x =>
                    {
                        var key = x.SecurityID + "." + x.ExchangeID;
                        if (!disCommonCount.ContainsKey(key))
                        {
                            disCommonCount.Add(key, 1);
                        }
                        else
                        {
                            disCommonCount[key]++;
                            isContinsSameKey = true;
                        }
                    });
                }
            }

            // Any repeated security rejects the whole basket, even when the rows differ in
            // direction or algorithm. For example, "600000.SH" listed once to buy and once to sell
            // fails here.
            if (isContinsSameKey)
            {
                erroMsg = "暂不支持统一篮子中存在相同股票,请修改后重新加载";
                return null;
            }

            // The basket can be returned with no children when every row was rejected after the
            // basket had been created. Callers should check ChildOrderRecords, not just the null
            // result.
            return basketData;
        }
    }
}

/*
 * Holds one credit order as it arrives from the trading API callbacks, with one constructor per
 * source record (a refused input order, an order return, an external order field, a
 * flow-controlled input order, or a copy), and turns its raw single-character codes into display
 * text and yes/no classifications. SInfo is a dotted text tag carried on the order.
 * TryCalcStrategyInfo reads its prefix into SkStrategyType and the combined-order fields, and
 * handleInfo then casts SkStrategyType into the private creditOrderFuncType that OrderFuncType and
 * several IsA checks read. None of the callback constructors set SkStrategyType, so
 * TryCalcStrategyInfo must be called after construction before the strategy checks can return
 * anything but their defaults. ServerId, FrontID, SessionID and OrderRef together form the primary
 * key.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;

using TSTP_CreditTraderApi;
using PELBELIX;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 信用委托单
    /// </summary>
    public class AppCreditOrderData : AbsMetaData
    {
        /// <summary>
        /// 是否为下单出错的委托
        /// </summary>
        public bool IsErrorOccured = false;

        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay { get; set; }
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID { get; set; }
        /// <summary>
        /// Casts the raw exchange character to TTORATstpExchangeIDType and returns that enum
        /// value's description, so the text depends entirely on the character stored in ExchangeID.
        /// </summary>
        public string ExchangeIDStr
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)this.ExchangeID);
            }
        }

        /// <summary>
        /// Same cast as ExchangeIDStr, but goes through the Chinese description lookup, so the two
        /// properties describe the same exchange code in different wording.
        /// </summary>
        public string ExchangeChn
        {
            get
            {
                return DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)this.ExchangeID);
            }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }
        /// <summary>
        /// 前置
        /// </summary>
        public int FrontID { get; set; }
        /// <summary>
        /// 会话号
        /// </summary>
        public int SessionID { get; set; }
        /// <summary>
        /// 报单引用
        /// </summary>
        public int OrderRef { get; set; }
        /// <summary>
        /// 交易所单号
        /// </summary>
        public string OrderSysID { get; set; }
        public string PbuID { get; set; }

        /// <summary>
        /// 本地委托单号
        /// </summary>
        public string OrderLocalID { get; set; }

        /// <summary>
        /// 报单价格条件
        /// </summary>
        public char OrderPriceType { get; set; }

        /// <summary>
        /// 报单类型
        /// </summary>
        public char OrderType { get; set; }

        /// <summary>
        /// 报单价格类型
        /// </summary>
        public string OrderPriceStr
        {
            // Price type '5' gets a five-level label chosen by TimeCondition: '3' gives the
            // "convert to limit" label and every other value gives the "convert to cancel" label.
            // All other price types fall back to the enum description. PriceDispStr picks between
            // the same two labels by testing TimeCondition == '1' instead.
            get
            {
                string price = string.Empty;
                if (this.OrderPriceType == '5')
                {
                    if (this.TimeCondition == '3')
                        price = "五档转限价";
                    else
                        price = "五档转撤销";
                }
                else
                {
                    price = DescriptionHelper.GetEnumFieldDescription((TTORATstpOrderPriceTypeType)this.OrderPriceType);
                }
                return price;
            }
        }

        /// <summary>
        /// 买卖方向
        /// </summary>
        public char Direction { get; set; }
        /// <summary>
        /// 买卖方向
        /// </summary>
        public string DirectionStr
        {
            get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)this.Direction); }
        }
        /// <summary>
        /// 买卖方向(枚举)
        /// </summary>
        public TTORATstpDirectionType DirectionType
        {
            get { return (TTORATstpDirectionType)this.Direction; }
        }
        /// <summary>
        /// 委托价格
        /// </summary>
        public double Price { get; set; }

        /// <summary>
        /// 原委托量
        /// </summary>
        public int VolumeTotalOriginal { get; set; }

        /// <summary>
        /// Gross order value rounded to three decimals, so Price 10.123 with VolumeTotalOriginal
        /// 300 gives 3036.9. It uses the original volume, not what is left. Of the volume
        /// properties, VolumeUnsettled subtracts only VolumeTraded, while VolumeLeft also subtracts
        /// VolumeCanceled: 1000 ordered, 300 traded and 200 cancelled give 700 and 500.
        /// </summary>
        public double OrderAmount
        {
            get
            {
                return Math.Round(this.Price * this.VolumeTotalOriginal, 3);
            }
        }

        /// <summary>
        /// 剩余委托量
        /// </summary>
        public int VolumeUnsettled { get { return VolumeTotalOriginal - VolumeTraded; } }

        /// <summary>
        /// 有效期类型
        /// </summary>
        public char TimeCondition { get; set; }
        /// <summary>
        /// 成交数量类型
        /// </summary>
        public char VolumeCondition { get; set; }
        /// <summary>
        /// 最小成交量
        /// </summary>
        public int MinVolume { get; set; }
        /// <summary>
        /// 请求ID
        /// </summary>
        public int RequestID { get; set; }
        /// <summary>
        /// 市场
        /// </summary>
        public char MarketID { get; set; }

        /// <summary>
        /// 股东账户
        /// </summary>
        public string ShareholderID { get; set; }
        /// <summary>
        /// Among the constructors, only the copy constructor assigns this value; the callback
        /// constructors leave it at '\0'.
        /// </summary>
        public char OrderOperateStatus { get; set; }
        /// <summary>
        /// 委托状态
        /// </summary>
        public char OrderStatus { get; set; }
        /// <summary>
        /// Status text comes from casting OrderStatus to TTORATstpOrderStatusType. The status
        /// checks further down compare the same raw characters directly instead of going through
        /// the enum.
        /// </summary>
        public string OrderStatusStr
        {
            get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpOrderStatusType)this.OrderStatus); }
        }

        /// <summary>
        /// 已成交数量
        /// </summary>
        public int VolumeTraded { get; set; }

        /// <summary>
        /// 委托日期
        /// </summary>
        public string InsertDate { get; set; }

        /// <summary>
        /// 委托时间
        /// </summary>
        public string InsertTime { get; set; }

        /// <summary>
        /// Turns InsertTime into a comparable DateTime, but parses only an eight-character value
        /// such as "09:30:15". DateTime.Parse attaches the current date to a time-only string, so
        /// results compare meaningfully only within one day. Null, empty or any other length yields
        /// DateTime.MinValue, which sorts before every parsed time. An eight-character string that
        /// is not a time makes DateTime.Parse throw.
        /// </summary>
        public DateTime InsertComparTime
        {
            get
            {
                if (!string.IsNullOrEmpty(InsertTime) && InsertTime.Length == 8)
                {
                    return DateTime.Parse(InsertTime);
                }
                return DateTime.MinValue;
            }
        }
        /// <summary>
        /// 委托接收时间
        /// </summary>
        public string AcceptTime { get; set; }
        /// <summary>
        /// 废单时间
        /// </summary>
        public string CancelTime { get; set; }
        /// <summary>
        /// 用户代码
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 状态信息
        /// </summary>
        public string StatusMsg { get; set; }
        /// <summary>
        /// 强平原因
        /// </summary>
        public char ForceCloseReason { get; set; }
        /// <summary>
        /// 报单用户
        /// </summary>
        public string InsertUserID { get; set; }
        /// <summary>
        /// 撤单用户
        /// </summary>
        public string CancelUserID { get; set; }
        /// <summary>
        /// 席位代码
        /// </summary>
        public string BusinessUnitID { get; set; }
        public string DepartmentID { get; set; }
        /// <summary>
        /// 账户代码
        /// </summary>
        public string AccountID { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public char CurrencyID { get; set; }
        /// <summary>
        /// IP地址
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// MAC地址
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// 操作方式
        /// </summary>
        public char Operway { get; set; }

        /// <summary>
        /// CreditQuotaID
        /// </summary>
        public string CreditQuotaID { get; set; }

        /// <summary>
        /// CreditQuotaType
        /// </summary>
        public char CreditQuotaType { get; set; }

        /// <summary>
        /// Only orders with Direction 'j', which IsASellOrder counts as a sell, show the quota type
        /// description. Every other direction gets an empty string, so a quota type set on a buy
        /// order is never displayed.
        /// </summary>
        public string CreditQuotaTypeStr
        {
            get
            {
                if (this.Direction == 'j')
                {
                    return DescriptionHelper.GetEnumFieldDescription((TTORATstpCreditQuotaTypeType)this.CreditQuotaType);
                }
                else
                {
                    return "";
                }
            }

        }

        /// <summary>
        /// 头寸单编号
        /// </summary>
        public string CreditDebtID { get; set; }

        /// <summary>
        /// sk.hlx.<sinfo id>
        /// </summary>
        public string SInfo { get; set; }


        /// <summary>
        /// Splits SInfo on '.' and returns the third part only when there are exactly four parts,
        /// so "sk.a.12.3" gives "12" and any other part count gives an empty string. SInfo must be
        /// non-null here, as in the other SInfo parsers below; only TryCalcStrategyInfo checks for
        /// empty.
        /// </summary>
        public string BinfoOrderId
        {
            get
            {
                string[] vArray = SInfo.Split('.');
                if (vArray.Length == 4)
                {
                    string vOrderRndId = vArray[2];
                    return vOrderRndId;
                }
                return "";
            }
        }
        /// <summary>
        /// sk.hlx.<sinfo id>
        /// </summary>
        public int BasketSInfo
        {
            // Reads a number from the segment after the first dot. With '#', SInfo must split into
            // exactly two pieces, and the piece before '#' into exactly two dotted parts: "x.5#R"
            // gives 5. Without '#', SInfo itself must have exactly two dotted parts: "x.5" gives
            // 5. Any other shape returns -1. A non-numeric second part such as "x.ab" returns 0,
            // because int.TryParse writes 0 to its out value on failure.
            get
            {
                if (SInfo.Contains("#"))
                {
                    int vValue = -1;
                    string[] vArray = SInfo.Split('#');
                    if (vArray.Length == 2)
                    {
                        string[] vArray1 = vArray[0].Split('.');
                        if (vArray1.Length == 2)
                        {
                            int.TryParse(vArray1[1], out vValue);
                        }
                    }
                    return vValue;
                }
                else
                {
                    int vValue = -1;
                    string[] vArray = SInfo.Split('.');
                    if (vArray.Length == 2)
                    {
                        int.TryParse(vArray[1], out vValue);
                    }
                    return vValue;
                }
            }
        }

        /// <summary>
        /// Returns the text after '#' when SInfo splits on '#' into exactly two pieces, so "x.5#R"
        /// gives "R". Without '#', or with more than one '#', the result is the string "0", not an
        /// empty string.
        /// </summary>
        public string BasketSinfoRcId
        {
            get
            {
                if (SInfo.Contains("#"))
                {
                    string[] vArray = SInfo.Split('#');
                    if (vArray.Length == 2)
                    {
                        return vArray[1];
                    }
                    return "0";
                }
                else
                {
                    return "0";
                }
            }
        }

        /// <summary>
        /// Same four-part rule as BinfoOrderId, but returns the fourth part: "sk.a.12.3" gives "3",
        /// and any other part count gives an empty string.
        /// </summary>
        public string BinfoOrderRund
        {
            get
            {
                string[] vArray = SInfo.Split('.');
                if (vArray.Length == 4)
                {
                    string vOrderRnd = vArray[3];
                    return vOrderRnd;
                }
                return "";
            }
        }

        /// <summary>
        /// sinfo 中的委托单union id
        /// </summary>
        public string SInfoId
        {
            // For SInfo starting with "BTR" and containing a dot, the second dotted part is parsed
            // as an integer and returned as text, so "BTR.7.x" gives "7" and a non-numeric part
            // gives "0". Any other dotted SInfo returns its first part, so "abc.9" gives "abc".
            // SInfo without a dot, including a bare "BTR", is returned whole.
            get
            {
                if (SInfo.StartsWith("BTR") && SInfo.Contains("."))
                {
                    int vValue = 0;
                    int.TryParse(SInfo.Split('.')[1], out vValue);
                    return vValue.ToString();
                }
                else if (SInfo.Contains("."))
                {
                    return SInfo.Split('.')[0];
                }
                return SInfo;
            }
        }

        /// <summary>
        /// sinfo中的委托单份额
        /// </summary>
        public int SinfoVolume
        {
            // Parses the second dotted part, so "a.200.b" gives 200. An int.Parse failure is
            // caught and gives 0, and SInfo without a dot also gives 0.
            get
            {
                if (SInfo.Contains("."))
                {
                    try
                    {
                        return int.Parse(SInfo.Split('.')[1]);
                    }
                    catch
                    {
                        return 0;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// iInfo 1000条件单 1001条件单,遗留信息
        /// </summary>
        public int IInfo { get; set; }

        /// <summary>
        /// 已撤单数量
        /// </summary>
        public int VolumeCanceled { get; set; }

        /// <summary>
        /// 剩余数量(原委托量 - 已成交 - 已撤单)
        /// </summary>
        public int VolumeLeft { get { return VolumeTotalOriginal - VolumeTraded - VolumeCanceled; } }

        /// <summary>
        /// 改单时在已成交量之外另计的成交; 缓存不另记时为空
        /// </summary>
        public System.Collections.Generic.List<AppCreditTradeData> TradeList { get; } = new System.Collections.Generic.List<AppCreditTradeData>();

        /// <summary>
        /// 拆出的子单; 缓存不另记时为空
        /// </summary>
        public System.Collections.Generic.List<AppCreditOrderData> ChildOrderList { get; } = new System.Collections.Generic.List<AppCreditOrderData>();

        /// <summary>
        /// 子单的撤单回报(TradeVolume 为撤单数量)
        /// </summary>
        public AppCreditTradeData Cancel { get; set; }

        /// <summary>
        /// 状态信息类型("C" 已撤)
        /// </summary>
        public string StatusMsgType { get; set; }

        /// <summary>
        /// sinfo算法类型标记位
        /// </summary>
        public char SkStrategyType { get; set; }

        /// <summary>
        /// sinfo 算法组合委托编号 
        /// </summary>
        public string SkCombOrderId { get; set; }

        /// <summary>
        /// sinfo中的算法组合委托单轮次
        /// </summary>
        public string SkCombOrderRound { get; set; }

        /// <summary>
        /// Numeric form of SkCombOrderRound, which TryCalcStrategyInfo fills from the fourth part
        /// of an "sk" SInfo. Empty or non-numeric text gives 0.
        /// </summary>
        public int IBinfoOrderRund
        {
            get
            {
                if (string.IsNullOrEmpty(SkCombOrderRound))
                {
                    return 0;
                }
                else
                {
                    int vSkCombOrderRound = 0;
                    int.TryParse(SkCombOrderRound, out vSkCombOrderRound);
                    return vSkCombOrderRound;
                }
            }
        }

        /// <summary>
        /// 用户的产品信息
        /// </summary>
        public string UserProductInfo { set; get; }

        /// <summary>
        /// sinfo 组合委托单使用
        /// </summary>
        public string SecurityName { set; get; }
        /// <summary>
        /// triSecurityID 三角套利标的,组合委托单
        /// </summary>
        public string RatSecurityID { set; get; }

        /// <summary>
        /// New instances start selected, and the copy constructor carries the current flag over.
        /// </summary>
        public bool IsSelected { set; get; } = true;

        /// <summary>
        /// 服务器ID
        /// </summary>
        public string ServerId { set; get; }

        /// <summary>
        /// Display text that joins a product label and the order's function type. It first calls
        /// handleInfo, so reading this property can change creditOrderFuncType. The label is the
        /// value of the first UserProductInfoMap entry, in the map's enumeration order, whose key
        /// is a case-insensitive prefix of UserProductInfo; with no match, the raw UserProductInfo
        /// is used. If either side is empty, the leading or trailing dot triggers removal of every
        /// '.' in the text, including any inside the label, so an empty label and description "X"
        /// give "X".
        /// </summary>
        public string OrderFuncType
        {
            get
            {
                handleInfo();
                string OrderFunc = "";
                if (UserProductInfo != null)
                {
                    foreach (var keyValuePair in AppMapping.Instance.UserProductInfoMap)
                    {
                        if (UserProductInfo.ToLower().StartsWith(keyValuePair.Key.ToLower()))
                        {
                            OrderFunc = keyValuePair.Value;
                            break;
                        }
                    }
                }

                if (string.IsNullOrEmpty(OrderFunc))
                {
                    OrderFunc = UserProductInfo;
                }

                string FuncType = DescriptionHelper.GetEnumFieldDescription(creditOrderFuncType);
                string DispOrderFunc = OrderFunc + "." + FuncType;
                if (DispOrderFunc.EndsWith(".") || DispOrderFunc.StartsWith("."))
                {
                    return DispOrderFunc.Replace(".", "");
                }
                return DispOrderFunc;
            }
        }

        /// <summary>
        /// Returns the private function type directly, without the handleInfo refresh that
        /// OrderFuncType performs first.
        /// </summary>
        public AppOrderFuncType GetOrderFuncType()
        {
            return creditOrderFuncType;
        }

        /// <summary>
        /// Classifies by substring of the OrderFuncType display text, looking for the words for
        /// algorithm, timed order and grid trading. The result therefore depends on the mapped
        /// labels and enum descriptions containing those words, and each call triggers handleInfo
        /// three times.
        /// </summary>
        public bool IsSKOrderFuncType()
        {
            if (this.OrderFuncType.Contains("算法")
                || this.OrderFuncType.Contains("定时单")
                || this.OrderFuncType.Contains("网格交易"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A basket ordinary order is recognised either by an SInfo prefix of "BTR" or by IInfo
        /// 1001. SInfo must be non-null, because it is tested first.
        /// </summary>
        public bool IsBaksetNormalOrder()
        {
            if (this.SInfo.StartsWith("BTR"))
            {
                return true;
            }
            else if (this.IInfo == 1001)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Price types '2' (the limit type, per IsLimitOrder) and '4' show the numeric price with
        /// three decimals. Every other type shows the OrderPriceStr label instead of a number.
        /// </summary>
        public string PirceStr
        {
            get
            {
                if (this.OrderPriceType != '2' && this.OrderPriceType != '4')
                {
                    return this.OrderPriceStr;
                }
                return this.Price.ToString("F3");
            }
        }

        /// <summary>
        /// Builds ServerId_FrontID_SessionID_OrderRef, for example "N1_3_12345_7". CQCPKey and
        /// GetPrimaryKey build the identical string, so all three keys currently agree.
        /// </summary>
        public string PrmKey
        {
            get
            {
                return string.Format("{0}_{1}_{2}_{3}"
                    , this.ServerId
                    , this.FrontID
                    , this.SessionID
                    , this.OrderRef);
            }
        }

        public string CQCPKey
        {
            get
            {
                return string.Format("{0}_{1}_{2}_{3}"
                    , this.ServerId
                    , this.FrontID
                    , this.SessionID
                    , this.OrderRef);
            }
        }

        /// <summary>
        /// Keys by exchange order number instead. An order whose OrderSysID is null or empty yields
        /// just ServerId followed by "_", which every such order on that server shares.
        /// </summary>
        public string FundKey
        {
            get
            {
                return ServerId + "_" + OrderSysID;
            }
        }

        /// <summary>
        /// Supplies the base class key with the same composite as PrmKey and CQCPKey. Changing one
        /// format without the others would make lookups by different keys disagree.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return string.Format("{0}_{1}_{2}_{3}"
                    , this.ServerId
                    , this.FrontID
                    , this.SessionID
                    , this.OrderRef);
        }

        public string PriceDispStr
        {
            get
            {
                // Chooses display text by casting the raw price type to the enum. Limit price, and
                // any type not listed, show Price with three decimals. For the five-level type,
                // TimeCondition '1' gives the "convert to cancel" label and any other value gives
                // "convert to limit".
                switch ((TTORATstpOrderPriceTypeType)this.OrderPriceType)
                {
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_AnyPrice:
                        return "任意价";
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_LimitPrice:
                        return this.Price.ToString("F3");
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_BestPrice:
                        return "最优价";
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_FixPrice:
                        return "盘后定价";
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_FiveLevelPrice:
                        if (this.TimeCondition == '1')
                            return "五档转撤销";
                        else
                            return "五档转限价";
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_HomeBestPrice:
                        return "本方最优";
                    default:
                        return this.Price.ToString("F3");
                }
            }
        }



        /// <summary>
        /// 从sInfo属性解析是何种算法委托单
        /// </summary>
        public void TryCalcStrategyInfo()
        {
            // Any exception here is logged by message only. Fields assigned before the failure,
            // such as creditOrderFuncType or SkStrategyType, keep their values.
            try
            {
                // Orders whose UserProductInfo differs from this one literal tag start as
                // AOFT_Other. If SInfo later yields a non-zero strategy type, handleInfo at the
                // end overwrites that marking. With empty SInfo, the Other marking stands.
                if (this.UserProductInfo != "Jallazo-PC")
                {
                    this.creditOrderFuncType = AppOrderFuncType.AOFT_Other;
                }

                // 针以下约束的SInfo做算法单外的归并处理
                // 形如：sk.6.17326
                // sk.UnionID.OrderSeq
                // 算法单ID=UnionID,最终以{UnionID,OrderSeq}唯一标识报单,构造子单SINFO=sk.UnionID.OrderSeq,
                // 系统21号报单回报,调用算法实例收单函数,算法实例UnionID匹配增加收单过程

                if (!string.IsNullOrEmpty(this.SInfo))
                {
                    // The branches are tested in order: an "sk" prefix wins over everything,
                    // "wave" comes next, and IInfo 1001 then wins over "HLX"/"hlx", "crtcomb" and
                    // all later prefixes. An SInfo matching no branch leaves SkStrategyType at
                    // whatever it held before.
                    if (this.SInfo.StartsWith("sk"))    //算法委托单
                    {
                        // Only the text before the first '|' is parsed, so "sk.a.12.3|z" gives
                        // SkStrategyType 'a', SkCombOrderId "12" and SkCombOrderRound "3".
                        // Convert.ToChar throws unless the second part is exactly one character;
                        // the catch below then logs it and skips the remaining fields.
                        string[] vSubArry = this.SInfo.Split('|')[0].Split('.');
                        if (vSubArry.Length >= 2)
                        {
                            this.SkStrategyType = Convert.ToChar(vSubArry[1]);
                        }

                        if (vSubArry.Length >= 3)
                        {
                            this.SkCombOrderId = vSubArry[2].Trim();
                        }
                        if (vSubArry.Length >= 4)
                        {
                            this.SkCombOrderRound = vSubArry[3].Trim();
                        }
                    }
                    else if (this.SInfo.StartsWith("wave"))
                    {
                        this.SkStrategyType = 'q';  //此处为波段交易从前置网关发出的条件单，SInfo = wave，此处赋值自定义的sinfoType值
                    }
                    else if (this.IInfo == 1001)
                    {
                        this.SkStrategyType = 'q';  //此处为条件单，IInfo = 1001[条件单]，SInfo=<客户端ID>.<通道ID>.<目标机构ID>.<客户端请求ID>
                    }
                    else if (SInfo.StartsWith("HLX") || this.SInfo.StartsWith("hlx"))
                    {
                        this.SkStrategyType = '\u0002';  //对冲下单，IInfo = 1000
                    }
                    else if (SInfo.StartsWith("crtcomb"))
                    {
                        this.SkStrategyType = '\u000F';
                    }
                    else if (SInfo.StartsWith("crtymd"))
                    {
                        this.SkStrategyType = '\u0010';
                    }
                    else if (SInfo.StartsWith("gt.crt"))
                    {
                        // "gt.crt" and "ZNDWGISW" map to the same strategy value, so the two
                        // prefixes cannot be told apart afterwards.
                        this.SkStrategyType = '\u0014';
                    }
                    else if (SInfo.StartsWith("ZNDWGISW"))
                    {
                        this.SkStrategyType = '\u0014';
                    }
                    else if (SInfo.StartsWith("CreditRepay"))
                    {
                        this.SkStrategyType = '8';
                    }
                    else if (SInfo.StartsWith("myasset"))
                    {
                        // The handleInfo call below then recasts 'd' into creditOrderFuncType, so
                        // the value stored after this method returns is (AppOrderFuncType)'d'.
                        this.SkStrategyType = 'd';
                        this.creditOrderFuncType = AppOrderFuncType.AOFT_MyAsset;
                    }

                    // Converts whatever strategy character is now set into creditOrderFuncType; a
                    // '\0' strategy type leaves the function type unchanged.
                    this.handleInfo();
                }
            }
            catch (Exception e)
            {
                TraceHelper.Default.Error(e.Message);
            }
        }

        /// <summary>
        /// 当前委托是否是sinfo中的算法委托
        /// </summary>
        /// <returns></returns>
        public bool IsSKOrder()
        {
            // Recognises the strategy characters counted as sinfo algorithm orders. This set is
            // IsASuanFaOrder's set plus 'X', '3' and '5', so a change to one list does not reach
            // the other.
            if (this.SkStrategyType == 'a'
                || this.SkStrategyType == 'b'
                || this.SkStrategyType == 'c'
                || this.SkStrategyType == 'l'
                || this.SkStrategyType == 'm'
                || this.SkStrategyType == 'o'
                || this.SkStrategyType == 'w'
                || this.SkStrategyType == 'A'
                || this.SkStrategyType == 'y'
                || this.SkStrategyType == 'x'
                || this.SkStrategyType == 'H'
                || this.SkStrategyType == 'J'
                || this.SkStrategyType == 'S'
                || this.SkStrategyType == 'V'
                || this.SkStrategyType == 'U'
                || this.SkStrategyType == 'T'
                || this.SkStrategyType == 'X'
                || this.SkStrategyType == '3'
                || this.SkStrategyType == '5'
                )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Defaults to the order-return source. AssignCreditOrderType overrides it, and the copy
        /// constructor copies it.
        /// </summary>
        private ToraOrderSourceType creditOrderSourceType = ToraOrderSourceType.FromRtnOrder;

        public void AssignCreditOrderType(ToraOrderSourceType orderSourceType)
        {
            this.creditOrderSourceType = orderSourceType;
        }

        public bool IsFromRtnOrder()
        {
            return creditOrderSourceType == ToraOrderSourceType.FromRtnOrder;
        }

        /// <summary>
        /// Working statuses are '#', '0', '2' and '3'. '1' belongs to neither this set nor
        /// OrderIsEndStatus, although UnTraded counts it.
        /// </summary>
        public bool OrderIsRuningStatus()
        {
            switch (this.OrderStatus)
            {
                case '#':
                case '0':
                case '2':
                case '3':
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Final statuses are '4' to '7'. Cancellable is exactly the negation of this set.
        /// </summary>
        public bool OrderIsEndStatus()
        {
            switch (this.OrderStatus)
            {
                case '4':
                case '5':
                case '6':
                case '7':
                    return true;
                default:
                    return false;
            }
        }


        /// <summary>
        /// 交易系统能够直接识别的本地代码
        /// </summary>
        public string SysCode
        {
            // Appends a suffix by exchange character: '1' gives .SH, '2' .SZ, '3' .HK and '4' .BJ,
            // so "600000" with '1' becomes "600000.SH". Any other value returns the bare
            // SecurityID.
            get
            {
                if (this.ExchangeID == '1')
                    return this.SecurityID + ".SH";
                if (this.ExchangeID == '2')
                    return this.SecurityID + ".SZ";
                if (this.ExchangeID == '3')
                    return this.SecurityID + ".HK";
                if(this.ExchangeID == '4')
                    return this.SecurityID + ".BJ";
                return this.SecurityID;
            }
        }

        /// <summary>
        /// 直接下单的委托(非sinfo相关)与算法部分的委托进行分离处理
        /// </summary>
        private AppOrderFuncType creditOrderFuncType = AppOrderFuncType.AOFT_Normal;
        public int EroId = 0;
        /// <summary>
        /// Set from Global.NextInnerCreditMarkIdRef by the order-return and flow-control
        /// constructors, and copied by the copy constructor. Other construction paths leave it at
        /// 0.
        /// </summary>
        public int InnerMarkId = 0;

        public AppCreditOrderData()
        {

        }

        /// <summary>
        /// Copies the order fields and both private type markers. SkStrategyType, SkCombOrderId,
        /// SkCombOrderRound, EroId, IsErrorOccured, StatusMsgType and Cancel are not copied, and
        /// TradeList and ChildOrderList start empty. Call TryCalcStrategyInfo on the copy before
        /// relying on the strategy-character checks.
        /// </summary>
        public AppCreditOrderData(AppCreditOrderData pField)
        {
            this.TradingDay = pField.TradingDay;
            this.ExchangeID = pField.ExchangeID;
            this.SecurityID = pField.SecurityID;
            this.FrontID = pField.FrontID;
            this.SessionID = pField.SessionID;
            this.OrderRef = pField.OrderRef;
            this.OrderSysID = pField.OrderSysID;
            this.PbuID = pField.PbuID;
            this.OrderLocalID = pField.OrderLocalID;
            this.OrderPriceType = pField.OrderPriceType;
            this.OrderType = pField.OrderType;
            this.Direction = pField.Direction;
            this.Price = pField.Price;
            this.VolumeTotalOriginal = pField.VolumeTotalOriginal;
            this.TimeCondition = pField.TimeCondition;
            this.VolumeCondition = pField.VolumeCondition;
            this.MinVolume = pField.MinVolume;
            this.RequestID = pField.RequestID;
            this.MarketID = pField.MarketID;
            this.ShareholderID = pField.ShareholderID;
            this.OrderOperateStatus = pField.OrderOperateStatus;
            this.OrderStatus = pField.OrderStatus;
            this.VolumeTraded = pField.VolumeTraded;
            this.InsertDate = pField.InsertDate;
            this.InsertTime = pField.InsertTime;
            this.AcceptTime = pField.AcceptTime;
            this.CancelTime = pField.CancelTime;
            this.InvestorID = pField.InvestorID;
            this.StatusMsg = pField.StatusMsg;
            this.ForceCloseReason = pField.ForceCloseReason;
            this.InsertUserID = pField.InsertUserID;
            this.CancelUserID = pField.CancelUserID;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.DepartmentID = pField.DepartmentID;
            this.AccountID = pField.AccountID;
            this.CurrencyID = pField.CurrencyID;
            this.IPAddress = pField.IPAddress;
            this.MacAddress = pField.MacAddress;
            this.Operway = pField.Operway;
            this.CreditQuotaID = pField.CreditQuotaID;
            this.CreditQuotaType = pField.CreditQuotaType;
            this.CreditDebtID = pField.CreditDebtID;
            this.SInfo = pField.SInfo;
            this.IInfo = pField.IInfo;
            this.VolumeCanceled = pField.VolumeCanceled;
            this.UserProductInfo = pField.UserProductInfo;
            this.SecurityName = pField.SecurityName;
            this.RatSecurityID = pField.RatSecurityID;
            this.IsSelected = pField.IsSelected;
            this.ServerId = pField.ServerId;
            this.InnerMarkId = pField.InnerMarkId;

            creditOrderSourceType = pField.creditOrderSourceType;
            creditOrderFuncType = pField.creditOrderFuncType;
        }

        /// <summary>
        /// Builds a record for an order the API refused: status '6', IsErrorOccured true, the error
        /// text as StatusMsg, and ServerId from the logged-in node. Fields the input order lacks,
        /// such as FrontID, SessionID, TradingDay and the times, stay at their defaults.
        /// </summary>
        public AppCreditOrderData(TSTP_CreditTraderApi.CTORATstpInputOrderField pField, string pErrMsg)
        {
            this.SecurityID = pField.SecurityID;
            this.OrderRef = pField.OrderRef;  // Order Refernce 其实不准确，CreditTraderApi只在invokeInsertOrder时这只OrderRef
            this.OrderPriceType = pField.OrderPriceType;
            this.Direction = pField.Direction;
            this.Price = pField.LimitPrice;
            this.VolumeTotalOriginal = pField.VolumeTotalOriginal;
            this.TimeCondition = pField.TimeCondition;
            this.VolumeCondition = pField.VolumeCondition;
            this.ForceCloseReason = pField.ForceCloseReason;
            this.InvestorID = pField.InvestorID;
            this.ExchangeID = pField.ExchangeID;
            this.ShareholderID = pField.ShareholderID;
            this.BusinessUnitID = pField.BusinessUnitID;
            this.OrderSysID = pField.OrderSysID;
            this.CreditDebtID = pField.CreditDebtID;
            this.CreditQuotaType = pField.CreditQuotaType;
            this.Operway = pField.Operway;
            this.SInfo = pField.SInfo;
            this.IInfo = pField.IInfo;
            this.StatusMsg = pErrMsg;
            this.OrderStatus = '6';
            this.IsErrorOccured = true;
            this.ServerId = Global.CreditLoginedNodeID;
            // SkStrategyType is still unset here, so this call leaves the function type at
            // AOFT_Normal.
            handleInfo();
        }

        /// <summary>
        /// Copies the external order field and takes ServerId from the record itself rather than
        /// from Global. It neither assigns InnerMarkId nor runs handleInfo.
        /// </summary>
        public AppCreditOrderData(PELBELIX.CQCVDCreditOrderField pField, string pErrMsg)
        {
            TradingDay = pField.TradingDay;
            ExchangeID = pField.ExchangeID;
            SecurityID = pField.SecurityID;
            FrontID = pField.FrontID;
            SessionID = pField.SessionID;
            OrderRef = pField.OrderRef;
            OrderSysID = pField.OrderSysID;
            PbuID = pField.PbuID;
            OrderLocalID = pField.OrderLocalID;
            OrderPriceType = pField.OrderPriceType;
            OrderType = pField.OrderType;
            Direction = pField.Direction;
            Price = pField.LimitPrice;
            VolumeTotalOriginal = pField.VolumeTotalOriginal;
            TimeCondition = pField.TimeCondition;
            VolumeCondition = pField.VolumeCondition;
            RequestID = pField.RequestID;
            ShareholderID = pField.ShareholderID;
            OrderStatus = pField.OrderStatus;
            VolumeTraded = pField.VolumeTraded;
            InsertDate = pField.InsertDate;
            InsertTime = pField.InsertTime;
            AcceptTime = pField.AcceptTime;
            CancelTime = pField.CancelTime;
            InvestorID = pField.InvestorID;
            StatusMsg = pField.StatusMsg;
            ForceCloseReason = pField.ForceCloseReason;
            BusinessUnitID = pField.BusinessUnitID;
            DepartmentID = pField.DepartmentID;
            AccountID = pField.AccountID;
            CurrencyID = pField.CurrencyID;
            IPAddress = pField.IPAddress;
            MacAddress = pField.MacAddress;
            Operway = pField.Operway;
            CreditQuotaID = pField.CreditQuotaID;
            CreditQuotaType = pField.CreditQuotaType;
            CreditDebtID = pField.CreditDebtID;
            SInfo = pField.SInfo;
            IInfo = pField.IInfo;
            VolumeCanceled = pField.VolumeCanceled;
            this.ServerId = pField.ServerID;
            this.UserProductInfo = pField.UserProductInfo;
        }

        /// <summary>
        /// Order-return form: ServerId is the currently logged-in credit node, and InnerMarkId
        /// comes from Global.NextInnerCreditMarkIdRef. IsErrorOccured stays false.
        /// </summary>
        public AppCreditOrderData(TSTP_CreditTraderApi.CTORATstpOrderField pField)
        {
            TradingDay = pField.TradingDay;
            ExchangeID = pField.ExchangeID;
            SecurityID = pField.SecurityID;
            FrontID = pField.FrontID;
            SessionID = pField.SessionID;
            OrderRef = pField.OrderRef;
            OrderSysID = pField.OrderSysID;
            PbuID = pField.PbuID;
            OrderLocalID = pField.OrderLocalID;
            OrderPriceType = pField.OrderPriceType;
            OrderType = pField.OrderType;
            Direction = pField.Direction;
            Price = pField.LimitPrice;
            VolumeTotalOriginal = pField.VolumeTotalOriginal;
            TimeCondition = pField.TimeCondition;
            VolumeCondition = pField.VolumeCondition;
            RequestID = pField.RequestID;
            ShareholderID = pField.ShareholderID;
            OrderStatus = pField.OrderStatus;
            VolumeTraded = pField.VolumeTraded;
            InsertDate = pField.InsertDate;
            InsertTime = pField.InsertTime;
            AcceptTime = pField.AcceptTime;
            CancelTime = pField.CancelTime;
            InvestorID = pField.InvestorID;
            StatusMsg = pField.StatusMsg;
            ForceCloseReason = pField.ForceCloseReason;
            BusinessUnitID = pField.BusinessUnitID;
            DepartmentID = pField.DepartmentID;
            AccountID = pField.AccountID;
            CurrencyID = pField.CurrencyID;
            IPAddress = pField.IPAddress;
            MacAddress = pField.MacAddress;
            Operway = pField.Operway;
            CreditQuotaID = pField.CreditQuotaID;
            CreditQuotaType = pField.CreditQuotaType;
            CreditDebtID = pField.CreditDebtID;
            SInfo = pField.SInfo;
            IInfo = pField.IInfo;
            VolumeCanceled = pField.VolumeCanceled;
            this.ServerId = Global.CreditLoginedNodeID;
            this.InnerMarkId = Global.NextInnerCreditMarkIdRef;
            this.UserProductInfo = pField.UserProductInfo;
        }

        public AppCreditOrderData(TSTP_CreditTraderApi.CTORATstpInputOrderField pField) // 用于流控限制，此时此单尚未向后台提交，因此这里并不知道本地编号、OrderRef和OrderSysI也都还没有被初始化
        {
            ExchangeID = pField.ExchangeID;
            SecurityID = pField.SecurityID;
            OrderRef = pField.OrderRef;     //InstallTOraApi函数中所需
            OrderSysID = pField.OrderSysID; //InstallTOraApi函数中所需
            OrderPriceType = pField.OrderPriceType;
            Direction = pField.Direction;
            Price = pField.LimitPrice;
            VolumeTotalOriginal = pField.VolumeTotalOriginal;
            TimeCondition = pField.TimeCondition;
            VolumeCondition = pField.VolumeCondition;
            ShareholderID = pField.ShareholderID;
            // '7' is the status IsRejected checks and that Cancellable excludes, so a
            // flow-controlled order shows as finished and cannot be cancelled.
            OrderStatus = '7';
            InvestorID = pField.InvestorID;
            StatusMsg = "流控委托失败";
            ForceCloseReason = pField.ForceCloseReason;
            BusinessUnitID = pField.BusinessUnitID;
            Operway = pField.Operway;
            CreditQuotaType = pField.CreditQuotaType;
            CreditDebtID = pField.CreditDebtID;
            SInfo = pField.SInfo;
            IInfo = pField.IInfo;
            ServerId = Global.CreditLoginedNodeID;
            this.InnerMarkId = Global.NextInnerCreditMarkIdRef;
        }

        /// <summary>
        /// Same condition as the negation of OrderIsEndStatus, so '#', '0', '1', '2', '3' and any
        /// other code count as cancellable.
        /// </summary>
        public bool Cancellable()
        {
            return this.OrderStatus != '5' &&
                this.OrderStatus != '4' &&
                this.OrderStatus != '6' &&
                this.OrderStatus != '7';
        }

        /// <summary>
        /// Strategy types 'a', 'b', 'c', 'l', 'm' and 'o' are never cancellable here, whatever
        /// their status; all other orders follow the Cancellable rule.
        /// </summary>
        public bool CancleableSuanfa()
        {
            if (this.SkStrategyType == 'a'
                || this.SkStrategyType == 'b'
                || this.SkStrategyType == 'c'
                || this.SkStrategyType == 'l'
                || this.SkStrategyType == 'm'
                || this.SkStrategyType == 'o')
            {
                return false;
            }
            else
            {
                return (this.OrderStatus != '5' &&
                    this.OrderStatus != '4' &&
                    this.OrderStatus != '6' &&
                    this.OrderStatus != '7');
            }
        }

        /// <summary>
        /// Counts '5', '6' and '7' as cancelled. Records from the refused-order constructor ('6')
        /// and the flow-control constructor ('7') therefore both report true.
        /// </summary>
        public bool IsCancled()
        {
            return this.OrderStatus == '6' || this.OrderStatus == '5' || this.OrderStatus == '7';
        }

        /// <summary>
        /// 判断该委托是否为信用
        /// </summary>
        /// <returns></returns>
        public bool IsCreditOrder()
        {
            // '0' and '1' are the plain buy and sell codes, as IsABuyOrder and IsASellOrder show.
            // Every other character, including an unset '\0', counts as credit.
            if (this.Direction == '0' || this.Direction == '1')
                return false;
            else
                return true;
        }

        /// <summary>
        /// 判断该委托是否为信用,包括直接还款
        /// </summary>
        /// <returns></returns>
        public bool IsCreditOrderV2()
        {
            // Same as IsCreditOrder, but Direction '4' is also treated as non-credit.
            if (this.Direction == '0' || this.Direction == '1' || this.Direction == '4')
                return false;
            else
                return true;
        }

        /// <summary>
        /// 全成
        /// </summary>
        /// <returns></returns>
        public bool Traded()
        {
            // Identical test to AllTraded.
            return this.OrderStatus == '4';
        }

        public bool IsLimitOrder()
        {
            return this.OrderPriceType == '2';
        }

        /// <summary>
        /// 全成
        /// </summary>
        /// <returns></returns>
        public bool AllTraded()
        {
            return this.OrderStatus == '4';
        }

        /// <summary>
        /// 未成交
        /// </summary>
        /// <returns></returns>
        public bool UnTraded()
        {
            // Includes '1', which OrderIsRuningStatus leaves out.
            return this.OrderStatus == '0' || this.OrderStatus == '1' || this.OrderStatus == '2';
        }

        /// <summary>
        /// 部成
        /// </summary>
        /// <returns></returns>
        public bool PartTraded()
        {
            return this.OrderStatus == '3';
        }

        /// <summary>
        /// 废单
        /// </summary>
        /// <returns></returns>
        public bool IsRejected()
        {
            return this.OrderStatus == '7';
        }

        /// <summary>
        /// An unset SkStrategyType ('\0') keeps the current function type. Otherwise the
        /// character's code becomes the enum value, so 'a' casts to the AppOrderFuncType member
        /// numbered 97; the enum's members must use the same codes as the strategy characters.
        /// </summary>
        private void handleInfo()
        {
            if (this.SkStrategyType == 0)
                return;

            this.creditOrderFuncType = (AppOrderFuncType)SkStrategyType;
        }

        public bool IsAOtherPlatformOrder()
        {
            return this.creditOrderFuncType == AppOrderFuncType.AOFT_Other;
        }

        public bool IsANormalOrder()
        {
            return this.creditOrderFuncType == AppOrderFuncType.AOFT_Normal;
        }

        /// <summary>
        /// Same list as IsSKOrder but without 'X', '3' and '5'.
        /// </summary>
        public bool IsASuanFaOrder()
        {
            if (this.SkStrategyType == 'a'
                || this.SkStrategyType == 'b'
                || this.SkStrategyType == 'c'
                || this.SkStrategyType == 'l'
                || this.SkStrategyType == 'm'
                || this.SkStrategyType == 'o'
                || this.SkStrategyType == 'w'
                || this.SkStrategyType == 'A'
                || this.SkStrategyType == 'y'
                || this.SkStrategyType == 'x'
                || this.SkStrategyType == 'H'
                || this.SkStrategyType == 'J'
                || this.SkStrategyType == 'S'
                || this.SkStrategyType == 'V'
                || this.SkStrategyType == 'U'
                || this.SkStrategyType == 'T')
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Like the other function-type checks, this reads creditOrderFuncType, so it reflects
        /// SInfo only after TryCalcStrategyInfo or handleInfo has run.
        /// </summary>
        public bool IsAHLXOrder()
        {
            return this.creditOrderFuncType == AppOrderFuncType.AOFT_HLX;
        }

        public bool IsAETFHedgeOrder()
        {
            return this.creditOrderFuncType == AppOrderFuncType.AOFT_ETFArbitrage;
        }

        /// <summary>
        /// True when any of the four remote-policy checks below matches.
        /// </summary>
        public bool IsARemotePolicyOrder()
        {
            return IsAConditionalOrder() || IsACombCondOrder() || IsAPosManOrder() || IsAGridOrder();
        }

        public bool IsAConditionalOrder()
        {
            // IInfo 1001 is enough on its own. Otherwise SInfo is tested for the "sk.q" or "sk.7"
            // prefix, so SInfo must be non-null when IInfo is not 1001.
            if (this.IInfo == 1001)
            {
                return true;
            }
            return this.SInfo.StartsWith("sk.q") || this.SInfo.StartsWith("sk.7");
        }

        public bool IsACombCondOrder()
        {
            // Prefix test only, matching the same "crtcomb" tag that TryCalcStrategyInfo maps to
            // its own strategy value.
            return this.SInfo.StartsWith("crtcomb");
        }

        public bool IsAPosManOrder()
        {
            // Prefix-only checks, so "sk.s" matches any longer tag that starts with it; SInfo must
            // be non-null.
            return this.SInfo.StartsWith("sk.s") ||
                this.SInfo.StartsWith("sk.Z") ||
                this.SInfo.StartsWith("pmd");
        }

        public bool IsAGridOrder()
        {
            // Unlike the prefix checks beside it, this reads creditOrderFuncType, so it depends on
            // TryCalcStrategyInfo or handleInfo having set it.
            return AppOrderFuncType.GT_S16 == this.creditOrderFuncType ||
                AppOrderFuncType.GT_S20 == this.creditOrderFuncType ||
                AppOrderFuncType.AOFT_GridTrade_Credit == this.creditOrderFuncType;
        }

        public bool IsABuyOrder()
        {
            // 'i' and 'j' are the credit counterparts counted alongside the plain '0' and '1'
            // codes.
            return this.Direction == '0' || this.Direction == 'i';
        }

        public bool IsASellOrder()
        {
            return this.Direction == '1' || this.Direction == 'j';
        }
    }
}

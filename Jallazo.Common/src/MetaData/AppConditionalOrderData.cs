/*
 * Holds one conditional order as a flat display and request model. It can be built from the S09
 * and S10 records, the Tora stock and credit records, an automatic debt record, or fresh input
 * parameters. Each constructor that takes a record first sets the source flags: CondOrderService,
 * assetType, isSkAutoDebtOrder, and CondTriggerType or the info-string parse. It then calls
 * AssignValues, which fills the raw char and number fields, derives the display strings and calls
 * handleCondType to compose the condition text. The status and service flags then drive the
 * predicates (CanBeCancel, AllowDeleted, IsCreated, ShouldRemove) and the builders (CreateField,
 * CreateSkField, CreateWaveField, the action fields) that turn the object back into outgoing
 * structures. The pipe-separated info string the builders write has the layout handleSkOrderCase
 * and handleToraOrderSinfo parse, so trigger type, function code, base price type, rate and time
 * id survive a round trip.
 */
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Most order attributes come in pairs: a c-, i- or d-prefixed field holding the raw wire
    /// value, and a string property holding its display text. AssignValues writes both halves
    /// together, so setting a raw field directly leaves the text stale until Refresh or
    /// AssignValues runs again.
    /// </summary>
    public class AppConditionalOrderData
    {
        #region 公用属性
        /// <summary>
        /// 通过PrmKey识别条件单
        /// </summary>
        public string PrmKey { get; set; }

        /// <summary>
        /// 投资者账户
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 股东账户
        /// </summary>
        public string ShareholderID { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }

        public string SecurityName { get; set; }

        /// <summary>
        /// 交易市场
        /// </summary>
        public char cExchangeID;
        /// <summary>
        /// Chinese description of cExchangeID looked up through ToraExchangeType in AssignValues;
        /// ExchangeIDStr below looks the same char up through a different enum, so the two texts
        /// need not match.
        /// </summary>
        public string ExchangeID { get; set; }

        /// <summary>
        /// 买卖方向
        /// </summary>
        public char cDirection;
        public string Direction { get; set; }

        /// <summary>
        /// 委托数量
        /// </summary>
        public int iVolume;
        public string Volume { get; set; }
        /// <summary>
        /// Only the S09 and S10 constructors fill this, from the record's iTrade count; orders from
        /// every other source keep null here.
        /// </summary>
        public string Trade { get; set; }

        /// <summary>
        /// 委托价格,非大单拆分没有PriceStr和Price相等
        /// </summary>
        public double dPrice;//dPrice会小于0
        public string Price { get; set; }//解释转换后的委托价格
        /// <summary>
        /// Only AssignValues writes this, and only in two cases (trigger price type '1' with price
        /// type '2', or an interest-rate-priority auto debt order); in every other case it keeps
        /// whatever it held before, which is null on a new object.
        /// </summary>
        public string OrderPrice { get; set; }//委托价格

        /// <summary>
        /// 申报价格类型
        /// </summary>
        public char cOrderPriceType;
        /// <summary>
        /// Display text chosen in AssignValues: price type '5' gets one of two fixed texts
        /// depending on the time condition, and any other price type gets its
        /// TTORATstpOrderPriceTypeType description.
        /// </summary>
        public string PriceType { get; set; }

        public char cTimeCondition;
        public char cVolumeCondition;
        /// <summary>
        /// cTrgOrderPriceType and the TrgOrderPriceType property are both set from the same
        /// AssignValues argument. PriceStr reads this field, while PriceCond, CreateField and
        /// CreateSkField read the property, so change both together. Refresh feeds this field back
        /// into AssignValues.
        /// </summary>
        public char cTrgOrderPriceType;

        /// <summary>
        /// 条件单类型
        /// </summary>
        public char cCondType;
        public string CondType { get; set; }

        /// <summary>
        /// 条件单状态
        /// </summary>
        public char cCondStatus;
        public string CondStatus { get; set; }

        /// <summary>
        /// Error text filled only on failure paths: from the error message on auto debt orders that
        /// carry an error or status 'G', and from StatusMsg on Tora orders forced to status '4'.
        /// </summary>
        public string EroStatus { get; set; }

        /// <summary>
        /// Stays None only for objects made with the parameterless constructor. The record
        /// constructors set Stock or Credit, and the input constructor copies the caller's value.
        /// ShouldRemove and HandleToraDoubleCondType branch on it, and None matches neither branch.
        /// </summary>
        public AppAssetType assetType = AppAssetType.AssetType_None;
        #endregion

        #region 云股条件单属性
        /// <summary>
        /// Condition price formatted with three decimals in the current culture, e.g. dCondPrice
        /// 10.5 gives "10.500"; handleCondType and HandleToraDoubleCondType append this text to the
        /// condition description.
        /// </summary>
        public string CondPriceStr { get { return dCondPrice.ToString("f3"); } }
        /// <summary>
        /// 条件单触发价格
        /// </summary>
        public double dCondPrice;

        /// <summary>
        /// 触发时间
        /// </summary>
        public string TrgTime { get { return sTrgTime; } }
        /// <summary>
        /// 触发时间
        /// </summary>
        public string sTrgTime;//生成子条件单使用

        /// <summary>
        /// Description attribute text of the current CondTriggerType; a trigger type set from an
        /// unknown integer has no matching field, so the result depends on how DescriptionHelper
        /// treats that.
        /// </summary>
        public string CondCase
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription(CondTriggerType);
            }
        }

        #region sk条件单新增
        /// <summary>
        /// Selects the SK, SK_Fast or Tora behaviour in IsSkCond, CanBeCancel, MarketLevel and
        /// CreateSkField; the S09/S10 constructors derive it from cMarketLevel and the Tora
        /// constructors fix it to Tora.
        /// </summary>
        public CondOrderService CondOrderService { get; set; }
        /// <summary>
        /// 条件单缓存位置:上海，悉尼
        /// </summary>
        public string CacheSpot
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription(CondOrderService);
            }
        }
        #endregion

        //获取条件单状态枚举
        public char CondStatusEnum => cCondStatus;

        /// <summary>
        /// Raw order id text taken from the S09/S10 SZCondOrderID or the auto debt szAutoDebtID;
        /// SzCondOrderID below turns it into a number.
        /// </summary>
        public string szCondOrderID;

        /// <summary>
        /// Numeric form of the order id. When szCondOrderID is empty it falls back to the text
        /// after the last underscore of PrmKey: "A_B_1024" gives 1024, "A_B_x" gives 0 because
        /// TryParse fails, and a key without an underscore gives 0.
        /// </summary>
        public double SzCondOrderID
        {
            get
            {
                if (string.IsNullOrEmpty(szCondOrderID))
                {
                    if (!string.IsNullOrEmpty(PrmKey))
                    {
                        if (PrmKey.Contains('_'))
                        {
                            string[] parts = PrmKey.Split('_');
                            string lastPart = parts[parts.Length - 1];
                            double value;
                            double.TryParse(lastPart, out value);
                            return value;
                        }
                    }

                    return 0;
                }
                else
                {
                    // Uses double.Parse in the current culture, so unlike the PrmKey fallback a
                    // non-numeric szCondOrderID raises FormatException instead of returning 0.
                    return double.Parse(szCondOrderID);
                }
            }
        }

        /// <summary>
        /// 交易服务器ID
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// 合约交易状态(0:交易 1:非交易): 9:15-15:00 为交易时段
        /// </summary>
        public int InstrumentStatus
        {
            get
            {
                TimeSpan now = DateTime.Now.TimeOfDay;
                // Compares only the local time of day, with 09:15 inclusive and 15:00 exclusive:
                // 09:15:00 and 14:59:59 give 0, while 09:14:59 and 15:00:00 give 1. The day of the
                // week is not checked.
                return (now >= new TimeSpan(9, 15, 0) && now < new TimeSpan(15, 0, 0)) ? 0 : 1;
            }
        }

        /// <summary>
        /// 交易账号是否已登录
        /// </summary>
        public bool Logined => Global.StockLogined();

        /// <summary>
        /// 条件单所在柜台
        /// </summary>
        public UnitUI CType { get; set; }

        /// <summary>
        /// 触发价格类型1:价格2:最优五档即时成交剩余撤销3:最优五档即时成交剩余转限价4:对手方最优价格委托5:本方最优价格委托
        /// </summary>
        public char TrgOrderPriceType { get; set; }

        /// <summary>
        /// Number of price ticks added to the limit price; AssignValues uses it for OrderPrice, and
        /// the two builders send it only when the trigger price type is set and not '1'.
        /// </summary>
        public int PriceTicks { get; set; }
        //特殊属性
        public double Rate { get; set; }
        /// <summary>
        /// Rate with two decimals plus a percent sign, e.g. Rate 2.5 gives "2.50%"; Rate itself
        /// comes from field 3 of the info string or from the input parameters.
        /// </summary>
        public string RateStr { get { return Rate.ToString("f2") + "%"; } }

        // 批量修改条件单时写入的参数
        public string GTDate { get; set; }
        public double ConditionPriceYD { get; set; }
        public double CondBasePriceYD { get; set; }

        /// <summary>
        /// Previous close used by AmountStr to estimate the order amount; copied in AssignValues,
        /// so it is 0 for auto debt orders and for records that do not supply it.
        /// </summary>
        public double PreClosePrice { get; set; }

        /// <summary>
        /// Casts the raw exchange char to TTORATstpExchangeIDType before the description lookup; a
        /// char with no matching enum field yields whatever DescriptionHelper returns for unnamed
        /// values.
        /// </summary>
        public string ExchangeIDStr {
            get {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)cExchangeID);
            }
        }

        /// <summary>
        /// 申报价格
        /// </summary>
        public string PriceStr
        {
            get
            {
                #region 交易所最优价不区分触发价类型和申报价格类型
                // Checked before the trigger price type, so any order price type listed in
                // IsSZSESepiclPriceType shows "NA" even when cTrgOrderPriceType is '2', '3' or
                // '4'.
                if (IsSZSESepiclPriceType()) return "NA";
                #endregion

                // Trigger price types '2', '3' and '4' show their enum description instead of a
                // number; every other value, including '\0', falls through to the formatted Price.
                if (cTrgOrderPriceType == '2' || cTrgOrderPriceType == '3' || cTrgOrderPriceType == '4')
                {
                    return DescriptionHelper.GetEnumFieldDescription((TTORATstpTriggerOrderPriceTypeType)cTrgOrderPriceType);
                }
                else
                {
                    return Price;
                }
            }
        }
        /// <summary>
        /// 委托价格
        /// </summary>
        public string PriceCond
        {
            get
            {
                // Shows Price only when the TrgOrderPriceType property is '1' and either the order
                // price type is '2' or the exchange char is '1' or '4'; every other combination
                // shows "NA".
                return ((cOrderPriceType == '2' || cExchangeID == '1' || cExchangeID == '4')
                    && TrgOrderPriceType == '1') ? Price : "NA";
            }
        }

        public string CondBasePriceType {
            get {
                // Casts cCondBasePriceType to the Jallazo.Common.CondBasePriceType enum; both
                // info-string parsers default the char to '0' when no value was supplied.
                return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common.CondBasePriceType)cCondBasePriceType);
            }
        }

        public char cCondBasePriceType { get; set; }
        #endregion

        #region sk自动撤条件单和最小金额
        /// <summary>
        /// Cancel permission depends on the source: auto debt and SK orders need status 'R', and
        /// Tora orders need '#' or '0'. The auto debt test comes first, although auto debt orders
        /// are SK anyway, and any other service returns false.
        /// </summary>
        public bool CanBeCancel()
        {
            if (this.isSkAutoDebtOrder)
                return cCondStatus == 'R';

            if (IsSkCond())
                return cCondStatus == 'R';
            else if (CondOrderService == CondOrderService.Tora)
                return (cCondStatus == '#' || cCondStatus == '0');

            return false;
        }

        public AutoDebtData AutoDebtData { get; set; }

        public bool isSkAutoDebtOrder { get; set; } = false;

        /// <summary>
        /// Amount column text. Auto debt orders show dMoney with two decimals for money type 'b',
        /// or the AutoDebt_MoneyType description otherwise. Other orders show "/" or an estimate
        /// from the previous close.
        /// </summary>
        public string AmountStr {
            get {
                if (isSkAutoDebtOrder)
                {
                    if (this.AutoDebtData.cMoneyType == 'b')
                        return this.AutoDebtData.dMoney.ToString("N2");
                    else
                        return DescriptionHelper.GetEnumFieldDescription((AutoDebt_MoneyType)this.AutoDebtData.cMoneyType);
                }
                else
                {
                    // Direction 'E' and orders that target an existing order (OrderSysID set, as
                    // CreateSkField and the 'b' append condition do) have no amount and show "/".
                    if (cDirection == 'E' || !string.IsNullOrEmpty(OrderSysID))
                    {
                        return "/";
                    }
                    else if (cDirection == '0' || cDirection == 'i')
                    {
                        // Directions '0' and 'i' multiply by 1.1 and every other direction by 0.9:
                        // PreClosePrice 12.34 and iVolume 200 give 2,714.80 here and 2,221.20
                        // below, with separators from the current culture.
                        return (PreClosePrice * 1.1 * iVolume).ToString("N2");
                    }
                    else
                    {
                        return (PreClosePrice * 0.9 * iVolume).ToString("N2");
                    }
                }
            }
        }
        /// <summary>
        /// Auto debt orders whose money type is not 'b' show "/" because their volume is derived
        /// from money; everything else shows the Volume text set by AssignValues.
        /// </summary>
        public string VolumeStr
        {
            get {
                if (isSkAutoDebtOrder)
                {
                    if (this.AutoDebtData.cMoneyType != 'b')
                        return "/";
                }
                return Volume;
            }
        }
        #endregion

        #region 条件单相关属性
        public int iFrontID;
        public int iSessionID;
        public string sStockCondOrderRef;
        /// <summary>
        /// Attached secondary order. When present, handleCondType joins its condition into CondType
        /// and rewrites CondStatus as a main/secondary pair, and ShouldRemove for SK orders looks
        /// only at its status. The Rebound time-touch text also reads it.
        /// </summary>
        public AppConditionalOrderData childCondintialOrderData;
        /// <summary>
        /// Raw Tora stock record read by HandleToraDoubleCondType; it must be attached before that
        /// method runs for stock orders, because the method reads its ConditionPrice without a null
        /// check.
        /// </summary>
        public AppToraCondOrderData condOrderdata;
        public AppCreditCondOrderData condCreditOrderdata;

        public string SInfo { get; set; }
        /// <summary>
        /// Credit order reference kept as an int, unlike the string sStockCondOrderRef, and handed
        /// straight to GetCreditCondOrderActionField.
        /// </summary>
        public int sCreditCondOrderRef = 0;
        /// <summary>
        /// 0 by default, 1 when the S09/S10 record's cContingentCondition2 is 'b' and 2 when it is
        /// 'c'; no other member in this class reads it.
        /// </summary>
        public int ContingentConditionType = 0;
        public string childszCondOrderID = "";
        /// <summary>
        /// Integer form of TimeId, with 0 when TimeId is empty or not numeric because TryParse
        /// leaves the result at 0.
        /// </summary>
        public int iTimeId { get { int.TryParse(TimeId, out int result); return result; } }
        public string TimeId { get; set; } = "";
        public char cCondOrderFunc { get; set; } = '0';
        public char AppendContingentCondition { get; set; }
        public double AppendConditionPrice { get; set; }
        public string AppendRelativeParam { get; set; }
        public CondTriggerType CondTriggerType { get; set; }
        public string RelativeParam { get; set; }
        public double PriceTick { get; set; }
        public string CreateDate { get; set; }
        public string OrderSysID { get; set; }
        public char OriginalDirection { get; set; }
        public string CondOrderFuncStr {
            get {
                return DescriptionHelper.GetEnumFieldDescription((CondOrderFunc)cCondOrderFunc);
            }
        }
        public string StartTime { get; set; }
        public string EndTime { get; set; }

        /// <summary>
        /// Holds the raw SK info string set by handleSkOrderCase, or a Tora SInfo that starts with
        /// "BTR"; other Tora orders leave it "".
        /// </summary>
        public string SZInfo = "";

        /// <summary>
        /// Raw IInfo of Tora records, which holds the trigger type CreateField wrote; -1 remains
        /// for objects not built from a Tora record.
        /// </summary>
        public int IInfo = -1;

        public string LivingTime { get; set; }
        public bool IsSelected { get; set; } = true;

        public List<AppCondTriggerOrder> TriggerOrders { get; set; } = new List<AppCondTriggerOrder>();

        public string RegTimeOrder { get; set; } = "当日";

        /// <summary>
        /// Same rule CreateSkField uses for cMarketLevel: '2' for SK_Fast and '1' for every other
        /// service, mirroring how the S09/S10 constructors map '2' back to SK_Fast.
        /// </summary>
        public char MarketLevel
        {
            get
            {
                return CondOrderService == CondOrderService.SK_Fast ? '2' : '1';
            }
        }

        public bool IsCopyPart { get; set; }
        #endregion

        #region cache json str
        /// <summary>
        /// First-leg order values for Wave (band) orders; handleCondType uses Order_Price and
        /// Order_Direction for the Wave text, and CreateWaveField copies all three into the first
        /// leg.
        /// </summary>
        public double Order_Price { get; set; }
        public int Order_Volume { get; set; }
        public char Order_Direction { get; set; }
        #endregion

        #region 构造方法
        /// <summary>
        /// Leaves every field at its default and never calls AssignValues, so the display strings
        /// stay null and CondOrderService holds its enum default until a caller fills the fields
        /// and calls Refresh.
        /// </summary>
        public AppConditionalOrderData()
        {
        }
        /// <summary>
        /// 沙盒标准构造
        /// </summary>
        /// <param name="orderData"></param>
        public AppConditionalOrderData(S09CondOrderData orderData)
        {
            assetType = AppAssetType.AssetType_Stock;
            // cMarketLevel '2' maps to SK_Fast and any other value to SK; the int casts only route
            // the enum through its numeric value.
            CondOrderService = (CondOrderService)(orderData.cMarketLevel == '2' ? ((int)CondOrderService.SK_Fast) : ((int)CondOrderService.SK));
            PrmKey = orderData.PrmKey;
            // The S09 and S10 constructors copy these fields before the try block, so PrmKey, the
            // order id and the trade count survive even when a later step throws.
            szCondOrderID = orderData.SZCondOrderID;
            RegTimeOrder = orderData.RegTimeOrder;
            Trade = orderData.iTrade.ToString();
            try
            {
                // cStatus is stored as its numeric value reinterpreted as a char, which is the
                // form every status test in this class compares against, e.g. 'P' or 'C'.
                cCondStatus = (char)(int)orderData.cStatus;
                string str = "";

                str = DescriptionHelper.GetEnumFieldDescription(orderData.cStatus);

                #region [服务器返回字段映射方式]
                #region [订单导出中方向字段解析]
                // Must run before AssignValues: it sets CondTriggerType and cCondBasePriceType,
                // which handleCondType and the LivingTime rule inside AssignValues read.
                handleSkOrderCase(orderData.szInfo);
                // 'b' marks an order aimed at an existing order. szRelativeParam2 then carries
                // that order's number, which is the value CreateSkField writes from OrderSysID
                // together with 'b', so OrderSysID is restored here.
                if ((ushort)(int)orderData.cContingentCondition2 == 'b')
                {
                    ContingentConditionType = 1;
                    childszCondOrderID = orderData.szRelativeParam2;
                    OrderSysID = orderData.szRelativeParam2;
                }
                if ((ushort)(int)orderData.cContingentCondition2 == 'c')
                {
                    ContingentConditionType = 2;
                }
                #endregion
                // Any exception inside this try block is swallowed by the empty catch, leaving the
                // remaining fields at their defaults; the same holds for every constructor below.
                AssignValues(orderData.szInvestorID, orderData.szShareholderID, orderData.szSecurityID, orderData.szSecurityName, (char)(int)orderData.cExchangeID, (char)(int)orderData.cDirection, (char)(int)orderData.cOrderPriceType,
                    (char)(int)orderData.cContingentCondition, orderData.iVolumeTotalOriginal, orderData.dLimitPrice, orderData.dConditionPrice, orderData.szRelativeParam, str, orderData.ServerId, (char)(int)orderData.cTrrgerPriceType, orderData.priceTicks, (char)(int)orderData.cTimeCondition, (char)(int)orderData.cVolumeCondition, orderData.PriceTick, orderData.PreClosePrice, orderData.szStartTime, orderData.szEndTime);
                #endregion
            }
            catch { }
        }

        /// <summary>
        /// sk自动扣条件单
        /// </summary>
        /// <param name="orderData"></param>
        public AppConditionalOrderData(AutoDebtData orderData, SKErroMsgData errorData)
        {
            // AutoDebtData and isSkAutoDebtOrder are set before AssignValues because it reads
            // AutoDebtData.AutoDebtPriority for OrderPrice and skips LivingTime for auto debt
            // orders; AmountStr and VolumeStr also read AutoDebtData.
            this.AutoDebtData = orderData;
            assetType = AppAssetType.AssetType_Stock;
            CondOrderService = CondOrderService.SK;
            this.isSkAutoDebtOrder = true;
            PrmKey = orderData.PrmKey;
            szCondOrderID = orderData.szAutoDebtID;
            try
            {
                cCondStatus = orderData.cStatus;
                string str = "";
                // A separate error record overrides the reported status with 'G' and supplies the
                // message; without one, a record already in status 'G' uses its own ErrorMsg.
                if (errorData != null)
                {
                    this.cCondStatus = 'G';
                    this.EroStatus = errorData.msg;
                }
                else if (orderData.cStatus == 'G')
                {
                    this.EroStatus = orderData.ErrorMsg;
                }

                // Status text comes from AutoDebt_Status rather than the Tora status enum the
                // other constructors use, since auto debt orders use their own status chars ('I',
                // 'R', 'E', 'G').
                str = DescriptionHelper.GetEnumFieldDescription((AutoDebt_Status)cCondStatus);

                // Set before AssignValues so that handleCondType and GetCondOrderType see
                // AutoDebt; GetCondOrderType maps it to the CondOrder default.
                this.CondTriggerType = CondTriggerType.AutoDebt;
                // Passes fixed direction '6', price type '2' and condition '\0', and derives the
                // volume by integer truncation of money over par value: dMoney 10,050 with
                // iParValue 100 gives 100.5, stored as 100.
                AssignValues(orderData.szInvestorID, orderData.szShareholderID, orderData.szSecurityID, orderData.szSecurityName, orderData.cExchangeID, '6', '2', '\0',
                    (int)(orderData.dMoney / orderData.iParValue), orderData.dLimitPrice, 0, "", str, orderData.ServerId, '\0', 0, '\0', '\0', 0, 0, "", "");
                // szStartTime must be exactly six digits in HHmmss form, e.g. "093000" becomes
                // 09:30:00; any other text throws into the catch, leaving CondType as
                // handleCondType set it.
                var t1 = DateTime.ParseExact(this.AutoDebtData.szStartTime, "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                // Overwrites the CondType that handleCondType produced inside AssignValues.
                // TradePriority shows one time plus the date range, InterestRatePriority shows a
                // start-end time pair plus the date range, and any other priority keeps the
                // handleCondType text.
                if (orderData.AutoDebtPriority == AutoDebtPriority.TradePriority)
                {
                    CondType = "定时触发：" + t1.ToString("HH:mm:ss") + "(" + this.AutoDebtData.szStartDate + "-" + this.AutoDebtData.szEndDate + ")";
                }
                else if (orderData.AutoDebtPriority == AutoDebtPriority.InterestRatePriority)
                {
                    var t2 = DateTime.ParseExact(this.AutoDebtData.szEndTime, "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    CondType = "利率优先:" + t1.ToString("HH:mm:ss") + "-" + t2.ToString("HH:mm:ss") + "(" + this.AutoDebtData.szStartDate + "-" + this.AutoDebtData.szEndDate + ")";
                }
            }
            catch { }
        }
        /// <summary>
        /// 托管标准构造
        /// </summary>
        /// <param name="orderData"></param>
        public AppConditionalOrderData(AppToraCondOrderData orderData)
        {
            // FrontID, SessionID and CondOrderRef are the three keys GetStockCondOrderActionField
            // sends back to identify this order; they are copied before the try so they stay set
            // even if a later step throws.
            assetType = AppAssetType.AssetType_Stock;
            CondOrderService = CondOrderService.Tora;
            PrmKey = orderData.PrmKey;
            iFrontID = orderData.FrontID;
            iSessionID = orderData.SessionID;
            sStockCondOrderRef = orderData.CondOrderRef;
            IInfo = orderData.IInfo;
            SInfo = orderData.SInfo;
            try
            {
                cCondStatus = orderData.mCondOrderStatus;
                string str = "";
                // An error flag or a reported status of '4' both end as status '4' with StatusMsg
                // as the error text, and the status description is looked up only after this
                // override.
                if (orderData.ErrHappened || cCondStatus == '4')
                {
                    cCondStatus = '4';
                    this.EroStatus = orderData.StatusMsg;
                }

                str = DescriptionHelper.GetEnumFieldDescription((TTORATstpCondOrderStatusType)cCondStatus);

                // IInfo carries the trigger type that CreateField wrote as (int)CondTriggerType,
                // and it is cast back without a range check, so an unknown number becomes an
                // unnamed enum value.
                this.CondTriggerType = ((CondTriggerType)orderData.IInfo);
                // Reads fields 1 to 4 of the SInfo that CreateField built after its "sk.p|" or
                // "sk.q|" header; field 0 is skipped because the trigger type comes from IInfo
                // instead.
                handleToraOrderSinfo(orderData.SInfo);

                AssignValues(orderData.InvestorID, orderData.ShareholderID, orderData.SecurityID, orderData.SecurityName, orderData.mExchangeID, orderData.mDirection, orderData.mOrderPriceType, orderData.mContingentCondition,
                    orderData.VolumeTotalOriginal, orderData.LimitPrice, orderData.ConditionPrice, orderData.RelativeParam, str, orderData.ServerID, orderData.mTriggerOrderPriceType,
                    orderData.PriceTicks, orderData.mTimeCondition, orderData.mVolumeCondition, (double)(orderData.PriceTick), orderData.PreClosePrice, "", "");

                // 2022年12月2日 新加BTR
                if (orderData.SInfo.StartsWith("BTR"))
                {
                    // A null SInfo makes the StartsWith call throw, but AssignValues has already
                    // run by then, so only this assignment is lost to the catch.
                    this.SZInfo = orderData.SInfo;
                }
            }
            catch { }
        }
        /// <summary>
        /// 新单构造
        /// </summary>
        /// <param name="orderData"></param>
        public AppConditionalOrderData(CondOrderInputParam orderData)
        {
            assetType = orderData.AssetType;
            CondOrderService = orderData.CondOrderService;
            CondTriggerType = orderData.CondTriggerType;
            // A new order uses its TimeId as PrmKey, so the PrmKey fallback in SzCondOrderID finds
            // no underscore unless the time id contains one.
            PrmKey = orderData.TimeId;
            TimeId = orderData.TimeId;
            AppendContingentCondition = orderData.AppendContingentCondition;
            AppendConditionPrice = orderData.AppendConditionPrice;
            AppendRelativeParam = orderData.AppendRelativeParam;
            Order_Price = orderData.Order_Price;
            Order_Direction = orderData.Order_Direction;
            Order_Volume = orderData.Order_Volume;
            Rate = orderData.Rate;
            // The enum value is narrowed to a char, the form the info strings and the
            // CondBasePriceType lookup use.
            cCondBasePriceType = ((char)orderData.CondBasePriceType);
            // Local date in yyyyMMdd form, taken from the machine clock when the object is built.
            CreateDate = DateTime.Now.ToString("yyyyMMdd");
            OrderSysID = orderData.OrderSysID;
            OriginalDirection = orderData.OriginalDirection;
            try
            {
                string str = "";
                // New orders start in 'P', a status that IsCreated and AllowDeleted accept for
                // every service except auto debt; its text comes from the Tora status enum
                // whatever the service.
                cCondStatus = 'P';

                str = DescriptionHelper.GetEnumFieldDescription((TTORATstpCondOrderStatusType)cCondStatus);

                AssignValues(orderData.InvestorID, orderData.ShareholderID, orderData.SecurityID, orderData.SecurityName, orderData.ExchangeID, orderData.Direction, orderData.OrderPriceType, orderData.ContingentCondition, orderData.Volume,
                    orderData.LimitPrice, orderData.ConditionPrice, orderData.RelativeParam, str, orderData.ServerID, orderData.TriggerOrderPriceType, orderData.PriceTicks, orderData.TimeCondition,
                    orderData.VolumeCondition, (double)orderData.PriceTick, orderData.PreClosePrice, orderData.StartTime, orderData.EndTime);
            }
            catch { }
        }
        /// <summary>
        /// 信用条件单托管
        /// </summary>
        /// <param name="orderData"></param>
        public AppConditionalOrderData(AppCreditCondOrderData orderData)
        {
            assetType = AppAssetType.AssetType_Credit;
            CondOrderService = CondOrderService.Tora;
            PrmKey = orderData.PrmKey;
            iFrontID = orderData.FrontID;
            iSessionID = orderData.SessionID;
            // The credit record already supplies an int reference, unlike the stock record's
            // string reference that GetStockCondOrderActionField has to parse.
            sCreditCondOrderRef = orderData.CondOrderRef;
            IInfo = orderData.IInfo;
            SInfo = orderData.SInfo;
            try
            {
                cCondStatus = orderData.mCondOrderStatus;
                string str = "";
                if (orderData.ErrHappened || cCondStatus == '4')
                {
                    cCondStatus = '4';
                    this.EroStatus = orderData.StatusMsg;
                }

                str = DescriptionHelper.GetEnumFieldDescription((TTORATstpCondOrderStatusType)cCondStatus);

                this.CondTriggerType = ((CondTriggerType)orderData.IInfo);
                // Same ordering rule as the Tora stock constructor: the trigger type and info
                // fields are set before AssignValues composes the condition text.
                handleToraOrderSinfo(orderData.SInfo);
                AssignValues(orderData.InvestorID, orderData.ShareholderID, orderData.SecurityID, orderData.SecurityName, orderData.ExchangeID, orderData.mDirection, orderData.OrderPriceType, orderData.mContingentCondition,
                    orderData.VolumeTotalOriginal, orderData.LimitPrice, orderData.ConditionPrice, orderData.RelativeParam, str, orderData.ServerId, orderData.TriggerOrderPriceType,
                    orderData.PriceTicks, orderData.TimeCondition, orderData.VolumeCondition, orderData.PriceTick, orderData.PreClosePrice, "", "");
                // 2022年12月2日 新加BTR
                if (orderData.SInfo.StartsWith("BTR"))
                {
                    this.SZInfo = orderData.SInfo;
                }
            }
            catch { }
        }

        #region 沙盒信用单
        /// <summary>
        /// 沙盒标准构造
        /// </summary>
        /// <param name="orderData"></param>
        public AppConditionalOrderData(S10CondOrderData orderData)
        {
            // Mirrors the S09 constructor for credit accounts, with the same market level, info
            // parsing and append-condition mapping, but it does not copy RegTimeOrder, which keeps
            // its default.
            assetType = AppAssetType.AssetType_Credit;
            CondOrderService = (CondOrderService)(orderData.cMarketLevel == '2' ? ((int)CondOrderService.SK_Fast) : ((int)CondOrderService.SK));
            PrmKey = orderData.PrmKey;
            szCondOrderID = orderData.SZCondOrderID;
            Trade = orderData.iTrade.ToString();
            try
            {
                cCondStatus = (char)(int)orderData.cStatus;
                string str = "";

                str = DescriptionHelper.GetEnumFieldDescription(orderData.cStatus);

                #region [服务器返回字段映射方式]
                #region [订单导出中方向字段解析]
                // As in the S09 constructor, this must precede AssignValues so that the trigger
                // type and base price type are in place for handleCondType.
                handleSkOrderCase(orderData.szInfo);
                if ((ushort)(int)orderData.cContingentCondition2 == 'b')
                {
                    ContingentConditionType = 1;
                    childszCondOrderID = orderData.szRelativeParam2;
                    OrderSysID = orderData.szRelativeParam2;
                }
                if ((ushort)(int)orderData.cContingentCondition2 == 'c')
                {
                    ContingentConditionType = 2;
                }
                #endregion
                AssignValues(orderData.szInvestorID, orderData.szShareholderID, orderData.szSecurityID, orderData.szSecurityName, (char)(int)orderData.cExchangeID, (char)(int)orderData.cDirection, (char)(int)orderData.cOrderPriceType,
                    (char)(int)orderData.cContingentCondition, orderData.iVolumeTotalOriginal, orderData.dLimitPrice, orderData.dConditionPrice, orderData.szRelativeParam, str, orderData.ServerId, (char)(int)orderData.cTrrgerPriceType, orderData.priceTicks, (char)(int)orderData.cTimeCondition, (char)(int)orderData.cVolumeCondition,
                    orderData.PriceTick, orderData.PreClosePrice, orderData.szStartTime, orderData.szEndTime);
                #endregion
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// The fill step shared by every record constructor and Refresh. It reads CondOrderService,
        /// CondTriggerType, isSkAutoDebtOrder, AutoDebtData, childCondintialOrderData, Order_* and
        /// AppendConditionPrice, so those must be set before the call. It stores the raw values,
        /// derives the display texts and then rebuilds CondType.
        /// </summary>
        public void AssignValues(string investor, string shareholder, string security, string securityName, char exchange, char direction, char priceType, char condType, int volume, double price,
            double condPrice, string relativeParam, string condStatus, string serverID, char trgOrderPriceType, int priceTicks, char timeCondition, char volumeCondition, double priceTick, double preClosePrice,
            string startTime, string endTime)
        {
            InvestorID = investor;
            ShareholderID = shareholder;
            SecurityID = security;
            SecurityName = securityName;
            cExchangeID = exchange;
            cDirection = direction;
            cCondType = condType;
            cOrderPriceType = priceType;

            cTimeCondition = timeCondition;
            cVolumeCondition = volumeCondition;
            cTrgOrderPriceType = trgOrderPriceType;

            iVolume = volume;
            dPrice = price; //表面委托价
            dCondPrice = condPrice;
            RelativeParam = relativeParam;
            // Condition '2' is the only case where the relative parameter is also treated as a
            // trigger time: it is copied into sTrgTime and given colons, e.g. "093000" becomes
            // "09:30:00"; other conditions leave sTrgTime unchanged.
            if (condType == '2')
            {
                sTrgTime = relativeParam;
                handleTrgTimeFormat();
            }
            Volume = iVolume.ToString();
            // Volume and Price are always regenerated from the raw values, with Price in three
            // decimals, e.g. 10.5 gives "10.500".
            Price = dPrice.ToString("f3");
            CondStatus = condStatus;
            ServerId = serverID;
            //remark:转换的是交易所STEP，与除权除息无关,解释只需要简单转换

            ExchangeID = DescriptionHelper.GetEnumFieldChineseDescription((ToraExchangeType)exchange);
            // Price type '5' is split by time condition: '3' shows "五档转限价" and anything else
            // "五档转撤销"; every other price type uses its enum description.
            if (priceType == '5')
            {
                if (timeCondition == '3')
                    PriceType = "五档转限价";
                else
                    PriceType = "五档转撤销";
            }
            else
            {
                PriceType = DescriptionHelper.GetEnumFieldDescription((TTORATstpOrderPriceTypeType)priceType);
            }

            //触发价类型为买入价@卖出价时，委托价需 + priceTick * priceTicks（priceTick读取规则见构造函数）
            //由于预算逻辑特殊，买入价@卖出价需区分买入和卖出
            if (trgOrderPriceType == '1' && priceType == '2')
            {
                // Adds the tick offset to the limit price: dPrice 10.000, priceTick 0.01 and
                // priceTicks 3 give "10.030".
                OrderPrice = (dPrice + priceTick * priceTicks).ToString("f3");
            }
            else if (this.isSkAutoDebtOrder && AutoDebtData.AutoDebtPriority == AutoDebtPriority.InterestRatePriority)
            {
                // Reached only when the first condition fails; auto debt orders with interest-rate
                // priority show the plain limit price.
                OrderPrice = dPrice.ToString("f3");
            }

            Direction = DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)direction);
            // Runs before TrgOrderPriceType, PriceTicks, PriceTick and PreClosePrice are updated
            // below; handleCondType does not read those, so the order does not change its result.
            handleCondType();

            //特殊属性
            TrgOrderPriceType = trgOrderPriceType;
            PriceTicks = priceTicks;
            PriceTick = priceTick;
            PreClosePrice = preClosePrice;

            //沙盒时间段显示
            StartTime = startTime;
            EndTime = endTime;
            // Only non-auto-debt SK orders that are not time triggers get a time window, e.g.
            // start "093000" and end "150000" give "09:30:00-15:00:00"; everything else shows "/",
            // and empty times give "-".
            LivingTime = (IsSkCond() && !isSkAutoDebtOrder && this.CondTriggerType!= CondTriggerType.TimeTrigger) ? FormatTime(startTime) + "-" + FormatTime(endTime) : "/";
        }
        /// <summary>
        /// Composes a two-condition description for Tora orders from the attached raw record. It
        /// first overwrites dCondPrice with the record's ConditionPrice, so condOrderdata (stock)
        /// or condCreditOrderdata (credit) must be attached before the call. It then joins main and
        /// appended conditions as "main之后,appended"; time-touch conditions use a time and the six
        /// price conditions append a three-decimal price.
        /// </summary>
        public void HandleToraDoubleCondType()
        {
            CondType = "";
            string str = "";
            TTORATstpContingentConditionType value = (TTORATstpContingentConditionType)cCondType;
            string description = DescriptionHelper.GetEnumFieldDescription(value);
            str += description;
            if (assetType == AppAssetType.AssetType_Stock)
                dCondPrice = condOrderdata.ConditionPrice;
            else if (assetType == AppAssetType.AssetType_Credit)
                dCondPrice = condCreditOrderdata.ConditionPrice;
            string str2 = "";
            // A time-touch main condition replaces the description entirely with "触发时间:" plus
            // sTrgTime, while the six price comparisons append CondPriceStr to it; any other
            // condition keeps the bare description.
            switch (value)
            {
                case TTORATstpContingentConditionType.TORA_TSTP_CC_TimeTouch:
                    str = "触发时间:" + sTrgTime;
                    break;
                case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterThanStopPrice:
                case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserThanStopPrice:
                case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceGreaterEqualStopPrice:
                case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceLesserEqualStopPrice:
                case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceGreaterEqualStopPrice:
                case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceLesserEqualStopPrice:
                    str += CondPriceStr;
                    break;
            }
            // The stock record supplies the appended time through AppendCondParam and the credit
            // record through AppendRelativeParam; when the matching record is null, only the main
            // text is shown.
            if (assetType == AppAssetType.AssetType_Stock && condOrderdata != null)
            {
                string description2 = DescriptionHelper.GetEnumFieldDescription((TTORATstpContingentConditionType)condOrderdata.mAppendContingentCondition);
                str2 = description2;
                switch ((TTORATstpContingentConditionType)condOrderdata.mAppendContingentCondition)
                {
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_TimeTouch:
                        str2 = str2 + ":" + condOrderdata.AppendCondParam;
                        break;
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterThanStopPrice:
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserThanStopPrice:
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceGreaterEqualStopPrice:
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceLesserEqualStopPrice:
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceGreaterEqualStopPrice:
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceLesserEqualStopPrice:
                        str2 += condOrderdata.AppendConditionPrice.ToString("f3");
                        break;
                }
                CondType = str + "之后," + str2;
            }
            else if (assetType == AppAssetType.AssetType_Credit && condCreditOrderdata != null)
            {
                string description2 = DescriptionHelper.GetEnumFieldDescription((TTORATstpContingentConditionType)condCreditOrderdata.AppendContingentCondition);
                str2 = description2;
                switch ((TTORATstpContingentConditionType)condCreditOrderdata.AppendContingentCondition)
                {
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_TimeTouch:
                        str2 = str2 + ":" + condCreditOrderdata.AppendRelativeParam;
                        break;
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterThanStopPrice:
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserThanStopPrice:
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceGreaterEqualStopPrice:
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceLesserEqualStopPrice:
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceGreaterEqualStopPrice:
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceLesserEqualStopPrice:
                        str2 += condCreditOrderdata.AppendConditionPrice.ToString("f3");
                        break;
                }
                CondType = str + "之后," + str2;
            }
            else
            {
                CondType = str;
            }
        }
        /// <summary>
        /// 通过实际的价格类型来与协议中价格进行对应
        /// 功能改成与交易所对应的值后,会与原来的云股有所不同
        /// 所以此处先处理成与表面保持一致
        /// </summary>
        /// <returns></returns>
        private bool IsSZSESepiclPriceType()
        {
            // The cast reinterprets the raw order price type char as a MonitorPriceType; any
            // listed value makes PriceStr show "NA", and unlisted values, including '\0', return
            // false.
            switch ((MonitorPriceType)cOrderPriceType)
            {
                case MonitorPriceType.AnyPrice:
                case MonitorPriceType.ZuiYouJia:
                case MonitorPriceType.WuDangJia:
                case MonitorPriceType.HomeBestPrice:
                case MonitorPriceType.WudangjiaToCancle:
                case MonitorPriceType.WudangjiaToLmtPrice:
                case MonitorPriceType.ComAnyPrc:
                case MonitorPriceType.ComFullAnyPrc://上证的特有类型
                    return true;
                default: return false;
            }
        }

        #region 条件单类型解释

        /// <summary>
        /// Rebuilds CondType, and in one case CondStatus, from the current raw fields. Created Wave
        /// and Rebound orders take the first branch, and all other orders, including those flagged
        /// "发送中", take the general branch. Called at the end of AssignValues, so its inputs must
        /// already be in place.
        /// </summary>
        public void handleCondType()
        {
            // IsCreated is true only for status 'P' ('I' for auto debt) and not while CondStatus
            // is "发送中", so once a Wave or Rebound order leaves that state its text is built by the
            // general branch instead.
            if (IsCreated()
                && (CondTriggerType == CondTriggerType.ReboundBuy
                    || CondTriggerType == CondTriggerType.ReboundSell
                    || CondTriggerType == CondTriggerType.Wave
                    )
                )
            {
                if (this.CondTriggerType == CondTriggerType.Wave)
                {
                    // Order_Direction '0' puts the buy leg first: Order_Price 10 and
                    // AppendConditionPrice 11 give "最新价 ≤10买入,最新价 ≥11卖出", and any other direction
                    // gives the sell-first wording.
                    if (Order_Direction == '0')
                    {
                        CondType = string.Format("最新价 ≤{0}买入,最新价 ≥{1}卖出", Order_Price, AppendConditionPrice);
                    }
                    else
                    {
                        CondType = string.Format("最新价 ≥{0}卖出,最新价 ≤{1}买入", Order_Price, AppendConditionPrice);
                    }
                }
                else
                {
                    CondType = "";
                    string str = "";
                    TTORATstpContingentConditionType value = (TTORATstpContingentConditionType)cCondType;
                    // For SK Rebound orders the main text shows the opposite last-price comparison
                    // of cCondType with AppendConditionPrice, and the appended text shows
                    // cCondType itself with dCondPrice; Tora orders show cCondType with
                    // dCondPrice, then AppendContingentCondition with AppendConditionPrice.
                    if (IsSkCond())
                    {
                        if (value == TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterThanStopPrice)
                        {
                            value = TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserThanStopPrice;
                        }
                        else if (value == TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserThanStopPrice)
                        {
                            value = TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterThanStopPrice;
                        }
                    }
                    string description = DescriptionHelper.GetEnumFieldDescription(value);
                    str += description;
                    string str2 = "";
                    switch (value)
                    {
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_TimeTouch:
                            str = "触发时间:" + sTrgTime;
                            break;
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterThanStopPrice:
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserThanStopPrice:
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceGreaterEqualStopPrice:
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceLesserEqualStopPrice:
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceGreaterEqualStopPrice:
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceLesserEqualStopPrice:
                            var condPrice = "";
                            if (IsSkCond())
                            {
                                condPrice = AppendConditionPrice.ToString("f3");
                            }
                            else
                            {
                                condPrice = CondPriceStr;
                            }
                            str += condPrice;
                            break;
                    }
                    TTORATstpContingentConditionType appendValue = (TTORATstpContingentConditionType)AppendContingentCondition;
                    if (IsSkCond())
                    {
                        appendValue = (TTORATstpContingentConditionType)cCondType;
                    }
                    string description2 = DescriptionHelper.GetEnumFieldDescription(appendValue);
                    str2 = description2;
                    switch (appendValue)
                    {
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_TimeTouch:
                            // A time-touch appended condition takes its time from
                            // childCondintialOrderData, so that child must be attached when this
                            // case is reached.
                            str2 = str2 + ":" + childCondintialOrderData.sTrgTime;
                            break;
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterThanStopPrice:
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserThanStopPrice:
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceGreaterEqualStopPrice:
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceLesserEqualStopPrice:
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceGreaterEqualStopPrice:
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceLesserEqualStopPrice:
                            var appendPrice = "";
                            if (IsSkCond())
                            {
                                appendPrice = CondPriceStr;
                            }
                            else
                            {
                                appendPrice = AppendConditionPrice.ToString("f3");
                            }
                            str2 += appendPrice;
                            break;
                    }
                    // The result always has the form "main之后,appended", e.g. a main price of
                    // 10.500 and an appended price of 11.000 each follow their own condition
                    // description.
                    CondType = str + "之后," + str2;
                }
            }
            else
            {
                CondType = "";
                string str = "";
                TTORATstpContingentConditionType value = (TTORATstpContingentConditionType)cCondType;
                string description = DescriptionHelper.GetEnumFieldDescription(value);
                str += description;
                string str2 = "";
                // Computed for every order but used only when a child order is attached, where it
                // becomes the main half of the combined status text.
                string statusDescription = DescriptionHelper.GetEnumFieldDescription((SKCondOrder_Status)cCondStatus);
                switch (value)
                {
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_TimeTouch:
                        str = "触发时间:" + sTrgTime;
                        break;
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterThanStopPrice:
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserThanStopPrice:
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceGreaterEqualStopPrice:
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceLesserEqualStopPrice:
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceGreaterEqualStopPrice:
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceLesserEqualStopPrice:
                        str += CondPriceStr;
                        break;
                    // The queue-volume and dynamic conditions ignore the bare description and
                    // build their own text from CondPriceStr and RelativeParam. For example, the
                    // dynamic rise-and-fall case with 10.5 and "3" gives "最新价
                    // ≥10.500之后,最高价回落3个Tick".
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_Const_CondOrder_CC_VolumeLessThan:
                        str = "触发价=" + CondPriceStr + "且排队量≤" + RelativeParam;
                        break;
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_Const_CondOrder_CC_VolumeGreaterThan:
                        str = "触发价=" + CondPriceStr + "且排队量≥" + RelativeParam;
                        break;
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_Const_CondOrder_CC_DynamicRiseAndFall:
                        str = "最新价 ≥" + CondPriceStr + "之后,最高价回落" + RelativeParam + "个Tick";
                        break;
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_Const_CondOrder_CC_DynamicFallAndRebound:
                        str = "最新价 ≤" + CondPriceStr + "之后,最低价拉升" + RelativeParam + "个Tick";
                        break;
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_Const_CondOrder_CC_BreakLimitUp:
                        str = "买一价=涨停价且排队量≤" + RelativeParam + " 或 买一价<涨停价";
                        break;
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_Const_CondOrder2_CC_RiseAndFall:
                        str = "最新价 ≥" + CondPriceStr + "之后,最新价≤ " + RelativeParam;
                        break;
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_Const_CondOrder2_CC_FallAndRebound:
                        str = "最新价 ≤" + CondPriceStr + "之后,最新价≥ " + RelativeParam;
                        break;
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_Const_CondOrder_CC_BreakLimitDown:
                        str = "卖一价=跌停价且排队量≤" + RelativeParam + " 或 卖一价>跌停价";
                        break;
                    case TTORATstpContingentConditionType.TORA_TSTP_CC_Const_CondOrder2_CC_IncreaseLimitDown:
                        str = "卖一价=跌停价且排队量≥" + RelativeParam;
                        break;
                }
                // With a child attached, the child's condition is appended to CondType and
                // CondStatus becomes "主状态:" plus this order's SKCondOrder_Status text plus ",辅状态:"
                // plus the child's CondStatus.
                if (childCondintialOrderData != null)
                {
                    string description2 = DescriptionHelper.GetEnumFieldDescription((TTORATstpContingentConditionType)childCondintialOrderData.cCondType);
                    CondStatus = "";
                    str2 = description2;
                    switch ((TTORATstpContingentConditionType)childCondintialOrderData.cCondType)
                    {
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_TimeTouch:
                            str2 = str2 + ":" + childCondintialOrderData.sTrgTime;
                            break;
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceGreaterThanStopPrice:
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_LastPriceLesserThanStopPrice:
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceGreaterEqualStopPrice:
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_AskPriceLesserEqualStopPrice:
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceGreaterEqualStopPrice:
                        case TTORATstpContingentConditionType.TORA_TSTP_CC_BidPriceLesserEqualStopPrice:
                            str2 += childCondintialOrderData.dCondPrice.ToString("f3");
                            break;
                    }
                    CondStatus = "主状态:" + statusDescription + ",辅状态:" + childCondintialOrderData.CondStatus;
                    CondType = str + "之后," + str2;
                }
                else
                {
                    CondType = str;
                }
            }
        }

        /// <summary>
        /// Parses the SK info string written by CreateSkField, laid out as
        /// triggerType|func|basePriceType|rate|timeId, e.g. "12|1|0|2.5|123" sets trigger 12,
        /// cCondOrderFunc '1', base '0', Rate 2.5 and TimeId "123". Missing trailing fields keep
        /// the current values, and an empty string leaves everything but SZInfo untouched.
        /// </summary>
        public void handleSkOrderCase(string szInfo)
        {
            this.SZInfo = szInfo;
            var info = -1;
            if (!string.IsNullOrEmpty(szInfo))
            {
                var fields = szInfo.Split('|');
                // A non-numeric first field makes TryParse set info to 0, so CondTriggerType
                // becomes value 0 rather than staying at -1.
                Int32.TryParse(fields[0], out info);
                CondTriggerType = (CondTriggerType)info;

                if (fields.Length >= 2)
                {
                    char condOrderFunc;
                    // char.TryParse succeeds only on exactly one character; an empty or longer
                    // field yields '\0', and the existing value is kept.
                    Char.TryParse(fields[1], out condOrderFunc);
                    if (condOrderFunc != 0)
                        cCondOrderFunc = (char)condOrderFunc;
                }
                if (fields.Length >= 3)
                {
                    char cCondBasePriceType;
                    char.TryParse(fields[2], out cCondBasePriceType);
                    if (cCondBasePriceType != 0)
                        this.cCondBasePriceType = (char)cCondBasePriceType;
                }
                if (fields.Length >= 4)
                {
                    if (!string.IsNullOrEmpty(fields[3]))
                    {
                        double rate;
                        double.TryParse(fields[3], out rate);
                        Rate = rate;
                    }
                }
                if (fields.Length >= 5)
                {
                    if (!string.IsNullOrEmpty(fields[4]))
                    {
                        TimeId = fields[4];
                    }
                }
            }
            // Runs even for an empty info string, so the base price type is never left as '\0'
            // after parsing.
            if (this.cCondBasePriceType == 0)
                this.cCondBasePriceType = '0';
        }
        /// <summary>
        /// Same field rules as handleSkOrderCase for fields 1 to 4, but field 0 holds the
        /// "sk.p"/"sk.q" header from CreateField and is not read, and SZInfo is not set here.
        /// </summary>
        public void handleToraOrderSinfo(string szInfo)
        {
           
            if (!string.IsNullOrEmpty(szInfo))
            {
                var fields = szInfo.Split('|');


                if (fields.Length >= 2)
                {
                    char condOrderFunc;
                    Char.TryParse(fields[1], out condOrderFunc);
                    if (condOrderFunc != 0)
                        cCondOrderFunc = (char)condOrderFunc;
                }
                if (fields.Length >= 3)
                {
                    char cCondBasePriceType;
                    char.TryParse(fields[2], out cCondBasePriceType);
                    if (cCondBasePriceType != 0)
                        this.cCondBasePriceType = (char)cCondBasePriceType;
                }
                if (fields.Length >= 4)
                {
                    if (!string.IsNullOrEmpty(fields[3]))
                    {
                        double rate;
                        double.TryParse(fields[3], out rate);
                        Rate = rate;
                    }
                }
                if (fields.Length >= 5)
                {
                    if (!string.IsNullOrEmpty(fields[4]))
                    {
                        TimeId = fields[4];
                    }
                }
            }
            if (this.cCondBasePriceType == 0)
                this.cCondBasePriceType = '0';
        }
        #endregion

        private void handleTrgTimeFormat()
        {
            try
            {
                if (string.IsNullOrEmpty(sTrgTime))
                    return;
                if (sTrgTime.Contains(":"))
                    return;
                // Inserts colons at positions 2 and 5: "093000" becomes "09:3000" and then
                // "09:30:00". Text already holding a colon is left alone, and text too short for
                // the second insert throws into the catch and stays unchanged.
                sTrgTime = sTrgTime.Insert(2, ":").Insert(5, ":");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same colon insertion as handleTrgTimeFormat but returns the result instead of storing
        /// it; null or colon-containing input is returned as is, and input too short for the
        /// inserts returns "".
        /// </summary>
        private string FormatTime(string time)
        {
            string str = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(time) || time.Contains(":"))
                    str = time;
                else
                    str = time.Insert(2, ":").Insert(5, ":");
            }
            catch (Exception)
            {
            }
            return str;
        }
        #endregion

        #region 管理用接口
        /// <summary>
        /// Builds the action request identifying a credit order by FrontID, SessionID and the int
        /// reference, with action flag '0'; the three keys come from the credit Tora constructor.
        /// </summary>
        public CTORATstpInputCondOrderActionField GetCreditCondOrderActionField()
        {
            return new CTORATstpInputCondOrderActionField
            {
                ActionFlag = '0',
                ExchangeID = cExchangeID,//需要区分上海北交
                FrontID = iFrontID,
                SessionID = iSessionID,
                CondOrderRef = sCreditCondOrderRef,
            };
        }

        /// <summary>
        /// Stock variant of the action request; the string reference is parsed here, and a
        /// non-numeric or empty reference is sent as 0.
        /// </summary>
        public CTORATstpInputCondOrderActionField GetStockCondOrderActionField()
        {
            return new CTORATstpInputCondOrderActionField
            {
                ActionFlag = '0',
                ExchangeID = cExchangeID,
                FrontID = iFrontID,
                SessionID = iSessionID,
                CondOrderRef = int.TryParse(sStockCondOrderRef, out int result) ? result : 0
            };
        }

        /// <summary>
        /// Delete permission by source: auto debt orders need 'I', SK orders accept 'P' or '4', and
        /// all others need 'P'.
        /// </summary>
        public bool AllowDeleted()
        {
            if (isSkAutoDebtOrder)
            {
                return cCondStatus == 'I';
            }
            else if (IsSkCond())
            {
                return cCondStatus == 'P' || cCondStatus == '4';
            }
            else
            {
                return cCondStatus == 'P';
            }
        }

        /// <summary>
        /// 赋值给AppCondOrderData类使用
        /// </summary>
        /// <param name="condStatus"></param>
        public void UpdateCondStatus(char condStatus)
        {
            // Changes only the raw status char; the CondStatus text is not re-derived here, and
            // Refresh passes the existing text back unchanged.
            this.cCondStatus = condStatus;
        }
        #endregion

        /// <summary>
        /// 托管转发专用
        /// </summary>
        /// <returns></returns>
        public CTORATstpInputCondOrderField CreateField(bool isCredit = false, CondOrderFunc condOrderFunc = CondOrderFunc.Common)
        {
            // Trigger volume and price types default to '1'; the price type is replaced below when
            // TrgOrderPriceType is set.
            var field = new CTORATstpInputCondOrderField
            {
                SecurityID = SecurityID,
                ExchangeID = cExchangeID,
                InvestorID = InvestorID,
                ShareholderID = ShareholderID,
                Direction = cDirection,
                OrderPriceType = cOrderPriceType,
                VolumeTotalOriginal = iVolume,
                LimitPrice = dPrice,
                TimeCondition = cTimeCondition,
                VolumeCondition = cVolumeCondition,
                ContingentCondition = cCondType,
                ConditionPrice = dCondPrice,
                RelativeParam = RelativeParam,
                TriggerOrderVolumeType = '1',
                TriggerOrderPriceType = '1',
            };

            string sinfoHead = isCredit ? "sk.q|" : "sk.p|";
            // Header "sk.q|" for credit or "sk.p|" for stock, followed by function char, base
            // price type, Rate and TimeId, e.g. "sk.q|<func>|0|2.5|123"; handleToraOrderSinfo
            // reads the fields after the header, and the Tora constructors read the trigger type
            // back from IInfo.
            field.SInfo = $"{sinfoHead}{((char)condOrderFunc).ToString()}|{ cCondBasePriceType }|{Rate}|{TimeId}";
            field.IInfo = (int)this.CondTriggerType;

            //今日冲高回落转手，诸多脚本需要，赋值附加条件参数
            if (this.CondTriggerType == CondTriggerType.ReboundBuy || this.CondTriggerType == CondTriggerType.ReboundSell)
            {
                // Only ReboundBuy and ReboundSell orders send the appended condition; other
                // trigger types leave these request fields at their defaults.
                field.AppendContingentCondition = AppendContingentCondition;
                field.AppendConditionPrice = AppendConditionPrice;
                field.AppendRelativeParam = AppendRelativeParam;
            }

            // '\0' keeps the default '1'. Any other value is copied, and PriceTicks is added only
            // for values other than '1', e.g. '3' sends '3' together with the tick count.
            if (this.TrgOrderPriceType != '\0')
            {
                field.TriggerOrderPriceType = TrgOrderPriceType;
                if (TrgOrderPriceType != '1')
                    field.PriceTicks = PriceTicks;
            }
            if (isCredit)
            {
                // Credit requests get ForceCloseReason '0' as the field comment states; stock
                // requests leave it at its default.
                field.ForceCloseReason = '0';//信用客户没有对应的内容，以0代替
            }
            return field;
        }

        /// <summary>
        /// 拷贝 Tora 的波段条件单结构
        /// </summary>
        /// <returns></returns>
        public AppToradOrderAndCondOrderData CreateWaveField()
        {
            // Copies a Wave order into a paired structure: the first leg comes from Order_Price,
            // Order_Volume and Order_Direction, and the conditional leg from iVolume, cDirection
            // and AppendConditionPrice.
            AppToradOrderAndCondOrderData result = new AppToradOrderAndCondOrderData();
            result.SecurityID = this.SecurityID;
            result.ExchangeID = cExchangeID;//需要区分上海北交
            result.LimitPrice = (Decimal)Order_Price;
            result.VolumeTotalOriginal = Order_Volume;
            result.Direction = this.Order_Direction;

            result.SecurityID_Cond = this.SecurityID;
            result.mExchangeID_Cond = cExchangeID;//需要区分上海北交
            result.VolumeTotalOriginal_Cond = this.iVolume;
            result.AppendConditionPrice_Cond = this.AppendConditionPrice;
            result.mDirection_Cond = this.cDirection;
            // A conditional-leg direction of '0' gets appended condition '5', and every other
            // direction gets '4'; the same '0' test picks the buy-first Wave wording in
            // handleCondType.
            if (result.mDirection_Cond == '0')
            {
                result.mAppendContingentCondition_Cond = '5';
            }
            else
            {
                result.mAppendContingentCondition_Cond = '4';
            }
            result.InvestorID_Cond = this.InvestorID;
            result.InvestorID = this.InvestorID;
            result.ShareholderID_Cond = this.ShareholderID;
            result.ShareholderID = this.ShareholderID;
            result.TimeId = this.TimeId;

            return result;
        }

        /// <summary>
        /// 新单专用
        /// </summary>
        /// <returns></returns>
        public stCondOrder2 CreateSkField(bool isCredit, CondOrderFunc condOrderFunc = CondOrderFunc.Common)
        {
            var condOrder = new stCondOrder2();
            condOrder.cExchangeID = cExchangeID;//需要区分上海北交
            condOrder.szSecurityID = SecurityID;
            condOrder.cMarketLevel = CondOrderService == CondOrderService.SK_Fast ? '2' : '1';
            condOrder.cContingentCondition = cCondType;
            condOrder.dConditionPrice = dCondPrice;
            condOrder.cOrderPriceType = cOrderPriceType;
            // An unset trigger price type ('\0') is sent as '1', and price ticks are sent only for
            // values other than '\0' and '1'.
            condOrder.cTriggerOrderPriceType = TrgOrderPriceType == 0 ? '1' : TrgOrderPriceType;
            condOrder.szStartTime = "";
            condOrder.szEndTime = "";
            // Strips colons so that a trigger time reformatted by handleTrgTimeFormat goes back to
            // its plain form, e.g. "09:30:00" becomes "093000"; a null parameter stays null.
            condOrder.szRelativeParam = RelativeParam?.Replace(":", "");
            condOrder.cDirection = cDirection;
            // Account kind follows isCredit: 'M' for credit and 'S' for stock.
            condOrder.cVIPType = isCredit ? 'M' : 'S';
            condOrder.iVolumeTotalOriginal = iVolume;
            if (TrgOrderPriceType != 0 && TrgOrderPriceType != '1')
                condOrder.iPriceTicks = PriceTicks;
            condOrder.cTimeCondition = cTimeCondition;
            condOrder.cVolumeCondition = cVolumeCondition;
            condOrder.dLimitPrice = dPrice;
            condOrder.szAccountID = "";
            condOrder.szUserID = "";

            // Same layout handleSkOrderCase parses, with the trigger type as its integer, e.g.
            // "12|<func>|0|2.5|123"; Rate and TimeId are formatted with the current culture.
            condOrder.szInfo = $"{(int)CondTriggerType}|{((char)condOrderFunc).ToString()}|{ cCondBasePriceType }|{Rate}|{TimeId}";

            // 'a' is sent when no appended condition is set; a ReboundBuy or ReboundSell order
            // also sends its appended price in default number format, e.g. 10.5 as "10.5".
            condOrder.cContingentCondition2 = AppendContingentCondition == 0 ? 'a' : AppendContingentCondition;
            condOrder.szRelativeParam2 = "";
            //今日冲高回落转手，诸多脚本需要，赋值附加条件参数
            if (this.CondTriggerType == CondTriggerType.ReboundBuy || this.CondTriggerType == CondTriggerType.ReboundSell)
                condOrder.szRelativeParam2 = AppendConditionPrice.ToString();

            // New SK requests always start in status 'I' with an empty order id.
            condOrder.cStatus = 'I';
            condOrder.szCondOrderID = "";
            //手动分拆单赋值
            if (this.CondTriggerType != CondTriggerType.TimeTrigger)
            {
                // Time triggers send empty start and end times, while every other trigger type
                // carries StartTime and EndTime, which are also what LivingTime displays.
                condOrder.szStartTime = StartTime;
                condOrder.szEndTime = EndTime;
            }
            if (!string.IsNullOrEmpty(this.OrderSysID))
            {
                // A targeted order replaces szRelativeParam2, even a Rebound price, with the
                // target order number, uses OriginalDirection instead of cDirection, and marks the
                // append condition 'b'; in this case the investor and shareholder ids are not
                // filled.
                condOrder.szRelativeParam2 = this.OrderSysID;//目标委托单号
                condOrder.cDirection = this.OriginalDirection;//针对买入下买入委托无法撤销
                condOrder.cContingentCondition2 = 'b';
            }
            else
            {
                condOrder.szInvestorID = InvestorID;
                condOrder.szShareholderID = ShareholderID;
            }
            return condOrder;
        }

        /// <summary>
        /// Re-runs AssignValues on the current raw fields, so call it after changing them or
        /// attaching a child or raw record. It passes the field cTrgOrderPriceType and the current
        /// CondStatus text, so the status text is not looked up again from cCondStatus.
        /// </summary>
        public void Refresh()
        {
            AssignValues(InvestorID, ShareholderID, SecurityID, SecurityName, cExchangeID, cDirection, cOrderPriceType, cCondType, iVolume, dPrice, dCondPrice,
                            RelativeParam, CondStatus, ServerId, cTrgOrderPriceType, PriceTicks, cTimeCondition, cVolumeCondition, PriceTick, PreClosePrice,
                            StartTime, EndTime);
        }

        /// <summary>
        /// CondStatus "发送中" acts as an in-progress flag: while it is set this returns false;
        /// otherwise it returns true and, when asked, sets the flag, which also makes IsCreated
        /// return false.
        /// </summary>
        public bool CanRunning(bool setSendFalg = false)
        {
            if ("发送中".Equals(CondStatus))
            {
                return false;
            }
            else
            {
                if (setSendFalg)
                    CondStatus = "发送中";
                return true;
            }
       
        }

        public bool IsSkCond()
        {
            return CondOrderService == CondOrderService.SK || CondOrderService == CondOrderService.SK_Fast;
        }

        /// <summary>
        /// SK orders count status 'C' and all others status '3' for this check; auto debt orders
        /// are SK and so also use 'C'.
        /// </summary>
        public bool IsCancled()
        {
            if (IsSkCond())
            {
                return cCondStatus == 'C';
            }
            else
            {
                return cCondStatus == '3';
            }
        }

        /// <summary>
        /// True only for auto debt orders in status 'E'; every other order returns false whatever
        /// its status.
        /// </summary>
        public bool IsEnd()
        {
            return isSkAutoDebtOrder && cCondStatus == 'E';
        }

        /// <summary>
        /// While CondStatus reads "发送中" this returns false before any status check; otherwise auto
        /// debt orders need 'I', and SK and Tora orders both need 'P'.
        /// </summary>
        public bool IsCreated()
        {
            if ("发送中".Equals(CondStatus))//定制条件单程序处理
            {
                return false;//设置为false，前台才能点到处理按钮
            }
            else if (this.isSkAutoDebtOrder)
            {
                return cCondStatus == 'I';
            }
            else if (IsSkCond())
            {
                return cCondStatus == 'P';
            }
            else
            {
                return cCondStatus == 'P';
            }
        }

        public bool ShouldRemove()
        {
            if (IsSkCond())
            {
                // When a child is attached, only the child's status decides, and 'C', 'E' or '4'
                // mean remove; without a child the same three statuses are checked on this order.
                if (childCondintialOrderData != null)
                {
                    if (childCondintialOrderData.cCondStatus == 'C'
                        || childCondintialOrderData.cCondStatus == 'E'
                        || childCondintialOrderData.cCondStatus == '4')
                    {
                        return true;
                    }
                    return false;
                }
                if (this.cCondStatus == 'C' || this.cCondStatus == 'E' || this.cCondStatus == '4')
                    return true;
            }
            else
            {
                // Tora stock and credit orders use the same three terminal members of
                // TTORATstpCondOrderStatusType; an order whose asset type is None is never removed
                // by this path.
                if (this.assetType == AppAssetType.AssetType_Stock)
                {
                    switch ((TTORATstpCondOrderStatusType)cCondStatus)
                    {
                        case TTORATstpCondOrderStatusType.TORA_TSTP_COST_Cancel:
                        case TTORATstpCondOrderStatusType.TORA_TSTP_COST_Finished:
                        case TTORATstpCondOrderStatusType.TORA_TSTP_COST_Failed:
                            return true;
                    }
                }
                else if (this.assetType == AppAssetType.AssetType_Credit)
                {
                    switch ((TTORATstpCondOrderStatusType)cCondStatus)
                    {
                        case TTORATstpCondOrderStatusType.TORA_TSTP_COST_Cancel:
                        case TTORATstpCondOrderStatusType.TORA_TSTP_COST_Finished:
                        case TTORATstpCondOrderStatusType.TORA_TSTP_COST_Failed:
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Groups trigger types into display categories: stop profit and loss, price conditions, T0
        /// trades for Wave and limit conditions; any other trigger type, including AutoDebt and
        /// unknown values, stays CondOrder.
        /// </summary>
        public CondOrderType GetCondOrderType()
        {
            CondOrderType resultType = CondOrderType.CondOrder;
            switch (CondTriggerType)
            {
                case CondTriggerType.StopProfit:
                case CondTriggerType.StopLoss:
                case CondTriggerType.DynamicStopProfit:
                    resultType = CondOrderType.StopProfitLoss;
                    break;
                case CondTriggerType.CrossTrans:
                case CondTriggerType.BrokenTrans:
                case CondTriggerType.ReboundBuy:
                case CondTriggerType.ReboundSell:
                case CondTriggerType.FallAfterRise:
                case CondTriggerType.RiseAfterFall:
                    resultType = CondOrderType.PriceCond;
                    break; ;
                case CondTriggerType.Wave:
                    resultType = CondOrderType.T0Trade;
                    break;
                case CondTriggerType.LimitDownBuy:
                case CondTriggerType.LimitUpSell:
                case CondTriggerType.LimitDownSell:
                case CondTriggerType.LimitDownCancelSell:
                case CondTriggerType.LimitDownCreditBuy:

                    resultType = CondOrderType.LimitCond;
                    break;
                default:
                    break;
            }
            return resultType;
        }

    }
}

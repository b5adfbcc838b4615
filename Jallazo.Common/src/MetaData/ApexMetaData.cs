/*
 * Declares the data shapes and constants that separate assemblies exchange. These are plain
 * property bags for trade reports, request and query payloads, notification messages with a single
 * dispatcher, four global callback delegates, and enums whose many extra names share a small set
 * of values. There is no logic beyond defaults set by initializers and constructors. A sender
 * builds a CrossDllMessage subclass, fills its fields and hands it to
 * CrossDllMessageHandler.Instance.SendMessage, which calls every subscriber of
 * evtHandleCrsDllMessage synchronously. Most enums store char codes, so a member written as '0'
 * holds 48, and every name given the same value compares equal to it.
 */
using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Flat holder for one trade response record. Every member is an auto-property with no
    /// validation, so strings start null and numbers start at 0 until something fills them.
    /// Identifiers such as WTH, CXWTH, LSH and KFSBDBH are long, while quantities such as WTSL,
    /// CDSL, CJSL and ZCJSL are int. Copying the Int64 OrderInsertReqInfo.wtsl into WTSL therefore
    /// needs an explicit cast, and in unchecked code that cast wraps silently above int.MaxValue
    /// (2,147,483,647).
    /// </summary>
    public class ApexRespTradeMsg {
        public int TYPE { set; get; }
        public int SYS_TYPE { set; get; }
        public string KHH { set; get; }
        public string ZJZH { set; get; }
        /// <summary>
        /// Kept as long, the same width as CXWTH here and as MomOrderCancleInsertReqInfoRoot.cxwth,
        /// so a number read from this field can go into a cancel request without conversion.
        /// </summary>
        public long WTH { set; get; }
        public string YYB { set; get; }
        public string JYS { set; get; }
        public string GDH { set; get; }
        public string BPGDH { set; get; }
        public string ZQDM { set; get; }
        public string ZQLB { set; get; }
        public string JYDY { set; get; }
        public string YWLB { set; get; }
        public string CXBZ { set; get; }
        public string CJBH { set; get; }
        public string CJSJ { set; get; }
        public string BZ { set; get; }
        /// <summary>
        /// WTJG, DJZJ, CJJG, CJJE, ZCJJE and QSZJ are binary doubles, so a decimal price such as
        /// 10.1 is not held exactly. An equality test between two of them computed by different
        /// routes can fail by a tiny difference.
        /// </summary>
        public double WTJG { set; get; }
        /// <summary>
        /// An int, while the order requests below carry wtsl as Int64; the same quantity has two
        /// widths across these types.
        /// </summary>
        public int WTSL { set; get; }
        public int CDSL { set; get; }
        public double DJZJ { set; get; }
        public int CJSL { set; get; }
        public double CJJG { set; get; }
        public double CJJE { set; get; }
        public int ZCJSL { set; get; }
        public double ZCJJE { set; get; }
        public double QSZJ { set; get; }
        public int JYLB { set; get; }
        public int DDLX { set; get; }
        public int SBJG { set; get; }
        public string JGSM { set; get; }
        /// <summary>
        /// Long, like WTH, so a number taken from WTH can be stored here and compared with it
        /// directly.
        /// </summary>
        public long CXWTH { set; get; }
        public long LSH { set; get; }
        public string WTGY { set; get; }
        public string QRSJ { set; get; }
        public string KFSDM { set; get; }
        public long KFSBDBH { set; get; }
        public string JYSCPFL { set; get; }
        public string JYSCPXH { set; get; }
        public string MSGCODE { set; get; }
        public int PARSE_COST { set; get; }
    }    
    /// <summary>
    /// Identity sent with a request. LOGINID, LOGINPWD, KFSDM and AccountId are stored exactly as
    /// assigned, with no masking, so a serializer that writes public properties writes LOGINPWD
    /// along with the rest.
    /// </summary>
    public class MomCusReqInfo
    {
        public string LOGINID { get; set; }
        public string LOGINPWD { get; set; }
        public string KFSDM { get; set; }
        public string AccountId { get; set; }
        public int TYPE{ set; get; }
        /// <summary>
        /// The initializer restates int's default. A ZHBH that was never set and one explicitly set
        /// to 0 look the same afterwards.
        /// </summary>
        public int ZHBH { set; get; } = 0;
    }
    /// <summary>
    /// Wraps a MomCusReqInfo with paging and single-security filters. cusReqInfo is not created
    /// here and stays null until the caller assigns one.
    /// </summary>
    public class MomCusReqInfoRoot
    {
        public MomCusReqInfo cusReqInfo { set; get; }
        public int ly { set; get; }
        // 分页查询: 排序方式、起始定位串(上一页最后一行的 BrowIndex, 首页 0)、每页行数
        public int sorttype { set; get; }
        /// <summary>
        /// A long, so QueryOrderRoot.BrowIndex (also long) copies in directly, while
        /// QueryPostionRoot.BrowIndex is an int and widens implicitly when assigned here.
        /// </summary>
        public long browindex { set; get; }
        /// <summary>
        /// No bounds are enforced, so 0 or a negative row count is passed on unchanged to whatever
        /// consumes the request.
        /// </summary>
        public int rowcount { set; get; }
        // 单只证券查询: 股东号、交易所、证券代码
        public string gdh { set; get; }
        public string jys { set; get; }
        public string zqdm { set; get; }
    }
    /// <summary>
    /// Pairs the fund code in jjdm with the caller's MomCusReqInfo; both start null.
    /// </summary>
    public class MomETFReqInfoRoot {        
        public string jjdm { set; get; }
        public MomCusReqInfo cusReqInfo { set; get; }
    }
    /// <summary>
    /// Envelope pattern shared with MomETFOrderInsertReq and MomOrderCancleInsertReq: the order
    /// body in req plus a free string sInfo and int iInfo. This code gives sInfo and iInfo no typed
    /// meaning.
    /// </summary>
    public class MomOrderInsertReqInfoRoot
    {        
        public OrderInsertReqInfo req { set; get; }
        public string sInfo { set; get; }
        public int iInfo { set; get; }
    }
    /// <summary>
    /// Single-order body. Its cusReqInfo is ITPDKWrapper.ITPDK_CusReqInfo, not MomCusReqInfo, so
    /// the two identity types used in this file are not interchangeable and moving data between
    /// them takes a field-by-field copy.
    /// </summary>
    public class OrderInsertReqInfo
    {
        public string jys { set; get; }
        public string zqdm { set; get; }
        public int jylb { set; get; }
        /// <summary>
        /// Int64 here while ApexRespTradeMsg.WTSL is int; a quantity of 3,000,000,000 fits in this
        /// field but not in that one.
        /// </summary>
        public Int64 wtsl { set; get; }        
        /// <summary>
        /// A non-nullable double, so an unset price and an explicit price of 0 cannot be told
        /// apart.
        /// </summary>
        public double wtjg { set; get; }
        public int ddlx { set; get; }
        /// <summary>
        /// A string here, whereas ApexRespTradeMsg.KFSBDBH is a long, so moving the value between
        /// the two needs parsing or formatting.
        /// </summary>
        public string kfsbdbh { set; get; }
        public ITPDKWrapper.ITPDK_CusReqInfo cusReqInfo { set; get; }
    }
    /// <summary>
    /// Same envelope shape as MomOrderInsertReqInfoRoot, but req holds the ETF body type below.
    /// </summary>
    public class MomETFOrderInsertReq
    {
        public MomETFOrderInsertReqInfoRoot req { set; get; }
        public string sInfo { set; get; }
        public int iInfo { set; get; }
    }
    /// <summary>
    /// Same fields as OrderInsertReqInfo except that there is no wtjg, so a request built from this
    /// type carries no price at all.
    /// </summary>
    public class MomETFOrderInsertReqInfoRoot
    {
        public string jys { set; get; }
        public string zqdm { set; get; }
        public int jylb { set; get; }
        public Int64 wtsl { set; get; }

        public int ddlx { set; get; }
        public string kfsbdbh { set; get; }
        public ITPDKWrapper.ITPDK_CusReqInfo cusReqInfo { set; get; }
    }
    /// <summary>
    /// Envelope for a cancel: req plus the same untyped sInfo and iInfo pair as the other
    /// envelopes.
    /// </summary>
    public class MomOrderCancleInsertReq
    {
        public MomOrderCancleInsertReqInfoRoot req { set; get; }
        public string sInfo { set; get; }
        public int iInfo { set; get; }
    }
    /// <summary>
    /// A cancel carries only the exchange code jys, the number in cxwth and the caller identity; no
    /// security code or quantity travels with it.
    /// </summary>
    public class MomOrderCancleInsertReqInfoRoot
    {
        public string jys { set; get; }
        /// <summary>
        /// Int64, matching ApexRespTradeMsg.WTH and CXWTH, so a number from a trade record can be
        /// placed here unchanged.
        /// </summary>
        public Int64 cxwth { set; get; }
        public ITPDKWrapper.ITPDK_CusReqInfo cusReqInfo { set; get; }
    }
    /// <summary>
    /// Request for a tradable quantity. MomCusReqTradableRtnInfoRoot has the same jys, zqdm, jylb,
    /// wtjg and ddlx fields plus sl, so those five can be copied across by name. cusReqInfo starts
    /// null.
    /// </summary>
    public class MomCusReqTradableQtyInfoRoot
    {        
        public ITPDKWrapper.ITPDK_CusReqInfo cusReqInfo { set; get; }
        public string jys { set; get; }
        public string zqdm { set; get; }
        public int jylb { set; get; }
        public double wtjg { set; get; }
        public int ddlx { set; get; }
    }
    /// <summary>
    /// Result counterpart of MomCusReqTradableQtyInfoRoot without the caller identity.
    /// </summary>
    public class MomCusReqTradableRtnInfoRoot
    {
        /// <summary>
        /// An int, so a quantity above int.MaxValue cannot be held here, unlike the Int64 wtsl of
        /// the order requests.
        /// </summary>
        public int sl { set; get; }
        public string jys { set; get; }
        public string zqdm { set; get; }
        public int jylb { set; get; }
        public double wtjg { set; get; }
        public int ddlx { set; get; }
    }
    /// <summary>
    /// Shareholder account row made of string and int properties. HolderType and EquityQty are
    /// initialized to 0, which equals the default, so 0 also means the row was never filled.
    /// EquityQty is an int, while position quantities in QueryPostionRoot are long.
    /// </summary>
    public class QueryAccInfoRoot
    {
        /// <summary>
        /// 账户Id
        /// </summary>
        public string AccountId { set; get; }
        /// <summary>
        /// 市场代码(接口定义)
        /// </summary>
        public string Market { set; get; }
        /// <summary>
        /// 证券账户
        /// </summary>
        public string SecuAccount { set; get; }
        /// <summary>
        /// 账户名称
        /// </summary>
        public string HolderName { set; get; }
        /// <summary>
        /// 营业部代码
        /// </summary>
        public string OrgCode { set; get; }
        /// <summary>
        /// 币种(ITPDK_CHAR币种，K表示人民币，H表示港币，F表示美元，全类型返回)
        /// </summary>
        public string MoneyType { set; get; }
        /// <summary>
        /// 交易权限
        /// </summary>
        public string TradeAccess { set; get; }
        /// <summary>
        /// 股东类型
        /// </summary>
        public int HolderType { set; get; } = 0;
        /// <summary>
        /// 权益数量
        /// </summary>
        public int EquityQty { set; get; } = 0;
    }
    /// <summary>
    /// Position row where quantities are long and prices and amounts are double, each initialized
    /// to a value equal to its default. A new instance therefore reads all zeros with null strings.
    /// Values such as MarketValue, LastPrice and CurrentQty are independent properties: nothing
    /// here derives one from another, so they agree only if the filler sets them consistently.
    /// BrowIndex is an int here, unlike the long BrowIndex of QueryOrderRoot.
    /// </summary>
    public class QueryPostionRoot
    {
        /// <summary>
        /// 账户Id
        /// </summary>
        public string AccountId { set; get; }
        /// <summary>
        /// 市场代码(接口定义)
        /// </summary>
        public string Market { set; get; }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode { set; get; }
        /// <summary>
        /// 证券账户
        /// </summary>
        public string SecuAccount { set; get; }
        /// <summary>
        /// 资金账户
        /// </summary>
        public string FundAccount { set; get; }
        /// <summary>
        /// 币种(ITPDK_CHAR币种，K表示人民币，H表示港币，F表示美元，全类型返回)
        /// </summary>
        public string MoneyType { set; get; }
        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName { set; get; }
        /// <summary>
        /// 开仓日期(只有期货有意义)
        /// </summary>
        public string OpenDate { set; get; }
        /// <summary>
        /// 账户类别
        /// </summary>
        public int AccountType { set; get; } = 0;
        /// <summary>
        /// 当前数量
        /// </summary>
        public long CurrentQty { set; get; } = 0;
        /// <summary>
        /// 可用数量
        /// </summary>
        public long QtyAvl { set; get; } = 0;
        /// <summary>
        /// 昨日结存
        /// </summary>
        public long PreQty { set; get; } = 0;
        /// <summary>
        /// 冻结数量
        /// </summary>
        public long FrozenQty { set; get; } = 0;
        /// <summary>
        /// 在途数量
        /// </summary>
        public long UncomeQty { set; get; } = 0;
        /// <summary>
        /// 配股数量
        /// </summary>
        public long AllotmentQty { set; get; } = 0;
        /// <summary>
        /// 认购数量（申购数量）
        /// </summary>
        public long SubscribeQty { set; get; } = 0;
        /// <summary>
        /// 交易单位(期权使用)
        /// </summary>
        public long TradeUnit { set; get; } = 0;
        /// <summary>
        /// 可用认购数量（可用申购数量）
        /// </summary>
        public long SubscribableQty { set; get; } = 0;
        /// <summary>
        /// 可用赎回数量
        /// </summary>
        public long RedeemableQty { set; get; } = 0;
        /// <summary>
        /// 认购成功数量（申购成功数量）
        /// </summary>
        public long RealSubsQty { set; get; } = 0;
        /// <summary>
        /// 赎回成功数量
        /// </summary>
        public long RealRedeQty { set; get; } = 0;
        /// <summary>
        /// 累计卖出数量
        /// </summary>
        public long TotalSellQty { set; get; } = 0;
        /// <summary>
        /// 累计买入数量
        /// </summary>
        public long TotalBuyQty { set; get; } = 0;
        /// <summary>
        /// 回购初始证券数量
        /// </summary>
        public long RealBuyQty { set; get; } = 0;
        /// <summary>
        /// 回购回款证券数量
        /// </summary>
        public long RealSellQty { set; get; } = 0;
        /// <summary>
        /// 浏览序号
        /// </summary>
        public int BrowIndex { set; get; } = 0;
        /// <summary>
        /// 订单冻结数量（目前仅在盈透证券上使用）
        /// </summary>
        public long OrderFrozenQty { set; get; } = 0;
        /// <summary>
        /// 市价
        /// </summary>
        public double LastPrice { set; get; } = 0.0;
        /// <summary>
        /// 证券市值
        /// </summary>
        public double MarketValue { set; get; } = 0.0;
        /// <summary>
        /// 当日浮动盈亏
        /// </summary>
        public double DateProfit { set; get; } = 0.0;
        /// <summary>
        /// 摊薄成本价
        /// </summary>
        public double CostPrice { set; get; } = 0.0;
        /// <summary>
        /// 未变现盈亏（目前仅在盈透证券上使用）
        /// </summary>
        public double UnclearProfit { set; get; } = 0.0;
        /// <summary>
        /// 分红金额（目前仅在盈透证券使用）
        /// </summary>
        public double DividendAmt { set; get; } = 0.0;
        /// <summary>
        /// 已实现盈亏（目前仅在盈透证券使用）
        /// </summary>
        public double RealizeProfit { set; get; } = 0.0;
        /// <summary>
        /// 成本金额（只对本金较为特殊的股票生效，且只在A股上有效）
        /// </summary>
        public double CostBalance { set; get; } = 0.0;
        /// <summary>
        /// 摊薄成本价(当日实时)
        /// </summary>
        public double DiluteCostPrice { set; get; } = 0.0;
        /// <summary>
        /// 保本成本价
        /// </summary>
        public double KeepCostPrice { set; get; } = 0.0;
        /// <summary>
        /// 买入成交均价
        /// </summary>
        public double AvgBuyPrice { set; get; } = 0.0;
        /// <summary>
        /// 平仓价格
        /// </summary>
        public double InterestPrice { set; get; } = 0.0;
        /// <summary>
        /// 摊薄保本成本价
        /// </summary>
        public double Dilutekeep_CostPrice { set; get; } = 0.0;
        /// <summary>
        /// 摊薄未变现盈亏
        /// </summary>
        public double DiluteUnclearProfit { set; get; } = 0.0;
        /// <summary>
        /// 累计卖出成交金额
        /// </summary>
        public double TotalSellAmt { set; get; } = 0.0;
        /// <summary>
        /// 累计买入金额
        /// </summary>
        public double TotalBuyAmt { set; get; } = 0.0;
        /// <summary>
        /// 配股金额
        /// </summary>
        public double AllotmentAmt { set; get; } = 0.0;
        /// <summary>
        /// 回购初始证券金额
        /// </summary>
        public double RealBuyBalance { set; get; } = 0.0;
        /// <summary>
        /// 回购回款证券金额
        /// </summary>
        public double RealSellBalance { set; get; } = 0.0;
    }
    /// <summary>
    /// Fund account row of double amounts; even UpdateTime is a double, not a date type. Every
    /// numeric initializer restates 0.0, so a new instance reads zero everywhere, with AccountId,
    /// FundAccount, MoneyType and OrgCode null. TotalAsset, FundAvl, MarketValue and the rest are
    /// set independently; nothing here keeps them summing to one another.
    /// </summary>
    public class QueryAccountRoot
    {
        /// <summary>
        /// 账户Id
        /// </summary>
        public string AccountId { set; get; }
        /// <summary>
        /// 资金账户
        /// </summary>
        public string FundAccount { set; get; }
        /// <summary>
        /// 币种(ITPDK_CHAR币种，K表示人民币，H表示港币，F表示美元，全类型返回)
        /// </summary>
        public string MoneyType { set; get; }
        /// <summary>
        /// 营业部代码
        /// </summary>
        public string OrgCode { set; get; }
        /// <summary>
        /// 主账户标识
        /// </summary>
        public int MasterFlag { set; get; } = 0;
        /// <summary>
        /// 账户类别
        /// </summary>
        public int AccountType { set; get; } = 0;
        /// <summary>
        /// 昨日结存
        /// </summary>
        public double LastBalance { set; get; } = 0.0;
        /// <summary>
        /// 当前余额
        /// </summary>
        public double CurrentBalance { set; get; } = 0.0;
        /// <summary>
        /// 冻结金额
        /// </summary>
        public double FrozenBalance { set; get; } = 0.0;
        /// <summary>
        /// 利息税冻结资金
        /// </summary>
        public double UF_FrozenBalance { set; get; } = 0.0;
        /// <summary>
        /// T0账户冻结资金
        /// </summary>
        public double T2_FrozenBalance { set; get; } = 0.0;
        /// <summary>
        /// 可用资金
        /// </summary>
        public double FundAvl { set; get; } = 0.0;
        /// <summary>
        /// T0账户余额
        /// </summary>
        public double T2_FundAvl { set; get; } = 0.0;
        /// <summary>
        /// 总资产
        /// </summary>
        public double TotalAsset { set; get; } = 0.0;
        /// <summary>
        /// 股票市值
        /// </summary>
        public double MarketValue { set; get; } = 0.0;
        /// <summary>
        /// 尚需返还的负债金额（含本金和利息）
        /// </summary>
        public double DebtAmt { set; get; } = 0.0;
        /// <summary>
        /// 授信额度
        /// </summary>
        public double CreditQuota { set; get; } = 0.0;
        /// <summary>
        /// 信用额度资金余额
        /// </summary>
        public double CreditQuotaAvl { set; get; } = 0.0;
        /// <summary>
        /// 在途金额
        /// </summary>
        public double UncomeBalance { set; get; } = 0.0;
        /// <summary>
        /// 预留资金
        /// </summary>
        public double CashBalance { set; get; } = 0.0;
        /// <summary>
        /// 现金价值
        /// </summary>
        public double CashAsset { set; get; } = 0.0;
        /// <summary>
        /// 其他资产
        /// </summary>
        public double OtherAsset { set; get; } = 0.0;
        /// <summary>
        /// 预计取现资金
        /// </summary>
        public double FetchBalance { set; get; } = 0.0;
        /// <summary>
        /// 当日浮动盈亏
        /// </summary>
        public double DateProfit { set; get; } = 0.0;
        /// <summary>
        /// 未变现盈亏（目前仅在盈透证券上使用）
        /// </summary>
        public double UnclearProfit { set; get; } = 0.0;
        /// <summary>
        /// 摊薄未变现盈亏
        /// </summary>
        public double DiluteUnclearProfit { set; get; } = 0.0;
        /// <summary>
        /// 更新时间（主要是可用资金变化时的更新）
        /// </summary>
        public double UpdateTime { set; get; } = 0.0;
        /// <summary>
        /// 结算资金
        /// </summary>
        public double SettleBalance { set; get; } = 0.0;
        /// <summary>
        /// 合约持仓市值
        /// </summary>
        public double ContractPosiValue { set; get; } = 0.0;
        /// <summary>
        /// 昨持仓市值
        /// </summary>
        public double LastPositionValue { set; get; } = 0.0;
    }   
    /// <summary>
    /// Order row in which OrderId and SBWTH are strings, while CXOrderId, OrderQty, MatchQty,
    /// WithdrawQty, BatchNo and SerialNo are doubles and BrowIndex is long. Matching OrderId
    /// against CXOrderId therefore needs a conversion. A double keeps whole numbers exact only up
    /// to 2^53 (9,007,199,254,740,992). BrowIndex copies straight into MomCusReqInfoRoot.browindex
    /// without conversion.
    /// </summary>
    public class QueryOrderRoot
    {
        /// <summary>
        /// 账户Id
        /// </summary>
        public string AccountId { set; get; }
        /// <summary>
        /// 申报委托号
        /// </summary>
        public string SBWTH { set; get; }
        /// <summary>
        /// 市场代码(接口定义)
        /// </summary>
        public string Market { set; get; }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode { set; get; }
        /// <summary>
        /// 证券名称
        /// </summary>
        public string StockName { set; get; }
        /// <summary>
        /// 证券类别
        /// </summary>
        public string StockType { set; get; }
        /// <summary>
        /// 证券账户
        /// </summary>
        public string SecuAccount { set; get; }
        /// <summary>
        /// 委托时间
        /// </summary>
        public string EntrustTime { set; get; }
        /// <summary>
        /// 是否允许撤单
        /// </summary>
        public string WithdrawFlag { set; get; }
        /// <summary>
        /// 委托返回信息
        /// </summary>
        public string ResultInfo { set; get; }
        /// <summary>
        /// 合同号
        /// </summary>
        public string OrderId { set; get; }
        /// <summary>
        /// 撤销合同号
        /// </summary>
        public double CXOrderId { set; get; } = 0.0;
        /// <summary>
        /// 客户代办标识
        /// </summary>
        public string KFSBDBH { set; get; }
        /// <summary>
        /// 委托数量
        /// </summary>
        public double OrderQty { set; get; } = 0.0;
        /// <summary>
        /// 成交数量
        /// </summary>
        public double MatchQty { set; get; } = 0.0;
        /// <summary>
        /// 已撤单数量
        /// </summary>
        public double WithdrawQty { set; get; } = 0.0;
        /// <summary>
        /// 批号
        /// </summary>
        public double BatchNo { set; get; } = 0.0;
        /// <summary>
        /// 成交序号
        /// </summary>
        public double SerialNo { set; get; } = 0.0;
        /// <summary>
        /// 浏览序号
        /// </summary>
        public long BrowIndex { set; get; } = 0;
        /// <summary>
        /// 委托类型
        /// </summary>
        public int EntrustType { set; get; } = 0;
        /// <summary>
        /// 委托方式
        /// </summary>
        public int OrderType { set; get; } = 0;
        /// <summary>
        /// 港股订单类型（仅在港股上使用）
        /// </summary>
        public int OrderType_HK { set; get; } = 0;
        /// <summary>
        /// 成交状态
        /// </summary>
        public int OrderStatus { set; get; } = 0;
        /// <summary>
        /// 委托日期
        /// </summary>
        public int EntrustDate { set; get; } = 0;
        /// <summary>
        /// 委托价格
        /// </summary>
        public double OrderPrice { set; get; } = 0.0;
        /// <summary>
        /// 成交均价
        /// </summary>
        public double MatchPrice { set; get; } = 0.0;
        /// <summary>
        /// 止损价格
        /// </summary>
        public double StopPrice { set; get; } = 0.0;
        /// <summary>
        /// 成交金额
        /// </summary>
        public double MatchAmt { set; get; } = 0.0;
        /// <summary>
        /// 委托冻结金额
        /// </summary>
        public double FrozenBalance { set; get; } = 0.0;
        /// <summary>
        /// 保证金
        /// </summary>
        public double BailBalance { set; get; } = 0.0;
        /// <summary>
        /// 手续费
        /// </summary>
        public double HandingFee { set; get; } = 0.0;
    }
    /// <summary>
    /// Request shape for an IPO quantity lookup. It has the same five order fields as
    /// MomCusReqTradableQtyInfoRoot and the same ITPDK_CusReqInfo identity type.
    /// </summary>
    public class IPOQtyReqInfo
    {
        /// <summary>
        /// Starts null; nothing in this type creates the identity object.
        /// </summary>
        public ITPDKWrapper.ITPDK_CusReqInfo cusReqInfo { set; get; }
        /// <summary>
        /// 交易所代码
        /// </summary>
        public string jys { set; get; }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string zqdm { set; get; }
        /// <summary>
        /// 交易类别
        /// </summary>
        public int jylb { set; get; }
        /// <summary>
        /// 委托价格
        /// </summary>
        public double wtjg { set; get; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public int ddlx { set; get; }
    }
    /// <summary>
    /// Result shape: sl, the same five order fields as IPOQtyReqInfo, and the two strings
    /// InverstorId and ShareHolderId, which stay null unless set.
    /// </summary>
    public class IPOQtyInfo
    {
        /// <summary>
        /// An int quantity, with the same int.MaxValue ceiling as MomCusReqTradableRtnInfoRoot.sl.
        /// </summary>
        public int sl { set; get; }
        /// <summary>
        /// 交易所代码
        /// </summary>
        public string jys { set; get; }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string zqdm { set; get; }
        /// <summary>
        /// 交易类别
        /// </summary>
        public int jylb { set; get; }
        /// <summary>
        /// 委托价格
        /// </summary>
        public double wtjg { set; get; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public int ddlx { set; get; }
        /// <summary>
        /// 股东账号
        /// </summary>
        public string InverstorId { set; get; }
        /// <summary>
        /// 资方代码
        /// </summary>
        public string ShareHolderId { set; get; }
    }
}
namespace Jallazo.Common.CrossDllMessage
{
    using System.Collections.Concurrent;
    using System.Windows.Forms;
    using System;
    using Jallazo.Common.MetaData;
    using Jallazo.Common4;

    /// <summary>
    /// Carries a plain basket record and a credit basket record, both null until set. This type is
    /// separate from NtfyBasketTradeFormMsg below, which holds the same two record types as fields,
    /// so a handler testing for one of these types does not match the other.
    /// </summary>
    public class NtfyBasketTradeFromMsg : CrossDllMessage
    {
       public BasketTradeRecordData tradeRecordData { set; get; }
        public BasketCreditTradeRecordData credittradeRecordData { set; get; }

        /// <summary>
        /// Only forwards the message type to the base constructor; every other member keeps its
        /// default.
        /// </summary>
        public NtfyBasketTradeFromMsg(CrossDllMessageType amt) : base(amt)
        {

        }
    }

    /// <summary>
    /// 应用层通知以单个证券进行交易
    /// </summary>
    public class NtfyOrderFormMsg : CrossDllMessage
    {
        /// <summary>
        /// A public field rather than a property, starting null. Data binding that works through
        /// properties, such as WinForms binding, does not see it.
        /// </summary>
        public string bookPriceDirTx;
        /// <summary>
        /// 这个只用于设定交易的查价方式。看十档，还是逐笔 
        /// </summary>
        public AppMarketData mMarketData { set; get; }
        /// <summary>
        /// A double that starts at 0, so an unset book price and a real price of 0 look the same to
        /// a receiver.
        /// </summary>
        public double mBookPrice { set; get; }       
        public string secPrmKey { set; get; }
        public TTORATstpDirectionType directionType { set; get; }
        public BasketTradeRecordData tradeRecordData { set; get; }
        /// <summary>
        /// Both assignments give the values these properties would have anyway. A receiver sees
        /// null market data and a zero price until the sender fills them.
        /// </summary>
        public NtfyOrderFormMsg(CrossDllMessageType amt) : base(amt)
        {
            mMarketData = null;
            mBookPrice = 0; 
        }
    }

    /// <summary>
    /// 存取款界面显示
    /// </summary>
    public class NtfyDepositeFormMsg : CrossDllMessage
    {
        /// <summary>
        /// 信用账户保证金资金
        /// </summary>
        public AppCreditTradingAccountData mCreditAsset;

        /// <summary>
        /// A public field that stays null unless the sender assigns it; the constructor does not
        /// create it.
        /// </summary>
        public AppOptionTradingAccountData mOptionAsset;

        /// <summary>
        /// Keyed by string. The constructor always creates it empty, so a receiver can enumerate it
        /// or add to it without a null check, and ConcurrentDictionary accepts adds from several
        /// threads at once.
        /// </summary>
        public ConcurrentDictionary<String, AppAssetData> mCrsAllAssets;

        public DepositeType mDepositeType { set; get; }
        public AppAssetData mAsset { set; get; }

        /// <summary>
        /// Only the dictionary is created. mCreditAsset, mOptionAsset and mAsset stay null, and
        /// mDepositeType holds its zero value until the sender sets them.
        /// </summary>
        public NtfyDepositeFormMsg(CrossDllMessageType amt) : base(amt)
        {
            this.mCrsAllAssets = new ConcurrentDictionary<string, AppAssetData>();
        }
    }


    /// <summary>
    /// 显示股票卖券还款
    /// </summary>
    public class NtfyStockBoDuanFormMsg : CrossDllMessage
    {
        /// <summary>
        /// Both position fields are public and start null; a receiver gets whichever of the two the
        /// sender filled.
        /// </summary>
        public AppCommonPositionData mPosition;
        public AppCreditPositionData mCreditPosition;
        /// <summary>
        /// Forwards the message type only; it does not create the position objects.
        /// </summary>
        public NtfyStockBoDuanFormMsg(CrossDllMessageType amt) : base(amt)
        {

        }

    }
    /// <summary>
    /// 应用层通知引擎导入篮子
    /// </summary>
    public class NtfyImportGBasketMsg : CrossDllMessage
    {
        public Guid guid;//一定要初始化

        /// <summary>
        /// 指定要导入的G篮子可用4种方式：1.直接指定篮子描述对象；2.指定客户端文件名；3.指定服务器文件名；4.指定内存中篮子的GUID
        /// 以上4种方式，登记哪种就导入哪种（优先级：1->2->3->4）
        /// </summary>
        public GBasketData ImportedGBasket;
        /// <summary>
        /// FileName, csvName and SuanFaType are plain strings that start null.
        /// </summary>
        public String FileName;
        public String csvName;
        public String SuanFaType;
        /// <summary>
        /// Reads false unless the sender sets it.
        /// </summary>
        public bool isStock;
        /// <summary>
        /// Holding a Form reference keeps that form reachable by the garbage collector for as long
        /// as the message itself is reachable.
        /// </summary>
        public Form parentForm;

        /// <summary>
        /// Stores the caller's GUID as given, including Guid.Empty if that is what was passed.
        /// </summary>
        public NtfyImportGBasketMsg(CrossDllMessageType amt, Guid pGuid) : base(amt)
        {
            this.guid = pGuid;
        }

        /// <summary>
        /// Leaves guid at Guid.Empty, the same value an unassigned Guid field would hold. A
        /// receiver cannot tell this constructor from a call to the other one with Guid.Empty.
        /// </summary>
        public NtfyImportGBasketMsg(CrossDllMessageType amt) : base(amt)
        {
            this.guid = Guid.Empty;
        }
    }

    /// <summary>
    /// Field-based counterpart of NtfyBasketTradeFromMsg; RecordData and CreditRecordData start
    /// null.
    /// </summary>
    public class NtfyBasketTradeFormMsg : CrossDllMessage
    {
        public BasketTradeRecordData RecordData;
        public BasketCreditTradeRecordData CreditRecordData;

        public NtfyBasketTradeFormMsg(CrossDllMessageType amt) : base(amt)
        {

        }
    }

    /// <summary>
    /// 通知股票一键融资还款
    /// </summary>
    public class NtfyAutoDebtFormMsg : CrossDllMessage
    {
        /// <summary>
        /// Public field, null until the sender supplies the credit record.
        /// </summary>
        public BasketCreditTradeRecordData CreditRecordData;
        /// <summary>
        /// Defaults to true, so a sender that wants false has to set it explicitly.
        /// </summary>
        public Boolean ShowAutoDebtForm = true;

        /// <summary>
        /// Forwards the message type only; CreditRecordData stays null.
        /// </summary>
        public NtfyAutoDebtFormMsg(CrossDllMessageType amt) : base(amt)
        {

        }
    }

    /// <summary>
    /// Base for every notification passed through CrossDllMessageHandler, since SendMessage takes
    /// this type. mAssetType has an initializer of AssetType_Stock; without it the property would
    /// start at 0, which is AssetType_Future. The other members are optional extras that start
    /// null, false or at their initializers.
    /// </summary>
    public class CrossDllMessage
    {
        /// <summary>
        /// A public bool field that reads false unless a sender sets it.
        /// </summary>
        public bool HlxOrder;
        /// <summary>
        /// 默认给的是股票下单界面 
        /// </summary>
        public AppAssetType mAssetType { set; get; } = AppAssetType.AssetType_Stock;
        /// <summary>
        /// The constructor is the only place here that sets it. The setter is public, so any holder
        /// of the message can change the tag after construction.
        /// </summary>
        public CrossDllMessageType mMessageType { set; get; }      
        public CmdtShowType showType { set; get; }
        public AppRepurchaseBondData mInterestedBond { set; get; }
        public string CrossMsg { set; get; }
        /// <summary>
        /// Untyped payload. Reading it as a specific type needs a cast, and a value type stored
        /// here is boxed.
        /// </summary>
        public object Data;
        /// <summary>
        /// Starts as QueueOrderType.Order for every message unless the sender changes it.
        /// </summary>
        public QueueOrderType queueType = QueueOrderType.Order;

        /// <summary>
        /// Stores the type tag, which is the only value every subclass constructor passes in.
        /// </summary>
        public CrossDllMessage(CrossDllMessageType amt)
        {
            mMessageType = amt;
        }
    }
    /// <summary>
    /// Publishes messages to subscribers of one event. Instance is a shared static object, but the
    /// constructor is public, so a handler created separately has its own subscriber list. Messages
    /// sent through such a handler never reach subscribers of Instance.
    /// </summary>
    public class CrossDllMessageHandler
    {
        #region 构造函数
        public CrossDllMessageHandler() { }
        /// <summary>
        /// Created once when the type is initialized; static readonly prevents replacing it, though
        /// its event subscribers can still change.
        /// </summary>
        public static readonly CrossDllMessageHandler Instance = new CrossDllMessageHandler();
        #endregion
        /// <summary>
        /// Subscribers run in the order they were added. Each += adds one more call, so subscribing
        /// the same method twice makes it run twice per message.
        /// </summary>
        public event HandleCrossDllMessage evtHandleCrsDllMessage;
        /// <summary>
        /// Runs every subscriber synchronously on the calling thread before returning. With no
        /// subscribers the message is dropped without error. An exception from one subscriber skips
        /// the remaining ones and propagates to the sender.
        /// </summary>
        public void SendMessage(CrossDllMessage msg)
        {           
            // Without this test, raising the event with no subscribers would throw
            // NullReferenceException.
            if (evtHandleCrsDllMessage != null)
            {
                // Passes the same message object to every subscriber, so a change one subscriber
                // makes to its fields is seen by those called after it.
                evtHandleCrsDllMessage(msg);
            }
        }
    }
}
/// <summary>
/// These delegates are declared outside any namespace, so the types are visible everywhere without
/// a using directive. The first three each carry their data as one string.
/// </summary>
public delegate void Triggerfun(string kdata);
public delegate void Triggerfun_M(string tdata);
public delegate void Triggerfun_M2(string marketdata);
/// <summary>
/// Passes syscode, times, directions, prices and volumes as strings plus an int size. Nothing here
/// defines how the strings are laid out or how size relates to them.
/// </summary>
public delegate void Triggerfun_TradeMark_NoSys(string syscode, string times, string directions, string prices, string volumes, int size);
namespace Jallazo.Common
{
    using Jallazo.Common.Utility;

    /// <summary>
    /// Members without explicit values number from 0: Skyway 0, SkFuture 1, SkStock 2, SkCredit 3,
    /// Tora 4, ToraOption 5, CTP 6, Credit 7, None 8. kAll = 9 therefore starts right after them.
    /// Inserting a member into the implicit list would shift every later value and make it collide
    /// with kAll and the numbers that follow.
    /// </summary>
    public enum APIType
    {
        Skyway, SkFuture, SkStock, SkCredit, Tora, ToraOption, CTP, Credit,None,
        // states the other parts use that no member above stands for
        kAll = 9,
        Portfolio = 10,
        Market = 11,
        SKAPI_TORAOPTION = 12,
        Jallazo = 13,
        // names the other parts use for the members above
        SKYWAY = Skyway,
        SKAPI_CTP = SkFuture,
        SKAPI_TORA = SkStock,
        SkMargin = SkCredit,
        /// <summary>
        /// Six names resolve to Tora (4): CQC_TORA_TRADE, kToraTd, eTORA, Stock_Release_API,
        /// StockTraderApi and ToraTraderApi.
        /// </summary>
        CQC_TORA_TRADE = Tora,
        kToraTd = Tora,
        eTORA = Tora,
        Stock_Release_API = Tora,
        StockTraderApi = Tora,
        ToraTraderApi = Tora,
        CQC_TORA_OPTION_TRADE = ToraOption,
        eTORAOption = ToraOption,
        OptionTraderApi = ToraOption,
        OOption = ToraOption,
        ToraOptionApi = ToraOption,
        CTPTrader = CTP,
        ctp_exten = CTP,
        kCtpTd = CTP,
        eCTP = CTP,
        CtpTraderApi = CTP,
        CQC_TORA_CREDIT_TRADE = Credit,
        eToraCreditTD = Credit,
        CreditTraderApi = Credit,
        /// <summary>
        /// Other equals None (8), not 0; a default-initialized APIType field is Skyway.
        /// </summary>
        Other = None,
    }
    /// <summary>
    /// ALL 0, Login 1, Basket 2, Suanfa 3. Login is the only one of the four with no extra name.
    /// </summary>
    public enum APPHelpType
    {
        ALL, Login, Basket, Suanfa, 
        // names the other parts use for the members above
        APP_HELP = ALL,
        About = ALL,
        BasketTradeTip = Basket,
        Credit_Basket = Basket,
        QMBaskets = Basket,
        /// <summary>
        /// C# accepts Chinese letters in identifiers, so this name behaves like any other name for
        /// Suanfa (3).
        /// </summary>
        幽灵算法 = Suanfa,
        S05 = Suanfa,
        S07ComberOrder = Suanfa,
        TPOVAlgorithmOutline = Suanfa,
    }

    /// <summary>
    /// Values are char codes, from BuyOpen '0' (48) to None '9' (57). '6' is not assigned, so a
    /// cast from '6' gives a value that Enum.IsDefined reports as undefined, and no member is 0.
    /// </summary>
    public enum ApiCTPDirectionType
    {        
        [FieldDescription("买开仓")]BuyOpen = '0',
        [FieldDescription("卖开仓")]SellOpen = '1',
        [FieldDescription("买平仓")]BuyClose = '2',
        [FieldDescription("买平今")]BuyCloseToday = '3',
        [FieldDescription("买平昨")]BuyCloseYd = '4',
        [FieldDescription("卖平仓")]SellClose = '5',
        [FieldDescription("卖平今")]SellCloseToday = '7',
        [FieldDescription("卖平昨")]SellCloseYd = '8',
        /// <summary>
        /// Unlike the other members, None carries no FieldDescription.
        /// </summary>
        None = '9'
    }

    /// <summary>
    /// Credit order directions. Base members use char codes, for example Buy '0' = 48, CreditBuy
    /// 'i' = 105 and SellRepay 'k' = 107. A second block uses 256 to 283, above '~' (126), the
    /// highest char used here, so the two ranges never overlap. The many extra names add no new
    /// numbers; only the base values are stored or compared.
    /// </summary>
    public enum ApiCreditDirectionType
    {
        /// <summary>
        /// Every name for Buy repeats the text 买入. Whichever of these names a value-to-name
        /// conversion returns, the FieldDescription on that field reads the same.
        /// </summary>
        [FieldDescription("买入")]Buy = '0',
        [FieldDescription("买入")]Buy_110 = Buy,
        [FieldDescription("买入")]B = Buy,
        [FieldDescription("买入")]API_TORA_TSTP_D_Buy = Buy,
        [FieldDescription("买入")]ApiCreditDirectionTypeBuy = Buy,
        [FieldDescription("买入")]ApiCreditDirectionType_Trade_Buy = Buy,
        [FieldDescription("买入")]CreditTOBDirection_Buy = Buy,
        [FieldDescription("买入")]EBuy = Buy,
        [FieldDescription("买入")]OfsAutoBuy = Buy,
        [FieldDescription("买入")]TradingDirection_Buy = Buy,
        [FieldDescription("买入")]CDT_BuyOnMargin = Buy,
        [FieldDescription("买入")]sfetEntrust_Direction_Buy = Buy,
        [FieldDescription("买入")]BUY = Buy,
        [FieldDescription("买入")]CD_Buy = Buy,
        [FieldDescription("买入")]CREDIT_FINANCING_BUY_VOL_BUY = Buy,
        [FieldDescription("买入")]CSOP_FDDT_Buy = Buy,
        [FieldDescription("买入")]Credit_FinancingBuy = Buy,
        [FieldDescription("买入")]api_Credit_LB_CashBuy = Buy,
       /// <summary>
       /// Sell is '1' (49); each of its names repeats the 卖出 text in the same way as the names for
       /// Buy.
       /// </summary>
       [FieldDescription("卖出")] Sell = '1',
       [FieldDescription("卖出")]Sell_111 = Sell,
       [FieldDescription("卖出")]CreditTOBDirection_Sell = Sell,
       [FieldDescription("卖出")]API_TORA_TSTP_D_Sell = Sell,
       [FieldDescription("卖出")]CREDIT_FTDC_D_Sale = Sell,
       [FieldDescription("卖出")]THOST_FTDC_D_Sell = Sell,
       [FieldDescription("卖出")]TORA_TSTP_FD_Sell = Sell,
       [FieldDescription("卖出")]TradingDirection_Sell = Sell,
       [FieldDescription("卖出")]ApiCreditDirectionTypeSell = Sell,
       [FieldDescription("卖出")]TFT_SELL = Sell,
       [FieldDescription("卖出")]stock_sale = Sell,
       [FieldDescription("卖出")]ApiCreditDirectionType_Sell = Sell,
       [FieldDescription("卖出")]CD_Sell = Sell,
       [FieldDescription("卖出")]CREDIT_DIRECTION_SELL = Sell,
       [FieldDescription("卖出")]CSOP_FDDT_Sell = Sell,
       [FieldDescription("卖出")]CrdEStockSell = Sell,
       [FieldDescription("卖出")]ESell = Sell,
       [FieldDescription("卖出")]OfferMarginSell = Sell,
       [FieldDescription("卖出")]sfetEntrust_Direction_ClosePosition = Sell,
       /// <summary>
       /// '4' is also TORA_TSTP_D_IPO in ApiToraDirectionType, so a numeric cast between the two
       /// enums keeps this meaning. Not every value lines up that way.
       /// </summary>
       [FieldDescription("新股申购")] IPO = '4',
        /// <summary>
        /// Neither CollateralIn nor its extra names carry a FieldDescription, so reading that
        /// attribute for 'a' or 'b' finds none, unlike the members around them.
        /// </summary>
        CollateralIn = 'a',
        ACDT_DbpIn = CollateralIn,
        Enum_担保品买入 = CollateralIn,
        CollateralOut = 'b',
        ACDT_DbpOut = CollateralOut,
        Enum_担保品卖出 = CollateralOut,
        /// <summary>
        /// 'i' (105) equals TORA_TSTP_D_CreditBuy in ApiToraDirectionType; CreditSell 'j',
        /// SellRepay 'k', BuyRepay 'l' and RepayTransfer 'm' line up the same way.
        /// </summary>
        [FieldDescription("融资买入")]CreditBuy = 'i',
        [FieldDescription("融资买入")]ACDT_Buy = CreditBuy,
        [FieldDescription("融资买入")]CrdtBuyOpn = CreditBuy,
        [FieldDescription("融资买入")]kSwitchOpen = CreditBuy,
        [FieldDescription("融资买入")]ApiCreditDirectionType_MarginBuy = CreditBuy,
        [FieldDescription("融资买入")]BuyLiability = CreditBuy,
        [FieldDescription("融资买入")]Long = CreditBuy,
        [FieldDescription("融资买入")]MarginBuy = CreditBuy,
        [FieldDescription("融资买入")]BuyToOpen = CreditBuy,
        [FieldDescription("融资买入")]Buy_MarginIn = CreditBuy,
        [FieldDescription("融资买入")]CT_V2_CREDIT_DIRECTION_TYPE_CREDIT_BUY = CreditBuy,
        [FieldDescription("融资买入")]Enum_融资买入 = CreditBuy,
        [FieldDescription("融资买入")]CNMarginBuy = CreditBuy,
        [FieldDescription("融资买入")]Credit_Buy = CreditBuy,
        [FieldDescription("融资买入")]ToraTstpD_Credit_Buy_Sze = CreditBuy,
        [FieldDescription("融资买入")]融资买入 = CreditBuy,
        [FieldDescription("融资买入")]CREDIT_BUY = CreditBuy,
        [FieldDescription("融资买入")]CrdtBuyRepay = CreditBuy,
        [FieldDescription("融资买入")]Credit_BuySecurityRepay = CreditBuy,
        [FieldDescription("融资买入")]E_CreditBuy = CreditBuy,
        [FieldDescription("融资买入")]OfferMarginBuy = CreditBuy,
        [FieldDescription("融券卖出")]CreditSell = 'j',
        [FieldDescription("融券卖出")]ACDT_Sell = CreditSell,
        [FieldDescription("融券卖出")]OpenShortPosition = CreditSell,
        [FieldDescription("融券卖出")]CreditFundTypeSell = CreditSell,
        [FieldDescription("融券卖出")]Enum_融券卖出 = CreditSell,
        [FieldDescription("融券卖出")]Short = CreditSell,
        [FieldDescription("融券卖出")]融券卖出 = CreditSell,
        [FieldDescription("融券卖出")]CT_V2_CREDIT_DIRECTION_TYPE_CREDIT_SELL = CreditSell,
        [FieldDescription("融券卖出")]CoverShort = CreditSell,
        [FieldDescription("融券卖出")]Credit_Sell = CreditSell,
        [FieldDescription("融券卖出")]卖_融券卖出自行买券普通 = CreditSell,
        [FieldDescription("融券卖出")]CloseShort = CreditSell,
        [FieldDescription("融券卖出")]OfferShortSell = CreditSell,
        [FieldDescription("融券卖出")]ShortSell = CreditSell,
        [FieldDescription("卖券还款")]SellRepay = 'k',
        [FieldDescription("卖券还款")]ACDT_SellSecurityRepayMoney = SellRepay,
        [FieldDescription("卖券还款")]RepayMoney = SellRepay,
        [FieldDescription("卖券还款")]SellAsset = SellRepay,
        [FieldDescription("卖券还款")]kCreditClose = SellRepay,
        [FieldDescription("卖券还款")]ESellRepayDebt = SellRepay,
        // the credit form (CreditTradeForm.OrderPlacing.cs) sells a held position under Enum_买券还券 and buys against a security debt under Enum_卖券还款
        [FieldDescription("卖券还款")]Enum_买券还券 = SellRepay,
        [FieldDescription("卖券还款")]TradingDirection_OpenPosition = SellRepay,
        [FieldDescription("卖券还款")]卖券还款 = SellRepay,
        [FieldDescription("卖券还款")]CT_V2_CREDIT_DIRECTION_TYPE_SELL_REPAY_MONEY = SellRepay,
        [FieldDescription("卖券还款")]买_卖券还款普通 = SellRepay,
        [FieldDescription("买券还券")]BuyRepay = 'l',
        [FieldDescription("买券还券")]EtfStockRepay = BuyRepay,
        [FieldDescription("买券还券")]kSwitchClose = BuyRepay,
        [FieldDescription("买券还券")]CT_V2_CREDIT_DIRECTION_TYPE_REPAY_SECURITY_DIRECT = BuyRepay,
        [FieldDescription("买券还券")]Enum_卖券还款 = BuyRepay,
        [FieldDescription("买券还券")]TradingDirection_ClosePosition = BuyRepay,
        [FieldDescription("买券还券")]买券还券 = BuyRepay,
        [FieldDescription("买券还券")]ACDT_SellSecurityRepaySecurity = BuyRepay,
        [FieldDescription("买券还券")]BuyRepaySecurity = BuyRepay,
        [FieldDescription("买券还券")]CrdEBuyStockRepayStock = BuyRepay,
        /// <summary>
        /// CashRepay is '6' (54) and has no FieldDescription. ApiCreditQuotaType has its own
        /// CashRepay with a different value.
        /// </summary>
        CashRepay = '6',
        ACDT_RepayMoney = CashRepay,
        Enum_划转资金 = CashRepay,
        CT_V2_CREDIT_DIRECTION_TYPE_REPAY_MONEY_DIRECT = CashRepay,
        Credit_CashRepay = CashRepay,
        ApiCreditDirectionType_BuyThenDirectRepay = CashRepay,
        EDirectRepayStock = CashRepay,
        ESellDirectRepayStock = CashRepay,
        /// <summary>
        /// 'm' (109). RepayDirection_RepayFunds further down also resolves here through Enum_划转证券.
        /// </summary>
        [FieldDescription("直接还券")] RepayTransfer = 'm',
        [FieldDescription("直接还券")]ACDT_DirectRepay = RepayTransfer,
        [FieldDescription("直接还券")]Enum_划转证券 = RepayTransfer,
        /// <summary>
        /// 'n' and 'o' here are TORA_TSTP_D_SurplusTransfer and TORA_TSTP_D_SourceTransfer in
        /// ApiToraDirectionType, so a numeric cast between the enums changes their meaning.
        /// </summary>
        BasketCreditBuy = 'n',
        BasketCreditSell = 'o',
        BasketCreditSellRepay = 'p',
        [FieldDescription("NA")] adMix = 's',
        [FieldDescription("债券转股")] BondConvertStock = 't',
        [FieldDescription("债券回售")] BondPutback = 'u',
        [FieldDescription("回售撤销")] BondPutbackRelieve = 'x',
        [FieldDescription("配股配债")] atdt_Rationed = 'f',
        /// <summary>
        /// NA, Unknown and None all name 'g' (103). ApiToraDirectionType puts its own TORA_DEFT at
        /// 'y' and uses 'g' for TORA_TSTP_D_Split, so casting this value across turns it into a
        /// split.
        /// </summary>
        [FieldDescription("NA")] TORA_DEFT = 'g',
        [FieldDescription("NA")]NA = TORA_DEFT,
        [FieldDescription("NA")]Unknown = TORA_DEFT,
        [FieldDescription("NA")]None = TORA_DEFT,
        /// <summary>
        /// 'h' (104) is TORA_TSTP_D_Merge in ApiToraDirectionType, another value whose meaning
        /// changes under a cast between the two enums.
        /// </summary>
        [FieldDescription("智能买入")] Smart_Buy = 'h',
        [FieldDescription("智能买入")]CNSmartTrade = Smart_Buy,
        /// <summary>
        /// Uppercase letters are different codes from lowercase: 'I' is 73 while 'i' is 105, so
        /// SellSecurity and CreditBuy are unrelated values.
        /// </summary>
        SellSecurity = 'I',
        Transfer = 'J',
        Opn = 'K',
        OpennedBuy = 'L',
        ApiCreditDirectionType_Multi_MarginBuy = 'N',
        API_TORA_TSTP_D_SpcBuy = 'O',
        Buy_105 = 'P',
        CSBuy = 'Q',
        ClosePosition = 'R',
        CollatetalBuy = 'S',
        CollateralBuy = 'T',
        OptionBuyOpen = 'U',
        OptionSell = 'V',
        OptionSellOpen = 'W',
        TODO_CLS_ANY = 'X',
        Sell_106 = 'Y',
        ReturnCash = 'Z',
        RepayStock = 'q',
        ApiCreditDirectionType_Buy = 'r',
        RepayDirection_CollateralTransferOut = 'z',
        RepayDirection_CollateralTransferIn = 'c',
        CT_V2_CREDIT_DIRECTION_TYPE_BUY_REPAY_SECURITY = 'E',
        ApiCRDBuy = 'G',
        ToraTstpD_Credit_Buy = 'H',
        OpenLongPosition = 'd',
        ESellDirectRepayDebt = 'e',
        BuyBorrow = 'v',
        SellLend = 'w',
        /// <summary>
        /// These fill the remaining digit codes. Together with Buy, Sell, IPO and CashRepay, every
        /// char from '0' to '9' is assigned.
        /// </summary>
        POSITIONCHAIN = '2',
        BASECHAIN = '3',
        Borrow = '5',
        CDT_BorrowStock = '7',
        CreditClosePosition = '8',
        Cls = '9',
        /// <summary>
        /// The symbol codes run from '!' (33) through '#' 35, '$' 36, '%' 37, '&amp;' 38, '*' 42,
        /// '-' 45, '/' 47, ':' 58, ';' 59, '&lt;' 60, '=' 61, '&gt;' 62, '?' 63, '@' 64, '^' 94 and
        /// '_' 95 to '~' 126.
        /// </summary>
        All = '!',
        SellXiaoQuan = '#',
        Positive = '$',
        Credit_Long_Debt_Open = '%',
        BlackCountina = '&',
        SellCash = '*',
        BuyCash = '-',
        SellCashReturn = '/',
        SellStockReturn = ':',
        Sell_112 = ';',
        /// <summary>
        /// This 买入 is '&lt;' (60) and is not equal to Buy ('0'), even though Buy's FieldDescription
        /// text is also 买入; likewise 卖出 below is '=' (61), not Sell.
        /// </summary>
        买入 = '<',
        卖出 = '=',
        Compengate = '>',
        OfferMarginRepayment = '?',
        RepayStockBuy = '@',
        RepayStockDirect = '^',
        CoBuy = '_',
        CoSell = '~',
        /// <summary>
        /// The int block runs from 256 to 283 with 270 and 282 unassigned. api_Credit_LB_CashBuy,
        /// declared earlier, equals Buy ('0') and is unrelated to api_Credit_LB here.
        /// </summary>
        api_Credit_LB = 256,
        api_Credit_LB_Collateral = 257,
        api_Credit_LS = 258,
        ChengJiaoMaiRu = 259,
        ApiCreditDirectionType_Trade_Sell = 260,
        ApiCreditDirectionType_Trade_BuyThenDirectRepay = 261,
        RegularRepayment = 262,
        SellToCloseLong = 263,
        CoverShortQuotaOnly = 264,
        BuyToOpenShortOnly = 265,
        还券划转 = 266,
        信用卖出 = 267,
        信用买入 = 268,
        RepayDirection_GetFunds = 269,
        Credit_DirectSecurityRepay = 271,
        Credit_SecurityRepay = 272,
        RepaySecurity = 273,
        DirectRepayMoney = 274,
        OpenLong = 275,
        Charge = 276,
        SellFinancing = 277,
        ClosePositionYesterdayFirst = 278,
        ClosePositionYesterdayOnly = 279,
        ERepoReverseKC = 280,
        ESellRepayStock = 281,
        Exchange = 283,
        // names the code also uses for the members above
        RepayDirection_RepayFunds = Enum_划转证券,
        /// <summary>
        /// Both resolve through ACDT_DbpIn and ACDT_DbpOut to CollateralIn 'a' and CollateralOut
        /// 'b'.
        /// </summary>
        CT_V2_CREDIT_DIRECTION_TYPE_VIRTUAL_COLLATERAL_IN = ACDT_DbpIn,
        CT_V2_CREDIT_DIRECTION_TYPE_VIRTUAL_COLLATERAL_OUT = ACDT_DbpOut,
    }

    /// <summary>
    /// Normal is '0' (48) and Special is '1' (49). The plain ints 50 to 55 continue the same
    /// sequence, matching the codes of '2' to '7'.
    /// </summary>
    public enum ApiCreditQuotaType
    {
        [FieldDescription("普通")] Normal = '0',
        /// <summary>
        /// This CashRepay equals Normal (48). It shares only its name with
        /// ApiCreditDirectionType.CashRepay, which is '6' (54).
        /// </summary>
        [FieldDescription("普通")]CashRepay = Normal,
        [FieldDescription("普通")]Enum_Common = Normal,
        [FieldDescription("普通")]Common_48 = Normal,
        [FieldDescription("专项")] Special = '1',
        [FieldDescription("专项")]Project = Special,
        [FieldDescription("专项")]DebtRepay = Special,
        [FieldDescription("专项")]Enum_Special = Special,
        [FieldDescription("专项")]Special_49 = Special,
        /// <summary>
        /// Numerically this is '2'; the plain int follows Special (49) directly.
        /// </summary>
        CreditQuotaType_GuaRongZhaiWu = 50,
        CreditQuotaType_GuaQuanZhaiQuan = 51,
        担保品还款卖出 = 52,
        直接还款卖出 = 53,
        KeHuanXinYongMaiChu = 54,
        RongQuanMaiChu = 55,
    }

    /// <summary>
    /// Implicit numbering runs from Skyway 0 to CQCOptionDisConnect 34, and YUANTA = 35 continues
    /// the count. Adding a member to the implicit list would push CQCOptionDisConnect to 35 and
    /// make it equal YUANTA.
    /// </summary>
    public enum ApiLoginType
    {
        Skyway=0, SkFutureStock, SkFutureCredit, SkFuture, SkStock, SkV2Stock,SkOption, 

        /// <summary>
        /// CtpMd is 7, CtpTd 8 and CtpTDDisconnect 9.
        /// </summary>
        CtpMd, CtpTd, CtpTDDisconnect, 
        
        ToraMd, 
        
        ToraTd, 
        
        ToraCQCTd, 
        
        ToraTDDisConnect, 
        
        ToraTDConnectTimeout, 
        
        OptionMd, 
        
        OptionTd, 

        OptionCQCTd, 

        OptionTDDisConnect, 

        OptionTDConnectTimeout, 

        ToraConderLimit,

        /// <summary>
        /// CreditTd is 21 and CreditCQCTd 22.
        /// </summary>
        CreditTd, 
        
        CreditCQCTd,
        
        /// <summary>
        /// 23 here, while APIType.SkCredit is 3, so converting between the two enums by number
        /// mixes up unrelated members.
        /// </summary>
        SkCredit,

        CreditConderLimit,

        CreditTDDisConnect, 
        
        CreditTDConnectTimeout,

        /// <summary>
        /// Jallazo 27, None 28, All 29. APIType.Jallazo is 13, another name whose value differs
        /// between the enums.
        /// </summary>
        Jallazo, None,All,
        /// <summary>
        /// MOMTest 30, MOM 31.
        /// </summary>
        MOMTest,MOM,
        CQCStockDisConnect,CQCCreditDisConnect,CQCOptionDisConnect,
        // states the other parts use that no member above stands for
        YUANTA = 35,
        SME = 36,
        SHCM = 37,
        CQC_ComUser = 38,
        CQC_FacManager = 39,
        IF = 40,
        AmiInformation = 41,
        AmiInformationNative = 42,
        VelsaToStockLogin = 43,
        ZqyStockLogin = 44,
        QmtStockLogin = 45,
        CfmsFutureLogin = 46,
        YisheFutureLogin = 47,
        ZqyCreditLogin = 48,
        QmtCreditLogin = 49,
        /// <summary>
        /// Chinese identifiers are legal in C#; 50 to 56 continue the explicit block.
        /// </summary>
        登录_证券系统 = 50,
        登录_信用系统 = 51,
        登录_期权系统 = 52,
        登录_期权系统_期货 = 53,
        登录_组合前置 = 54,
        登录_证券组合前置 = 55,
        登录_信用组合前置 = 56,
        // names the other parts use for the members above
        SK = Skyway,
        SKYWAY_TO_MULTI = Skyway,
        StrategyCore = Skyway,
        登录_策略 = Skyway,
        Ws_S01Login = Skyway,
        Ws_S06Login = Skyway,
        Apex = Skyway,
        ApexST = Skyway,
        STAlgoServer = Skyway,
        SK_ApiLoginType = Skyway,
        ApiLoginType_SkywayServer = Skyway,
        SkyWay = Skyway,
        SKYWAY = Skyway,
        S01_Login = Skyway,
        S02_Login = Skyway,
        S03_Login = Skyway,
        SkS01Login = Skyway,
        SkS02Login = Skyway,
        SkS03Login = Skyway,
        AppLoginType_Skyway = Skyway,
        SkyWayLoginType = Skyway,
        sk_prod_part_mix = Skyway,
        sk_apexaddr_mix = Skyway,
        SKStockFutureQrying = SkFutureStock,
        SKStockFutureQryInstrument = SkFutureStock,
        SKStockFutureCreditPriorQryInstrument = SkFutureCredit,
        SKFutureExit = SkFuture,
        Ws_FutureLogin = SkFuture,
        SKYWAY_TO_CTPFUTURE = SkFuture,
        eSwFutureTd = SkFuture,
        FutureSkyQuickApi = SkFuture,
        SKStock = SkStock,
        SKStockExit = SkStock,
        Ws_StockLogin = SkStock,
        SKYWAY_TO_TORASTOCK = SkStock,
        StockSkyQuickApi = SkStock,
        eSwStockTd = SkStock,
        SkywayStock = SkStock,
        SK_STOCK = SkStock,
        FAST = SkV2Stock,
        SkywayStockFast = SkV2Stock,
        QUICK_LOGIN = SkV2Stock,
        SKYWAY_TO_TORAOPTION = SkOption,
        FutureMarketLogin = CtpMd,
        FutureMd = CtpMd,
        FUTURE_LEVEL1 = CtpMd,
        AccountMdFt = CtpMd,
        eSwFutureMd = CtpMd,
        PumpCTPUdp = CtpMd,
        FuturePrdMD = CtpMd,
        AutoLoginWithFuture = CtpTd,
        FutureTraderApi = CtpTd,
        FUTURE_WITH_MARKET = CtpTd,
        ApiLogin_CTP = CtpTd,
        approw_fdt = CtpTd,
        Future = CtpTd,
        Ctp = CtpTd,
        FutureTrader = CtpTd,
        LtCTP = CtpTd,
        CTP_TDAPI = CtpTd,
        CTP优先 = CtpTd,
        FutureRwAccountLogin = CtpTd,
        AccountFutureTd = CtpTd,
        FutureTd = CtpTd,
        CTPTrader = CtpTd,
        CtpFuture = CtpTd,
        登录_期货 = CtpTd,
        eCTP = CtpTd,
        ctp_loginTradeAddr_UserPass = CtpTd,
        FuturesCTP = CtpTd,
        CTP_ACCOUNT = CtpTd,
        FutureLogin = CtpTd,
        MARKET_IB = ToraMd,
        StockMd = ToraMd,
        eSwStockMd = ToraMd,
        GZStockConnect = ToraMd,
        MonitorAllStock = ToraMd,
        StockPrdMD = ToraMd,
        GZStockAPI = ToraTd,
        GZStockInitData = ToraTd,
        AT_StockCounter = ToraTd,
        Stk = ToraTd,
        StockNCMTraderApi = ToraTd,
        LtStock = ToraTd,
        STOCK_TDAPI = ToraTd,
        ApiLogin_SecuritiesApex = ToraTd,
        AutoLogin = ToraTd,
        Tora = ToraTd,
        StockAccountLogin = ToraTd,
        RequestSyncData = ToraTd,
        SaoDanAndQry = ToraTd,
        ToraStockTraderAndMD = ToraTd,
        Stock = ToraTd,
        UP_Stock = ToraTd,
        tora_loginTradeAddr_UserPass = ToraTd,
        ToraStock = ToraTd,
        STOCK_ACCOUNT = ToraTd,
        登录_证券前置 = ToraTd,
        ALT_STOCK = ToraTd,
        TORA = ToraTd,
        StockTrader = ToraTd,
        eTora = ToraTd,
        approw_trader = ToraTd,
        tora_cndOrder = ToraTd,
        erpaddr_stock = ToraTd,
        CQCAccountLoginOk = ToraCQCTd,
        CQC_Tora_Stock = ToraCQCTd,
        CQC_Stock = ToraCQCTd,
        CQCQryCommon = ToraCQCTd,
        CQCLogin = ToraCQCTd,
        LOGIN_CQC_STOCK = ToraCQCTd,
        JiuZiJin2 = ToraCQCTd,
        CQCQuitLogin = ToraCQCTd,
        CQCStock = ToraCQCTd,
        CQCStockFast = ToraCQCTd,
        CQC_STOCK = ToraCQCTd,
        CQCUserRequestLogin = ToraCQCTd,
        /// <summary>
        /// CQCReconnect and RECONNET resolve to ToraTDDisConnect (13), not ToraCQCTd (12) like the
        /// CQC names around them, so a test for ToraCQCTd does not match them.
        /// </summary>
        CQCReconnect = ToraTDDisConnect,
        CQC = ToraCQCTd,
        RECONNET = ToraTDDisConnect,
        MARKET_OPTION = OptionMd,
        StockOption_MD = OptionMd,
        Option = OptionTd,
        LtFO = OptionTd,
        ApiLogin_Option = OptionTd,
        OptionTraderApi = OptionTd,
        StockOption = OptionTd,
        OPTIONLOGIN = OptionTd,
        OTora = OptionTd,
        OPTION_TDAPI = OptionTd,
        StockOption_QryProgress = OptionTd,
        OPTIONLOGINED = OptionTd,
        ApiOPT = OptionTd,
        AutoLoginWithOption = OptionTd,
        StockOption_TD = OptionTd,
        ToraOptionTraderAndMD = OptionTd,
        OptionAccountLogin = OptionTd,
        tora_option = OptionTd,
        登录_期权前置 = OptionTd,
        eOption = OptionTd,
        StockOption_QuickNode = OptionTd,
        OPTION = OptionTd,
        UP_Option = OptionTd,
        erpaddr_option = OptionTd,
        ToraOption = OptionTd,
        qry_option_info = OptionTd,
        OPTION_ACCOUNT = OptionTd,
        CQC_Tora_Option = OptionCQCTd,
        CQC_Option = OptionCQCTd,
        LOGIN_CQC_OPTION = OptionCQCTd,
        CQCOption = OptionCQCTd,
        CQC_ISOPTION = OptionCQCTd,
        StockOption_Disconnect = OptionTDDisConnect,
        StockOption_Disconnected = OptionTDDisConnect,
        OPTIONDISCONN = OptionTDDisConnect,
        Credit = CreditTd,
        CreditQryAssetData = CreditTd,
        MiniCreditShareholderAccount = CreditTd,
        CreditData = CreditTd,
        StockCRDTraderApi = CreditTd,
        LtCredit = CreditTd,
        CreditApiLogin = CreditTd,
        ApiLogin_Credit = CreditTd,
        CREDIT_TDAPI = CreditTd,
        AutoLoginWithCredit = CreditTd,
        CREDIT = CreditTd,
        CreditAccountLogin = CreditTd,
        ToraCreditTraderAndMD = CreditTd,
        CREDIT_ACCOUNT = CreditTd,
        登录_信用前置 = CreditTd,
        ApiLoginType_CRDT = CreditTd,
        eCredit = CreditTd,
        UP_Credit = CreditTd,
        erpaddr_credit = CreditTd,
        CreditLogin = CreditTd,
        CQC_Tora_Credit = CreditCQCTd,
        CQC_Credit = CreditCQCTd,
        LOGIN_CQC_CREDIT = CreditCQCTd,
        CQC_CREDIT = CreditCQCTd,
        CreditQuickLogin = SkCredit,
        SKCreditExit = SkCredit,
        SK_CREDIT = SkCredit,
        CreditSkyQuickApi = SkCredit,
        Ws_CDTLogin = SkCredit,
        eSwCreditTd = SkCredit,
        CreditDisconnect = CreditTDDisConnect,
        CreditConnectFail = CreditTDDisConnect,
        CreditLoginMiss = CreditTDDisConnect,
        CreditQuickFailed = CreditTDDisConnect,
        CreditDisConnect = CreditTDDisConnect,
        LtRemote = Jallazo,
        登录_情景模拟 = Jallazo,
        ApiLogout = Jallazo,
        Common = Jallazo,
        FOCUS = Jallazo,
        CloopenIM = Jallazo,
        LtMobile = Jallazo,
        ISubscribeLogin = Jallazo,
        AppExit = Jallazo,
        MobileLogin = Jallazo,
        /// <summary>
        /// These resolve to None, which is 28, not 0.
        /// </summary>
        NONE = None,
        SkywayServerDisconnect = None,
        未登录 = None,
        Ws_ALLLogin = All,
        ALL = All,
        /// <summary>
        /// Every name in this run equals MOM (31); MOMTest (30) has no extra names.
        /// </summary>
        RT_MOM = MOM,
        MOM_DISCONNECT = MOM,
        MOMALGO_USER_INIT = MOM,
        ApexMom = MOM,
        MomToraStockLogin = MOM,
        ApexSTLoginOut = MOM,
        MARKET_MOM_PRODUCT = MOM,
        MARKET_MOM = MOM,
        CQC_Tora_Stock_Disconnected = CQCStockDisConnect,
        CQC_Stock_Disconnected = CQCStockDisConnect,
        CQC_Tora_Credit_Disconnected = CQCCreditDisConnect,
        CQC_Credit_Disconnected = CQCCreditDisConnect,
        CQC_Tora_Option_Disconnected = CQCOptionDisConnect,
        CQC_Option_Disconnected = CQCOptionDisConnect,
    }

    /// <summary>
    /// Every member has an explicit char and all of them are distinct, mixing digits, lowercase and
    /// uppercase. No member is 0, so a default-initialized field of this type holds a value that
    /// none of the names describe.
    /// </summary>
    public enum ApiSkStrategyType
    {
        sst_S01 = '1', 
       sst_S02='2', 
       sst_S03='3', 
       sst_S04='4', 
       sst_S05_TPOV='5', 
       sst_S05_TWAP='6', 
       /// <summary>
       /// Two members share this line: sst_S05_VWAP '7' (55) and sst_S05_VWAPPLUS 'n' (110).
       /// </summary>
       sst_S05_VWAP='7',sst_S05_VWAPPLUS='n',
        sst_S05_TWAPOV = 'j',
        sst_S05_TWAPPLUS = 'k',
        sst_S06 = '8',
        sst_S07_TPOV = 'a',
        sst_S07_TWAP = 'b',
        sst_S07_VWAP = 'c', 
        sst_S07_TWAPPLUS = 'l', 
        sst_S07_VWAPPLUS = 'm', 
        sst_S07_TPOVVA ='o', 
        sst_S13_TWAP = 't', 
        sst_S13_VWAP = 'v', 
       sst_S13_TPOV='u',
        sst_S13_ICE='z', 
        sst_S14_TWAP = 'w', 
        sst_S14_VWAP = 'y', 
        sst_S14_TPOV = 'x',
        /// <summary>
        /// 'A' (65) differs from lowercase 'a' (97), which is sst_S07_TPOV.
        /// </summary>
        sst_S14_ICE = 'A', 
       sst_S17_TWAP='D', 
        sst_S17_VWAP = 'F',
        sst_S18_TWAP = 'H', 
        sst_S18_VWAP = 'J',
        sst_S22_TWAP = 'O',
        sst_S22_VWAP = 'Q',
        sst_S22_TPOV = 'P',
        sst_S22_ICE = 'R',
        sst_S23_TWAP = 'S', 
        sst_S23_VWAP = 'U', 
        sst_S23_TPOV = 'T',
        sst_S23_ICE = 'V', 
        sst_S24_TWAP = 'W', 
       sst_S25_TWAP='X'
}

    /// <summary>
    /// IOC is '1' (49), and the implicit members continue from it: GFS 50 ('2'), GFD 51 ('3'), GTD
    /// 52 ('4'), GTC 53 ('5'), GFA 54 ('6'). AfterPrice '7' then follows without a gap.
    /// </summary>
    public enum ApiStockTimeConditionType
    {
        IOC = '1', GFS, GFD, GTD, GTC, GFA,
        // states the other parts use that no member above stands for
        AfterPrice = '7',
        /// <summary>
        /// '8' (56); together with '9' below, the codes '1' to '9' are all used.
        /// </summary>
        SpecialClose = '8',
        ApiStockTimeConditionType_ApiST_Forex = '9',
        // names the other parts use for the members above
        TORA_TSTC_FIVE_RMSH_Canceled = IOC,
        OPT_IMMEDIATE = IOC,
        ApiIOC = IOC,
        立即全部成交否则撤销 = IOC,
        THOST_FTDC_TC_IOC = IOC,
        TORA_TSTP_TC_IOC = IOC,
        ApiStockTimeConditionIOC = IOC,
        TC_IOC = IOC,
        TTORA_TC_IOC = IOC,
        TimeCondition_IOC = IOC,
        Enum_IOC = IOC,
        ApiStockTimeConditionTypeIOC = IOC,
        TICT_IOC = IOC,
        /// <summary>
        /// The 49 in these names is the numeric value of '1', the value IOC holds.
        /// </summary>
        IOC_49 = IOC,
        Ipk49 = IOC,
        USKD_SZA_2 = IOC,
        CancelWithinDay_49 = IOC,
        RollbackIfPartDeal = IOC,
        KeepSession = GFS,
        /// <summary>
        /// All of these equal GFD (51); Canceled_51, CancelOther_51 and Opk51 carry that number in
        /// their names.
        /// </summary>
        当日有效 = GFD,
        TORA_TSTC_DEFP = GFD,
        OPT_DAY = GFD,
        ApiDay = GFD,
        TORA_TSTP_TC_GFD = GFD,
        TimeCondition_GFD = GFD,
        CancelOther_51 = GFD,
        THOST_FTDC_TC_GFD = GFD,
        TC_GFD = GFD,
        Day = GFD,
        TTORA_TC_GFD = GFD,
        TORA_TSTP_OPT_TODAY_LIMIT = GFD,
        CreditTimeConditionType_Normal = GFD,
        ApiStockTimeConditionTypeGFD = GFD,
        TICT_GFD = GFD,
        API_TORA_TSTP_TC_GFD = GFD,
        CURRENT = GFD,
        ApiST_GFD = GFD,
        FULL_TIME_ORDER = GFD,
        Enum_GFD = GFD,
        COMMON = GFD,
        DAY = GFD,
        AnyTime = GFD,
        Today = GFD,
        Canceled_51 = GFD,
        Opk51 = GFD,
        WuDangLimitMarketOrder = GFD,
        ApiStockTimeConditionType_ApiST_Day = GFD,
        /// <summary>
        /// AMonth equals GTD (52).
        /// </summary>
        AMonth = GTD,
        UntilCanceled = GTC,
        集合竞价有效 = GFA,
    }

    /// <summary>
    /// AV is '1' (49), and MV and CV follow as 50 and 51 by implicit numbering.
    /// </summary>
    public enum ApiStockVolumeConditionType
    {
        AV='1', MV, CV,
        /// <summary>
        /// An explicit 52, the code of '4'; the 49 in its name is not its value.
        /// </summary>
        Cpk49 = 52,
        // names the code also uses for the members above
        Any = AV,
        AnyVolume = AV,
        任何数量 = AV,
        AnyNumber = AV,
        Api_Normal_Stock = AV,
        OPT_ANY_VOLUME = AV,
        TORA_TSTP_VC_AV = AV,
        THOST_FTDC_VC_AV = AV,
        ANY = AV,
        API_TORA_TSTP_VC_AV = AV,
        AnyVol = AV,
        TORA_TSTP_OPT_AnyVolume = AV,
        VC_AV = AV,
        ApiStockVolumeConditionTypeAny = AV,
        TTORA_VC_AV = AV,
        VolumeCondition_Any = AV,
        Enum_AV = AV,
        StockVolumeConditionType_Any = AV,
        VolumeCondition_AV = AV,
        ANY_VOLUME = AV,
        Any_49 = AV,
        ApiStockVolumeConditionAny = AV,
        COMMON = AV,
        ApiStockVolumeConditionType_ApiSV_Any = AV,
        /// <summary>
        /// CompleteVolume equals CV (51); MV (50) has no extra name.
        /// </summary>
        CompleteVolume = CV,
    }

    /// <summary>
    /// Direction codes as chars, from '0' to 'y'. '7' and 'c' are unassigned and no member is 0, so
    /// a default-initialized field is not a defined value.
    /// </summary>
    public enum ApiToraDirectionType
    {
        [FieldDescription("买入")] atdt_Buy= '0',
     [FieldDescription("卖出")]   atdt_Sell='1',
    [FieldDescription("申购")]  atdt_ETFPur='2',
   [FieldDescription("赎回")]   atdt_ETFRed='3',
      /// <summary>
      /// '4' (52), the same code as ApiCreditDirectionType.IPO.
      /// </summary>
      [FieldDescription("新股申购")]      TORA_TSTP_D_IPO='4',
       [FieldDescription("正回购")]       TORA_TSTP_D_Repurchase='5',
        [FieldDescription("逆回购")]       atdt_ReverseRepur='6',
         [FieldDescription("开放式基金申购")]      TORA_TSTP_D_OeFundPur='8',
         [FieldDescription("开放式基金赎回")]      TORA_TSTP_D_OeFundRed='9',
        [FieldDescription("担保品划入")] TORA_TSTP_D_CollateralIn='a',
        [FieldDescription("担保品划出")] TORA_TSTP_D_CollateralOut='b',
        [FieldDescription("质押入库")] TORA_TSTP_D_PledgeIn='d',
        [FieldDescription("质押出库")] TORA_TSTP_D_PledgeOut='e',
        [FieldDescription("配股配债")] atdt_Rationed = 'f',
        /// <summary>
        /// 'g' (103) and 'h' (104) here; ApiCreditDirectionType uses those codes for TORA_DEFT and
        /// Smart_Buy.
        /// </summary>
        [FieldDescription("配股配债")] TORA_TSTP_D_Split= 'g',
        [FieldDescription("配股配债")] TORA_TSTP_D_Merge= 'h',
        /// <summary>
        /// 'i' to 'm' carry the same codes as CreditBuy, CreditSell, SellRepay, BuyRepay and
        /// RepayTransfer in ApiCreditDirectionType.
        /// </summary>
        [FieldDescription("配股配债")] TORA_TSTP_D_CreditBuy='i',
        [FieldDescription("配股配债")] TORA_TSTP_D_CreditSell='j',
        [FieldDescription("配股配债")] TORA_TSTP_D_SellRepay='k',
        [FieldDescription("配股配债")] TORA_TSTP_D_BuyRepay='l',
        [FieldDescription("配股配债")] TORA_TSTP_D_RepayTransfer='m',
        /// <summary>
        /// 'n' and 'o' equal BasketCreditBuy and BasketCreditSell in ApiCreditDirectionType.
        /// </summary>
        [FieldDescription("配股配债")] TORA_TSTP_D_SurplusTransfer='n',
        [FieldDescription("配股配债")] TORA_TSTP_D_SourceTransfer='o',
        [FieldDescription("配股配债")] TORA_TSTP_D_BondConvertStock='t', 
        /// <summary>
        /// The attribute on its own line applies to adMix on the next line; an attribute attaches
        /// to the following member whatever the line break.
        /// </summary>
        [FieldDescription("NA")] 
        adMix = 's',
        [FieldDescription("债券回售")] 
        TORA_TSTP_D_BondPutback='u', 
        [FieldDescription("回售撤销")] 
        TORA_TSTP_D_PutbackRelieve='x',
        /// <summary>
        /// TORA_DEFT here is 'y' (121), not the 'g' used by ApiCreditDirectionType.TORA_DEFT.
        /// </summary>
        [FieldDescription("NA")] 
        TORA_DEFT= 'y',
        // names the other parts use for the members above
        [FieldDescription("买入")] Buy = atdt_Buy,
        /// <summary>
        /// All of these equal atdt_Buy ('0') and repeat its 买入 text.
        /// </summary>
        [FieldDescription("买入")] ApiToraDirectionTypeBuy = atdt_Buy,
        [FieldDescription("买入")] BUY = atdt_Buy,
        [FieldDescription("买入")] TORA_TSTP_D_Buy = atdt_Buy,
        [FieldDescription("买入")] APISTK_OD_Buy = atdt_Buy,
        [FieldDescription("买入")] CTORATstpDirectionType_Buy = atdt_Buy,
        [FieldDescription("买入")] FB_Buy = atdt_Buy,
        [FieldDescription("买入")] 买 = atdt_Buy,
        [FieldDescription("买入")] THOST_FTDC_D_Buy = atdt_Buy,
        [FieldDescription("买入")] ApiToraOptDirection_Open_Buy = atdt_Buy,
        [FieldDescription("买入")] 买入 = atdt_Buy,
        [FieldDescription("买入")] DIRECTION_BUY_TO_OPEN = atdt_Buy,
        [FieldDescription("买入")] TTORA_D_Buy = atdt_Buy,
        [FieldDescription("买入")] Purchase = atdt_Buy,
        /// <summary>
        /// Positive is '0' here but '$' in ApiCreditDirectionType, so the same name holds different
        /// values in the two enums.
        /// </summary>
        [FieldDescription("买入")] Positive = atdt_Buy,
        [FieldDescription("买入")] TORA_TSTD_Long = atdt_Buy,
        [FieldDescription("买入")] Double_Buy = atdt_Buy,
        [FieldDescription("买入")] A买 = atdt_Buy,
        [FieldDescription("卖出")] Sell = atdt_Sell,
        [FieldDescription("卖出")] SELL = atdt_Sell,
        [FieldDescription("卖出")] TORA_TSTP_D_Sell = atdt_Sell,
        [FieldDescription("卖出")] ApiToraDirectionTypeSell = atdt_Sell,
        [FieldDescription("卖出")] APISTK_OD_Sell = atdt_Sell,
        [FieldDescription("卖出")] CTORATstpDirectionType_Sell = atdt_Sell,
        [FieldDescription("卖出")] ApiToraOptDirection_Close_Sell = atdt_Sell,
        [FieldDescription("卖出")] TFT_SELL = atdt_Sell,
        [FieldDescription("卖出")] 卖出 = atdt_Sell,
        [FieldDescription("卖出")] FB_Sell = atdt_Sell,
        [FieldDescription("卖出")] THOST_FTDC_D_Sell = atdt_Sell,
        [FieldDescription("卖出")] 卖 = atdt_Sell,
        [FieldDescription("卖出")] DIRECTION_SELL_TO_CLOSE = atdt_Sell,
        [FieldDescription("卖出")] Sale = atdt_Sell,
        [FieldDescription("卖出")] TORA_TSTD_Short = atdt_Sell,
        [FieldDescription("卖出")] Reduce = atdt_Sell,
        [FieldDescription("卖出")] Double_Sell = atdt_Sell,
        [FieldDescription("卖出")] CloseLong = atdt_Sell,
        [FieldDescription("卖出")] A卖 = atdt_Sell,
        [FieldDescription("申购")] FUND_PCREtf = atdt_ETFPur,
        [FieldDescription("申购")] 等价置换申购 = atdt_ETFPur,
        [FieldDescription("申购")] CTORATstpDirectionType_Purchase = atdt_ETFPur,
        [FieldDescription("赎回")] 等价置换赎回 = atdt_ETFRed,
        [FieldDescription("赎回")] CTORATstpDirectionType_Redemption = atdt_ETFRed,
        [FieldDescription("赎回")] FUND_PCRRedemptionEtf = atdt_ETFRed,
        [FieldDescription("开放式基金申购")] LOFPurchase = TORA_TSTP_D_OeFundPur,
        [FieldDescription("开放式基金申购")] ToraDirection_B_FundPur = TORA_TSTP_D_OeFundPur,
        [FieldDescription("开放式基金申购")] ApiToraDirectionTypePurFund = TORA_TSTP_D_OeFundPur,
        [FieldDescription("开放式基金赎回")] ToraDirection_R_FundRed = TORA_TSTP_D_OeFundRed,
        [FieldDescription("开放式基金赎回")] ApiToraDirectionTypeRedFund = TORA_TSTP_D_OeFundRed,
        [FieldDescription("开放式基金赎回")] LOFRedemption = TORA_TSTP_D_OeFundRed,
        /// <summary>
        /// A买卖 equals adMix 's' (115).
        /// </summary>
        [FieldDescription("NA")] A买卖 = adMix,
        [FieldDescription("NA")] TODO_TP = TORA_DEFT,
        /// <summary>
        /// All is 'y' here, while ApiCreditDirectionType.All is '!' (33).
        /// </summary>
        [FieldDescription("NA")] All = TORA_DEFT,
        [FieldDescription("NA")] Nothing = TORA_DEFT,
    }

    /// <summary>
    /// Implicit values run AssetType_Future 0 to AppExit 6. AssetType_None jumps to 9, leaving 7
    /// and 8 unassigned, and implicit numbering resumes after it. A default-initialized field of
    /// this type is AssetType_Future.
    /// </summary>
    public enum AppAssetType
    {
        [FieldDescription("期货")]AssetType_Future,
        [FieldDescription("股票")]AssetType_Stock, 
        [FieldDescription("两融")]AssetType_Credit,
        [FieldDescription("期权")]AssetType_Option, 
        AssetType_StockETF,
        AppSysExit,
        AppExit,
        /// <summary>
        /// AssetType_None 9, AssetType_StockCQC 10, AssetType_CreditCQC 11, AssetType_OptionCQC 12,
        /// AssetType_All 13.
        /// </summary>
        AssetType_None = 9, AssetType_StockCQC, AssetType_CreditCQC, AssetType_OptionCQC, AssetType_All,
        /// <summary>
        /// AssetType_Stock_IPO is 14, so SubCredit = 15 continues without a gap.
        /// </summary>
        AssetType_Stock_IPO,
        /// <summary>
        /// 15, 16 and 17 are explicit and follow the implicit run directly.
        /// </summary>
        SubCredit = 15,
        ModelPrivate = 16,
        IMAssetParent = 17,
        // names the code also uses for the members above
        [FieldDescription("期货")]Future = AssetType_Future,
        /// <summary>
        /// Every name down to 期货账户 equals AssetType_Future (0) and repeats the 期货 text.
        /// </summary>
        [FieldDescription("期货")]FUTURE = AssetType_Future,
        [FieldDescription("期货")]apAST_FUTURE = AssetType_Future,
        [FieldDescription("期货")]Futures = AssetType_Future,
        [FieldDescription("期货")]FutDc = AssetType_Future,
        [FieldDescription("期货")]CTP = AssetType_Future,
        [FieldDescription("期货")]K_ASSET_QH = AssetType_Future,
        [FieldDescription("期货")]FutureAccount = AssetType_Future,
        [FieldDescription("期货")]AppFuture = AssetType_Future,
        [FieldDescription("期货")]FutureAssets = AssetType_Future,
        [FieldDescription("期货")]SecurityFuture = AssetType_Future,
        [FieldDescription("期货")]A_Futures = AssetType_Future,
        [FieldDescription("期货")]PRAMRY = AssetType_Future,
        [FieldDescription("期货")]CTP_ASSET = AssetType_Future,
        [FieldDescription("期货")]Ctp = AssetType_Future,
        [FieldDescription("期货")]ENU_FUTURE = AssetType_Future,
        [FieldDescription("期货")]F = AssetType_Future,
        [FieldDescription("期货")]FUT = AssetType_Future,
        [FieldDescription("期货")]FundsTrading = AssetType_Future,
        [FieldDescription("期货")]Futrue = AssetType_Future,
        [FieldDescription("期货")]FuturesType = AssetType_Future,
        [FieldDescription("期货")]QH = AssetType_Future,
        [FieldDescription("期货")]TORAFUTURE = AssetType_Future,
        [FieldDescription("期货")]eAssetFuture = AssetType_Future,
        [FieldDescription("期货")]期货 = AssetType_Future,
        [FieldDescription("期货")]AppAsset_Future = AssetType_Future,
        [FieldDescription("期货")]AssetCTP = AssetType_Future,
        [FieldDescription("期货")]AssetFuture = AssetType_Future,
        [FieldDescription("期货")]BASED = AssetType_Future,
        [FieldDescription("期货")]CTPAsset = AssetType_Future,
        [FieldDescription("期货")]CtpType = AssetType_Future,
        [FieldDescription("期货")]FutureBasket = AssetType_Future,
        [FieldDescription("期货")]MarketFutures = AssetType_Future,
        [FieldDescription("期货")]MyFutureAsset = AssetType_Future,
        [FieldDescription("期货")]Possess = AssetType_Future,
        [FieldDescription("期货")]UFuture = AssetType_Future,
        [FieldDescription("期货")]期货账户 = AssetType_Future,
        /// <summary>
        /// The long run from here equals AssetType_Stock (1), apart from the few names placed among
        /// them that point elsewhere.
        /// </summary>
        [FieldDescription("股票")]Stock = AssetType_Stock,
        [FieldDescription("股票")]STOCK = AssetType_Stock,
        [FieldDescription("股票")]STK = AssetType_Stock,
        [FieldDescription("股票")]TradeStock = AssetType_Stock,
        [FieldDescription("股票")]CQC_Stock = AssetType_Stock,
        [FieldDescription("股票")]GuAsset = AssetType_Stock,
        [FieldDescription("股票")]StkDc = AssetType_Stock,
        [FieldDescription("股票")]ATSTK = AssetType_Stock,
        [FieldDescription("股票")]AppStockAsset = AssetType_Stock,
        [FieldDescription("股票")]股票 = AssetType_Stock,
        [FieldDescription("股票")]RIGHT_STOCK = AssetType_Stock,
        [FieldDescription("股票")]SECURITY = AssetType_Stock,
        [FieldDescription("股票")]StockAsset = AssetType_Stock,
        [FieldDescription("股票")]Tora = AssetType_Stock,
        [FieldDescription("股票")]SHANGHAI_SHENZHEN_STOCK = AssetType_Stock,
        [FieldDescription("股票")]Stk = AssetType_Stock,
        [FieldDescription("股票")]HKStock = AssetType_Stock,
        [FieldDescription("股票")]StockTrade = AssetType_Stock,
        [FieldDescription("股票")]AppStock = AssetType_Stock,
        [FieldDescription("股票")]StockAccount = AssetType_Stock,
        [FieldDescription("股票")]AppAssetStock = AssetType_Stock,
        [FieldDescription("股票")]stk = AssetType_Stock,
        [FieldDescription("股票")]Asset_Stock = AssetType_Stock,
        [FieldDescription("股票")]K_ASSET_GP = AssetType_Stock,
        [FieldDescription("股票")]SecurityStockType = AssetType_Stock,
        [FieldDescription("股票")]atCQC_STOCK = AssetType_Stock,
        [FieldDescription("股票")]StockXt = AssetType_Stock,
        [FieldDescription("股票")]atStock = AssetType_Stock,
        [FieldDescription("股票")]ASSET_STK = AssetType_Stock,
        [FieldDescription("股票")]AstType_Stock = AssetType_Stock,
        [FieldDescription("股票")]STKASS = AssetType_Stock,
        [FieldDescription("股票")]SecurityStock = AssetType_Stock,
        [FieldDescription("股票")]Standard = AssetType_Stock,
        [FieldDescription("股票")]eAssetStock = AssetType_Stock,
        [FieldDescription("股票")]stock = AssetType_Stock,
        [FieldDescription("股票")]AAT_Stock = AssetType_Stock,
        [FieldDescription("股票")]ASSETS_STOCK = AssetType_Stock,
        [FieldDescription("股票")]AT_Stock = AssetType_Stock,
        [FieldDescription("股票")]AppAssetNeeq = AssetType_Stock,
        [FieldDescription("股票")]AssetSk = AssetType_Stock,
        [FieldDescription("股票")]Kind_Stock = AssetType_Stock,
        [FieldDescription("股票")]PUTONG = AssetType_Stock,
        [FieldDescription("股票")]StockAssetSingleType = AssetType_Stock,
        [FieldDescription("股票")]TORA = AssetType_Stock,
        [FieldDescription("股票")]AGAssets = AssetType_Stock,
        [FieldDescription("股票")]AssetTypeStk = AssetType_Stock,
        [FieldDescription("股票")]Asset_ASHARE = AssetType_Stock,
        [FieldDescription("股票")]Enum_Stock = AssetType_Stock,
        [FieldDescription("股票")]ManagedByKind = AssetType_Stock,
        [FieldDescription("股票")]Ratio_stock = AssetType_Stock,
        [FieldDescription("股票")]SK_STOCK = AssetType_Stock,
        [FieldDescription("股票")]证券账户 = AssetType_Stock,
        [FieldDescription("股票")]AppHLX = AssetType_Stock,
        [FieldDescription("股票")]Cash = AssetType_Stock,
        [FieldDescription("股票")]ELM_TYPE_S09 = AssetType_Stock,
        [FieldDescription("股票")]ENU_STOCK = AssetType_Stock,
        [FieldDescription("股票")]Equity = AssetType_Stock,
        [FieldDescription("股票")]EquityChina = AssetType_Stock,
        [FieldDescription("股票")]GP = AssetType_Stock,
        [FieldDescription("股票")]Normal = AssetType_Stock,
        [FieldDescription("股票")]NtfStand = AssetType_Stock,
        [FieldDescription("股票")]PtAccount = AssetType_Stock,
        [FieldDescription("股票")]SECURITIES = AssetType_Stock,
        [FieldDescription("股票")]SH = AssetType_Stock,
        [FieldDescription("股票")]SK_ATP_STOCK = AssetType_Stock,
        [FieldDescription("股票")]SPOT = AssetType_Stock,
        [FieldDescription("股票")]STOCK_TYPE = AssetType_Stock,
        [FieldDescription("股票")]STUCK = AssetType_Stock,
        [FieldDescription("股票")]Security = AssetType_Stock,
        [FieldDescription("股票")]SecurityAccount = AssetType_Stock,
        [FieldDescription("股票")]StMarket5 = AssetType_Stock,
        [FieldDescription("股票")]TORA2 = AssetType_Stock,
        [FieldDescription("股票")]TORASTOCK = AssetType_Stock,
        [FieldDescription("股票")]TORA_BASED_ASSET = AssetType_Stock,
        [FieldDescription("股票")]ToraAsset = AssetType_Stock,
        [FieldDescription("股票")]XJ = AssetType_Stock,
        [FieldDescription("股票")]ACC_STock_SSE = AssetType_Stock,
        [FieldDescription("股票")]ATP_NORMAL = AssetType_Stock,
        [FieldDescription("股票")]A_TwoGears = AssetType_Stock,
        [FieldDescription("股票")]AssetStockFidelityGroup = AssetType_Stock,
        [FieldDescription("股票")]C12 = AssetType_Stock,
        [FieldDescription("股票")]ELFStock = AssetType_Stock,
        [FieldDescription("股票")]EQUITY = AssetType_Stock,
        [FieldDescription("股票")]FStk = AssetType_Stock,
        [FieldDescription("股票")]Financing_Securities = AssetType_Stock,
        [FieldDescription("股票")]Financing_Stock = AssetType_Stock,
        [FieldDescription("股票")]FundAccount = AssetType_Stock,
        [FieldDescription("股票")]LeverFund = AssetType_Stock,
        [FieldDescription("股票")]RZDB_Account = AssetType_Stock,
        [FieldDescription("股票")]S = AssetType_Stock,
        [FieldDescription("股票")]SKAccount = AssetType_Stock,
        [FieldDescription("股票")]SK_ACC_TP = AssetType_Stock,
        [FieldDescription("股票")]SecuritiesAccount = AssetType_Stock,
        [FieldDescription("股票")]SecuritiesTrading = AssetType_Stock,
        [FieldDescription("股票")]StockMix = AssetType_Stock,
        [FieldDescription("股票")]StockTrading = AssetType_Stock,
        [FieldDescription("股票")]TORA4_STK = AssetType_Stock,
        [FieldDescription("股票")]TORA_STOCK = AssetType_Stock,
        [FieldDescription("股票")]TYPE_STOCK = AssetType_Stock,
        [FieldDescription("股票")]open_account_type_stk = AssetType_Stock,
        [FieldDescription("股票")]AAT_GPZH = AssetType_Stock,
        /// <summary>
        /// Unlike the names around it, this one is 14 (AssetType_Stock_IPO), not 1, and has no
        /// FieldDescription.
        /// </summary>
        ASSET_STK_LOF = AssetType_Stock_IPO, // the 基金认购 lookup, which lists the IPO offerings
        [FieldDescription("股票")]ASSET_TYPE_STOCK = AssetType_Stock,
        [FieldDescription("股票")]ASSTYPE_STOCK = AssetType_Stock,
        [FieldDescription("股票")]AST_01_STOCK = AssetType_Stock,
        [FieldDescription("股票")]AShare = AssetType_Stock,
        [FieldDescription("股票")]AllAsset = AssetType_Stock,
        [FieldDescription("股票")]AppAT_STOCKHUSHEN = AssetType_Stock,
        [FieldDescription("股票")]AppAssetType_Stock = AssetType_Stock,
        [FieldDescription("股票")]AppAsset_Stock = AssetType_Stock,
        [FieldDescription("股票")]Ass_Stock_Normal = AssetType_Stock,
        [FieldDescription("股票")]AssetStock = AssetType_Stock,
        /// <summary>
        /// Placed among the stock names but set to AssetType_Credit (2), so it compares equal to
        /// Credit, not to Stock.
        /// </summary>
        [FieldDescription("两融")]Bond = AssetType_Credit,
        [FieldDescription("股票")]CommonAssetAccount = AssetType_Stock,
        [FieldDescription("股票")]E5AccountType = AssetType_Stock,
        [FieldDescription("股票")]EQS = AssetType_Stock,
        [FieldDescription("股票")]FTAsset = AssetType_Stock,
        [FieldDescription("股票")]FoundAccount = AssetType_Stock,
        [FieldDescription("股票")]GBASKET = AssetType_Stock,
        [FieldDescription("股票")]MT_Stock = AssetType_Stock,
        [FieldDescription("股票")]MXMarket = AssetType_Stock,
        [FieldDescription("股票")]MainTrade = AssetType_Stock,
        [FieldDescription("股票")]MarketStock = AssetType_Stock,
        [FieldDescription("股票")]MtpAccount = AssetType_Stock,
        [FieldDescription("股票")]MyStockAsset = AssetType_Stock,
        [FieldDescription("股票")]NCOM = AssetType_Stock,
        [FieldDescription("股票")]Node = AssetType_Stock,
        [FieldDescription("股票")]NormalAsset = AssetType_Stock,
        [FieldDescription("股票")]PROGRAM = AssetType_Stock,
        [FieldDescription("股票")]Position = AssetType_Stock,
        [FieldDescription("股票")]QSDB = AssetType_Stock,
        [FieldDescription("股票")]S05 = AssetType_Stock,
        [FieldDescription("股票")]SA_STOCK = AssetType_Stock,
        [FieldDescription("股票")]SK = AssetType_Stock,
        [FieldDescription("股票")]Securities = AssetType_Stock,
        [FieldDescription("股票")]SelfApp = AssetType_Stock,
        [FieldDescription("股票")]Shares = AssetType_Stock,
        [FieldDescription("股票")]SpaceTrade = AssetType_Stock,
        [FieldDescription("股票")]StockA = AssetType_Stock,
        [FieldDescription("股票")]StockCombCondOrder = AssetType_Stock,
        [FieldDescription("股票")]StockMarket = AssetType_Stock,
        [FieldDescription("股票")]StockSub = AssetType_Stock,
        [FieldDescription("股票")]StockType = AssetType_Stock,
        [FieldDescription("股票")]StockUnion = AssetType_Stock,
        [FieldDescription("股票")]StockUnit = AssetType_Stock,
        [FieldDescription("股票")]StockUserAsset = AssetType_Stock,
        [FieldDescription("股票")]TORATradeAccount = AssetType_Stock,
        [FieldDescription("股票")]TORA仿真环境 = AssetType_Stock,
        [FieldDescription("股票")]TestX9 = AssetType_Stock,
        [FieldDescription("股票")]Toa = AssetType_Stock,
        [FieldDescription("股票")]Toraline = AssetType_Stock,
        [FieldDescription("股票")]TransactionStock = AssetType_Stock,
        [FieldDescription("股票")]UStock = AssetType_Stock,
        [FieldDescription("股票")]XTSK = AssetType_Stock,
        [FieldDescription("股票")]ZQ = AssetType_Stock,
        [FieldDescription("股票")]ggA = AssetType_Stock,
        [FieldDescription("股票")]kAsset_Economy = AssetType_Stock,
        [FieldDescription("股票")]kXT = AssetType_Stock,
        [FieldDescription("股票")]普通 = AssetType_Stock,
        [FieldDescription("股票")]现金账户 = AssetType_Stock,
        [FieldDescription("股票")]证券 = AssetType_Stock,
        [FieldDescription("两融")]Credit = AssetType_Credit,
        [FieldDescription("两融")]CREDIT = AssetType_Credit,
        [FieldDescription("两融")]Debt = AssetType_Credit,
        [FieldDescription("两融")]StkCredit = AssetType_Credit,
        [FieldDescription("两融")]CreditAsset = AssetType_Credit,
        [FieldDescription("两融")]CreditAccount = AssetType_Credit,
        [FieldDescription("两融")]CreditStock = AssetType_Credit,
        [FieldDescription("两融")]CRT = AssetType_Credit,
        [FieldDescription("两融")]credit = AssetType_Credit,
        [FieldDescription("两融")]CREDIT_SHANGHAI_SHENZHEN_STOCK = AssetType_Credit,
        [FieldDescription("两融")]credt = AssetType_Credit,
        [FieldDescription("两融")]AppCredit = AssetType_Credit,
        [FieldDescription("两融")]AssetCredit = AssetType_Credit,
        [FieldDescription("两融")]CRDASS = AssetType_Credit,
        [FieldDescription("两融")]K_ASSET_XY = AssetType_Credit,
        [FieldDescription("两融")]atCQC_CREDIT = AssetType_Credit,
        [FieldDescription("两融")]eAssetCredit = AssetType_Credit,
        [FieldDescription("两融")]CrditStock = AssetType_Credit,
        [FieldDescription("两融")]CD = AssetType_Credit,
        [FieldDescription("两融")]CreditAssetSingleType = AssetType_Credit,
        [FieldDescription("两融")]CreditAssets = AssetType_Credit,
        [FieldDescription("两融")]CreditXt = AssetType_Credit,
        [FieldDescription("两融")]MARGIN = AssetType_Credit,
        [FieldDescription("两融")]异构 = AssetType_Credit,
        [FieldDescription("两融")]AT_Credit = AssetType_Credit,
        [FieldDescription("两融")]AppAssetCredit = AssetType_Credit,
        [FieldDescription("两融")]AstType_Margin = AssetType_Credit,
        [FieldDescription("两融")]CREDIT_ASSET = AssetType_Credit,
        [FieldDescription("两融")]ENU_SECURITY_CREDIT = AssetType_Credit,
        [FieldDescription("两融")]GeneralCreditAccount = AssetType_Credit,
        [FieldDescription("两融")]Sker_CreditAccount = AssetType_Credit,
        [FieldDescription("两融")]StockCredit = AssetType_Credit,
        [FieldDescription("两融")]信用账户 = AssetType_Credit,
        [FieldDescription("两融")]ASSET_CREDIT = AssetType_Credit,
        [FieldDescription("两融")]AppAssetType_Credit = AssetType_Credit,
        [FieldDescription("两融")]CREDIT_MARGIN = AssetType_Credit,
        [FieldDescription("两融")]CREDIT_TYPE = AssetType_Credit,
        [FieldDescription("两融")]CreditAccountType = AssetType_Credit,
        [FieldDescription("两融")]ELM_TYPE_S10 = AssetType_Credit,
        [FieldDescription("两融")]Margin = AssetType_Credit,
        [FieldDescription("两融")]MarginTrading = AssetType_Credit,
        [FieldDescription("两融")]PointCredit = AssetType_Credit,
        [FieldDescription("两融")]RZRQ = AssetType_Credit,
        [FieldDescription("两融")]RzrqAccount = AssetType_Credit,
        [FieldDescription("两融")]两融 = AssetType_Credit,
        [FieldDescription("两融")]AT_SEC_TRAD = AssetType_Credit,
        [FieldDescription("两融")]A_TwoGears_OnCredit = AssetType_Credit,
        [FieldDescription("两融")]AssetTypeCredit = AssetType_Credit,
        [FieldDescription("两融")]C = AssetType_Credit,
        [FieldDescription("两融")]CQCCREDIT = AssetType_Credit,
        [FieldDescription("两融")]CQC_Credit = AssetType_Credit,
        [FieldDescription("两融")]CRDT = AssetType_Credit,
        [FieldDescription("两融")]CREDIT_TRADING = AssetType_Credit,
        [FieldDescription("两融")]CreditOrderForm = AssetType_Credit,
        [FieldDescription("两融")]CreditStockTick = AssetType_Credit,
        [FieldDescription("两融")]CreditTrade = AssetType_Credit,
        [FieldDescription("两融")]CreditUserAsset = AssetType_Credit,
        [FieldDescription("两融")]Crt = AssetType_Credit,
        [FieldDescription("两融")]HLX = AssetType_Credit,
        [FieldDescription("两融")]MT跟单 = AssetType_Credit,
        [FieldDescription("两融")]NORMAL_CREDIT = AssetType_Credit,
        [FieldDescription("两融")]NtfCredit = AssetType_Credit,
        [FieldDescription("两融")]Ratio_credit = AssetType_Credit,
        [FieldDescription("两融")]STCRT = AssetType_Credit,
        [FieldDescription("两融")]STOCK_CREDIT = AssetType_Credit,
        [FieldDescription("两融")]SecurityCredit = AssetType_Credit,
        [FieldDescription("两融")]TYPE_CREDIT = AssetType_Credit,
        [FieldDescription("两融")]Xt = AssetType_Credit,
        [FieldDescription("两融")]stk_Credit = AssetType_Credit,
        [FieldDescription("两融")]信用 = AssetType_Credit,
        [FieldDescription("两融")]ASSET_TYPE_CREDIT = AssetType_Credit,
        [FieldDescription("两融")]ATP_CREDIT = AssetType_Credit,
        [FieldDescription("两融")]AppAsset_Credit = AssetType_Credit,
        [FieldDescription("两融")]Ass_DeepOrder_Credit = AssetType_Credit,
        [FieldDescription("两融")]Ass_Stock_Credit = AssetType_Credit,
        [FieldDescription("两融")]Asset = AssetType_Credit,
        [FieldDescription("两融")]AssetCreditFGroup = AssetType_Credit,
        [FieldDescription("两融")]CREDIT_SECURITY = AssetType_Credit,
        [FieldDescription("两融")]CREDIT_STOCK = AssetType_Credit,
        [FieldDescription("两融")]CrdtStock = AssetType_Credit,
        [FieldDescription("两融")]CreditAccoun = AssetType_Credit,
        [FieldDescription("两融")]CreditAssetAccount = AssetType_Credit,
        [FieldDescription("两融")]CreditCombCondOrder = AssetType_Credit,
        [FieldDescription("两融")]CreditEquity = AssetType_Credit,
        [FieldDescription("两融")]CreditFund = AssetType_Credit,
        [FieldDescription("两融")]CreditSec = AssetType_Credit,
        [FieldDescription("两融")]CreditSub = AssetType_Credit,
        [FieldDescription("两融")]CreditSummary = AssetType_Credit,
        [FieldDescription("两融")]CreditType = AssetType_Credit,
        [FieldDescription("两融")]DY = AssetType_Credit,
        [FieldDescription("两融")]DepostanAccount = AssetType_Credit,
        [FieldDescription("两融")]EnumAssetTypeV2 = AssetType_Credit,
        [FieldDescription("两融")]HKUS = AssetType_Credit,
        [FieldDescription("两融")]KSGOLD_CREDIT = AssetType_Credit,
        [FieldDescription("两融")]LK = AssetType_Credit,
        [FieldDescription("两融")]MT_DAPT_STOCK_CREDIT = AssetType_Credit,
        [FieldDescription("两融")]MarginDebt = AssetType_Credit,
        [FieldDescription("两融")]MyCreditAsset = AssetType_Credit,
        [FieldDescription("两融")]SS_CREDIT_TRADING_ACCOUNT = AssetType_Credit,
        [FieldDescription("两融")]TORA4_CRD = AssetType_Credit,
        [FieldDescription("两融")]ToraSecurityCredit = AssetType_Credit,
        [FieldDescription("两融")]Trade = AssetType_Credit,
        [FieldDescription("两融")]Valiable = AssetType_Credit,
        [FieldDescription("两融")]XIN3B = AssetType_Credit,
        [FieldDescription("两融")]XTP_CREDIT = AssetType_Credit,
        [FieldDescription("两融")]XY = AssetType_Credit,
        [FieldDescription("两融")]Xinrong = AssetType_Credit,
        [FieldDescription("两融")]asset_mtp_credit = AssetType_Credit,
        [FieldDescription("两融")]collateral = AssetType_Credit,
        [FieldDescription("两融")]em_AssetCreditStock = AssetType_Credit,
        [FieldDescription("两融")]信托 = AssetType_Credit,
        [FieldDescription("两融")]账户交易 = AssetType_Credit,
        /// <summary>
        /// Every name from here to 理财账户 equals AssetType_Option (3).
        /// </summary>
        [FieldDescription("期权")]Option = AssetType_Option,
        [FieldDescription("期权")]StockOption = AssetType_Option,
        [FieldDescription("期权")]STOCKOPTION = AssetType_Option,
        [FieldDescription("期权")]OPTION = AssetType_Option,
        [FieldDescription("期权")]StkOption = AssetType_Option,
        [FieldDescription("期权")]Asset_ThreeBourse = AssetType_Option,
        [FieldDescription("期权")]opt = AssetType_Option,
        [FieldDescription("期权")]K_ASSET_QQ = AssetType_Option,
        [FieldDescription("期权")]OPT = AssetType_Option,
        [FieldDescription("期权")]Options = AssetType_Option,
        [FieldDescription("期权")]AppOption = AssetType_Option,
        [FieldDescription("期权")]OPTASS = AssetType_Option,
        [FieldDescription("期权")]OptionStock = AssetType_Option,
        [FieldDescription("期权")]OptionAssetSingleType = AssetType_Option,
        [FieldDescription("期权")]QqAccount = AssetType_Option,
        [FieldDescription("期权")]STOCK_OPTION = AssetType_Option,
        [FieldDescription("期权")]期权 = AssetType_Option,
        [FieldDescription("期权")]A_Option = AssetType_Option,
        [FieldDescription("期权")]ETFTrading = AssetType_Option,
        [FieldDescription("期权")]HK = AssetType_Option,
        [FieldDescription("期权")]O = AssetType_Option,
        [FieldDescription("期权")]OptionAsset = AssetType_Option,
        [FieldDescription("期权")]SecurityOption = AssetType_Option,
        [FieldDescription("期权")]TORAOPTION = AssetType_Option,
        [FieldDescription("期权")]Warrant = AssetType_Option,
        [FieldDescription("期权")]option = AssetType_Option,
        [FieldDescription("期权")]AssetOPT = AssetType_Option,
        [FieldDescription("期权")]CQC_Option = AssetType_Option,
        [FieldDescription("期权")]CTPOption = AssetType_Option,
        [FieldDescription("期权")]ENU_OPTION = AssetType_Option,
        [FieldDescription("期权")]GreatMindOptionAsset = AssetType_Option,
        [FieldDescription("期权")]HKHS = AssetType_Option,
        [FieldDescription("期权")]OPTION_TYPE = AssetType_Option,
        [FieldDescription("期权")]YE = AssetType_Option,
        [FieldDescription("期权")]理财账户 = AssetType_Option,
        /// <summary>
        /// These equal AssetType_StockETF (4) and carry no FieldDescription.
        /// </summary>
        ETF = AssetType_StockETF,
        SecurityETF = AssetType_StockETF,
        ETF主体 = AssetType_StockETF,
        /// <summary>
        /// MainFrm and SystemExit equal AppSysExit (5); ErrInfo and SecuritiesTrade below equal
        /// AppExit (6).
        /// </summary>
        MainFrm = AppSysExit,
        SystemExit = AppSysExit,
        ErrInfo = AppExit,
        SecuritiesTrade = AppExit,
        /// <summary>
        /// These equal AssetType_None (9), not 0, so a field left at its default is
        /// AssetType_Future rather than any of these.
        /// </summary>
        Unknown = AssetType_None,
        AssetTypeNone = AssetType_None,
        None = AssetType_None,
        Ratio_invalid = AssetType_None,
        AppCommon = AssetType_None,
        Default = AssetType_None,
        K_ASSET_XX = AssetType_None,
        LoginAccount = AssetType_None,
        NULL = AssetType_None,
        UNDEFINE = AssetType_None,
        undef = AssetType_None,
        /// <summary>
        /// These equal AssetType_All (13).
        /// </summary>
        All = AssetType_All,
        ALL = AssetType_All,
        AllAssetType = AssetType_All,
        AT_TOTAL = AssetType_All,
        TOTAL = AssetType_All,
        TotalAsset = AssetType_All,
        SecurityIPO = AssetType_Stock_IPO,
    }

 
    /// <summary>
    /// 在已经连接的情况下， 判断他是更深层次的什么连接情况
    /// </summary>
    public enum AppConnectionStatusType
    {
        /// <summary>
        /// UnConnected 0 through InstQryDone 10 are implicit, and SucceedWarning = 11 continues the
        /// count. A default-initialized field is UnConnected.
        /// </summary>
        UnConnected,
        Connected,
        DisConnected,
        Initialized,
        InitError,
        /// <summary>
        /// Logined 5, LoginError 6, Logouted 7, LogoutError 8.
        /// </summary>
        Logined, LoginError, Logouted, LogoutError,
        FutureSettlementConfirmed,InstQryDone,
        // states the other parts use that no member above stands for
        SucceedWarning = 11,
        FailWarning = 12,
        // names the other parts use for the members above
        None = UnConnected,
        /// <summary>
        /// Succeed equals Connected (1) and Fail equals DisConnected (2), so tests written with
        /// either name match the same values.
        /// </summary>
        Succeed = Connected,
        Fail = DisConnected,
    }

    /// <summary>
    /// 日志类型
    /// </summary>
    public enum AppLogCategory
    {
        /// <summary>
        /// SkS01Log 0, SkS02Log 1, SkS03Log 2, SkS04Log 3, SkS06Log 4, Other 5. The names skip 05
        /// but the numbers do not, so SkS06Log is 4.
        /// </summary>
        SkS01Log, SkS02Log, SkS03Log, SkS04Log, SkS06Log,
        Other,
        // names the code also uses for the members above
        Sk01 = SkS01Log,
        StateMachine01 = SkS01Log,
        SK02 = SkS02Log,
        SK = SkS02Log,
        SkCombinedStrategy02 = SkS02Log,
        QuoteSketonS03 = SkS03Log,
        S03LegSpread = SkS03Log,
        S3Oprt = SkS03Log,
        QuoteSketonS04 = SkS04Log,
        S04Basket = SkS04Log,
        S4Oprt = SkS04Log,
        /// <summary>
        /// Strategy and Arbitrage both equal SkS06Log (4).
        /// </summary>
        Strategy = SkS06Log,
        Arbitrage = SkS06Log,
    }

    /// <summary>
    /// 日志级别
    /// </summary>
    public enum AppLogLevel
    {
        /// <summary>
        /// Information 0, Error 1, Warnning 2. Warnning sorts above Error, so a test such as level
        /// &gt;= AppLogLevel.Error also passes for Warnning.
        /// </summary>
        Information,
        Error,
        Warnning,
        // names the code also uses for the members above
        Info = Information,
        INFO = Information,
        LOG_INFO = Information,
        ERROR = Error,
        LOG_ERROR = Error,
        LOG_WARN = Warnning,
        WARN = Warnning,
        /// <summary>
        /// Warning, WARN and LOG_WARN all equal Warnning (2).
        /// </summary>
        Warning = Warnning,
    }


    /// <summary>
    /// 交易环境
    /// </summary>
    public enum AppLoginEnvironment
    {
        //实盘，但是不连接
        NSight, 
        //实盘和仿真 
        Production,
        /// <summary>
        /// None is 2 here, not 0. A default-initialized field is NSight (0).
        /// </summary>
        None,
        /// <summary>
        /// Sim, Simulation, Simulate, Test, TEST, Emulate, EMU, Emulation and eSimulate are
        /// distinct numbers, so they do not compare equal despite their similar names; 14 and 18
        /// are unassigned.
        /// </summary>
        Sim = 3,
        Simulation = 4,
        Simulate = 5,
        Test = 6,
        AllEnvironment = 7,
        TEST = 8,
        APEX = 9,
        AppLoginEnvironment_Debug = 10,
        Rehearsal = 11,
        AppLogin_Play = 12,
        /// <summary>
        /// 13 is explicit, and Serivce jumps to 15.
        /// </summary>
        证券普通期货普通 = 13,
        Serivce = 15,
        FangZhen = 16,
        kPrivateEnv = 17,
        AL_TAOBAO = 19,
        TTS = 20,
        Emulate = 21,
        EMU = 22,
        Emulation = 23,
        eSimulate = 24,
        // names the code also uses for the members above
        NSightEnvironment = NSight,
        // the node form asks the server lists of N视界仿真 (not production) under this name
        TestProduction = NSight,
        // the account panel asks the server lists of every environment under this name
        skywayev = AllEnvironment,
        /// <summary>
        /// Every name down to 证券生产期货生产 equals Production (1); SimConnectToSim compares equal to
        /// Production, not to Sim (3).
        /// </summary>
        Prd = Production,
        Product = Production,
        Real = Production,
        RealTrade = Production,
        EnterpriseProduction = Production,
        SimConnectToSim = Production,
        Standard = Production,
        kOfficialEnv = Production,
        AppLoginEnvironment_Formal = Production,
        AppLogin_Product = Production,
        ProfessionalFormalEnvironment = Production,
        eProductive = Production,
        证券生产期货生产 = Production,
        /// <summary>
        /// NULL and Unknow equal None (2).
        /// </summary>
        NULL = None,
        Unknow = None,
    }

    /// <summary>
    /// 登陆状态,抛出连接事件的时候抛出什么
    /// </summary>
    public enum AppLoginStatus
    {
        /// <summary>
        /// UnLogined is 0, so a status field that was never assigned reads as not logged in.
        /// </summary>
        UnLogined,
        Logined
    }


}

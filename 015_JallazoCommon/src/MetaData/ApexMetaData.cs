using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Flat reply record whose members keep the wire field names. Quantities are int and prices and
    /// amounts are double.
    /// </summary>
    public class ApexRespTradeMsg {
        public int TYPE { set; get; }
        public int SYS_TYPE { set; get; }
        public string KHH { set; get; }
        public string ZJZH { set; get; }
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
        public double WTJG { set; get; }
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
        public long CXWTH { set; get; }
        public long LSH { set; get; }
        public string WTGY { set; get; }
        public string QRSJ { set; get; }
        public string KFSDM { set; get; }
        public long KFSBDBH { set; get; }
        public string JYSCPFL { set; get; }
        public string JYSCPXH { set; get; }
        public string MSGCODE { set; get; }
        /// <summary>
        /// Plain int, not part of the fields listed above it.
        /// </summary>
        public int PARSE_COST { set; get; }
    }    
    public class MomCusReqInfo
    {
        public string LOGINID { get; set; }
        public string LOGINPWD { get; set; }
        public string KFSDM { get; set; }
        public string AccountId { get; set; }
        /// <summary>
        /// Plain int. The meaning of each value is not defined here.
        /// </summary>
        public int TYPE{ set; get; }
        /// <summary>
        /// Defaults to 0 when the caller does not set it.
        /// </summary>
        public int ZHBH { set; get; } = 0;
    }
    /// <summary>
    /// The ly value travels next to the customer info and is not part of it.
    /// </summary>
    public class MomCusReqInfoRoot
    {
        public MomCusReqInfo cusReqInfo { set; get; }
        public int ly { set; get; }
        // 分页查询: 排序方式、起始定位串(上一页最后一行的 BrowIndex, 首页 0)、每页行数
        public int sorttype { set; get; }
        public long browindex { set; get; }
        public int rowcount { set; get; }
        // 单只证券查询: 股东号、交易所、证券代码
        public string gdh { set; get; }
        public string jys { set; get; }
        public string zqdm { set; get; }
    }
    /// <summary>
    /// The fund code travels next to the customer info.
    /// </summary>
    public class MomETFReqInfoRoot {        
        public string jjdm { set; get; }
        public MomCusReqInfo cusReqInfo { set; get; }
    }
    /// <summary>
    /// Wraps the order with a string and an int travelling beside it. The same shape is used by the
    /// ETF and cancel wrappers below.
    /// </summary>
    public class MomOrderInsertReqInfoRoot
    {        
        public OrderInsertReqInfo req { set; get; }
        public string sInfo { set; get; }
        public int iInfo { set; get; }
    }
    /// <summary>
    /// The quantity is an Int64 here, while ApexRespTradeMsg.WTSL and
    /// MomCusReqTradableRtnInfoRoot.sl are int. A quantity above int.MaxValue (2,147,483,647) fits
    /// in a request but not in those replies.
    /// </summary>
    public class OrderInsertReqInfo
    {
        public string jys { set; get; }
        public string zqdm { set; get; }
        public int jylb { set; get; }
        public Int64 wtsl { set; get; }        
        public double wtjg { set; get; }
        public int ddlx { set; get; }
        public string kfsbdbh { set; get; }
        /// <summary>
        /// Carries the wrapper's customer request struct directly, not a MomCusReqInfo.
        /// </summary>
        public ITPDKWrapper.ITPDK_CusReqInfo cusReqInfo { set; get; }
    }
    public class MomETFOrderInsertReq
    {
        public MomETFOrderInsertReqInfoRoot req { set; get; }
        public string sInfo { set; get; }
        public int iInfo { set; get; }
    }
    /// <summary>
    /// Unlike OrderInsertReqInfo, this request has no price field, so no price is sent with it.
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
    public class MomOrderCancleInsertReq
    {
        public MomOrderCancleInsertReqInfoRoot req { set; get; }
        public string sInfo { set; get; }
        public int iInfo { set; get; }
    }
    /// <summary>
    /// Identifies the order to cancel only by exchange and cxwth. No security code or quantity is
    /// carried.
    /// </summary>
    public class MomOrderCancleInsertReqInfoRoot
    {
        public string jys { set; get; }
        public Int64 cxwth { set; get; }
        public ITPDKWrapper.ITPDK_CusReqInfo cusReqInfo { set; get; }
    }
    /// <summary>
    /// Mirrors the order fields without a quantity. The reply MomCusReqTradableRtnInfoRoot returns
    /// the quantity in sl together with the same keys.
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
    /// The echoed jys, zqdm, jylb, wtjg and ddlx let a caller match a reply to the query that
    /// produced it.
    /// </summary>
    public class MomCusReqTradableRtnInfoRoot
    {
        public int sl { set; get; }
        public string jys { set; get; }
        public string zqdm { set; get; }
        public int jylb { set; get; }
        public double wtjg { set; get; }
        public int ddlx { set; get; }
    }
    /// <summary>
    /// Counts default to 0. String fields start as null when the broker omits them.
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
    /// Every numeric field defaults to 0, so a missing value reads as zero rather than as absent.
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
    /// All amounts are double and default to 0.0. UpdateTime is also a double, not a date type.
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
    /// Quantities here are double, not integers. OrderId is a string, while CXOrderId is a double,
    /// so comparing them needs a conversion.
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
    /// Same key fields as MomCusReqTradableQtyInfoRoot, used for the new-issue quantity query.
    /// </summary>
    public class IPOQtyReqInfo
    {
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
    /// Reply to IPOQtyReqInfo. sl holds the quantity, as an int. The request keys are echoed back,
    /// and two account identifiers are added.
    /// </summary>
    public class IPOQtyInfo
    {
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

    public class NtfyBasketTradeFromMsg : CrossDllMessage
    {
       /// <summary>
       /// Both records start as null. The receiver decides which one to use.
       /// </summary>
       public BasketTradeRecordData tradeRecordData { set; get; }
        public BasketCreditTradeRecordData credittradeRecordData { set; get; }

        /// <summary>
        /// Only the message type is set. Callers fill the records after construction.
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
        /// Public field, not a property. It starts as null and is not set by the constructor.
        /// </summary>
        public string bookPriceDirTx;
        /// <summary>
        /// 这个只用于设定交易的查价方式。看十档，还是逐笔 
        /// </summary>
        public AppMarketData mMarketData { set; get; }
        public double mBookPrice { set; get; }       
        public string secPrmKey { set; get; }
        public TTORATstpDirectionType directionType { set; get; }
        public BasketTradeRecordData tradeRecordData { set; get; }
        public NtfyOrderFormMsg(CrossDllMessageType amt) : base(amt)
        {
            // These are already the default values. They are listed to make clear that a message
            // starts with no market data and no book price.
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

        public AppOptionTradingAccountData mOptionAsset;

        /// <summary>
        /// Concurrent dictionary, so it can be filled from one thread while the form reads it on
        /// another.
        /// </summary>
        public ConcurrentDictionary<String, AppAssetData> mCrsAllAssets;

        public DepositeType mDepositeType { set; get; }
        public AppAssetData mAsset { set; get; }

        public NtfyDepositeFormMsg(CrossDllMessageType amt) : base(amt)
        {
            // Created here so that receivers can enumerate or add to the collection without a null
            // check. mCreditAsset, mOptionAsset and mAsset still start as null.
            this.mCrsAllAssets = new ConcurrentDictionary<string, AppAssetData>();
        }
    }


    /// <summary>
    /// 显示股票卖券还款
    /// </summary>
    public class NtfyStockBoDuanFormMsg : CrossDllMessage
    {
        public AppCommonPositionData mPosition;
        public AppCreditPositionData mCreditPosition;
        public NtfyStockBoDuanFormMsg(CrossDllMessageType amt) : base(amt)
        {

        }

    }
    /// <summary>
    /// 应用层通知引擎导入篮子
    /// </summary>
    public class NtfyImportGBasketMsg : CrossDllMessage
    {
        /// <summary>
        /// The (type, Guid) constructor sets this field from its argument. The single-argument
        /// constructor sets Guid.Empty, so a receiver cannot look up a basket in memory by GUID
        /// from such a message unless a sender assigns the field afterwards.
        /// </summary>
        public Guid guid;//一定要初始化

        /// <summary>
        /// 指定要导入的G篮子可用4种方式：1.直接指定篮子描述对象；2.指定客户端文件名；3.指定服务器文件名；4.指定内存中篮子的GUID
        /// 以上4种方式，登记哪种就导入哪种（优先级：1->2->3->4）
        /// </summary>
        public GBasketData ImportedGBasket;
        public String FileName;
        public String csvName;
        public String SuanFaType;
        public bool isStock;
        public Form parentForm;

        /// <summary>
        /// Use this constructor when the basket is chosen by the GUID of one already in memory, the
        /// last of the four ways in the order listed above.
        /// </summary>
        public NtfyImportGBasketMsg(CrossDllMessageType amt, Guid pGuid) : base(amt)
        {
            this.guid = pGuid;
        }

        public NtfyImportGBasketMsg(CrossDllMessageType amt) : base(amt)
        {
            this.guid = Guid.Empty;
        }
    }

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
        public BasketCreditTradeRecordData CreditRecordData;
        /// <summary>
        /// Defaults to true, so the form is shown unless the sender turns this off.
        /// </summary>
        public Boolean ShowAutoDebtForm = true;

        public NtfyAutoDebtFormMsg(CrossDllMessageType amt) : base(amt)
        {

        }
    }

    /// <summary>
    /// Base for all messages passed between modules. Only mMessageType is set by the constructor,
    /// and mAssetType and queueType have initializers; every other member starts as null, false or
    /// the enum's zero value.
    /// </summary>
    public class CrossDllMessage
    {
        public bool HlxOrder;
        /// <summary>
        /// 默认给的是股票下单界面 
        /// </summary>
        public AppAssetType mAssetType { set; get; } = AppAssetType.AssetType_Stock;
        public CrossDllMessageType mMessageType { set; get; }      
        public CmdtShowType showType { set; get; }
        public AppRepurchaseBondData mInterestedBond { set; get; }
        public string CrossMsg { set; get; }
        /// <summary>
        /// Untyped payload. The receiver has to know from mMessageType which type to cast it to.
        /// </summary>
        public object Data;
        /// <summary>
        /// Defaults to Order, so senders only set this when they need a different queue type.
        /// </summary>
        public QueueOrderType queueType = QueueOrderType.Order;

        public CrossDllMessage(CrossDllMessageType amt)
        {
            mMessageType = amt;
        }
    }
    public class CrossDllMessageHandler
    {
        #region 构造函数
        public CrossDllMessageHandler() { }
        /// <summary>
        /// Shared instance that modules use to reach each other. The constructor is public, so
        /// other instances can exist, and their subscribers never see messages sent through this
        /// one.
        /// </summary>
        public static readonly CrossDllMessageHandler Instance = new CrossDllMessageHandler();
        #endregion
        /// <summary>
        /// Every subscriber receives every message, whatever its type. Each handler has to filter
        /// on mMessageType itself.
        /// </summary>
        public event HandleCrossDllMessage evtHandleCrsDllMessage;
        /// <summary>
        /// Handlers run synchronously on the caller's thread, in subscription order. If a handler
        /// throws, the exception reaches the sender and later handlers are skipped. With no
        /// subscribers the message is dropped without any signal.
        /// </summary>
        public void SendMessage(CrossDllMessage msg)
        {           
            if (evtHandleCrsDllMessage != null)
            {
                evtHandleCrsDllMessage(msg);
            }
        }
    }
}
/// <summary>
/// Callbacks receive the data as a single string and must parse it themselves.
/// </summary>
public delegate void Triggerfun(string kdata);
public delegate void Triggerfun_M(string tdata);
public delegate void Triggerfun_M2(string marketdata);
/// <summary>
/// Each argument is a string, apart from size, an int passed alongside.
/// </summary>
public delegate void Triggerfun_TradeMark_NoSys(string syscode, string times, string directions, string prices, string volumes, int size);
namespace Jallazo.Common
{
    using Jallazo.Common.Utility;

    public enum APIType
    {
        /// <summary>
        /// Members are numbered 0 to 8 in declaration order. None is last, so it is not the default
        /// value.
        /// </summary>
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
        Other = None,
    }
    public enum APPHelpType
    {
        /// <summary>
        /// ALL is member 0, so an unset value means ALL.
        /// </summary>
        ALL, Login, Basket, Suanfa, 
        // names the other parts use for the members above
        APP_HELP = ALL,
        BasketTradeTip = Basket,
        Credit_Basket = Basket,
        QMBaskets = Basket,
        幽灵算法 = Suanfa,
        S05 = Suanfa,
        S07ComberOrder = Suanfa,
    }

    /// <summary>
    /// Members hold character codes, for example BuyOpen is '0', whose integer value is 48. Cast to
    /// char, not to string via ToString(), to get the code. '6' is not used by any member.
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
        None = '9'
    }

    /// <summary>
    /// Members hold character codes, not small integers. Several of them (Buy '0', Sell '1', IPO
    /// '4', CreditBuy 'i' through RepayTransfer 'm', adMix 's', BondConvertStock 't', BondPutback
    /// 'u', BondPutbackRelieve 'x', atdt_Rationed 'f') share their code with the member of the same
    /// meaning in ApiToraDirectionType. Codes that do not match between the two enums (for example
    /// TORA_DEFT, 'g' here and 'y' there) cannot be converted by a plain cast.
    /// </summary>
    public enum ApiCreditDirectionType
    {
        [FieldDescription("买入")]Buy = '0',
        Buy_110 = Buy,
        B = Buy,
        ACDT_Buy = Buy,
        API_TORA_TSTP_D_Buy = Buy,
        ApiCreditDirectionTypeBuy = Buy,
        ApiCreditDirectionType_Trade_Buy = Buy,
        CreditTOBDirection_Buy = Buy,
        EBuy = Buy,
        OfsAutoBuy = Buy,
        TradingDirection_Buy = Buy,
        CDT_BuyOnMargin = Buy,
        sfetEntrust_Direction_Buy = Buy,
        BUY = Buy,
        CD_Buy = Buy,
        CREDIT_FINANCING_BUY_VOL_BUY = Buy,
        CSOP_FDDT_Buy = Buy,
        Credit_FinancingBuy = Buy,
        api_Credit_LB_CashBuy = Buy,
       [FieldDescription("卖出")] Sell = '1',
       Sell_111 = Sell,
       CreditTOBDirection_Sell = Sell,
       ACDT_Sell = Sell,
       API_TORA_TSTP_D_Sell = Sell,
       CREDIT_FTDC_D_Sale = Sell,
       THOST_FTDC_D_Sell = Sell,
       TORA_TSTP_FD_Sell = Sell,
       TradingDirection_Sell = Sell,
       ApiCreditDirectionTypeSell = Sell,
       TFT_SELL = Sell,
       stock_sale = Sell,
       ApiCreditDirectionType_Sell = Sell,
       CD_Sell = Sell,
       CREDIT_DIRECTION_SELL = Sell,
       CSOP_FDDT_Sell = Sell,
       CrdEStockSell = Sell,
       ESell = Sell,
       OfferMarginSell = Sell,
       [FieldDescription("新股申购")] IPO = '4',
        CollateralIn = 'a',
        CollateralOut = 'b',
        [FieldDescription("融资买入")]CreditBuy = 'i',
        CrdtBuyOpn = CreditBuy,
        kSwitchOpen = CreditBuy,
        ApiCreditDirectionType_MarginBuy = CreditBuy,
        BuyLiability = CreditBuy,
        Long = CreditBuy,
        MarginBuy = CreditBuy,
        BuyToOpen = CreditBuy,
        Buy_MarginIn = CreditBuy,
        CT_V2_CREDIT_DIRECTION_TYPE_CREDIT_BUY = CreditBuy,
        Enum_融资买入 = CreditBuy,
        CNMarginBuy = CreditBuy,
        Credit_Buy = CreditBuy,
        ToraTstpD_Credit_Buy_Sze = CreditBuy,
        融资买入 = CreditBuy,
        CREDIT_BUY = CreditBuy,
        CrdtBuyRepay = CreditBuy,
        Credit_BuySecurityRepay = CreditBuy,
        E_CreditBuy = CreditBuy,
        OfferMarginBuy = CreditBuy,
        [FieldDescription("融券卖出")]CreditSell = 'j',
        OpenShortPosition = CreditSell,
        CreditFundTypeSell = CreditSell,
        Enum_融券卖出 = CreditSell,
        Short = CreditSell,
        融券卖出 = CreditSell,
        CT_V2_CREDIT_DIRECTION_TYPE_CREDIT_SELL = CreditSell,
        CoverShort = CreditSell,
        Credit_Sell = CreditSell,
        卖_融券卖出自行买券普通 = CreditSell,
        CloseShort = CreditSell,
        OfferShortSell = CreditSell,
        ShortSell = CreditSell,
        [FieldDescription("卖券还款")]SellRepay = 'k',
        SellAsset = SellRepay,
        kCreditClose = SellRepay,
        ESellRepayDebt = SellRepay,
        Enum_卖券还款 = SellRepay,
        TradingDirection_OpenPosition = SellRepay,
        卖券还款 = SellRepay,
        CT_V2_CREDIT_DIRECTION_TYPE_SELL_REPAY_MONEY = SellRepay,
        买_卖券还款普通 = SellRepay,
        [FieldDescription("买券还券")]BuyRepay = 'l',
        EtfStockRepay = BuyRepay,
        kSwitchClose = BuyRepay,
        CT_V2_CREDIT_DIRECTION_TYPE_REPAY_SECURITY_DIRECT = BuyRepay,
        Enum_买券还券 = BuyRepay,
        TradingDirection_ClosePosition = BuyRepay,
        买券还券 = BuyRepay,
        ACDT_SellSecurityRepaySecurity = BuyRepay,
        BuyRepaySecurity = BuyRepay,
        CrdEBuyStockRepayStock = BuyRepay,
        CashRepay = '6',
        ACDT_RepayMoney = CashRepay,
        CT_V2_CREDIT_DIRECTION_TYPE_REPAY_MONEY_DIRECT = CashRepay,
        Credit_CashRepay = CashRepay,
        RepayMoney = CashRepay,
        ApiCreditDirectionType_BuyThenDirectRepay = CashRepay,
        EDirectRepayStock = CashRepay,
        ESellDirectRepayStock = CashRepay,
        [FieldDescription("直接还券")] RepayTransfer = 'm',
        BasketCreditBuy = 'n',
        BasketCreditSell = 'o',
        BasketCreditSellRepay = 'p',
        [FieldDescription("NA")] adMix = 's',
        [FieldDescription("债券转股")] BondConvertStock = 't',
        [FieldDescription("债券回售")] BondPutback = 'u',
        [FieldDescription("回售撤销")] BondPutbackRelieve = 'x',
        [FieldDescription("配股配债")] atdt_Rationed = 'f',
        [FieldDescription("NA")] TORA_DEFT = 'g',
        NA = TORA_DEFT,
        Unknown = TORA_DEFT,
        None = TORA_DEFT,
        [FieldDescription("智能买入")] Smart_Buy = 'h',
        CNSmartTrade = Smart_Buy,
        SellSecurity = 'I',
        Transfer = 'J',
        Opn = 'K',
        OpennedBuy = 'L',
        ACDT_DirectRepay = 'M',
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
        Enum_划转证券 = 'y',
        RepayDirection_CollateralTransferOut = 'z',
        RepayDirection_CollateralTransferIn = 'c',
        Enum_担保品买入 = 'A',
        Enum_担保品卖出 = 'B',
        ACDT_DbpIn = 'C',
        ACDT_DbpOut = 'D',
        CT_V2_CREDIT_DIRECTION_TYPE_BUY_REPAY_SECURITY = 'E',
        ACDT_SellSecurityRepayMoney = 'F',
        ApiCRDBuy = 'G',
        ToraTstpD_Credit_Buy = 'H',
        OpenLongPosition = 'd',
        ESellDirectRepayDebt = 'e',
        BuyBorrow = 'v',
        SellLend = 'w',
        POSITIONCHAIN = '2',
        BASECHAIN = '3',
        Borrow = '5',
        CDT_BorrowStock = '7',
        CreditClosePosition = '8',
        Cls = '9',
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
        买入 = '<',
        卖出 = '=',
        Compengate = '>',
        OfferMarginRepayment = '?',
        RepayStockBuy = '@',
        RepayStockDirect = '^',
        CoBuy = '_',
        CoSell = '~',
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
        Enum_划转资金 = 270,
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
        sfetEntrust_Direction_ClosePosition = 282,
        Exchange = 283,
        // names the code also uses for the members above
        RepayDirection_RepayFunds = Enum_划转证券,
        CT_V2_CREDIT_DIRECTION_TYPE_VIRTUAL_COLLATERAL_IN = ACDT_DbpIn,
        CT_V2_CREDIT_DIRECTION_TYPE_VIRTUAL_COLLATERAL_OUT = ACDT_DbpOut,
    }

    /// <summary>
    /// Character codes: Normal is '0' and Special is '1'.
    /// </summary>
    public enum ApiCreditQuotaType
    {
        [FieldDescription("普通")] Normal = '0',
        CashRepay = Normal,
        Enum_Common = Normal,
        Common_48 = Normal,
        [FieldDescription("专项")] Special = '1',
        Project = Special,
        DebtRepay = Special,
        Enum_Special = Special,
        Special_49 = Special,
        CreditQuotaType_GuaRongZhaiWu = 50,
        CreditQuotaType_GuaQuanZhaiQuan = 51,
        担保品还款卖出 = 52,
        直接还款卖出 = 53,
        KeHuanXinYongMaiChu = 54,
        RongQuanMaiChu = 55,
    }

    public enum ApiLoginType
    {
        /// <summary>
        /// Skyway is pinned to 0 and every later member counts up by one. Inserting or reordering a
        /// member changes the numeric value of all members after it, including any stored or
        /// compared as integers.
        /// </summary>
        Skyway=0, SkFutureStock, SkFutureCredit, SkFuture, SkStock, SkV2Stock,SkOption, 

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

        CreditTd, 
        
        CreditCQCTd,
        
        SkCredit,

        CreditConderLimit,

        CreditTDDisConnect, 
        
        CreditTDConnectTimeout,

        Jallazo, None,All,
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
        CQCReconnect = ToraCQCTd,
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
        ApiLogin_SecuritiesApex = Jallazo,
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
        NONE = None,
        SkywayServerDisconnect = None,
        未登录 = None,
        Ws_ALLLogin = All,
        ALL = All,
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
    /// Each strategy is identified by one character code, so every member's code must stay unique.
    /// Codes are not in alphabetical order of the names, for example sst_S05_VWAPPLUS is 'n' while
    /// sst_S05_TWAPOV is 'j'.
    /// </summary>
    public enum ApiSkStrategyType
    {
        sst_S01 = '1', 
       sst_S02='2', 
       sst_S03='3', 
       sst_S04='4', 
       sst_S05_TPOV='5', 
       sst_S05_TWAP='6', 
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
    /// Each member's value is a character code. IOC is '1' and the members after it count upward,
    /// so GFS is '2', GFD '3', GTD '4', GTC '5' and GFA '6'. Casting to char gives the code
    /// character. Inserting a member shifts every code after it.
    /// </summary>
    public enum ApiStockTimeConditionType
    {
        IOC = '1', GFS, GFD, GTD, GTC, GFA,
        // states the other parts use that no member above stands for
        AfterPrice = '7',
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
        IOC_49 = IOC,
        Ipk49 = IOC,
        USKD_SZA_2 = IOC,
        CancelWithinDay_49 = IOC,
        RollbackIfPartDeal = IOC,
        KeepSession = GFS,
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
        AMonth = GTD,
        UntilCanceled = GTC,
        集合竞价有效 = GFA,
    }

    /// <summary>
    /// Values count upward from '1', so MV is '2' and CV is '3'.
    /// </summary>
    public enum ApiStockVolumeConditionType
    {
        AV='1', MV, CV,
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
        CompleteVolume = CV,
    }

    /// <summary>
    /// Character-code values. A cast between this enum and ApiCreditDirectionType keeps meaning
    /// only where both enums assign the same character.
    /// </summary>
    public enum ApiToraDirectionType
    {
        [FieldDescription("买入")] atdt_Buy= '0',
     [FieldDescription("卖出")]   atdt_Sell='1',
    [FieldDescription("申购")]  atdt_ETFPur='2',
   [FieldDescription("赎回")]   atdt_ETFRed='3',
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
        [FieldDescription("配股配债")] TORA_TSTP_D_Split= 'g',
        [FieldDescription("配股配债")] TORA_TSTP_D_Merge= 'h',
        [FieldDescription("配股配债")] TORA_TSTP_D_CreditBuy='i',
        [FieldDescription("配股配债")] TORA_TSTP_D_CreditSell='j',
        [FieldDescription("配股配债")] TORA_TSTP_D_SellRepay='k',
        [FieldDescription("配股配债")] TORA_TSTP_D_BuyRepay='l',
        [FieldDescription("配股配债")] TORA_TSTP_D_RepayTransfer='m',
        [FieldDescription("配股配债")] TORA_TSTP_D_SurplusTransfer='n',
        [FieldDescription("配股配债")] TORA_TSTP_D_SourceTransfer='o',
        [FieldDescription("配股配债")] TORA_TSTP_D_BondConvertStock='t', 
        [FieldDescription("NA")] 
        adMix = 's',
        [FieldDescription("债券回售")] 
        TORA_TSTP_D_BondPutback='u', 
        [FieldDescription("回售撤销")] 
        TORA_TSTP_D_PutbackRelieve='x',
        [FieldDescription("NA")] 
        TORA_DEFT= 'y',
        // names the other parts use for the members above
        Buy = atdt_Buy,
        ApiToraDirectionTypeBuy = atdt_Buy,
        BUY = atdt_Buy,
        TORA_TSTP_D_Buy = atdt_Buy,
        APISTK_OD_Buy = atdt_Buy,
        CTORATstpDirectionType_Buy = atdt_Buy,
        FB_Buy = atdt_Buy,
        买 = atdt_Buy,
        THOST_FTDC_D_Buy = atdt_Buy,
        ApiToraOptDirection_Open_Buy = atdt_Buy,
        买入 = atdt_Buy,
        DIRECTION_BUY_TO_OPEN = atdt_Buy,
        TTORA_D_Buy = atdt_Buy,
        Purchase = atdt_Buy,
        Positive = atdt_Buy,
        TORA_TSTD_Long = atdt_Buy,
        Double_Buy = atdt_Buy,
        A买 = atdt_Buy,
        Sell = atdt_Sell,
        SELL = atdt_Sell,
        TORA_TSTP_D_Sell = atdt_Sell,
        ApiToraDirectionTypeSell = atdt_Sell,
        APISTK_OD_Sell = atdt_Sell,
        CTORATstpDirectionType_Sell = atdt_Sell,
        ApiToraOptDirection_Close_Sell = atdt_Sell,
        TFT_SELL = atdt_Sell,
        卖出 = atdt_Sell,
        FB_Sell = atdt_Sell,
        THOST_FTDC_D_Sell = atdt_Sell,
        卖 = atdt_Sell,
        DIRECTION_SELL_TO_CLOSE = atdt_Sell,
        Sale = atdt_Sell,
        TORA_TSTD_Short = atdt_Sell,
        Reduce = atdt_Sell,
        Double_Sell = atdt_Sell,
        CloseLong = atdt_Sell,
        A卖 = atdt_Sell,
        FUND_PCREtf = atdt_ETFPur,
        等价置换申购 = atdt_ETFPur,
        CTORATstpDirectionType_Purchase = atdt_ETFPur,
        等价置换赎回 = atdt_ETFRed,
        CTORATstpDirectionType_Redemption = atdt_ETFRed,
        FUND_PCRRedemptionEtf = atdt_ETFRed,
        LOFPurchase = TORA_TSTP_D_OeFundPur,
        ToraDirection_B_FundPur = TORA_TSTP_D_OeFundPur,
        ApiToraDirectionTypePurFund = TORA_TSTP_D_OeFundPur,
        ToraDirection_R_FundRed = TORA_TSTP_D_OeFundRed,
        ApiToraDirectionTypeRedFund = TORA_TSTP_D_OeFundRed,
        LOFRedemption = TORA_TSTP_D_OeFundRed,
        A买卖 = adMix,
        TODO_TP = TORA_DEFT,
        All = TORA_DEFT,
        Nothing = TORA_DEFT,
    }

    /// <summary>
    /// The default for CrossDllMessage.mAssetType is AssetType_Stock, not member 0
    /// (AssetType_Future). A value of 0 read from storage therefore means Future, not "unset".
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
        /// Numbering here is explicit. AssetType_None is 9, so AssetType_StockCQC is 10, CreditCQC
        /// 11, OptionCQC 12, All 13 and Stock_IPO 14. The entries before it run from 0 (Future) to
        /// 6 (AppExit), which leaves 7 and 8 unused. Adding members before this line changes no
        /// later value, but reordering members or inserting among the implicit ones does.
        /// </summary>
        AssetType_None = 9, AssetType_StockCQC, AssetType_CreditCQC, AssetType_OptionCQC, AssetType_All,
        AssetType_Stock_IPO,
        SubCredit = 15,
        ModelPrivate = 16,
        IMAssetParent = 17,
        // names the code also uses for the members above
        Future = AssetType_Future,
        FUTURE = AssetType_Future,
        apAST_FUTURE = AssetType_Future,
        Futures = AssetType_Future,
        FutDc = AssetType_Future,
        CTP = AssetType_Future,
        K_ASSET_QH = AssetType_Future,
        FutureAccount = AssetType_Future,
        AppFuture = AssetType_Future,
        FutureAssets = AssetType_Future,
        SecurityFuture = AssetType_Future,
        A_Futures = AssetType_Future,
        PRAMRY = AssetType_Future,
        CTP_ASSET = AssetType_Future,
        Ctp = AssetType_Future,
        ENU_FUTURE = AssetType_Future,
        F = AssetType_Future,
        FUT = AssetType_Future,
        FundsTrading = AssetType_Future,
        Futrue = AssetType_Future,
        FuturesType = AssetType_Future,
        QH = AssetType_Future,
        TORAFUTURE = AssetType_Future,
        eAssetFuture = AssetType_Future,
        期货 = AssetType_Future,
        AppAsset_Future = AssetType_Future,
        AssetCTP = AssetType_Future,
        AssetFuture = AssetType_Future,
        BASED = AssetType_Future,
        CTPAsset = AssetType_Future,
        CtpType = AssetType_Future,
        FutureBasket = AssetType_Future,
        MarketFutures = AssetType_Future,
        MyFutureAsset = AssetType_Future,
        Possess = AssetType_Future,
        UFuture = AssetType_Future,
        期货账户 = AssetType_Future,
        Stock = AssetType_Stock,
        STOCK = AssetType_Stock,
        STK = AssetType_Stock,
        TradeStock = AssetType_Stock,
        CQC_Stock = AssetType_Stock,
        GuAsset = AssetType_Stock,
        StkDc = AssetType_Stock,
        ATSTK = AssetType_Stock,
        AppStockAsset = AssetType_Stock,
        股票 = AssetType_Stock,
        RIGHT_STOCK = AssetType_Stock,
        SECURITY = AssetType_Stock,
        StockAsset = AssetType_Stock,
        Tora = AssetType_Stock,
        SHANGHAI_SHENZHEN_STOCK = AssetType_Stock,
        Stk = AssetType_Stock,
        HKStock = AssetType_Stock,
        StockTrade = AssetType_Stock,
        AppStock = AssetType_Stock,
        StockAccount = AssetType_Stock,
        AppAssetStock = AssetType_Stock,
        stk = AssetType_Stock,
        Asset_Stock = AssetType_Stock,
        K_ASSET_GP = AssetType_Stock,
        SecurityStockType = AssetType_Stock,
        atCQC_STOCK = AssetType_Stock,
        StockXt = AssetType_Stock,
        atStock = AssetType_Stock,
        ASSET_STK = AssetType_Stock,
        AstType_Stock = AssetType_Stock,
        STKASS = AssetType_Stock,
        SecurityStock = AssetType_Stock,
        Standard = AssetType_Stock,
        eAssetStock = AssetType_Stock,
        stock = AssetType_Stock,
        AAT_Stock = AssetType_Stock,
        ASSETS_STOCK = AssetType_Stock,
        AT_Stock = AssetType_Stock,
        AppAssetNeeq = AssetType_Stock,
        AssetSk = AssetType_Stock,
        Kind_Stock = AssetType_Stock,
        PUTONG = AssetType_Stock,
        StockAssetSingleType = AssetType_Stock,
        TORA = AssetType_Stock,
        AGAssets = AssetType_Stock,
        AssetTypeStk = AssetType_Stock,
        Asset_ASHARE = AssetType_Stock,
        Enum_Stock = AssetType_Stock,
        ManagedByKind = AssetType_Stock,
        Ratio_stock = AssetType_Stock,
        SK_STOCK = AssetType_Stock,
        证券账户 = AssetType_Stock,
        AppHLX = AssetType_Stock,
        Cash = AssetType_Stock,
        ELM_TYPE_S09 = AssetType_Stock,
        ENU_STOCK = AssetType_Stock,
        Equity = AssetType_Stock,
        EquityChina = AssetType_Stock,
        GP = AssetType_Stock,
        Normal = AssetType_Stock,
        NtfStand = AssetType_Stock,
        PtAccount = AssetType_Stock,
        SECURITIES = AssetType_Stock,
        SH = AssetType_Stock,
        SK_ATP_STOCK = AssetType_Stock,
        SPOT = AssetType_Stock,
        STOCK_TYPE = AssetType_Stock,
        STUCK = AssetType_Stock,
        Security = AssetType_Stock,
        SecurityAccount = AssetType_Stock,
        StMarket5 = AssetType_Stock,
        TORA2 = AssetType_Stock,
        TORASTOCK = AssetType_Stock,
        TORA_BASED_ASSET = AssetType_Stock,
        ToraAsset = AssetType_Stock,
        XJ = AssetType_Stock,
        ACC_STock_SSE = AssetType_Stock,
        ATP_NORMAL = AssetType_Stock,
        A_TwoGears = AssetType_Stock,
        AssetStockFidelityGroup = AssetType_Stock,
        C12 = AssetType_Stock,
        ELFStock = AssetType_Stock,
        EQUITY = AssetType_Stock,
        FStk = AssetType_Stock,
        Financing_Securities = AssetType_Stock,
        Financing_Stock = AssetType_Stock,
        FundAccount = AssetType_Stock,
        LeverFund = AssetType_Stock,
        RZDB_Account = AssetType_Stock,
        S = AssetType_Stock,
        SKAccount = AssetType_Stock,
        SK_ACC_TP = AssetType_Stock,
        SecuritiesAccount = AssetType_Stock,
        SecuritiesTrading = AssetType_Stock,
        StockMix = AssetType_Stock,
        StockTrading = AssetType_Stock,
        TORA4_STK = AssetType_Stock,
        TORA_STOCK = AssetType_Stock,
        TYPE_STOCK = AssetType_Stock,
        open_account_type_stk = AssetType_Stock,
        AAT_GPZH = AssetType_Stock,
        ASSET_STK_LOF = AssetType_Stock,
        ASSET_TYPE_STOCK = AssetType_Stock,
        ASSTYPE_STOCK = AssetType_Stock,
        AST_01_STOCK = AssetType_Stock,
        AShare = AssetType_Stock,
        AllAsset = AssetType_Stock,
        AppAT_STOCKHUSHEN = AssetType_Stock,
        AppAssetType_Stock = AssetType_Stock,
        AppAsset_Stock = AssetType_Stock,
        Ass_Stock_Normal = AssetType_Stock,
        AssetStock = AssetType_Stock,
        Bond = AssetType_Stock,
        CommonAssetAccount = AssetType_Stock,
        E5AccountType = AssetType_Stock,
        EQS = AssetType_Stock,
        FTAsset = AssetType_Stock,
        FoundAccount = AssetType_Stock,
        GBASKET = AssetType_Stock,
        MT_Stock = AssetType_Stock,
        MXMarket = AssetType_Stock,
        MainTrade = AssetType_Stock,
        MarketStock = AssetType_Stock,
        MtpAccount = AssetType_Stock,
        MyStockAsset = AssetType_Stock,
        NCOM = AssetType_Stock,
        Node = AssetType_Stock,
        NormalAsset = AssetType_Stock,
        PROGRAM = AssetType_Stock,
        Position = AssetType_Stock,
        QSDB = AssetType_Stock,
        S05 = AssetType_Stock,
        SA_STOCK = AssetType_Stock,
        SK = AssetType_Stock,
        Securities = AssetType_Stock,
        SelfApp = AssetType_Stock,
        Shares = AssetType_Stock,
        SpaceTrade = AssetType_Stock,
        StockA = AssetType_Stock,
        StockCombCondOrder = AssetType_Stock,
        StockMarket = AssetType_Stock,
        StockSub = AssetType_Stock,
        StockType = AssetType_Stock,
        StockUnion = AssetType_Stock,
        StockUnit = AssetType_Stock,
        StockUserAsset = AssetType_Stock,
        TORATradeAccount = AssetType_Stock,
        TORA仿真环境 = AssetType_Stock,
        TestX9 = AssetType_Stock,
        Toa = AssetType_Stock,
        Toraline = AssetType_Stock,
        TransactionStock = AssetType_Stock,
        UStock = AssetType_Stock,
        XTSK = AssetType_Stock,
        ZQ = AssetType_Stock,
        ggA = AssetType_Stock,
        kAsset_Economy = AssetType_Stock,
        kXT = AssetType_Stock,
        普通 = AssetType_Stock,
        现金账户 = AssetType_Stock,
        证券 = AssetType_Stock,
        Credit = AssetType_Credit,
        CREDIT = AssetType_Credit,
        Debt = AssetType_Credit,
        StkCredit = AssetType_Credit,
        CreditAsset = AssetType_Credit,
        CreditAccount = AssetType_Credit,
        CreditStock = AssetType_Credit,
        CRT = AssetType_Credit,
        credit = AssetType_Credit,
        CREDIT_SHANGHAI_SHENZHEN_STOCK = AssetType_Credit,
        credt = AssetType_Credit,
        AppCredit = AssetType_Credit,
        AssetCredit = AssetType_Credit,
        CRDASS = AssetType_Credit,
        K_ASSET_XY = AssetType_Credit,
        atCQC_CREDIT = AssetType_Credit,
        eAssetCredit = AssetType_Credit,
        CrditStock = AssetType_Credit,
        CD = AssetType_Credit,
        CreditAssetSingleType = AssetType_Credit,
        CreditAssets = AssetType_Credit,
        CreditXt = AssetType_Credit,
        MARGIN = AssetType_Credit,
        异构 = AssetType_Credit,
        AT_Credit = AssetType_Credit,
        AppAssetCredit = AssetType_Credit,
        AstType_Margin = AssetType_Credit,
        CREDIT_ASSET = AssetType_Credit,
        ENU_SECURITY_CREDIT = AssetType_Credit,
        GeneralCreditAccount = AssetType_Credit,
        Sker_CreditAccount = AssetType_Credit,
        StockCredit = AssetType_Credit,
        信用账户 = AssetType_Credit,
        ASSET_CREDIT = AssetType_Credit,
        AppAssetType_Credit = AssetType_Credit,
        CREDIT_MARGIN = AssetType_Credit,
        CREDIT_TYPE = AssetType_Credit,
        CreditAccountType = AssetType_Credit,
        ELM_TYPE_S10 = AssetType_Credit,
        Margin = AssetType_Credit,
        MarginTrading = AssetType_Credit,
        PointCredit = AssetType_Credit,
        RZRQ = AssetType_Credit,
        RzrqAccount = AssetType_Credit,
        两融 = AssetType_Credit,
        AT_SEC_TRAD = AssetType_Credit,
        A_TwoGears_OnCredit = AssetType_Credit,
        AssetTypeCredit = AssetType_Credit,
        C = AssetType_Credit,
        CQCCREDIT = AssetType_Credit,
        CQC_Credit = AssetType_Credit,
        CRDT = AssetType_Credit,
        CREDIT_TRADING = AssetType_Credit,
        CreditOrderForm = AssetType_Credit,
        CreditStockTick = AssetType_Credit,
        CreditTrade = AssetType_Credit,
        CreditUserAsset = AssetType_Credit,
        Crt = AssetType_Credit,
        HLX = AssetType_Credit,
        MT跟单 = AssetType_Credit,
        NORMAL_CREDIT = AssetType_Credit,
        NtfCredit = AssetType_Credit,
        Ratio_credit = AssetType_Credit,
        STCRT = AssetType_Credit,
        STOCK_CREDIT = AssetType_Credit,
        SecurityCredit = AssetType_Credit,
        TYPE_CREDIT = AssetType_Credit,
        Xt = AssetType_Credit,
        stk_Credit = AssetType_Credit,
        信用 = AssetType_Credit,
        ASSET_TYPE_CREDIT = AssetType_Credit,
        ATP_CREDIT = AssetType_Credit,
        AppAsset_Credit = AssetType_Credit,
        Ass_DeepOrder_Credit = AssetType_Credit,
        Ass_Stock_Credit = AssetType_Credit,
        Asset = AssetType_Credit,
        AssetCreditFGroup = AssetType_Credit,
        CREDIT_SECURITY = AssetType_Credit,
        CREDIT_STOCK = AssetType_Credit,
        CrdtStock = AssetType_Credit,
        CreditAccoun = AssetType_Credit,
        CreditAssetAccount = AssetType_Credit,
        CreditCombCondOrder = AssetType_Credit,
        CreditEquity = AssetType_Credit,
        CreditFund = AssetType_Credit,
        CreditSec = AssetType_Credit,
        CreditSub = AssetType_Credit,
        CreditSummary = AssetType_Credit,
        CreditType = AssetType_Credit,
        DY = AssetType_Credit,
        DepostanAccount = AssetType_Credit,
        EnumAssetTypeV2 = AssetType_Credit,
        HKUS = AssetType_Credit,
        KSGOLD_CREDIT = AssetType_Credit,
        LK = AssetType_Credit,
        MT_DAPT_STOCK_CREDIT = AssetType_Credit,
        MarginDebt = AssetType_Credit,
        MyCreditAsset = AssetType_Credit,
        SS_CREDIT_TRADING_ACCOUNT = AssetType_Credit,
        TORA4_CRD = AssetType_Credit,
        ToraSecurityCredit = AssetType_Credit,
        Trade = AssetType_Credit,
        Valiable = AssetType_Credit,
        XIN3B = AssetType_Credit,
        XTP_CREDIT = AssetType_Credit,
        XY = AssetType_Credit,
        Xinrong = AssetType_Credit,
        asset_mtp_credit = AssetType_Credit,
        collateral = AssetType_Credit,
        em_AssetCreditStock = AssetType_Credit,
        信托 = AssetType_Credit,
        账户交易 = AssetType_Credit,
        Option = AssetType_Option,
        StockOption = AssetType_Option,
        STOCKOPTION = AssetType_Option,
        OPTION = AssetType_Option,
        StkOption = AssetType_Option,
        Asset_ThreeBourse = AssetType_Option,
        opt = AssetType_Option,
        K_ASSET_QQ = AssetType_Option,
        OPT = AssetType_Option,
        Options = AssetType_Option,
        AppOption = AssetType_Option,
        OPTASS = AssetType_Option,
        OptionStock = AssetType_Option,
        OptionAssetSingleType = AssetType_Option,
        QqAccount = AssetType_Option,
        STOCK_OPTION = AssetType_Option,
        期权 = AssetType_Option,
        A_Option = AssetType_Option,
        ETFTrading = AssetType_Option,
        HK = AssetType_Option,
        O = AssetType_Option,
        OptionAsset = AssetType_Option,
        SecurityOption = AssetType_Option,
        TORAOPTION = AssetType_Option,
        Warrant = AssetType_Option,
        option = AssetType_Option,
        AssetOPT = AssetType_Option,
        CQC_Option = AssetType_Option,
        CTPOption = AssetType_Option,
        ENU_OPTION = AssetType_Option,
        GreatMindOptionAsset = AssetType_Option,
        HKHS = AssetType_Option,
        OPTION_TYPE = AssetType_Option,
        YE = AssetType_Option,
        理财账户 = AssetType_Option,
        ETF = AssetType_StockETF,
        SecurityETF = AssetType_StockETF,
        ETF主体 = AssetType_StockETF,
        MainFrm = AppSysExit,
        SystemExit = AppSysExit,
        ErrInfo = AppExit,
        SecuritiesTrade = AppExit,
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
        UnConnected,
        Connected,
        DisConnected,
        Initialized,
        InitError,
        Logined, LoginError, Logouted, LogoutError,
        FutureSettlementConfirmed,InstQryDone,
        // states the other parts use that no member above stands for
        SucceedWarning = 11,
        FailWarning = 12,
        // names the other parts use for the members above
        None = UnConnected,
        Succeed = Connected,
        Fail = DisConnected,
    }

    /// <summary>
    /// 日志类型
    /// </summary>
    public enum AppLogCategory
    {
        /// <summary>
        /// SkS05Log is not a member. Other is numbered 5, after SkS06Log.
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
        Strategy = SkS06Log,
        Arbitrage = SkS06Log,
    }

    /// <summary>
    /// 日志级别
    /// </summary>
    public enum AppLogLevel
    {
        /// <summary>
        /// Information is member 0, so an unset level reads as Information.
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
        /// None is last (2), so an unset environment reads as NSight, not None.
        /// </summary>
        None,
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
        证券普通期货普通 = 13,
        skywayev = 14,
        Serivce = 15,
        FangZhen = 16,
        kPrivateEnv = 17,
        TestProduction = 18,
        AL_TAOBAO = 19,
        TTS = 20,
        Emulate = 21,
        EMU = 22,
        Emulation = 23,
        eSimulate = 24,
        // names the code also uses for the members above
        NSightEnvironment = NSight,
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
        NULL = None,
        Unknow = None,
    }

    /// <summary>
    /// 登陆状态,抛出连接事件的时候抛出什么
    /// </summary>
    public enum AppLoginStatus
    {
        /// <summary>
        /// Member 0 is UnLogined, so the default state is not logged in.
        /// </summary>
        UnLogined,
        Logined
    }


}

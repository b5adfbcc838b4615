/*
 * Models a basket parent order and its rows. BasketDeepOrderRecordData holds the account, time
 * window, algorithm type and query paging fields, plus a list of BasketDeepOrderChildRecordData
 * with one entry per security. Records are built locally (the default constructor, or ParentQuery
 * and ChildQuery for server queries) or from server payloads such as post replies and query
 * replies, which also fill the child list. Counts and the aggregate status are recomputed on every
 * read by scanning the children's DeepStatus, where -1 means waiting to be sent and
 * IsLiveParentStatus marks running or paused codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    public class BasketDeepOrderRecordData
    {
        public const string DeepInsertNoServerMsgId = "UNPARSED";
        public const string DeepInsertNoServerMsg = "服务端未返回失败原因";
        /// <summary>
        /// Fixed page size applied by both ParentQuery and ChildQuery.
        /// </summary>
        public const int DeepParentPageSize = 100;
        public const int DeepParentMaxPages = 100;

        /// <summary>
        /// Child rows; every constructor creates the list, but the count helpers and
        /// GetDeepOrderStatus still treat null as empty, giving 0 and 3 respectively.
        /// </summary>
        public List<BasketDeepOrderChildRecordData> deepOrderData;

        /// <summary>资产页「已选」母单，落盘单文件。</summary>
        public bool ExeSelected { get; set; }

        /// <summary>单文件当前缓存名（保存另存为后更新）。</summary>
        public string FileName { get; set; }

        /// <summary>
        /// 落盘时刻 <c>yyyyMMdd"T"HHmmss</c>；旧盘可能为仅时分秒的 customId，仅用于显示格式化。
        /// </summary>
        public string LoadTime { get; set; }

        /// <summary>资产页「落盘」列、熔断「篮子单操作记录」统一，统一去掉 LoadTime 日期。</summary>
        public static string FormatLoadTime(string customId)
        {
            // A full yyyyMMdd"T"HHmmss value has its date part removed; 6-character input is then formatted.
            // For example, "143025" gives "14:30:25".
            int tIndex = string.IsNullOrEmpty(customId) ? -1 : customId.IndexOf('T');
            // Only the text after the first 'T' is kept, so the date part of a full stamp is
            // dropped before formatting.
            if (tIndex >= 0)
                customId = customId.Substring(tIndex + 1);
            string clock;
            if (TryFormatClock(customId, out clock))
                return clock;
            // Fallback for a 6-character value that is not a valid clock: its last character is
            // dropped and a leading zero added, so "930150" fails at first (hour 93) and then
            // becomes "093015", giving "09:30:15".
            if (!string.IsNullOrEmpty(customId) && customId.Length == 6)
            {
                if (TryFormatClock("0" + customId.Substring(0, 5), out clock))
                    return clock;
            }
            // Null covers null or empty input and any value whose part after 'T' cannot be read as
            // a clock by either attempt.
            return null;
        }

        /// <summary>
        /// Accepts exactly six ASCII digits with hour 00-23 and minute and second 00-59, so
        /// "235959" gives "23:59:59" while "240000" fails; on failure the output stays null.
        /// </summary>
        private static bool TryFormatClock(string hhmmss, out string formatted)
        {
            formatted = null;
            if (string.IsNullOrEmpty(hhmmss) || hhmmss.Length != 6)
                return false;
            for (int i = 0; i < 6; i++)
            {
                if (hhmmss[i] < '0' || hhmmss[i] > '9')
                    return false;
            }
            int hh = (hhmmss[0] - '0') * 10 + (hhmmss[1] - '0');
            int mm = (hhmmss[2] - '0') * 10 + (hhmmss[3] - '0');
            int ss = (hhmmss[4] - '0') * 10 + (hhmmss[5] - '0');
            if (hh > 23 || mm > 59 || ss > 59)
                return false;
            formatted = hhmmss.Substring(0, 2) + ":" + hhmmss.Substring(2, 2) + ":" + hhmmss.Substring(4, 2);
            return true;
        }
        /// <summary>租户/资金账号，对应详情列表「两融账号」。</summary>
        public string AccountId { get; set; }
        public string TimeStart { get; set; }
        public string TimeEnd { get; set; }

        /// <summary>
        /// Query fields filled by ParentQuery and ChildQuery; QryAlgoType remains null on records
        /// not built by those factories.
        /// </summary>
        public int? QryAlgoType { get; set; }
        public int QryBatch { get; set; }
        public string QryOwner { get; set; }
        public int QryPage { get; set; }
        public int QryPageSize { get; set; }
        public bool QryPageEnd { get; set; }
        public int QryIssuedTick { get; set; }
        public bool QryChild { get; set; }

        /// <summary>
        /// Builds a parent-order query descriptor, with a page below 1 raised to 1 and the page
        /// size fixed at DeepParentPageSize. The object initializer runs after the default
        /// constructor, so the result also carries a time-based CustomId, DeepStatus -1, "--" times
        /// and an empty child list.
        /// </summary>
        public static BasketDeepOrderRecordData ParentQuery(string accountId, int algoType, string owner = null, int batch = 0, string serverId = null, int page = 1)
        {
            if (page < 1)
                page = 1;
            return new BasketDeepOrderRecordData
            {
                AccountId = accountId,
                QryAlgoType = algoType,
                QryOwner = owner,
                QryBatch = batch,
                ServerId = serverId,
                QryPage = page,
                QryPageSize = DeepParentPageSize,
            };
        }

        /// <summary>子单查询；CustomId 须为空。</summary>
        public static BasketDeepOrderRecordData ChildQuery(string accountId, int algoType, string owner, int batch, string serverId = null, int page = 1)
        {
            if (page < 1)
                page = 1;
            // Same as ParentQuery plus QryChild; CustomId is cleared explicitly because the
            // default constructor has already filled it from the current time.
            return new BasketDeepOrderRecordData
            {
                AccountId = accountId,
                QryAlgoType = algoType,
                QryOwner = owner,
                QryBatch = batch,
                ServerId = serverId,
                QryPage = page,
                QryPageSize = DeepParentPageSize,
                QryChild = true,
                CustomId = null,
            };
        }

        /// <summary>
        /// Only 2 maps to TWAP; every other value, including 0, reads as T0.
        /// </summary>
        public string AlgoTypeName
        {
            get { return AlgoType == 2 ? "TWAP" : "T0"; }
        }

        public bool? FundTransfer { get; set; }
        public string FundTransferName
        {
            // Three states: true, false, and null, which gives an empty name.
            get { return FundTransfer == true ? "开" : (FundTransfer == false ? "关" : ""); }
        }

        public bool TwapPaused { get; set; }
        public int TwapBatchSeq { get; set; }
        public int SubmitOk { get; set; }
        public int SubmitFail { get; set; }
        public bool DeepRollbackAfterCancel { get; set; }
        public bool DeepRollbackCancelAll { get; set; }
        public string DeepRollbackSecurityId { get; set; }

        public List<DeepOrderFundTransferItem> FundTransferItems { get; set; }
        public List<DeepOrderPosTransferItem> PosTransferItems { get; set; }

        public AppAssetType DeepOrderAssetType { get; set; } = AppAssetType.AssetType_None;

        public int DeepStatus { get; set; }
        public string Status
        {
            get
            {   
                return DescriptionHelper.GetEnumFieldDescription((DeepOrderStatuseType)DeepStatus);
            }
        }
        public string NodeInfo { get; set; }
        public string CustomId { get; set; }
        public string ParentId { get; set; }
        public string EroMsgID { get; set; }
        public string EroMsg { get; set; }

        /// <summary>从哪个服务器下单/查询后落盘。</summary>
        public string ServerId { get; set; }

        /// <summary>
        /// 本地落盘分支内子单共 N 张（任意状态）。
        /// </summary>
        public int RecordFileCount { get { return GetRecordFileCount(); } }
        /// <summary>
        /// 本地落盘分支内 deepStatus=-1 等待中子单 N 张。
        /// </summary>
        public int RecordFileWaitCount { get { return GetRecordFileWaitCount(); } }
        /// <summary>
        /// 本地落盘分支内运行中/暂停父状态子单 N 张。
        /// </summary>
        public int RecordFileRunCount { get { return GetRecordFileRunCount(); } }
        /// <summary>
        /// 本地落盘分支内结束且非失败的子单 N 张（deepStatus=2 或 5，不含 3 失败）。
        /// </summary>
        public int RecordFileEndCount { get { return GetRecordFileEndCount(); } }

        /// <summary>
        /// deepStatus=3 下单失败 N 张。
        /// </summary>
        public int RecordFileFaildCount { get { return GetRecordFileFaildCount(); } }

        /// <summary>
        /// deepStatus=5 软件结束。
        /// </summary>
        public int RecordFileSuccCount { get { return GetRecordFileSuccCount(); } }

        /// <summary>
        /// Aggregates the children into a code. It returns 0 when some rows are waiting (-1) and
        /// some are live, 1 when only waiting rows remain, 2 when only live rows remain, and 3 when
        /// there are neither or no list. It returns 4 for a TWAP record (AlgoType 2) with
        /// TwapPaused set that still has a live row. For example, rows -1 and 1 give 0, while rows
        /// 2 and 5 give 3.
        /// </summary>
        public int GetDeepOrderStatus()
        {
            if (deepOrderData == null)
            {
                return 3;
            }
            var postData = deepOrderData.Find(x => x.DeepStatus == -1);
            var parentData = deepOrderData.Find(x => BasketDeepOrderChildRecordData.IsLiveParentStatus(x.DeepStatus));

            if (postData == null && parentData == null)
                return 3;

            // The paused check comes before the waiting/live combinations, so a paused TWAP
            // reports 4 even when rows are still waiting.
            if (AlgoType == 2 && TwapPaused && parentData != null)
                return 4;

            if (postData != null && parentData != null)
            {
                return 0;
            }
            else if (postData != null && parentData == null)
            {
                return 1;
            }
            else if (postData == null && parentData != null)
            {
                return 2;
            }
            return 3;
        }

        public int DeepQueryKind { get; set; }

        public string DeepTaskId { get; set; }
        public string PerfStartDate { get; set; }
        public string PerfEndDate { get; set; }

        public string ModifyPrOrderId { get; set; }

        public int ModifyAddedQty { get; set; }

        public DeepPerfTZeroItem perfT0Item { get; set; }
        public DeepPerfTwapItem perfTwapItem { get; set; }
        public DeepFinalVerifiedItem finalVerifiedItem { get; set; }

        /// <summary>1=T0 2=TWAP 算法类型。</summary>
        public int AlgoType { get; set; } = 1;
        public DeepChildOrderData qryOrderData = null;

        /// <summary>
        /// CustomId comes from the current time id left-padded with zeros to nine characters,
        /// keeping the first six; for example, 1234567 becomes "001234567" and gives "001234".
        /// </summary>
        public BasketDeepOrderRecordData()
        {
            string timeId = TimeToIDUtility.GetCurrentTimeID().ToString().PadLeft(9, '0');
            CustomId = timeId.Substring(0, 6);
            // -1 puts the record in the waiting state; the "--" placeholders are turned into 09:30
            // and 14:57 when DeepOrderPost builds a request.
            DeepStatus = -1;
            TimeStart = TimeEnd = "--";
            ParentId = "--";
            EroMsgID = "--";
            deepOrderData = new List<BasketDeepOrderChildRecordData>();
        }

        /// <summary>
        /// Builds a record from a post reply with one child per returned item. CustomId comes from
        /// the first item whose customId, or failing that taskId, is non-empty. DeepStatus stays 0
        /// and the times stay null here. A null item list gives an empty child list.
        /// </summary>
        public BasketDeepOrderRecordData(DeepOrderPostData data)
        {
            deepOrderData = new List<BasketDeepOrderChildRecordData>();
            if (data.data != null)
            {
                for (int i = 0; i < data.data.Count; i++)
                {
                    var item = data.data[i];
                    if (string.IsNullOrEmpty(CustomId))
                    {
                        CustomId = string.IsNullOrEmpty(item.customId) ? item.taskId : item.customId;
                    }
                    deepOrderData.Add(new BasketDeepOrderChildRecordData(item));
                }
            }
        }

        /// <summary>
        /// Wraps one queried parent: status, times and parent id are copied onto the record, and
        /// the same payload becomes its only child. CustomId falls back to taskId when customId is
        /// empty. AlgoType is taken only when the reply says 1 or 2; otherwise the record and the
        /// child both keep 1. A null reply leaves an empty record with DeepStatus 0.
        /// </summary>
        public BasketDeepOrderRecordData(DeepOrderQryPost data)
        {
            deepOrderData = new List<BasketDeepOrderChildRecordData>();
            if (data != null)
            {
                var child = new BasketDeepOrderChildRecordData(data);
                if (string.IsNullOrEmpty(CustomId) && !string.IsNullOrEmpty(data.customId))
                {
                    CustomId = data.customId;
                }
                if (string.IsNullOrEmpty(CustomId))
                {
                    CustomId = data.taskId;
                }
                if (string.IsNullOrEmpty(AccountId))
                {
                    AccountId = data.fundAccount;
                }
                TimeStart = data.startTime;
                TimeEnd = data.endTime;
                DeepStatus = data.orderStatus;
                ParentId = data.parentOrderId;
                if (data.algoType == 1 || data.algoType == 2)
                {
                    AlgoType = data.algoType;
                    child.AlgoType = data.algoType;
                }
                deepOrderData.Add(child);
            }
        }

        private int GetRecordFileCount()
        {
            if (deepOrderData == null)
                return 0;
            return deepOrderData.Count;
        }

        private int GetRecordFileWaitCount()
        {
            if (deepOrderData == null)
                return 0;
            return deepOrderData.FindAll(x => x.DeepStatus == -1).Count;
        }

        /// <summary>
        /// Uses the same live set as GetDeepOrderStatus, so paused codes 6 and 7 count as running.
        /// </summary>
        private int GetRecordFileRunCount()
        {
            if (deepOrderData == null)
                return 0;
            return deepOrderData.FindAll(x => BasketDeepOrderChildRecordData.IsLiveParentStatus(x.DeepStatus)).Count;
        }

        private int GetRecordFileEndCount()
        {
            if (deepOrderData == null)
                return 0;
            return deepOrderData.FindAll(x => x.DeepStatus == 2 || x.DeepStatus == 5).Count;
        }

        private int GetRecordFileFaildCount()
        {
            if (deepOrderData == null)
                return 0;
            return deepOrderData.FindAll(x => x.DeepStatus == 3).Count;
        }

        private int GetRecordFileSuccCount()
        {
            if (deepOrderData == null)
                return 0;
            return deepOrderData.FindAll(x => x.DeepStatus == 5).Count;
        }
    }

    /// <summary>
    /// One security row of a basket parent order, holding server-reported fields next to local
    /// editing state such as EditedIssueQty, LoadedQty and OperatePending.
    /// </summary>
    public class BasketDeepOrderChildRecordData
    {
        public string Node;
        public string CustomId { get; set; }
        public string AccountId { get; set; }
        public string StockId { get; set; }
        public string StockName { get; set; }
        public string Collateral { get; set; }
        public int bCollateral { get; set; } = -1;
        public int bCreditBuy { get; set; } = -1;
        public string BuyType { get; set; }
        public string SellType { get; set; }

        public int DeepStatus { get; set; }
        public int OperatePending { get; set; }
        public int OperatePendingTick { get; set; }
        public int OperateStatusHoldTick { get; set; }

        public const int TwapConfirmNone = 0;
        public const int TwapConfirmPause = 1;
        public const int TwapConfirmRun = 2;
        public int TwapConfirmKind { get; set; }

        /// <summary>
        /// Any non-zero OperatePending takes precedence over DeepStatus and returns a fixed text
        /// instead of the enum description.
        /// </summary>
        public string ParentStatus
        {
            get
            {
                if (OperatePending != 0)
                    return "\u53d1\u9001\u4e2d";
                return DescriptionHelper.GetEnumFieldDescription((DeepOrderStatuseType)DeepStatus);
            }
        }

        /// <summary>
        /// Live set shared by the counts and both GetDeepOrderStatus methods: 0, 1, 6, 7, 8 and 9;
        /// -1, 2, 3, 4 and 5 are not live.
        /// </summary>
        public static bool IsLiveParentStatus(int status)
        {
            return status == 0 || status == 1 || status == 6 || status == 7 || status == 8 || status == 9;
        }

        /// <summary>
        /// Codes 6 and 7 form a subset of the live set.
        /// </summary>
        public static bool IsPausedParentStatus(int status)
        {
            return status == 6 || status == 7;
        }

        /// <summary>
        /// Only 7 raises TwapPaused; 0, 1, 6, 8, 2, 5, 3, 4 and -1 clear it; any other code, such
        /// as 9, leaves it as it was.
        /// </summary>
        public void SyncPauseFlagFromStatus()
        {
            if (DeepStatus == 7)
                TwapPaused = true;
            else if (DeepStatus == 0 || DeepStatus == 1 || DeepStatus == 6 || DeepStatus == 8
                     || DeepStatus == 2 || DeepStatus == 5 || DeepStatus == 3 || DeepStatus == 4 || DeepStatus == -1)
                TwapPaused = false;
        }

        /// <summary>
        /// Child order status, kept separate from DeepStatus and described through
        /// DeepOrderChildStatuseType; the parent-query constructor fixes it at 11.
        /// </summary>
        public int Status { get; set; }
        public string DeepOrderStatus
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((DeepOrderChildStatuseType)Status);
            }
        }
        public string MarketType { get; set; }
        /// <summary>
        /// Maps the string market code to the integer sent in DeepOrderItemPost: "1" gives 1, "2"
        /// gives 2, and anything else, including null, gives 0.
        /// </summary>
        public int IMarketType
        {
            get
            {
                if (MarketType == "1")
                {
                    return 1;
                }
                else if (MarketType == "2")
                {
                    return 2;
                }
                return 0;
            }
        }
        public string MarketTypeStr
        {
            get
            {
                if (MarketType == "1")
                {
                    return "上海";
                }
                else if (MarketType == "2")
                {
                    return "深圳";
                }
                else
                {
                    return "未知";
                }
            }
        }
        public int OrderVl { get; set; }
        /// <summary>母单编辑框委托数量；下发 SubmitQty，留空回落默认值。</summary>
        public int? EditedIssueQty { get; set; }
        /// <summary>下发服务端按此数量（默认为原母单量）。</summary>
        public int SubmitQty
        {
            get
            {
                // An edited value, even 0, wins; only a null edit falls back to OrderVl.
                return EditedIssueQty ?? OrderVl;
            }
        }

        /// <summary>加载母单时的委托量。</summary>
        public int LoadedQty { get; set; }

        /// <summary>
        /// Fills LoadedQty from OrderVl while it is not positive, clamping a negative OrderVl to 0.
        /// For example, OrderVl 500 with LoadedQty 0 gives 500, and later changes to OrderVl no
        /// longer affect it. If OrderVl is 0, the fill is retried on every call.
        /// </summary>
        public int EnsureLoadedQty()
        {
            if (LoadedQty <= 0)
                LoadedQty = Math.Max(0, OrderVl);
            return LoadedQty;
        }

        /// <summary>
        /// 1 is T0, 2 is buy and 3 is sell; 0, which TWAP rows without a valid side receive, and
        /// any other value show an empty name.
        /// </summary>
        public string SideName { get { return Side == 1 ? "T0" : (Side == 2 ? "买" : (Side == 3 ? "卖" : "")); } }
        public double AccessAmount { get; set; }
        public bool TwapPaused { get; set; }
        /// <summary>1=均衡 2=绩效优先 3=完成度优先。</summary>
        public int? Aggressiveness { get; set; }
        /// <summary>
        /// Server payloads set these only when the value is 1 or 2; a null value shows an empty
        /// name.
        /// </summary>
        public int? LimitAction { get; set; }
        public int? AfterAction { get; set; }
        public string AggressivenessName { get { return Aggressiveness == 1 ? "均衡" : (Aggressiveness == 2 ? "绩效优先" : (Aggressiveness == 3 ? "完成度优先" : "")); } }
        public string LimitActionName { get { return LimitAction == 1 ? "涨停不卖/跌停不买" : (LimitAction == 2 ? "涨跌停继续交易" : ""); } }
        /// <summary>结束时间后动作：1=到点终止 2=到点后继续。</summary>
        public string AfterActionName { get { return AfterAction == 1 ? "到点终止" : (AfterAction == 2 ? "到点后继续" : ""); } }

        public int TradeBuyVl { get; set; }
        public int TradeSellVl { get; set; }
        public string TaskId { get; set; }
        public string ParentId { get; set; }
        public string EroMsgID { get; set; }
        public string EroMsg { get; set; }
        /// <summary>
        /// Uses the same "1"/"2" codes as IMarketType; an unknown code gives an empty suffix, so
        /// PrmKey ends with a bare dot.
        /// </summary>
        public string ExchangeIdStr
        {
            get
            {
                if (MarketType == "1")
                {
                    return "SSE";
                }
                else if (MarketType == "2")
                {
                    return "SZSE";
                }
                else
                {
                    return "";
                }
            }
        }
        public string TimeStart { get; set; }
        public string TimeEnd { get; set; }

        /// <summary>
        /// Same codes as the record-level method, derived from this row's own DeepStatus: -1 gives
        /// 1, a live code gives 2, 7 on a TWAP row (AlgoType 2) gives 4, and anything else gives 3.
        /// </summary>
        public int GetDeepOrderStatus()
        {
            var postFinish = DeepStatus == -1;
            var parentLive = IsLiveParentStatus(DeepStatus);
            if (!postFinish && !parentLive) return 3;
            var paused = DeepStatus == 7;
            if (AlgoType == 2 && paused && parentLive) return 4;
            if (postFinish && parentLive)
                return 0;
            if (postFinish && !parentLive)
                return 1;
            if (!postFinish && parentLive)
                return 2;
            return 3;
        }

        /// <summary>
        /// Defaults to 1 (T0); the parent-query constructor sets 0 for a TWAP row whose reply has
        /// no side in 1-3.
        /// </summary>
        public int Side { get; set; } = 1;
        public int AlgoType { get; set; } = 1;
        public List<DeepChildOrderData> ParamData { get; set; }

        /// <summary>
        /// Security id joined with its exchange suffix; for example, StockId "000001" with
        /// MarketType "2" gives "000001.SZSE".
        /// </summary>
        public string PrmKey
        {
            get
            {
                return StockId + "." + ExchangeIdStr;
            }
        }
        public BasketDeepOrderChildRecordData()
        {
            Status = 0;
            ParamData = new List<DeepChildOrderData>();
        }
        /// <summary>
        /// Maps a queried parent reply onto a row: DeepStatus carries the server state and drives
        /// TwapPaused through SyncPauseFlagFromStatus, while Status is fixed at 11. Optional TWAP
        /// fields are copied only when in range (aggressiveness 1-3, the two actions 1 or 2), so
        /// other values leave them null.
        /// </summary>
        public BasketDeepOrderChildRecordData(DeepOrderQryPost postData)
        {
            ParentId = postData.parentOrderId;
            TaskId = postData.taskId;
            AccountId = postData.fundAccount;
            StockId = postData.securityId;
            StockName = postData.securityName;
            OrderVl = postData.orderQty;
            MarketType = postData.marketType.ToString();
            DeepStatus = postData.orderStatus;
            SyncPauseFlagFromStatus();
            TradeBuyVl = postData.buyTradeQty;
            TradeSellVl = postData.sellTradeQty;
            TimeStart = postData.startTime;
            TimeEnd = postData.endTime;
            CustomId = postData.customId;
            Status = 11;
            EroMsg = postData.errorMessage;
            AccessAmount = postData.accessAmount;
            if (postData.algoType == 1 || postData.algoType == 2)
                AlgoType = postData.algoType;
            // AlgoType must already be set here: an out-of-range side keeps 1 on T0 rows but
            // becomes 0 on TWAP rows.
            if (postData.side >= 1 && postData.side <= 3)
                Side = postData.side;
            else if (AlgoType == 2)
                Side = 0;
            if (postData.aggressiveness is int ag && ag >= 1 && ag <= 3)
                Aggressiveness = ag;
            if (postData.limitAction is int la && (la == 1 || la == 2))
                LimitAction = la;
            if (postData.afterAction is int aa && (aa == 1 || aa == 2))
                AfterAction = aa;
            // ParamData is created here because this constructor does not chain to the default
            // one.
            if (ParamData == null)
                ParamData = new List<DeepChildOrderData>();
        }

        /// <summary>TWAP 显示参数从查询子单回填（保留 SubmitQty/LoadedQty 等本地字段）。</summary>
        public void MergeTwapDisplayFromQuery(BasketDeepOrderChildRecordData src)
        {
            // Each field is overwritten only when the source value is present and in range, so a
            // source with null actions keeps this row's own values.
            if (src == null)
                return;
            if (src.Side >= 1 && src.Side <= 3)
                Side = src.Side;
            if (src.Aggressiveness.HasValue)
                Aggressiveness = src.Aggressiveness;
            if (src.LimitAction.HasValue)
                LimitAction = src.LimitAction;
            if (src.AfterAction.HasValue)
                AfterAction = src.AfterAction;
            if (src.AlgoType == 1 || src.AlgoType == 2)
                AlgoType = src.AlgoType;
        }
        /// <summary>
        /// Child query reply: the server child status goes into Status while DeepStatus stays 0,
        /// and an empty customId falls back to the parent order id.
        /// </summary>
        public BasketDeepOrderChildRecordData(DeepChildOrderQryPost postData)
        {
            ParentId = postData.parentOrderId;
            TaskId = postData.taskId;
            AccountId = postData.fundAccount;
            StockId = postData.securityId;
            StockName = postData.securityName;
            OrderVl = postData.orderQty;
            MarketType = postData.marketType.ToString();
            Status = postData.status;
            CustomId = postData.customId;
            EroMsg = postData.errorMessage;
            if (string.IsNullOrEmpty(CustomId))
            {
                CustomId = this.ParentId;
            }
            if (ParamData == null)
                ParamData = new List<DeepChildOrderData>();
        }
        /// <summary>
        /// Post reply item: a null taskId becomes empty and a null errorCode gives an empty
        /// EroMsgID. Any non-empty error message without "成功" marks the row failed (DeepStatus 3);
        /// otherwise DeepStatus stays 0, not the -1 waiting value.
        /// </summary>
        public BasketDeepOrderChildRecordData(DeepOrderPostDataItem data)
        {
            AccountId = data.fundAccount;
            StockId = data.securityId;
            TaskId = data.taskId ?? string.Empty;
            ParentId = data.prOrderId;
            EroMsgID = data.errorCode?.ToString() ?? string.Empty;
            EroMsg = data.errorMessage;
            MarketType = data.marketType.ToString();
            if (!string.IsNullOrEmpty(data.errorMessage)
                && !data.errorMessage.Contains("成功"))
            {
                DeepStatus = 3;
            }
            if (ParamData == null)
                ParamData = new List<DeepChildOrderData>();
        }

        /// <summary>从哪个服务器下单。</summary>
        public string ServerId { get; set; }
    }
}

/*
 * Holds process-wide static state for the stock, credit, option and future sessions: logged-in
 * ids, per-session front, session and broker strings, query-done and disconnect flags, and lookup
 * tables. The login-check methods read only these fields. Conditional-order usage is kept per
 * gateway node. Update methods store a count under a node key cut at '|' and then recompute the
 * matching currnet field. Apply, Remove and Clear methods recompute or zero the currnet fields
 * after the current node changes or nodes go away. Two mark-id counters hand out increasing ids
 * under one lock.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.MetaData;

namespace Jallazo.Common
{
    /// <summary>
    /// Every member is static, so one copy of this state is shared by the whole process and any
    /// code can read or overwrite it.
    /// </summary>
    public class Global
    {
        /// <summary>
        /// TORA 交易所代码: 上交所 '1', 深交所 '2', 北交所 '4'
        /// </summary>
        public const char TSTPEXCH_SSE = '1';
        public const char TSTPEXCH_SZSE = '2';
        public const char TSTPEXCH_BJSE = '4';
        /// <summary>
        /// 期货柜台的经纪公司代码
        /// </summary>
        public const string VelsaToBrokerId = AppConstantString.VelsaToBrokerId;
        public static string SwUserID { get; set; } = null;
        public static int LoginedUserId { get; set; } = -1;
        public static string LastZipUrl;
        [Obsolete]
        public static string LoginedSwAccount { get; set; } = null;
        public static string LoginedStockMtUser { get; set; } = null;
        public static string LoginedStockUserId { get; set; } = null;
        public static string LoginedStockAccountId { get; set; } = null;
        public static string LoginedStockUserName { get; set; } = null;
        /// <summary>
        /// Whitelisted is false both before and after a query that denies access, so only the
        /// matching PermissionQueried flag tells "not asked yet" apart from "refused".
        /// </summary>
        public static bool StockDeepOrderWhitelisted { get; set; } = false;
        public static bool StockDeepOrderPermissionQueried { get; set; } = false;
        public static bool CreditDeepOrderWhitelisted { get; set; } = false;
        public static bool CreditDeepOrderPermissionQueried { get; set; } = false;
        private static string loginedMobileNo = null;
        /// <summary>
        /// Backed by a private field so that every assignment raises OnLoginedMobileNoUpdated. It
        /// fires even when the new value equals the old one or is null.
        /// </summary>
        public static string LoginedMobileNo
        {
            get
            {
                return loginedMobileNo;
            }
            set
            {
                loginedMobileNo = value;
                // Sender and args are both null, so handlers must read LoginedMobileNo again to
                // see the new value.
                OnLoginedMobileNoUpdated?.Invoke(null, null);
            }
        }

        /// <summary>
        /// Returns the part of LoginedStockUserId before its first '(', for example "A123(x)" gives
        /// "A123". An id that starts with '(' gives an empty string, and a null or empty id gives
        /// null.
        /// </summary>
        public static string LoginedStockUserIdAll
        {
            get
            {
                if (string.IsNullOrEmpty(LoginedStockUserId))
                {
                    return null;
                }
                else
                {
                    if (LoginedStockUserId.Contains("("))
                    {
                        return LoginedStockUserId.Split('(')[0];
                    }
                    else
                        return LoginedStockUserId;
                }
            }
        }

        /// <summary>
        /// Uses an ordinal string comparison, so two nulls give false and one null against a set
        /// value gives true.
        /// </summary>
        public static bool MULTICLIENT
        {
            get
            {
                if (LoginedStockMtUser != LoginedStockInvestorID)
                {
                    return true;
                }
                return false;
            }
        }
        public static Action StockDeepOrderPermissionChanged { get; set; }
        public static Action CreditDeepOrderPermissionChanged { get; set; }

        /// <summary>
        /// Follows the same rule as LoginedStockUserIdAll, applied to LoginedOptionUserId.
        /// </summary>
        public static string LoginedOptionUserIdAll
        {
            get
            {
                if (string.IsNullOrEmpty(LoginedOptionUserId))
                {
                    return null;
                }
                else
                {
                    if (LoginedOptionUserId.Contains("("))
                    {
                        return LoginedOptionUserId.Split('(')[0];
                    }
                    else
                        return LoginedOptionUserId;
                }
            }
        }

        public static DateTime AppInitTime { get; set; }

        public static string SkStockLoginTime { get; set; }
        public static string SkCreditLoginTime { get; set; }

        /// <summary>
        /// Follows the same rule as LoginedStockUserIdAll, applied to LoginedCreditUserId.
        /// </summary>
        public static string LoginedCreditUserIdAll
        {
            get
            {
                if (string.IsNullOrEmpty(LoginedCreditUserId))
                {
                    return null;
                }
                else
                {
                    if (LoginedCreditUserId.Contains("("))
                    {
                        return LoginedCreditUserId.Split('(')[0];
                    }
                    else
                        return LoginedCreditUserId;
                }
            }
        }


        public static bool IsToraTDDisConnect { get; set; }
        public static bool IsCreditTDDisConnect { get; set; }
        public static bool IsCtpTDDisconnect { get; set; }
        public static bool IsOptionTDDisconnect { get; set; }

        public static int CurrentProcessId { get; set; }
        public static string ClientName { get; set; }
        public static event EventHandler OnLoginedMobileNoUpdated;
        /// <summary>
        /// Upserts by Func and ignores a null param. When an entry with the same Func exists, only
        /// its isNeedQry is copied from param and the rest of param is dropped. Otherwise param
        /// itself is added to the list.
        /// </summary>
        public static void AddQryExternalSystemParam(AppQryExternalSystemParam param)
        {
            if (param == null) return;
            var cmdFind = QryExternalSystemParams.Find(x => x.Func == param.Func);
            if (cmdFind != null)
                cmdFind.isNeedQry = param.isNeedQry;
            else
                QryExternalSystemParams.Add(param);
        }

        public static string LoginedServiceProvider { get; set; } = null;
        public static string LoginedFutureUserId { get; set; } = null;
        public static string LoginedFutureUserName { get; set; } = null;
        public static string LoginedOptionUserId { get; set; } = null;
        public static string LoginedOptionAccountId { get; set; } = null;
        public static string LoginedOptionUserName { get; set; } = null;
        public static string LoginedApiToken { get; set; } = null;
        public static bool ToraMdLogined { get; set; } = false;
        public static bool CtpMdLogined { get; set; } = false;
        public static bool CtpTdQryInitDone { get; set; } = false;
        public static bool ToraTdQryInitDone { get; set; } = false;
        public static bool ToraTdOptionQryInitDone { get; set; } = false;
        public static bool SkFutureQryInitDone { get; set; } = false;
        public static bool SkStockQryInitDone { get; set; } = false;
        public static bool SkV2StockQryInitDone { get; set; } = false;
        public static bool SkywayQryInitDone { get; set; } = false;
        public static bool SkLoginSent { get; set; } = false;
        public static bool CQCStockLogind { get; set; } = false;
        public static bool CQCCreditLogind { get; set; } = false;
        public static bool CQCOptionLogind { get; set; } = false;
        public static string HuaXinBrokerId { get; set; } = null;
        /// <summary>
        /// Starts at AssetType_None until some caller assigns an asset type.
        /// </summary>
        public static AppAssetType CurAvailableStockAccount = AppAssetType.AssetType_None;

        public static string LoginedCreditUserId { get; set; } = null;
        public static string LoginedCreditAccountId { get; set; } = null;
        public static string LoginedCreditUserName { get; set; } = null;


        public static readonly Dictionary<string, string> LoginedAccountPwdDic = new Dictionary<string, string>();

        public static bool CreditTdQryBaseDone { get; set; } = false;
        public static bool SkCreditQryBaseDone { get; set; } = false;
        public static bool SkV2CreditQryBaseDone { get; set; } = false;
        public static string GFuture_FrontId { get; set; } = null;
        public static string GFuture_SessionId { get; set; } = null;
        public static string GFuture_BrokerCode { get; set; } = null;

        public static string GStock_FrontId { get; set; } = null;
        public static string GStock_SessionId { get; set; } = null;
        public static string GStock_Sw_BrokerCode { get; set; } = null;

        public static string GCredit_FrontId { get; set; } = null;
        public static string GCredit_SessionId { get; set; } = null;
        public static string GCredit_BrokerCode { get; set; } = null;

        public static string GOption_FrontId { get; set; } = null;
        public static string GOption_BrokerCode { get; set; } = null;
        public static string GOption_SessionId { get; set; } = null;

        /// <summary>
        /// Raw counters behind NextInnerMarkIdRef and NextInnerCreditMarkIdRef. Starting from 0,
        /// the first id handed out is 1.
        /// </summary>
        public static int InnerMarkId = 0;
        public static int InnerCreditMarkId = 0;
        public static bool GNeedTryIPOData = true;

        /// <summary>
        /// Guards both mark-id counters, so the stock and credit sequences never advance at the
        /// same moment.
        /// </summary>
        private static object mlocker = new object();

        /// <summary>
        /// Guards reads and writes of all six per-node count maps below. The currnet fields they
        /// feed are assigned outside this lock.
        /// </summary>
        private static readonly object skLimitCurrLock = new object();
        /// <summary>
        /// Each map keys a node by LimitNodeKey and holds the count last reported for that node,
        /// with one map per product and order kind.
        /// </summary>
        private static readonly Dictionary<string, int> skStockCondCurrByNode = new Dictionary<string, int>();
        private static readonly Dictionary<string, int> skStockRapidCondCurrByNode = new Dictionary<string, int>();
        private static readonly Dictionary<string, int> skCreditCondCurrByNode = new Dictionary<string, int>();
        private static readonly Dictionary<string, int> skCreditRapidCondCurrByNode = new Dictionary<string, int>();
        private static readonly Dictionary<string, int> toraStockCondCurrByNode = new Dictionary<string, int>();
        private static readonly Dictionary<string, int> toraCreditCondCurrByNode = new Dictionary<string, int>();

        /// <summary>
        /// The Clear methods zero the max fields, and no other shown code changes them. The currnet
        /// fields are recomputed from the per-node maps by the Update, Apply and Remove methods.
        /// </summary>
        public static int maxConderLimitTime = 0;
        public static int maxSKConderLimitTime = 0;
        public static int maxSKRapidConderLimitTime = 0;
        public static int currnetConderLimitTime = 0;
        public static int currnetSKConderLimitTime = 0;
        public static int currnetSKRapidConderLimitTime = 0;
        public static int maxCreditConderLimitTime = 0;
        public static int maxSKCreditConderLimitTime = 0;
        public static int maxSKCreditRapidConderLimitTime = 0;
        public static int currnetCreditConderLimitTime = 0;
        public static int currnetSKCreditConderLimitTime = 0;
        public static int currnetSKCreditRapidConderLimitTime = 0;
        /// <summary>
        /// Unlike the other limits it starts at 300, and no method here resets it.
        /// </summary>
        public static int maxCombCondLimitTime = 300;

        public static string LoginedStockInvestorID { get; set; } = null;

        /// <summary> 算法名称 VWAP </summary>
        public const string VWAP = "VWAP";

        /// <summary> 证券代码 -> 证券(托管合约写入时登记) </summary>
        public static ConcurrentDictionary<string, AppInstrumentData> AllSecuritiesDictSecurityId { get; } = new ConcurrentDictionary<string, AppInstrumentData>();
        public static string LoginedOptionInvestorID { get; set; } = null;
        public static string LoginedCreditInvestorID { get; set; } = null;
        public static string LoginedFutureInvestorID { get; set; } = null;
        public static string CurrentVersion { get; set; } = null;
        public static string LoginedStockMdAddress { get; set; } = null;
        public static string LoginedFutureMdAddress { get; set; } = null;
        public static string LastExportFilePath { get; set; } = null;

        /// <summary>
        /// Each holds the node id a session is logged into, null until set.
        /// </summary>
        public static string StockLoginedNodeID = null;
        public static string CreditLoginedNodeID = null;
        public static string OptionLoginedNodeID = null;

        public static string TradingDate { get; set; } = null;

        public static Dictionary<string, TodayXinGuData> todayBSEXGList = new Dictionary<string, TodayXinGuData>();
        public static Dictionary<string, TodayXinGuData> todayFundXGList = new Dictionary<string, TodayXinGuData>();


        public static bool StockSendTradeDataToHtml = true;
        public static bool CreditSendTradeDataToHtml = true;

        public static int CurViewType { get; set; } = 2;

        public static bool CreateHLXPara = false;


        public static double MidPointRateHK = 0;

        public static bool IsAccountBigInvestor = false;
        public static bool IsCrtAccountBigInvestor = false;
        public static bool IsOptAccountBigInvestor = false;

        public static string loginStockHistoryNode = null;
        public static string loginCreditkHistoryNode = null;

        public static bool CurDateInfoQryVwLoaded = false;

        public static string TradeDateFromMarket = null;
        public static string TradeTimeFromMarket = null;

        public static string KeyOfMarketSubPosition = null;

        public static List<AppQryExternalSystemParam> QryExternalSystemParams = new List<AppQryExternalSystemParam>();

        public static List<FundHedgeFeeData> AllFundHedgeFeeData = null;

        public static bool LoginApexSys = false;
        public static bool LoginApexMd = false;

        public static bool HlyOfflineStatus = false;
        public static bool HlyCreidtOfflineStatus = false;

        public static bool CRTIPO = false;
        public static bool STKIPO = false;

        public static bool B_Stock_Single_Node = false;
        public static bool B_Credit_Single_Node = false;

        /// <summary>
        /// Each read has a side effect: it increments InnerMarkId and returns the new value, so
        /// reading the property twice, even from a debugger, uses up two ids. The lock makes the
        /// increment and the read one step, so concurrent callers never get the same id.
        /// </summary>
        public static int NextInnerMarkIdRef
        {
            get
            {
                lock (mlocker)
                {
                    InnerMarkId++;
                    return InnerMarkId;
                }
            }
        }
        /// <summary>
        /// Works like NextInnerMarkIdRef on its own counter but shares mlocker with it.
        /// </summary>
        public static int NextInnerCreditMarkIdRef
        {
            get
            {
                lock (mlocker)
                {
                    InnerCreditMarkId++;
                    return InnerCreditMarkId;
                }
            }
        }

        public static int UpNum = 0;
        public static int EqualNum = 0;
        public static int DownNum = 0;

        /// <summary>
        /// Maps the futures exchange codes to display names. A code not listed here has no entry,
        /// so an indexer lookup on it throws.
        /// </summary>
        public static readonly Dictionary<string, string> CtpExchangeIdDic = new Dictionary<string, string>
        {
            ["CFFEX"] ="中金所",
            ["SHFE"] = "上期所",
            ["DCE"] = "大商所",
            ["CZCE"] = "郑商所",
            ["INE"] = "上期能源",
            ["GFEX"] = "广期所",
        };

        /// <summary>
        /// Starts with all four flags false. The reset methods replace the whole object, so code
        /// still holding the old instance keeps its old values.
        /// </summary>
        public static QryTodayOrderAndTradeFlag StockTodayQryFlag = new QryTodayOrderAndTradeFlag
        {
            order = false,
            trade = false,
            cqc_order = false,
            cqc_trade = false,
        };
        public static QryTodayOrderAndTradeFlag CreditTodayQryFlag = new QryTodayOrderAndTradeFlag
        {
            order = false,
            trade = false,
            cqc_order = false,
            cqc_trade = false,
        };

        /// <summary>
        /// Cuts a node id at its first '|': "n1|x" gives "n1", and "|x" gives an empty string,
        /// which the callers treat as no key. Null or empty input gives null.
        /// </summary>
        private static string LimitNodeKey(string node)
        {
            if (string.IsNullOrEmpty(node))
                return null;
            var separatorIndex = node.IndexOf('|');
            return separatorIndex >= 0 ? node.Substring(0, separatorIndex) : node;
        }

        /// <summary>
        /// Overwrites any earlier count for the node key. A node that reduces to no key is ignored
        /// without an error.
        /// </summary>
        private static void UpsertLimitCurr(Dictionary<string, int> map, string node, int curr)
        {
            var key = LimitNodeKey(node);
            if (string.IsNullOrEmpty(key)) return;
            lock (skLimitCurrLock)
            {
                map[key] = curr;
            }
        }

        private static void RemoveLimitCurr(Dictionary<string, int> map, string node)
        {
            var key = LimitNodeKey(node);
            if (string.IsNullOrEmpty(key)) return;
            lock (skLimitCurrLock)
            {
                map.Remove(key);
            }
        }

        /// <summary>
        /// When curNodeId is given, it is looked up exactly as passed, without LimitNodeKey, and a
        /// missing entry gives 0. When curNodeId is null or empty, the result is the sum over all
        /// nodes, for example {A:3, B:5} gives 8, and an empty map gives 0.
        /// </summary>
        private static int ResolveLimitCurr(Dictionary<string, int> map, string curNodeId)
        {
            lock (skLimitCurrLock)
            {
                if (!string.IsNullOrEmpty(curNodeId))
                {
                    int nodeCurr;
                    return map.TryGetValue(curNodeId, out nodeCurr) ? nodeCurr : 0;
                }
                var total = 0;
                foreach (var value in map.Values)
                    total += value;
                return total;
            }
        }

        /// <summary>
        /// Stores the count for the reporting node, then recomputes the displayed value for the
        /// current stock node. For example, if the current node A holds 2 and node B reports 7,
        /// currnetSKConderLimitTime stays 2. With no current node it becomes the total, 9.
        /// </summary>
        public static void UpdateSkCondOrderCurr(string node, int curr)
        {
            UpsertLimitCurr(skStockCondCurrByNode, node, curr);
            currnetSKConderLimitTime = ResolveLimitCurr(skStockCondCurrByNode, MtpNodeManger.Dft.CurSTKNode?.nodeId);
        }

        /// <summary>
        /// Same steps as UpdateSkCondOrderCurr, using the rapid-order map and field.
        /// </summary>
        public static void UpdateSkRapidCondOrderCurr(string node, int curr)
        {
            UpsertLimitCurr(skStockRapidCondCurrByNode, node, curr);
            currnetSKRapidConderLimitTime = ResolveLimitCurr(skStockRapidCondCurrByNode, MtpNodeManger.Dft.CurSTKNode?.nodeId);
        }

        /// <summary>
        /// Same steps as UpdateSkCondOrderCurr, but resolved against the current credit node.
        /// </summary>
        public static void UpdateSkCreditCondOrderCurr(string node, int curr)
        {
            UpsertLimitCurr(skCreditCondCurrByNode, node, curr);
            currnetSKCreditConderLimitTime = ResolveLimitCurr(skCreditCondCurrByNode, MtpNodeManger.Dft.CurCRTNode?.nodeId);
        }

        public static void UpdateSkCreditRapidCondOrderCurr(string node, int curr)
        {
            UpsertLimitCurr(skCreditRapidCondCurrByNode, node, curr);
            currnetSKCreditRapidConderLimitTime = ResolveLimitCurr(skCreditRapidCondCurrByNode, MtpNodeManger.Dft.CurCRTNode?.nodeId);
        }

        /// <summary>
        /// Same steps as UpdateSkCondOrderCurr, using the Tora stock map and
        /// currnetConderLimitTime, resolved against the current stock node.
        /// </summary>
        public static void UpdateToraCondOrderCurr(string node, int curr)
        {
            UpsertLimitCurr(toraStockCondCurrByNode, node, curr);
            currnetConderLimitTime = ResolveLimitCurr(toraStockCondCurrByNode, MtpNodeManger.Dft.CurSTKNode?.nodeId);
        }

        /// <summary>
        /// Same steps as UpdateToraCondOrderCurr, using the credit map and resolved against the
        /// current credit node.
        /// </summary>
        public static void UpdateToraCreditCondOrderCurr(string node, int curr)
        {
            UpsertLimitCurr(toraCreditCondCurrByNode, node, curr);
            currnetCreditConderLimitTime = ResolveLimitCurr(toraCreditCondCurrByNode, MtpNodeManger.Dft.CurCRTNode?.nodeId);
        }

        /// <summary>
        /// Recomputes all three stock currnet fields from the stored counts without storing
        /// anything new. Call it after the current stock node changes, because the Update methods
        /// only refresh the one field they touch.
        /// </summary>
        public static void ApplySkStockCondOrderCurr()
        {
            var currentSkNodeId = MtpNodeManger.Dft.CurSTKNode?.nodeId;
            currnetSKConderLimitTime = ResolveLimitCurr(skStockCondCurrByNode, currentSkNodeId);
            currnetSKRapidConderLimitTime = ResolveLimitCurr(skStockRapidCondCurrByNode, currentSkNodeId);
            // The Tora stock count is resolved against the same current stock node as the two
            // counts above it.
            currnetConderLimitTime = ResolveLimitCurr(toraStockCondCurrByNode, currentSkNodeId);
        }

        /// <summary>
        /// Credit counterpart of ApplySkStockCondOrderCurr, resolved against the current credit
        /// node.
        /// </summary>
        public static void ApplySkCreditCondOrderCurr()
        {
            var currentSkNodeId = MtpNodeManger.Dft.CurCRTNode?.nodeId;
            currnetSKCreditConderLimitTime = ResolveLimitCurr(skCreditCondCurrByNode, currentSkNodeId);
            currnetSKCreditRapidConderLimitTime = ResolveLimitCurr(skCreditRapidCondCurrByNode, currentSkNodeId);
            currnetCreditConderLimitTime = ResolveLimitCurr(toraCreditCondCurrByNode, currentSkNodeId);
        }

        /// <summary>
        /// Empties the three stock maps under the lock, then zeroes both the max and currnet fields
        /// for those three counts.
        /// </summary>
        public static void ClearSkStockCondOrderCurr()
        {
            lock (skLimitCurrLock)
            {
                skStockCondCurrByNode.Clear();
                skStockRapidCondCurrByNode.Clear();
                toraStockCondCurrByNode.Clear();
            }
            maxSKConderLimitTime = 0;
            currnetSKConderLimitTime = 0;
            maxSKRapidConderLimitTime = 0;
            currnetSKRapidConderLimitTime = 0;
            maxConderLimitTime = 0;
            currnetConderLimitTime = 0;
        }

        /// <summary>
        /// Credit counterpart of ClearSkStockCondOrderCurr.
        /// </summary>
        public static void ClearSkCreditCondOrderCurr()
        {
            lock (skLimitCurrLock)
            {
                skCreditCondCurrByNode.Clear();
                skCreditRapidCondCurrByNode.Clear();
                toraCreditCondCurrByNode.Clear();
            }
            maxSKCreditConderLimitTime = 0;
            currnetSKCreditConderLimitTime = 0;
            maxSKCreditRapidConderLimitTime = 0;
            currnetSKCreditRapidConderLimitTime = 0;
            maxCreditConderLimitTime = 0;
            currnetCreditConderLimitTime = 0;
        }

        /// <summary>
        /// Removes the node from all three stock maps, then recomputes the displayed values. If no
        /// current node is set, the totals drop by that node's counts.
        /// </summary>
        public static void RemoveStockCondOrderCurr(string nodeId)
        {
            RemoveLimitCurr(skStockCondCurrByNode, nodeId);
            RemoveLimitCurr(skStockRapidCondCurrByNode, nodeId);
            RemoveLimitCurr(toraStockCondCurrByNode, nodeId);
            ApplySkStockCondOrderCurr();
        }

        /// <summary>
        /// Credit counterpart of RemoveStockCondOrderCurr.
        /// </summary>
        public static void RemoveCreditCondOrderCurr(string nodeId)
        {
            RemoveLimitCurr(skCreditCondCurrByNode, nodeId);
            RemoveLimitCurr(skCreditRapidCondCurrByNode, nodeId);
            RemoveLimitCurr(toraCreditCondCurrByNode, nodeId);
            ApplySkCreditCondOrderCurr();
        }


        /// <summary>
        /// Replaces StockTodayQryFlag with a new all-false instance instead of clearing the fields
        /// of the old one.
        /// </summary>
        public static void ResetQryTodayOrderAndTradeFlag()
        {
            StockTodayQryFlag = new QryTodayOrderAndTradeFlag
            {
                order = false,
                trade = false,
                cqc_order = false,
                cqc_trade = false,
            };
        }
        /// <summary>
        /// Credit counterpart of ResetQryTodayOrderAndTradeFlag.
        /// </summary>
        public static void ResetCRTQryTodayOrderAndTradeFlag()
        {
            CreditTodayQryFlag = new QryTodayOrderAndTradeFlag
            {
                order = false,
                trade = false,
                cqc_order = false,
                cqc_trade = false,
            };
        }

        /// <summary>
        /// True as soon as any one of the four user ids is non-empty. Node state and connection
        /// flags are not checked.
        /// </summary>
        public static bool HasLogin()
        {
            return StockLogined() || CreditLogined() || FutureLogined() || OptionLogined();
        }

        public static bool MobileLogined()
        {
            return !string.IsNullOrEmpty(LoginedMobileNo);
        }

        public static bool FutureLogined()
        {
            return !string.IsNullOrEmpty(LoginedFutureUserId);
        }

        public static bool StockLogined()
        {
            return !string.IsNullOrEmpty(LoginedStockUserId);
        }

        /// <summary>
        /// In multi-node mode it needs at least one stock node to be known. Otherwise it needs a
        /// current stock node. Both cases also need a non-empty stock user id.
        /// </summary>
        public static bool StockTdLogined()
        {
            if(IsSTKMultiNode)//股票是多网关
            return !string.IsNullOrEmpty(LoginedStockUserId) && MtpNodeManger.Dft.StkNodes.Count >=1;
            return !string.IsNullOrEmpty(LoginedStockUserId) && MtpNodeManger.Dft.CurSTKNode != null;
        }

        public static bool CreditLogined()
        {
            return !string.IsNullOrEmpty(LoginedCreditUserId);
        }

        /// <summary>
        /// Same rule as StockTdLogined, applied to credit nodes and the credit user id.
        /// </summary>
        public static bool CreditTdLogined()
        {
            if (IsCRTMultiNode)//论券是多网关
                return !string.IsNullOrEmpty(LoginedCreditUserId) && MtpNodeManger.Dft.CrtNodes.Count >= 1;
            return !string.IsNullOrEmpty(LoginedCreditUserId) && MtpNodeManger.Dft.CurCRTNode != null;
        }

        public static bool OptionLogined()
        {
            return !string.IsNullOrEmpty(LoginedOptionUserId);
        }

        /// <summary>
        /// Has no multi-node case: a current option node is always required.
        /// </summary>
        public static bool OptionTdLogined()
        {
            return !string.IsNullOrEmpty(LoginedOptionUserId) && MtpNodeManger.Dft.CurOPTNode != null;
        }

        /// <summary>
        /// These Sk checks return query-complete flags, so they turn true only after initial
        /// queries finish, not when the login request is sent.
        /// </summary>
        public static bool SkFutureLogined()
        {
            return SkFutureQryInitDone;
        }

        public static bool SkStockLogined()
        {
            return SkStockQryInitDone;
        }

        public static bool SkV2StockLogined()
        {
            return SkV2StockQryInitDone;
        }

        /// <summary>
        /// Credit uses the base-query flags rather than an init-done flag.
        /// </summary>
        public static bool SkCreditLogined()
        {
            return SkCreditQryBaseDone;
        }
        public static bool SkV2CreditLogined()
        {
            return SkV2CreditQryBaseDone;
        }

        public static bool SkywayLogined()
        {
            return !string.IsNullOrEmpty(SwUserID);
        }

        /// <summary>
        /// The result is decided only by the asset type and bSend: bSend true clears the matching
        /// flag, and bSend false sets it. Asset types other than stock, credit and option change
        /// nothing.
        /// </summary>
        public static void IsBigInvestor(string investorID, string nodeID, AppAssetType assetType, bool bSend)
        {
            if (assetType == AppAssetType.AssetType_Stock)
            {
                IsAccountBigInvestor = !bSend;
            }
            else if (assetType == AppAssetType.AssetType_Credit)
            {
                IsCrtAccountBigInvestor = !bSend;
            }
            else if (assetType == AppAssetType.AssetType_Option)
            {
                IsOptAccountBigInvestor = !bSend;
            }
        }

        /// <summary>
        /// Gives "-A" in a 64-bit process and "-B" otherwise.
        /// </summary>
        public static string ProcessType
        {
            get
            {
                return Environment.Is64BitProcess ? "-A" : "-B";
            }
        }

        public static bool IsReconnecting { get; set; }

        public static bool StockIsReLoggingIn = false;
        public static bool CreditIsReLoggingIn = false;
        public static bool OptionIsReLoggingIn = false;
        
        public static bool StockNewConditionalOrderTipsDontShowAgain = false;
        public static bool CreditNewConditionalOrderTipsDontShowAgain = false;

        public static int StServerLoginType = 2;

        // 资金账号的可用资金
        public static ConcurrentDictionary<string, double> AvailableMoney = new ConcurrentDictionary<string, double>();

        public static bool IsH5Ready = false; // H5是否加载完成
        public static Dictionary<char, string> STKExchangeNodeDict = new Dictionary<char, string>();
        public static Dictionary<char, string> CRTExchangeNodeDict = new Dictionary<char, string>();

        /// <summary>
        /// Selects which branch StockTdLogined takes.
        /// </summary>
        public static bool IsSTKMultiNode = false;//股票是否支持多网关
        /// <summary>
        /// Selects which branch CreditTdLogined takes.
        /// </summary>
        public static bool IsCRTMultiNode = false;//论券是否支持多网关
        public static StandardAuthResponse StandardAuthData = null;

        /// <summary>
        /// The bag keeps duplicates and has no removal by value, while the set below keeps each
        /// code once.
        /// </summary>
        public static readonly ConcurrentBag<string> StockSubMarketDatas = new ConcurrentBag<string>();
        public static readonly HashSet<string> StockUnSubMarketDatas = new HashSet<string>();
        public static readonly ConcurrentDictionary<int, string> StUserDefineMsgMap =
            new ConcurrentDictionary<int, string>();
        /// <summary>
        /// Each security code maps to a set of chars, so adding a char that is already there
        /// changes nothing.
        /// </summary>
        public static readonly Dictionary<string, HashSet<char>> SubscribeIOPVDic =
            new Dictionary<string, HashSet<char>>();
    }



}

/*
 * Applies configurable business rules, read from JxConfigManager.Instance.Config, to collateral
 * transfers, deep-order parent orders, Shanghai–Hong Kong connect buys, ETF component buys and
 * deep-order query accounts. Most rules return the standard-behaviour result when their config
 * section is null or disabled. Node ids from MtpNodeManger, Global and config all pass through
 * NormalizeNodeId and are compared case-insensitively, so "node 12" and "12" match. Some methods
 * write shared state: the deep-order methods replace Global.STKExchangeNodeDict or
 * Global.CRTExchangeNodeDict, and ConvertShHkBuyWorkItemsToSz changes its items in place. Most
 * public methods catch exceptions, log them through TraceHelper and return the permissive result.
 */
using Newtonsoft.Json;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// 个性化方案 Fennorex 业务规则：同节点、深度秩序母单节点增强、转账方向自动勾选、沪股通→深股通转换。
    /// 仅在 JxConfigManager 配置启用且匹配成功时生效；否则保持标准客户端行为。
    /// </summary>
    public static class JxBizRuleHelper
    {
        #region 参数设置（可配置）

        /// <summary>
        /// 是否跳过深度秩序母单下达校验。
        /// </summary>
        public static bool SkipStockDeepOrderSubmitGuards = false;

        #endregion

        #region 担保品同节点校验

        /// <summary>
        /// 校验担保品划转时普通账户与两融账户是否处于同一个节点。
        /// </summary>
        public static bool CheckCollateralSameNode(out string message)
        {
            // message stays null on every path that returns true, so callers only show it when the
            // check fails.
            message = null;
            try
            {
                // A missing section or Enabled=false makes the check pass, so the transfer goes
                // ahead unchanged.
                var cfg = JxConfigManager.Instance.Config?.CollateralSameNode;
                if (cfg == null || !cfg.Enabled)
                    return true;

                // If either side resolves to no node ids, the check passes instead of blocking,
                // because there is nothing to compare.
                var stkNodes = ResolveStockNodeIdsForCollateral();
                var crtNodes = ResolveCreditNodeIdsForCollateral();
                if (stkNodes.Count == 0 || crtNodes.Count == 0)
                    return true;

                // Sharing any single node is enough to pass; for example stock {12} and credit
                // {12, 18} overlap on 12, while {12} and {18} block.
                if (stkNodes.Overlaps(crtNodes))
                    return true;

                message = string.IsNullOrEmpty(cfg.Message)
                    ? "担保品划转时，普通账户和两融账户仅允许在同一个节点。"
                    : cfg.Message;
                // Both resolved sets are logged so a blocked transfer can be traced back to the
                // node ids that were compared.
                TraceHelper.Default.Info($"JxBizRule 担保品同节点拦截: stk=[{string.Join(",", stkNodes)}], crt=[{string.Join(",", crtNodes)}]");
                return false;
            }
            catch (Exception ex)
            {
                // An exception lets the transfer proceed: it returns true and leaves message null.
                TraceHelper.Default.Error($"JxBizRuleHelper.CheckCollateralSameNode 异常: {ex.Message}");
                return true;
            }
        }

        /// <summary>
        /// Resolves in order: the current MTP stock node, then Global.StockLoginedNodeID. Either
        /// one alone yields a one-element set. Only when both are empty does it collect every
        /// StkNodes id, and only when that is also empty does it ask LoginAccountManager for the
        /// logged-in investor's nodes.
        /// </summary>
        private static HashSet<string> ResolveStockNodeIdsForCollateral()
        {
            var ids = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var dftNode = NormalizeNodeId(MtpNodeManger.Dft?.CurSTKNodeId);
            if (string.IsNullOrEmpty(dftNode))
                dftNode = NormalizeNodeId(Global.StockLoginedNodeID);
            if (!string.IsNullOrEmpty(dftNode))
            {
                ids.Add(dftNode);
                return ids;
            }
            var nodes = MtpNodeManger.Dft?.StkNodes;
            if (nodes != null)
            {
                foreach (var node in nodes)
                {
                    var id = NormalizeNodeId(node?.nodeId);
                    if (!string.IsNullOrEmpty(id))
                        ids.Add(id);
                }
            }
            // This third source is used only when the first two gave nothing and a stock investor
            // id is logged in.
            if (ids.Count == 0 && !string.IsNullOrEmpty(Global.LoginedStockInvestorID))
            {
                var listIds = LoginAccountManager.Default.GetNodeIdByinvestorID(AppAssetType.AssetType_Stock, Global.LoginedStockInvestorID);
                if (listIds != null)
                {
                    foreach (var id in listIds)
                    {
                        var normalized = NormalizeNodeId(id);
                        if (!string.IsNullOrEmpty(normalized))
                            ids.Add(normalized);
                    }
                }
            }
            return ids;
        }

        /// <summary>
        /// Mirrors the stock resolver but reads the credit sources: CurCRTNodeId,
        /// CreditLoginedNodeID, CrtNodes, then the credit investor lookup.
        /// </summary>
        private static HashSet<string> ResolveCreditNodeIdsForCollateral()
        {
            var ids = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var dftNode = NormalizeNodeId(MtpNodeManger.Dft?.CurCRTNodeId);
            if (string.IsNullOrEmpty(dftNode))
                dftNode = NormalizeNodeId(Global.CreditLoginedNodeID);
            if (!string.IsNullOrEmpty(dftNode))
            {
                ids.Add(dftNode);
                return ids;
            }
            var nodes = MtpNodeManger.Dft?.CrtNodes;
            if (nodes != null)
            {
                foreach (var node in nodes)
                {
                    var id = NormalizeNodeId(node?.nodeId);
                    if (!string.IsNullOrEmpty(id))
                        ids.Add(id);
                }
            }
            if (ids.Count == 0 && !string.IsNullOrEmpty(Global.LoginedCreditInvestorID))
            {
                var listIds = LoginAccountManager.Default.GetNodeIdByinvestorID(AppAssetType.AssetType_Credit, Global.LoginedCreditInvestorID);
                if (listIds != null)
                {
                    foreach (var id in listIds)
                    {
                        var normalized = NormalizeNodeId(id);
                        if (!string.IsNullOrEmpty(normalized))
                            ids.Add(normalized);
                    }
                }
            }
            return ids;
        }

        #endregion

        #region 深度秩序母单节点

        /// <summary>
        /// 股票母单：匹配节点时自动指定沪深交易所节点，并覆盖 STKExchangeNodeDict。
        /// </summary>
        public static bool TryApplyStockDeepOrderNodes()
        {
            try
            {
                // Returns true only when the dictionary was actually written. Every false return
                // leaves Global.STKExchangeNodeDict untouched.
                var cfg = JxConfigManager.Instance.Config?.StockDeepOrder;
                if (cfg == null || !cfg.Enabled || !cfg.AutoAssignExchangeNode)
                    return false;

                var nodes = MtpNodeManger.Dft?.StkNodes;
                if (nodes == null || nodes.Count == 0)
                    return false;

                // The MTP stock node set must equal MatchNodes exactly after normalization. A
                // superset such as {12, 18, 20} against {12, 18} does not match.
                if (!NodeSetMatches(nodes.Select(x => x.nodeId), cfg.MatchNodes))
                    return false;

                // With OverwriteExisting false, a non-empty dictionary that is already set is
                // kept, and this call does nothing.
                if (!cfg.OverwriteExisting && Global.STKExchangeNodeDict != null && Global.STKExchangeNodeDict.Count > 0)
                    return false;

                if (string.IsNullOrEmpty(cfg.SzNode) || string.IsNullOrEmpty(cfg.ShNode))
                    return false;

                // Succeeds when at least one of the two exchanges resolves, so the stored
                // dictionary may hold only '2' or only '1'.
                if (!TryFillExchangeNodeDict(nodes, cfg.SzNode, cfg.ShNode, out var dict))
                    return false;

                // The whole dictionary is replaced. Entries the previous dictionary held under
                // other keys are not carried over.
                Global.STKExchangeNodeDict = dict;
                // Key '2' was filled from SzNode and key '1' from ShNode; a missing key is logged
                // as the placeholder text from DictNode.
                TraceHelper.Default.Info($"JxBizRule 普通深度秩序已指定节点: 深={DictNode(dict, '2')}, 沪={DictNode(dict, '1')}");
                return true;
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error($"JxBizRuleHelper.TryApplyStockDeepOrderNodes 异常: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// 两融母单：匹配节点时自动指定沪深交易所节点，并覆盖 CRTExchangeNodeDict。
        /// </summary>
        public static bool TryApplyCreditDeepOrderNodes()
        {
            try
            {
                // Same sequence as the stock version, but it reads CreditDeepOrder and CrtNodes
                // and writes Global.CRTExchangeNodeDict.
                var cfg = JxConfigManager.Instance.Config?.CreditDeepOrder;
                if (cfg == null || !cfg.Enabled || !cfg.AutoAssignExchangeNode)
                    return false;

                var nodes = MtpNodeManger.Dft?.CrtNodes;
                if (nodes == null || nodes.Count == 0)
                    return false;

                if (!NodeSetMatches(nodes.Select(x => x.nodeId), cfg.MatchNodes))
                    return false;

                if (!cfg.OverwriteExisting && Global.CRTExchangeNodeDict != null && Global.CRTExchangeNodeDict.Count > 0)
                    return false;

                if (string.IsNullOrEmpty(cfg.SzNode) || string.IsNullOrEmpty(cfg.ShNode))
                    return false;

                if (!TryFillExchangeNodeDict(nodes, cfg.SzNode, cfg.ShNode, out var dict))
                    return false;

                Global.CRTExchangeNodeDict = dict;
                TraceHelper.Default.Info($"JxBizRule 两融深度秩序已指定节点: 深={DictNode(dict, '2')}, 沪={DictNode(dict, '1')}");
                return true;
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error($"JxBizRuleHelper.TryApplyCreditDeepOrderNodes 异常: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// 根据转账方向获取自动勾选的深沪交易所。
        /// 转出节点为配置 DefaultNode 且转入节点为配置的深市或沪市节点时返回 true。
        /// </summary>
        public static bool TryGetTransferAutoSelect(string fromNode, string toNode, out bool selectShanghai, out bool selectShenzhen)
        {
            // Both flags are false on every path that returns false, including exceptions.
            selectShanghai = false;
            selectShenzhen = false;
            try
            {
                // This rule reads the StockDeepOrder section and the stock node set only, and it
                // is gated by AutoSelectOnTransfer rather than AutoAssignExchangeNode.
                var cfg = JxConfigManager.Instance.Config?.StockDeepOrder;
                if (cfg == null || !cfg.Enabled || !cfg.AutoSelectOnTransfer)
                    return false;

                var nodes = MtpNodeManger.Dft?.StkNodes;
                if (nodes == null || nodes.Count == 0)
                    return false;

                if (!NodeSetMatches(nodes.Select(x => x.nodeId), cfg.MatchNodes))
                    return false;

                // Normalizing both ends lets caller text such as "12 (main)" compare equal to a
                // configured "12".
                var from = NormalizeNodeId(fromNode);
                var to = NormalizeNodeId(toNode);
                var defaultNode = NormalizeNodeId(cfg.DefaultNode);
                var szNode = NormalizeNodeId(cfg.SzNode);
                var shNode = NormalizeNodeId(cfg.ShNode);

                // An empty SzNode or ShNode needs no check here: to is non-empty, so it can never
                // equal an empty value, and that branch just falls through.
                if (string.IsNullOrEmpty(from) || string.IsNullOrEmpty(to) || string.IsNullOrEmpty(defaultNode))
                    return false;

                // 转出节点为 DefaultNode 时才生效。
                if (!string.Equals(from, defaultNode, StringComparison.OrdinalIgnoreCase))
                    return false;

                // 转入目标落到深交所节点 => 深网
                if (string.Equals(to, szNode, StringComparison.OrdinalIgnoreCase))
                {
                    // Exactly one flag is set on each true return. If SzNode and ShNode were
                    // equal, the Shenzhen branch wins because it is tested first.
                    selectShenzhen = true;
                    selectShanghai = false;
                    return true;
                }

                // 转入目标落到上交所节点 => 沪网
                if (string.Equals(to, shNode, StringComparison.OrdinalIgnoreCase))
                {
                    selectShanghai = true;
                    selectShenzhen = false;
                    return true;
                }

                // The source is DefaultNode but the target is neither exchange node, so nothing is
                // auto-selected.
                return false;
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error($"JxBizRuleHelper.TryGetTransferAutoSelect 异常: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Set equality on normalized ids, so duplicates and order do not matter: actual 12, 12, 18
        /// matches {18, 12}. An empty MatchNodes or an actual set with no usable ids gives false.
        /// </summary>
        private static bool NodeSetMatches(IEnumerable<string> actualNodeIds, List<string> matchNodes)
        {
            if (matchNodes == null || matchNodes.Count == 0 || actualNodeIds == null)
                return false;
            var normalized = new HashSet<string>(actualNodeIds.Select(NormalizeNodeId).Where(x => !string.IsNullOrEmpty(x)), StringComparer.OrdinalIgnoreCase);
            var matches = new HashSet<string>(matchNodes.Select(NormalizeNodeId).Where(x => !string.IsNullOrEmpty(x)), StringComparer.OrdinalIgnoreCase);
            return normalized.Count > 0 && normalized.SetEquals(matches);
        }

        /// <summary>
        /// 校验深度秩序母单节点集合，失败时 message 为需由调用方弹框的提示。
        /// </summary>
        public static bool TryValidateStockDeepOrderNodes(out string message)
        {
            // Unlike NodeSetMatches, this is a subset check. Extra actual nodes are fine, and only
            // expected nodes that are absent fail.
            message = null;
            try
            {
                var cfg = JxConfigManager.Instance.Config?.StockDeepOrder;
                // With no config, Enabled false or no MatchNodes, validation passes.
                if (cfg == null || !cfg.Enabled || cfg.MatchNodes == null || cfg.MatchNodes.Count == 0)
                    return true;

                // A null node list becomes an empty actual set, so every expected node counts as
                // missing.
                var nodes = MtpNodeManger.Dft?.StkNodes;
                var actual = new HashSet<string>(
                    (nodes ?? Enumerable.Empty<StandardAuthResponse_MarketItem_SelectedMarketItem>())
                        .Select(x => NormalizeNodeId(x?.nodeId))
                        .Where(x => !string.IsNullOrEmpty(x)),
                    StringComparer.OrdinalIgnoreCase);

                // Deduplicated case-insensitively in config order, which is the order shown in the
                // message.
                var expected = cfg.MatchNodes
                    .Select(NormalizeNodeId)
                    .Where(x => !string.IsNullOrEmpty(x))
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .ToList();

                var missing = expected.Where(r => !actual.Contains(r)).ToList();
                if (missing.Count > 0)
                {
                    // The message lists every expected node joined with "/", for example 12/18,
                    // not only the missing ones.
                    message = $"深度秩序母单下达应包括{string.Join("/", expected)}节点。";
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error($"JxBizRuleHelper.TryValidateStockDeepOrderNodes 异常: {ex.Message}");
                // Unlike the other checks here, an exception fails validation and returns a
                // generic message for the caller to show.
                message = "深度秩序节点校验失败。";
                return false;
            }
        }

        /// <summary>
        /// Each exchange is resolved on its own. A node that cannot be found is logged and skipped,
        /// not treated as fatal.
        /// </summary>
        private static bool TryFillExchangeNodeDict(IEnumerable<StandardAuthResponse_MarketItem_SelectedMarketItem> nodes, string szNode, string shNode, out Dictionary<char, string> dict)
        {
            dict = new Dictionary<char, string>();
            if (TryResolveNodeId(nodes, szNode, out var sz))
                dict['2'] = sz;
            else
                TraceHelper.Default.Info($"JxBizRule 深度秩序未找到深市节点: {szNode}");

            if (TryResolveNodeId(nodes, shNode, out var sh))
                dict['1'] = sh;
            else
                TraceHelper.Default.Info($"JxBizRule 深度秩序未找到沪市节点: {shNode}");

            // Example: SzNode found and ShNode absent gives {'2': sz} and true. Only when both are
            // absent is the result false.
            return dict.Count > 0;
        }

        /// <summary>
        /// Used only to build log text. A missing key or null dictionary prints the placeholder
        /// instead of throwing.
        /// </summary>
        private static string DictNode(Dictionary<char, string> dict, char exchangeId)
        {
            return dict != null && dict.TryGetValue(exchangeId, out var v) ? v : "未指定";
        }

        /// <summary>
        /// Returns the node's raw nodeId as MTP reports it, not the normalized config value, so the
        /// exchange dictionary holds MTP's own id text. The first matching node wins.
        /// </summary>
        private static bool TryResolveNodeId(IEnumerable<StandardAuthResponse_MarketItem_SelectedMarketItem> nodes, string nodeId, out string resolvedId)
        {
            resolvedId = null;
            var id = NormalizeNodeId(nodeId);
            if (string.IsNullOrEmpty(id) || nodes == null)
                return false;

            var node = nodes.FirstOrDefault(x => x != null && string.Equals(NormalizeNodeId(x.nodeId), id, StringComparison.OrdinalIgnoreCase));
            if (node == null || string.IsNullOrEmpty(node.nodeId))
                return false;

            resolvedId = node.nodeId;
            return true;
        }

        /// <summary>
        /// 从文本中提取数字部分，解决节点前后可能存在的中文文本问题
        /// </summary>
        public static string NormalizeNodeId(string nodeText)
        {
            // Null or whitespace input gives an empty string, which every caller treats as "no
            // node id".
            if (string.IsNullOrWhiteSpace(nodeText))
                return string.Empty;
            var sb = new StringBuilder();
            string text = nodeText.Trim();
            // Keeps only the first run of digits: " node 12-18 " gives "12", and "A1B2" gives "1".
            // Text with no digits gives an empty string. char.IsDigit also accepts full-width
            // digits, which are kept as they are and so do not equal ASCII digits.
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (char.IsDigit(c))
                    sb.Append(c);
                else if (sb.Length > 0)
                    break;
            }
            return sb.ToString();
        }

        #endregion

        #region 沪港通按交易单元类型限制

        /// <summary>
        /// 分页交易买入构造时是否过滤沪港通品种（仅深股通/港股通可买）
        /// </summary>
        public static bool ShouldFilterShHkOnBuyPaged(string nodeId = null)
        {
            try
            {
                // Filtering needs Enabled and BuyOnlySzHkInPagedTrade both set; otherwise the buy
                // list is left as it is.
                var cfg = JxConfigManager.Instance.Config?.HkConnect;
                if (cfg == null || !cfg.Enabled || !cfg.BuyOnlySzHkInPagedTrade)
                    return false;
                // A null nodeId falls back to the current stock nodes inside IsShHkSupportNode.
                return !IsShHkSupportNode(nodeId);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error($"JxBizRuleHelper.ShouldFilterShHkOnBuyPaged 异常: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// 过滤证券列表：需要过滤时移除沪股通/港股通合约
        /// </summary>
        public static List<AppInstrumentData> FilterBuySecurityList(IList<AppInstrumentData> source, string nodeId = null)
        {
            // A null source gives a new empty list, never null.
            if (source == null)
                return new List<AppInstrumentData>();
            // When no filter applies and source is already a List, the same instance is returned,
            // so the caller shares it with its input. The filtered path always builds a new list.
            if (!ShouldFilterShHkOnBuyPaged(nodeId))
                return source as List<AppInstrumentData> ?? source.ToList();
            // Null entries are dropped only when filtering; the unfiltered path keeps them.
            return source.Where(x => x != null && !x.IsSHHK).ToList();
        }

        /// <summary>
        /// 当前节点无上证沪港通时买沪港通合约提示转深港通
        /// </summary>
        public static bool ShouldPromptConvertShHkBuy(string nodeId = null)
        {
            try
            {
                // Unlike ShouldFilterShHkOnBuyPaged, this ignores BuyOnlySzHkInPagedTrade and
                // needs only Enabled.
                var cfg = JxConfigManager.Instance.Config?.HkConnect;
                if (cfg == null || !cfg.Enabled)
                    return false;
                return !IsShHkSupportNode(nodeId);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error($"JxBizRuleHelper.ShouldPromptConvertShHkBuy 异常: {ex.Message}");
                return false;
            }
        }

        public static string GetShHkConvertPrompt()
        {
            // A non-empty configured PromptConvertShToSz overrides the built-in text.
            var cfg = JxConfigManager.Instance.Config?.HkConnect;
            if (cfg != null && !string.IsNullOrEmpty(cfg.PromptConvertShToSz))
                return cfg.PromptConvertShToSz;
            return "沪港通不是全节点支持，是否通过深港通买入？";
        }

        /// <summary>
        /// 交易单元是否同时支持沪股通与港股通（12、18 等）。
        /// nodeId 为空时优先用 MTP 当前股票节点，再回退登录下单节点。
        /// 配置 ShHkSupportNodes 为空时使用默认节点 12、18。
        /// </summary>
        public static bool IsShHkSupportNode(string nodeId)
        {
            try
            {
                // The node id is taken in order from the argument, the current MTP stock node,
                // then Global.StockLoginedNodeID.
                var cfg = JxConfigManager.Instance.Config?.HkConnect;
                var id = NormalizeNodeId(nodeId);
                if (string.IsNullOrEmpty(id))
                    id = NormalizeNodeId(MtpNodeManger.Dft?.CurSTKNodeId);
                if (string.IsNullOrEmpty(id))
                    id = NormalizeNodeId(Global.StockLoginedNodeID);

                // With no node id at all the node is treated as supporting, so neither the filter
                // nor the convert prompt fires.
                if (string.IsNullOrEmpty(id))
                    return true;

                // A null or empty ShHkSupportNodes falls back to "12" and "18". This fallback
                // applies even when the HkConnect section itself is null.
                var targetNodes = cfg?.ShHkSupportNodes;
                if (targetNodes == null || targetNodes.Count == 0)
                    targetNodes = new List<string> { "12", "18" };

                // Config entries are normalized too, so "12" and " node 12" both match a current
                // id of 12.
                return targetNodes.Any(n => string.Equals(NormalizeNodeId(n), id, StringComparison.OrdinalIgnoreCase));
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error($"JxBizRuleHelper.IsShHkSupportNode 异常: {ex.Message}");
                // Exceptions count as supporting, which again suppresses filtering and prompting.
                return true;
            }
        }

        #endregion

        #region ETF实物申赎限制

        /// <summary>
        /// 判断状态是否属于不支持实物申赎的状态（2、3、4）
        /// </summary>
        public static bool IsUnsupportedPhysicalRedeemStatus(char status)
        {
            // Status characters '2', '3' and '4' are the unsupported ones; any other character is
            // supported.
            switch (status)
            {
                case '2':
                case '3':
                case '4':
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsUnsupportedPhysicalRedeemStatus(TTORATstpETFCurrenceReplaceStatusType status)
        {
            // Casts the enum to its char value so both overloads share the one rule above.
            return IsUnsupportedPhysicalRedeemStatus((char)status);
        }

        public static string BuildUnsupportedPhysicalRedeemConfirmMessage(IEnumerable<string> componentNames)
        {
            // A null result tells ConfirmBuyUnsupportedPhysicalRedeemComponents there is nothing
            // to ask.
            if (componentNames == null)
                return null;

            // Names are trimmed and deduplicated with the default ordinal, case-sensitive
            // comparer, keeping first-seen order.
            var names = componentNames
                .Where(x => !string.IsNullOrWhiteSpace(x))
                .Select(x => x.Trim())
                .Distinct()
                .ToList();

            if (names.Count == 0)
                return null;

            // One name is shown as is. Two or three are joined with "、". Four or more show the
            // first three plus "等", for example A、B、C等 for A, B, C, D.
            string nameText;
            if (names.Count == 1)
                nameText = names[0];
            else if (names.Count <= 3)
                nameText = string.Join("、", names);
            else
                nameText = string.Join("、", names.Take(3)) + "等";

            return $"{nameText}成份股不支持实物申赎，是否要继续买入此成份股？";
        }

        /// <summary>
        /// 买入确认；用户选「否」时返回 false
        /// </summary>
        public static bool ConfirmBuyUnsupportedPhysicalRedeemComponents(
            IEnumerable<string> unsupportedComponentNames,
            Func<string, bool> askContinue)
        {
            try
            {
                // Proceeds without asking when there are no usable names or no callback. Otherwise
                // the callback's answer is the result.
                var confirmMessage = BuildUnsupportedPhysicalRedeemConfirmMessage(unsupportedComponentNames);
                if (string.IsNullOrEmpty(confirmMessage))
                    return true;
                if (askContinue == null)
                    return true;
                return askContinue(confirmMessage);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error($"JxBizRuleHelper.ConfirmBuyUnsupportedPhysicalRedeemComponents 异常: {ex.Message}");
                // Exceptions let the buy continue.
                return true;
            }
        }

        /// <summary>
        /// Returns true unconditionally, unlike EtfCrossMarketConfirmDefaultNo, which reads config.
        /// </summary>
        public static bool EtfUnsupportedPhysicalRedeemConfirmDefaultNo()
        {
            return true;
        }
        #endregion

        #region ETF跨市场实物申赎限制

        public static bool ConfirmBuyCrossMarketComponents(bool hasCrossMarketSelected, Func<string, bool> askContinue)
        {
            try
            {
                // Checked in order: config enabled, cross-market selection present, callback
                // present. Any one missing lets the buy proceed without asking.
                var cfg = JxConfigManager.Instance.Config?.EtfNoCrossMarket;
                if (cfg == null || !cfg.Enabled) return true;
                if (!hasCrossMarketSelected) return true;
                if (askContinue == null) return true;

                // A non-empty ConfirmMessage overrides the built-in question.
                var message = string.IsNullOrEmpty(cfg.ConfirmMessage)
                    ? "交易所暂不支持跨市场实物申赎，确定要买入跨市场的成分股吗？"
                    : cfg.ConfirmMessage;
                
                return askContinue(message);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error($"JxBizRuleHelper.ConfirmBuyCrossMarketComponents 异常: {ex.Message}");
                return true;
            }
        }

        public static bool EtfCrossMarketConfirmDefaultNo()
        {
            // A null section gives true. Otherwise DefaultNo is returned whether or not Enabled is
            // set.
            var cfg = JxConfigManager.Instance.Config?.EtfNoCrossMarket;
            if (cfg == null) return true;
            return cfg.DefaultNo;
        }

        /// <summary>
        /// 判断是否成分股中包含跨市场场所
        /// </summary>
        public static bool HasCrossMarketExchange(char fundExchangeId, IEnumerable<char> memberExchangeIds)
        {
            // '\0' marks an unknown exchange: an unknown fund exchange gives false, and unknown
            // member entries are ignored. Example: fund '1' with members '1' and '2' gives true.
            if (fundExchangeId == '\0' || memberExchangeIds == null) return false;
            return memberExchangeIds.Any(x => x != '\0' && x != fundExchangeId);
        }
        #endregion

        #region 沪股通→深股通买入转换

        /// <summary>
        /// 将沪股通工作项转为深股通（ExchangeID=2）；证券代码解析交由调用方
        /// </summary>
        public static int ConvertShHkBuyWorkItemsToSz(
            IList<JxShHkConvertWorkItem> items,
            string serverId,
            Func<string, AppInstrumentData> findSecurity,
            out List<string> failedLabels)
        {
            // failedLabels is always non-null, even on the early return.
            failedLabels = new List<string>();
            // Nothing is converted and nothing is reported failed when there are no items or no
            // lookup function.
            if (items == null || items.Count == 0 || findSecurity == null)
                return 0;

            // The lookup key is the security id, a dot, then the description text
            // DescriptionHelper gives for the SZSE enum value.
            string szName = DescriptionHelper.GetEnumFieldDescription(TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE);
            // '2' is the same key that TryFillExchangeNodeDict uses for the SzNode entry.
            char szExchangeId = '2';
            int converted = 0;

            foreach (var item in items)
            {
                if (item == null || string.IsNullOrEmpty(item.SecurityID))
                    continue;

                AppInstrumentData sec = null;
                try
                {
                    // An exception from findSecurity is logged and handled like "not found", so
                    // the item is reported as failed.
                    sec = findSecurity(item.SecurityID + "." + szName);
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error($"JxBizRule 查深市合约异常 {item.SecurityID}: {ex.Message}");
                }

                if (sec == null)
                {
                    // The label is the security id, with the name in parentheses when a name is
                    // present.
                    failedLabels.Add(string.IsNullOrEmpty(item.SecurityName)
                        ? item.SecurityID
                        : item.SecurityID + "(" + item.SecurityName + ")");
                    continue;
                }

                // Items are changed in place. ExchangeID is set after the shareholder lookup so
                // that only items with a Shenzhen shareholder are switched.
                if (string.IsNullOrEmpty(item.InvestorID))
                    item.InvestorID = Global.LoginedStockInvestorID;

                // The Shenzhen shareholder is looked up for the item's investor on the given
                // serverId.
                var stockSh = LoginAccountManager.Default.GetStockShareholder(
                    AppAssetType.AssetType_Stock,
                    item.InvestorID,
                    ToraExchangeType.EXD_SZSE,
                    serverId);
                // An empty Shenzhen shareholder lookup leaves the item on its original exchange
                // and reports it as failed.
                if (string.IsNullOrEmpty(stockSh))
                {
                    failedLabels.Add(string.IsNullOrEmpty(item.SecurityName)
                        ? item.SecurityID
                        : item.SecurityID + "(" + item.SecurityName + ")");
                    continue;
                }
                item.ExchangeID = szExchangeId;
                item.ShareholderID = stockSh;

                // converted plus failedLabels.Count can be less than items.Count, because null
                // items and items without a SecurityID are skipped without a label.
                converted++;
            }

            return converted;
        }

        /// <summary>
        /// Mutable work item that ConvertShHkBuyWorkItemsToSz rewrites in place; ExchangeID uses
        /// the same char codes as the exchange dictionaries.
        /// </summary>
        public class JxShHkConvertWorkItem
        {
            public string SecurityID { get; set; }
            public string SecurityName { get; set; }
            public char ExchangeID { get; set; }
            public string InvestorID { get; set; }
            public string ShareholderID { get; set; }
        }

        #endregion

        #region 深度秩序查询使用上交所沪 A 资金账号

        /// <summary>
        /// 深度秩序查询使用的候选资金账号列表。
        /// 优先使用配置 QryFundAccounts（去重）；为空时回退为登录资金账号。
        /// </summary>
        public static List<string> GetDeepOrderQryAccounts(bool isCredit)
        {
            var accounts = new List<string>();
            try
            {
                // isCredit picks which deep-order section supplies QryFundAccounts.
                var cfg = isCredit
                    ? JxConfigManager.Instance.Config?.CreditDeepOrder
                    : JxConfigManager.Instance.Config?.StockDeepOrder;
                if (cfg?.QryFundAccounts != null)
                {
                    foreach (var raw in cfg.QryFundAccounts)
                    {
                        // Entries are trimmed, blanks are skipped, and duplicates are dropped
                        // case-insensitively, keeping the first spelling and the config order.
                        var id = raw?.Trim();
                        if (string.IsNullOrEmpty(id))
                            continue;
                        if (accounts.Exists(x => string.Equals(x, id, StringComparison.OrdinalIgnoreCase)))
                            continue;
                        accounts.Add(id);
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error($"JxBizRuleHelper.GetDeepOrderQryAccounts 异常: {ex.Message}");
            }

            // The login account is used only when config gives no usable entry. A blank login
            // leaves the returned list empty.
            if (accounts.Count == 0)
            {
                var fallback = isCredit ? Global.LoginedCreditAccountId : Global.LoginedStockAccountId;
                if (!string.IsNullOrWhiteSpace(fallback))
                    accounts.Add(fallback.Trim());
                // Logs on every call, including each call made from IsDeepOrderQryAccountAllowed.
                TraceHelper.Default.Info($"深度秩序查询账号回退登录号: isCredit={isCredit}, login={fallback}, cfgLoaded={JxConfigManager.Instance.IsLoaded}");
            }
            else
            {
                TraceHelper.Default.Info($"深度秩序查询账号使用配置: isCredit={isCredit}, accounts=[{string.Join(",", accounts)}]");
            }

            return accounts;
        }

        /// <summary>
        /// 判断账号是否为登录资金账号或配置的查询账号
        /// </summary>
        public static bool IsDeepOrderQryAccountAllowed(bool isCredit, string accountId)
        {
            // An empty account id is allowed without any check.
            if (string.IsNullOrEmpty(accountId))
                return true;

            var login = isCredit ? Global.LoginedCreditAccountId : Global.LoginedStockAccountId;
            if (DeepOrderAccountsMatch(accountId, login))
                return true;

            // With no configured accounts this list holds only the login account, so the login is
            // simply compared a second time.
            foreach (var configured in GetDeepOrderQryAccounts(isCredit))
            {
                if (DeepOrderAccountsMatch(accountId, configured))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Accounts match when equal ignoring case, when equal after stripping a trailing "01" from
        /// ids longer than 12 characters, or when either is a prefix of the other. For example, a
        /// 14-character id ending in "01" matches its first 12 characters, and "1234" matches
        /// "123456".
        /// </summary>
        private static bool DeepOrderAccountsMatch(string a, string b)
        {
            if (string.IsNullOrEmpty(a) || string.IsNullOrEmpty(b))
                return false;
            if (string.Equals(a, b, StringComparison.OrdinalIgnoreCase))
                return true;

            var na = a;
            var nb = b;
            // 长度超过 12 位且以 01 结尾时，去掉尾缀 01 后再比较
            if (na.Length > 12 && na.EndsWith("01"))
                na = na.Substring(0, na.Length - 2);
            // The suffix is stripped only above 12 characters, so a 12-character id ending in "01"
            // keeps those two digits.
            if (nb.Length > 12 && nb.EndsWith("01"))
                nb = nb.Substring(0, nb.Length - 2);

            return string.Equals(na, nb, StringComparison.OrdinalIgnoreCase)
                || na.StartsWith(nb, StringComparison.OrdinalIgnoreCase)
                || nb.StartsWith(na, StringComparison.OrdinalIgnoreCase);
        }

        #endregion
    }
}

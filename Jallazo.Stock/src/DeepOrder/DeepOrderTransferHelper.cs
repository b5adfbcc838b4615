/*
 * Builds and submits fund and position transfer plans between nodes for a deep-order basket, using
 * the default, Shanghai and Shenzhen nodes from the StockDeepOrder config. TryBuildTransferPlan
 * writes outbound rows into the basket: half of the default node's available funds goes to each
 * exchange node, and each child gets one position row toward the node for its market.
 * TryBuildRollbackPlan returns new lists that move positions, and with cancelAll all funds, from
 * the exchange nodes back to the default node. Both read the current asset and position snapshots.
 * The Submit methods then send one row each through AppProxyHandler and set its status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using TSTP_TraderAPI;

namespace Jallazo.Stock.DeepOrder
{
    internal static class DeepOrderTransferHelper
    {
        /// <summary>
        /// Both lists are replaced before any check, so a false return leaves the basket with empty
        /// fund and position plans rather than stale ones.
        /// </summary>
        public static bool TryBuildTransferPlan(BasketDeepOrderRecordData basket, out string error)
        {
            error = null;
            basket.FundTransferItems = new List<DeepOrderFundTransferItem>();
            basket.PosTransferItems = new List<DeepOrderPosTransferItem>();

            // A missing config and a disabled config both stop here with an error and no rows.
            var cfg = JxConfigManager.Instance.Config?.StockDeepOrder;
            if (cfg == null || !cfg.Enabled)
            {
                error = "未启用普通深度秩序节点配置(StockDeepOrder)。";
                return false;
            }

            // Node ids are normalized here and asset or position ServerIds go through the same
            // NormalizeNodeId before every comparison, so differently formatted ids can still
            // match.
            string fromNode = JxBizRuleHelper.NormalizeNodeId(cfg.DefaultNode);
            string shNode = JxBizRuleHelper.NormalizeNodeId(cfg.ShNode);
            string szNode = JxBizRuleHelper.NormalizeNodeId(cfg.SzNode);
            if (string.IsNullOrEmpty(fromNode) || string.IsNullOrEmpty(shNode) || string.IsNullOrEmpty(szNode))
            {
                error = "深度秩序节点配置不完整(DefaultNode/ShNode/SzNode)。";
                return false;
            }

            var assets = PresenterHelper.GetAllToraAsset(false) ?? new List<AppAssetData>();
            // Prefers an asset on the default node that belongs to the basket's account; if the
            // basket has no AccountId, any asset on that node is accepted.
            AppAssetData fromAsset = assets.Find(x => JxBizRuleHelper.NormalizeNodeId(x.ServerId) == fromNode
                && (string.IsNullOrEmpty(basket.AccountId) || x.AccountId == basket.AccountId));
            if (fromAsset == null)
            {
                // Falls back to any account on the default node when no account-matched asset
                // exists.
                fromAsset = assets.Find(x => JxBizRuleHelper.NormalizeNodeId(x.ServerId) == fromNode);
            }
            // With SkipStockDeepOrderSubmitGuards set, a missing source asset is not an error: no
            // fund rows are built, and position rows take their investor id from positions only.
            if (fromAsset == null && !JxBizRuleHelper.SkipStockDeepOrderSubmitGuards)
            {
                error = $"未找到转出节点{fromNode}的资金账户信息。";
                return false;
            }

            if (fromAsset != null)
            {
                // Negative availability is treated as 0. Example: AssetAvailable 1,000,000 gives
                // one Shenzhen row and one Shanghai row of 500,000 each; if ShNode equals SzNode,
                // AddFundRow drops the second, so only 500,000 is planned.
                double assetAvail = fromAsset.AssetAvailable > 0 ? fromAsset.AssetAvailable : 0;
                string accountId = fromAsset.AccountId ?? basket.AccountId;
                // The destination's current available funds are looked up per node with the source
                // account, so the grid can show both sides.
                AddFundRow(basket, fromAsset, fromNode, szNode, assetAvail / 2, NodeAvailableAmount(assets, szNode, accountId));
                AddFundRow(basket, fromAsset, fromNode, shNode, assetAvail / 2, NodeAvailableAmount(assets, shNode, accountId));
            }

            var positions = PresenterHelper.GetStockPositions() ?? Array.Empty<AppCommonPositionData>();
            foreach (var child in basket.deepOrderData ?? new List<BasketDeepOrderChildRecordData>())
            {
                // IMarketType 1 targets the Shanghai node and 2 the Shenzhen node; any other
                // value, or a target equal to the default node, needs no transfer and the child is
                // skipped.
                string toNode = child.IMarketType == 1 ? shNode : child.IMarketType == 2 ? szNode : null;
                if (string.IsNullOrEmpty(toNode) || toNode == fromNode)
                    continue;

                // Takes the first position for this security on each node, matched without regard
                // to case; a missing position leaves all its quantities at 0.
                var srcPos = positions.FirstOrDefault(x =>
                    JxBizRuleHelper.NormalizeNodeId(x.ServerId) == fromNode
                    && string.Equals(x.SecurityID, child.StockId, StringComparison.OrdinalIgnoreCase));
                var destPos = positions.FirstOrDefault(x =>
                    JxBizRuleHelper.NormalizeNodeId(x.ServerId) == toNode
                    && string.Equals(x.SecurityID, child.StockId, StringComparison.OrdinalIgnoreCase));

                // Negative quantities from the snapshot are clamped to 0 so plan arithmetic never
                // starts below zero.
                int srcAvail = srcPos != null ? Math.Max(0, srcPos.AvailablePosition) : 0;
                int srcCurrent = srcPos != null ? Math.Max(0, srcPos.Position) : 0;
                int destAvail = destPos != null ? Math.Max(0, destPos.AvailablePosition) : 0;
                int destCurrent = destPos != null ? Math.Max(0, destPos.Position) : 0;
                // Exchange and market codes default from the child's market type and are replaced
                // by the source position's own codes when one exists.
                char exchangeId = child.IMarketType == 1 ? '1' : '2';
                char marketId = child.IMarketType == 1 ? '1' : '2';
                if (srcPos != null)
                {
                    exchangeId = srcPos.ExchangeId;
                    marketId = srcPos.MarketId;
                }

                // InvestorId falls back from the position to the asset's InvestorID, then to
                // UserAccountId, and can end up null if neither is present; OrderQty comes from
                // EnsureLoadedQty and IssueQty from SubmitQty.
                DeepOrderPosTransferItem item = new DeepOrderPosTransferItem
                {
                    FromNode = fromNode,
                    ToNode = toNode,
                    InvestorId = srcPos?.InvestorID ?? fromAsset?.InvestorID ?? fromAsset?.UserAccountId,
                    ShareHolderId = srcPos?.ShareHolderID ?? "",
                    SecurityId = child.StockId,
                    SecurityName = child.StockName,
                    MarketName = child.MarketTypeStr,
                    ExchangeId = exchangeId,
                    MarketId = marketId,
                    OrderQty = child.EnsureLoadedQty(),
                    AvailableQty = srcAvail,
                    SrcCurrentQty = srcCurrent,
                    DestAvailableQty = destAvail,
                    DestCurrentQty = destCurrent,
                    IssueQty = child.SubmitQty,
                    Selected = true,
                    Status = "待调拨",
                };
                // Recalculation runs before the row is added; SubmitPosTransfer later sends
                // nothing for a row whose ExecuteQty is zero or less.
                item.RecalcExecuteQty(true, false);
                basket.PosTransferItems.Add(item);
            }
            // Success does not mean rows exist; a basket with no transferable children still
            // returns true.
            return true;
        }

        /// <summary>
        /// Adds at most one fund row per target node. It skips an empty target, a target equal to
        /// the source (case-insensitive) and a target already in the list. AvailableAmount is the
        /// source's full clamped balance while ExecuteAmount is the share passed in. For example,
        /// 500,000 of 1,000,000 gives the ratio that RatioFromAmount derives from those two
        /// numbers.
        /// </summary>
        private static void AddFundRow(BasketDeepOrderRecordData basket, AppAssetData srcAsset, string fromNode, string toNode,
            double amount, double destAvailable)
        {
            if (string.IsNullOrEmpty(toNode) || string.Equals(toNode, fromNode, StringComparison.OrdinalIgnoreCase)) return;
            if (basket.FundTransferItems.Exists(x => string.Equals(x.ToNode, toNode, StringComparison.OrdinalIgnoreCase))) return;
            if (amount < 0) amount = 0;
            if (destAvailable < 0) destAvailable = 0;
            double assetAvail = srcAsset.AssetAvailable > 0 ? srcAsset.AssetAvailable : 0;
            basket.FundTransferItems.Add(new DeepOrderFundTransferItem
            {
                FromNode = fromNode,
                ToNode = toNode,
                InvestorId = srcAsset.InvestorID ?? srcAsset.UserAccountId,
                AccountId = srcAsset.AccountId,
                DepartmentId = srcAsset.DepartmentID,
                DestAvailableAmount = destAvailable,
                AvailableAmount = assetAvail,
                ExecuteAmount = amount,
                ExecuteRatio = DeepOrderFundTransferItem.RatioFromAmount(amount, assetAvail),
                Status = "待调拨",
            });
        }

        /// <summary>
        /// Returns the node's available funds, preferring an asset whose account matches under
        /// AccountMatches and falling back to any asset on the node; no asset, an empty node id or
        /// a negative balance all give 0.
        /// </summary>
        private static double NodeAvailableAmount(List<AppAssetData> assets, string nodeId, string accountId)
        {
            if (assets == null || string.IsNullOrEmpty(nodeId)) return 0;
            AppAssetData a = null;
            if (!string.IsNullOrEmpty(accountId))
            {
                a = assets.Find(x => JxBizRuleHelper.NormalizeNodeId(x.ServerId) == nodeId && AccountMatches(x.AccountId, accountId));
            }
            if (a == null)
            {
                a = assets.Find(x => JxBizRuleHelper.NormalizeNodeId(x.ServerId) == nodeId);
            }
            return a != null && a.AssetAvailable > 0 ? a.AssetAvailable : 0;
        }

        /// <summary>
        /// A null item or a non-positive amount returns without changing Status, so such rows
        /// simply stay as planned.
        /// </summary>
        public static void SubmitFundTransfer(DeepOrderFundTransferItem item)
        {
            if (item == null || item.ExecuteAmount <= 0) return;
            // Without account and department the request cannot be filled, so the row is marked
            // incomplete and nothing is sent.
            if (string.IsNullOrEmpty(item.AccountId) || string.IsNullOrEmpty(item.DepartmentId))
            {
                item.Status = "账户信息不完整";
                return;
            }
            // int.TryParse sets toNode to 0 when ToNode is empty or not numeric, and that 0 is
            // sent as the external node.
            int.TryParse(item.ToNode, out int toNode);
            // The request carries the source node as nodeId and the target as ExternalNodeID, so
            // funds leave FromNode for ToNode.
            ManageDeposite40Request request = new ManageDeposite40Request(AppWorkingFlowType.ToraReqStockToBankByFuture)
            {
                ToraInputTransferFundField = new CTORATstpInputTransferFundField
                {
                    AccountID = item.AccountId,
                    DepartmentID = item.DepartmentId,
                    CurrencyID = '1',
                    ExternalNodeID = toNode,
                    Amount = item.ExecuteAmount,
                    TransferDirection = 'd'
                },
                nodeId = item.FromNode,
            };
            // Status moves to in-transfer once ManageDeposite returns; this method reads no result
            // from the call.
            AppProxyHandler.Instance.ManageDeposite(request);
            item.Status = "调拨中";
        }

        /// <summary>
        /// historyPosition chooses between the history and today position types, and the enum value
        /// is cast to char for the API field; unlike the fund path, no account fields are checked
        /// before sending.
        /// </summary>
        public static void SubmitPosTransfer(DeepOrderPosTransferItem item, bool historyPosition)
        {
            if (item == null || item.ExecuteQty <= 0) return;
            int.TryParse(item.ToNode, out int toNode);
            TTORATstpTransferPositionTypeType positionType = historyPosition ? TTORATstpTransferPositionTypeType.HistoryPosition : TTORATstpTransferPositionTypeType.TodayPosition;
            ManageDeposite40Request request = new ManageDeposite40Request(AppWorkingFlowType.ToraReqBankToStockShareZ)
            {
                ToraInputTransferPositionField = new CTORATstpInputTransferPositionField
                {
                    InvestorID = item.InvestorId,
                    SecurityID = item.SecurityId,
                    ExchangeID = item.ExchangeId,
                    ShareholderID = item.ShareHolderId,
                    TransferDirection = 'd',
                    Volume = item.ExecuteQty,
                    TransferPositionType = (char)positionType,
                    MarketID = item.MarketId,
                    ExternalNodeID = toNode
                },
                nodeId = item.FromNode,
            };
            AppProxyHandler.Instance.ManageDeposite(request);
            item.Status = "调拨中";
        }

        /// <summary>
        /// 回退单条子单时：仅生成该标的的持仓待办；cancelAll 时再加上默认节点<-上交所/深交所两笔资金待办。
        /// </summary>
        public static bool TryBuildRollbackPlan(BasketDeepOrderRecordData basket, bool cancelAll,
            out List<DeepOrderFundTransferItem> fundItems, out List<DeepOrderPosTransferItem> posItems, out string error,
            string onlySecurityId = null)
        {
            // The out lists are created before any check, so callers get empty lists, not null, on
            // every false return.
            fundItems = new List<DeepOrderFundTransferItem>();
            posItems = new List<DeepOrderPosTransferItem>();
            error = null;

            var cfg = JxConfigManager.Instance.Config?.StockDeepOrder;
            if (cfg == null || !cfg.Enabled)
            {
                error = "未启用普通深度秩序节点配置(StockDeepOrder)。";
                return false;
            }

            string defaultNode = JxBizRuleHelper.NormalizeNodeId(cfg.DefaultNode);
            string shNode = JxBizRuleHelper.NormalizeNodeId(cfg.ShNode);
            string szNode = JxBizRuleHelper.NormalizeNodeId(cfg.SzNode);
            if (string.IsNullOrEmpty(defaultNode) || string.IsNullOrEmpty(shNode) || string.IsNullOrEmpty(szNode))
            {
                error = "深度秩序节点配置不完整(DefaultNode/ShNode/SzNode)。";
                return false;
            }

            var assets = PresenterHelper.GetAllToraAsset(false) ?? new List<AppAssetData>();
            // Matches by node and, when the basket has an account, by AccountMatches only, with no
            // fallback to other accounts; it returns null when nothing matches.
            AppAssetData FindAssetByNode(string nodeId)
            {
                if (string.IsNullOrEmpty(basket?.AccountId))
                {
                    return assets.Find(x => JxBizRuleHelper.NormalizeNodeId(x.ServerId) == nodeId);
                }
                return assets.Find(x => JxBizRuleHelper.NormalizeNodeId(x.ServerId) == nodeId && AccountMatches(x.AccountId, basket.AccountId));
            }
            var positions = PresenterHelper.GetStockPositions(false) ?? Array.Empty<AppCommonPositionData>();

            if (cancelAll)
            {
                // 与调拨保持一致：深交所节点、上交所节点 -> 默认节点
                AddRollbackFundRow(fundItems, FindAssetByNode(szNode), szNode, defaultNode, FindAssetByNode(defaultNode));
                // Each call sends the exchange node's whole available balance to the default node;
                // destination availability is shown from the default node's asset.
                AddRollbackFundRow(fundItems, FindAssetByNode(shNode), shNode, defaultNode, FindAssetByNode(defaultNode));
            }

            // 仅转外部节点的持仓；归集必须按配置账户过滤，避免混合外部节点历史数据
            HashSet<string> collectInvestorIds = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Collects the configured account's investor ids on all three nodes; positions of
            // other investors on the exchange nodes are left out below.
            foreach (string nodeId in new[] { defaultNode, szNode, shNode })
            {
                string investorId = FindAssetByNode(nodeId)?.InvestorID;
                if (!string.IsNullOrEmpty(investorId)) collectInvestorIds.Add(investorId);
            }

            foreach (var pos in positions)
            {
                // Rows without a security id cannot be transferred and are ignored.
                if (pos == null || string.IsNullOrEmpty(pos.SecurityID)) continue;
                // When onlySecurityId is given, only that security is rolled back; this is the
                // single-child case.
                if (!string.IsNullOrEmpty(onlySecurityId)
                    && !string.Equals(pos.SecurityID, onlySecurityId, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                string fromNode = JxBizRuleHelper.NormalizeNodeId(pos.ServerId);
                // Only positions that sit on the Shanghai or Shenzhen node are moved back;
                // positions on the default node or elsewhere are ignored.
                if (fromNode != szNode && fromNode != shNode) continue;
                // The investor filter applies only when some investor id was found, and a position
                // with no InvestorID always passes it.
                if (collectInvestorIds.Count > 0 && !string.IsNullOrEmpty(pos.InvestorID) && !collectInvestorIds.Contains(pos.InvestorID))
                    continue;
                int avail = Math.Max(0, pos.AvailablePosition);
                int current = Math.Max(0, pos.Position);
                // A position with neither available nor current quantity has nothing to move.
                if (avail <= 0 && current <= 0) continue;

                // The matching default-node position must share the shareholder id, unless the
                // source position has none, in which case any holder of that security matches.
                AppCommonPositionData destPos = positions.FirstOrDefault(p =>
                    p != null && JxBizRuleHelper.NormalizeNodeId(p.ServerId) == defaultNode
                    && string.Equals(p.SecurityID, pos.SecurityID, StringComparison.OrdinalIgnoreCase)
                    && (string.IsNullOrEmpty(pos.ShareHolderID)
                        || string.Equals(p.ShareHolderID, pos.ShareHolderID, StringComparison.OrdinalIgnoreCase)));
                int destAvail = destPos != null ? Math.Max(0, destPos.AvailablePosition) : 0;
                int destCurrent = destPos != null ? Math.Max(0, destPos.Position) : 0;
                int orderQty = 0;
                int issueQty = 0;
                // Securities not in the basket still get a row, but with OrderQty and IssueQty of
                // 0; for basket children IssueQty comes from OrderVl here, not from SubmitQty.
                BasketDeepOrderChildRecordData child = basket?.deepOrderData?.Find(c =>
                    c != null && string.Equals(c.StockId, pos.SecurityID, StringComparison.OrdinalIgnoreCase));
                if (child != null)
                {
                    orderQty = child.EnsureLoadedQty();
                    issueQty = Math.Max(0, child.OrderVl);
                }

                // Prefers the name carried by the position and falls back to the child's name,
                // which is null for securities outside the basket.
                string stockName = !string.IsNullOrEmpty(pos.SecurityName) ? pos.SecurityName : child?.StockName;
                AppAssetData fromAsset = FindAssetByNode(fromNode);
                DeepOrderPosTransferItem item = new DeepOrderPosTransferItem
                {
                    FromNode = fromNode,
                    ToNode = defaultNode,
                    InvestorId = pos.InvestorID ?? fromAsset?.InvestorID ?? fromAsset?.UserAccountId,
                    ShareHolderId = pos.ShareHolderID ?? "",
                    SecurityId = pos.SecurityID,
                    SecurityName = stockName,
                    MarketName = RollbackMarketName(pos),
                    ExchangeId = pos.ExchangeId,
                    MarketId = pos.MarketId,
                    OrderQty = orderQty,
                    AvailableQty = avail,
                    SrcCurrentQty = current,
                    DestAvailableQty = destAvail,
                    DestCurrentQty = destCurrent,
                    IssueQty = issueQty,
                    Selected = true,
                    Status = "待调拨",
                };
                // The second flag is true here and false in the outbound plan, so the two plans
                // derive quantities differently.
                item.RecalcExecuteQty(true, true);
                posItems.Add(item);
            }
            return true;
        }

        /// <summary>
        /// Plans to move the entire available balance, so the ratio is computed from avail against
        /// itself. When asset is null the amount is 0 and account fields are null, so
        /// SubmitFundTransfer later skips the row without sending.
        /// </summary>
        private static void AddRollbackFundRow(List<DeepOrderFundTransferItem> fundItems, AppAssetData asset,
            string fromNode, string toNode, AppAssetData destAsset)
        {
            if (string.IsNullOrEmpty(fromNode) || string.IsNullOrEmpty(toNode) || fromNode == toNode) return;
            double avail = asset != null && asset.AssetAvailable > 0 ? asset.AssetAvailable : 0;
            double destAvail = destAsset != null && destAsset.AssetAvailable > 0 ? destAsset.AssetAvailable : 0;
            fundItems.Add(new DeepOrderFundTransferItem
            {
                FromNode = fromNode,
                ToNode = toNode,
                InvestorId = asset?.InvestorID ?? asset?.UserAccountId,
                AccountId = asset?.AccountId,
                DepartmentId = asset?.DepartmentID,
                DestAvailableAmount = destAvail,
                AvailableAmount = avail,
                ExecuteAmount = avail,
                ExecuteRatio = DeepOrderFundTransferItem.RatioFromAmount(avail, avail),
                Status = "待调拨"
            });
        }

        /// <summary>
        /// Empty ids never match; otherwise ids match if equal or if either is a prefix of the
        /// other, ignoring case. For example, "A100" matches both "A1001" and "A10".
        /// </summary>
        private static bool AccountMatches(string assetAccountId, string basketAccountId)
        {
            if (string.IsNullOrEmpty(assetAccountId) || string.IsNullOrEmpty(basketAccountId)) return false;
            return string.Equals(assetAccountId, basketAccountId, StringComparison.OrdinalIgnoreCase)
                || assetAccountId.StartsWith(basketAccountId, StringComparison.OrdinalIgnoreCase)
                || basketAccountId.StartsWith(assetAccountId, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Either the exchange char or its string form picks 上海 or 深圳; anything else shows
        /// MarketIdStr, or an empty string when that is null.
        /// </summary>
        private static string RollbackMarketName(AppCommonPositionData pos)
        {
            if (pos == null) return "";
            if (pos.ExchangeId == '1' || string.Equals(pos.ExchangeIdStr, "SSE", StringComparison.OrdinalIgnoreCase)) return "上海";
            if (pos.ExchangeId == '2' || string.Equals(pos.ExchangeIdStr, "SZSE", StringComparison.OrdinalIgnoreCase)) return "深圳";
            return pos.MarketIdStr ?? "";
        }
    }
}

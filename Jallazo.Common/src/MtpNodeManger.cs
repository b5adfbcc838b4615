/*
 * Tracks the trading nodes the user is logged in to, keyed by the tradeMarket codes "1" (stock),
 * "2" (credit), "3" (option) and "4" (future), and which stock, credit and option node is current.
 * Setting a current node writes the account display text and node id into Global. Nodes come in
 * through AddNode and AddInvestorIDByNode and leave through the logout handler. Each of these
 * raises NodeUpdated and, apart from the logout handler, calls
 * AppAccountLogouedHandler.Default.ChangeNode. The shared instance is the static Dft, which
 * subscribes to logout events when it is built.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Common
{
    public class MtpNodeManger
    {
        /// <summary>
        /// Whether a node is a duplicate depends on the item type's equality, so adding one already
        /// present leaves the set unchanged, but AddNode still selects it and raises NodeUpdated.
        /// </summary>
        HashSet<StandardAuthResponse_MarketItem_SelectedMarketItem> nodes = new HashSet<StandardAuthResponse_MarketItem_SelectedMarketItem>();

        /// <summary>
        /// Backing fields for the current node of each market; the stock and credit ones are
        /// changed through their properties so that Global stays in step.
        /// </summary>
        StandardAuthResponse_MarketItem_SelectedMarketItem curStkNode = null;
        StandardAuthResponse_MarketItem_SelectedMarketItem curCrtNode = null;
        StandardAuthResponse_MarketItem_SelectedMarketItem curOPTNode = null;

        public StandardAuthResponse_MarketItem_SelectedMarketItem LastStkNode = null;
        public StandardAuthResponse_MarketItem_SelectedMarketItem LastCrtNode = null;
        public StandardAuthResponse_MarketItem_SelectedMarketItem LastOPTNode = null;
        public StandardAuthResponse_MarketItem_SelectedMarketItem LastCTPNode = null;

        public MtpNodeManger()
        {
            // Every instance subscribes to the shared logout handler, and nothing here
            // unsubscribes, so the subscription lasts as long as that handler does.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        // 如果退出账号是当前节点的账号，当前节点设为null；
        public void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // The asset type picks the tradeMarket code whose nodes are dropped: Stock "1", Credit
            // "2", Option "3", Future "4".
            switch (e.LogoutedAccountType)
            {
                case AppAssetType.AssetType_Stock:
                    // When every account of this type has logged out, all nodes of the market go,
                    // whichever one was current.
                    if (e.isExistAll)
                    {
                        nodes.RemoveWhere(x=>x.tradeMarket== "1");
                        CurSTKNode = null;
                    }
                    else
                    {
                        // A partial logout is taken to mean the current node's account, so only
                        // the node with the current id is removed; with no current node the id
                        // stays "" and only nodes with an empty nodeId would match.
                        string curNodeId = "";
                        if (CurSTKNode != null)
                        {
                            curNodeId = CurSTKNode.nodeId;
                        }
                        nodes.RemoveWhere(x => x.tradeMarket == "1" && x.nodeId == curNodeId);
                        // Going through the setter also updates Global: for example, with nodes
                        // "A" and "B" where "A" is current and is removed, LoginedStockUserId
                        // becomes B's account and StockLoginedNodeID becomes "".
                        CurSTKNode = null;
                        // The id was captured before the current node was cleared, which is why it
                        // can still be passed here.
                        Global.RemoveStockCondOrderCurr(curNodeId);
                    }
                    break;
                case AppAssetType.AssetType_Credit:
                    if (e.isExistAll)
                    {
                        nodes.RemoveWhere(x => x.tradeMarket == "2");
                        CurCRTNode = null;
                    }
                    else
                    {
                        string curcrtNodeId = "";
                        if (curCrtNode != null)
                        {
                            curcrtNodeId = curCrtNode.nodeId;
                        }
                        nodes.RemoveWhere(x => x.tradeMarket == "2" && x.nodeId == curcrtNodeId);
                        CurCRTNode = null;
                        Global.RemoveCreditCondOrderCurr(curcrtNodeId);
                    }
                    break; 
                case AppAssetType.AssetType_Option:
                    if (e.isExistAll)
                    {
                        nodes.RemoveWhere(x => x.tradeMarket == "3");
                        // This assigns the field and not CurOPTNode, so the option entries in
                        // Global keep their earlier values.
                        curOPTNode = null;
                    }
                    else
                    {
                        string curcrtOPNodeId = "";
                        if (curOPTNode != null)
                        {
                            curcrtOPNodeId = curOPTNode.nodeId;
                        }
                        nodes.RemoveWhere(x => x.tradeMarket == "3" && x.nodeId == curcrtOPNodeId);
                        curOPTNode = null;
                    }
                    break;
                case AppAssetType.AssetType_Future:
                    // Futures keep no current node, so both full and partial logouts drop every
                    // node of market "4".
                    nodes.RemoveWhere(x => x.tradeMarket == "4");
                    break;
            }
            // Raised for every asset type, even one no case matched; isExistAll alone decides
            // between RemoveAll and Remove.
            NodeUpdated?.Invoke(this, new NodeUpdatedEventArgs { AssetType = e.LogoutedAccountType, UpdatedType=e.isExistAll? NodeUpdatedType.RemoveAll : NodeUpdatedType.Remove });

        }

        public List<StandardAuthResponse_MarketItem_SelectedMarketItem> Nodes
        {
            get
            {
                // A new list on each call: adding to or removing from it leaves the set alone,
                // though the items are the same objects.
                return new List<StandardAuthResponse_MarketItem_SelectedMarketItem>(nodes);
            }
        }

        public List<StandardAuthResponse_MarketItem_SelectedMarketItem> StkNodes
        {
            get
            {
                // Sorting by length, then by text, puts numeric ids in number order: "10", "2",
                // "9" come out as "2", "9", "10".
                return new List<StandardAuthResponse_MarketItem_SelectedMarketItem>(nodes.Where(x => x.tradeMarket == "1").OrderBy(x => x.nodeId.Length).ThenBy(x => x.nodeId));
            }
        }
        public List<StandardAuthResponse_MarketItem_SelectedMarketItem> CrtNodes
        {
            get
            {
                return new List<StandardAuthResponse_MarketItem_SelectedMarketItem>(nodes.Where(x => x.tradeMarket == "2").OrderBy(x => x.nodeId.Length).ThenBy(x => x.nodeId));
            }
        }
        public List<StandardAuthResponse_MarketItem_SelectedMarketItem> OPTNodes
        {
            get
            {
                // Option nodes are not sorted, so their order is whatever order the set enumerates
                // in.
                return new List<StandardAuthResponse_MarketItem_SelectedMarketItem>(nodes.Where(x => x.tradeMarket == "3"));
            }
        }

        /// <summary>
        /// 当前股票账户节点；
        /// </summary>
        public StandardAuthResponse_MarketItem_SelectedMarketItem CurSTKNode
        {
            get
            {
                return curStkNode;
            }
            set
            {
                curStkNode = value;
                // With no current node the node id is cleared and the first stock node in sorted
                // order is shown; if no stock node is left, LoginedStockUserId keeps its old
                // value.
                if (curStkNode == null)// 第一期--默认选择多账户资产中的第一个
                {
                    Global.StockLoginedNodeID = "";
                    if (StkNodes.Count > 0)
                    {
                        Global.LoginedStockUserId = StkNodes[0]?.tradeAccount;
                    }
                }
                else
                {
                    // The count includes the new node when called from AddNode. With account "123"
                    // on node "7" and two stock nodes logged in, the display is "123(7)".
                    if (nodes.Count(x => x.tradeMarket == "1") > 1)// 当前已登录多个节点
                    {
                        Global.LoginedStockUserId = curStkNode?.tradeAccount + "(" + curStkNode?.nodeId + ")";
                    }
                    else// 当前已登录一个节点
                    {
                        Global.LoginedStockUserId = curStkNode.tradeAccount;
                    }
                    Global.StockLoginedNodeID = curStkNode.nodeId;
                    // The basket settings are reloaded only when a real node is selected, not when
                    // the selection is cleared.
                    BasketShowConfig.Cfg.Load(AppAssetType.AssetType_Stock);
                }
            }
        }

        public StandardAuthResponse_MarketItem_SelectedMarketItem GetSelectedMarketItemByNodeId(string market,string nodeId)
        {
            if (market == "1")
            {
                // Matches on the item's ToString() result, not on nodeId as
                // DoCntnsMarketItemByNodeId does; any other market, "4" included, gives null.
                return StkNodes.Find(x=>x.ToString() == nodeId);
            }
            else if (market == "2")
            {
                return CrtNodes.Find(x => x.ToString() == nodeId);
            }
            else if (market == "3")
            {
                return OPTNodes.Find(x => x.ToString() == nodeId);
            }
            return null;
        }

        public StandardAuthResponse_MarketItem_SelectedMarketItem DoCntnsMarketItemByNodeId(string market, string nodeId)
        {
            // Looks up by the nodeId field in the given market's list; an unknown market or an id
            // not found gives null.
            if (market == "1")
            {
                return StkNodes.Find(x => x.nodeId == nodeId);
            }
            else if (market == "2")
            {
                return CrtNodes.Find(x => x.nodeId == nodeId);
            }
            else if (market == "3")
            {
                return OPTNodes.Find(x => x.nodeId == nodeId);
            }
            return null;
        }
        /// <summary>
        /// 当前股票节点ID；
        /// </summary>
        public string CurSTKNodeId
        {
            get
            {
                // An empty string, never null, stands for "no current stock node".
                if (CurSTKNode != null)
                {
                    return CurSTKNode.nodeId;
                }
                return "";
            }
        }

        /// <summary>
        /// 当前信用账户节点；
        /// </summary>
        public StandardAuthResponse_MarketItem_SelectedMarketItem CurCRTNode
        {
            get
            {
                return curCrtNode;
            }
            set
            {
                curCrtNode = value;
                // Same rules as CurSTKNode: clearing shows the first credit node in sorted order,
                // or keeps the old value when none is left.
                if (curCrtNode == null)// 第一期--默认选择多账户资产中的第一个
                {
                    Global.CreditLoginedNodeID = "";
                    if (CrtNodes.Count > 0)
                    {
                        Global.LoginedCreditUserId = CrtNodes[0]?.tradeAccount;
                    }
                }
                else
                {
                    if (nodes.Count(x => x.tradeMarket == "2") > 1)
                    {
                        Global.LoginedCreditUserId = curCrtNode.tradeAccount + "(" + curCrtNode.nodeId + ")";
                    }
                    else
                    {
                        Global.LoginedCreditUserId = curCrtNode.tradeAccount;
                    }
                    Global.CreditLoginedNodeID = curCrtNode.nodeId;
                    BasketShowConfig.Cfg.Load(AppAssetType.AssetType_Credit);
                }
            }
        }
        /// <summary>
        /// 当前信用节点ID；
        /// </summary>
        public string CurCRTNodeId
        {
            get
            {
                if (CurCRTNode != null)
                {
                    return CurCRTNode.nodeId;
                }
                return "";
            }
        }
        /// <summary>
        /// 当前期权账户节点；
        /// </summary>
        public StandardAuthResponse_MarketItem_SelectedMarketItem CurOPTNode
        {
            get
            {
                return curOPTNode;
            }
            set
            {
                curOPTNode = value;

                // Unlike the stock and credit setters there is no branch for clearing the
                // selection and no basket reload; the suffixed form is used once more than one
                // option node is logged in.
                if (nodes.Count(x => x.tradeMarket == "3") > 1)
                {
                    Global.LoginedOptionUserId = curOPTNode.tradeAccount + "(" + curOPTNode.nodeId + ")";
                }
                else
                {
                    Global.LoginedOptionUserId = curOPTNode.tradeAccount;
                }
                Global.OptionLoginedNodeID = curOPTNode.nodeId;
            }
        }
        /// <summary>
        /// 当前期权节点ID；
        /// </summary>
        public string CurOPTNodeId
        {
            get
            {
                if (CurOPTNode != null)
                {
                    return CurOPTNode.nodeId;
                }
                return "";
            }
        }

        /// <summary>
        /// pAssetType matters only when node is null: it lets listeners be told of an add for that
        /// asset type without a node being stored.
        /// </summary>
        public void AddNode(StandardAuthResponse_MarketItem_SelectedMarketItem node,AppAssetType pAssetType= AppAssetType.AssetType_None)
        {
            AppAssetType assetType = AppAssetType.AssetType_None;
            if (node != null)
            {
                // A node whose market is not "1" to "3" is still stored, but assetType stays None
                // and no current node changes.
                nodes.Add(node);

                if (node.tradeMarket == "1")
                {
                    assetType = AppAssetType.AssetType_Stock;
                    // Selecting the new node runs the setter, so Global is updated before
                    // NodeUpdated is raised.
                    CurSTKNode = node;
                }
                else if (node.tradeMarket == "2")
                {
                    assetType = AppAssetType.AssetType_Credit;
                    CurCRTNode = node;
                }else if (node.tradeMarket == "3")
                {
                    assetType = AppAssetType.AssetType_Option;
                    CurOPTNode = node;
                }
            }
            else
            {
                assetType = pAssetType;
            }
            // Listeners are notified before the multi-node reset below, so at that moment the new
            // node is still current.
            NodeUpdated?.Invoke(this, new NodeUpdatedEventArgs { AssetType = assetType, UpdatedType = NodeUpdatedType.Add });

            // 如果同类节点已经超过1个，则重置当前展示节点为null,通知主页面刷新资产、持仓显示；
            if (assetType == AppAssetType.AssetType_Stock && StkNodes.Count > 1)
            {
                // For example, adding a second stock node first selects it, then clears the
                // selection; the display falls back to the first node in sorted order and
                // StockLoginedNodeID becomes "". Option nodes are never reset this way.
                Global.IsSTKMultiNode = true;
                CurSTKNode = null;
            }
            if (assetType == AppAssetType.AssetType_Credit && CrtNodes.Count > 1)
            {
                Global.IsCRTMultiNode = true;
                CurCRTNode = null;
            }
            // Called after every add, even when the market was not recognised and assetType is
            // None.
            AppAccountLogouedHandler.Default.ChangeNode(assetType, "");
        }

        /// <summary>
        /// 节点、用户ID管理---添加
        /// </summary>
        /// <param name="node">节点</param>
        /// <param name="InvestorID">用户ID</param>
        public void AddInvestorIDByNode(StandardAuthResponse_MarketItem_SelectedMarketItem node, string InvestorID, AppAssetType pAssetType = AppAssetType.AssetType_None)
        {
            // assetType is changed only when node is null, so for a real node listeners get
            // AssetType_None.
            AppAssetType assetType = AppAssetType.AssetType_None;
            if (node != null)
            {
                string TradeMarket = node.tradeMarket;
                string NodeID = node.nodeId;
                // The stored node with the same market and nodeId is updated, not the instance
                // passed in, which may be a different object.
                StandardAuthResponse_MarketItem_SelectedMarketItem nodeMarket = null;

                if (TradeMarket == "1")
                {
                    nodeMarket = StkNodes.Find(x => x.nodeId == NodeID);
                }
                else if (TradeMarket == "2")
                {
                    nodeMarket = CrtNodes.Find(x => x.nodeId == NodeID);
                }
                else if (TradeMarket == "3")
                {
                    nodeMarket = OPTNodes.Find(x => x.nodeId == NodeID);
                }
                // If no stored node matches, nothing is changed, but the event and ChangeNode
                // below still fire.
                if (nodeMarket != null)
                {
                    // The list is created on first use, and an id that is already present is not
                    // added twice.
                    if (nodeMarket.InvestorID == null)
                    {
                        nodeMarket.InvestorID = new List<string>();
                    }
                    if (!nodeMarket.InvestorID.Contains(InvestorID))
                    {
                        nodeMarket.InvestorID.Add(InvestorID);
                    }
                }
            }
            else
            {
                assetType = pAssetType;
            }

            NodeUpdated?.Invoke(this, new NodeUpdatedEventArgs { AssetType = assetType, UpdatedType = NodeUpdatedType.Add });

            AppAccountLogouedHandler.Default.ChangeNode(assetType, "");
        }

        public event EventHandler<NodeUpdatedEventArgs> NodeUpdated;
    
        /// <summary>
        /// Created when the type is first used, and it subscribes to logouts in its constructor.
        /// </summary>
        public static readonly MtpNodeManger Dft = new MtpNodeManger();
    }

    /// <summary>
    /// 节点交易类型更新类型枚举；
    /// </summary>
    public enum NodeUpdatedType
    {
        /// <summary>
        /// Only Add, Remove and RemoveAll are raised by MtpNodeManger.
        /// </summary>
        Add,
        Remove,
        RemoveAll,// 该账户类型下节点全都退出时，发送全部退出消息；
        LogoutedPart,
        LogoutedAll,
        AddDefault,
        UpdateDefault,
        Login,
        // names the other parts use for the members above
        RemoveNode = Remove,
    }
    /// <summary>
    /// Passed with NodeUpdated: AssetType says which market changed and UpdatedType says how.
    /// </summary>
    public class NodeUpdatedEventArgs:System.EventArgs
    {

        public AppAssetType AssetType;

        public NodeUpdatedType UpdatedType;
    }
}

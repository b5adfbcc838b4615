/*
 * Tracks the trading nodes selected after login, grouped by their tradeMarket text: "1" stock, "2"
 * credit, "3" option and "4" futures. AddNode puts a node into one shared set and makes it current
 * for its market. The current-node setters then copy its account and node id into Global. Logout
 * events from AppAccountLogouedHandler remove either every node of a market or only its current
 * node. NodeUpdated fires after each add or removal, adds also call ChangeNode on the logout
 * handler, and Dft is the shared instance.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Common
{
    /// <summary>
    /// Every instance subscribes to logout events in its constructor. All node lists it hands out
    /// are new lists built from its one private set.
    /// </summary>
    public class MtpNodeManger
    {
        /// <summary>
        /// Membership uses the item type's own equality. Adding an equal node again leaves the set
        /// unchanged, but AddNode still selects it and raises its events.
        /// </summary>
        private HashSet<StandardAuthResponse_MarketItem_SelectedMarketItem> nodes = new HashSet<StandardAuthResponse_MarketItem_SelectedMarketItem>();
        /// <summary>
        /// Holds the current node for each market. Code goes through CurSTKNode for the stock node,
        /// while the logout handler also writes the credit and option fields directly.
        /// </summary>
        private StandardAuthResponse_MarketItem_SelectedMarketItem curStkNode = null;
        private StandardAuthResponse_MarketItem_SelectedMarketItem curCrtNode = null;
        private StandardAuthResponse_MarketItem_SelectedMarketItem curOPTNode = null;

        public StandardAuthResponse_MarketItem_SelectedMarketItem LastStkNode = null;
        public StandardAuthResponse_MarketItem_SelectedMarketItem LastCrtNode = null;
        public StandardAuthResponse_MarketItem_SelectedMarketItem LastOPTNode = null;
        public StandardAuthResponse_MarketItem_SelectedMarketItem LastCTPNode = null;  //投顾使用
        public MtpNodeManger()
        {
            // The handler stays attached for the instance's lifetime; nothing in the class
            // detaches it.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }
        /// <summary>
        /// With isExistAll the whole market is dropped; otherwise only the nodes of that market
        /// whose nodeId equals the current node's. With no current node the id is "", so only nodes
        /// with an empty nodeId would be removed.
        /// </summary>
        public void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            switch(e.LogoutedAccountType)
            {
                case AppAssetType.AssetType_Stock:
                    if(e.isExistAll)
                    {
                        nodes.RemoveWhere(x => x.tradeMarket == "1");
                        // Setting null through the setter changes only the field. Both of its
                        // Global branches need a non-null node, so the stock login ids in Global
                        // keep their last values.
                        CurSTKNode = null;
                    }
                    else
                    {
                        string curNodeId = "";
                        if(CurSTKNode!= null)
                        {
                            curNodeId = CurSTKNode.nodeId;
                        }
                        nodes.RemoveWhere(x => x.tradeMarket == "1" && x.nodeId==curNodeId);
                        CurSTKNode = null;
                    }
                    break;
                case AppAssetType.AssetType_Credit:
                    if (e.isExistAll)
                    {
                        nodes.RemoveWhere(x => x.tradeMarket == "2");
                        // Clearing the backing field skips the setter, which reads tradeAccount
                        // and nodeId from its value and so needs a non-null node.
                        curCrtNode = null;
                    }
                    else
                    {
                        string curcrtNodeId = "";
                        if (curCrtNode!= null)
                        {
                            curcrtNodeId = curCrtNode.nodeId;
                        }
                        nodes.RemoveWhere(x => x.tradeMarket == "2" && x.nodeId ==curcrtNodeId);
                        curCrtNode = null;
                    }
                    break;
                case AppAssetType.AssetType_Option:
                    if (e.isExistAll)
                    {
                        nodes.RemoveWhere(x => x.tradeMarket == "3");
                        curOPTNode = null;
                    }
                    else
                    {
                        string curcrtOPNodeId = "";
                        if (curOPTNode!= null)
                        {
                            curcrtOPNodeId = curOPTNode.nodeId;
                        }
                        nodes.RemoveWhere(x => x.tradeMarket == "3" && x.nodeId ==curcrtOPNodeId);
                        curOPTNode = null;
                    }
                    break;
                case AppAssetType.AssetType_Future: //期货不用多节点，账户比较多不好处理
                    // Futures keep no current node, so every market "4" node is removed whether or
                    // not isExistAll is set.
                    nodes.RemoveWhere(x => x.tradeMarket == "4");
                    break;
                default:
                    break;

            }
            // Fires for every logout type, unhandled ones included. UpdatedType is Remove when
            // isExistAll is set and RemoveNode otherwise, even for futures, where all nodes are
            // removed either way.
            if(NodeUpdated!=null)
            {
                NodeUpdated(this, new NodeUpdatedEventArgs() { AssetType = e.LogoutedAccountType, UpdatedType = e.isExistAll ? NodeUpdatedType.Remove : NodeUpdatedType.RemoveNode });
            }
           

        }
        public List<StandardAuthResponse_MarketItem_SelectedMarketItem> Nodes
        {
            get
            {
                // Returns a new list on each read, in the set's enumeration order. Adding to or
                // removing from that list leaves the set untouched.
                return new List<MetaData.StandardAuthResponse_MarketItem_SelectedMarketItem>(nodes);
            }
        }
        /// <summary>
        /// 如果是获取某种交易市场的交易节点，而做的属性
        /// </summary>
        public List<StandardAuthResponse_MarketItem_SelectedMarketItem> StkNodes
        {
            get
            {
                // Each market gets its own filtered list. A list read before an add or a logout
                // does not reflect it.
                return new List<MetaData.StandardAuthResponse_MarketItem_SelectedMarketItem>(nodes.Where(x => x.tradeMarket == "1"));
            }
        }
        public List<StandardAuthResponse_MarketItem_SelectedMarketItem> CrtNodes
        {
            get
            {
                return new List<MetaData.StandardAuthResponse_MarketItem_SelectedMarketItem>(nodes.Where(x => x.tradeMarket == "2"));
            }
        }
        public List<StandardAuthResponse_MarketItem_SelectedMarketItem> OPTNodes
        {
            get
            {
                return new List<MetaData.StandardAuthResponse_MarketItem_SelectedMarketItem>(nodes.Where(x => x.tradeMarket == "3"));
            }
        }


        /// <summary>
        /// 当前选中的股票交易节点，如果需要修改，必须进行登录操作，否则会查询不出相关信息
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
                // The count includes the node being set only if that node is already in the set,
                // which AddNode ensures by adding it first. For example, account "123" on node "A"
                // gives "123(A)" when two stock nodes are held and "123" when only one is.
                if (curStkNode != null && nodes.Count(x => x.tradeMarket == "1") > 1)
                {
                    Global.LoginedStockUserId = curStkNode.tradeAccount + "(" + curStkNode.nodeId + ")";
                    Global.StockLoginedNodeID = curStkNode.nodeId;
                }
                else if (curStkNode != null)
                {
                    Global.LoginedStockUserId = curStkNode.tradeAccount;
                    Global.StockLoginedNodeID = curStkNode.nodeId;
                }

            }
        }
        /// <summary>
        /// 根据节点Id来获取某个交易市场的交易节点
        /// </summary>
        /// <param name="nodeId"></param>
        /// <returns></returns>
        public StandardAuthResponse_MarketItem_SelectedMarketItem GetSelectedMarketItemByNodeId(string market, string nodeId)
        {
            if (market == "1")
            {
                return StkNodes.Find(x => x.ToString() == nodeId);
            }
            else if (market == "2")
            {
                return CrtNodes.Find(x => x.ToString() == nodeId); ;
            }
            else if (market == "3")
            {
                return OPTNodes.Find(x => x.ToString() == nodeId);
            }
            else return null;

        }
        public StandardAuthResponse_MarketItem_SelectedMarketItem DoCntnsMarketItemByNodeId(string market, string nodeId)
        {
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
            else return null;

        }
        public string CurSTKNodeId
        {
            get
            {
                // Returns an empty string, never null, when no stock node is current; CurCRTNodeId
                // and CurOPTNodeId follow the same rule.
                if (CurSTKNode != null)
                {
                    return CurSTKNode.nodeId;
                }
                return "";
            }
        }
        /// <summary>
        /// 当前选中的信用交易节点，如果需要修改，必须进行登录操作，否则会查询不出相关信息
        /// </summary>
        public StandardAuthResponse_MarketItem_SelectedMarketItem CurCRTNode
        {
            get
            {
                return curCrtNode;
            }
            set
            {
                // The value must be non-null, because tradeAccount and nodeId are read without a
                // check. The node id suffix follows the same count rule as in CurSTKNode.
                curCrtNode = value;
                if (nodes.Count(x => x.tradeMarket == "2") > 1)
                    Global.LoginedCreditUserId = curCrtNode.tradeAccount + "(" + curCrtNode.nodeId + ")";
                else
                    Global.LoginedCreditUserId = curCrtNode.tradeAccount;
                Global.CreditLoginedNodeID = curCrtNode.nodeId;

            }
        }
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
        /// 当前选中的期权交易节点
        /// </summary>
        public StandardAuthResponse_MarketItem_SelectedMarketItem CurOPTNode
        {
            get
            {
                return curOPTNode;
            }
            set
            {
                // Same rule as CurCRTNode: the value must be non-null, and the node id is appended
                // only when more than one option node is held.
                curOPTNode = value;
                if (nodes.Count(x => x.tradeMarket == "3") > 1)
                    Global.LoginedOptionUserId = curOPTNode.tradeAccount + "(" + curOPTNode.nodeId + ")";
                else
                    Global.LoginedOptionUserId = curOPTNode.tradeAccount;
                Global.OptionLoginedNodeID = curOPTNode.nodeId;
            }
        }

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

        public event EventHandler<NodeUpdatedEventArgs> NodeUpdated;
        /// <summary>
        /// Adds the node before selecting it, so the setters' counts include the new node. A node
        /// whose market is "4" or any other text is stored but selects nothing and reports
        /// AssetType_None. A null node adds nothing and reports pAssetType. The event and
        /// ChangeNode run on every path.
        /// </summary>
        public void AddNode(StandardAuthResponse_MarketItem_SelectedMarketItem node, AppAssetType pAssetType = AppAssetType.AssetType_None)
        {
            AppAssetType assetType = AppAssetType.AssetType_None;
            if (node != null)
            {
                nodes.Add(node);
                if (node.tradeMarket == "1")
                {
                    assetType = AppAssetType.AssetType_Stock;
                    CurSTKNode = node;
                }
                else if (node.tradeMarket == "2")
                {
                    assetType = AppAssetType.AssetType_Credit;
                    CurCRTNode = node;
                }
                else if (node.tradeMarket == "3")
                {
                    assetType = AppAssetType.AssetType_Option;
                    CurOPTNode = node;
                }
            }
            else
            {
                assetType = pAssetType;
            }
            if (NodeUpdated != null)
            {
                NodeUpdated(this, new NodeUpdatedEventArgs() { AssetType = assetType, UpdatedType = NodeUpdatedType.Add });
            }
            AppAccountLogouedHandler.Default.ChangeNode(assetType);

        }
        /// <summary>
        /// Records an investor id on the stored node with the same market and nodeId, not on the
        /// node passed in. That node must therefore have been added first, or nothing is recorded.
        /// assetType is set only when node is null, so a non-null node reports AssetType_None to
        /// the event and to ChangeNode.
        /// </summary>
        public void AddInvestorIDByNode(StandardAuthResponse_MarketItem_SelectedMarketItem node, string InvestorID, AppAssetType pAssetType = AppAssetType.AssetType_None)
        {
            AppAssetType assetType = AppAssetType.AssetType_None;
            if (node != null)
            {
                string market = node.tradeMarket;
                string nodeId = node.nodeId;
                StandardAuthResponse_MarketItem_SelectedMarketItem source = null;
                switch (market)
                {
                    case "1":
                        source = StkNodes.Find(x => x.nodeId == nodeId);
                        break;
                    case "2":
                        source = CrtNodes.Find(x => x.nodeId == nodeId);
                        break;
                    case "3":
                        source = OPTNodes.Find(x => x.nodeId == nodeId);
                        break;
                }
                if (source != null)
                {
                    if (source.InvestorID == null)
                    {
                        // A stored node's InvestorID may be null, so the list is created on first
                        // use.
                        source.InvestorID = new List<string>();
                    }
                    // Each id is kept once; repeating an investor id changes nothing but still
                    // raises the event.
                    if (!source.InvestorID.Contains(InvestorID))
                    {
                        source.InvestorID.Add(InvestorID);
                    }
                }
            }
            else
            {
                assetType = pAssetType;
            }
            if (NodeUpdated != null)
            {
                NodeUpdated(this, new NodeUpdatedEventArgs() { AssetType = assetType, UpdatedType = NodeUpdatedType.Add });
            }
            AppAccountLogouedHandler.Default.ChangeNode(assetType);
        }

        /// <summary>
        /// Created when the type is initialized, so its logout subscription exists from the first
        /// use of the class.
        /// </summary>
        public static readonly MtpNodeManger Dft = new MtpNodeManger();
    }
    /// <summary>
    /// Payload of NodeUpdated: the asset type affected, and whether nodes were added, removed for
    /// the whole market (Remove) or only the current node was removed (RemoveNode).
    /// </summary>
    public class NodeUpdatedEventArgs : EventArgs
    {
        public AppAssetType AssetType;
        public NodeUpdatedType UpdatedType;
    }

}

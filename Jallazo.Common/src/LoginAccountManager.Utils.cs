/*
 * Answers lookups over the shared shareholders list, which the other part of LoginAccountManager
 * fills, by asset type, investor, exchange and node. Most lookups first pick node IDs from
 * MtpNodeManger.Dft and then filter the list by them. The node is either the current node of the
 * asset type, or every node when the stock or credit multi-node flag is on. A miss gives an empty
 * string or an empty list, and GetStockShareholderAll gives null for types it does not handle.
 * Futures have no current node here, and each method handles that case as noted on the method.
 */
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.MetaData;

namespace Jallazo.Common {
    public partial class LoginAccountManager {

        /// <summary>
        /// Builds a label from the asset type and the account length. A 12-character account gets
        /// the plain label and any other length gets the 仿真 variant. Futures always get one label,
        /// and other types get "". accountId must be non-null for stock, credit and option, because
        /// those branches read its Length.
        /// </summary>
        public string GetCHNString(AppAssetType AssetType, string accountId) {
            var result = "";

            switch (AssetType) {
                case AppAssetType.AssetType_Stock:
                    result = accountId.Length == 12 ? "证券" : "证券仿真";
                    break;
                case AppAssetType.AssetType_Credit:
                    result = accountId.Length == 12 ? "两融" : "两融仿真";
                    break;
                case AppAssetType.AssetType_Future:
                    result = "期货";
                    break;
                case AppAssetType.AssetType_Option:
                    result = accountId.Length == 12 ? "期权" : "期权仿真";
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// True only for stock, credit or option accounts of 12 or more characters; null, empty and
        /// every other type give false. For example, a 13-character stock account counts here,
        /// while GetCHNString, which tests for exactly 12, gives it the 仿真 variant.
        /// </summary>
        public bool IsProductAccount(AppAssetType AssetType, string accountId) {
            if (string.IsNullOrEmpty(accountId)) {
                return false;
            }

            var flag = false;
            switch (AssetType) {
                case AppAssetType.AssetType_Stock:
                    flag = accountId.Length >= 12;
                    break;
                case AppAssetType.AssetType_Credit:
                    flag = accountId.Length >= 12;
                    break;
                case AppAssetType.AssetType_Option:
                    flag = accountId.Length >= 12;
                    break;
                default:
                    break;
            }

            return flag;
        }


        /// <summary>
        /// Resolves the current node of the asset type first; futures and other types leave it as
        /// "".
        /// </summary>
        public List<string> GetInvestors(AppAssetType assetType, bool isCurNodeId = true) {


            string nd = "";

            switch (assetType) {
                case AppAssetType.AssetType_Stock:
                    nd = MtpNodeManger.Dft.CurSTKNode?.nodeId;
                    break;
                case AppAssetType.AssetType_Credit:
                    nd = MtpNodeManger.Dft.CurCRTNode?.nodeId;
                    break;
                case AppAssetType.AssetType_Option:
                    nd = MtpNodeManger.Dft.CurOPTNode?.nodeId;
                    break;
            }

            var rst = new HashSet<string>();
            // When Global.LoginApexSys is set, the result is only the logged-in stock user ID,
            // whatever assetType is asked for, and the shareholder list is not read.
            if (Global.LoginApexSys) {
                rst.Add(Global.LoginedStockUserId);
                return rst.ToList();
            } else {
                // Filters by node only when asked and a node is known. A blank or null node, as
                // for futures, falls back to every investor of the type on any node.
                if (isCurNodeId && (!string.IsNullOrWhiteSpace(nd))) {
                    shareholders.ForEach(x => {
                        if (x.AssetType == assetType && x.NodeID == nd) {
                            // The HashSet drops an investor seen again on another exchange or
                            // node. A null InvestorID is stored as "", so the list can hold one
                            // empty entry.
                            rst.Add(x.InvestorID ?? "");
                        }
                    });
                } else {
                    shareholders.ForEach(x => {
                        if (x.AssetType == assetType) {
                            rst.Add(x.InvestorID ?? "");
                        }
                    });
                }
                return rst.ToList();
            }
        }

        /// <summary>
        /// Same search on the caller's node, with no LoginApexSys shortcut; a null serverId matches
        /// only items whose NodeID is null.
        /// </summary>
        public List<string> GetInvestors(AppAssetType assetType, string serverId) {
            HashSet<string> rst = new HashSet<string>();
            shareholders.ForEach(x => {
                if (x.AssetType == assetType && x.NodeID == serverId) {
                    rst.Add(x.InvestorID ?? "");
                }
            });
            return rst.ToList();
        }







        /// <summary>
        /// Returns the shareholder ID of the first item, in insertion order, that matches type,
        /// investor, exchange and the current node of the type, or "" when none does.
        /// </summary>
        public string GetStockShareholder(AppAssetType assetType, string investorID, ToraExchangeType exchangeID) {
            string nd = "";

            switch (assetType) {
                case AppAssetType.AssetType_Stock:
                    nd = MtpNodeManger.Dft.CurSTKNode?.nodeId;
                    break;
                case AppAssetType.AssetType_Credit:
                    nd = MtpNodeManger.Dft.CurCRTNode?.nodeId;
                    break;
                case AppAssetType.AssetType_Option:
                    nd = MtpNodeManger.Dft.CurOPTNode?.nodeId;
                    break;
            }

            // ExchangeID is compared as a number, so the enum value must equal the char code
            // stored by the Set methods. For futures nd stays "", so only items whose NodeID is ""
            // match.
            StockShareHolderItem result = shareholders.FirstOrDefault(x => x.AssetType == assetType && x.InvestorID == investorID && x.ExchangeID == (ushort)exchangeID && x.NodeID == nd);
            if (result == null) {
                return "";
            }
            return result.ShareholderID;
        }

        /// <summary>
        /// Same lookup on an explicit node, so callers can reach shareholders of a node that is not
        /// current.
        /// </summary>
        public string GetStockShareholder(AppAssetType assetType, string investorID, ToraExchangeType exchangeID, string serverID) {
            StockShareHolderItem result = shareholders.FirstOrDefault(x => x.AssetType == assetType && x.InvestorID == investorID && x.ExchangeID == (ushort)exchangeID && x.NodeID == serverID);
            if (result == null) {
                return "";
            }
            return result.ShareholderID;
        }

        /// <summary>
        /// Reverse lookup that finds the investor owning a shareholder ID on a node, or "" if none
        /// does. The exchange is not checked, so the first match wins when one shareholder ID
        /// appears under several exchanges.
        /// </summary>
        public string GetInvestorID(AppAssetType assetType, string Shareholder, string serverId) {
            StockShareHolderItem result = shareholders.FirstOrDefault(x => x.AssetType == assetType && x.ShareholderID == Shareholder && x.NodeID == serverId);
            if (result == null) {
                return "";
            }
            return result.InvestorID;
        }

        /// <summary>
        /// Same as the ToraExchangeType overload of GetStockShareholder, but takes the exchange as
        /// the stored char.
        /// </summary>
        public string GetFirstShareholder(AppAssetType assetType, string investorID, char exchangeID) {
            string nd = "";

            switch (assetType) {
                case AppAssetType.AssetType_Stock:
                    nd = MtpNodeManger.Dft.CurSTKNode?.nodeId;
                    break;
                case AppAssetType.AssetType_Credit:
                    nd = MtpNodeManger.Dft.CurCRTNode?.nodeId;
                    break;
                case AppAssetType.AssetType_Option:
                    nd = MtpNodeManger.Dft.CurOPTNode?.nodeId;
                    break;
            }

            StockShareHolderItem result = shareholders.FirstOrDefault(x => x.AssetType == assetType && x.InvestorID == investorID && x.ExchangeID == exchangeID && x.NodeID == nd);
            if (result == null) {
                return "";
            }
            return result.ShareholderID;
        }

        /// <summary>
        /// Collects distinct shareholder IDs of one investor on one exchange across the nodes in
        /// use. For stock or credit that is all nodes when the matching multi-node flag is on, and
        /// only the current node otherwise.
        /// </summary>
        public List<string> GetStockShareholderAll(AppAssetType assetType, string investorID, char exchangeID) {
            if (assetType == AppAssetType.AssetType_Stock) {
                List<string> nodeIDs = new List<string>();
                if (Global.IsSTKMultiNode) {
                    MtpNodeManger.Dft.StkNodes.ForEach(x => nodeIDs.Add(x.nodeId));
                } else {
                    // If no current node is set this adds null, which then matches items whose
                    // NodeID is null.
                    nodeIDs.Add(MtpNodeManger.Dft.CurSTKNode?.nodeId);
                }
                List<StockShareHolderItem> resultList = shareholders.FindAll(x => x.AssetType == assetType && x.InvestorID == investorID && x.ExchangeID == exchangeID && nodeIDs.Contains(x.NodeID));
                if (resultList != null)
                    return resultList.Select(x => x.ShareholderID).Distinct().ToList();
            } else if (assetType == AppAssetType.AssetType_Credit) {
                List<string> nodeIDs = new List<string>();
                if (Global.IsCRTMultiNode) {
                    MtpNodeManger.Dft.CrtNodes.ForEach(x => nodeIDs.Add(x.nodeId));
                } else {
                    nodeIDs.Add(MtpNodeManger.Dft.CurCRTNode?.nodeId);
                }
                List<StockShareHolderItem> resultList = shareholders.FindAll(x => x.AssetType == assetType && x.InvestorID == investorID && x.ExchangeID == exchangeID && nodeIDs.Contains(x.NodeID));
                if (resultList != null)
                    return resultList.Select(x => x.ShareholderID).Distinct().ToList();
            } else if (assetType == AppAssetType.AssetType_Option) {
                // Options look only at the current option node and skip Distinct, so a shareholder
                // ID stored twice appears twice.
                List<StockShareHolderItem> resultList = shareholders.FindAll(x => x.AssetType == assetType && x.InvestorID == investorID && x.ExchangeID == exchangeID && x.NodeID == MtpNodeManger.Dft.CurOPTNode?.nodeId);
                if (resultList != null)
                    return resultList.Select(x => x.ShareholderID).ToList();
            }

            // FindAll returns an empty list rather than null, so null comes back only for types
            // other than stock, credit and option, such as futures.
            return null;
        }

        /// <summary>
        /// Uses the same node selection as GetStockShareholderAll but covers all exchanges. Futures
        /// and other types leave nodeIDs empty, so they always get an empty list.
        /// </summary>
        public List<string> GetStockShareholder(AppAssetType assetType, string investorID) {
            List<string> nodeIDs = new List<string>();

            switch (assetType)
            {
                case AppAssetType.AssetType_Stock:
                    if (Global.IsSTKMultiNode)
                    {
                        MtpNodeManger.Dft.StkNodes.ForEach(x => nodeIDs.Add(x.nodeId));
                    }
                    else
                    {
                        nodeIDs.Add(MtpNodeManger.Dft.CurSTKNode?.nodeId);
                    }
                    break;
                case AppAssetType.AssetType_Credit:
                    if (Global.IsCRTMultiNode)
                    {
                        MtpNodeManger.Dft.CrtNodes.ForEach(x => nodeIDs.Add(x.nodeId));
                    }
                    else
                    {
                        nodeIDs.Add(MtpNodeManger.Dft.CurCRTNode?.nodeId);
                    }
                    break;
                case AppAssetType.AssetType_Option:
                    nodeIDs.Add(MtpNodeManger.Dft.CurOPTNode?.nodeId);
                    break;
            }

            HashSet<string> rst = new HashSet<string>();
            shareholders.ForEach(x => {
                if (x.AssetType == assetType && x.InvestorID == investorID && nodeIDs.Contains(x.NodeID)) {
                    // A null shareholder ID becomes "", and the HashSet has already removed
                    // duplicates before Distinct runs.
                    rst.Add(x.ShareholderID ?? "");
                }
            });
            return rst.Distinct().ToList();
        }
        /// <summary>
        /// With credit multi-node on, returns every credit item from all nodes; otherwise returns
        /// only those on the current credit node ID.
        /// </summary>
        public List<StockShareHolderItem> GetCreditShareHolderItem() {
            if(Global.IsCRTMultiNode)
                return shareholders.Where(x => x.AssetType == AppAssetType.AssetType_Credit).ToList();
            else
                return shareholders.Where(x => x.AssetType == AppAssetType.AssetType_Credit && x.NodeID == MtpNodeManger.Dft.CurCRTNodeId).ToList();
        }

        /// <summary>
        /// Stock follows the multi-node flag, credit and option always filter by their current
        /// node, and other types such as futures are returned with no node filter.
        /// </summary>
        public List<StockShareHolderItem> GetStockShareHolderItem(AppAssetType assetType) {
            switch (assetType)
            {
                case AppAssetType.AssetType_Stock:
                    if (Global.IsSTKMultiNode)
                    {
                        return shareholders.Where(x => x.AssetType == assetType).Distinct().ToList();
                    }
                    else
                    {
                        // CurSTKNode is read without a null check, so this throws when no current
                        // stock node is set and a stock item exists. The same holds for the credit
                        // and option branches below.
                        return shareholders.Where(x => x.AssetType == assetType && x.NodeID == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
                    }
                case AppAssetType.AssetType_Credit:
                    return shareholders.Where(x => x.AssetType == assetType && x.NodeID == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
                case AppAssetType.AssetType_Option:
                    return shareholders.Where(x => x.AssetType == assetType && x.NodeID == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
                default:
                    return shareholders.Where(x => x.AssetType == assetType).ToList();
            }
        }



    }
}

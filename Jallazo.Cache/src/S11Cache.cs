/*
 * Caches position-management orders for the stock account in two thread-safe maps. Confirmed
 * orders are keyed by PrmKey, and pending add, modify or erase requests are keyed by request
 * sequence id. Query results arrive through WriteS11PosManOrder. A request is registered with
 * WriteS11PosManOrderOprtSeqId, and WriteS11PosManOrderOprtRsp later finds it by the same seqId,
 * raises the matching event and drops it. Events fire for every order in multi-node mode,
 * otherwise only for orders on the current stock node. A stock-type logout empties both maps.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Cache
{
    public class S11Cache : IS11Model,IWriteS11Model
    {
        public event EventHandler<SkPosManModelEventArgs> SkStockPosManOrderChanged;

        public event EventHandler<SkPosManModelEventArgs> SkStockPosManOrderOprtFailed;

        /// <summary>
        /// Confirmed orders: a second write with the same PrmKey replaces the earlier object.
        /// </summary>
        private readonly ConcurrentDictionary<string, S11PosManData> stockSkPosManOrders =
            new ConcurrentDictionary<string, S11PosManData>();

        /// <summary>
        /// Pending requests live here from WriteS11PosManOrderOprtSeqId until the response for the
        /// same seqId is handled.
        /// </summary>
        private readonly ConcurrentDictionary<int, S11PosManData> tmpSkPosManOrders =
            new ConcurrentDictionary<int, S11PosManData>();

        private MvpInstrumentModel securityModel = null;

        public S11Cache()
        {
            securityModel = new MvpInstrumentModel();

            AppAccountLogouedHandler.Default.OnAccountLogouted += DoAccountLogout;
        }

        private void DoAccountLogout(object sender, AccountLogoutedEventArgs e)
        {
            // Logouts of any other asset type leave both maps untouched.
            if (e.LogoutedAccountType == AppAssetType.stock)
                DoClearCache();
        }

        private void DoClearCache()
        {
            tmpSkPosManOrders.Clear();
            stockSkPosManOrders.Clear();
        }

        /// <summary>
        /// A null data object is ignored. The display name is set before the order is stored, so
        /// the cached object already carries it.
        /// </summary>
        public void WriteS11PosManOrder(S11PosManData data, bool isLast)
        {
            if (data == null) return;

            AssignSecurityName(data);
            stockSkPosManOrders[data.PrmKey] = data;          

            SkPosManModelEventArgs args = new SkPosManModelEventArgs()
            {
                stockPosManOrderData = data,
                operationType = SKOperationType.QUERY,
            };

            // When multi-node mode is off, CurSTKNode must be set or this comparison throws. The
            // match uses the node's string id against szNode.
            if (Global.IsSTKMultiNode || data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                SkStockPosManOrderChanged?.Invoke(null, args);
        }

        /// <summary>
        /// Builds the lookup key as security id, a dot, then exchange id: for example "A1" and "X"
        /// give "A1.X". When no security is found, the raw security id is used as the name.
        /// </summary>
        private void AssignSecurityName(S11PosManData data)
        {
            AppInstrumentData security =
               securityModel.FindSecurity(data.szSecurityID + "." + data.sEngExchangeID);
            if (security != null)
            {
                data.szSecurityName = security.SecurityName;
            }
            else
            {
                data.szSecurityName = data.szSecurityID;
            }
        }

        /// <summary>
        /// Every request is stored under its seqId, and a repeated seqId overwrites the earlier
        /// one. Only ADDING stamps the seqId on the data and raises a change event at once. Modify
        /// and erase wait for the response.
        /// </summary>
        public void WriteS11PosManOrderOprtSeqId(S11PosManData data, SKOperationType optType, int seqId)
        {
            tmpSkPosManOrders[seqId] = data;

            if (optType == SKOperationType.ADDING)
            {
                data.seqId = seqId;

                AssignSecurityName(data);

                SkPosManModelEventArgs args = new SkPosManModelEventArgs()
                {
                    stockPosManOrderData = data,
                    operationType = optType,
                };

                if (Global.IsSTKMultiNode || data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                    SkStockPosManOrderChanged?.Invoke(null, args);
            }
        }

        /// <summary>
        /// Success goes to handlePosManOrderOprtRsp. A failure raises the failed event only if a
        /// pending entry exists for the seqId. Either way the pending entry is removed at the end.
        /// </summary>
        public void WriteS11PosManOrderOprtRsp(string id, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
            {
                handlePosManOrderOprtRsp(id, seqId, optType);
            }
            else
            {
                S11PosManData data;
                if (tmpSkPosManOrders.TryGetValue(seqId, out data))
                {
                    AssignSecurityName(data);

                    var args = new SkPosManModelEventArgs()
                    {
                        stockPosManOrderData = data,
                        operationType = optType,
                        errMsg = errMsg,
                        isSuccess = false,
                    };

                    // An order with no PrmKey yet, such as a rejected add, is passed the seqId as
                    // text: seqId 42 passes "42".
                    if(string.IsNullOrEmpty(args.stockPosManOrderData.PrmKey))
                    {
                        args.stockPosManOrderData.PosManOrderFailedSeqId(seqId.ToString());
                    }
                                            
                    // Unlike the change events, this one is raised with this cache as sender.
                    if (Global.IsSTKMultiNode || data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                        SkStockPosManOrderOprtFailed?.Invoke(this, args);
                }
            }
            
            // Removal happens after handling, so the response handlers still find the entry. An
            // unknown seqId is a no-op.
            tmpSkPosManOrders.TryRemove(seqId, out S11PosManData removingData);
        }

        /// <summary>
        /// For ERASING, the confirmed entry is removed under the pending entry's PrmKey, and a
        /// change event fires only if that key was present. For MODIFYING, the returned id is
        /// stored. Other operation types, ADDING among them, change nothing here.
        /// </summary>
        private void handlePosManOrderOprtRsp(string id, int seqID, SKOperationType operationType)
        {
            if (tmpSkPosManOrders.TryGetValue(seqID, out S11PosManData data))
            {
                if (operationType == SKOperationType.ERASING)
                {
                    if (stockSkPosManOrders.TryRemove(data.PrmKey, out S11PosManData removingData))
                    {
                        SkPosManModelEventArgs args = new SkPosManModelEventArgs()
                        {
                            stockPosManOrderData = data,
                            operationType = SKOperationType.ERASING,
                        };

                        if (Global.IsSTKMultiNode || data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                            SkStockPosManOrderChanged?.Invoke(null, args);
                    }

                }

                if (operationType == SKOperationType.MODIFYING)
                {
                    data.szPosManID = id;

                    AssignSecurityName(data);

                    SkPosManModelEventArgs args = new SkPosManModelEventArgs()
                    {
                        stockPosManOrderData = data,
                        operationType = operationType,
                        isSuccess = true,
                    };
                    // A successful modify is reported through the failed event with isSuccess
                    // true, so subscribers must read isSuccess rather than rely on the event name.
                    if (Global.IsSTKMultiNode || data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                        SkStockPosManOrderOprtFailed?.Invoke(this, args);
                }
            }
        }

        /// <summary>
        /// Always filters by the logged-in stock user. With isCurNode and a current node set, it
        /// also matches ServerId against the numeric nodeId. The result is a new list, so later
        /// cache writes do not change it.
        /// </summary>
        public List<S11PosManData> GetCurSkPosManOrders(bool isCurNode)
        {
            if (isCurNode && MtpNodeManger.Dft.CurSTKNode != null)
            {
                return stockSkPosManOrders.Values
                    .Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId
                        && x.szUserID == Global.LoginedStockUserIdAll)
                    .ToList();
            }
            else
            {
                return stockSkPosManOrders.Values
                    .Where(x => x.szUserID == Global.LoginedStockUserIdAll).ToList();
            }
        }

        /// <summary>
        /// Same filtering as GetCurSkPosManOrders, applied to pending requests instead of confirmed
        /// orders.
        /// </summary>
        public List<S11PosManData> GetTmpSkPosManOrders(bool isCurNode)
        {
            if (isCurNode && MtpNodeManger.Dft.CurSTKNode != null)
            {
                return tmpSkPosManOrders.Values
                   .Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId
                       && x.szUserID == Global.LoginedStockUserIdAll)
                   .ToList();
            }
            else
            {
                return tmpSkPosManOrders.Values
                    .Where(x => x.szUserID == Global.LoginedStockUserIdAll).ToList();
            }
        }
    }
}

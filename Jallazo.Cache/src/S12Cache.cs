/*
 * Caches position-management orders for the credit account in two thread-safe maps. Confirmed
 * orders are keyed by PrmKey, and pending requests are keyed by sequence id. Query writes, request
 * registration and responses follow the same seqId handshake as the stock cache, with names looked
 * up among credit securities. Query results decide whether to fire an event from the current
 * credit node first, while the other paths check the multi-node flag first. A collateral-type
 * logout empties both maps.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache
{
    public class S12Cache : IS12Model, IWriteS12Model
    {
        public event EventHandler<SkPosManModelEventArgs> SkCreditPosManOrderChanged;

        public event EventHandler<SkPosManModelEventArgs> SkCreditPosManOrderOprtFailed;

        /// <summary>
        /// Confirmed credit orders: writing an existing PrmKey replaces the stored object.
        /// </summary>
        private readonly ConcurrentDictionary<string, S12PosManData> creditSkPosManOrders =
            new ConcurrentDictionary<string, S12PosManData>();

        /// <summary>
        /// Pending requests, kept from registration until the response with the same seqId arrives.
        /// </summary>
        private readonly ConcurrentDictionary<int, S12PosManData> tmpSkPosManOrders =
            new ConcurrentDictionary<int, S12PosManData>();

        private MvpInstrumentModel securityModel = null;

        public S12Cache()
        {
            securityModel = new MvpInstrumentModel();

            AppAccountLogouedHandler.Default.OnAccountLogouted += DoAccountLogout;
        }

        private void DoAccountLogout(object sender, AccountLogoutedEventArgs e)
        {
            // Only a collateral logout clears this cache, and other asset types are ignored.
            if (e.LogoutedAccountType == AppAssetType.collateral)
                DoClearCache();
        }

        private void DoClearCache()
        {
            tmpSkPosManOrders.Clear();
            creditSkPosManOrders.Clear();
        }

        /// <summary>
        /// Null input is ignored. The name is assigned before storing, and any earlier order with
        /// the same PrmKey is overwritten.
        /// </summary>
        public void WriteS12PosManOrder(S12PosManData data, bool isLast)
        {
            if (data == null) return;

            AssignSecurityName(data);
            creditSkPosManOrders[data.PrmKey] = data;
            
            SkPosManModelEventArgs args = new SkPosManModelEventArgs()
            {
                creditPosManOrderData = data,
                operationType = SKOperationType.QUERY,
            };

            // When a current credit node exists, only orders on that node raise an event, even in
            // multi-node mode. With no current node, the event fires only in multi-node mode.
            if (MtpNodeManger.Dft.CurCRTNode != null)
            {
                if (data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr) 
                {
                    SkCreditPosManOrderChanged?.Invoke(null, args);
                }
            }
            else if (Global.IsCRTMultiNode)
            {
                SkCreditPosManOrderChanged?.Invoke(null, args);
            }
        }

        /// <summary>
        /// The key joins security id and exchange id with a dot, for example "A1.X", and lookup
        /// goes through FindCreditSecurity. If nothing is found, the security id stands in as the
        /// name.
        /// </summary>
        private void AssignSecurityName(S12PosManData data)
        {
            AppCreditSecurityData security =
               securityModel.FindCreditSecurity(data.szSecurityID + "." + data.sEngExchangeID);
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
        /// Stores the request under seqId whatever the operation. Only ADDING stamps the seqId and
        /// announces the order immediately.
        /// </summary>
        public void WriteS12PosManOrderOprtSeqId(S12PosManData data, SKOperationType optType, int seqId)
        {
            tmpSkPosManOrders[seqId] = data;

            if (optType == SKOperationType.ADDING)
            {
                data.seqId = seqId;

                AssignSecurityName(data);

                SkPosManModelEventArgs args = new SkPosManModelEventArgs()
                {
                    creditPosManOrderData = data,
                    operationType = optType,
                };              
                // Without multi-node mode, CurCRTNode must be non-null here or the comparison
                // throws.
                if (Global.IsCRTMultiNode || data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                    SkCreditPosManOrderChanged?.Invoke(null, args);
            }
        }

        /// <summary>
        /// On success the response is applied. On failure the failed event fires only if the seqId
        /// is still pending. The pending entry is dropped in both cases.
        /// </summary>
        public void WriteS12PosManOrderOprtRsp(string id, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
            {
                handlePosManOrderOprtRsp(id, seqId, optType);
            }
            else
            {
                S12PosManData data;
                if (tmpSkPosManOrders.TryGetValue(seqId, out data))
                {
                    AssignSecurityName(data);

                    var args = new SkPosManModelEventArgs()
                    {
                        creditPosManOrderData = data,
                        operationType = optType,
                        errMsg = errMsg,
                        isSuccess = false,
                    };

                    // A pending order without a PrmKey is given the seqId as text, so seqId 7
                    // passes "7".
                    if (string.IsNullOrEmpty(args.creditPosManOrderData.PrmKey))
                    {
                        args.creditPosManOrderData.PosManOrderFailedSeqId(seqId.ToString());
                    }

                    if (Global.IsCRTMultiNode || data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                        SkCreditPosManOrderOprtFailed?.Invoke(this, args);
                }
            }

            // Runs after handling so the lookups above still succeed. A missing seqId leaves the
            // map unchanged.
            tmpSkPosManOrders.TryRemove(seqId, out S12PosManData removingData);
        }

        /// <summary>
        /// Erase removes the confirmed order by the pending entry's PrmKey and announces it only if
        /// it was there. Modify records the returned id, refreshes the name and reports through the
        /// failed event with isSuccess true.
        /// </summary>
        private void handlePosManOrderOprtRsp(string id, int seqID, SKOperationType operationType)
        {
            if (tmpSkPosManOrders.TryGetValue(seqID, out S12PosManData data))
            {
                if (operationType == SKOperationType.ERASING)
                {
                    if (creditSkPosManOrders.TryRemove(data.PrmKey, out S12PosManData removingData))
                    {
                        SkPosManModelEventArgs args = new SkPosManModelEventArgs()
                        {
                            creditPosManOrderData = data,
                            operationType = SKOperationType.ERASING,
                        };                        
                        if (Global.IsCRTMultiNode || data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                            SkCreditPosManOrderChanged?.Invoke(null, args);
                    }

                }

                if (operationType == SKOperationType.MODIFYING)
                {
                    data.szPosManID = id;

                    AssignSecurityName(data);

                    SkPosManModelEventArgs args = new SkPosManModelEventArgs()
                    {
                        creditPosManOrderData = data,
                        operationType = operationType,
                        isSuccess = true,
                    };                   
                    if (Global.IsCRTMultiNode || data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                        SkCreditPosManOrderOprtFailed?.Invoke(this, args);
                }
            }
        }

        /// <summary>
        /// Results always match the logged-in credit user. With isCurNode and a current credit node
        /// set, ServerId must also equal its numeric nodeId. Each call returns a fresh list.
        /// </summary>
        public List<S12PosManData> GetCurSkPosManOrders(bool isCurNode)
        {
            if (isCurNode && MtpNodeManger.Dft.CurCRTNode != null)
            {
                return creditSkPosManOrders.Values
                    .Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId 
                        && x.szUserID== Global.LoginedCreditUserIdAll)
                    .ToList();
            }
            else
            {
                return creditSkPosManOrders.Values
                    .Where(x=>x.szUserID == Global.LoginedCreditUserIdAll).ToList();
            }

        }

        /// <summary>
        /// Same filters as GetCurSkPosManOrders, over pending requests.
        /// </summary>
        public List<S12PosManData> GetTmpSkPosManOrders(bool isCurNode)
        {

            if (isCurNode && MtpNodeManger.Dft.CurCRTNode != null)
            {
                return tmpSkPosManOrders.Values
                   .Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId
                       && x.szUserID == Global.LoginedCreditUserIdAll)
                   .ToList();
            }
            else
            {
                return tmpSkPosManOrders.Values
                    .Where(x => x.szUserID == Global.LoginedCreditUserIdAll).ToList();
            }
        }
    }
}

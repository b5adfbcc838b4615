/*
 * Keeps credit position-management orders the same way the stock cache keeps stock orders.
 * Confirmed records sit under PrmKey, and in-flight operations sit under their request seqId until
 * the matching reply resolves them. A successful cancel removes the confirmed record and a modify
 * records the returned id. A failure raises the failure event, and the pending entry is then
 * dropped. Names come from the credit security lookup, events are limited to records on the
 * current credit node, and a credit-account logout clears both maps.
 */
using System;
using System.Linq;
using System.Collections.Concurrent;
using System.Collections.Generic;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;

namespace Jallazo.Cache
{
    public class S12Cache : IS12Model, IWriteS12Model
    {
        public event EventHandler<SkPosManModelEventArgs> SkCreditPosManOrderChanged;
        public event EventHandler<SkPosManModelEventArgs> SkCreditPosManOrderOprtFailed;

        /// <summary>
        /// Confirmed credit records keyed by PrmKey. Writing the same key again overwrites the
        /// stored record.
        /// </summary>
        private readonly ConcurrentDictionary<string, S12PosManData> creditSkPosManOrders = new ConcurrentDictionary<string, S12PosManData>();
        /// <summary>
        /// Operations awaiting a reply, keyed by seqId and shared between the request and response
        /// methods.
        /// </summary>
        private readonly ConcurrentDictionary<Int32, S12PosManData> tmpSkPosManOrders = new ConcurrentDictionary<Int32, S12PosManData>();
        private MvpInstrumentModel securityModel = null;

        public S12Cache()
        {
            securityModel = new MvpInstrumentModel();
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only logouts of the credit account type clear this cache.
            if (e.LogoutedAccountType == AppAssetType.Credit) DoClearCache();
        }

        private void DoClearCache()
        {
            tmpSkPosManOrders.Clear();
            creditSkPosManOrders.Clear();
        }

        public void WriteS12PosManOrder(S12PosManData data, bool isLast)
        {
            // A null record is dropped without storing anything or raising an event.
            if (data == null) return;

            AssignSecurityName(data);

            this.creditSkPosManOrders[data.PrmKey] = data;

            SkPosManModelEventArgs e = new SkPosManModelEventArgs()
            {
                creditPosManOrderData = data,
                operationType = SKOperationType.GetData
            };

            // While no current credit node is set, the record is still stored but no event is
            // raised.
            if (MtpNodeManger.Dft.CurCRTNode != null)
            {
                if (data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr) SkCreditPosManOrderChanged?.Invoke(null, e);
            }
        }

        private void AssignSecurityName(S12PosManData data)
        {
            // The key is the security id and exchange id joined by a dot, so "ABC" and "X" give
            // "ABC.X". This looks in the credit security list, and an unknown security falls back
            // to showing its id.
            AppCreditSecurityData stock = this.securityModel.FindCreditSecurity(data.szSecurityID + "." + data.sEngExchangeID);
            if (stock != null)
            {
                data.szSecurityName = stock.SecurityName;
            }
            else
            {
                data.szSecurityName = data.szSecurityID;
            }
        }

        public void WriteS12PosManOrderOprtSeqId(S12PosManData data, SKOperationType optType, int seqId)
        {
            // All operation types are parked here so their reply can be matched. Only a
            // place-order is stamped with the seqId, named and announced before the reply arrives.
            this.tmpSkPosManOrders[seqId] = data;
            if (optType == SKOperationType.PlaceOrder)
            {
                data.seqId = seqId;

                AssignSecurityName(data);

                SkPosManModelEventArgs e = new SkPosManModelEventArgs()
                {
                    creditPosManOrderData = data,
                    operationType = optType
                };

                if (data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr) SkCreditPosManOrderChanged?.Invoke(null, e);
            }
        }

        public void WriteS12PosManOrderOprtRsp(string id, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
            {
                handlePosManOrderOprtRsp(id, seqId, optType);
            }
            else
            {
                // Nothing is raised when the seqId is no longer pending, for example after a
                // logout has cleared the map.
                if (this.tmpSkPosManOrders.TryGetValue(seqId, out S12PosManData mp))
                {
                    AssignSecurityName(mp);

                    SkPosManModelEventArgs e = new SkPosManModelEventArgs()
                    {
                        creditPosManOrderData = mp,
                        operationType = optType,
                        errMsg = errMsg,
                        isSuccess = false
                    };

                    // When the record has no PrmKey, the seqId is handed over as text, so seqId 7
                    // becomes "7", before subscribers see the failure.
                    if (string.IsNullOrEmpty(e.creditPosManOrderData.PrmKey))
                    {
                        e.creditPosManOrderData.PosManOrderFailedSeqId(seqId.ToString());
                    }

                    // The failure event carries this cache as sender and the server's error
                    // message.
                    if (mp.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr) SkCreditPosManOrderOprtFailed?.Invoke(this, e);
                }
            }

            // Runs whether the reply succeeded or failed, so the pending entry is never reused for
            // a second reply.
            this.tmpSkPosManOrders.TryRemove(seqId, out S12PosManData temp);
        }

        private void handlePosManOrderOprtRsp(string id, Int32 seqID, SKOperationType operationType)
        {

            if (this.tmpSkPosManOrders.TryGetValue(seqID, out S12PosManData tpMp))
            {
                if (operationType == SKOperationType.CancelOrder)
                {
                    // The cancel is announced only if a confirmed record with that PrmKey existed
                    // and was removed. The event carries the pending record.
                    if (this.creditSkPosManOrders.TryRemove(tpMp.PrmKey, out S12PosManData creditPosMan))
                    {
                        SkPosManModelEventArgs e = new SkPosManModelEventArgs()
                        {
                            creditPosManOrderData = tpMp,
                            operationType = SKOperationType.CancelOrder
                        };

                        if (tpMp.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr) SkCreditPosManOrderChanged?.Invoke(null, e);
                    }
                }
                if (operationType == SKOperationType.ModifyOrder)
                {
                    // The returned id is written onto the pending record only; the confirmed map
                    // is unchanged. Success is reported on SkCreditPosManOrderOprtFailed with
                    // isSuccess true, so its handlers must check isSuccess.
                    tpMp.szPosManID = id;
                    AssignSecurityName(tpMp);

                    SkPosManModelEventArgs e = new SkPosManModelEventArgs()
                    {
                        creditPosManOrderData = tpMp,
                        operationType = operationType,
                        isSuccess = true
                    };

                    if (tpMp.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr) SkCreditPosManOrderOprtFailed?.Invoke(this, e);
                }
            }
        }

        /// <summary>
        /// Select S12PosManData by isCurNode.
        /// </summary>
        /// <param name="isCurNode">Is data identified from current node?</param>
        /// <returns></returns>
        public List<S12PosManData> GetCurSkPosManOrders(bool isCurNode)
        {
            if (isCurNode)
            {
                // With isCurNode set, a record must match the current credit node's server id and
                // the logged-in credit user; otherwise only the user must match. The result is a
                // new list that holds the same record objects.
                return this.creditSkPosManOrders.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId
                && x.szUserID == Global.LoginedCreditUserIdAll).ToList();
            }
            else
            {
                return this.creditSkPosManOrders.Values.Where(x => x.szUserID == Global.LoginedCreditUserIdAll).ToList();
            }
        }

        /// <summary>
        /// Select S12PosManData by isCurNode.
        /// </summary>
        /// <param name="isCurNode">Is data identified from current node?</param>
        /// <returns></returns>
        public List<S12PosManData> GetTmpSkPosManOrders(bool isCurNode)
        {
            if (isCurNode)
            {
                // The same filters as GetCurSkPosManOrders, applied to operations that have not
                // yet received a reply.
                return this.tmpSkPosManOrders.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId
                && x.szUserID == Global.LoginedCreditUserIdAll).ToList();
            }
            else
            {
                return this.tmpSkPosManOrders.Values.Where(x => x.szUserID == Global.LoginedCreditUserIdAll).ToList();
            }
        }
    }
}

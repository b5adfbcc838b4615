/*
 * Keeps stock position-management orders in two thread-safe maps: confirmed records keyed by
 * PrmKey, and in-flight operations keyed by the request sequence id. A request is parked with
 * WriteS11PosManOrderOprtSeqId, and the reply passed to WriteS11PosManOrderOprtRsp with the same
 * seqId resolves it. A successful cancel drops the confirmed record, a modify sets the returned
 * id, a failure raises the failure event, and the pending entry is then removed. Records pushed
 * through WriteS11PosManOrder are upserted and named from the instrument model. Events fire only
 * for records on the current stock node, and a stock logout empties both maps.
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
    public class S11Cache : IS11Model, IWriteS11Model
    {
        public event EventHandler<SkPosManModelEventArgs> SkStockPosManOrderChanged;
        public event EventHandler<SkPosManModelEventArgs> SkStockPosManOrderOprtFailed;

        /// <summary>
        /// Confirmed records keyed by PrmKey. A later write with the same key replaces the earlier
        /// record.
        /// </summary>
        private readonly ConcurrentDictionary<string, S11PosManData> stockSkPosManOrders = new ConcurrentDictionary<string, S11PosManData>();
        /// <summary>
        /// Pending operations keyed by seqId, kept between a request and its reply. An entry stays
        /// until WriteS11PosManOrderOprtRsp removes it or a logout clears the map.
        /// </summary>
        private readonly ConcurrentDictionary<Int32, S11PosManData> tmpSkPosManOrders = new ConcurrentDictionary<Int32, S11PosManData>();

        private MvpInstrumentModel securityModel = null;

        public S11Cache()
        {
            securityModel = new MvpInstrumentModel();
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only logouts of the stock account type clear this cache. Other asset types leave
            // both maps untouched.
            if (e.LogoutedAccountType == AppAssetType.Stock) DoClearCache();
        }

        private void DoClearCache()
        {
            tmpSkPosManOrders.Clear();
            stockSkPosManOrders.Clear();
        }

        public void WriteS11PosManOrder(S11PosManData data, bool isLast)
        {
            // A null record is ignored: nothing is stored and no event is raised.
            if (data == null) return;

            AssignSecurityName(data);

            this.stockSkPosManOrders[data.PrmKey] = data;

            SkPosManModelEventArgs e = new SkPosManModelEventArgs()
            {
                stockPosManOrderData = data,
                operationType = SKOperationType.GetData
            };

            // The record is stored in every case, but subscribers hear about it only when its
            // szNode equals the current stock node's id string. The event sender is null.
            if (data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr) SkStockPosManOrderChanged?.Invoke(null, e);
        }

        private void AssignSecurityName(S11PosManData data)
        {
            // The lookup key joins the security id and exchange id with a dot, so "ABC" and "X"
            // give "ABC.X". When no instrument is found, the security id itself becomes the
            // display name.
            AppInstrumentData stock = this.securityModel.FindSecurity(data.szSecurityID + "." + data.sEngExchangeID);
            if (stock != null)
            {
                data.szSecurityName = stock.SecurityName;
            }
            else
            {
                data.szSecurityName = data.szSecurityID;
            }
        }

        public void WriteS11PosManOrderOprtSeqId(S11PosManData data, SKOperationType optType, int seqId)
        {
            // Every operation type is parked under its seqId so the later reply can find it. Only
            // a place-order is stamped with the seqId, named and announced at once; cancel and
            // modify stay silent until their reply.
            this.tmpSkPosManOrders[seqId] = data;
            if (optType == SKOperationType.PlaceOrder)
            {
                data.seqId = seqId;

                AssignSecurityName(data);

                SkPosManModelEventArgs e = new SkPosManModelEventArgs()
                {
                    stockPosManOrderData = data,
                    operationType = optType
                };

                if (data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr) SkStockPosManOrderChanged?.Invoke(null, e);
            }
        }

        public void WriteS11PosManOrderOprtRsp(string id, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
            {
                handlePosManOrderOprtRsp(id, seqId, optType);
            }
            else
            {
                // A failure reply whose seqId has no pending entry raises nothing, for example one
                // already answered or cleared by a logout.
                if (this.tmpSkPosManOrders.TryGetValue(seqId, out S11PosManData mp))
                {
                    AssignSecurityName(mp);

                    SkPosManModelEventArgs e = new SkPosManModelEventArgs()
                    {
                        stockPosManOrderData = mp,
                        operationType = optType,
                        errMsg = errMsg,
                        isSuccess = false
                    };

                    // A record that has no PrmKey is given the seqId as text through
                    // PosManOrderFailedSeqId before the event goes out, so seqId 42 is passed as
                    // "42".
                    if (string.IsNullOrEmpty(e.stockPosManOrderData.PrmKey))
                    {
                        e.stockPosManOrderData.PosManOrderFailedSeqId(seqId.ToString());
                    }

                    // Failure events pass this cache as sender, while change events pass null.
                    if (mp.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr) SkStockPosManOrderOprtFailed?.Invoke(this, e);
                }
            }

            // This runs after both the success and the failure branch, so a seqId is resolved at
            // most once.
            this.tmpSkPosManOrders.TryRemove(seqId, out S11PosManData temp);
        }

        private void handlePosManOrderOprtRsp(string id, Int32 seqID, SKOperationType operationType)
        {
            // Success replies whose seqId has no pending entry are ignored.
            if (this.tmpSkPosManOrders.TryGetValue(seqID, out S11PosManData tpMp))
            {
                if (operationType == SKOperationType.CancelOrder)
                {
                    // The change event fires only if a confirmed record with the pending record's
                    // PrmKey was actually removed. Its payload is the pending record, not the
                    // removed one.
                    if (this.stockSkPosManOrders.TryRemove(tpMp.PrmKey, out S11PosManData stockPosMan))
                    {
                        SkPosManModelEventArgs e = new SkPosManModelEventArgs()
                        {
                            stockPosManOrderData = tpMp,
                            operationType = SKOperationType.CancelOrder
                        };
                        if (tpMp.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr) SkStockPosManOrderChanged?.Invoke(null, e);
                    }
                }
                if (operationType == SKOperationType.ModifyOrder)
                {
                    // A successful modify stores the returned id on the pending record and leaves
                    // the confirmed map as it is. The result is raised on
                    // SkStockPosManOrderOprtFailed with isSuccess true, so handlers of that event
                    // must read isSuccess to tell the outcomes apart.
                    tpMp.szPosManID = id;
                    AssignSecurityName(tpMp);

                    SkPosManModelEventArgs e = new SkPosManModelEventArgs()
                    {
                        stockPosManOrderData = tpMp,
                        operationType = operationType,
                        isSuccess = true
                    };

                    if (tpMp.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr) SkStockPosManOrderOprtFailed?.Invoke(this, e);
                }
            }
        }

        /// <summary>
        /// Select S11PosManData by isCurNode.
        /// </summary>
        /// <param name="isCurNode">Is data identified from current node?</param>
        /// <returns></returns>
        public List<S11PosManData> GetCurSkPosManOrders(bool isCurNode)
        {
            if (isCurNode)
            {
                // With isCurNode set, a record must come from the current stock node's server and
                // belong to the logged-in stock user; otherwise only the user filter applies.
                // ToList returns a new list that holds the same record objects.
                return this.stockSkPosManOrders.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId
                && x.szUserID == Global.LoginedStockUserIdAll).ToList();
            }
            else
            {
                return this.stockSkPosManOrders.Values.Where(x => x.szUserID == Global.LoginedStockUserIdAll).ToList();
            }
        }

        /// <summary>
        /// Select S11PosManData by isCurNode.
        /// </summary>
        /// <param name="isCurNode">Is data identified from current node?</param>
        /// <returns></returns>
        public List<S11PosManData> GetTmpSkPosManOrders(bool isCurNode)
        {
            if (isCurNode)
            {
                // Applies the same two filters as GetCurSkPosManOrders, but to operations still
                // waiting for a reply.
                return this.tmpSkPosManOrders.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId
                && x.szUserID == Global.LoginedStockUserIdAll).ToList();
            }
            else
            {
                return this.tmpSkPosManOrders.Values.Where(x => x.szUserID == Global.LoginedStockUserIdAll).ToList();
            }
        }
    }
}

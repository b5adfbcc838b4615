/*
 * Caches combination (basket) orders for the credit account, keyed by combination order ID, and
 * tracks each pending order operation under its request sequence id until a response arrives.
 * WriteS5CombOrderOprtSeqId registers an operation. WriteS5OrderOprtRsp or WriteS5CombOrderOprtRsp
 * then resolves it: on success a delete or update is applied to the cached orders, on failure the
 * pending record is marked 'F' and OnS05CombOrderFailed is raised, and either way the sequence
 * entry is removed. Order volumes are buffered per batch and stored per combination order when the
 * last record arrives. Events go out only for the current node's orders, or for all orders in
 * multi-node mode.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    public partial class S07Cache : IWriteSkS05Model, IS05Model,ICacheClearer
    {
        public event OnS05CombOrderUpdated evtS05CombOrderUpdated;
        public event OnDeepOrderUpdated evtDeepOrderUpdated;
        public event OnS05CombOrderVolumeUpdated evtS05CombOrderVolumeUpdated;
        /// <summary>
        /// Besides failures, this is raised when an insert is registered and for every pending
        /// operation answered through WriteS5CombOrderOprtRsp, so subscribers must check OptType
        /// and the status.
        /// </summary>
        public event EventHandler<S05CombOrderEventArgs> OnS05CombOrderFailed;

        /// <summary>
        /// Current combination orders keyed by szCombOrderID, read by GetS05CombOrders.
        /// </summary>
        private readonly ConcurrentDictionary<string, S05CombOrderData> mCombOrderSrc = new ConcurrentDictionary<string, S05CombOrderData>();
        /// <summary>
        /// Volume lists keyed by combination order ID, each replaced as a whole when a volume batch
        /// completes.
        /// </summary>
        private readonly ConcurrentDictionary<string, List<S05OrderVolumeData>> mCombOrderVolumeSrc = new ConcurrentDictionary<string, List<S05OrderVolumeData>>();
        /// <summary>
        /// Pending operations keyed by request sequence id, added by WriteS5CombOrderOprtSeqId and
        /// removed by the response handlers.
        /// </summary>
        private readonly Dictionary<int, S05CombOrderData> mCombOrderToOprt = new Dictionary<int, S05CombOrderData>();

        /// <summary>
        /// Volume batch being received, keyed by szTime, so a later record with the same time
        /// overwrites the earlier one.
        /// </summary>
        private readonly Dictionary<string, S05OrderVolumeData> mTmpOrderVolumes = new Dictionary<string, S05OrderVolumeData>();

        public S07Cache()
        {
          
        }

        /// <summary>
        /// Empties all four maps without raising any event.
        /// </summary>
        public void ClearCache()
        {
            mCombOrderSrc.Clear();
            mCombOrderVolumeSrc.Clear();
            mCombOrderToOprt.Clear();
            mTmpOrderVolumes.Clear();

        }

        public void WriteS5CombOrder(S05CombOrderData data, bool isLast)
        {
            if (data != null)
            {
                // Keeps the insertion time of the record already cached, so a refreshed record for
                // the same ID does not reset when the order was first inserted.
                if (mCombOrderSrc.ContainsKey(data.szCombOrderID))
                    data.InsertOrderTime = mCombOrderSrc[data.szCombOrderID].InsertOrderTime;
                mCombOrderSrc[data.szCombOrderID] = data;
                // With a current node, the update is raised only for that node's orders; with no
                // current node, it is raised only in multi-node mode.
                if (MtpNodeManger.Dft.CurCRTNode != null)
                {
                    if (data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                    {
                        evtS05CombOrderUpdated?.Invoke(data, SKOperationType.SK_US_TYPE_OPRT_UPDATE);
                    }
                }
                else if(Global.IsCRTMultiNode)
                {
                    evtS05CombOrderUpdated?.Invoke(data, SKOperationType.SK_US_TYPE_OPRT_UPDATE);
                }
            }

        }

        /// <summary>
        /// Prepares the order and parks it under seqId until a response for that sequence id
        /// arrives; any earlier entry with the same seqId is replaced.
        /// </summary>
        public void WriteS5CombOrderOprtSeqId(S05CombOrderData data, SKOperationType optType, int seqId)
        {
            data.genCombOrderPara();
            data.IsSecected = true;

            MarketUpdateModel mdm = new MarketUpdateModel();

            // The market key joins security and exchange with a dot, e.g. "600000" and "SSE" give
            // "600000.SSE".
            AppMarketData m = mdm.GetMarketByInst(data.szSecurityID + "." + data.ExchangeID, false, true);
            data.MarketData = m;
            // The temporary market model is disposed right after the lookup, so the stored
            // MarketData is the only thing kept from it.
            mdm.Dispose();
            mCombOrderToOprt[seqId] = data;
            if (optType == SKOperationType.SK_US_TYPE_OPRT_INSERT)
            {
                var e = new S05CombOrderEventArgs { target = data, seqenceId = seqId, OptType = SKOperationType.SK_US_TYPE_OPRT_INSERT };
                // This reads CurCRTNode without a null check when not in multi-node mode.
                if (Global.IsCRTMultiNode || data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                    OnS05CombOrderFailed?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Resolves a pending operation by sequence id alone; the cached order's ID is taken from
        /// the pending record.
        /// </summary>
        public void WriteS5OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
            {
                HandleOrderOprtRsp(seqId, optType);
            }
            else
            {
                // Stays empty for operation types that have no branch below, so the failure event
                // then carries an empty message.
                string strMsg = string.Empty;
                if (optType == SKOperationType.SK_US_TYPE_OPRT_ADD)
                {
                    strMsg = "创建股票篮子委托时出现异常，原因是: " + errMsg;
                }
                else if (optType == SKOperationType.SK_US_TYPE_OPRT_DELETE)
                {
                    strMsg = "删除股票篮子委托时出现异常";
                }
                else if (optType == SKOperationType.SK_US_TYPE_OPRT_UPDATE)
                {
                    strMsg = "更新股票篮子委托时出现异常";
                }
                else if (optType == SKOperationType.SK_US_TYPE_OPRT_START)
                {
                    strMsg = "执行股票篮子委托时出现异常";
                }
                else if (optType == SKOperationType.SK_US_TYPE_OPRT_STOP)
                {
                    strMsg = "停止股票篮子委托时出现异常";
                }
                else if (optType == SKOperationType.SK_US_TYPE_OPRT_UPDATE)
                {
                    strMsg = "更新股票篮子委托时出现异常";
                }
                S05CombOrderData failedData;
                // A failure for a sequence id with no pending record raises nothing.
                if (mCombOrderToOprt.TryGetValue(seqId, out failedData))
                {
                    failedData.iStatus = 'F';
                    var failedArgs = new S05CombOrderEventArgs { target = failedData, message = strMsg, seqenceId = seqId, Id = failedData.szCombOrderID, OptType = optType };
                    // With no current node, the ?. comparison is against null, so the event fires
                    // only in multi-node mode or when szNode is null.
                    if (Global.IsCRTMultiNode || failedData.szNode == MtpNodeManger.Dft.CurCRTNode?.nodeIdStr)
                        OnS05CombOrderFailed?.Invoke(this, failedArgs);
                }
            }

            // Runs after success and after failure, so each sequence id is answered once; removing
            // a missing key does nothing.
            mCombOrderToOprt.Remove(seqId);
        }

        /// <summary>
        /// Resolves a pending operation when the response also names the combination order ID.
        /// </summary>
        public void WriteS5CombOrderOprtRsp(string comid, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            S05CombOrderData data;

            // A pending record gives an event on success and on failure alike, carrying errMsg as
            // the message.
            if (mCombOrderToOprt.TryGetValue(seqId, out data))
            {
                if(!success)
                {
                    data.iStatus = 'F';
                }
                if (mCombOrderToOprt.ContainsKey(seqId)&&mCombOrderSrc.ContainsKey(comid))
                {

                    // Copies the pending record's insertion time onto the cached order with the
                    // same ID.
                    mCombOrderSrc[comid].InsertOrderTime = mCombOrderToOprt[seqId].InsertOrderTime;
                }
                var outputData = new S05CombOrderEventArgs { target = data, message = errMsg, seqenceId = seqId, Id = comid, OptType = optType };
                if (Global.IsCRTMultiNode || data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)

                    OnS05CombOrderFailed?.Invoke(this, outputData);
            }
            if (success)
            {
                // On success only a delete changes the cache here, and it runs even when no
                // pending record exists.
                HandleOrderOprtRsp(comid, optType);
            }

            mCombOrderToOprt.Remove(seqId);
        }

        /// <summary>
        /// Only DELETE is acted on: the order is removed by ID, and the event fires only if it was
        /// actually cached.
        /// </summary>
        private void HandleOrderOprtRsp(string comId, SKOperationType optType)
        {
            if (optType == SKOperationType.SK_US_TYPE_OPRT_DELETE)
            {
                S05CombOrderData data;
                if (mCombOrderSrc.TryRemove(comId, out data))
                {
                    if (Global.IsCRTMultiNode|| data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                        evtS05CombOrderUpdated?.Invoke(data, optType);
                }

            }

        }

        /// <summary>
        /// Works from the pending record, so a sequence id that was never registered changes
        /// nothing. ADD, START and STOP leave the cache as it is.
        /// </summary>
        private void HandleOrderOprtRsp(int seqId, SKOperationType optType)
        {
            S05CombOrderData data;
            if (mCombOrderToOprt.TryGetValue(seqId, out data))
            {
                if (optType == SKOperationType.SK_US_TYPE_OPRT_DELETE)
                {
                    S05CombOrderData removedData;
                    if (mCombOrderSrc.TryRemove(data.szCombOrderID, out removedData))
                        if (Global.IsCRTMultiNode || data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr) 
                            evtS05CombOrderUpdated?.Invoke(data, optType);
                }
                else if (optType == SKOperationType.SK_US_TYPE_OPRT_UPDATE)
                {
                    // Replaces the cached order with the pending record, whose market data and
                    // settings were filled in at registration.
                    mCombOrderSrc[data.szCombOrderID] = data;
                    if (Global.IsCRTMultiNode|| data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                        evtS05CombOrderUpdated?.Invoke(data, optType);
                }

            }
        }

        /// <summary>
        /// Always keeps only orders whose UserID equals the logged-in credit user. When isCurNode
        /// is true and a current node exists, it also keeps only orders whose ServerId is that
        /// node's id; otherwise the user filter alone applies. Returns a new sorted list.
        /// </summary>
        public List<S05CombOrderData> GetS05CombOrders(bool isCurNode)
        {
            List<S05CombOrderData> comberOrders;
            if (isCurNode && MtpNodeManger.Dft.CurCRTNode !=null)
            {
                comberOrders = mCombOrderSrc.Values
                    .Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && x.UserID== Global.LoginedCreditUserIdAll)
                    .ToList();
            }
            else
            {
                comberOrders = mCombOrderSrc
                    .Values.Where(x => x.UserID == Global.LoginedCreditUserIdAll)
                    .ToList();
            }
            comberOrders.Sort(new S05ComberOrderComparer());
            return comberOrders;
        }

        /// <summary>
        /// Records accumulate until isLast. The whole buffer is then stored under the first
        /// record's combination order ID, so a batch is expected to belong to one order. A null
        /// record with isLast set still flushes the buffer, and an empty buffer raises no event.
        /// </summary>
        public void WriteS5OrderVolume(S05OrderVolumeData data, bool isLast)
        {
            if (data != null)
                mTmpOrderVolumes[data.szTime] = data;
            if (isLast)
            {
                if (mTmpOrderVolumes.Values.Count > 0)
                {

                    var combOrderId = mTmpOrderVolumes.Values.ToList()[0].szCombOrderID;
                    // ToList builds a new list, so clearing the buffer afterwards does not empty
                    // the stored volumes.
                    mCombOrderVolumeSrc[combOrderId] = mTmpOrderVolumes.Values.ToList();
                    evtS05CombOrderVolumeUpdated?.Invoke();
                    mTmpOrderVolumes.Clear();
                }
            }
        }

        /// <summary>
        /// This overload does nothing.
        /// </summary>
        public void WriteS5OrderVolume(S05OrderVolumeData data)
        {
             
        }

        public List<S05OrderVolumeData> GetS05CombOrderVolumesById(String pCombOrderId)
        {
            // A null or empty ID returns null, and so does an ID with no stored volumes, because
            // TryGetValue leaves the list null.
            if (string.IsNullOrEmpty(pCombOrderId)) {
                return null;
            }

            List < S05OrderVolumeData > list;
            mCombOrderVolumeSrc.TryGetValue(pCombOrderId, out list);
            return list;
        }

        public void WriteDeepOrder(BasketDeepOrderRecordData data, bool isQry, string msg, bool isLast, SKOperationType oprtType = SKOperationType.SK_US_TYPE_OPRT_NULL)
        {
            // An explicit operation type is passed through unchanged; with OPRT_NULL a query
            // becomes GET and anything else becomes ADD.
            var deeporderOprt = oprtType == SKOperationType.SK_US_TYPE_OPRT_NULL ? (isQry ? SKOperationType.SK_US_TYPE_OPRT_GET : SKOperationType.SK_US_TYPE_OPRT_ADD)
                : oprtType;
            evtDeepOrderUpdated?.Invoke(data, deeporderOprt, msg, isLast);
        }

        public void WriteDeepOrder(BasketDeepOrderRecordData data, bool isQry, string msg, bool isLast)
        {
            // The four-argument overload reports GetDeepOrder for queries and AddS05Comb
            // otherwise.
            this.evtDeepOrderUpdated?.Invoke(data, isQry ? SKOperationType.GetDeepOrder : SKOperationType.AddS05Comb, msg, isLast);
        }

        public event EventHandler evtQFIIRecordUpdated;

        #region QFII: 两融(S07)不写QFII单, 只写到 S05Cache
        /// <summary>
        /// These QFII write methods do nothing.
        /// </summary>
        public void WriteQFIIOrder(QFOrderData data, bool isLast)
        {
        }

        public void WriteQFIIOrderOprtSeqId(QFOrderData data, SKOperationType optType, int seqId)
        {
        }

        public void WriteQFIIOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
        }

        public void WriteQFIIOrderToCache(QFOrderData data, SKOperationType optType)
        {
        }

        public List<QFOrderData> GetQFOrders()
        {
            // Returns a fresh empty list on each call.
            return new List<QFOrderData>();
        }
        #endregion
    }
}

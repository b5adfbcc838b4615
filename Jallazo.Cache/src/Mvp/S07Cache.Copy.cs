/*
 * S07Cache keeps stock-basket combination orders and their volume records, and reports changes
 * through events. Orders pushed through WriteS5CombOrder are stored by comb order ID in
 * mCombOrderSrc. Each outgoing request is recorded under its sequence id in mCombOrderToOprt by
 * WriteS5CombOrderOprtSeqId. The response methods look up that pending entry, then remove or
 * replace the stored order on success, or mark it 'F' and raise OnS05CombOrderFailed on failure.
 * The pending entry is dropped afterwards. Order events fire only for orders whose szNode equals
 * the current node's nodeIdStr. Volume records build up across calls until isLast, and are then
 * published as one list.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using Jallazo.Clients;
using Jallazo.Common;
using Jallazo.Common.Interface;
using Jallazo.Common.CallBackEvent;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using System.Security.Cryptography;




namespace Jallazo.Cache.Mvp
{
    public partial class S07Cache : IWriteSkS05Model, IS05Model, ICacheClearer
    {
        #region IS05Model

        public event OnS05CombOrderUpdated evtS05CombOrderUpdated;

        public event OnDeepOrderUpdated evtDeepOrderUpdated;

        public event OnS05CombOrderVolumeUpdated evtS05CombOrderVolumeUpdated;

        /// <summary>
        /// 方便上层订阅错误事件，减少将IWriteSkS05Model传到上层的次数
        /// </summary>
        public event EventHandler<S05CombOrderEventArgs> OnS05CombOrderFailed;

        /// <summary>
        /// Latest known version of each comb order, keyed by szCombOrderID; this is the source for
        /// GetS05CombOrders.
        /// </summary>
        private ConcurrentDictionary<string, S05CombOrderData> mCombOrderSrc = new ConcurrentDictionary<string, S05CombOrderData>();
        /// <summary>
        /// One list per comb order ID. Each completed batch in WriteS5OrderVolume replaces the
        /// whole list.
        /// </summary>
        private readonly ConcurrentDictionary<string, List<S05OrderVolumeData>> mCombOrderVolumeSrc = new ConcurrentDictionary<string, List<S05OrderVolumeData>>();
        /// <summary>
        /// Pending requests keyed by sequence id. WriteS5CombOrderOprtSeqId adds them, and both
        /// response methods remove them once handled.
        /// </summary>
        private Dictionary<int, S05CombOrderData> mCombOrderToOprt = new Dictionary<int, S05CombOrderData>();
        /// <summary>
        /// Holds the volume batch in progress, keyed by szTime. A repeated time overwrites the
        /// earlier record, so a batch keeps one record per time.
        /// </summary>
        private Dictionary<string, S05OrderVolumeData> mTmpOrderVolumes = new Dictionary<string, S05OrderVolumeData>();

        public S07Cache()
        {
        }

        /// <summary>
        /// Empties the two pending buffers along with the stored data, so an interrupted volume
        /// batch or an unanswered request does not survive a clear.
        /// </summary>
        public void ClearCache()
        {
            mCombOrderSrc.Clear();
            mCombOrderVolumeSrc.Clear();
            mCombOrderToOprt.Clear();
            mTmpOrderVolumes.Clear();
        }
        #endregion IS05Model

        #region IWriteSkS05Model接口
        public void WriteS5CombOrder(S05CombOrderData data, bool isLast)
        {
            // When an order with the same ID is already stored, its InsertOrderTime is copied onto
            // the incoming object before the object replaces it. The stored insertion time
            // therefore stays the first one seen for that ID.
            if (data != null)
            {
                //不覆盖插入时间
                if (mCombOrderSrc.ContainsKey(data.szCombOrderID))
                    data.InsertOrderTime = mCombOrderSrc[data.szCombOrderID].InsertOrderTime;
                mCombOrderSrc[data.szCombOrderID] = data;

                // Orders from other nodes are stored but not announced. No event is raised when no
                // current node is set.
                if (MtpNodeManger.Dft.CurCRTNode != null)
                {
                    if (data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                        evtS05CombOrderUpdated?.Invoke(data, SKOperationType.UpdateS05Comb);
                }
            }
        }

        public void WriteS5CombOrderOprtSeqId(S05CombOrderData data, SKOperationType optType, int seqId)
        {
            // The request object is prepared before it is parked. A later UpdateS05Comb success
            // stores this same object, so the stored order then carries these parameters and the
            // market data.
            data.genCombOrderPara();
            data.IsSecected = true;
            var marketModel = new MarketUpdateModel();
            // The market key is security and exchange joined by a dot. For example, szSecurityID
            // "600000" with ExchangeID "SH" looks up "600000.SH".
            var market = marketModel.GetMarketByInst(data.szSecurityID + "." + data.ExchangeID, false, true);
            data.MarketData = market;
            marketModel.Dispose();

            // A reused sequence id overwrites the older pending request.
            mCombOrderToOprt[seqId] = data;
            //发送失败，不是 Exec 和 Cancel 状态，所以提前通知上层错误
            if (optType == SKOperationType.InsertS05Comb)
            {
                // For an insert the event fires right here at registration, with no message,
                // instead of waiting for a response.
                S05CombOrderEventArgs args = new S05CombOrderEventArgs()
                {
                    target = data,
                    seqenceId = seqId,
                    OptType = SKOperationType.InsertS05Comb
                };
                if(data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                OnS05CombOrderFailed?.Invoke(this, args);
            }
        }

        /// <summary>
        /// On failure a message is built per operation type and, when a pending request exists for
        /// the sequence id, it is marked 'F' and passed on through the failure event. The pending
        /// entry is removed in every case, so a later response for the same sequence id finds nothing.
        /// </summary>
        public void WriteS5OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            // A success goes to the int overload, which changes stored data only for RemoveS05Comb
            // and UpdateS05Comb.
            if (success)
            {
                HandleOrderOprtRsp(seqId, optType);
            }
            else
            {
                // Operation types not listed, such as InsertS05Comb, leave the prefix empty. Only
                // the AddS05Comb text includes errMsg.
                string prefix = string.Empty;
                if (optType == SKOperationType.AddS05Comb)
                {
                    prefix = $"创建股票篮子委托时出现异常，原因是: {errMsg}";
                }
                else if (optType == SKOperationType.RemoveS05Comb)
                {
                    prefix = "删除股票篮子委托时出现异常";
                }
                else if (optType == SKOperationType.UpdateS05Comb)
                {
                    prefix = "更新股票篮子委托时出现异常";
                }
                else if (optType == SKOperationType.ExecS05Comb)
                {
                    prefix = "执行股票篮子委托时出现异常";
                }
                else if (optType == SKOperationType.PauseS05Comb)
                {
                    prefix = "停止股票篮子委托时出现异常";
                }
                if (mCombOrderToOprt.TryGetValue(seqId, out var failed))
                {
                    failed.iStatus = 'F';
                    S05CombOrderEventArgs args = new S05CombOrderEventArgs()
                    {
                        target = failed,
                        message = prefix,
                        seqenceId = seqId,
                        OptType = optType
                    };
                    if (failed.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                        OnS05CombOrderFailed?.Invoke(this, args);
                }
            }
            mCombOrderToOprt.Remove(seqId);
        }

        /// <summary>
        /// This variant raises OnS05CombOrderFailed whenever a pending entry exists, including on
        /// success, with errMsg as the message and comid as Id. Its success path acts on comid, not
        /// on the pending entry.
        /// </summary>
        public void WriteS5CombOrderOprtRsp(string comid, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (mCombOrderToOprt.TryGetValue(seqId, out var newData))
            {
                if (!success)
                {
                    newData.iStatus = 'F';
                }
                if (mCombOrderToOprt.ContainsKey(seqId) && mCombOrderSrc.ContainsKey(comid))
                {
                    // The stored order with ID comid takes the pending request's InsertOrderTime.
                    mCombOrderSrc[comid].InsertOrderTime = mCombOrderToOprt[seqId].InsertOrderTime;
                }
                S05CombOrderEventArgs args = new S05CombOrderEventArgs()
                {
                    target = newData,
                    message = errMsg,
                    seqenceId = seqId,
                    Id = comid,
                    OptType = optType                    
                };

                if (newData.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                    OnS05CombOrderFailed?.Invoke(this, args);
            }
            // This runs even when no pending entry was found. Only a RemoveS05Comb has any effect
            // here.
            if (success)
            {
                HandleOrderOprtRsp(comid, optType);
            }
            mCombOrderToOprt.Remove(seqId);
        }

        /// <summary>
        /// Removes by comb order ID and announces the removed stored object; other operation types
        /// are ignored.
        /// </summary>
        private void HandleOrderOprtRsp(string comId, SKOperationType optType)
        {
            if (optType == SKOperationType.RemoveS05Comb)
            {
                if(mCombOrderSrc.TryRemove(comId, out var deleted))
                {                  
                    if(deleted.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                        evtS05CombOrderUpdated?.Invoke(deleted, optType);
                }
            }
        }

        private void HandleOrderOprtRsp(int seqId, SKOperationType optType)
        {
            if (mCombOrderToOprt.TryGetValue(seqId, out var executed))
            {
                if (optType == SKOperationType.RemoveS05Comb)
                {
                    // The stored entry is removed under the pending request's ID, but the event
                    // carries the pending request object, not the removed one.
                    if (mCombOrderSrc.TryRemove(executed.szCombOrderID, out var deleted))
                    {                      
                        if (executed.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)                          
                      evtS05CombOrderUpdated?.Invoke(executed, optType);
                    }
                }
                else if (optType == SKOperationType.UpdateS05Comb)
                {
                    // An update stores the pending request object itself as the new version of the
                    // order.
                    mCombOrderSrc[executed.szCombOrderID] = executed;

                    if (executed.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                        evtS05CombOrderUpdated?.Invoke(executed, optType);
                }              
            }
        }
        #endregion

        #region IS05Model接口
        /// <summary>
        /// The current-node filter compares the numeric ServerId with nodeId, not szNode with
        /// nodeIdStr. In both branches UserID must equal Global.LoginedCreditUserIdAll. The result
        /// is a new sorted list, empty rather than null when nothing matches.
        /// </summary>
        public List<S05CombOrderData> GetS05CombOrders(bool isCurNode)
        {
            List<S05CombOrderData> datalst = null;

            if (isCurNode)
            {
                datalst = mCombOrderSrc.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && x.UserID == Global.LoginedCreditUserIdAll).ToList();
            }
            else
            {
                datalst = mCombOrderSrc.Values.Where(x => x.UserID == Global.LoginedCreditUserIdAll).ToList();
            }
            datalst.Sort(new S05ComberOrderComparer());
            return datalst;
        }

        public void WriteS5OrderVolume(S05OrderVolumeData data, bool isLast)
        {
            if (data != null)
                mTmpOrderVolumes[data.szTime] = data;
            // A null record with isLast only flushes the batch. For example, records timed t1, t2
            // and then t1 again, followed by isLast, publish two records.
            if (isLast)
            {
                if (mTmpOrderVolumes.Values.Count > 0)
                {
                    // The ID is taken from the first buffered record, and the whole batch is filed
                    // under that single ID.
                    string combOrderId = mTmpOrderVolumes.Values.ToList()[0].szCombOrderID;
                    mCombOrderVolumeSrc[combOrderId] = mTmpOrderVolumes.Values.ToList();
                    evtS05CombOrderVolumeUpdated?.Invoke();
                    // Cleared only after publishing, so the next batch starts empty. An isLast
                    // with an empty buffer publishes nothing and raises no event.
                    mTmpOrderVolumes.Clear();
                }
            }
        }

        public void WriteS5OrderVolume(S05OrderVolumeData data)
        {

        }

        /// <summary>
        /// Returns null for a null or empty ID and for an unknown ID. Otherwise it returns the
        /// stored list instance.
        /// </summary>
        public List<S05OrderVolumeData> GetS05CombOrderVolumesById(string pCombOrderId)
        {
            if (string.IsNullOrEmpty(pCombOrderId))
                return null;

            mCombOrderVolumeSrc.TryGetValue(pCombOrderId, out List<S05OrderVolumeData> volumeData);

            return volumeData;
        }

        public void WriteDeepOrder(BasketDeepOrderRecordData data, bool isQry, string msg, bool isLast)
        {
            // Nothing is stored. isQry selects GetDeepOrder, and any other call is reported as
            // AddS05Comb.
            this.evtDeepOrderUpdated?.Invoke(data, isQry ? SKOperationType.GetDeepOrder : SKOperationType.AddS05Comb, msg, isLast);
        }
        #endregion


        public event EventHandler evtQFIIRecordUpdated;

    }
}

/*
 * Keeps an in-memory store of S05 combination orders, their per-time volume lists and QFII order
 * records, and raises events when they change. Requests are first parked by sequence id in
 * WriteS5CombOrderOprtSeqId or WriteQFIIOrderOprtSeqId. The matching response call then commits or
 * drops them and removes the pending entry. QFII records are linked to combination orders whose
 * iCommand equals the record id, and they are updated from Tora orders whose IInfo equals it. An
 * MTP account logout writes the QFII records to local storage and empties every map.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Cache.Mvp
{
    public class S05Cache:IWriteSkS05Model, IS05Model, ICacheClearer
    {
        /// <summary>
        /// Combination orders keyed by szCombOrderID; each write replaces the stored object, but
        /// WriteS5CombOrder carries the earlier InsertOrderTime over.
        /// </summary>
        readonly ConcurrentDictionary<string, S05CombOrderData> mCombOrderSrc = new ConcurrentDictionary<string, S05CombOrderData>();
        /// <summary>
        /// Volume lists per combination order id; a whole list is replaced when a batch from
        /// WriteS5OrderVolume(data, isLast) completes.
        /// </summary>
        readonly ConcurrentDictionary<string, List<S05OrderVolumeData>> mCombOrderVolumeSrc = new ConcurrentDictionary<string, List<S05OrderVolumeData>>();

        /// <summary>
        /// QFII records keyed by QFOrderRecordID, the same number matched against Tora order IInfo
        /// and combination order iCommand.
        /// </summary>
        readonly ConcurrentDictionary<int, QFOrderData> mQfOrderSrc = new ConcurrentDictionary<int, QFOrderData>();

        /// <summary>
        /// Combination orders waiting for a response, keyed by request sequence id;
        /// WriteS5CombOrderOprtRsp removes each entry whether or not one was found.
        /// </summary>
        readonly Dictionary<int, S05CombOrderData> mCombOrderToOprt = new Dictionary<int, S05CombOrderData>();
        /// <summary>
        /// Staging buffer for an incoming volume batch, keyed by szTime, so a repeated time within
        /// one batch keeps only the last entry.
        /// </summary>
        readonly Dictionary<string, S05OrderVolumeData> mTmpOrderVolumes = new Dictionary<string, S05OrderVolumeData>();
       
        /// <summary>
        /// QFII start/stop requests waiting for WriteQFIIOrderOprtRsp, keyed by sequence id.
        /// </summary>
        readonly Dictionary<int, QFOrderData> mQfOrderToOprt = new Dictionary<int, QFOrderData>();

        /// <summary>
        /// Source of Tora order updates and of the order list used to fill in QFII records;
        /// DoClearCache disposes it and creates a new one.
        /// </summary>
        private TradeUpdateModel tradeModel = new TradeUpdateModel();
        public event OnS05CombOrderUpdated evtS05CombOrderUpdated;
        public event OnS05CombOrderVolumeUpdated evtS05CombOrderVolumeUpdated;
        public event EventHandler evtQFIIRecordUpdated;

        public event EventHandler<S05CombOrderEventArgs> OnS05CombOrderFailed;

        public event OnDeepOrderUpdated evtDeepOrderUpdated;

        /// <summary>
        /// These subscriptions make an MTP account logout run DoClearCache, and make Tora order
        /// updates reach the QFII records.
        /// </summary>
        public S05Cache()
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
        }

        /// <summary>
        /// Finds the QFII record whose id equals data.IInfo and applies the update; updates with no
        /// matching record are dropped, and the event is raised with null sender and args.
        /// </summary>
        void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            QFOrderData od;
            if (mQfOrderSrc.TryGetValue(data.IInfo, out od))
            {
                od.UpdateOrder(data);
                evtQFIIRecordUpdated?.Invoke(null, null);
            }
        }

        /// <summary>
        /// Restores saved QFII records into the map by record id; when the saved list has two
        /// entries with the same id, the later one wins.
        /// </summary>
        private void LoadLocalQFIIRecord()
        {
            var lst = JsonHelper.LoadLocalQFIIOrder();
            if (lst != null && lst.Count > 0)
            {
                lst.ForEach((x) => mQfOrderSrc[x.QFOrderRecordID] = x);
            }
        }

        public void ClearCache()
        {
        }

        /// <summary>
        /// The step order matters: QFII records are written locally before mQfOrderSrc is cleared,
        /// because nothing remains to write afterwards. The old trade model is detached and
        /// disposed first, and a new one is subscribed at the end.
        /// </summary>
        public void DoClearCache()
        {
            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.Dispose();
            //单幅指令数据写入本地
            JsonHelper.DumpQFIIOrderToLocal(mQfOrderSrc.Values.ToList());
           
            //缓存清除
            mCombOrderSrc.Clear();
            mCombOrderVolumeSrc.Clear();
            mCombOrderToOprt.Clear();
            mTmpOrderVolumes.Clear();
            
            mQfOrderSrc.Clear();
            mQfOrderToOprt.Clear();

            // Without a fresh subscribed model, Tora updates would no longer reach the cache after
            // a logout.
            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
        }

        /// <summary>
        /// Null data is ignored.
        /// </summary>
        public void WriteS5CombOrder(S05CombOrderData data, bool isLast)
        {
            if (data != null)
            {
                // Keeps the first-seen insert time. If order "12" is stored with time T and a
                // later query result for "12" arrives, the new object takes T before it replaces
                // the old one.
                if (mCombOrderSrc.ContainsKey(data.szCombOrderID))
                    data.InsertOrderTime = mCombOrderSrc[data.szCombOrderID].InsertOrderTime;
                mCombOrderSrc[data.szCombOrderID] = data;
                // The order is stored for every node, but listeners hear only about orders whose
                // szNode matches the current node.
                if (data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                    evtS05CombOrderUpdated?.Invoke(data, SKOperationType.S05_QRY);

                QFOrderData qfOrderData;
                // Links the order to the QFII record whose id equals its iCommand, so the record
                // view refreshes.
                if (mQfOrderSrc.TryGetValue(data.iCommand, out qfOrderData))
                {
                    qfOrderData.RelatedS05Order = data;
                    evtQFIIRecordUpdated?.Invoke(null, null);
                }
                
            }
        }

        /// <summary>
        /// A record flagged IsNeedSupply is completed before storing. Its security is replaced when
        /// a lookup by PrmKey finds one. Each Tora order with matching IInfo is applied in list
        /// order. The last combination order with matching iCommand becomes RelatedS05Order.
        /// </summary>
        public void WriteQFIIOrder(QFOrderData data, bool isLast)
        {
            if (data != null)
            {
                if (data.IsNeedSupply)
                {

                    MvpInstrumentModel md = new MvpInstrumentModel();
                    var ins = md.FindSecurity(data.security.PrmKey);
                    if (ins != null)
                        data.security = ins;

                    var toraOrders = tradeModel.GetToraOrders();
                    toraOrders.ForEach((x) =>
                    {
                        if (x.IInfo == data.QFOrderRecordID)
                        {
                            data.UpdateOrder(x);
                        }
                    });

                    // Iterates a snapshot of the concurrent map's values.
                    mCombOrderSrc.Values.ToList().ForEach((x) =>
                    {
                        if (x.iCommand == data.QFOrderRecordID)
                        {
                            data.RelatedS05Order = x;
                        }
                    });
                }

                mQfOrderSrc[data.QFOrderRecordID] = data;
            }
            // The event is raised once per batch on isLast, even when that final call carries null
            // data.
            if (isLast)
            {
                evtQFIIRecordUpdated?.Invoke(null, null);
            }
        }

        /// <summary>
        /// Prepares a combination order before its request is sent and parks it under seqId,
        /// replacing any earlier entry with that id. For S05_INS it also raises
        /// OnS05CombOrderFailed at once, carrying the same object the response later marks.
        /// </summary>
        public void WriteS5CombOrderOprtSeqId(S05CombOrderData data, SKOperationType optType, int seqId)
        {
            data.genCombOrderPara();
            data.IsSecected = true;
            MarketUpdateModel mm = new Mvp.MarketUpdateModel();
            // The market key is security id and exchange id joined by a dot; the update model is
            // disposed right after this single lookup.
            var mkt = mm.GetMarketByInst(data.szSecurityID + "." + data.ExchangeID, false, true);
            data.MarketData = mkt;//订单生成时刻的市场数据
            mm.Dispose();

            mCombOrderToOprt[seqId] = data;
            if(optType == SKOperationType.S05_INS)//组合订单失败时，直接生成失败记录
            {
                S05CombOrderEventArgs e = new S05CombOrderEventArgs()
                {
                    target=data,
                    seqenceId=seqId,
                    OptType=SKOperationType.S05_INS
                };
                if (data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                    OnS05CombOrderFailed?.Invoke(this, e);
            }
        }

        public void WriteDeepOrder(BasketDeepOrderRecordData data, bool isQry, string msg, bool isLast)
        {
        }

        public void WriteS5OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {

        }

            /// <summary>
            /// With a pending entry: a failure sets its status to 'F', and the stored order adopts
            /// the pending insert time. OnS05CombOrderFailed is then raised on success as well as
            /// failure, carrying errMsg. On success a delete also removes the stored order. The
            /// pending entry is removed last, so the lookups above still find it.
            /// </summary>
            public void WriteS5CombOrderOprtRsp(string comId, int seqId,bool success, string errMsg, SKOperationType optType)
        {

            if (mCombOrderToOprt.ContainsKey(seqId))
            {
                if (!success)
                {
                    // The pending object is the one already handed out at insert time, so
                    // listeners holding it see the 'F' status.
                    mCombOrderToOprt[seqId].iStatus ='F';
                }

                if (mCombOrderToOprt.ContainsKey(seqId) && mCombOrderSrc.ContainsKey(comId))
                    {                    
                        mCombOrderSrc[comId].InsertOrderTime = mCombOrderToOprt[seqId].InsertOrderTime;
                }

                S05CombOrderEventArgs e = new S05CombOrderEventArgs()
                {
                    target = mCombOrderToOprt[seqId],
                    message = errMsg,
                    seqenceId=seqId,
                    Id = comId,
                    OptType = optType
                };
                if(mCombOrderToOprt[seqId].szNode==MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                    OnS05CombOrderFailed?.Invoke(this, e);
            }

            if (success)
            {
                HandleOrderOprtRsp(comId, optType);
            }

            mCombOrderToOprt.Remove(seqId);
        }

        /// <summary>
        /// Only S05_DEL acts: the stored order is removed, and current-node listeners are told only
        /// when something was actually removed.
        /// </summary>
        private void HandleOrderOprtRsp(string comId, SKOperationType optType)
        {
            if (optType == SKOperationType.S05_DEL)
            {
                S05CombOrderData data;
                if (mCombOrderSrc.TryRemove(comId, out data))
                {
                    if(data.szNode==MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                        evtS05CombOrderUpdated?.Invoke(data, optType);
                }
            }
        }

        /// <summary>
        /// Works from the parked request instead of the order id: a delete removes the stored
        /// order, and a query stores the parked object under its own order id.
        /// </summary>
        private void HandleOrderOprtRsp(int seqId, SKOperationType optType)
        {
            S05CombOrderData data;
            if (mCombOrderToOprt.TryGetValue(seqId, out data))
            {
                if (optType == SKOperationType.S05_DEL)
                {
                    S05CombOrderData d;
                    if(mCombOrderSrc.TryRemove(data.szCombOrderID, out d))
                    {
                        if (data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                            evtS05CombOrderUpdated?.Invoke(data, optType);
                    }
                }
                else if (optType == SKOperationType.S05_QRY)
                {
                    mCombOrderSrc[data.szCombOrderID] = data;
                    if (data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                        evtS05CombOrderUpdated?.Invoke(data, optType);
                }
            }
        }

        public void WriteQFIIOrderOprtSeqId(QFOrderData data, SKOperationType optType,int seqId)
        {
            // Parks the record until WriteQFIIOrderOprtRsp; a later call with the same seqId
            // replaces it.
            mQfOrderToOprt[seqId] = data;
        }

        /// <summary>
        /// Start adds the record and stop removes it, and only on success when a pending request
        /// exists. The pending entry is dropped in every case, including other operation types.
        /// </summary>
        public void WriteQFIIOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (optType == SKOperationType.QFII_START)
            {
                QFOrderData od;
                if (success && mQfOrderToOprt.TryGetValue(seqId, out od))
                {
                    mQfOrderSrc[od.QFOrderRecordID] = od;
                    evtQFIIRecordUpdated?.Invoke(null, null);
                }
            }
            else if (optType == SKOperationType.QFII_STOP)
            {
                QFOrderData od;
                if (success && mQfOrderToOprt.TryGetValue(seqId, out od))
                {
                    QFOrderData tmp;
                    // The event is raised even when no stored record had that id.
                    mQfOrderSrc.TryRemove(od.QFOrderRecordID, out tmp);
                    evtQFIIRecordUpdated?.Invoke(null, null);
                }
            }
            mQfOrderToOprt.Remove(seqId);
        }

        public void WriteQFIIOrderToCache(QFOrderData data, SKOperationType optType)
        {
            // Stores or overwrites unconditionally and always notifies, without any pending
            // request.
            mQfOrderSrc[data.QFOrderRecordID] = data;
            evtQFIIRecordUpdated?.Invoke(null, null);
        }

        /// <summary>
        /// The current-node filter compares the numeric ServerId with nodeId, while the events
        /// compare szNode with nodeIdStr. Either way the result is a new list sorted by numeric
        /// order id.
        /// </summary>
        public List<S05CombOrderData> GetS05CombOrders(bool isCurNode)
        {
            List<S05CombOrderData> rst;
            if (isCurNode)
            {
                rst = mCombOrderSrc.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
            }
            else
            {
                rst = mCombOrderSrc.Values.ToList();
            }
            rst.Sort(new S05ComberOrderComparer());
            return rst;
        }

        /// <summary>
        /// Buffers entries by szTime until isLast. The whole buffer is then filed under the order
        /// id of one buffered entry, so a batch must hold volumes of a single order. An isLast call
        /// with an empty buffer raises nothing.
        /// </summary>
        public void WriteS5OrderVolume(S05OrderVolumeData data, bool isLast)
        {
            if(data!=null) mTmpOrderVolumes[data.szTime] = data;
            if (isLast)
            {
                if (mTmpOrderVolumes.Values.Count > 0)
                {
                    var orderId = mTmpOrderVolumes.Values.ToList()[0].szCombOrderID;
                    mCombOrderVolumeSrc[orderId] = mTmpOrderVolumes.Values.ToList();
                    evtS05CombOrderVolumeUpdated?.Invoke();
                    mTmpOrderVolumes.Clear();
                }
            }
        }

        /// <summary>
        /// Only changes iVolume of an existing entry with the same szTime; unknown orders or times
        /// are not added, yet the event is raised in every case.
        /// </summary>
        public void WriteS5OrderVolume(S05OrderVolumeData data)
        {
            var orderId = data.szCombOrderID;
            if (mCombOrderVolumeSrc.ContainsKey(orderId))
            {
                var d = mCombOrderVolumeSrc[orderId].Find((x) => x.szTime == data.szTime);
                if(d!=null)
                {
                    d.iVolume = data.iVolume;
                }
            }
            evtS05CombOrderVolumeUpdated?.Invoke();
        }

        /// <summary>
        /// Returns null for a null or empty id and for an unknown id; otherwise it returns the
        /// cached list instance itself.
        /// </summary>
        public List<S05OrderVolumeData> GetS05CombOrderVolumesById(string pCombOrderId)
        {
            if (string.IsNullOrEmpty(pCombOrderId))
                return null;
            List<S05OrderVolumeData> lstVolume;
            mCombOrderVolumeSrc.TryGetValue(pCombOrderId, out lstVolume);
            return lstVolume;
        }

        public List<QFOrderData> GetQFOrders()
        {
            return mQfOrderSrc.Values.ToList();
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Other account types logging out leave the cache untouched.
            if (e.LogoutedAccountType == AppAssetType.MtpAccount) 
                DoClearCache();
        }
    }

    public class S05ComberOrderComparer:IComparer<S05CombOrderData>
    {
        /// <summary>
        /// Ids are parsed as integers, so "9" sorts before "10", unlike string order; every id must
        /// parse as an int.
        /// </summary>
        public int Compare(S05CombOrderData s1, S05CombOrderData s2)
        {
            var id1 = int.Parse(s1.szCombOrderID);
            var id2 = int.Parse(s2.szCombOrderID);
            return id1.CompareTo(id2);
        }
    }
}

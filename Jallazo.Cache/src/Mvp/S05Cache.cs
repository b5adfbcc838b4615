/*
 * Keeps combination orders, their per-time volume rows and QFII order records in memory, fills
 * them from query results and operation responses, and raises change events for listeners.
 * Operations run in two steps: a pending entry is stored under a sequence id, and the response
 * carrying that id later resolves and removes it. A QFII record is linked to the combination order
 * whose iCommand equals its record id, and it is updated by trade-model order updates whose IInfo
 * equals that id. A stock-account logout hands the QFII records to
 * JsonHelper.DumpQFIIOrderToLocal, empties every map and re-subscribes to a new trade model.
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
    /// <summary>
    /// S05BlockTrade
    /// </summary>
    public class S05Cache : IWriteSkS05Model, IS05Model, ICacheClearer
    {
        /// <summary>
        /// Keyed by szCombOrderID. A new write replaces the entry but carries over the
        /// InsertOrderTime of the entry it replaces.
        /// </summary>
        private readonly ConcurrentDictionary<string, S05CombOrderData> mCombOrderSrc = new ConcurrentDictionary<string, S05CombOrderData>();

        /// <summary>
        /// Each list is replaced whole when a volume batch completes. The single-row overload of
        /// WriteS5OrderVolume edits rows in place.
        /// </summary>
        private readonly ConcurrentDictionary<string, List<S05OrderVolumeData>> mCombOrderVolumeSrc =
            new ConcurrentDictionary<string, List<S05OrderVolumeData>>();

        /// <summary>
        /// Keyed by QFOrderRecordID, the same number matched against a combo order's iCommand and a
        /// trade update's IInfo.
        /// </summary>
        private readonly ConcurrentDictionary<int, QFOrderData> mQfOrderSrc = new ConcurrentDictionary<int, QFOrderData>();


        /// <summary>
        /// Pending combo operations, stored by WriteS5CombOrderOprtSeqId and removed by
        /// WriteS5CombOrderOprtRsp for that sequence id.
        /// </summary>
        private readonly Dictionary<int, S05CombOrderData> mCombOrderToOprt = new Dictionary<int, S05CombOrderData>();
        /// <summary>
        /// Collects one volume batch keyed by szTime, so a repeated time within a batch keeps only
        /// its last row.
        /// </summary>
        private readonly Dictionary<string, S05OrderVolumeData> mTmpOrderVolumes = new Dictionary<string, S05OrderVolumeData>();
        /// <summary>
        /// Pending QFII operations, held from WriteQFIIOrderOprtSeqId until WriteQFIIOrderOprtRsp
        /// drops them.
        /// </summary>
        private readonly Dictionary<int, QFOrderData> mQfOrderToOprt = new Dictionary<int, QFOrderData>();

        public S05Cache()
        {
            // Lets a stock logout clear every map through DoClearCache.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;

            // tradeModel is already assigned here because field initializers run before the
            // constructor body.
            tradeModel.evtToraOrderUpdated += this.TradeModel_evtToraOrderUpdated;
        }
        TradeUpdateModel tradeModel = new TradeUpdateModel();

        /// <summary>
        /// Updates only a record that is already cached. An update whose IInfo matches no record is
        /// dropped without raising an event.
        /// </summary>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            QFOrderData subQfOrderData;
            if (this.mQfOrderSrc.TryGetValue(data.IInfo, out subQfOrderData))
            {
                subQfOrderData.UpdateOrder(data);
                // Raised with a null sender and null args, as every evtQFIIRecordUpdated raise in
                // this class is.
                this.evtQFIIRecordUpdated?.Invoke(null, null);
            }
        }

        private void LoadLocalQFIIRecord()
        {
            var localOrders = JsonHelper.LoadLocalQFIIOrder();
            if (localOrders != null && localOrders.Count > 0)
            {
                // A loaded record overwrites any cached record with the same id. A null or empty
                // result leaves the map unchanged.
                localOrders.ForEach(x => mQfOrderSrc[x.QFOrderRecordID] = x);
            }
        }

        public event OnS05CombOrderUpdated evtS05CombOrderUpdated;
        public event OnS05CombOrderVolumeUpdated evtS05CombOrderVolumeUpdated;
        public event EventHandler evtQFIIRecordUpdated;
        public event EventHandler<S05CombOrderEventArgs> OnS05CombOrderFailed;

        public void ClearCache()
        {
        }

        /// <summary>
        /// The handler is detached and the model disposed first so no order update lands while the
        /// maps are cleared. A new tradeModel is then created and subscribed, so this instance
        /// receives order updates again afterwards.
        /// </summary>
        public void DoClearCache()
        {
            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            tradeModel.Dispose();

            // The records are handed over before the clear below, which would otherwise leave
            // nothing to pass.
            JsonHelper.DumpQFIIOrderToLocal(this.mQfOrderSrc.Values.ToList());
            this.mCombOrderSrc.Clear();
            this.mCombOrderVolumeSrc.Clear();
            this.mCombOrderToOprt.Clear();
            this.mTmpOrderVolumes.Clear();
            this.mQfOrderSrc.Clear();
            this.mQfOrderToOprt.Clear();

            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += this.TradeModel_evtToraOrderUpdated;
        }

        public event OnDeepOrderUpdated evtDeepOrderUpdated;

        public void WriteS5CombOrder(S05CombOrderData data, bool isLast)
        {
            if (null != data)
            {
                // Keeps the first insert time across later query refreshes. For example, if order
                // "12" is cached with time T, the new data for "12" gets T before it replaces the
                // entry.
                if (mCombOrderSrc.ContainsKey(data.szCombOrderID))
                    data.InsertOrderTime = mCombOrderSrc[data.szCombOrderID].InsertOrderTime;
                this.mCombOrderSrc[data.szCombOrderID] = data;

                // The cache always stores the order, but the event fires only in multi-node mode
                // or when the order belongs to the current node.
                if(Global.IsSTKMultiNode || data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                    evtS05CombOrderUpdated?.Invoke(data, SKOperationType.CQuery);

                QFOrderData qfOrderData;
                // Links the order to the QFII record whose id equals iCommand and notifies
                // listeners of that record.
                if (this.mQfOrderSrc.TryGetValue(data.iCommand, out qfOrderData))
                {
                    qfOrderData.RelatedS05Order = data;
                    this.evtQFIIRecordUpdated?.Invoke(null, null);
                }
            }
        }

        public void WriteQFIIOrder(QFOrderData data, bool isLast)
        {
            if (null != data)
            {
                // Only records flagged this way are enriched: the security, the latest trade-model
                // orders and the linked combo order are filled in before storing.
                if (data.IsNeedSupply)
                {
                    MvpInstrumentModel insModel = new MvpInstrumentModel();
                    var sec = insModel.FindSecurity(data.security.PrmKey);
                    // If the lookup by PrmKey finds nothing, the record keeps its own security.
                    if (sec != null)
                        data.security = sec;
                    var toraOrders = tradeModel.GetToraOrders(true);
                    // Every trade order with a matching IInfo is applied in list order, so the
                    // last match is the last one applied.
                    toraOrders.ForEach(x =>
                    {
                        if (x.IInfo == data.QFOrderRecordID)
                        {
                            data.UpdateOrder(x);
                        }
                    });

                    var s05Orders = this.mCombOrderSrc.Values.ToList();
                    // If several combo orders share the iCommand, the last one enumerated remains
                    // linked.
                    s05Orders.ForEach(x =>
                    {
                        if (x.iCommand == data.QFOrderRecordID)
                        {
                            data.RelatedS05Order = x;
                        }
                    });
                }
                // Stored whether or not enrichment ran, replacing any record with the same id.
                this.mQfOrderSrc[data.QFOrderRecordID] = data;
            }

            // Runs even when data is null, so a batch raises a single event at its end.
            if (isLast)
            {
                this.evtQFIIRecordUpdated?.Invoke(null, null);
            }
        }

        /// <summary>
        /// Prepares the order and parks it under seqId until the response arrives. A reused seqId
        /// overwrites the earlier pending order.
        /// </summary>
        public void WriteS5CombOrderOprtSeqId(S05CombOrderData data, SKOperationType optType, int seqId)
        {
            data.genCombOrderPara();
            data.IsSecected = true;

            MarketUpdateModel marketModel = new MarketUpdateModel();
            // The instrument key joins the security and exchange with a dot, so "600000" and "SH"
            // give "600000.SH".
            var marketData = marketModel.GetMarketByInst(data.szSecurityID + "." + data.ExchangeID, false, true);
            data.MarketData = marketData;
            // The market model is only needed for this one lookup.
            marketModel.Dispose();
            
            this.mCombOrderToOprt[seqId] = data;

            // A start operation is reported at once through the same event that later carries
            // responses, with the same node filter.
            if (optType == SKOperationType.CStart)
            {
                var e = new S05CombOrderEventArgs
                {
                    target = data,
                    seqenceId = seqId,
                    OptType = SKOperationType.CStart
                };
                if(Global.IsSTKMultiNode || data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                    this.OnS05CombOrderFailed?.Invoke(this, e);

            }
        }

        public void WriteDeepOrder(BasketDeepOrderRecordData data, bool isQry, string msg, bool isLast,
            SKOperationType oprtType = SKOperationType.CInsertDeepOrder)
        {
        }

        public void WriteDeepOrder(BasketDeepOrderRecordData data, bool isQry, string msg, bool isLast)
        {
        }


        public void WriteS5OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
        }

        /// <summary>
        /// A pending order, if one exists, is reported through OnS05CombOrderFailed on success and
        /// on failure alike. Only a failure sets its status to 'F'. A success then runs the cancel
        /// handling by comId even when no order was pending.
        /// </summary>
        public void WriteS5CombOrderOprtRsp(string comId, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            S05CombOrderData cachedCombOrder;
            if (mCombOrderToOprt.TryGetValue(seqId, out cachedCombOrder))
            {
                if (!success)
                {
                    cachedCombOrder.iStatus = 'F';
                }

                // Copies the pending order's insert time onto the cached order with id comId.
                if (mCombOrderToOprt.ContainsKey(seqId) && mCombOrderSrc.ContainsKey(comId))
                {
                    mCombOrderSrc[comId].InsertOrderTime = mCombOrderToOprt[seqId].InsertOrderTime;
                }

                var e = new S05CombOrderEventArgs
                {
                    target = cachedCombOrder,
                    message = errMsg,
                    seqenceId = seqId,
                    Id = comId,
                    OptType = optType
                };
                
                if(Global.IsSTKMultiNode || cachedCombOrder.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                    this.OnS05CombOrderFailed?.Invoke(this, e);
            }

            if (success)
            {
                this.HandleOrderOprtRsp(comId, optType);
            }

            // The pending entry is dropped in every case, so a second response with the same seqId
            // finds nothing.
            this.mCombOrderToOprt.Remove(seqId);
        }

        /// <summary>
        /// Only a successful cancel changes the cache. It removes the order by combo id, and the
        /// update event fires only if something was removed.
        /// </summary>
        private void HandleOrderOprtRsp(string comId, SKOperationType optType)
        {
            if (optType == SKOperationType.CCancel)
            {
                S05CombOrderData delOrder;
                if (mCombOrderSrc.TryRemove(comId, out delOrder))
                {
                    if(Global.IsSTKMultiNode || delOrder.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                        evtS05CombOrderUpdated?.Invoke(delOrder, optType);
                }
            }
        }
        /// <summary>
        /// Resolves through the pending order instead of comId. A cancel removes its combo id, and
        /// a query stores the pending order back. Both raise events only for the current node.
        /// </summary>
        private void HandleOrderOprtRsp(int seqId, SKOperationType optType)
        {
            S05CombOrderData delOrder;
            if (mCombOrderToOprt.TryGetValue(seqId, out delOrder))
            {
                if (optType == SKOperationType.CCancel)
                {
                    S05CombOrderData delData;
                    if (mCombOrderSrc.TryRemove(delOrder.szCombOrderID, out delData))
                    {
                        if(delOrder.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)   // 不要使用delData，可能为null
                            evtS05CombOrderUpdated?.Invoke(delOrder, optType);
                    }
                }
                else if (optType == SKOperationType.CQuery)
                {
                    mCombOrderSrc[delOrder.szCombOrderID] = delOrder;
                    if(delOrder.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                        evtS05CombOrderUpdated?.Invoke(delOrder, optType);
                }
            }
        }

        public void WriteQFIIOrderOprtSeqId(QFOrderData data, SKOperationType optType, int seqId)
        {
            // A reused seqId replaces the earlier pending record.
            mQfOrderToOprt[seqId] = data;
        }

        /// <summary>
        /// Only on success, when seqId is pending, an insert stores the order and a cancel removes
        /// it; the pending entry is dropped for every operation type.
        /// </summary>
        public void WriteQFIIOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (optType == SKOperationType.CInsert)
            {
                QFOrderData writedData;
                if (success && mQfOrderToOprt.TryGetValue(seqId, out writedData))
                {
                    mQfOrderSrc[writedData.QFOrderRecordID] = writedData;
                    evtQFIIRecordUpdated?.Invoke(null, null);
                }
            }
            else if (optType == SKOperationType.CCancel)
            {
                QFOrderData delData;
                if (success && mQfOrderToOprt.TryGetValue(seqId, out delData))
                {
                    QFOrderData removedValue;
                    // The event below fires even if no record with that id was cached.
                    mQfOrderSrc.TryRemove(delData.QFOrderRecordID, out removedValue);
                    evtQFIIRecordUpdated?.Invoke(null, null);
                }
            }
            mQfOrderToOprt.Remove(seqId);
        }

        /// <summary>
        /// Replaces any record with the same id whatever optType is, and raises the update event on
        /// every call.
        /// </summary>
        public void WriteQFIIOrderToCache(QFOrderData data, SKOperationType optType)
        {
            mQfOrderSrc[data.QFOrderRecordID] = data;
            evtQFIIRecordUpdated?.Invoke(null, null);
        }


        public List<S05CombOrderData> GetS05CombOrders(bool isCurNode)
        {
            List<S05CombOrderData> retOrders;
            // With no current node, the filter is skipped and all orders are returned. The filter
            // compares ServerId with nodeId.
            if (isCurNode && null != MtpNodeManger.Dft.CurSTKNode)
            {
                retOrders = mCombOrderSrc.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
            }
            else
            {
                retOrders = mCombOrderSrc.Values.ToList();
            }
            // The order is numeric by combo id, done on a new list, so the cache itself is not
            // reordered.
            retOrders.Sort(new S05ComberOrderComparer());

            return retOrders;
        }


        /// <summary>
        /// Rows are buffered until isLast. The whole buffer is then filed under the combo id of its
        /// first row, replacing that id's list, and the buffer is emptied.
        /// </summary>
        public void WriteS5OrderVolume(S05OrderVolumeData data, bool isLast)
        {
            if (null != data)
                mTmpOrderVolumes[data.szTime] = data;

            if (isLast)
            {
                // An isLast call with an empty buffer stores nothing and raises no event.
                if (this.mTmpOrderVolumes.Values.Count > 0)
                {
                    string comboOrderId = this.mTmpOrderVolumes.Values.ToList()[0].szCombOrderID;
                    this.mCombOrderVolumeSrc[comboOrderId] = this.mTmpOrderVolumes.Values.ToList();
                    evtS05CombOrderVolumeUpdated?.Invoke();
                    mTmpOrderVolumes.Clear();
                }
            }
        }

        public void WriteS5OrderVolume(S05OrderVolumeData data)
        {
            string comboOrderId = data.szCombOrderID;
            if (this.mCombOrderVolumeSrc.ContainsKey(comboOrderId))
            {
                // Only an existing row with the same szTime gets the new volume. An unknown combo
                // id or time adds no row, yet the event below still fires.
                var volmn = this.mCombOrderVolumeSrc[comboOrderId].Find(x => x.szTime == data.szTime);
                if (null != volmn)
                {
                    volmn.iVolume = data.iVolume;
                }
            }

            evtS05CombOrderVolumeUpdated?.Invoke();
        }

        public List<S05OrderVolumeData> GetS05CombOrderVolumesById(string pCombOrderId)
        {
            // Returns null both for a null or empty id and for an id with no stored volumes.
            if (string.IsNullOrEmpty(pCombOrderId))
                return null;

            List<S05OrderVolumeData> ret;
            mCombOrderVolumeSrc.TryGetValue(pCombOrderId, out ret);

            return ret;
        }

        public List<QFOrderData> GetQFOrders()
        {
            // Returns a snapshot, so later cache writes don't change it.
            var retOrders = this.mQfOrderSrc.Values.ToList();

            return retOrders;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Logouts of other asset types leave the cache intact.
            if (e.LogoutedAccountType == AppAssetType.Stock)
                DoClearCache();
        }
    }

    public class S05ComberOrderComparer : IComparer<S05CombOrderData>
    {
        /// <summary>
        /// Parses the ids as integers, so "9" sorts before "10", which string order would not do. A
        /// non-numeric id makes int.Parse throw during the Sort.
        /// </summary>
        public int Compare(S05CombOrderData s1, S05CombOrderData s2)
        {
            int a = int.Parse(s1.szCombOrderID);
            int b = int.Parse(s2.szCombOrderID);
            return a.CompareTo(b);
        }
    }
}

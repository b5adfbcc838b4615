/*
 * Caches stock conditional orders keyed by PrmKey and tracks pending operations by sequence id
 * until their response arrives. Before an order is stored, its fields are filled from
 * MvpInstrumentModel. Change and failure events fire only when the multi-node flag is set or the
 * order's ServerId matches the current stock node. WriteS09CondOrderOprtSeqId must register an
 * operation before WriteS09CondOrderOprtRsp reports on the same seqId. A successful cancel removes
 * the order, and a stock account logout empties both maps.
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
    public class S09Cache : IS09Model, IWriteS09Model
    {

        public event EventHandler<S09ModelEventArgs> SkStockCondOrderChanged;

        public event EventHandler<S09ModelEventArgs> SkStockCondOrderOprtFailed;

        private readonly ConcurrentDictionary<string, S09CondOrderData> stockSkCondOrders = new ConcurrentDictionary<string, S09CondOrderData>();

        /// <summary>
        /// Holds pending operations by request sequence id. Each entry is removed when its response
        /// is handled, whatever the outcome.
        /// </summary>
        private readonly ConcurrentDictionary<int, S09CondOrderData> tmpSkCondOrders = new ConcurrentDictionary<int, S09CondOrderData>();

        private MvpInstrumentModel securityModel = null;

        public S09Cache()
        {
            securityModel = new MvpInstrumentModel();
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
                DoClearCache();
        }

        private void DoClearCache()
        {
            tmpSkCondOrders.Clear();
            stockSkCondOrders.Clear();
        }

        public void WriteS09CondOrder(S09CondOrderData data, bool isLast)
        {
            if (data == null) return;
            AssignSecurityName(data);
            // Stores or replaces the order by PrmKey even when it belongs to another node; the
            // node check below only decides whether the event is raised.
            stockSkCondOrders[data.PrmKey] = data;
            var args = new S09ModelEventArgs { condOrderData = data, operationType = SKOperationType.eChangeSKUserDef };
            if (Global.IsSTKMultiNode || data.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId)
                SkStockCondOrderChanged?.Invoke(null, args);
        }

        private void AssignSecurityName(S09CondOrderData data)
        {
            // Looks up the instrument by security id and sEngExchangeID joined with a dot. With no
            // match, the name falls back to the id, and PriceTick and PreClosePrice keep their
            // incoming values.
            var instrumentData = securityModel.FindSecurity(data.szSecurityID + "." + data.sEngExchangeID);
            if (instrumentData != null)
            {
                data.szSecurityName = instrumentData.SecurityName;
                data.PriceTick = (double)instrumentData.PriceTick;
                data.PreClosePrice = instrumentData.PreClosePrice;
            }
            else
            {
                data.szSecurityName = data.szSecurityID;
            }
		}

		public void WriteS09CondOrderOprtSeqId( S09CondOrderData data, SKOperationType optType, int seqId)
        {
            tmpSkCondOrders[seqId] = data;
        }

        public void WriteS09CondOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success) {
                handleCondOrderOprtRsp(seqId, optType);
            }
            else
            {
                if (tmpSkCondOrders.TryGetValue(seqId, out S09CondOrderData data))
                {
                    var args = new S09ModelEventArgs { condOrderData = data, errMsg = errMsg };
                    if (Global.IsSTKMultiNode || data.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId)
                        SkStockCondOrderOprtFailed?.Invoke(this, args);
                }
            }
            // Runs after both branches, so handleCondOrderOprtRsp or the failure path can still
            // read the pending entry before it is dropped. A seqId that was never registered finds
            // nothing in either place.
            tmpSkCondOrders.TryRemove(seqId, out S09CondOrderData tmp);
        }

        private void handleCondOrderOprtRsp(int seqID, SKOperationType operationType)
        {
            if (tmpSkCondOrders.TryGetValue(seqID, out S09CondOrderData data))
            {
                // Only a successful cancel changes the cache here; other successful operation
                // types leave it unchanged.
                if (operationType == SKOperationType.eCancelSKOrder)
                {
                    if (stockSkCondOrders.TryRemove(data.PrmKey, out S09CondOrderData tmp))
                    {
                        // Fires only if the order was still cached, so a repeated cancel response
                        // raises nothing.
                        S09ModelEventArgs args = new S09ModelEventArgs { condOrderData = data, operationType = SKOperationType.eCancelSKOrder };
                        if (Global.IsSTKMultiNode || data.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId)
                            SkStockCondOrderChanged?.Invoke(null, args);
                    }
                }
            }
        }

        public List<S09CondOrderData> GetCurSkCondOrders()
        {
            if (Global.IsSTKMultiNode)
            {
                // In multi-node mode, every cached order of the logged-in stock user is returned;
                // otherwise the order must also come from the current stock node.
                return stockSkCondOrders.Values.Where(x => x.szUserID == Global.LoginedStockUserIdAll).ToList();
            }
            else
            return stockSkCondOrders.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId&&x.szUserID== Global.LoginedStockUserIdAll).ToList();
        }
    }
}

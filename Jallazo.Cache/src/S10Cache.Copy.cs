/*
 * Caches credit conditional orders keyed by PrmKey and works the same way as S09Cache, but for the
 * credit account. Written orders are filled from the credit instrument list, and pending
 * operations wait in a map by sequence id until their response arrives. A credit account logout
 * empties both maps. Change events fire only in credit multi-node mode or when the order's
 * ServerId matches the current credit node. A failed operation raises its event without that node
 * check.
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
    public class S10Cache : IS10Model, IWriteS10Model
    {

        public event EventHandler<S10ModelEventArgs> SkCreditCondOrderChanged;

        public event EventHandler<S10ModelEventArgs> SkCreditCondOrderOprtFailed;

        private readonly ConcurrentDictionary<string, S10CondOrderData> creditSkCondOrders = new ConcurrentDictionary<string, S10CondOrderData>();

        /// <summary>
        /// WriteS10CondOrderOprtSeqId fills this map of pending operations by sequence id, and each
        /// entry is removed once WriteS10CondOrderOprtRsp handles the same id.
        /// </summary>
        private readonly ConcurrentDictionary<int, S10CondOrderData> tmpSkCondOrders = new ConcurrentDictionary<int, S10CondOrderData>();

        private MvpInstrumentModel securityModel = null;

        public S10Cache()
        {
            securityModel = new MvpInstrumentModel();
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
		}

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.CD)
                DoClearCache();
		}

        private void DoClearCache()
        {
            tmpSkCondOrders.Clear();
            creditSkCondOrders.Clear();
        }

        public void WriteS10CondOrder(S10CondOrderData data, bool isLast)
        {
            if (data == null) return;
            AssignSecurityName(data);
            // Stores or replaces the order by PrmKey for any node; the node condition only decides
            // whether subscribers are told.
            creditSkCondOrders[data.PrmKey] = data;
            var args = new S10ModelEventArgs { condOrderData = data, operationType = SKOperationType.eChangeSKUserDef };
            if (Global.IsCRTMultiNode||data.ServerId== MtpNodeManger.Dft.CurCRTNodeId)
                SkCreditCondOrderChanged?.Invoke(null, args);
        }

        private void AssignSecurityName(S10CondOrderData data)
        {
            // Uses the credit lookup with security id and sExchangeID joined by a dot. An unknown
            // instrument keeps the id as its name and leaves PriceTick and PreClosePrice as
            // received.
            var instrumentData = securityModel.FindCreditSecurity(data.szSecurityID + "." + data.sExchangeID);
            if (instrumentData != null)
            {
                data.szSecurityName = instrumentData.SecurityName;
                data.PriceTick = instrumentData.PriceTick;
                data.PreClosePrice = instrumentData.PreClosePrice;
            }
            else
            {
                data.szSecurityName = data.szSecurityID;
            }
		}

		public void WriteS10CondOrderOprtSeqId(S10CondOrderData data, SKOperationType optType, int seqId)
        {
            tmpSkCondOrders[seqId] = data;
        }

        public void WriteS10CondOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
            {
                handleCondOrderOprtRsp(seqId, optType);
            }
            else
            {
                // A failure response for an unregistered seqId raises nothing.
                if (tmpSkCondOrders.TryGetValue(seqId, out S10CondOrderData data))
                {
                    var args = new S10ModelEventArgs { condOrderData = data, errMsg = errMsg };
                    SkCreditCondOrderOprtFailed?.Invoke(this, args);
                }
            }
            // Removal comes last so the success handler and the failure branch can still read the
            // pending entry.
            tmpSkCondOrders.TryRemove(seqId, out S10CondOrderData tmp);
        }

        private void handleCondOrderOprtRsp(int seqID, SKOperationType operationType)
        {
            if (tmpSkCondOrders.TryGetValue(seqID, out S10CondOrderData data))
            {
                if (operationType == SKOperationType.eCancelSKOrder)
                {
                    // The event fires only if the order was still cached, so a repeated cancel
                    // response raises nothing.
                    if (creditSkCondOrders.TryRemove(data.PrmKey, out S10CondOrderData tmp))
                    {
                        S10ModelEventArgs args = new S10ModelEventArgs { condOrderData = data, operationType = SKOperationType.eCancelSKOrder };
                        if (Global.IsCRTMultiNode || data.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
                            SkCreditCondOrderChanged?.Invoke(null, args);
                    }
                }
            }
        }

        public List<S10CondOrderData> GetCurSkCondOrders()
        {
            // Multi-node mode returns every order of the logged-in credit user; otherwise orders
            // from other credit nodes are also excluded.
            if (Global.IsCRTMultiNode) return creditSkCondOrders.Values.Where(x=>x.szUserID== Global.LoginedCreditUserIdAll).ToList();
            else
                return creditSkCondOrders.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && x.szUserID == Global.LoginedCreditUserIdAll).ToList();
        }
    }
}

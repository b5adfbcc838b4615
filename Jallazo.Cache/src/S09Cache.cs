/*
 * Keeps stock conditional orders keyed by PrmKey, fills in instrument details before storing them,
 * and tracks set and delete requests by sequence id until their response arrives.
 * WriteS09CondOrderOprtSeqId must run before WriteS09CondOrderOprtRsp for the same id; a response
 * whose id is not pending raises nothing. Change events and the read list cover only orders whose
 * ServerId equals the current stock node. A stock account logout empties both dictionaries.
 */
using System;
using System.Collections.Concurrent;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using System.Collections.Generic;
using Jallazo.Cache.Mvp;
using System.Linq;

namespace Jallazo.Cache
{
    public class S09Cache : IS09Model, IWriteS09Model
    {
        public event EventHandler<S09ModelEventArgs> SkStockCondOrderChanged;

        public event EventHandler<S09ModelEventArgs> SkStockCondOrderOprtFailed;

        /// <summary>
        /// Confirmed orders by PrmKey. A later write with the same key replaces the stored record.
        /// </summary>
        private readonly ConcurrentDictionary<string, S09CondOrderData> stockSkCondOrders = new ConcurrentDictionary<string, S09CondOrderData>();

        /// <summary>
        /// Pending requests by sequence id. A repeated seq id overwrites the earlier request, and
        /// each entry is removed once its response is handled.
        /// </summary>
        private readonly ConcurrentDictionary<int, S09CondOrderData> tmpSkCondOrders = new ConcurrentDictionary<int, S09CondOrderData>();

        private MvpInstrumentModel securityModel = null;

        public S09Cache()
        {
            this.securityModel = new MvpInstrumentModel();
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.StockAsset)
                this.DoClearCache();
        }

        private void DoClearCache()
        {
            this.tmpSkCondOrders.Clear();
            this.stockSkCondOrders.Clear();
        }

        /// <summary>
        /// Every non-null record is enriched and stored, even one from another node. Only the
        /// changed event is gated on the current stock node.
        /// </summary>
        public void WriteS09CondOrder(S09CondOrderData data, bool isLast)
        {
            if (data is null) { return; }
            AssignSecurityName(data);
            this.stockSkCondOrders[data.PrmKey] = data;
            var eventArgs = new S09ModelEventArgs
            {
                condOrderData = data,
                operationType = SKOperationType.Set
            };
            if(data.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId)
                SkStockCondOrderChanged?.Invoke(null, eventArgs);
        }

        private void AssignSecurityName(S09CondOrderData data)
        {
            // The lookup key is the security id and English exchange id joined by a dot. Without a
            // match, the security id stands in for the name and PriceTick and PreClosePrice keep
            // their earlier values.
            var security = securityModel.FindSecurity($"{data.szSecurityID}.{data.sEngExchangeID}");
            if (!(security is null))
            {
                data.szSecurityName = security.SecurityName;
                data.PriceTick = (double)security.PriceTick;
                data.PreClosePrice = security.PreClosePrice;
            }
            else
            {
                data.szSecurityName = data.szSecurityID;
            }
        }

        public void WriteS09CondOrderOprtSeqId(S09CondOrderData data, SKOperationType optType, int seqId)
        {
            this.tmpSkCondOrders[seqId] = data;
        }

        public void WriteS09CondOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
            {
                this.handleCondOrderOprtRsp(seqId, optType);
            }
            else
            {
                if (this.tmpSkCondOrders.TryGetValue(seqId, out var data))
                {
                    var s09EventArgs = new S09ModelEventArgs
                    {
                        condOrderData = data,
                        errMsg = errMsg
                    };
                    if(data.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId)
                        this.SkStockCondOrderOprtFailed?.Invoke(this, s09EventArgs);
                }
            }
            // Removal runs after both success and failure, so each seq id is handled once and a
            // duplicate response finds nothing.
            this.tmpSkCondOrders.TryRemove(seqId, out S09CondOrderData _);
        }

        private void handleCondOrderOprtRsp(int seqID, SKOperationType operationType)
        {
            if (this.tmpSkCondOrders.TryGetValue(seqID, out var data))
            {
                // Only a successful delete changes the confirmed set. A successful Set changes
                // nothing here and raises no event.
                if (operationType == SKOperationType.Del)
                {
                    // The Del event fires only if the key was still cached, so deleting an order
                    // that is already gone is silent.
                    if (this.stockSkCondOrders.TryRemove(data.PrmKey, out var _))
                    {
                        var s09EventArgs = new S09ModelEventArgs
                        {
                            condOrderData = data,
                            operationType = SKOperationType.Del
                        };
                        if (data.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId)
                            this.SkStockCondOrderChanged?.Invoke(null, s09EventArgs);
                    }
                }
            }
        }

        public List<S09CondOrderData> GetCurSkCondOrders()
        {
            // Orders of other nodes or other users stay cached but are left out of the returned
            // snapshot.
            var condOrders = this.stockSkCondOrders.Values.Where(x => x.ServerId== MtpNodeManger.Dft.CurSTKNode.nodeId && x.szUserID == Global.LoginedStockUserIdAll).ToList();
            return condOrders;
        }
    }
}

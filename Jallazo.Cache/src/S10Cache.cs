/*
 * Keeps credit conditional orders keyed by PrmKey, fills in credit instrument details before
 * storing them, and holds pending set and delete requests by sequence id until their response
 * arrives. WriteS10CondOrderOprtSeqId has to run before WriteS10CondOrderOprtRsp for the same id,
 * since a response whose id is not pending raises nothing. Change events and the read list are
 * limited to orders on the current credit node. A credit account logout empties both dictionaries.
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
    public class S10Cache : IS10Model, IWriteS10Model
    {
        public event EventHandler<S10ModelEventArgs> SkCreditCondOrderChanged;

        public event EventHandler<S10ModelEventArgs> SkCreditCondOrderOprtFailed;

        /// <summary>
        /// Confirmed credit orders by PrmKey. Writing an existing key replaces the stored record.
        /// </summary>
        private readonly ConcurrentDictionary<string, S10CondOrderData> creditSkCondOrders = new ConcurrentDictionary<string, S10CondOrderData>();

        /// <summary>
        /// Pending requests by sequence id. A repeated seq id overwrites the earlier request, and
        /// each entry is dropped once its response is handled.
        /// </summary>
        private readonly ConcurrentDictionary<int, S10CondOrderData> tmpSkCondOrders = new ConcurrentDictionary<int, S10CondOrderData>();

        private MvpInstrumentModel securityModel = null;

        public S10Cache()
        {
            this.securityModel = new MvpInstrumentModel();
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.CreditAsset)
                this.DoClearCache();
        }

        private void DoClearCache()
        {
            this.tmpSkCondOrders.Clear();
            this.creditSkCondOrders.Clear();
        }

        /// <summary>
        /// Every non-null record is enriched and stored. Only the changed event depends on the
        /// record's ServerId matching the current credit node.
        /// </summary>
        public void WriteS10CondOrder(S10CondOrderData data, bool isLast)
        {
            if (data is null) { return; }
            AssignSecurityName(data);
            this.creditSkCondOrders[data.PrmKey] = data;
            var eventArgs = new S10ModelEventArgs
            {
                condOrderData = data,
                operationType = SKOperationType.Set
            };
            if(data.ServerId == MtpNodeManger.Dft.CurCRTNodeId)
            SkCreditCondOrderChanged?.Invoke(null, eventArgs);
        }

        private void AssignSecurityName(S10CondOrderData data)
        {
            // Credit instruments are found by security id and exchange id joined by a dot. With no
            // match, only the name is set, to the security id, and the price fields keep their
            // values.
            var security = securityModel.FindCreditSecurity($"{data.szSecurityID}.{data.sExchangeID}");
            if (!(security is null))
            {
                data.szSecurityName = security.SecurityName;
                data.PriceTick = security.PriceTick;
                data.PreClosePrice = security.PreClosePrice;
            }
            else
            {
                data.szSecurityName = data.szSecurityID;
            }
        }

        public void WriteS10CondOrderOprtSeqId(S10CondOrderData data, SKOperationType optType, int seqId)
        {
            this.tmpSkCondOrders[seqId] = data;
        }

        public void WriteS10CondOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
            {
                this.handleCondOrderOprtRsp(seqId, optType);
            }
            else
            {
                if (this.tmpSkCondOrders.TryGetValue(seqId, out var data))
                {
                    var s10EventArgs = new S10ModelEventArgs
                    {
                        condOrderData = data,
                        errMsg = errMsg
                    };
                    this.SkCreditCondOrderOprtFailed?.Invoke(this, s10EventArgs);
                }
            }
            // Removal runs after both success and failure, so a late duplicate response for the
            // same seq id finds nothing.
            this.tmpSkCondOrders.TryRemove(seqId, out S10CondOrderData _);
        }

        private void handleCondOrderOprtRsp(int seqID, SKOperationType operationType)
        {
            if (this.tmpSkCondOrders.TryGetValue(seqID, out var data))
            {
                // Only a successful delete alters the confirmed set. A successful Set changes
                // nothing here.
                if (operationType == SKOperationType.Del)
                {
                    // The event fires only if the key was still cached, so a second delete
                    // response for the same order is silent.
                    if (this.creditSkCondOrders.TryRemove(data.PrmKey, out var _))
                    {
                        var s10EventArgs = new S10ModelEventArgs
                        {
                            condOrderData = data,
                            operationType = SKOperationType.Del
                        };
                        if(data.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
                        SkCreditCondOrderChanged?.Invoke(null, s10EventArgs);
                    }
                }
            }
        }

        public List<S10CondOrderData> GetCurSkCondOrders()
        {
            // Orders from other nodes or users remain cached but are excluded from the returned
            // snapshot.
            var condOrders = this.creditSkCondOrders.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && x.szUserID == Global.LoginedCreditUserIdAll).ToList();
            return condOrders;
        }
    }
}

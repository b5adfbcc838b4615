/*
 * Holds stock grid-trade records keyed by szGridTradeID and tracks pending operations by request
 * sequence number, reporting both through two events. WriteS15BelsaRio upserts pushed records.
 * WriteS15BelsaRioOprtSeqId has to run before the matching WriteS15BelsaRioOprtRsp so that the
 * response can find its record in the pending map. Success responses go through
 * handlePosManOrderOprtRsp, failures are reported directly, and the pending entry is dropped
 * either way. Change events fire only for records whose szNode equals the current stock node, and
 * a stock-account logout empties both maps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.Cache
{
    public class S15Cache : IS15Model, IWriteS15Model
    {
        /// <summary>
        /// Main store with one record per szGridTradeID, where a later push with the same ID
        /// replaces the earlier one.
        /// </summary>
        private readonly ConcurrentDictionary<string, BelsaRioRecordData> belsaRioSrc 
            = new ConcurrentDictionary<string, BelsaRioRecordData>();

        /// <summary>
        /// Records awaiting an operation response, keyed by the sequence number given to
        /// WriteS15BelsaRioOprtSeqId and removed when the response for that number arrives.
        /// </summary>
        private readonly ConcurrentDictionary<Int32, BelsaRioRecordData> tmpbelsaRioSrc
            = new ConcurrentDictionary<int, BelsaRioRecordData>();

        private Jallazo.Cache.Mvp.MvpInstrumentModel securityModel;

        public S15Cache()
            : base()
        {
            securityModel = new Jallazo.Cache.Mvp.MvpInstrumentModel();
            // Each instance adds its own handler to the shared logout handler, so clearing follows
            // account logout.
            AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);
        }

        void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a stock (STK) logout clears; logouts of other account types leave the data in
            // place.
            if (e.LogoutedAccountType == AppAssetType.STK)
                DoClearCache();
        }

        private void DoClearCache()
        {
            belsaRioSrc.Clear();
            tmpbelsaRioSrc.Clear();
        }

        public List<BelsaRioRecordData> GetCurSkBelsaRios()
        { 
            // Returns, as a new list, only records whose szUserID equals
            // Global.LoginedStockUserIdAll; records of other users stay cached but are not
            // returned.
            return belsaRioSrc.Values.Where(x=>x.szUserID==Global.LoginedStockUserIdAll).ToList();
        }

        /// <summary>
        /// Null input is ignored. The security name is filled in before storing. The record is
        /// stored whatever its node, but the change event (S15OprtAllPushRspTrades, null sender) is
        /// raised only for the current stock node.
        /// </summary>
        public void WriteS15BelsaRio(BelsaRioRecordData data, bool isLast)
        {
            if (data == null)
                return;

            AssignSecurityName(data);
            belsaRioSrc[data.szGridTradeID] = data;

            SkGTTeadeModelEventArgs em = new SkGTTeadeModelEventArgs
            {
                stockPosManOrderData = data,
                operationType = SKOperationType.S15OprtAllPushRspTrades
            };

            if (data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                SkBelsaRioChanged?.Invoke(null, em);
        }

        /// <summary>
        /// On failure with a known pending record, the record (with its name refreshed) goes into
        /// the failure event, filtered by node. With no pending record, the event carries only
        /// seqId, optType and errMsg and is raised regardless of node.
        /// </summary>
        public void WriteS15BelsaRioOprtRsp(int seqId, string gtId, bool success, string errMsg, SKOperationType optType)
        {
            BelsaRioRecordData dataOut;

            if (success)
            {
                handlePosManOrderOprtRsp(seqId, gtId, optType);
            }
            else
            {
                if (tmpbelsaRioSrc.TryGetValue(seqId, out BelsaRioRecordData data))
                {
                    AssignSecurityName(data);
                    SkGTTeadeModelEventArgs em = new SkGTTeadeModelEventArgs
                    {
                        stockPosManOrderData = data,
                        operationType = optType,
                        errMsg = errMsg,
                        SeqId=seqId
                    };

                    if (data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                        SkBelsaRioOprtFailed?.Invoke(this, em);
                }
                else
                {
                    SkGTTeadeModelEventArgs em = new SkGTTeadeModelEventArgs
                    {
                        operationType = optType,
                        errMsg = errMsg,
                        SeqId = seqId
                    };
                    SkBelsaRioOprtFailed?.Invoke(this, em);
                }
            }

            // Drops the pending entry on both paths; after a success, handlePosManOrderOprtRsp has
            // already removed it, so this call then finds nothing.
            tmpbelsaRioSrc.TryRemove(seqId, out dataOut);
        }

        /// <summary>
        /// A successful cancel removes the trade from the main cache. Any success for a known
        /// sequence number is then reported through SkBelsaRioOprtFailed with IsSccessed set true,
        /// so listeners must check that flag.
        /// </summary>
        private void handlePosManOrderOprtRsp(int seqID, string gtId, SKOperationType operationType)
        {
            // Example: with a pending record under seqId 7, a successful S15OprtCancel response
            // for 7 and gtId X removes X from the main store and raises a change event. It then
            // removes entry 7 and raises the result event with IsSccessed true.
            if(operationType==SKOperationType.S15OprtCancel )
            {
                BelsaRioRecordData data;
                if (belsaRioSrc.TryRemove(gtId, out data))
                {
                    SkGTTeadeModelEventArgs em = new SkGTTeadeModelEventArgs
                    {
                        stockPosManOrderData = data,
                        operationType = SKOperationType.S15OprtCancel
                    };

                    if (data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                        SkBelsaRioChanged?.Invoke(null, em);
                }
            }

            // This success report is raised without the node check that guards the change event
            // above.
            if (tmpbelsaRioSrc.ContainsKey(seqID))
            {
                BelsaRioRecordData data;
                tmpbelsaRioSrc.TryRemove(seqID, out data);

                SkGTTeadeModelEventArgs em = new SkGTTeadeModelEventArgs
                {
                    operationType = operationType,
                    SeqId = seqID,
                    errMsg = "",
                    IsSccessed = true,
                    stockPosManOrderData = data
                   
                };
                SkBelsaRioOprtFailed?.Invoke(this, em);
            }

        }

        /// <summary>
        /// Stores the record as pending under seqId, overwriting any record already there. For
        /// S15OprtStop it also raises a change event for current-node records before any response
        /// arrives; the main store is not changed.
        /// </summary>
        public void WriteS15BelsaRioOprtSeqId(BelsaRioRecordData data,SKOperationType optType, int seqId)
        {
            tmpbelsaRioSrc[seqId] = data;
            if (optType==SKOperationType.S15OprtStop)
            {
                if(data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                {
                    SkGTTeadeModelEventArgs em = new SkGTTeadeModelEventArgs
                    {
                        stockPosManOrderData = data,
                        operationType = SKOperationType.S15OprtStop
                    };
                    SkBelsaRioChanged?.Invoke(null, em);
                }

            }
        }


        /// <summary>
        /// Sets szSecurityName in place from the instrument model, looked up by
        /// "szSecurityID.ExchangeIdStr". When no instrument is found, the security ID itself
        /// becomes the name.
        /// </summary>
        private void AssignSecurityName(BelsaRioRecordData data)
        {
            AppInstrumentData security = securityModel.FindSecurity(data.szSecurityID + "." + data.ExchangeIdStr);
            if (security != null)
            {
                data.szSecurityName = security.SecurityName;
            }
            else
            {
                data.szSecurityName = data.szSecurityID;
            }
        }

        #region IS15Model Members

        public event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioChanged;
        public event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioOprtFailed;
        #endregion
    }
}

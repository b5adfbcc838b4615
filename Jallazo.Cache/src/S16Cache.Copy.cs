/*
 * Holds credit-account grid-trade records keyed by szGridTradeID and tracks pending operations by
 * sequence number, raising change and result events filled through creditPosManOrderData.
 * WriteS16BelsaRioOprtSeqId registers a pending record, and WriteS16BelsaRioOprtRsp later resolves
 * it. Successes go through handlePosManOrderOprtRsp and failures are reported directly; either way
 * the pending entry is removed. Node filtering compares against the current credit node. A credit
 * logout clears only the main store, and names come from the credit-security lookup.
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
    public class S16Cache : IS16Model, IWriteS16Model
    {
        /// <summary>
        /// Main store with one record per szGridTradeID; a repeated ID replaces the earlier record.
        /// </summary>
        private readonly ConcurrentDictionary<string, BelsaRioRecordData> belsaRioSrc 
            = new ConcurrentDictionary<string, BelsaRioRecordData>();

        /// <summary>
        /// Pending records keyed by the sequence number passed to WriteS16BelsaRioOprtSeqId,
        /// removed once the response for that number is handled.
        /// </summary>
        private readonly ConcurrentDictionary<Int32, BelsaRioRecordData> tmpbelsaRioSrc
            = new ConcurrentDictionary<int, BelsaRioRecordData>();

        private Jallazo.Cache.Mvp.MvpInstrumentModel securityModel;

        public S16Cache()
            : base()
        {
            securityModel = new Jallazo.Cache.Mvp.MvpInstrumentModel();
            // Each instance adds its own handler to the shared logout handler.
            AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);
        }

        void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a credit (CRDT) logout clears; stock logouts leave this cache alone.
            if (e.LogoutedAccountType == AppAssetType.CRDT)
                DoClearCache();
        }

        private void DoClearCache()
        {
            // Only the main store is emptied; entries in tmpbelsaRioSrc are kept.
            belsaRioSrc.Clear();
        }

        public List<BelsaRioRecordData> GetCurSkBelsaRios()
        { 
            // Unlike S15Cache, no user filter is applied: every cached record is returned as a new
            // list.
            return belsaRioSrc.Values.ToList();
        }

        /// <summary>
        /// Null input is ignored. The record is named and stored whatever its node. When there is
        /// no current credit node, the stored record raises no change event; otherwise only
        /// current-node records do.
        /// </summary>
        public void WriteS16BelsaRio(BelsaRioRecordData data, bool isLast)
        {
            if (data == null)
                return;

            AssignSecurityName(data);
            
            belsaRioSrc[data.szGridTradeID] = data;

            SkGTTeadeModelEventArgs em = new SkGTTeadeModelEventArgs
            {
                creditPosManOrderData = data,
                operationType = SKOperationType.C15OprtAllPushRspTrades
            };

            if(MtpNodeManger.Dft.CurCRTNode!=null && data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                SkBelsaRioChanged?.Invoke(null, em);
        }

        /// <summary>
        /// Example of a failed stop for seqId 9 with a pending record: the failure event carries
        /// that record, optType and errMsg. Without a pending record, the event has no record data
        /// and is raised regardless of node.
        /// </summary>
        public void WriteS16BelsaRioOprtRsp(int seqId, string gtId, bool success, string errMsg, SKOperationType optType)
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
                        creditPosManOrderData = data,
                        operationType = optType,
                        errMsg = errMsg,
                        SeqId = seqId
                    };

                    // With no current credit node, for example after a credit logout, the failure
                    // is still reported.
                    if (MtpNodeManger.Dft.CurCRTNode == null || data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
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
            // Drops the pending entry on both paths; after a success it is already gone, so this
            // call finds nothing then.
            tmpbelsaRioSrc.TryRemove(seqId, out dataOut);
        }

        /// <summary>
        /// A successful cancel drops the trade from the main cache. Every success for a known seqId
        /// is reported through SkBelsaRioOprtFailed with IsSccessed true.
        /// </summary>
        private void handlePosManOrderOprtRsp(int seqID, string gtId, SKOperationType operationType)
        {
            // Only a cancel changes the main store: the record under gtId is removed and a
            // C15OprtCancel change event goes out for current-node records.
            if (operationType == SKOperationType.C15OprtCancel)
            {
                BelsaRioRecordData data;
                if (belsaRioSrc.TryRemove(gtId, out data))
                {
                    SkGTTeadeModelEventArgs em = new SkGTTeadeModelEventArgs
                    {
                        creditPosManOrderData = data,
                        operationType = SKOperationType.C15OprtCancel
                    };

                    if (data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                        SkBelsaRioChanged?.Invoke(null, em);
                }
            }

            // The success report is raised without a node check, and carries the pending record as
            // creditPosManOrderData.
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
                    creditPosManOrderData = data

                };
                SkBelsaRioOprtFailed?.Invoke(this, em);
            }
        }

        /// <summary>
        /// Stores the record as pending under seqId, replacing any earlier one. For C15OprtStop it
        /// also raises a change event for current-credit-node records immediately; the main store
        /// is untouched.
        /// </summary>
        public void WriteS16BelsaRioOprtSeqId(BelsaRioRecordData data, SKOperationType optType, int seqId)
        {
            tmpbelsaRioSrc[seqId] = data;
            if (optType == SKOperationType.C15OprtStop)
            {
                if (data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                {
                    SkGTTeadeModelEventArgs em = new SkGTTeadeModelEventArgs
                    {
                        creditPosManOrderData = data,
                        operationType = SKOperationType.C15OprtStop
                    };
                    SkBelsaRioChanged?.Invoke(null, em);
                }
            }
        }


        /// <summary>
        /// Sets szSecurityName in place from the credit-security lookup keyed
        /// "szSecurityID.ExchangeIdStr", falling back to the security ID when nothing is found.
        /// </summary>
        private void AssignSecurityName(BelsaRioRecordData data)
        {
            AppCreditSecurityData security = securityModel.FindCreditSecurity(data.szSecurityID+"."+data.ExchangeIdStr);
            if (security != null)
            {
                data.szSecurityName = security.SecurityName;
            }
            else
            {
                data.szSecurityName = data.szSecurityID;
            }
        }

        #region IS16Model Members

        public event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioChanged;
        public event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioOprtFailed;

        #endregion
    }
}

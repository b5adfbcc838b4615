/*
 * Holds automatic debt-repayment records keyed by szAutoDebtID, pending operations keyed by
 * sequence number, and failure messages keyed by szAutoDebtID. A failed response records its
 * message so that later pushes of the same ID are marked with it. WriteS21AutoDebtOprtSeqId
 * registers a pending record that WriteS21AutoDebtOprtRsp later resolves, with successes routed
 * through handleAutoDebtOrderOprtRsp. Change events fire only for records on the current stock
 * node, and a stock logout empties all three maps.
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
    public class S21Cache : IS21Model, IWriteS21Model
    {
        /// <summary>
        /// Main store with one record per szAutoDebtID, where a repeated ID replaces the earlier
        /// record.
        /// </summary>
        private readonly ConcurrentDictionary<string, AutoDebtData> autoDebtTradeSrc 
            = new ConcurrentDictionary<string, AutoDebtData>();

        /// <summary>
        /// Pending records keyed by the sequence number given to WriteS21AutoDebtOprtSeqId and
        /// removed when that response is handled.
        /// </summary>
        private readonly ConcurrentDictionary<Int32, AutoDebtData> tmpAutoDebtTradeSrc
            = new ConcurrentDictionary<int, AutoDebtData>();

        //缓存自动工具，【自动还款合约】报单失败原因
        private readonly ConcurrentDictionary<string, string> errorMsgSrc
            = new ConcurrentDictionary<string, string>();

        private Jallazo.Cache.Mvp.MvpInstrumentModel securityModel;

        public S21Cache()
            : base()
        {
            securityModel = new Jallazo.Cache.Mvp.MvpInstrumentModel();
            // Each instance adds its own handler to the shared logout handler.
            AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);
        }

        void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a stock (STK) logout clears, and it also forgets every remembered failure
            // message.
            if (e.LogoutedAccountType == AppAssetType.STK)
                DoClearCache();
        }

        private void DoClearCache()
        {
            autoDebtTradeSrc.Clear();
            tmpAutoDebtTradeSrc.Clear();
            errorMsgSrc.Clear();
        }

        public List<AutoDebtData> GetCurAutoDebtTrades()
        {
            // Returns, as a new list, only records whose szUserID equals
            // Global.LoginedStockUserIdAll.
            return autoDebtTradeSrc.Values.Where(x=>x.szUserID==Global.LoginedStockUserIdAll).ToList();
        }

        /// <summary>
        /// Null input is ignored. When the ID has a remembered failure message, cStatus is forced
        /// to 'G' and ErrorMsg is copied in, overriding the pushed status. This repeats on every
        /// later push of that ID until logout clears errorMsgSrc.
        /// </summary>
        public void WriteS21AutoDebt(AutoDebtData data, bool isLast)
        {
            if (data == null)
                return;

            AssignSecurityName(data);            
            if (errorMsgSrc.ContainsKey(data.szAutoDebtID))
            {
                data.cStatus ='G';
                data.ErrorMsg = errorMsgSrc[data.szAutoDebtID];
            }

            autoDebtTradeSrc[data.szAutoDebtID] = data;
            
            //需发布报单状态改变给界面
            SkAutoDebtTradeModelEventArgs em = new SkAutoDebtTradeModelEventArgs
            {
                stockAutoDebtOrderData = data,
                operationType = SKOperationType.S21OprtAllPushRspTrades
            };
 
            if (data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                SkAutoDebtTradeChanged?.Invoke(null, em);
        }

        /// <summary>
        /// Unlike the S15 and S16 caches, the name is filled in here too, so a pending record
        /// already carries szSecurityName. Any record already pending under seqId is replaced.
        /// </summary>
        public void WriteS21AutoDebtOprtSeqId(AutoDebtData data, SKOperationType optType, int seqId)
        {
            AssignSecurityName(data);
            tmpAutoDebtTradeSrc[seqId] = data;

            // A stop raises a change event for current-node records as soon as it is registered,
            // before any response; the main store is not changed.
            if(optType == SKOperationType.S21OprtStop)
            {
                if (data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                {
                    SkAutoDebtTradeModelEventArgs em = new SkAutoDebtTradeModelEventArgs
                    {
                        stockAutoDebtOrderData = data,
                        operationType = SKOperationType.S21OprtStop
                    };
                    SkAutoDebtTradeChanged?.Invoke(null, em);
                }
            }
        }

        /// <summary>
        /// Example: WriteS21AutoDebtOprtRsp(5, id, false, msg, type) with a pending record whose
        /// szAutoDebtID is "A" stores msg under "A", so the next push of "A" gets cStatus 'G'. The
        /// failure event is then raised for current-node records.
        /// </summary>
        public void WriteS21AutoDebtOprtRsp(int seqId, string tradeId, bool success, string errMsg, SKOperationType optType)
        {
            AutoDebtData dataOut;
            if (success)
            {
                handleAutoDebtOrderOprtRsp(seqId, tradeId, optType);
            }
            else
            {
                AutoDebtData data;
                if (tmpAutoDebtTradeSrc.TryGetValue(seqId, out data))
                {
                    // Only a non-empty ID is remembered, and a newer message overwrites an earlier
                    // one for the same ID.
                    if (!string.IsNullOrEmpty(data.szAutoDebtID))
                    {
                        errorMsgSrc[data.szAutoDebtID] = errMsg;
                    }

                    AssignSecurityName(data);
                    SkAutoDebtTradeModelEventArgs em = new SkAutoDebtTradeModelEventArgs
                    {
                        stockAutoDebtOrderData = data,
                        operationType = optType,
                        errMsg = errMsg,
                        SeqId = seqId
                    };

                    if (data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                        SkAutoDebtTradeOprtFailed?.Invoke(this, em);
                }
                else
                {
                    // With no pending record, the event carries only seqId, optType and errMsg and
                    // is raised regardless of node.
                    SkAutoDebtTradeModelEventArgs em = new SkAutoDebtTradeModelEventArgs
                    {
                        operationType = optType,
                        errMsg = errMsg,
                        SeqId = seqId
                    };
                    SkAutoDebtTradeOprtFailed?.Invoke(this, em);
                }
            }
            // Drops the pending entry on both paths; after a success, handleAutoDebtOrderOprtRsp
            // has already removed it.
            tmpAutoDebtTradeSrc.TryRemove(seqId, out dataOut);
        }

        private void handleAutoDebtOrderOprtRsp(int seqID, string tradeId, SKOperationType operationType)
        {
            // Only a cancel changes the main store: the record under tradeId is removed, and a
            // change event goes out for current-node records.
            if (operationType == SKOperationType.S21OprtCancel)
            {
                AutoDebtData data;
                if (autoDebtTradeSrc.TryRemove(tradeId, out data))
                {
                    SkAutoDebtTradeModelEventArgs em = new SkAutoDebtTradeModelEventArgs
                    {
                        stockAutoDebtOrderData = data,
                        operationType = SKOperationType.S21OprtCancel
                    };
                    
                    if (data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                        SkAutoDebtTradeChanged?.Invoke(null, em);
                }
            }

            // A known seqId is reported through the failure event with IsSccessed true and no node
            // check.
            if (tmpAutoDebtTradeSrc.ContainsKey(seqID))
            {
                AutoDebtData data;
                tmpAutoDebtTradeSrc.TryRemove(seqID, out data);

                SkAutoDebtTradeModelEventArgs em = new SkAutoDebtTradeModelEventArgs
                {
                    operationType = operationType,
                    SeqId = seqID,
                    errMsg = "",
                    IsSccessed = true,
                    stockAutoDebtOrderData = data
                   
                };
                SkAutoDebtTradeOprtFailed?.Invoke(this, em);
            }

        }

        /// <summary>
        /// Sets szSecurityName in place from the instrument lookup keyed
        /// "szSecurityID.ExchangeIdStr", falling back to the security ID when none is found.
        /// </summary>
        private void AssignSecurityName(AutoDebtData data)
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

        #region IS21Model Members

        public event EventHandler<SkAutoDebtTradeModelEventArgs> SkAutoDebtTradeChanged;
        public event EventHandler<SkAutoDebtTradeModelEventArgs> SkAutoDebtTradeOprtFailed;
        #endregion
    }
}

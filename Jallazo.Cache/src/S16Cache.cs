/*
 * Does for the credit account what the stock grid-trade cache does for the stock account.
 * WriteS16BelsaRio stores pushed records by grid trade id. Pending operations are kept by sequence
 * id until WriteS16BelsaRioOprtRsp matches their response. Listeners hear about both through
 * SkBelsaRioChanged and SkBelsaRioOprtFailed, with the record carried in creditPosManOrderData.
 * Security names come from the credit instrument lookup, node checks compare against the current
 * credit node, and a NtfCredit logout empties only the confirmed-record map.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Cache
{
    /// <summary>
    /// 信用网格交易数据
    /// </summary>
    public class S16Cache : IS16Model, IWriteS16Model
    {
        #region --- events ---
        /// <summary>
        /// 信用网格交易数据
        /// </summary>
        public event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioChanged;
        /// <summary>
        /// 信用网格交易操作失败返回数据
        /// </summary>
        public event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioOprtFailed;
        #endregion
        #region --- member ---
        /// <summary>
        /// 交易合约查找器
        /// </summary>
        private MvpInstrumentModel securityModel;

        /// <summary>
        /// Confirmed records keyed by szGridTradeID. A push with an existing id replaces the stored
        /// record, and a successful CD response removes it.
        /// </summary>
        private readonly ConcurrentDictionary<string, BelsaRioRecordData> belsaRioSrc = new ConcurrentDictionary<string, BelsaRioRecordData>();

        /// <summary>
        /// Pending operations keyed by request sequence id. Entries are removed one by one as their
        /// responses arrive, and DoClearCache does not touch this map.
        /// </summary>
        private readonly ConcurrentDictionary<int, BelsaRioRecordData> tmpbelsaRioSrc = new ConcurrentDictionary<int, BelsaRioRecordData>();

        #endregion

        #region --- ctor ---
        public S16Cache()
        {
            securityModel = new MvpInstrumentModel();
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Reacts only to NtfCredit logouts; stock-account logouts leave this cache as it is.
            if (e.LogoutedAccountType == AppAssetType.NtfCredit)
                DoClearCache();
        }

        private void DoClearCache()
        {
            belsaRioSrc.Clear();
        }

        /// <summary>
        /// 获取当前信用网格交易数据
        /// </summary>
        /// <returns></returns>
        public List<BelsaRioRecordData> GetCurSkBelsaRios()
        {
            // Returns a new list of every cached record, with no filter by user.
            return belsaRioSrc.Values.ToList();
        }
        #endregion

        #region --- Write ---


        #region --- 信用网格交易回报 ---
        /// <summary>
        ///信用网格交易回报
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        public void WriteS16BelsaRio(BelsaRioRecordData data, bool isLast)
        {
            if (data == null)
                return;
            // The name is set before storing, so the cache and the event agree on it.
            AssignSecurityName(data);
            belsaRioSrc[data.szGridTradeID] = data;

            SkGTTeadeModelEventArgs arg = new SkGTTeadeModelEventArgs()
            {
                creditPosManOrderData = data,
                operationType = SKOperationType.CJ,//信用网格交易类型为成交
            };

            // If a current credit node exists and matches szNode, the change is raised. Otherwise
            // it is raised only in multi-node mode. With no current credit node in single-node
            // mode, the record is stored without any event.
            if (MtpNodeManger.Dft.CurCRTNode != null && data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                SkBelsaRioChanged?.Invoke(null, arg);
            else if (Global.IsCRTMultiNode)
                SkBelsaRioChanged?.Invoke(null, arg);

        }
        /// <summary>
        /// 信用网格交易响应回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="gtId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        public void WriteS16BelsaRioOprtRsp(int seqId, string gtId, bool success, string errMsg, SKOperationType optType)
        {
            // Success path: handlePosManOrderOprtRsp removes the pending entry and reports the
            // outcome.
            if (success)
            {
                handlePosManOrderOprtRsp(seqId, gtId, optType);
            }
            else
            {
                BelsaRioRecordData data;
                if (tmpbelsaRioSrc.TryGetValue(seqId, out data))
                {
                    AssignSecurityName(data);
                    SkGTTeadeModelEventArgs arg = new SkGTTeadeModelEventArgs()
                    {
                        creditPosManOrderData = data,
                        operationType = optType,
                        errMsg = errMsg,
                        SeqId = seqId,
                    };
                    // A failure with a known sequence id is reported in multi-node mode, when
                    // there is no current credit node, or when the record's node matches that
                    // node.
                    if (Global.IsCRTMultiNode || MtpNodeManger.Dft.CurCRTNode == null || data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                        SkBelsaRioOprtFailed?.Invoke(this, arg);
                }
                else
                {
                    // Unknown sequence id: the failure is reported without record data and without
                    // any node check.
                    SkGTTeadeModelEventArgs arg = new SkGTTeadeModelEventArgs()
                    {
                        operationType = optType,
                        errMsg = errMsg,
                        SeqId = seqId,
                    };
                    SkBelsaRioOprtFailed?.Invoke(this, arg);
                }
            }
            // This final removal clears the pending entry on the failure path. On success the
            // entry has already been removed and this does nothing.
            tmpbelsaRioSrc.TryRemove(seqId, out var _);
        }
        /// <summary>
        /// 信用网格交易响应回报处理动作
        /// </summary>
        /// <param name="seqID"></param>
        /// <param name="gtId"></param>
        /// <param name="operationType"></param>
        private void handlePosManOrderOprtRsp(int seqID, string gtId, SKOperationType operationType)
        {
            //撤单
            if (operationType == SKOperationType.CD)
            {
                BelsaRioRecordData outgt;
                // For CD, the confirmed record is dropped by gtId and the removal is announced. An
                // unknown gtId raises nothing here.
                if (belsaRioSrc.TryRemove(gtId, out outgt))
                {
                    SkGTTeadeModelEventArgs arg = new SkGTTeadeModelEventArgs()
                    {
                        creditPosManOrderData = outgt,
                        operationType = SKOperationType.CD
                    };
                    if (Global.IsCRTMultiNode || outgt.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                        SkBelsaRioChanged?.Invoke(null, arg);
                }
            }
            //修改，录入，等待结果回报
            if (tmpbelsaRioSrc.ContainsKey(seqID))
            {
                // A successful operation is reported through SkBelsaRioOprtFailed with IsSccessed
                // true and an empty errMsg, so handlers must check IsSccessed.
                BelsaRioRecordData outdata;
                tmpbelsaRioSrc.TryRemove(seqID, out outdata);
                SkGTTeadeModelEventArgs stockGTMsgCppe = new SkGTTeadeModelEventArgs()
                {
                    operationType = operationType,
                    SeqId = seqID,
                    errMsg = "",
                    IsSccessed = true,
                    creditPosManOrderData = outdata,
                };
                SkBelsaRioOprtFailed?.Invoke(this, stockGTMsgCppe);
            }

        }

        /// <summary>
        /// 记录股票持仓操作序号
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType">信用目前不存在修改</param>
        /// <param name="seqId"></param>
        public void WriteS16BelsaRioOprtSeqId(BelsaRioRecordData data, SKOperationType optType, int seqId)
        {
            // Recorded under seqId so the response can be matched later. Reusing a seqId
            // overwrites the older pending entry.
            tmpbelsaRioSrc[seqId] = data;

            if (optType == SKOperationType.SC)
            {
                // Only SC raises a change at once. The node check compares against the current
                // credit node.
                if (Global.IsCRTMultiNode || data.szNode == MtpNodeManger.Dft.CurCRTNode.nodeIdStr)
                {
                    SkGTTeadeModelEventArgs arg = new SkGTTeadeModelEventArgs()
                    {
                        creditPosManOrderData = data,
                        operationType = SKOperationType.SC,
                    };

                    SkBelsaRioChanged?.Invoke(null, arg);
                }
            }
        }
        #endregion

        #region --- 辅助方法 ---

        private void AssignSecurityName(BelsaRioRecordData data)
        {
            // Uses the credit instrument lookup with the key "securityId.exchangeId". When nothing
            // matches it falls back to the security id, and it changes the record in place.
            var contract = securityModel.FindCreditSecurity(data.szSecurityID + "." + data.ExchangeIdStr);
            if (contract != null)
            {
                data.szSecurityName = contract.SecurityName;
            }
            else
            {
                data.szSecurityName = data.szSecurityID;
            }
        }
        #endregion
        #endregion
    }
}

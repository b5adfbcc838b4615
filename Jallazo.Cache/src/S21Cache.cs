/*
 * Keeps the automatic debt-repayment records (AutoDebtData) and relays pushes and operation
 * responses as events. WriteS21AutoDebtOprtSeqId parks an operation by sequence id, and
 * WriteS21AutoDebtOprtRsp matches the response to it. A failed operation also saves its error text
 * by szAutoDebtID in errorMsgSrc. Any later push for that id is stamped with status 'G' and that
 * text before it is stored. Pushed records replace earlier ones by id and raise
 * SkAutoDebtTradeChanged. Operation outcomes go out on SkAutoDebtTradeOprtFailed, with successes
 * flagged by IsSccessed. All three maps are emptied on a NtfStand logout.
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
    /// 信用平仓的交易数据
    /// </summary>
    public class S21Cache : IS21Model, IWriteS21Model
    {
        #region --- events ---

        /// <summary>
        /// 信用平仓数据
        /// </summary>
        public event EventHandler<SkAutoDebtTradeModelEventArgs> SkAutoDebtTradeChanged;
        /// <summary>
        /// 信用平仓操作失败返回数据
        /// </summary>
        public event EventHandler<SkAutoDebtTradeModelEventArgs> SkAutoDebtTradeOprtFailed;

        #endregion

        #region --- member ---
        /// <summary>
        /// 交易合约查找器
        /// </summary>
        private MvpInstrumentModel securityModel;
        /// <summary>
        /// Confirmed records keyed by szAutoDebtID. Each push replaces the stored record, and a
        /// successful CD response removes it.
        /// </summary>
        private readonly ConcurrentDictionary<string, AutoDebtData> autoDebtTradeSrc = new ConcurrentDictionary<string, AutoDebtData>();
        /// <summary>
        /// Pending operations keyed by request sequence id, removed when the matching response is
        /// processed.
        /// </summary>
        private readonly ConcurrentDictionary<int, AutoDebtData> tmpAutoDebtTradeSrc = new ConcurrentDictionary<int, AutoDebtData>();
        //临时保存不合法数据至页面询问
        private readonly ConcurrentDictionary<string, string> errorMsgSrc = new ConcurrentDictionary<string, string>();

        #endregion

        #region --- ctor ---
        public S21Cache()
        {
            securityModel = new MvpInstrumentModel();
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        /// <summary>
        /// Only NtfStand logouts clear this cache, and the saved error texts are cleared with it.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.NtfStand)
                DoClearCache();
        }

        private void DoClearCache()
        {
            autoDebtTradeSrc.Clear();
            tmpAutoDebtTradeSrc.Clear();
            errorMsgSrc.Clear();
        }

        /// <summary>
        /// 获取当前证券自动偿还数据
        /// </summary>
        /// <returns></returns>
        public List<AutoDebtData> GetCurAutoDebtTrades()
        {
            // Returns only records whose szUserID equals Global.LoginedStockUserIdAll. Other
            // records stay cached but are not returned.
            return autoDebtTradeSrc.Values.Where(x => x.szUserID == Global.LoginedStockUserIdAll).ToList();
        }
        #endregion

        #region --- Write ---

        #region --- 证券自动偿还回报 ---

        /// <summary>
        /// 证券自动偿还
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        public void WriteS21AutoDebt(AutoDebtData data, bool isLast)
        {
            if (data == null)
                return;
            AssignSecurityName(data);
            // A push for an id that failed earlier is marked: cStatus becomes 'G' and ErrorMsg
            // takes the saved text. The saved text is not removed here, so every later push for
            // the same id is marked the same way until a logout clears errorMsgSrc.
            if (errorMsgSrc.ContainsKey(data.szAutoDebtID))
            {
                data.cStatus = 'G';
                data.ErrorMsg = errorMsgSrc[data.szAutoDebtID];
            }

            autoDebtTradeSrc[data.szAutoDebtID] = data;

            SkAutoDebtTradeModelEventArgs arg = new SkAutoDebtTradeModelEventArgs()
            {
                stockAutoDebtOrderData = data,
                operationType = SKOperationType.CJ,//证券偿还交易类型为成交
            };

            // Node filter: raised in multi-node mode or when szNode equals the current stock node
            // id. The record is stored either way.
            if (Global.IsSTKMultiNode || data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                SkAutoDebtTradeChanged?.Invoke(null, arg);

        }

        /// <summary>
        /// 记录股票持仓操作序号
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        public void WriteS21AutoDebtOprtSeqId(AutoDebtData data, SKOperationType optType, int seqId)
        {
            // The name is assigned before the record is parked, so both the SC event and any later
            // failure event carry it.
            AssignSecurityName(data);
            tmpAutoDebtTradeSrc[seqId] = data;

            // Only SC raises a change at once; other operation types wait for their response.
            if (optType == SKOperationType.SC)
            {
                if (Global.IsSTKMultiNode || data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                {
                    SkAutoDebtTradeModelEventArgs arg = new SkAutoDebtTradeModelEventArgs()
                    {
                        stockAutoDebtOrderData = data,
                        operationType = SKOperationType.SC,
                    };

                    SkAutoDebtTradeChanged?.Invoke(null, arg);
                }

            }
        }

        /// <summary>
        /// 证券自动偿还 响应回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="tradeId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        public void WriteS21AutoDebtOprtRsp(int seqId, string tradeId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
            {
                handleAutoDebtOrderOprtRsp(seqId, tradeId, optType);
            }
            else
            {
                AutoDebtData data;
                if (tmpAutoDebtTradeSrc.TryGetValue(seqId, out data))
                {
                    // The error text is saved only for records that have an id. Records with a
                    // null or empty szAutoDebtID are still reported but leave no saved error.
                    if (!string.IsNullOrEmpty(data.szAutoDebtID))
                    {
                        errorMsgSrc[data.szAutoDebtID] = errMsg;
                    }
                    AssignSecurityName(data);
                    SkAutoDebtTradeModelEventArgs arg = new SkAutoDebtTradeModelEventArgs()
                    {
                        stockAutoDebtOrderData = data,
                        operationType = optType,
                        errMsg = errMsg,
                        SeqId = seqId,
                    };
                    // The node filter applies only when the pending record is known.
                    if (Global.IsSTKMultiNode || data.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                        SkAutoDebtTradeOprtFailed?.Invoke(this, arg);
                }
                else
                {
                    // Unknown sequence id: the failure is reported without record data and without
                    // the node filter.
                    SkAutoDebtTradeModelEventArgs arg = new SkAutoDebtTradeModelEventArgs()
                    {
                        operationType = optType,
                        errMsg = errMsg,
                        SeqId = seqId,
                    };
                    SkAutoDebtTradeOprtFailed?.Invoke(this, arg);
                }
            }
            // Cleared on every path. This does nothing when the success handler has already
            // removed the entry.
            tmpAutoDebtTradeSrc.TryRemove(seqId, out var _);
        }

        /// <summary>
        /// 证券自动偿还响应回报处理动作
        /// </summary>
        /// <param name="seqID"></param>
        /// <param name="tradeId"></param>
        /// <param name="operationType"></param>
        private void handleAutoDebtOrderOprtRsp(int seqID, string tradeId, SKOperationType operationType)
        {
            //撤单
            if (operationType == SKOperationType.CD)
            {
                AutoDebtData outdata;
                // For CD, the record is dropped by tradeId and announced as CD. Nothing is raised
                // if tradeId is not stored.
                if (autoDebtTradeSrc.TryRemove(tradeId, out outdata))
                {
                    SkAutoDebtTradeModelEventArgs arg = new SkAutoDebtTradeModelEventArgs()
                    {
                        stockAutoDebtOrderData = outdata,
                        operationType = SKOperationType.CD
                    };
                    if (Global.IsSTKMultiNode || outdata.szNode == MtpNodeManger.Dft.CurSTKNode.nodeIdStr)
                        SkAutoDebtTradeChanged?.Invoke(null, arg);
                }
            }
            //修改，录入，等待结果回报
            if (tmpAutoDebtTradeSrc.ContainsKey(seqID))
            {
                // A successful operation is reported through SkAutoDebtTradeOprtFailed with
                // IsSccessed true and an empty errMsg. Any saved error text for this id is not
                // cleared here.
                AutoDebtData outdata;
                tmpAutoDebtTradeSrc.TryRemove(seqID, out outdata);
                SkAutoDebtTradeModelEventArgs stockAutoDebtMsgCppe = new SkAutoDebtTradeModelEventArgs()
                {
                    operationType = operationType,
                    SeqId = seqID,
                    errMsg = "",
                    IsSccessed = true,
                    stockAutoDebtOrderData = outdata,
                };
                SkAutoDebtTradeOprtFailed?.Invoke(this, stockAutoDebtMsgCppe);
            }

        }
        #endregion

        #region --- 辅助方法 ---

        private void AssignSecurityName(AutoDebtData data)
        {
            // The lookup key joins the security id and exchange id with a dot; for example "A1"
            // and "X" give "A1.X". When nothing matches, the security id becomes the name.
            var contract = securityModel.FindSecurity(data.szSecurityID + "." + data.ExchangeIdStr);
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

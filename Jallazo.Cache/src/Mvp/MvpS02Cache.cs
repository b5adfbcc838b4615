/*
 * Caches S02 instruments keyed by EtfPmKey and combined orders keyed by order id. Instrument add
 * and delete follow a two-step pattern: WriteS2InstOprtSeqId records the request under a sequence
 * id, and WriteS2InstOprtRsp applies it on success and drops the entry either way. Order requests
 * are recorded the same way, but their responses only log failures and drop the entry. Pushed
 * instruments, basis values and orders are written straight into the maps and raise the update
 * events.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// MVP S02 Cache
    /// </summary>
    public class MvpS02Cache : IWriteSkS02Model, IMvpSkS02Model, ICacheClearer
    {
        #region 缓存容器

        /// <summary>
        /// 已添加的合约
        /// by EtfPmKey
        /// </summary>
        private readonly ConcurrentDictionary<string, S02InstrumentData> s2InstMap;
        /// <summary>
        /// 已添加的委托
        /// by CombOrderID
        /// </summary>
        private readonly ConcurrentDictionary<string, S02CombOrderData> s2CombOrderMap;
        /// <summary>
        /// 合约操作序列号与数据对应
        /// </summary>
        private readonly Dictionary<int, S02InstrumentData> s2InstToOprt;
        /// <summary>
        /// 委托操作序列号与数据对应
        /// </summary>
        private readonly Dictionary<int, S02CombOrderData> s2OrderToOprt;
        #endregion

        public event Common.Mvp.DlgOnSkS02OrderUpdated OnSkS02OrderUpdated;
        public event Common.Mvp.DlgOnSkS02InstUpdated OnSkS02InstUpdated;

        public MvpS02Cache()
        {
            s2InstMap = new ConcurrentDictionary<string, S02InstrumentData>();
            s2CombOrderMap = new ConcurrentDictionary<string, S02CombOrderData>();
            s2InstToOprt = new Dictionary<int, S02InstrumentData>();
            s2OrderToOprt = new Dictionary<int, S02CombOrderData>();
        }

        /// <summary>
        /// 清空缓存
        /// </summary>
        public void ClearCache()
        {
            // Only the data maps are cleared; pending sequence-id entries stay.
            s2InstMap.Clear();
            s2CombOrderMap.Clear();
        }

        /// <summary>
        /// 套利合约缓存
        /// </summary>
        /// <param name="data"></param>
        public void WriteS2Inst(List<S02InstrumentData> data)
        {
            foreach (var pair in data)
            {
                // Replaces any entry with the same EtfPmKey and raises one event per instrument,
                // in list order.
                s2InstMap[pair.EtfPmKey] = pair;
                OnSkS02InstUpdated?.Invoke(pair, SKOperationType.Update);
            }
        }

        /// <summary>
        /// 套利合约基差更新
        /// </summary>
        /// <param name="data"></param>
        public void WriteS2InstBasis(S02InstrumentData data)
        {
            S02InstrumentData oldData;
            // Only cached instruments change; the three price fields are copied onto the cached
            // object, which is what the event then carries.
            if (s2InstMap.TryGetValue(data.EtfPmKey, out oldData))
            {
                oldData.dCreationIOPV = data.dCreationIOPV;
                oldData.dRedemptionIOPV = data.dRedemptionIOPV;
                oldData.dLatestPrice = data.dLatestPrice;

                OnSkS02InstUpdated?.Invoke(oldData, SKOperationType.Update);
            }
        }

        /// <summary>
        /// 保存委托
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        public void WriteS2Order(S02CombOrderData data, bool isLast)
        {
            // Orders are replaced whole rather than merged, so the cache holds exactly the last
            // pushed object; the event fires before the log entry.
            s2CombOrderMap[data.szCombOrderID] = data;
            OnSkS02OrderUpdated?.Invoke(data, Common.SKOperationType.Update);

            WriteLogModel.Instance.Log(new AppLogData(Common.AppLogLevel.Info, $"委托[编号：{data.szCombOrderID}，合约：{data.szInstrumentID}]状态更新：{data.S02OrderStatusStr}", 
                "", Common.AppLogCategory.SK02));
        }

        /// <summary>
        /// 保存合约操作入参SeqId
        /// </summary>
        /// <param name="data"></param>
        public void WriteS2InstOprtSeqId(S02InstrumentData data, Common.SKOperationType optType, int seqId)
        {
            // Overwrites any earlier request with the same seqId.
            s2InstToOprt[seqId] = data;
        }
        /// <summary>
        /// 保存委托操作入参SeqId
        /// </summary>
        /// <param name="data"></param>
        /// <param name="seqId"></param>
        public void WriteS2OrderOprtSeqId(S02CombOrderData data, Common.SKOperationType optType, int seqId)
        {
            s2OrderToOprt[seqId] = data;
        }

        /// <summary>
        /// 合约操作回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        public S02InstrumentData WriteS2InstOprtRsp(string instId, int seqId, bool success, string errMsg, Common.SKOperationType optType)
        {
            // Stays null on failure.
            S02InstrumentData retData = null;
            if (success)
            {
                retData = HandleInstOprtRsp(instId, seqId, optType);
            }
            else
            {
                string msg = string.Empty;
                if (optType == Common.SKOperationType.Add)
                {
                    msg = "添加合约失败";
                }
                else if (optType == Common.SKOperationType.Del)
                {
                    msg = "删除合约失败";
                }
                WriteLogModel.Instance.Log(new AppLogData(Common.AppLogLevel.Error, msg, $"原因是:{errMsg}",
                    AppLogCategory.SK02));
            }

            // Returns the handled data only if a sequence entry existed and was removed; with no
            // entry the result is null even on success.
            if (s2InstToOprt.Remove(seqId))
            {
                return retData;
            }
            return null;
        }
        /// <summary>
        /// On Add, the stored request is given instId, the id passed with the response, and is then
        /// cached under EtfPmKey, replacing any entry. On Del, the entry is removed by EtfPmKey,
        /// with a log only if it was present.
        /// </summary>
        private S02InstrumentData HandleInstOprtRsp(string pInstId, int seqId, Common.SKOperationType optType)
        {
            S02InstrumentData retData;
            if (s2InstToOprt.TryGetValue(seqId, out retData))
            {
                if (optType == Common.SKOperationType.Add)
                {
                    retData.szInstrumentID = pInstId;
                    s2InstMap[retData.EtfPmKey] = retData;
                    WriteLogModel.Instance.Log(new AppLogData(Common.AppLogLevel.Info, $"合约[{retData.EtfPmKey}]已添加",
                        "", AppLogCategory.SK02));
                }
                else if (optType == Common.SKOperationType.Del)
                {
                    S02InstrumentData valData;
                    if (s2InstMap.TryRemove(retData.EtfPmKey, out valData))
                    {
                        WriteLogModel.Instance.Log(new AppLogData(Common.AppLogLevel.Info, $"合约[{retData.EtfPmKey}]已删除",
                            "", AppLogCategory.SK02));
                    }
                }
            }
            OnSkS02InstUpdated?.Invoke(retData, optType);
            return retData;
        }

        /// <summary>
        /// 委托操作回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        public void WriteS2OrderOprtRsp(int seqId, bool success, string errMsg, Common.SKOperationType optType)
        {
            if (success)
            {
                HandleOrderOprtRsp(seqId, optType);
            }
            else
            {
                string msg = string.Empty;
                // Only Send gets a message; other failures log an empty message together with the
                // reason.
                if (optType == Common.SKOperationType.Send)
                {
                    msg = "申报委托失败";
                }
                WriteLogModel.Instance.Log(new AppLogData(Common.AppLogLevel.Error, msg, $"原因是:{errMsg}",
                    AppLogCategory.SK02));
            }

            // The entry is dropped on success and failure alike.
            s2OrderToOprt.Remove(seqId);
        }
        private void HandleOrderOprtRsp(int seqId, Common.SKOperationType optType)
        {
        }


        #region 查询缓存返回列表
        /// <summary>
        /// 获取合约列表
        /// </summary>
        /// <returns></returns>
        public List<S02InstrumentData> GetSkS02Instruments()
        {
            // Snapshot lists whose elements are the live cached objects.
            return s2InstMap.Values.ToList();
        }

        /// <summary>
        /// 获取委托列表
        /// </summary>
        /// <returns></returns>
        public List<S02CombOrderData> GetSkS02Orders()
        {
            return s2CombOrderMap.Values.ToList();
        }
        #endregion
    }
}

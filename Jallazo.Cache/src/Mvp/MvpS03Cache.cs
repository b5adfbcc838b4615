/*
 * Caches S03 instruments keyed by instrument ID and combination orders keyed by order ID, and
 * tracks pending operations in two steps. First, WriteS3InstOprtSequenceId or
 * WriteS3OrderOprtSequenceId records the data under a sequence id. Later, the matching response
 * call looks that id up. On success it applies the Add or Del to the keyed map, and on failure it
 * logs an error. Either way it then drops the pending entry. Pushed data from WriteS3Inst,
 * WriteS3InstBasis and WriteS3Order goes straight into the maps. Listeners learn of changes
 * through parameterless events, and the Get methods return list snapshots of the maps.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.Cache.Mvp
{
    public class MvpS03Cache : IWriteSkS03Model, IMvpSkS03Model, ICacheClearer
    {
        /// <summary>
        /// Instruments keyed by szInstrumentID; a later write for the same ID replaces the earlier
        /// object.
        /// </summary>
        readonly ConcurrentDictionary<string, S03InstrumentData> s3InstrumentMap;
        /// <summary>
        /// Orders keyed by S3OrderId, written by WriteS3Order and removed by a successful Del
        /// response.
        /// </summary>
        readonly ConcurrentDictionary<string, S03CombOrderData> s3OrdeMap;

        /// <summary>
        /// Pending instrument operations keyed by sequence id, from WriteS3InstOprtSequenceId until
        /// WriteS3InstOprtRsp removes them; this is a plain Dictionary, not a concurrent one.
        /// </summary>
        readonly Dictionary<int, S03InstrumentData> s3InstToOprt;
        /// <summary>
        /// Pending order operations keyed by sequence id, paired the same way by
        /// WriteS3OrderOprtSequenceId and WriteS3OrderOprtRsp.
        /// </summary>
        readonly Dictionary<int, S03CombOrderData> s3OrderToOprt;

        public event DlgSkS03InstrumentUpdated OnSkS03InstUpdated;
        public event DlgSkS03OrderUpdated OnSkS03OrderUpdated;

        public MvpS03Cache()
        {
            s3InstrumentMap = new ConcurrentDictionary<string, S03InstrumentData>();
            s3OrdeMap = new ConcurrentDictionary<string, S03CombOrderData>();

            s3InstToOprt = new Dictionary<int, S03InstrumentData>();
            s3OrderToOprt = new Dictionary<int, S03CombOrderData>();
        }

        /// <summary>
        /// Empties the instrument and order maps only; entries still pending in s3InstToOprt and
        /// s3OrderToOprt stay, so a response arriving afterwards still finds its data.
        /// </summary>
        public void ClearCache()
        {
            s3InstrumentMap.Clear();
            s3OrdeMap.Clear();
        }

        /// <summary>
        /// Must run before the response carrying the same seqId, or that response finds nothing to
        /// apply; optType is not stored, since the response supplies the operation kind, and a
        /// reused seqId overwrites the earlier entry.
        /// </summary>
        public void WriteS3InstOprtSequenceId(S03InstrumentData data, SKOperationType optType, int seqId)
        {
            s3InstToOprt[seqId] = data;
        }

        public void WriteS3OrderOprtSequenceId(S03CombOrderData data, SKOperationType optType, int seqId)
        {
            s3OrderToOprt[seqId] = data;
        }

        /// <summary>
        /// Returns the pending instrument only when success is true and seqId was recorded,
        /// otherwise null. For example, seqId 7 recorded then answered with success and Add stores
        /// and returns that instrument, while a failure logs and returns null.
        /// </summary>
        public S03InstrumentData WriteS3InstOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            S03InstrumentData data = null;
            if (success)
            {
                data = HandleInstrumentOprtRsp(seqId, optType);
            }
            else
            {
                // Operation types other than Add and Del leave the message empty, but the error is
                // still logged with errMsg.
                string msg = string.Empty;
                if (optType == SKOperationType.Add)
                {
                    msg = "添加合约时发生异常";
                }
                else if (optType == SKOperationType.Del)
                {
                    msg = "删除合约时发生异常";
                }
                WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Error, msg, $"原因是:{errMsg}", AppLogCategory.QuoteSketonS03));
            }
            // Runs on both paths, so every response consumes its pending entry; removing an
            // unknown seqId does nothing.
            s3InstToOprt.Remove(seqId);
            return data;
        }

        /// <summary>
        /// Add upserts the pending instrument into the map and Del removes it by ID, logging only
        /// when something was removed. The event fires for any recorded seqId whatever the
        /// operation type, including a Del that found nothing to remove.
        /// </summary>
        S03InstrumentData HandleInstrumentOprtRsp(int seqId, SKOperationType optType)
        {
            S03InstrumentData data;
            if (s3InstToOprt.TryGetValue(seqId, out data))
            {
                if (optType == SKOperationType.Add)
                {
                    s3InstrumentMap[data.szInstrumentID] = data;
                    WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, "合约" + data.szInstrumentID + "已添加", "", AppLogCategory.QuoteSketonS03));
                }
                else if (optType == SKOperationType.Del)
                {
                    S03InstrumentData outData;
                    if (s3InstrumentMap.TryRemove(data.szInstrumentID, out outData))
                    {
                        WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, "合约" + data.szInstrumentID + "已删除", "", AppLogCategory.QuoteSketonS03));
                    }
                }
                if (OnSkS03InstUpdated != null)
                    OnSkS03InstUpdated();
                return data;
            }
            return null;
        }

        /// <summary>
        /// Same request/response pairing as the instrument path, but nothing is returned to the
        /// caller.
        /// </summary>
        public void WriteS3OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            if (success)
            {
                HandleOrderOprtRsp(seqId, optType);
            }
            else
            {
                // The messages cover Add, Del, Active, Deactive and Apply; any other type logs
                // with an empty message.
                string msg = string.Empty;
                if (optType == SKOperationType.Add)
                {
                    msg = "添加委托时发生异常";
                }
                else if (optType == SKOperationType.Del)
                {
                    msg = "删除委托时发生异常";
                }
                else if (optType == SKOperationType.Active)
                {
                    msg = "执行委托时发生异常";
                }
                else if (optType == SKOperationType.Deactive)
                {
                    msg = "停止委托时发生异常";
                }
                else if (optType == SKOperationType.Apply)
                {
                    msg = "申报委托时发生异常";
                }
                WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Error, msg, $"原因是:{errMsg}", AppLogCategory.QuoteSketonS03));
            }
            s3OrderToOprt.Remove(seqId);
        }

        /// <summary>
        /// Only Del changes the cache on success, and the event fires only when the removal
        /// actually happened; otherwise order state in the map comes from WriteS3Order.
        /// </summary>
        void HandleOrderOprtRsp(int seqId, SKOperationType optType)
        {
            S03CombOrderData data;
            if (s3OrderToOprt.TryGetValue(seqId, out data))
            {
                if (optType == SKOperationType.Del)
                {
                    S03CombOrderData outData;
                    if (s3OrdeMap.TryRemove(data.S3OrderId, out outData))
                    {
                        WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, "委托[编号：" + data.S3OrderId + ",合约：" + data.sInstrumentID + "]已删除", "", AppLogCategory.QuoteSketonS03));
                        if (OnSkS03OrderUpdated != null)
                            OnSkS03OrderUpdated();
                    }
                }
            }
        }


        /// <summary>
        /// Upserts every instrument, but raises the event only when isLast is true, so a batch ends
        /// with a single notification.
        /// </summary>
        public void WriteS3Inst(S03InstrumentData data, bool isLast)
        {
            s3InstrumentMap[data.szInstrumentID] = data;
            if (isLast)
                if (OnSkS03InstUpdated != null)
                    OnSkS03InstUpdated();
        }

        /// <summary>
        /// Changes dBasis on the cached object itself; an ID that is not cached is ignored and no
        /// event fires.
        /// </summary>
        public void WriteS3InstBasis(string pInstId, double basis)
        {
            S03InstrumentData data;
            if (s3InstrumentMap.TryGetValue(pInstId, out data))
            {
                data.dBasis = basis;
                if (OnSkS03InstUpdated != null)
                    OnSkS03InstUpdated();
            }
        }

        /// <summary>
        /// isLast is not read here, so each order write upserts, logs the status and raises the
        /// event.
        /// </summary>
        public void WriteS3Order(S03CombOrderData data, bool isLast)
        {
            s3OrdeMap[data.S3OrderId] = data;
            WriteLogModel.Instance.Log(new AppLogData(AppLogLevel.Info, "委托[编号：" + data.S3OrderId + ",合约：" + data.sInstrumentID + "]状态已更新:[" + data.OrderStatusStr + "]", "", AppLogCategory.QuoteSketonS03));
            if (OnSkS03OrderUpdated != null)
                OnSkS03OrderUpdated();
        }

        /// <summary>
        /// ToList copies the current values into a new list, so later adds or removes in the map do
        /// not change the returned list.
        /// </summary>
        public List<S03InstrumentData> GetS3Instruments()
        {
            return s3InstrumentMap.Values.ToList();
        }

        public List<S03CombOrderData> GetS3Orders()
        {
            return s3OrdeMap.Values.ToList();
        }
    }
}

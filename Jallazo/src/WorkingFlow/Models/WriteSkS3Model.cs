/*
 * Passes S03 instrument, combined-order, sequence-id, operation-response and basis writes straight
 * to the MvpS03Cache fetched by name from AppCacheFactory, with no logic of its own. Every isLast
 * and seqId argument is forwarded as given.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.WorkingFlow.Models
{
    class WriteSkS3Model : IWriteSkS03Model
    {
        private MvpS03Cache cache;

        public WriteSkS3Model()
        {
            // If the factory returns no MvpS03Cache, cache stays null and each write throws
            // NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("MvpS03Cache") as MvpS03Cache;
        }

        /// <summary>
        /// 写入天威标的数据
        /// </summary>
        public void WriteS3Inst(S03InstrumentData data, bool isLast)
        {
            cache.WriteS3Inst(data, isLast);
        }

        /// <summary>
        /// 写入天威下单结果数据
        /// </summary>
        public void WriteS3Order(S03CombOrderData data, bool isLast)
        {
            cache.WriteS3Order(data, isLast);
        }

        /// <summary>
        /// 将插入标的序列保存到缓存
        /// </summary>
        public void WriteS3InstOprtSequenceId(S03InstrumentData data, SKOperationType optType, int seqId)
        {
            cache.WriteS3InstOprtSequenceId(data, optType, seqId);
        }

        /// <summary>
        /// 写入插入标的响应到缓存，如果序列不合法则丢弃
        /// </summary>
        public void WriteS3OrderOprtSequenceId(S03CombOrderData data, SKOperationType optType, int seqId)
        {
            cache.WriteS3OrderOprtSequenceId(data, optType, seqId);
        }

        /// <summary>
        /// 写入标的操作回报到缓存
        /// </summary>
        public S03InstrumentData WriteS3InstOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            // The only method here with a result: it returns the S03InstrumentData the cache gives
            // back for this seqId.
            return cache.WriteS3InstOprtRsp(seqId, success, errMsg, optType);
        }

        /// <summary>
        /// 写入下单操作回报到缓存
        /// </summary>
        public void WriteS3OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteS3OrderOprtRsp(seqId, success, errMsg, optType);
        }
        /// <summary>
        /// 写入基差
        /// </summary>
        public void WriteS3InstBasis(string pInstId, double basis)
        {
            // The basis is stored against the instrument id exactly as passed.
            cache.WriteS3InstBasis(pInstId, basis);
        }
    }
}

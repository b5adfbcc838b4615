/*
 * Forwards user-defined message operation results and conditional-order records, one-to-one, to
 * the cache registered as "SUserDefCache". That cache is reached through the same
 * IWriteSUserDefMsgModel interface this class implements.
 */
using Jallazo.Common;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.Models
{
    class WriteSUserDefMsgModel : IWriteSUserDefMsgModel
    {
        /// <summary>
        /// Typed as the interface rather than a concrete cache, so whatever the factory registers
        /// under that name must implement IWriteSUserDefMsgModel, or the as cast yields null.
        /// </summary>
        private IWriteSUserDefMsgModel cache;

        public WriteSUserDefMsgModel()
        {
            cache = AppCacheFactory.GetCacheInstance("SUserDefCache") as IWriteSUserDefMsgModel;
        }

        public void WriteSkUserDefMsgOprtRsp(string id, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            cache.WriteSkUserDefMsgOprtRsp(id,seqId,success,errMsg,optType);
        }

        public void WriteS09CondOrder(S09CondOrderData data, string key, bool isLast)
        {
            cache.WriteS09CondOrder(data,key,isLast);
        }

        public void WriteStkCombCondOrder(AppCombCondOrderData data, bool isLast)
        {
            cache.WriteStkCombCondOrder(data,isLast);
        }

        public void WriteCrtCombCondOrder(AppCombCondOrderData data, bool isLast)
        {
            cache.WriteCrtCombCondOrder(data, isLast);
        }
    }
}

/*
 * Model contract for writing conditional orders, stock and credit combination conditional orders,
 * each with an isLast flag, and operation responses keyed by id and sequence id.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IWriteSUserDefMsgModel
    {
        void WriteSkUserDefMsgOprtRsp(string id, int seqId, bool success, string errMsg, SKOperationType optType);

        void WriteS09CondOrder(S09CondOrderData data, string key, bool isLast);
        void WriteStkCombCondOrder(AppCombCondOrderData data, bool isLast);
        void WriteCrtCombCondOrder(AppCombCondOrderData data, bool isLast);
    }
}

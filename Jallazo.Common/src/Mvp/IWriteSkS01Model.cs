using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using System.Collections.Generic;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// ETF creation and redemption store; operations are matched to responses through seqId.
    /// </summary>
    public interface IWriteSkS01Model
    {
        /// <summary>
        /// 写入ETF组合申赎单操作序列ID
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        void WriteS1InstOprtSequenceId(S01InstrumentData data, SKOperationType optType, int seqId);
        /// <summary>
        /// 写入篮子操作序列ID
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        /// <param name="seqId"></param>
        void WriteS1SpotBasketOprtSequenceId(S01SpotBasketData data, SKOperationType optType, int seqId);
        /// <summary>
        /// 写入交易合约操作序列ID
        /// </summary>
        /// <param name="data"></param>
        /// <param name="seqId"></param>
        void WriteS1OrderOprtSequenceId(S01OrderData data, SKOperationType optType, int seqId);
        /// <summary>
        /// 写入ETF组合申赎单操作回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        S01InstrumentData WriteS1InstOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType);
        /// <summary>
        /// 写入篮子操作回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        void WriteS1SpotBasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType);
        /// <summary>
        /// 写入交易合约操作回报
        /// </summary>
        /// <param name="seqId"></param>
        /// <param name="success"></param>
        /// <param name="errMsg"></param>
        /// <param name="optType"></param>
        void WriteS1OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType);

        /// <summary>
        /// 写入组合申赎单
        /// </summary>
        /// <param name="data"></param>
        void WriteS1Inst(List<S01InstrumentData> data);
        /// <summary>
        /// 写入组合申赎单净值
        /// </summary>
        /// <param name="data"></param>
        void WriteS1InstBasis(S01InstrumentData data);
        /// <summary>
        /// Pairs each basket item with a string key.
        /// </summary>
        void WriteS1SpotBasket(List<System.Tuple<string, S01SpotBasketItemData>> spotBasketColl);
        /// <summary>
        /// 写入Etf组合申赎单成分股
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteS1Order(S01OrderData data, bool isLast);
        /// <summary>
        /// Fee parameters; isLast ends the batch.
        /// </summary>
        void WriteS1FeeParam(S01FeeParam data,bool isLast);
        /// <summary>
        /// Records the fee operation under seqId.
        /// </summary>
        void WriteS1FeeOprtSequenceId(S01FeeParamData data, SKOperationType optType, int seqId);
        /// <summary>
        /// Response for the fee operation recorded under seqId.
        /// </summary>
        void WriteS1FeeOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType);
        /// <summary>
        /// Profit for an order.
        /// </summary>
        void WriteS1Profit(S01OrderData data);
    }
}

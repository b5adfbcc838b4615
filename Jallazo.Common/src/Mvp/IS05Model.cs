/*
 * Declares the S05 model. It has events for combined order, deep order, volume and QFII record
 * changes and for failures, Write methods that record operation results or cache a QFII order, and
 * getters for combined orders, their volumes by id, and QF orders.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS05Model
    {
        event OnS05CombOrderUpdated evtS05CombOrderUpdated;
        event OnDeepOrderUpdated evtDeepOrderUpdated;
        event OnS05CombOrderVolumeUpdated evtS05CombOrderVolumeUpdated;
        event EventHandler evtQFIIRecordUpdated;
        event EventHandler<S05CombOrderEventArgs> OnS05CombOrderFailed;

        void WriteS5OrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType);
        /// <summary>
        /// Unlike the response methods, this one writes the order record itself into the cache,
        /// together with the operation type.
        /// </summary>
        void WriteQFIIOrderToCache(QFOrderData data, SKOperationType optType);
        void WriteQFIIOrderOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType);


        List<S05CombOrderData> GetS05CombOrders(bool isCurNode);

        List<S05OrderVolumeData> GetS05CombOrderVolumesById(string pCombOrderId);

        List<QFOrderData> GetQFOrders();
    }
}

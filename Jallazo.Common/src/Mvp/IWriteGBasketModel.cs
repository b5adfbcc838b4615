/*
 * Model contract for writing basket data, either as item lists or as market lists keyed by string.
 * It also records operation sequence ids and operation responses, and exposes an event.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IWriteGBasketModel
    {
        event EventHandler qryBasketEvt;
        /// <summary>
        /// The DelAll flag appears only on the item-list overload; the market-list overload has
        /// none.
        /// </summary>
        void WriteGBaskets(Dictionary<string, List<GBasketItemData>> data, bool DelAll);
        void WriteGBaskets(Dictionary<string, List<UserGMarketData>> data);
        void WriteGBasketOprtSeqID(GBasketData data, SKOperationType optType, int seqID);
        void WriteGBasketOprtRsp(int seqId, bool success, string errMsg, SKOperationType optType);
    }
}

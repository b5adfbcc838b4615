/*
 * Declares callback signatures that carry TodayXinGuData lists, an index array with a type code, a
 * bare update signal, or order data.
 */
using Jallazo.Common.MetaData;
using System.Collections.Generic;

namespace Jallazo.BizAdapter
{
    public delegate void TodayXinguDataHandle(List<TodayXinGuData> XinGuSrc);

    public delegate void UpdateAutomaticvsIndex(int[] index, int type);

    public delegate void UpdateInstrumentEventHandler();

    public delegate void UpdateToraOrder(AppToraOrderData data);
}

/*
 * Declares four callback signatures: a list of TodayXinGuData, an int index array with a type
 * code, a parameterless notice, and one order record.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.BizAdapter
{
    public delegate void TodayXinguDataHandle(List<TodayXinGuData> XinGuSrc);

    public delegate void UpdateAutomaticvsIndex(int[] index, int type);

    public delegate void UpdateInstrumentEventHandler();

    public delegate void UpdateToraOrder(AppToraOrderData data);
}

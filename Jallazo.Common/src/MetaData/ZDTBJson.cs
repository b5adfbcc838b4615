/*
 * Maps today's limit board list reply: a code, a message and the item list.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 当日涨停板/跌停板列表应答
    /// </summary>
    public class ZDTBJson
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<ZDTBJsonDataItem> data { get; set; }
    }
}

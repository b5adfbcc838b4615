/*
 * Maps the consecutive limit board list reply: a code, a message and the item list.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 连续涨停板/跌停板列表应答
    /// </summary>
    public class LXZDTBJson
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<LXZDTBJsonDataItem> data { get; set; }
    }
}

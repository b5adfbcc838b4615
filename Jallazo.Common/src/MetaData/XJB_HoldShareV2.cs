/*
 * Maps the share income reply for several funds, with data as a list.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 鑫金宝份额收益(多只基金)
    /// </summary>
    public class XJB_HoldShareV2
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<XJB_HoldShareItem> data { get; set; }
    }
}

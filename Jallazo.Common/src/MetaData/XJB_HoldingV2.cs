/*
 * Maps the holding reply for several funds, with data as a list.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 鑫金宝持有(多只基金)
    /// </summary>
    public class XJB_HoldingV2
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<XJB_HoldingItem> data { get; set; }
    }
}

/*
 * Maps the holding detail reply for several funds, with data as a list.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 鑫金宝持有明细(多只基金)
    /// </summary>
    public class XJB_HoldingDetailV2
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<XJB_HoldingDetailItem> data { get; set; }
    }
}

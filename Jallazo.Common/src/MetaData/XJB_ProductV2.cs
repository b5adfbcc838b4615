/*
 * Maps the product reply for several funds, with data as a list.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 鑫金宝产品(多只基金)
    /// </summary>
    public class XJB_ProductV2
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<XJB_ProductItem> data { get; set; }
    }
}

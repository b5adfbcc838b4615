/*
 * Maps the fund sign status reply, with one list item for each signing.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 鑫金宝签约状态应答, 每个签约一项
    /// </summary>
    public class XJBRight
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<XJBRightItem> data { get; set; }
    }
}

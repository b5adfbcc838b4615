/*
 * Maps the fund income rate trend reply: a code, a message and a list of rate items.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 鑫金宝收益率走势
    /// </summary>
    public class XJBIncomeRate
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<XJBIncomeRateItem> data { get; set; }
    }
}

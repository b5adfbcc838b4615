/*
 * Maps one consecutive limit board entry as plain properties.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 连续涨停板/跌停板一项: days 连板天数, intervalTurnoverRate 区间换手率
    /// </summary>
    public class LXZDTBJsonDataItem
    {
        public string sysCode { get; set; }
        public string exId { get; set; }
        public double price { get; set; }
        public string name { get; set; }
        public double turnoverRate { get; set; }
        public string id { get; set; }
        /// <summary>
        /// days arrives as a string, not a number, and ZDTBCommonItem also takes it as a string.
        /// </summary>
        public string days { get; set; }
        public double intervalTurnoverRate { get; set; }
    }
}

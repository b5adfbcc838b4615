/*
 * Maps one entry of today's limit board. It lacks the days and interval rate fields of the
 * consecutive board entry.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 当日涨停板/跌停板一项
    /// </summary>
    public class ZDTBJsonDataItem
    {
        public string sysCode { get; set; }
        public string exId { get; set; }
        public double price { get; set; }
        public string name { get; set; }
        public double turnoverRate { get; set; }
        public string id { get; set; }
    }
}

/*
 * Holds one limit board entry in a shape shared by today's board and the consecutive board. It has
 * no parameterless constructor, so every instance is built from all its fields at once.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 涨停板/跌停板列表一项(当日与连续板共用); 当日板 days 为 "1"
    /// </summary>
    public class ZDTBCommonItem
    {
        public string sysCode { get; set; }
        public string exId { get; set; }
        public double price { get; set; }
        public string name { get; set; }
        public double turnoverRate { get; set; }
        public string id { get; set; }
        public string days { get; set; }
        public double intervalTurnoverRate { get; set; }

        /// <summary>
        /// pIntervalTurnoverRate defaults to 0, so callers that leave it out, such as those
        /// building today's board, get an interval rate of 0.
        /// </summary>
        public ZDTBCommonItem(string pSysCode, string pExId, double pPrice, string pName, double pTurnoverRate, string pId, string pDays, double pIntervalTurnoverRate = 0)
        {
            sysCode = pSysCode;
            exId = pExId;
            price = pPrice;
            name = pName;
            turnoverRate = pTurnoverRate;
            id = pId;
            days = pDays;
            intervalTurnoverRate = pIntervalTurnoverRate;
        }
    }
}

/*
 * Holds one order log entry of the smart IPO feature as plain properties, one per table column.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>智能打新: 委托日志 (表格各列)</summary>
    public class IPOAppointment_OrderLogData
    {
        public int id { get; set; }
        public string investorId { get; set; }
        public string shareholderId { get; set; }
        public string onlineCode { get; set; }
        public string onlineName { get; set; }
        /// <summary>
        /// The times and the trading day are plain strings, so nothing here parses or checks their
        /// format.
        /// </summary>
        public string updateTime { get; set; }
        public string tradingDay { get; set; }
        public double limitPrice { get; set; }
        public int volume { get; set; }
        public string statusMsg { get; set; }
        public string errorMsg { get; set; }
    }
}

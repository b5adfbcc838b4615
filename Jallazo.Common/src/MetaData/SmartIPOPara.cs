/*
 * One flat parameter object for smart IPO requests. It holds the user's identity, the order
 * settings, a log date range and the ids of logs to cancel.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>智能打新请求参数: 用户(手机号、令牌、客户号、MAC)与委托设置</summary>
    public class SmartIPOPara
    {
        public string phone { get; set; }
        public string token { get; set; }
        public string macIP { get; set; }
        public string investorID { get; set; }
        public string password { get; set; }
        /// <summary>
        /// The trigger time and the dates are strings, sent as given with no format check here.
        /// </summary>
        public string triggerTime { get; set; }
        public int totalDays { get; set; }
        public int stockFilter { get; set; }
        public int bondFilter { get; set; }
        /// <summary>历史日志查询起止日</summary>
        public string startDate { get; set; }
        public string endDate { get; set; }
        /// <summary>要撤销的委托日志 id</summary>
        public int[] jobLogID { get; set; }
    }
}

namespace Jallazo.Common.MetaData
{
    /// <summary>智能打新: 委托 (预约的自动申购)</summary>
    public class IPOAppointment_GetOrderData
    {
        public bool deleted { get; set; }
        /// <summary>每日触发时间, 如 10:00</summary>
        public string triggerTime { get; set; }
        /// <summary>yyyyMMdd</summary>
        public string startDate { get; set; }
        /// <summary>yyyyMMdd</summary>
        public string endDate { get; set; }
        /// <summary>有效天数: 365 / 180 / 90 / 30 / 7</summary>
        public int totalDays { get; set; }
        /// <summary>1: 申购新股</summary>
        public int stockFilter { get; set; }
        /// <summary>1: 申购新债</summary>
        public int bondFilter { get; set; }
    }
}

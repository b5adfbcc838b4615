namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Status of each market-data and trading link, each paired with its last error message. Status
    /// and message are set on their own, so a message can remain after the status changes.
    /// </summary>
    public class AppConnectionStatusData
    {
        /// <summary>
        /// Skyway连接状态
        /// </summary>
        public AppConnectionStatusType SkywayConnectionStatus { get; set; }

        /// <summary>
        /// 恒生行情状态
        /// </summary>
        public AppConnectionStatusType ToraMDStatus { get; set; }

        /// <summary>
        /// 原CTP行情状态
        /// </summary>
        public AppConnectionStatusType CTPMDStatus { get; set; }

        /// <summary>
        /// 恒生交易状态
        /// </summary>
        public AppConnectionStatusType ToraTDStatus { get; set; }

        /// <summary>
        /// 原CTP交易状态
        /// </summary>
        public AppConnectionStatusType CTPTDStatus { get; set; }

        /// <summary>
        /// Skyway中的恒生行情错误消息
        /// </summary>
        public string SkywayErrMsg { get; set; }

        /// <summary>
        /// 恒生行情错误消息
        /// </summary>
        public string ToraErrMsg { get; set; }

        /// <summary>
        /// CTP行情错误消息
        /// </summary>
        public string CTPErrMsg { get; set; }

        /// <summary>
        /// 恒生交易错误消息
        /// </summary>
        public string ToraTdErrMsg { get; set; }

        /// <summary>
        /// 原CTP交易错误消息
        /// </summary>
        public string CTPTdErrMsg { get; set; }
    }
}

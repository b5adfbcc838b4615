namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Envelope of the counter fund response. The code is returned as the response code, message is
    /// its text, and data holds the fund figures.
    /// </summary>
    public class AppCounterDataRoot
    {
        /// <summary>
        /// 响应码
        /// </summary>
        public int code { get; set; }
        /// <summary>
        /// 返回消息
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 返回数据
        /// </summary>
        public AppCounterData data { get; set; }
    }
}

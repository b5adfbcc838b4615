/*
 * Maps a single fund's share income reply, with one item in data.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 鑫金宝份额收益(单只基金)
    /// </summary>
    public class XJB_HoldShare
    {
        public int code { get; set; }
        public string message { get; set; }
        public XJB_HoldShareItem data { get; set; }
    }
}

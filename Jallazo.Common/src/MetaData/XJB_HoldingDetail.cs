/*
 * Maps a single fund's holding detail reply, with one item in data.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 鑫金宝持有明细(单只基金)
    /// </summary>
    public class XJB_HoldingDetail
    {
        public int code { get; set; }
        public string message { get; set; }
        public XJB_HoldingDetailItem data { get; set; }
    }
}

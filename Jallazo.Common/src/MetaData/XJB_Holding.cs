/*
 * Maps a single fund's holding reply, with one item in data.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 鑫金宝持有(单只基金)
    /// </summary>
    public class XJB_Holding
    {
        public int code { get; set; }
        public string message { get; set; }
        public XJB_HoldingItem data { get; set; }
    }
}

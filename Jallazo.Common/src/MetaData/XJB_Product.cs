/*
 * Maps a single fund's product reply, with one item in data.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 鑫金宝产品(单只基金)
    /// </summary>
    public class XJB_Product
    {
        public int code { get; set; }
        public string message { get; set; }
        public XJB_ProductItem data { get; set; }
    }
}

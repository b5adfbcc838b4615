/*
 * Maps the fund opening reply, whose data holds one explanatory message.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 鑫金宝开通应答
    /// </summary>
    public class XJB_Sign
    {
        public int code { get; set; }
        public string message { get; set; }
        public XJB_SignItem data { get; set; }
    }
}

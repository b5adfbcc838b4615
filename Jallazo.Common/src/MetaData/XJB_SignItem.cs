/*
 * Holds the explanatory text inside a fund opening reply.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 鑫金宝开通应答的说明
    /// </summary>
    public class XJB_SignItem
    {
        public string message { get; set; }
    }
}

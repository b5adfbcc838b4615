/*
 * Maps the code and message of a reply to signing or canceling fast trading.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 签署/解约快速交易权限的应答 (JSON)
    /// </summary>
    public class SignStatusInfo
    {
        public int code { get; set; }
        public string message { get; set; }
    }
}

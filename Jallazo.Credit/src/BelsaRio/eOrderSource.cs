/*
 * Declares one enum with a single, explicitly numbered member.
 */
namespace Jallazo.Credit.BelsaRio
{
    /// <summary>
    /// 改单/反手下单窗口的委托来源(作为请求号传入)
    /// </summary>
    public enum eOrderSource
    {
        /// <summary>
        /// Value 1 leaves 0, the enum's default value, without a named member.
        /// </summary>
        两融_网格交易 = 1,
    }
}

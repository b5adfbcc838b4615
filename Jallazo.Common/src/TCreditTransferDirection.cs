namespace Jallazo.Common
{
    /// <summary>
    /// 两融划转方向(担保品划转): 与 ApiCreditDirectionType 的担保品划入/划出同值
    /// </summary>
    public enum TCreditTransferDirection
    {
        /// <summary>
        /// 担保品划出
        /// </summary>
        Send = 'b',
        /// <summary>
        /// 担保品划入
        /// </summary>
        Get = 'a',
    }
}

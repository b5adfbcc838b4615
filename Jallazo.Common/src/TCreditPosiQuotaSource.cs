namespace Jallazo.Common
{
    /// <summary>
    /// 融券头寸来源: 与 TTORATstpCreditQuotaTypeType 同值
    /// </summary>
    public enum TCreditPosiQuotaSource
    {
        /// <summary>
        /// 专项头寸
        /// </summary>
        Urgen = '1',
    }
}

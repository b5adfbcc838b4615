namespace Jallazo.Common
{
    /// <summary>
    /// 两融划转状态: 与 TTORATstpCreditTransferStatusType 同值
    /// </summary>
    public enum TAppCreditTransferStatus
    {
        /// <summary>
        /// 交易所已接收(划转成功)
        /// </summary>
        Success = '3',
    }
}

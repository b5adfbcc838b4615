using Jallazo.Common.Utility;

namespace Jallazo.Common4
{
    /// <summary>
    /// Values are code characters; SendTradeEngine uses '#' (35), outside the digit run, so range
    /// checks like '0' to '6' would miss it. Transfer states are '0' to '2' and repeal states '3'
    /// to '5'.
    /// </summary>
    public enum TTORATstpTransferStatusType
    {
        /// <summary>
        /// 转移正在处理
        /// </summary>
        [FieldDescription("转移正在处理")]
        TORA_TSTP_TRANST_TranferHandling = '0',

        /// <summary>
        /// 转移成功
        /// </summary>
        [FieldDescription("转移成功")]
        TORA_TSTP_TRANST_TransferSuccess = '1',

        /// <summary>
        /// 转移失败
        /// </summary>
        [FieldDescription("转移失败")]
        TORA_TSTP_TRANST_TransferFail = '2',

        /// <summary>
        /// 冲正正在处理
        /// </summary>
        [FieldDescription("冲正正在处理")]
        TORA_TSTP_TRANST_RepealHandling = '3',

        /// <summary>
        /// 冲正成功
        /// </summary>
        [FieldDescription("冲正成功")]
        TORA_TSTP_TRANST_RepealSuccess = '4',

        /// <summary>
        /// 冲正失败
        /// </summary>
        [FieldDescription("冲正失败")]
        TORA_TSTP_TRANST_RepealFail = '5',

        /// <summary>
        /// 外部系统已接收
        /// </summary>
        [FieldDescription("外部系统已接收")]
        TORA_TSTP_TRANST_ExternalAccepted = '6',

        /// <summary>
        /// 发往交易核心
        /// </summary>
        [FieldDescription("发往交易核心")]
        TORA_TSTP_TRANST_SendTradeEngine = '#',
    }
}

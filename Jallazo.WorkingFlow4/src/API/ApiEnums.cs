/*
 * Declares single-member enums whose values match raw fields in trading API callbacks, so handlers
 * can compare a returned code against a named constant instead of a bare literal. Each value is
 * the character or number that the API itself puts in that field.
 */
namespace Jallazo.WorkingFlow4.API
{
    // 交易API回报里按枚举名比较的取值（只列处理器用到的）

    /// <summary>CTP 报单提交状态</summary>
    enum TThostFtdcOrderSubmitStatusType : byte
    {
        /// <summary>
        /// The byte base type with a char cast keeps the value equal to the API's one-byte status
        /// field.
        /// </summary>
        Rejected = (byte)'4',       // 报单已被拒绝
    }

    /// <summary>TORA 请求返回值</summary>
    enum TORATstpExceptionFlag
    {
        /// <summary>
        /// Zero is the return code that means the request went out.
        /// </summary>
        TORA_TSTP_REQUEST_TRUE = 0,     // 请求发送成功
    }

    /// <summary>TORA 汇率币种</summary>
    enum ImcExchangeRateCurrencyType
    {
        TORA_IERCT_RMB = '1',
        TORA_IERCT_HKD = '3',
    }

    /// <summary>TORA 条件单关系类型</summary>
    enum TTORATstpRelationTypeType
    {
        TORA_TSTP_RT_NULL = '0',        // 无
    }

    /// <summary>期权行权状态</summary>
    enum TTORATstpSPExerciseDeletedStatusType
    {
        TORA_TSTP_SPEDST_PartTraded = '3',
    }

    /// <summary>期权锁定状态</summary>
    enum TTORATstpSPLockDeletedStatusType
    {
        TORA_TSTP_SPLKST_PartTraded = '3',
    }

    /// <summary>期权组合委托状态</summary>
    enum TTORATstpSPCombOrderStatusType
    {
        TORA_TSTP_SPCST_PartCanceled = '5',
    }
}

/*
 * Names three single-bit flags of a long status word (0x08, 0x10, 0x20). Several can be set
 * together, for example 0x18, so test each one with a bitwise AND.
 */
using System;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 证券状态位 (AppInstrumentData/AppCreditSecurityData.Status), 置位时不支持五档市价
    /// </summary>
    [Flags]
    public enum SecurityStatusAttribute : long
    {
        SSE_NotSupportMarketPrice_OrderPrice_162 = 0x00000008,
        SZSE_NotSupportMarketPrice_OrderPrice_166 = 0x00000010,
        SZSE_NotSupportMarketPrice_SZSE_CancelDay_202 = 0x00000020,
    }
}

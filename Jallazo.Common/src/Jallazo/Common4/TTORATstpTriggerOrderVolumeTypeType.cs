/*
 * Lists how a triggered order's volume is given, as character codes '1' (49) and '2' (50), so the
 * default value 0 is unnamed.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common4
{
    public enum TTORATstpTriggerOrderVolumeTypeType
    {
        /// <summary>
        /// 自定义数量
        /// </summary>
        [FieldDescription("自定义数量")]
        TORA_TSTP_TOVT_CustomVol = '1',

        /// <summary>
        /// 相关数量
        /// </summary>
        [FieldDescription("相关数量")]
        TORA_TSTP_TOVT_RelativeVol = '2',
    }
}

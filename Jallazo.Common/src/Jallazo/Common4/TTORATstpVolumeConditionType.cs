/*
 * Lists volume conditions as character-coded members from '1' to '3', with extra names that alias
 * the first two codes.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common4
{
    public enum TTORATstpVolumeConditionType
    {
        /// <summary>
        /// 任何数量
        /// </summary>
        [FieldDescription("任何数量")]
        TORA_TSTP_VC_AV = '1',
        /// <summary>
        /// AV, VOLUMECONDITIONTYPE_AV and AnyVolume all equal '1' (49), so comparing values cannot
        /// tell them apart.
        /// </summary>
        [FieldDescription("任何数量")]AV = TORA_TSTP_VC_AV,
        [FieldDescription("任何数量")]VOLUMECONDITIONTYPE_AV = TORA_TSTP_VC_AV,
        [FieldDescription("任何数量")]AnyVolume = TORA_TSTP_VC_AV,

        /// <summary>
        /// 最小数量
        /// </summary>
        [FieldDescription("最小数量")]
        TORA_TSTP_VC_MV = '2',
        [FieldDescription("最小数量")]MinVolume = TORA_TSTP_VC_MV,

        /// <summary>
        /// 全部数量
        /// </summary>
        [FieldDescription("全部数量")]
        TORA_TSTP_VC_CV = '3',
    }
}

/*
 * Lists the states a conditional order can be in. Each member's value is a digit character, so a
 * raw status char can be cast straight to a member, and the attribute holds its Chinese display
 * text.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common4
{
    /// <summary>
    /// 条件单状态，与条件单的状态字符(CondStatusEnum)比较。
    /// </summary>
    public enum TTORATstpConditionalOrderStatusTypeType
    {
        [FieldDescription("未激活")]
        TORA_TSTP_COST_Pending = '0',

        [FieldDescription("运行中")]
        TORA_TSTP_COST_IsActive = '1',

        [FieldDescription("已触发")]
        TORA_TSTP_COST_Triggered = '2',

        [FieldDescription("已结束")]
        TORA_TSTP_COST_Completed = '3',

        [FieldDescription("已撤销")]
        TORA_TSTP_COST_Canceled = '4',
    }
}

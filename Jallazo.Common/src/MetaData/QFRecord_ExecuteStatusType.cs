using Jallazo.Common.Utility;

//---@---<<QFRecordCs>>---BEGIN:<<所有业务类，{{引用}}>>---@---

//---@---<<QFRecordCs>>---END:<<所有业务类，{{引用}}>>---@---

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Values are explicit, so reordering members keeps their numbers. Each FieldDescription text
    /// repeats the member's doc comment and must be changed along with it.
    /// </summary>
    public enum QFRecord_ExecuteStatusType
    {
        /// <summary>
        /// 未发送
        /// </summary>
        [FieldDescription("未发送")]
        EST_UnSent = 0,
        /// <summary>
        /// 已发送
        /// </summary>
        [FieldDescription("已发送")]
        EST_Sent = 1,
        /// <summary>
        /// 已完成
        /// </summary>
        [FieldDescription("已完成")]
        EST_Done = 2,
        /// <summary>
        /// 已撤销
        /// </summary>
        [FieldDescription("已撤销")]
        EST_Cancel = 3,
    }

    //---@---<<QFRecordCs>>---BEGIN:<<所有业务类，{{泛型类型重载}}>>---@---

    //---@---<<QFRecordCs>>---END:<<所有业务类，{{泛型类型重载}}>>---@---
}

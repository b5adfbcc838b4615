using Jallazo.Common.Utility;

namespace Jallazo.Common4
{
    /// <summary>
    /// Values are the code characters '0' to '4' as ints (48 to 52). ALL is '0', so a
    /// zero-initialised field reads as 0, not as ALL.
    /// </summary>
    public enum TTORATstpTransferPositionTypeType
    {
        /// <summary>
        /// 任意仓
        /// </summary>
        [FieldDescription("任意仓")]
        TORA_TSTP_TPT_ALL = '0',

        /// <summary>
        /// 昨仓
        /// </summary>
        [FieldDescription("昨仓")]
        TORA_TSTP_TPT_History = '1',

        /// <summary>
        /// 今买卖仓
        /// </summary>
        [FieldDescription("今买卖仓")]
        TORA_TSTP_TPT_TodayBS = '2',

        /// <summary>
        /// 今申赎仓
        /// </summary>
        [FieldDescription("今申赎仓")]
        TORA_TSTP_TPT_TodayPR = '3',

        /// <summary>
        /// 今拆分合并仓
        /// </summary>
        [FieldDescription("今拆分合并仓")]
        TORA_TSTP_TPT_TodaySM = '4',
        // names the other parts use for the members above
        [FieldDescription("昨仓")] HistoryPosition = TORA_TSTP_TPT_History,
        [FieldDescription("今买卖仓")] TodayPosition = TORA_TSTP_TPT_TodayBS,

    }
}

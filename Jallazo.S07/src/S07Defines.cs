/*
 * Holds shared S07 constants: algorithm name strings and a task type code.
 */
namespace Jallazo.S07
{
    /// <summary>
    /// 算法名称(设置价格区间时区分算法页)
    /// </summary>
    public static class TradeYuSuanFa
    {
        public const string TPOV = "TPOV";
        public const string TWAP = "TWAP";
        public const string VWAP = "VWAP";
        public const string TWAPAdd = "TWAPAdd";
    }

    /// <summary>
    /// S07MainViewFrm_v2 更新队列的任务类型(FuncType)：4 为算法单下单反馈
    /// </summary>
    public enum CreditSwingTaskType
    {
        /// <summary>
        /// Fixed at 4 explicitly, so integer FuncType values keep matching.
        /// </summary>
        UpdateTableCBOT = 4,
    }
}

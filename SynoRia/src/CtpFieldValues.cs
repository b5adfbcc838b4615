/*
 * Names the char codes of CTP fields so the code can compare them and send them. A value here must
 * match the char the field carries; for example, '0' is Direction_Buy, which is the value the fill
 * logic tests to decide a buy.
 */
namespace SynoRia
{
    // CTP字段取值(char): 持仓多空、开平标志、买卖方向

    /// <summary>
    /// 持仓多空方向(TThostFtdcPosiDirectionType)
    /// </summary>
    public static class DirectionType_Position
    {
        public const char 多头持仓 = '2';
        public const char 空头持仓 = '3';
    }

    /// <summary>
    /// 开平标志(TThostFtdcOffsetFlagType)
    /// </summary>
    public static class OffsetFlag_OffsetType
    {
        public const char 平今仓 = '3';
    }

    /// <summary>
    /// 买卖方向(TThostFtdcDirectionType)
    /// </summary>
    public static class Direction_DirectionType
    {
        public const char Direction_Buy = '0';
        public const char Direction_Sell = '1';
    }
}

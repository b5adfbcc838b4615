/*
 * Buy and sell direction chars, with the same values as TadingDirectionEnum.
 */
namespace Jallazo.Stock
{
    /// <summary>
    /// 成交的买卖方向字符
    /// </summary>
    public static class DIRECTION
    {
        public const char DIRECTION_BUY = '0';
        public const char DIRECTION_SELL = '1';
    }
}

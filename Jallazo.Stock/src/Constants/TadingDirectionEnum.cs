/*
 * Buy and sell direction chars, identical to those in DIRECTION.
 */
namespace Jallazo.Stock
{
    /// <summary>
    /// 买卖方向字符
    /// </summary>
    public static class TadingDirectionEnum
    {
        public const char Buy = '0';
        public const char Sell = '1';
    }
}

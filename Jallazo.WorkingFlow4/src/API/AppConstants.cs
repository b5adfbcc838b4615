/*
 * Holds single-character order status codes as compile-time constants, so callers compare an
 * order's status char against them directly.
 */
namespace Jallazo.WorkingFlow4.API
{
    /// <summary>
    /// Apex 撤单回报判断用的委托状态（AppToraOrderData.OrderStatus）
    /// </summary>
    static class AppConstants
    {
        public static class OrderStatusDef
        {
            public const char PartialCanceled = '5';    // 部成部撤
            public const char Canceled = '6';           // 全部撤单
            public const char Part2Dec = 'S';           // 撤单完成
        }
    }
}

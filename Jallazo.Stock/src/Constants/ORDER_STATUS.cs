namespace Jallazo.Stock
{
    /// <summary>
    /// 委托状态字符 (同 TTORATstpOrderStatusType)
    /// </summary>
    public static class ORDER_STATUS
    {
        public const char ORDER_STATUS_CANCELED = '6';
    }
}

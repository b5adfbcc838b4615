namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 买卖方向字符 (篮子子单 Direction)
    /// </summary>
    public static class BaseDirectionType
    {
        public const char Buy = '0';
        public const char Sell = '1';
    }
}

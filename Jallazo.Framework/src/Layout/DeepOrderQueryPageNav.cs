namespace Jallazo.Framework.Layout
{
    /// <summary>
    /// 深度秩序综合查询页面的打开参数：两融菜单打开时置位，查询页面显示时读取一次后复位
    /// </summary>
    public static class DeepOrderQueryPageNav
    {
        /// <summary>
        /// 打开综合查询时优先显示两融账户页签
        /// </summary>
        public static bool PreferCreditTab { get; set; }
    }
}

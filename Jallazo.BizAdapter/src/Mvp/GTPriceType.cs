namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 网格价格区间类型 (BelsaRio cPriceType)
    /// </summary>
    public enum GTPriceType
    {
        /// <summary>比例</summary>
        Chg_Price = 'a',
        /// <summary>浮动 (Tick)</summary>
        Chg_Float = 'b',
    }
}

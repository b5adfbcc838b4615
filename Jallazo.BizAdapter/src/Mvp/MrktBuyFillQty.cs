namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 买入数量方式 (PrivateSetting.Stock.BuyVolumeType)
    /// </summary>
    public enum MrktBuyFillQty
    {
        /// <summary>按委托价下的可委托量</summary>
        Trade_Fund = 0,
        /// <summary>按可用资金计算</summary>
        Fund = 1,
    }
}

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 买入数量方式 (PrivateSetting.Stock.BuyVolumeType): 0 不取整
    /// </summary>
    public enum BuyVolumeMethed
    {
        /// <summary>按可用资金计算可买数量</summary>
        BuyFundEnuogh = 1,
    }
}

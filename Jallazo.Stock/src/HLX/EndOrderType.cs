namespace Jallazo.Stock
{
    /// <summary>
    /// 持仓行选中的方式 (onRowPosClicked 的 type): 0 单击选中, 1 双击 (带出可用数量为卖出上限)
    /// </summary>
    public static class EndOrderType
    {
        public const int Click = 0;
        public const int ExplicitButton_onBatchQF = 1;
    }
}

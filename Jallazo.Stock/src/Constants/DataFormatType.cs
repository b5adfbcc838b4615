namespace Jallazo.Stock
{
    /// <summary>
    /// 数据格式说明窗体 (DataFormatForm) 的说明编号: 目标仓位模板 按数量调仓 (8) / 按金额调仓 (9)
    /// </summary>
    public static class DataFormatType
    {
        public const int PositionVolToGMarket = 8;
        public const int PositionAmountToGMarket = 9;
    }
}

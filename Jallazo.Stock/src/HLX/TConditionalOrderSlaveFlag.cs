namespace Jallazo.Stock
{
    /// <summary>
    /// 条件单触发生成的委托的主备标志 (SInfo 中 '|' 之后那一段)
    /// </summary>
    public enum TConditionalOrderSlaveFlag
    {
        toraMasterType = '0',
        toraSlaveType = '1',
    }
}

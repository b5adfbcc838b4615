namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 条件单触发后的委托数量方式 (TriggerOrderVolumeType)
    /// </summary>
    public enum ApiTriggerOrderVolumeType
    {
        /// <summary>数量模式: 按条件单指定的数量委托</summary>
        止盈止损单委托数量 = '1',
    }
}

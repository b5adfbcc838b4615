namespace Jallazo.OptionTrade
{
    /// <summary>
    /// 期权委托价格类型; 名称即OptionOrderManager.InputOrder所收的价格类型文字
    /// </summary>
    public enum OptionOrderType
    {
        限价,
    }
}

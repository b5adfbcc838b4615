namespace Jallazo.S05TPOV.separate_make
{
    /// <summary>
    /// 定义一个关闭界面的事件
    /// </summary>
    public delegate void DoColoseEventHandler();
}

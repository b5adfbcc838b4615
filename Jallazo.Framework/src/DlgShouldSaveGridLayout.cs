namespace Jallazo.Framework
{
    /// <summary>
    /// 保存GRID布局，登记在AppGuiLayoutHandler.gShouldSaveLayoutGridList，退出时调用
    /// </summary>
    public delegate void DlgShouldSaveGridLayout();
}

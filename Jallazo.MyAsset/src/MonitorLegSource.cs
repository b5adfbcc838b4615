namespace Jallazo.MyAsset
{
    /// <summary>
    /// 委托的请求号来源: 智能买券委托用 OrderInsertTemplatePresenter 补单所识别的请求号
    /// </summary>
    public enum MonitorLegSource
    {
        SMART_BUY = -772
    }
}

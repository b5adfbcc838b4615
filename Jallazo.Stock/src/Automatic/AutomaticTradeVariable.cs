namespace Jallazo.Stock.Automatic
{
    /// <summary>
    /// 自动交易页签在 AutomaticTradePresenter.GetAutoMatinIndex() 数组中的位置(与 GetXinguShengouVisable 的序号相同)
    /// </summary>
    public enum AutomaticTradeVariable
    {
        AutoIpo = 0,            //新股申购
        AutoConversionBond = 1, //可转债转股
        AutoPGPZ = 2,           //配股配债
        AutoJSXinGu = 3,        //京市新股
    }
}

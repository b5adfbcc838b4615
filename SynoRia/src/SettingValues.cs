namespace SynoRia
{
    // 期货下单窗口读取的个人设置取值(设置项为int)

    /// <summary>
    /// TradeCommonSet_Future.FutureOrderKeyModel: 热键下单模式 0.统一模式(三键下单) 1.独立模式(传统下单)
    /// </summary>
    public static class FutureOrderKeyModel
    {
        public const int GeneralModel = 0;
    }

    /// <summary>
    /// TradeProfitCalc_CTP.CostType: 持仓成本价的取法，2为自设置(手工输入)
    /// </summary>
    public static class TradeProfitPostionCostType
    {
        public const int MANUAL_INPUT = 2;
    }
}

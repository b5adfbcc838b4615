namespace Jallazo.SharedControls
{
    /// <summary>
    /// GlobalTradeProfitCalcConfig.CostType values (written from its callers): 2 is the cost price the user sets (自设置).
    /// </summary>
    public enum AppTradeProfitCalcType
    {
        Manual = 2,
    }
}

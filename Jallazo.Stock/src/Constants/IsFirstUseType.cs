/*
 * Int flags for whether the hedge fee setup is being used for the first time.
 */
namespace Jallazo.Stock
{
    /// <summary>
    /// 套利费用设置是否首次使用 (FundHedgeFeeData.IsFirstUse)
    /// </summary>
    public static class IsFirstUseType
    {
        public const int Not = 0;
        public const int Is = 1;
    }
}

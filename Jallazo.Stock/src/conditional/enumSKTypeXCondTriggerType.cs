using Jallazo.Common;

namespace Jallazo.Stock.conditional
{
    /// <summary>
    /// 服务器条件单的触发类型, 以条件单的 CondTriggerType 取值表示
    /// </summary>
    public static class enumSKTypeXCondTriggerType
    {
        /// <summary>
        /// 破板卖出 (涨停板上监控, 对照涨停价)
        /// </summary>
        public const CondTriggerType enumSKTypeXCondTrigger_MKPU = CondTriggerType.LimitUpSell;
        /// <summary>
        /// 换日条件 (开盘触发, 不受生效时间限制)
        /// </summary>
        public const CondTriggerType enumSKTypeXCondTrigger_ClosePriceUp = CondTriggerType.CTT_OPEN;
        /// <summary>
        /// 波段捞金
        /// </summary>
        public const CondTriggerType enumSKTypeXCondTrigger_BD_LJ_Treminated = CondTriggerType.Wave;
    }
}

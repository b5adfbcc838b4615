/*
 * Declares two plain setting holders used by the PrivateSettingConfig defaults: per-side
 * order-volume settings and profit-calculation codes.
 */
using System.Xml.Serialization;

namespace Jallazo.Common.MetaData
{
    public class GlobalTradeCDConfig
    {
        public bool IsRun { get; set; }
        public bool IsShow { get; set; }
        public int CDVolume { get; set; }
        public int CDstrategy { get; set; }
        /// <summary>
        /// DefaultValue sets StandVolume equal to OrderVolume in every market.
        /// </summary>
        public int StandVolume { get; set; }
        public int OrderVolume { get; set; }
    }

    public class GlobalTradeProfitCalcConfig
    {
        // 核对成本价格和可卖数量参数 0.默认  1.日期 	2.时间 
        public int CostType { get; set; }
        // 刷新频率参数 0.成交回报时 1.回报中含有总收益时 2.回报中含有总收益时且无回报次数大于次数时 3.1秒钟及浮动盈亏变化超过次数时 4.2秒钟及浮动盈亏变化超过次数时 5.5秒钟及浮动盈亏变化超过次数时 6.10秒钟及浮动盈亏变化超过次数时
        public int RefreshFreq { get; set; }
    }
}

using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 单个条件单设置
    /// </summary>
    public class AppSingleCondSetting
    {
        /// <summary>
        /// 条件单有效期开始
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// 条件单有效期结束
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 超价Tick数
        /// </summary>
        public double LimitPrice { get; set; }

        /// <summary>
        /// 梯度价格的Tick数，根据点击【A9】时的价格决定最高价格和最低价格
        /// </summary>
        public int PriceTicks { get; set; }

        /// <summary>
        /// 委托价格类型
        /// </summary>
        public char OrderPriceType { get; set; }

        /// <summary>
        /// 委托参数类型
        /// </summary>
        public char TimeCondition { get; set; }

        /// <summary>
        /// 成交量类型
        /// </summary>
        public char VolumeCondition { get; set; }

        /// <summary>
        /// 触发价格属性
        /// </summary>
        public TTORATstpTriggerOrderPriceTypeType TrgOrderPriceType { get; set; }

        /// <summary>
        /// 是否勾选可提前
        /// </summary>
        public bool IsB2Checked { get; set; }

        /// <summary>
        /// 买卖方向
        /// </summary>
        public char Direction { get; set; }

        /// <summary>
        /// 是否勾选A1
        /// </summary>
        public bool IsA1Checked { get; set; }

        /// <summary>
        /// 是否勾选A2
        /// </summary>
        public bool IsA2Checked { get; set; }

        /// <summary>
        /// 触发价格类型
        /// </summary>
        public TTORATstpContingentConditionType TriggerPriceType { get; set; }

        /// <summary>
        /// 价格基准类型
        /// </summary>
        public CondBasePriceType BasePriceType { get; set; }

        /// <summary>
        /// 涨跌幅
        /// </summary>
        public double Rate { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public double TriggerPrice { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int TriggerVolume { get; set; }

        /// <summary>
        /// 是否勾选A3
        /// </summary>
        public bool IsA3Checked { get; set; }

        /// <summary>
        /// 触发参数
        /// </summary>
        public string TriggerTime { get; set; }

        /// <summary>
        /// 是否勾选A4
        /// </summary>
        public bool IsA4Checked { get; set; }

        /// <summary>
        /// 是否勾选A5
        /// </summary>
        public bool IsA5Checked { get; set; }

        /// <summary>
        /// 触发成交量
        /// </summary>
        public double TriggerPrice2 { get; set; }

        /// <summary>
        /// 是否勾选A6
        /// </summary>
        public bool IsA6Checked { get; set; }

        /// <summary>
        /// 反弹Tick数
        /// </summary>
        public int ReboundTick { get; set; }

        /// <summary>
        /// 是否勾选A7
        /// </summary>
        public bool IsA7Checked { get; set; }

        /// <summary>
        /// 被触发的委托单的当前价格
        /// </summary>
        public double WaveOrderPrice { get; set; }

        /// <summary>
        /// 被触发的委托单数量
        /// </summary>
        public int WaveOrderVolume { get; set; }

        /// <summary>
        /// 是否勾选A8
        /// </summary>
        public bool IsA8Checked { get; set; }

        /// <summary>
        /// 被触发的条件单的触发价
        /// </summary>
        public double WaveCondPrice { get; set; }

        /// <summary>
        /// 被触发的条件单触发数量
        /// </summary>
        public int WaveCondVolume { get; set; }

        /// <summary>
        /// 是否勾选A9
        /// </summary>
        public bool IsA9Checked { get; set; }

        /// <summary>
        /// 被触发的委托单方向
        /// </summary>
        public char WaveOrderDirection { get; set; }

        /// <summary>
        /// 被触发的条件单方向
        /// </summary>
        public char WaveCondDirection { get; set; }

        /// <summary>
        /// 是否勾选A10
        /// </summary>
        public bool IsA10Checked { get; set; }


        /// <summary>
        /// 是否勾选B1
        /// </summary>
        public bool IsB1Checked { get; set; }

        /// <summary>
        /// 是否勾选B3
        /// </summary>
        public bool IsB3Checked { get; set; }

        /// <summary>
        /// 成交量
        /// </summary>
        public int Volume { get; set; }

        /// <summary>
        /// 复制一份设置(修改时在副本上编辑)
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 双向条件单设置
    /// </summary>
    public class AppCondSetting
    {
        /// <summary>
        /// 是否勾选A1
        /// </summary>
        public bool IsA1Checked { get; set; }

        /// <summary>
        /// 是否勾选A2
        /// </summary>
        public bool IsA2Checked { get; set; }

        /// <summary>
        /// 触发价格类型
        /// </summary>
        public TTORATstpContingentConditionType TriggerPriceType { get; set; }

        /// <summary>
        /// 价格基准类型
        /// </summary>
        public CondBasePriceType BasePriceType { get; set; }

        /// <summary>
        /// 触发价格或者实价幅度
        /// </summary>
        public double TriggerPrice { get; set; }

        /// <summary>
        /// 是否勾选A3
        /// </summary>
        public bool IsA3Checked { get; set; }

        /// <summary>
        /// 触发参数(监控时间)
        /// </summary>
        public string TriggerTime { get; set; }

        /// <summary>
        /// 是否勾选A4
        /// </summary>
        public bool IsA4Checked { get; set; }

        /// <summary>
        /// 是否勾选A5
        /// </summary>
        public bool IsA5Checked { get; set; }

        /// <summary>
        /// 触发成交量
        /// </summary>
        public double TriggerPrice2 { get; set; }


        /// <summary>
        /// 成交量
        /// </summary>
        public VolumeMonitorPriceType VolumeCondMonitorPriceType { get; set; }


        /// <summary>
        /// 是否自动调整价格档
        /// </summary>
        public bool AutoAdjustIncrease { get; set; }

        /// <summary>
        /// 是否勾选A6
        /// </summary>
        public bool IsA6Checked { get; set; }

        /// <summary>
        /// 反弹Tick数
        /// </summary>
        public double ReboundTick { get; set; }

        /// <summary>
        /// 是否勾选A7
        /// </summary>
        public bool IsA7Checked { get; set; }

        /// <summary>
        /// 是否以tick驱动
        /// </summary>
        public bool IsTick { get; set; }

        /// <summary>
        /// 条件单有效期开始
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// 条件单有效期结束
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 是否勾选B1
        /// </summary>
        public bool IsB1Checked { get; set; }

        /// <summary>
        /// 超价Tick数
        /// </summary>
        public int PriceTicks { get; set; }

        /// <summary>
        /// 委托价格类型
        /// </summary>
        public char OrderPriceType { get; set; }

        /// <summary>
        /// 委托价格类型字符串
        /// </summary>
        public string OrderPriceTypeStr { get; set; }

        /// <summary>
        /// 委托参数类型
        /// </summary>
        public char TimeCondition { get; set; }

        /// <summary>
        /// 成交量类型
        /// </summary>
        public char VolumeCondition { get; set; }

        /// <summary>
        /// 触发价格属性
        /// </summary>
        public TTORATstpTriggerOrderPriceTypeType TrgOrderPriceType { get; set; }

        /// <summary>
        /// 是否勾选可提前
        /// </summary>
        public bool IsB2Checked { get; set; }

        /// <summary>
        /// 买卖方向
        /// </summary>
        public char Direction { get; set; }

        // 批量修改条件单时写回的其余参数(修改对话框不填的保持默认值)
        public int Volume { get; set; }
        public string GTDate { get; set; }
        public string LivingTime { get; set; }
        public double Rate { get; set; }
        public CondTriggerType Case { get; set; }
        public CondOrderService IsCacheSpot { get; set; }
        public char ExchangeID { get; set; }
        public double ConditionPriceYD { get; set; }
        public double CondBasePriceYD { get; set; }
        public string RelativeParam { get; set; }
    }
}

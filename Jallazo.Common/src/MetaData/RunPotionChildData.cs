using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Child-order row for a position run, adding quote, amount and executed-volume figures for one
    /// stock.
    /// </summary>
    public class RunPotionChildData : BasketChildOrderRecordData
    {
        /// <summary>
        /// 运行状态
        /// </summary>
        public RunPositionStatus PotionStatus
        {
            get;
            set;
        }
        /// <summary>
        /// 运行状态
        /// </summary>
        public string PotionStatusStr
        {
            get
            {
                // Display text taken from the enum field's description of PotionStatus.
                return PotionStatus.GetEnumFieldDescription();
            }
        }

        /// <summary>
        /// 最新价
        /// </summary>
        public double LastPrice
        {
            get;
            set;
        }
        /// <summary>
        /// 涨跌%
        /// </summary>
        public double PriceUpDownPercent
        {
            get;
            set;
        }
        /// <summary>
        /// 开盘价
        /// </summary>
        public double OpenPrice
        {
            get;
            set;
        }
        /// <summary>
        /// 收盘价
        /// </summary>
        public double PreClosePrice
        {
            get;
            set;
        }
        /// <summary>
        /// 预测金额
        /// </summary>
        public double PredictMoney
        {
            get;
            set;
        }
        /// <summary>
        /// 成交金额
        /// </summary>
        public double Money
        {
            get;
            set;
        }
        /// <summary>
        /// 手动排除
        /// </summary>
        public bool IsManualSelected
        {
            get;
            set;
        }
        /// <summary>
        /// 计算完成仓位时，目标持仓量
        /// </summary>
        public string TargetVolume
        {
            // Held as text, not a number.
            get;
            set;
        }
        /// <summary>
        /// 此股已完成仓位的计算权重
        /// </summary>
        public int BaseVolume
        {
            get;
            set;
        }

        /// <summary>
        /// 此时算法的计算价格
        /// </summary>
        public double CalcPrice
        {
            get;
            set;
        }
        /// <summary>
        /// 买入 已下单执行量
        /// </summary>
        public int BuyExcuteVolume { get; set; }
        /// <summary>
        /// 卖出 已下单执行量
        /// </summary>
        public int SellExcuteVolume
        {
            get;
            set;
        }

        public RunPotionChildData()
            : base()
        {
        }
    }
}

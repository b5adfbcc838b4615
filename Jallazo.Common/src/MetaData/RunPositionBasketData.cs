namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Basket-level row for a position run, adding predicted buy and sell amounts, amount and
    /// position figures to the base basket record.
    /// </summary>
    public class RunPositionBasketData : BasketTradeRecordData
    {
        /// <summary>
        /// 预测买入总金额
        /// </summary>
        public double PredictBuyMoney
        {
            get;
            set;
        }
        /// <summary>
        /// 预测卖出总金额
        /// </summary>
        public double PredictSellMoney
        {
            get;
            set;
        }
        /// <summary>
        /// 交易量权重
        /// </summary>
        public double WeightVolume
        {
            get;
            set;
        }
        /// <summary>
        /// 篮子金额
        /// </summary>
        public double Money
        {
            get;
            set;
        }
        /// <summary>
        /// 算法新增金额
        /// </summary>
        public double NewMoney
        {
            get;
            set;
        }
        /// <summary>
        /// 目标仓位：100% 比如：100%
        /// </summary>
        public string MyPositon
        {
            // Stored as display text such as "100%", unlike PositonPercent, which is numeric.
            get;
            set;
        }
        /// <summary>
        /// 当前仓位比 到计划完成为止 比如：66%
        /// </summary>
        public double PositonPercent
        {
            get;
            set;
        }
        /// <summary>
        /// 预测篮子买卖金额差
        /// </summary>
        public double PredictMoneyDiff
        {
            get;
            set;
        }
        /// <summary>
        /// 资金利用率
        /// </summary>
        public double UtilizationRate
        {
            get;
            set;
        }

        public RunPositionBasketData()
            : base()
        {
        }
    }
}

using Jallazo.Common;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// Plain settings holder with no validation, so every property keeps its type default until
    /// set: zero price and volume, null price type, all run switches off, and emergency mode 0. The
    /// existing comments read 0 as no trading, so an unset instance places nothing.
    /// </summary>
    public class ArbitrageInputField
    {
        /// <summary>
        /// ETF买入价格（“MP”的成交价， “100 ” 100 跳的市价）
        /// </summary>
        public double ETFOrderPrice { set; get; }
        /// <summary>
        /// ETF买入价格类型
        /// </summary>
        public string ETFOrderPriceType { set; get; }
        /// <summary>
        /// ETF买入数量
        /// </summary>
        public int ETFOrderVolume { set; get; }
        /// <summary>
        /// 篮子成交价
        /// </summary>
        public MonitorPriceType BasketPriceType { set; get; }
        /// <summary>
        /// 篮子成交价修正值
        /// </summary>
        public double BasketPriceFloat { set; get; }
        /// <summary>
        /// 开关ETF买入标志
        /// </summary>
        public bool RunETFOrder { set; get; }
          /// <summary>
        /// 开关ETF申购赎回标志
        /// </summary>
        public bool RunETFPurRed { set; get; }
        /// <summary>
        /// 开关篮子下单标志
        /// </summary>
        public bool RunBasketOrder { set; get; }
        /// <summary>
        /// 是否采用最优对手方价格成交
        /// </summary>
        public bool ZDCBFlag { set; get; }
        /// <summary>
        /// 仅紧急情况使用（0：不交易，1：交易，2：背离值交易）
        /// </summary>
        public int Tradepercentage { set; get; }
    }
}

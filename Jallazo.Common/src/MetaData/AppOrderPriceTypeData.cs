using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 专用于订单页面中,下单时的参数类
    /// </summary>
    public class AppOrderPriceTypeData
    {
        /// <summary>
        /// 订单价格类型:限价,市价
        /// </summary>
        public MonitorPriceType OrderPriceType;

        /// <summary>
        /// 有效委托条件
        /// </summary>
        public ApiStockTimeConditionType TimeConditionType;

        /// <summary>
        /// 成交数量下限
        /// </summary>
        public ApiStockVolumeConditionType VolumeConditionType;

        /// <summary>
        /// 订单价格
        /// </summary>
        public double OrderPrice;

       
    }

}

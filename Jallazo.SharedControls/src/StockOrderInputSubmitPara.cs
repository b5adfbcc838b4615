/*
 * Holds the values for one stock order submission as public fields in a single object with no
 * behaviour of its own.
 */
namespace Jallazo.SharedControls
{
    // 定义股票下单提交所需的数据传输对象
    public class StockOrderInputSubmitPara
    {
        // 订单方向（买入/卖出）
        public Jallazo.Common4.TTORATstpDirectionType DirectionType;
        // 投资者账号
        public string InvestorID;
        // 股东账号
        public string ShareholderID;
        // 证券信息对象
        public object Security;
        // 价格类型（如限价、市价）
        public string PriceType;
        /// <summary>
        /// Kept as a plain string, so no date format is enforced here.
        /// </summary>
        public string CrsDate;
        // 委托价格
        public double Price;
        // 委托数量
        public int Volume;
        // 信用额度类型
        public Jallazo.Common.ApiCreditQuotaType CreditQuotaType;
        /// <summary>
        /// Typed as object, like Security, so no type is checked when it is set.
        /// </summary>
        public object OrderPriceTypeCombination;
    }
}

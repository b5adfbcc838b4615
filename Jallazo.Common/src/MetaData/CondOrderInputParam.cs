using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 条件单输入参数
    /// </summary>
    public class CondOrderInputParam
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID { get; set; }

        /// <summary>
        /// 交易所代码描述
        /// </summary>
        public string ExchangeIDStr => DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID);

        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 股东代码
        /// </summary>
        public string ShareholderID { get; set; }

        /// <summary>
        /// 买卖方向
        /// </summary>
        public char Direction { get; set; }

        /// <summary>
        /// 委托价格类型
        /// </summary>
        public char OrderPriceType { get; set; }

        /// <summary>
        /// 委托数量
        /// </summary>
        public int Volume { get; set; }

        /// <summary>
        /// 委托价
        /// </summary>
        public double LimitPrice { get; set; }

        /// <summary>
        /// 委托参数类型
        /// </summary>
        public char TimeCondition { get; set; }

        /// <summary>
        /// 成交量类型
        /// </summary>
        public char VolumeCondition { get; set; }

        /// <summary>
        /// 触发条件类型
        /// </summary>
        public char ContingentCondition { get; set; }

        /// <summary>
        /// 价格基准类型
        /// </summary>
        public CondBasePriceType CondBasePriceType { get; set; } = CondBasePriceType.LimitPrice;

        /// <summary>
        /// 条件价
        /// </summary>
        public double ConditionPrice { get; set; }

        /// <summary>
        /// 参数信息
        /// </summary>
        public string RelativeParam { get; set; }

        /// <summary>
        /// 触发追加数量类型
        /// </summary>
        public char TriggerOrderVolumeType { get; set; }

        /// <summary>
        /// 触发追加价格类型
        /// </summary>
        public char TriggerOrderPriceType { get; set; }

        /// <summary>
        /// 时间参数ID
        /// </summary>
        public string TimeId { get; set; }

        /// <summary>
        /// 追加触发条件类型
        /// </summary>
        public char AppendContingentCondition { get; set; }

        /// <summary>
        /// 追加条件价
        /// </summary>
        public double AppendConditionPrice { get; set; }

        /// <summary>
        /// 追加参数信息
        /// </summary>
        public string AppendRelativeParam { get; set; }

        /// <summary>
        /// tick数
        /// </summary>
        public int PriceTicks { get; set; }

        /// <summary>
        /// 条件单触发类型
        /// </summary>
        public CondTriggerType CondTriggerType { get; set; }

        /// <summary>
        /// 涨跌幅
        /// </summary>
        public double Rate { get; set; }

        /// <summary>
        /// 条件单服务类型
        /// </summary>
        public CondOrderService CondOrderService { get; set; }

        /// <summary>
        /// 条件单Case ID
        /// </summary>
        public int CondOrderCaseID { get; set; }

        /// <summary>
        /// 服务ID
        /// </summary>
        public string ServerID { get; set; }

        /// <summary>
        /// 最小跳动变化量
        /// </summary>
        public double PriceTick { get; set; }

        /// <summary>
        /// 昨收价
        /// </summary>
        public double PreClosePrice { get; set; }

        /// <summary>
        /// 标的类型
        /// </summary>
        public AppAssetType AssetType { get; set; }

        /// <summary>
        /// 条件单生效开始时间
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// 条件单生效结束时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 条件单设置时最新价价格
        /// </summary>
        public double Order_Price { get; set; }

        /// <summary>
        /// 条件单设置时委托数量
        /// </summary>
        public int Order_Volume { get; set; }

        /// <summary>
        /// 条件单方向
        /// </summary>
        public char Order_Direction { get; set; }

        /// <summary>
        /// 条件单设置时的委托单系统编号
        /// </summary>
        public string OrderSysID { get; set; }

        /// <summary>
        /// 条件单原始委托方向
        /// </summary>
        public char OriginalDirection { get; set; }

        /// <summary>
        /// 是否双向条件单
        /// </summary>
        /// <returns></returns>
        /// <summary>
        /// 触发条件参数
        /// </summary>
        public double ContingentParam { get; set; }

        /// <summary>
        /// 触发条件参数1
        /// </summary>
        public double ContingentParam1 { get; set; }

        /// <summary>
        /// 委托方向
        /// </summary>
        public TTORATstpDirectionType StockDirectionType { get; set; }

        public bool IsSKCond()
        {
            // Both SK and SK_Fast count as two-way conditional orders; any new two-way service
            // value must be added here, or callers will treat it as one-way.
            return this.CondOrderService == CondOrderService.SK || this.CondOrderService == CondOrderService.SK_Fast;
        }
    }
}

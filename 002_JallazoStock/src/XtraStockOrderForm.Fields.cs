namespace Jallazo.Stock
{
    // 各部分读写、却没有声明的字段
    public partial class XtraStockOrderForm
    {
        /// <summary>
        /// 当前报单方向
        /// </summary>
        private Jallazo.Common4.TTORATstpDirectionType curOrderInputDirection;
        /// <summary>
        /// 当前价格类型是否限价
        /// </summary>
        private bool IsLimitPriceType;
        /// <summary>
        /// 持仓表的全选状态
        /// </summary>
        private bool is_position_AllSelected;
        /// <summary>
        /// 当前委托的选中情况: "all", "part" 或 "none"
        /// </summary>
        private string liveOrder_SelectedType;
        /// <summary>
        /// 隐藏下单面板前面板的宽度, 重新显示时加回窗体宽度
        /// </summary>
        private int mPanelOrderDataPartWidthBeforeHidden;
    }
}

using System.Collections.Generic;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;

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
        /// <summary>
        /// 价格类型组合 (GetUsingCombination 按名字查找), 与 HLXOrderForm_V2 的同名字段同形
        /// </summary>
        /// <summary>
        /// 限价/市价之间切换过, 下一次最大可委托量查询照发
        /// </summary>
        private bool isLimitPriceTypeChanaged = true;
        /// <summary>
        /// 第一次收到合约更新
        /// </summary>
        private bool isFirstUpdateInstrument = true;
        /// <summary>
        /// 下单检查 (市价类型、对手价)
        /// </summary>
        protected ToradOrderCheckPresenter orderCheckPresenter = new ToradOrderCheckPresenter();
        /// <summary>
        /// 已提示过的委托的系统编号
        /// </summary>
        private List<string> orderSysId = new List<string>();
        /// <summary>
        /// 一键平仓/一键交易进行中时为 false
        /// </summary>
        private bool isOneClickClosePositionsDone = true;
        private bool isOneClickTradeDone = true;
        /// <summary>
        /// 批量卖出持仓的窗体 (EnsureAlive 按需新建)
        /// </summary>
        private BatchPositionSellForm batchPositionSellForm;
        protected Jallazo.Common.Utility.StockOrderPriceTypeHelper stockOPTHelper = new Jallazo.Common.Utility.StockOrderPriceTypeHelper();
    }
}

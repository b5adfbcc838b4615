using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{

    /// <summary>
    /// These flags are shared by stock, credit, futures and options. Fields a market does not set
    /// stay at their defaults of false and 0.
    /// </summary>
    public class GlobalTradeConfig
    {
        // 下单确认		下单前进行询问
        public bool OrderConfim { get; set; }
        // 撤单确认
        public bool CancleConfim { get; set; }
        // 全部撤单确认
        public bool CancleAllConfim { get; set; }
        // 成交确认		可成确认
        public bool TradeConfim { get; set; }
        // 全部成交确认	全部可成确认
        public bool TradeAllConfim { get; set; }
        // 平仓确认		持仓平仓确认
        public bool HoldingCloseConfim { get; set; }
        // 一键平仓确认	全部持仓平仓确认
        public bool AllCloseConfim { get; set; }
        // 0仓位要显示
        public bool Position0Displayed { get; set; }
        // 委托维持0
        public bool ZeroPositionTypeNew { get; set; }
        // 委托平掉0
        public bool ZeroPositionTypeClose { get; set; }
        // 资金不得为0要显示
        public bool Asset0NotDisplayed { get; set; }
        // 买入数量自动取整 0.不取整
        public int BuyVolumeType { get; set; }
        // 二次确认年月日
        public bool YMDConfim { get; set; }
        // 保护限价修改方式 0.手动输入 1.随动滑块
        public int ProtectionPriceInputType { get; set; }
        // 市价设置 0.最优五档即时成交剩余转限价 1.对方最优价格 暂未使用
        public int MarketOrderPriceType { get; set; }

        // 显示撤单队列 
        public bool ShowAutoTradeList { get; set; }

        // 交易面板左侧列表，默认显示新委托、已成交、资金持仓三个标签
        public string TradeFormLastSize { get; set; }


        // 未成委托变色
        public bool ShowUnfilledOrderInDifferentColor { get; set; }
        // 资金仓位变色
        public bool ShowAssetPositionInDifferentColor { get; set; }
        // 资金委托变色
        public bool ShowAssetOrderInDifferentColor { get; set; }
        // 资金成交变色
        public bool ShowAssetTradeInDifferentColor { get; set; }

        // 资金仓位合并
        public bool MergeAssetAndPosition { get; set; }

        // 深度核对
        public bool DeepCheck { get; set; }
    }

    // 股东权限列表
    public class GlobalTradeConfig_TradeRight_SecurityItem
    {
        // 证券代码
        public string SecurityID { get; set; }
        // 证券名称
        public string SecurityName { get; set; }
        // 交易所ID
        public string ExchangeID { get; set; }
    }
    // 交易权限
    public class GlobalTradeConfig_TradeRight
    {
        // 股东限制
        public GlobalSetting_TradeRightType TradeRightType { get; set; }
        // 股东代码列表
        public List<GlobalTradeConfig_TradeRight_SecurityItem> SecurityLists { get; set; }
    }

    // 交易公用参数设置
    public class GlobalTradeConfig_TradeCommonSet
    {
        // 已报撤单成功，剩余数量填入重新委托 市价委托方式：1.剩余数量 或者 0.原始数量 	沪深
        public int LivingOrderDirectFill_MarketOrderType_Stock { get; set; }
        // 已报撤单成功，剩余数量填入重新委托 市价委托方式：1.剩余数量 或者 0.原始数量	债券
        public int LivingOrderDirectFill_MarketOrderType_ZQ { get; set; }
        // 持仓股票直接平仓 市价委托方式：1.剩余数量 或者 0.原始数量				沪深
        public int HoldingPositionDirectClose_MarketOrderType_Stock { get; set; }
        // 持仓股票直接平仓 市价委托方式：1.剩余数量 或者 0.原始数量					债券
        public int HoldingPositionDirectClose_MarketOrderType_ZQ { get; set; }
        // 已报撤单成功，剩余数量填入重新委托按钮 进行委托时：1.锁定剩余数量 或者 0.不锁定
        public int LivingOrderReplace_LockRestVolume { get; set; }
        // 交易响应成功通过Toast的方式浮出提示          1.是    0.否
        public bool StockTradeResponseTipedByToast_Success { get; set; }
        // 交易响应失败通过Toast的方式浮出提示          1.否    0.是
        public bool StockTradeResponseTipedByToast_Failed { get; set; }
        // 期货上期所的下单规则								1.先平老仓 0.先平今仓
        public int FutureClosePosition_SHFERule { get; set; }
        // 热键下单模式										1.独立模式 0.统一模式
        public int FutureOrderKeyModel { get; set; }
        // 异常通知的方式 1：气泡		0：文字滚动条
        public int Ymd_ShowMode { get; set; } = 0;
        // 有条件单或指定单成功，放出语音提示				1.是 0.否
        public bool NotifyResponseByVoiceSpeech_Success { get; set; } = false;
        // 有条件单或指定单失败，放出语音提示				1.是 0.否
        public bool NotifyResponseByVoiceSpeech_Failed { get; set; } = false;
    }

    // 轧平相关参数设置
    public class GlobalTradeConfig_PosManPara
    {
        public string TmBuyPlace { get; set; }
        public string TmSellPlace { get; set; }
        public string TmRePlace { get; set; }
        public string TmFinish { get; set; }
        public double BuyFloatingRatio { get; set; }
        public double SellFloatingRatio { get; set; }
    }

}

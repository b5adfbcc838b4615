/*
 * Builds the per-user settings object that PrivateSettingConfigManager persists, extending
 * GlobalSettingConfig with login, IPO, per-market trade, arbitrage and basket-column settings. The
 * constructor runs DefaultValue, which replaces the inherited stock, futures, credit and options
 * sections and their companion objects, as well as this class's own sections, with new objects
 * holding fixed defaults. SetDefaultValue is a narrower pass that runs after a saved file is
 * loaded; it forces six display flags back to true on whichever of the four inherited trade
 * sections exist. Members that DefaultValue skips, such as the login and auto-login values, start
 * as null or false.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// The Stock, Credit, Future and Option sections, the CD, TradeCommonSet and TradeProfitCalc
    /// objects and the system values set in DefaultValue are inherited; only the members below are
    /// declared here.
    /// </summary>
    public class PrivateSettingConfig: GlobalSettingConfig
    {
        #region 私有配置

        /// <summary>
        /// DefaultValue does not set this, so a new instance holds null until a loaded file fills
        /// it; the same goes for LastLoginToken, and IfSavePassword, IfReconnect and IfAutoLogin
        /// start false.
        /// </summary>
        public string LastLoginMobile { get; set; }
        public string LastLoginToken { get; set; }
        /// <summary>
        /// DefaultValue sets this and the other IPO and auto-trade strings to empty strings rather
        /// than null, so a new instance returns "" here.
        /// </summary>
        public string IPO_Warnning { get; set; }
        public string AutoIPOEndDate { get; set; }
        public bool AutoIPODeleted { get; set; }
        public string IPOsubscribe { get; set; }
        public string AutoTradeEndDate { get; set; }
        public bool IfSavePassword { get; set; }
        /// <summary>
        /// DefaultValue assigns a new DefaultShareholder as its last step, dropping any earlier
        /// value on this instance.
        /// </summary>
        public DefaultShareholder DefaultShareholder { get; set; }
        public bool IfReconnect { get; set; }
        public bool IfAutoLogin { get; set; }

        // 本地运营商IP
        public IPUserAgentInfoRspItemData LocalInternetProvider { get; set; }

        /// <summary>
        /// One CommonTradeConfig per market or basket. Stock and credit get identical full
        /// defaults, while futures and options leave the retainage, cancel-price and indicator
        /// fields at '\0' or null.
        /// </summary>
        public CommonTradeConfig StockConfig { get; set; }
        public CommonTradeConfig CreditConfig { get; set; }
        public CommonTradeConfig FutureConfig { get; set; }
        /// <summary>
        /// Options differ from futures only in IsAutoLoadLoginNode, which is '1' for options and
        /// '\0' for futures.
        /// </summary>
        public CommonTradeConfig OptionConfig { get; set; }
        /// <summary>
        /// The two basket configs get only the four SMP fields: the same price type for buy and
        /// sell, with buy "10" and sell "-10" stored as strings, the same values that stock and
        /// credit use. Every other field stays as the CommonTradeConfig constructor leaves it.
        /// </summary>
        public CommonTradeConfig StockBasketConfig { get; set; }
        public CommonTradeConfig CreditBasketConfig { get; set; }

        /// <summary>
        /// Its ETF member column list starts with eight entries, and all of them are visible except
        /// the last.
        /// </summary>
        public OneClickArbitrageConfig OneClickArbitrageConfig { get; set; }
        /// <summary>
        /// Columns are keyed by their display name; DefaultValue fills 24 entries.
        /// </summary>
        public BasketMemberInfoVisibilityConfig BasketMemberInfoConfig { get; set; }
        #endregion




        // 初始化默认配置值
        public PrivateSettingConfig() {
            // Runs the full default set, so an instance is usable without a settings file.
            // PrivateSettingConfigManager relies on this for its initial static value and again
            // when a load yields null.
            DefaultValue();
        }

        /// <summary>
        /// Sets six display flags to true on each of the four inherited trade sections that is not
        /// null, and touches nothing else. LoadCfgFromDrive calls it right after deserializing, so
        /// these flags read true after every load, whatever the file held. Unlike DefaultValue, it
        /// creates no objects.
        /// </summary>
        public void SetDefaultValue()
        {
            // A null section is skipped, not recreated, so Stock stays null after the call if it
            // was null before.
            if (this.Stock != null) {
                this.Stock.ShowUnfilledOrderInDifferentColor = true;

                // 5.9节点参数设置没有这个配置项，这里加上
                this.Stock.ShowAssetPositionInDifferentColor = true;

                this.Stock.ShowAssetOrderInDifferentColor = true;
                this.Stock.ShowAssetTradeInDifferentColor = true;

                // 5.9节点参数设置没有这个配置项，这里加上
                this.Stock.MergeAssetAndPosition = true;

                // Asset0NotDisplayed is forced to true as well, matching the default that
                // DefaultValue gives all four sections.
                this.Stock.Asset0NotDisplayed = true;
            }

            // The credit section gets the same six flags. DeepCheck, which only the credit
            // defaults set, keeps its loaded value.
            if (this.Credit != null) {
                this.Credit.ShowUnfilledOrderInDifferentColor = true;

                // 5.9节点参数设置没有这个配置项，这里加上
                this.Credit.ShowAssetPositionInDifferentColor = true;

                this.Credit.ShowAssetOrderInDifferentColor = true;
                this.Credit.ShowAssetTradeInDifferentColor = true;

                // 5.9节点参数设置没有这个配置项，这里加上
                this.Credit.MergeAssetAndPosition = true;

                this.Credit.Asset0NotDisplayed = true;
            }

            // The futures section gets the same six flags. Its zero-position and protection-price
            // fields, which the futures defaults do not set, are left untouched.
            if (this.Future != null) {
                this.Future.ShowUnfilledOrderInDifferentColor = true;

                // 5.9节点参数设置没有这个配置项，这里加上
                this.Future.ShowAssetPositionInDifferentColor = true;

                this.Future.ShowAssetOrderInDifferentColor = true;
                this.Future.ShowAssetTradeInDifferentColor = true;

                // 5.9节点参数设置没有这个配置项，这里加上
                this.Future.MergeAssetAndPosition = true;

                this.Future.Asset0NotDisplayed = true;
            }

            // The options section is the last of the four. A flag added to one block is not
            // applied to the others unless it is repeated in each.
            if (this.Option != null) {
                this.Option.ShowUnfilledOrderInDifferentColor = true;

                // 5.9节点参数设置没有这个配置项，这里加上
                this.Option.ShowAssetPositionInDifferentColor = true;

                this.Option.ShowAssetOrderInDifferentColor = true;
                this.Option.ShowAssetTradeInDifferentColor = true;

                // 5.9节点参数设置没有这个配置项，这里加上
                this.Option.MergeAssetAndPosition = true;

                this.Option.Asset0NotDisplayed = true;
            }
        }

		// 初始化默认配置值
        public void DefaultValue() {
            // 默认值修改主题：因为这些参数是勾选型参数，每次更改默认值都必须人工把勾选状态更改成和默认值一致，
            // 否则首次登陆读取配置的时候就会把界面上的状态全部更改成当前本地参数文件里的值，
            // 为避免出现用户登陆之后状态和长时期使用后的状态不一致的问题，所以请修改参数的时候遵循此规则，以免增加客户使用风险。
            // ==============================通用参数========================
            this.IsBankNeedHint = true;
            // An empty last-position string means a fresh instance carries no saved window
            // placement.
            this.Sys_MainForm_ShowModel = 0;
            this.Sys_MainForm_LastPosition = "";
            // Idle locking starts off, but the timeout is still stored as 30, so turning the lock
            // on has a value ready without more input.
            this.System_IsLockAppInIdle = false;
            this.System_LockAppIdleTimeOut = 30;
            this.ShowOrderStrategy = true;
            // The order display count starts at 100.
            this.ShowOrderCount = 100;
            // ==============================初始化通用交易参数========================
            // 1.股票
            this.Stock = new GlobalTradeConfig {
                // 基础设置
                OrderConfim = true,
                CancleConfim = true,
                CancleAllConfim = true,
                TradeConfim = true,
                TradeAllConfim = true,
                HoldingCloseConfim = true,
                AllCloseConfim = true,
                Position0Displayed = false,		// 绿色(0仓位要显示)
                ZeroPositionTypeNew = false,	// 绿色绿猫(委托维持0)
                ZeroPositionTypeClose = false,	// 绿猫-0绿色(委托平掉0)
                Asset0NotDisplayed = true,		// 默认选中
                BuyVolumeType = 0,
                YMDConfim = true,				// 交易窗口下单二次确认
                ProtectionPriceInputType = 0,	// 保护限价百分比-手动输入
                ShowAutoTradeList = true,		// 显示撤单队列		
                // 交易面板左侧列表，默认显示新委托、已成交、资金持仓三个标签
                TradeFormLastSize = "",
                ShowUnfilledOrderInDifferentColor = true,		// 未成委托变色
                ShowAssetPositionInDifferentColor = true,		// 资金仓位变色
                ShowAssetOrderInDifferentColor = true,			// 资金委托变色
                ShowAssetTradeInDifferentColor = true,			// 资金成交变色
                MergeAssetAndPosition = true,	// 资金仓位合并
            };
            // Buy and sell sides take the same values. All eight CD objects start with IsRun and
            // IsShow true and CDVolume and CDstrategy at 0. StandVolume and OrderVolume are equal
            // within each market: 100 for stock, 10 for futures, 100 for credit and 50 for
            // options.
            this.StockCD_Buy = new GlobalTradeCDConfig { IsRun = true, IsShow = true, CDVolume = 0, CDstrategy = 0, StandVolume = 100, OrderVolume = 100 };
            this.StockCD_Sell = new GlobalTradeCDConfig { IsRun = true, IsShow = true, CDVolume = 0, CDstrategy = 0, StandVolume = 100, OrderVolume = 100 };
            // 2.期货
            this.Future = new GlobalTradeConfig {
                // 基础设置
                OrderConfim = true,
                CancleConfim = true,
                CancleAllConfim = true,
                TradeConfim = true,
                TradeAllConfim = true,
                HoldingCloseConfim = true,
                AllCloseConfim = true,
                Position0Displayed = false,		// 绿色(0仓位要显示)
                Asset0NotDisplayed = true,		// 默认选中
                BuyVolumeType = 0,
                YMDConfim = true,				// 交易窗口下单二次确认
                MarketOrderPriceType = 1,		// 对方最优价(未使用) 对手价(已使用)
                ShowAutoTradeList = true,		// 显示撤单队列

                ShowUnfilledOrderInDifferentColor = true,		// 未成委托变色
                ShowAssetPositionInDifferentColor = true,		// 资金仓位变色
                ShowAssetOrderInDifferentColor = true,			// 资金委托变色
                ShowAssetTradeInDifferentColor = true,			// 资金成交变色
                MergeAssetAndPosition = true,	// 资金仓位合并
            };
            // Futures use 10 for both volumes. The futures section built just above sets
            // MarketOrderPriceType to 1. Unlike stock and credit, it leaves ZeroPositionTypeNew,
            // ZeroPositionTypeClose, ProtectionPriceInputType and TradeFormLastSize unset, so they
            // are false, false, 0 and null.
            this.FutureCD_Buy = new GlobalTradeCDConfig { IsRun = true, IsShow = true, CDVolume = 0, CDstrategy = 0, StandVolume = 10, OrderVolume = 10 };
            this.FutureCD_Sell = new GlobalTradeCDConfig { IsRun = true, IsShow = true, CDVolume = 0, CDstrategy = 0, StandVolume = 10, OrderVolume = 10 };
            // 3.信用
            this.Credit = new GlobalTradeConfig {
                // 新增项
                DeepCheck = true,
                // 基础设置
                OrderConfim = true,
                CancleConfim = true,
                CancleAllConfim = true,
                TradeConfim = true,
                TradeAllConfim = true,
                HoldingCloseConfim = true,
                AllCloseConfim = true,
                Position0Displayed = false,		// 绿色(0仓位要显示)
                ZeroPositionTypeNew = false,	// 绿色绿猫(委托维持0)
                ZeroPositionTypeClose = false,	// 绿猫-0绿色(委托平掉0)
                Asset0NotDisplayed = true,		// 默认选中
                BuyVolumeType = 0,
                YMDConfim = true,				// 交易窗口下单二次确认
                ProtectionPriceInputType = 0,	// 保护限价百分比-手动输入
                ShowAutoTradeList = true,		// 显示撤单队列		
                // 交易面板左侧列表，默认显示新委托、已成交、资金持仓三个标签
                TradeFormLastSize = "",
                ShowUnfilledOrderInDifferentColor = true,		// 未成委托变色
                ShowAssetPositionInDifferentColor = true,		// 资金仓位变色
                ShowAssetOrderInDifferentColor = true,			// 资金委托变色
                ShowAssetTradeInDifferentColor = true,			// 资金成交变色
                MergeAssetAndPosition = true,	// 资金仓位合并
            };
            // Credit volumes match stock at 100. The credit section built just above copies the
            // stock defaults and adds DeepCheck set to true; no other section sets DeepCheck.
            this.CreditCD_Buy = new GlobalTradeCDConfig { IsRun = true, IsShow = true, CDVolume = 0, CDstrategy = 0, StandVolume = 100, OrderVolume = 100 };
            this.CreditCD_Sell = new GlobalTradeCDConfig { IsRun = true, IsShow = true, CDVolume = 0, CDstrategy = 0, StandVolume = 100, OrderVolume = 100 };
            // 4.期权
            this.Option = new GlobalTradeConfig {
                // 基础设置
                OrderConfim = true,
                CancleConfim = true,
                CancleAllConfim = true,
                TradeConfim = true,
                TradeAllConfim = true,
                HoldingCloseConfim = true,
                AllCloseConfim = true,
                Position0Displayed = false,		// 绿色(0仓位要显示)
                Asset0NotDisplayed = true,		// 默认选中
                BuyVolumeType = 0,
                YMDConfim = true,				// 交易窗口下单二次确认
                ShowAutoTradeList = true,		// 显示撤单队列

                ShowUnfilledOrderInDifferentColor = true,		// 未成委托变色
                ShowAssetPositionInDifferentColor = true,		// 资金仓位变色
                ShowAssetOrderInDifferentColor = true,			// 资金委托变色
                ShowAssetTradeInDifferentColor = true,			// 资金成交变色
                MergeAssetAndPosition = true,	// 资金仓位合并
            };
            // Options use 50 for both volumes. The options section built just above matches the
            // futures one, except that MarketOrderPriceType is left at 0.
            this.OptionCD_Buy = new GlobalTradeCDConfig { IsRun = true, IsShow = true, CDVolume = 0, CDstrategy = 0, StandVolume = 50, OrderVolume = 50 };
            this.OptionCD_Sell = new GlobalTradeCDConfig { IsRun = true, IsShow = true, CDVolume = 0, CDstrategy = 0, StandVolume = 50, OrderVolume = 50 };
            // ==============================初始化交易公有参数========================
            // 1.股票
            this.TradeCommonSet = new GlobalTradeConfig_TradeCommonSet {
                LivingOrderDirectFill_MarketOrderType_Stock = 0,				// 已报撤单成功，剩余数量填入重新委托 市价委托方式：1.剩余数量 或者 0.原始数量 	沪深
                LivingOrderDirectFill_MarketOrderType_ZQ = 1,					// 已报撤单成功，剩余数量填入重新委托 市价委托方式：1.剩余数量 或者 0.原始数量	债券
                HoldingPositionDirectClose_MarketOrderType_Stock = 0,			// 持仓股票直接平仓 市价委托方式：1.剩余数量 或者 0.原始数量				沪深
                HoldingPositionDirectClose_MarketOrderType_ZQ = 1,				// 持仓股票直接平仓 市价委托方式：1.剩余数量 或者 0.原始数量					债券	
                LivingOrderReplace_LockRestVolume = 1,							// 已报撤单成功，剩余数量填入重新委托按钮 进行委托时：1.锁定剩余数量 或者 0.不锁定
                StockTradeResponseTipedByToast_Success = false,					// 交易响应成功通过Toast的方式浮出提示          1.是    0.否
                StockTradeResponseTipedByToast_Failed = true,					// 交易响应失败通过Toast的方式浮出提示          1.否    0.是
                FutureClosePosition_SHFERule = 0,								// 期货上期所的下单规则								1.先平老仓 0.先平今仓
                FutureOrderKeyModel = 0,										// 热键下单模式										1.独立模式 0.统一模式
                Ymd_ShowMode = 0,												// 异常通知的方式 1：气泡		0：文字滚动条
                NotifyResponseByVoiceSpeech_Success = false,					// 有条件单或指定单成功，放出语音提示				1.是 0.否
                NotifyResponseByVoiceSpeech_Failed = false,						// 有条件单或指定单失败，放出语音提示				1.是 0.否
            };
            // 2.信用
            this.TradeCommonSet_Credit = new GlobalTradeConfig_TradeCommonSet {
                LivingOrderDirectFill_MarketOrderType_Stock = 0,				// 已报撤单成功，剩余数量填入重新委托 市价委托方式：1.剩余数量 或者 0.原始数量 	沪深
                LivingOrderDirectFill_MarketOrderType_ZQ = 1,					// 已报撤单成功，剩余数量填入重新委托 市价委托方式：1.剩余数量 或者 0.原始数量	债券
                HoldingPositionDirectClose_MarketOrderType_Stock = 0,			// 持仓股票直接平仓 市价委托方式：1.剩余数量 或者 0.原始数量				沪深
                HoldingPositionDirectClose_MarketOrderType_ZQ = 1,				// 持仓股票直接平仓 市价委托方式：1.剩余数量 或者 0.原始数量					债券	
                LivingOrderReplace_LockRestVolume = 1,							// 已报撤单成功，剩余数量填入重新委托按钮 进行委托时：1.锁定剩余数量 或者 0.不锁定
                StockTradeResponseTipedByToast_Success = false,					// 交易响应成功通过Toast的方式浮出提示          1.是    0.否
                StockTradeResponseTipedByToast_Failed = true,					// 交易响应失败通过Toast的方式浮出提示          1.否    0.是
                FutureClosePosition_SHFERule = 0,								// 期货上期所的下单规则								1.先平老仓 0.先平今仓
                FutureOrderKeyModel = 0,										// 热键下单模式										1.独立模式 0.统一模式
                Ymd_ShowMode = 0,												// 异常通知的方式 1：气泡		0：文字滚动条
                NotifyResponseByVoiceSpeech_Success = false,					// 有条件单或指定单成功，放出语音提示				1.是 0.否
                NotifyResponseByVoiceSpeech_Failed = false,						// 有条件单或指定单失败，放出语音提示				1.是 0.否
            };
            // 3.期货
            this.TradeCommonSet_Future = new GlobalTradeConfig_TradeCommonSet {
                LivingOrderDirectFill_MarketOrderType_Stock = 0,				// 已报撤单成功，剩余数量填入重新委托 市价委托方式：1.剩余数量 或者 0.原始数量 	沪深
                LivingOrderDirectFill_MarketOrderType_ZQ = 1,					// 已报撤单成功，剩余数量填入重新委托 市价委托方式：1.剩余数量 或者 0.原始数量	债券
                HoldingPositionDirectClose_MarketOrderType_Stock = 0,			// 持仓股票直接平仓 市价委托方式：1.剩余数量 或者 0.原始数量				沪深
                HoldingPositionDirectClose_MarketOrderType_ZQ = 1,				// 持仓股票直接平仓 市价委托方式：1.剩余数量 或者 0.原始数量					债券	
                LivingOrderReplace_LockRestVolume = 1,							// 已报撤单成功，剩余数量填入重新委托按钮 进行委托时：1.锁定剩余数量 或者 0.不锁定
                StockTradeResponseTipedByToast_Success = false,					// 交易响应成功通过Toast的方式浮出提示          1.是    0.否
                StockTradeResponseTipedByToast_Failed = true,					// 交易响应失败通过Toast的方式浮出提示          1.否    0.是
                FutureClosePosition_SHFERule = 0,								// 期货上期所的下单规则								1.先平老仓 0.先平今仓
                FutureOrderKeyModel = 0,										// 热键下单模式										1.独立模式 0.统一模式
                Ymd_ShowMode = 0,												// 异常通知的方式 1：气泡		0：文字滚动条
                NotifyResponseByVoiceSpeech_Success = false,					// 有条件单或指定单成功，放出语音提示				1.是 0.否
                NotifyResponseByVoiceSpeech_Failed = false,						// 有条件单或指定单失败，放出语音提示				1.是 0.否
            };
            // 4.期权
            this.TradeCommonSet_Option = new GlobalTradeConfig_TradeCommonSet {
                LivingOrderDirectFill_MarketOrderType_Stock = 0,				// 已报撤单成功，剩余数量填入重新委托 市价委托方式：1.剩余数量 或者 0.原始数量 	沪深
                LivingOrderDirectFill_MarketOrderType_ZQ = 1,					// 已报撤单成功，剩余数量填入重新委托 市价委托方式：1.剩余数量 或者 0.原始数量	债券
                HoldingPositionDirectClose_MarketOrderType_Stock = 0,			// 持仓股票直接平仓 市价委托方式：1.剩余数量 或者 0.原始数量				沪深
                HoldingPositionDirectClose_MarketOrderType_ZQ = 1,				// 持仓股票直接平仓 市价委托方式：1.剩余数量 或者 0.原始数量					债券	
                LivingOrderReplace_LockRestVolume = 1,							// 已报撤单成功，剩余数量填入重新委托按钮 进行委托时：1.锁定剩余数量 或者 0.不锁定
                StockTradeResponseTipedByToast_Success = false,					// 交易响应成功通过Toast的方式浮出提示          1.是    0.否
                StockTradeResponseTipedByToast_Failed = true,					// 交易响应失败通过Toast的方式浮出提示          1.否    0.是
                FutureClosePosition_SHFERule = 0,								// 期货上期所的下单规则								1.先平老仓 0.先平今仓
                FutureOrderKeyModel = 1,										// 热键下单模式										1.独立模式 0.统一模式
                Ymd_ShowMode = 0,												// 异常通知的方式 1：气泡		0：文字滚动条
                NotifyResponseByVoiceSpeech_Success = false,					// 有条件单或指定单成功，放出语音提示				1.是 0.否
                NotifyResponseByVoiceSpeech_Failed = false,						// 有条件单或指定单失败，放出语音提示				1.是 0.否
            };

            // ==============================初始化表格收益参数================================
            // 表格衍生字段 - 成本类型
            this.TradeProfitCalc_Stock = new GlobalTradeProfitCalcConfig { CostType = 0, RefreshFreq = 5 };
            // 表格衍生字段 - 成本类型
            this.TradeProfitCalc_Credit = new GlobalTradeProfitCalcConfig { CostType = 0, RefreshFreq = 5 };
            // 表格衍生字段 - 成本类型
            this.TradeProfitCalc_Option = new GlobalTradeProfitCalcConfig { CostType = 0 };
            // 表格衍生字段 - 成本类型
            this.TradeProfitCalc_CTP = new GlobalTradeProfitCalcConfig { CostType = 0 };

            // The preceding blocks filled the four TradeCommonSet objects with identical values,
            // except FutureOrderKeyModel, which is 1 for options and 0 elsewhere. Stock and credit
            // profit-calc objects use RefreshFreq 5, while options and CTP leave it at 0. From
            // here the IPO and auto-trade strings are reset to empty.
            this.IPO_Warnning = "";
            this.IPOsubscribe = "";
            this.AutoIPOEndDate = "";
            this.AutoIPODeleted = false;
            this.AutoTradeEndDate = "";

            // Set to null explicitly, so a new instance carries no provider data until one is
            // assigned.
            this.LocalInternetProvider = null;

            // 股票参数
            this.StockConfig = new CommonTradeConfig()
            {
                // 通用
                IsStatisticRetainage = '0',
                ETFRetainagePercent = "25",
                OneClickCancelPriceType = 'F',
                OneClickCancelPriceFloat = 0,
                IsAutoSelectLink = '1',
                LastSelectedLink = null,
                IsAutoLoadLoginNode = '1',
                IsAutoLoadLoginAccount = '0',
                MACDParam1 = "12",
                MACDParam2 = "26",
                MACDParam3 = "9",
                KDJParam1 = "9",
                KDJParam2 = "3",
                KDJParam3 = "3",
                CombCondTipsDate = null,
                OrderPriceCheck = '1',
                // 交易权限
                TradeRightConfig = new TradeRightConfig()
                {
                    TradeRightType_Buy = '0',
                    TradeRightType_Sell = '0',
                    TradeRightSync_CreditBuy = '\0',
                    TradeRightSync_CreditSell = '\0',
                    Securitis_AP_Buy = null,
                    Securitis_AP_Sell = null,
                    Securitis_FP_Buy = null,
                    Securitis_FP_Sell = null
                },
                // 1key
                SMPBuyPriceType = "昨收",
                SMPSellPriceType = "昨收",
                SMPBuyCalcPer = "10",
                SMPSellCalcPer = "-10"
            };

            // 融资融券参数
            this.CreditConfig = new CommonTradeConfig()
            {
                // 通用
                IsStatisticRetainage = '0',
                ETFRetainagePercent = "25",
                OneClickCancelPriceType = 'F',
                OneClickCancelPriceFloat = 0,
                IsAutoSelectLink = '1',
                LastSelectedLink = null,
                IsAutoLoadLoginNode = '1',
                IsAutoLoadLoginAccount = '0',
                MACDParam1 = "12",
                MACDParam2 = "26",
                MACDParam3 = "9",
                KDJParam1 = "9",
                KDJParam2 = "3",
                KDJParam3 = "3",
                CombCondTipsDate = null,
                OrderPriceCheck = '1',
                // 交易权限
                TradeRightConfig = new TradeRightConfig()
                {
                    TradeRightType_Buy = '0',
                    TradeRightType_Sell = '0',
                    TradeRightSync_CreditBuy = '\0',
                    TradeRightSync_CreditSell = '\0',
                    Securitis_AP_Buy = null,
                    Securitis_AP_Sell = null,
                    Securitis_FP_Buy = null,
                    Securitis_FP_Sell = null
                },
                // 1key
                SMPBuyPriceType = "昨收",
                SMPSellPriceType = "昨收",
                SMPBuyCalcPer = "10",
                SMPSellCalcPer = "-10"
            };

            // 股票篮子
            this.StockBasketConfig = new CommonTradeConfig()
            {
                // 1key
                SMPBuyPriceType = "昨收",
                SMPSellPriceType = "昨收",
                SMPBuyCalcPer = "10",
                SMPSellCalcPer = "-10"
            };

            // 信用篮子
            this.CreditBasketConfig = new CommonTradeConfig()
            {
                // 1key
                SMPBuyPriceType = "昨收",
                SMPSellPriceType = "昨收",
                SMPBuyCalcPer = "10",
                SMPSellCalcPer = "-10"
            };

            // 期货参数
            this.FutureConfig = new CommonTradeConfig()
            {
                // 通用
                IsStatisticRetainage = '\0',
                ETFRetainagePercent = null,
                OneClickCancelPriceType = '\0',
                OneClickCancelPriceFloat = 0,
                IsAutoSelectLink = '1',
                LastSelectedLink = null,
                IsAutoLoadLoginNode = '\0',
                IsAutoLoadLoginAccount = '0',
                MACDParam1 = null,
                MACDParam2 = null,
                MACDParam3 = null,
                KDJParam1 = null,
                KDJParam2 = null,
                KDJParam3 = null,
                CombCondTipsDate = null,
                OrderPriceCheck = '1',
                // 交易权限
                TradeRightConfig = new TradeRightConfig()
                {
                    TradeRightType_Buy = '0',
                    TradeRightType_Sell = '0',
                    TradeRightSync_CreditBuy = '\0',
                    TradeRightSync_CreditSell = '\0',
                    Securitis_AP_Buy = null,
                    Securitis_AP_Sell = null,
                    Securitis_FP_Buy = null,
                    Securitis_FP_Sell = null
                }
            };

            // 期权参数
            this.OptionConfig = new CommonTradeConfig()
            {
                // 通用
                IsStatisticRetainage = '\0',
                ETFRetainagePercent = null,
                OneClickCancelPriceType = '\0',
                OneClickCancelPriceFloat = 0,
                IsAutoSelectLink = '1',
                LastSelectedLink = null,
                IsAutoLoadLoginNode = '1',
                IsAutoLoadLoginAccount = '0',
                MACDParam1 = null,
                MACDParam2 = null,
                MACDParam3 = null,
                KDJParam1 = null,
                KDJParam2 = null,
                KDJParam3 = null,
                CombCondTipsDate = null,
                OrderPriceCheck = '1',
                // 交易权限
                TradeRightConfig = new TradeRightConfig()
                {
                    TradeRightType_Buy = '0',
                    TradeRightType_Sell = '0',
                    TradeRightSync_CreditBuy = '\0',
                    TradeRightSync_CreditSell = '\0',
                    Securitis_AP_Buy = null,
                    Securitis_AP_Sell = null,
                    Securitis_FP_Buy = null,
                    Securitis_FP_Sell = null
                }
            };

            //一键申赎相关参数项
            this.OneClickArbitrageConfig = new OneClickArbitrageConfig {
                ETFMemberInfoVisibilities = new List<ETFMemberInfoVisibility>() { new ETFMemberInfoVisibility("代码", true), new ETFMemberInfoVisibility("名称", true), new ETFMemberInfoVisibility("权重数量", true),new ETFMemberInfoVisibility("现价",true),
                                                                                    new ETFMemberInfoVisibility("涨幅",true),new ETFMemberInfoVisibility("现金替代",true),new ETFMemberInfoVisibility("必须替代金额",true),new ETFMemberInfoVisibility("现金偏差",false)},
                CommonVol1 = "10",
                CommonVol2 = "30",
                CommonVol3 = "50",
                CommonVol4 = "80",
                CommonVol5 = "100",
                CommonVol6 = "150",
                CommonVol7 = "200",
                CommonVol8 = "250",
                CommonVol9 = "300",
                CommonVol10 = "400",
                ZDCBTime = "2000",
                ZDCBMaxCount = "30",
                AutoFillVolume_PA = '1',
                AutoFillVolume_DA = '1',
                BasketPriceType_PA = 'J',
                BasketPriceType_DA = 'J',
                ZDCBFlag_PA = '0',
                ZDCBFlag_DA = '0',
                LowerLmtDntBuy = '0',
                UpperLmtDntSell = '0',
                CR_Allow = '1',
                CR_Forbidden = '1',
                CR_Force = '0',
                CR_CB_Allow = '1',
                CR_CB_Force = '1'


            };

            // 篮子成员信息显示项
            BasketMemberInfoConfig = new BasketMemberInfoVisibilityConfig();
            // A new dictionary replaces whatever the BasketMemberInfoVisibilityConfig constructor
            // set up. Each key repeats the column name passed to BasketMemberInfoVisibility.
            // Dictionary.Add throws ArgumentException on a repeated key, so listing a column twice
            // would make every PrivateSettingConfig construction throw.
            BasketMemberInfoConfig.BasketMemberInfoVisibilities = new Dictionary<string, BasketMemberInfoVisibility>();
            // Lookups go by the key string, so a key here must stay identical to the name used
            // wherever the column is looked up.
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("节点号", new BasketMemberInfoVisibility("节点号", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("代码", new BasketMemberInfoVisibility("代码", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("名称", new BasketMemberInfoVisibility("名称", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("方向", new BasketMemberInfoVisibility("方向", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("价格", new BasketMemberInfoVisibility("价格", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("价格类型", new BasketMemberInfoVisibility("价格类型", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("价格浮动", new BasketMemberInfoVisibility("价格浮动", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("涨跌幅", new BasketMemberInfoVisibility("涨跌幅", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("最新价", new BasketMemberInfoVisibility("最新价", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("数量", new BasketMemberInfoVisibility("数量", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("可用数量", new BasketMemberInfoVisibility("可用数量", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("执行数量", new BasketMemberInfoVisibility("执行数量", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("下单类型", new BasketMemberInfoVisibility("下单类型", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("开始时间", new BasketMemberInfoVisibility("开始时间", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("结束时间", new BasketMemberInfoVisibility("结束时间", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("下单间隔", new BasketMemberInfoVisibility("下单间隔", true));
            // The two per-order quantity limits are the only basket columns hidden by default; the
            // other 22 start visible.
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("单笔最小数量", new BasketMemberInfoVisibility("单笔最小数量", false));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("单笔最大数量", new BasketMemberInfoVisibility("单笔最大数量", false));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("已成交", new BasketMemberInfoVisibility("已成交", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("未成交", new BasketMemberInfoVisibility("未成交", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("成交金额", new BasketMemberInfoVisibility("成交金额", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("成交均价", new BasketMemberInfoVisibility("成交均价", true));
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("执行状态", new BasketMemberInfoVisibility("执行状态", true));
            // This is the last of the 24 columns; a new column needs a key not already added
            // above.
            BasketMemberInfoConfig.BasketMemberInfoVisibilities.Add("执行结果", new BasketMemberInfoVisibility("执行结果", true));

            // 指定股东
            this.DefaultShareholder = new DefaultShareholder();

        }

    }
}

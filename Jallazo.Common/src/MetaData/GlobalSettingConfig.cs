/*
 * Holds user and trading preferences in one shared mutable object. These include per-market bubble
 * and position switches, auto-load flags, ETF display switches, idle-lock settings, main-window
 * state, and per-market trade, shortcut, habit and profit-calculation objects. A static Instance
 * starts with default values. Init copies values onto it from a separately built
 * GlobalSettingConfig, such as one read from GlobalSettingConfig.json, grouped by market. Init
 * takes the nested objects exactly as they come: it builds no defaults and checks nothing for
 * null.
 */
using Newtonsoft.Json;

namespace Jallazo.Common.MetaData
{
  /// <summary>
  ///  GlobalSettingConfig.json
  ///  
  /// 包含属性值类定义串
  /// 包括相关功能所需对象
  /// </summary>
  public class GlobalSettingConfig
  {
    /// <summary>
    /// 期货市场气泡
    /// </summary>
    public bool Market_Future_ShowBubble { get; set; }
    /// <summary>
    /// 股转市场气泡
    /// </summary>
    public bool Market_Stock_ShowBubble { get; set; }
    /// <summary>
    /// 信用市场气泡
    /// </summary>
    public bool Market_Credit_ShowBubble { get; set; }
    /// <summary>
    /// 期权市场气泡
    /// </summary>
    public bool Market_Option_ShowBubble { get; set; }
    /// <summary>
    /// 期货持仓管理气泡
    /// </summary>
    public bool Market_Future_ShowPosition { get; set; }
    /// <summary>
    /// 股转持仓管理气泡
    /// </summary>
    public bool Market_Stock_ShowPosition { get; set; }
    /// <summary>
    /// 信用持仓管理气泡
    /// </summary>
    public bool Market_Credit_ShowPosition { get; set; }
    /// <summary>
    /// 期权持仓管理气泡
    /// </summary>
    public bool Market_Option_ShowPosition { get; set; }
    /// <summary>
    /// 股转持仓查询：进入自动加载
    /// </summary>
    public bool LoginNode_Stock_IsAutoLoad { get; set; }
    /// <summary>
    /// 信用持仓查询：进入自动加载
    /// </summary>
    public bool LoginNode_Credit_IsAutoLoad { get; set; }

    #region ETF

    /// <summary>
    /// zz_ ETF成分篮
    /// </summary>
    public bool ShowGBasket { get; set; }

    /// <summary>
    /// zz_ 先巴基金
    /// </summary>
    public bool ShowStandETF { get; set; }

    /// <summary>
    /// zz_ 可转债成分券
    /// </summary>
    public bool ShowCRTGBasket { get; set; }

    /// <summary>
    /// zz_ 货币基金
    /// </summary>
    public bool ShowCRTStandETF { get; set; }
    #endregion

    /// <summary>
    /// 决定是否将开户银行最为一个条件在转账页面进行提示
    /// </summary>
    public bool IsBankNeedHint { get; set; }

    /// <summary>
    /// zz_ 1101 
    /// 文华模式的“是否最大化显示”
    /// 0-退出时保留上次退出状态
    /// 1-每次退出保存为隐藏窗口最大化
    /// 2-每次退出保存为显示窗口最大化
    /// 其它-最大化
    /// </summary>
    public int Sys_MainForm_ShowModel { get; set; }
    /// <summary>
    /// 最近一次退出后主窗口位置序列
    /// </summary>
    public string Sys_MainForm_LastPosition { get; set; }
    /// <summary>
    /// 登录后自动展示「我的资产」(未设置时视为开启)
    /// </summary>
    public bool? Sys_ShowMyAssetAfterLogin { get; set; }

    /// <summary>
    /// zz_ 闲置锁 1102
    /// </summary>
    public bool System_IsLockAppInIdle { get; set; }
    /// <summary>
    /// zz_ 闲置锁 1102
    /// 闲置锁锁屏时间
    /// </summary>
    public int System_LockAppIdleTimeOut { get; set; }

    /// <summary>
    /// zz_ 1222 股转交易界面条件单
    /// </summary>
    public bool ShowOrderStrategy { get; set; }

    /// <summary>
    /// 下单界面挂单列表显示条数
    /// </summary>
    public int ShowOrderCount { get; set; }

    #region ******交易通用配置******\

    #region 交易密码控制、市场默认值配置、保存订单配置、发单设置配置、键盘方式配置
    /// <summary>
    /// 股票
    /// </summary>
    public GlobalTradeConfig Stock { get; set; }
    #region 快捷操作：买 & 卖
    /// <summary>
    /// 快捷操作-买
    /// </summary>
    public GlobalTradeCDConfig StockCD_Buy { get; set; }
    /// <summary>
    /// 快捷操作-卖
    /// </summary>
    public GlobalTradeCDConfig StockCD_Sell { get; set; }
    #endregion
    /// <summary>
    /// 期货
    /// </summary>
    public GlobalTradeConfig Future { get; set; }
    #region 快捷操作：买 & 卖
    /// <summary>
    /// 快捷操作-买
    /// </summary>
    public GlobalTradeCDConfig FutureCD_Buy { get; set; }
    /// <summary>
    /// 快捷操作-卖
    /// </summary>
    public GlobalTradeCDConfig FutureCD_Sell { get; set; }
    #endregion
    /// <summary>
    /// 信用
    /// </summary>
    public GlobalTradeConfig Credit { get; set; }
    #region 快捷操作：买 & 卖
    /// <summary>
    /// 快捷操作-买
    /// </summary>
    public GlobalTradeCDConfig CreditCD_Buy { get; set; }
    /// <summary>
    /// 快捷操作-卖
    /// </summary>
    public GlobalTradeCDConfig CreditCD_Sell { get; set; }
    #endregion
    /// <summary>
    /// 期权
    /// </summary>
    public GlobalTradeConfig Option { get; set; }
    #region 快捷操作：买 & 卖
    /// <summary>
    /// 快捷操作-买
    /// </summary>
    public GlobalTradeCDConfig OptionCD_Buy { get; set; }
    /// <summary>
    /// 快捷操作-卖
    /// </summary>
    public GlobalTradeCDConfig OptionCD_Sell { get; set; }
    #endregion

    #endregion

    #region 各市场用户操作习惯配置设置
    /// <summary>
    /// The unsuffixed TradeCommonSet is the stock entry; Init copies it in the stock and ETF group.
    /// The other three carry their market in their names.
    /// </summary>
    public GlobalTradeConfig_TradeCommonSet TradeCommonSet { get; set; }
    public GlobalTradeConfig_TradeCommonSet TradeCommonSet_Credit { get; set; }
    public GlobalTradeConfig_TradeCommonSet TradeCommonSet_Future { get; set; }
    public GlobalTradeConfig_TradeCommonSet TradeCommonSet_Option { get; set; }
    #endregion

    #region 各市场盈利计算配置设置
    /// <summary>
    /// The profit-calculation settings split the markets differently from the trade objects above:
    /// stock, credit, option and CTP, with none named Future. Init copies all four together at its
    /// end.
    /// </summary>
    public GlobalTradeProfitCalcConfig TradeProfitCalc_Stock { get; set; }
    public GlobalTradeProfitCalcConfig TradeProfitCalc_Credit { get; set; }
    public GlobalTradeProfitCalcConfig TradeProfitCalc_Option { get; set; }
    public GlobalTradeProfitCalcConfig TradeProfitCalc_CTP { get; set; }
    #endregion
    #endregion
    /// <summary>
    /// Copies the settings market by market. Each target is a plain auto-property, so the order of
    /// the lines does not change the result. Sys_MainForm_ShowModel, Sys_MainForm_LastPosition and
    /// Sys_ShowMyAssetAfterLogin are not assigned here. On Instance they keep what they already
    /// held, which on a fresh object is 0, null and null. A null setting throws
    /// NullReferenceException on the first read.
    /// </summary>
    public void Init(GlobalSettingConfig setting)
    {
      //股转
      IsBankNeedHint = setting.IsBankNeedHint;
      Market_Stock_ShowBubble = setting.Market_Stock_ShowBubble;
      Market_Stock_ShowPosition = setting.Market_Stock_ShowPosition;
      // The market's trade object and its buy and sell shortcut objects are taken directly from
      // setting. If any of them is null there, it is null on Instance too, with nothing put in its
      // place.
      Stock = setting.Stock;
      StockCD_Buy = setting.StockCD_Buy;
      StockCD_Sell = setting.StockCD_Sell;
      ShowOrderStrategy = setting.ShowOrderStrategy;
      ShowOrderCount = setting.ShowOrderCount;
      //ETF
      ShowGBasket = setting.ShowGBasket;
      ShowStandETF = setting.ShowStandETF;
      ShowCRTGBasket = setting.ShowCRTGBasket;
      ShowCRTStandETF = setting.ShowCRTStandETF;
      // The stock habit settings are copied in the stock and ETF group, while the other markets'
      // habit settings are copied inside their own groups below.
      TradeCommonSet = setting.TradeCommonSet;

      //期货
      Market_Future_ShowBubble = setting.Market_Future_ShowBubble;
      Market_Future_ShowPosition = setting.Market_Future_ShowPosition;
      Future = setting.Future;
      FutureCD_Buy = setting.FutureCD_Buy;
      FutureCD_Sell = setting.FutureCD_Sell;
      TradeCommonSet_Future = setting.TradeCommonSet_Future;

      //信用
      Market_Credit_ShowBubble = setting.Market_Credit_ShowBubble;
      Market_Credit_ShowPosition = setting.Market_Credit_ShowPosition;
      Credit = setting.Credit;
      CreditCD_Buy = setting.CreditCD_Buy;
      CreditCD_Sell = setting.CreditCD_Sell;
      TradeCommonSet_Credit = setting.TradeCommonSet_Credit;

      //期权
      Market_Option_ShowBubble = setting.Market_Option_ShowBubble;
      Market_Option_ShowPosition = setting.Market_Option_ShowPosition;
      Option = setting.Option;
      OptionCD_Buy = setting.OptionCD_Buy;
      OptionCD_Sell = setting.OptionCD_Sell;
      TradeCommonSet_Option = setting.TradeCommonSet_Option;


      //zz_ 闲置锁 1102
      //系统设置--》锁屏 只在登录桌面上生效
      System_IsLockAppInIdle = setting.System_IsLockAppInIdle;
      // The idle timeout is copied without any range check, so 0 or a negative value reaches
      // Instance unchanged.
      System_LockAppIdleTimeOut = setting.System_LockAppIdleTimeOut;

      // Each of the two auto-load flags is copied independently of the market groups above. Left
      // unset in the source object, it is false.
      LoginNode_Stock_IsAutoLoad = setting.LoginNode_Stock_IsAutoLoad;
      LoginNode_Credit_IsAutoLoad = setting.LoginNode_Credit_IsAutoLoad;
      // zz_ 盈亏计算
      TradeProfitCalc_Stock = setting.TradeProfitCalc_Stock;
      // The four profit-calculation objects are copied as they are. A null in setting stays null
      // on Instance.
      TradeProfitCalc_Credit = setting.TradeProfitCalc_Credit;
      TradeProfitCalc_Option = setting.TradeProfitCalc_Option;
      TradeProfitCalc_CTP = setting.TradeProfitCalc_CTP;
    }
    /// <summary>
    /// Although it is declared after Init, this static field initializer runs when the type is
    /// first used, before any caller can reach Instance.Init. At that point every bool is false,
    /// every int is 0, and every string, nested object and nullable bool is null.
    /// </summary>
    public static readonly GlobalSettingConfig Instance = new GlobalSettingConfig();
    /// <summary>
    /// Public so that a separate instance can be filled and passed to Init. Constructing one leaves
    /// Instance untouched.
    /// </summary>
    public GlobalSettingConfig()
    {
      //pass
    }
  }
}

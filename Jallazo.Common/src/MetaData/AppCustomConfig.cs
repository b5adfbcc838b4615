/*
 * Holds the app's saved preferences: one shared AppCustomConfig carries login memory, IPO reminder
 * state, a CommonTradeConfig per asset class and a one-click arbitrage set. Init overwrites that
 * shared object from another instance. The remaining classes are plain property bags: per-market
 * switches and indicator parameters, buy and sell right flags with security lists, and
 * caption/visible pairs. Apart from Init and a few initial values there is no logic, so what each
 * char flag means is up to the code that reads it.
 */
using System.Collections.Generic;
using Jallazo.Common.structs;

namespace Jallazo.Common.MetaData {
    /// <summary>
    /// Sealed with a private constructor, so Instance is the only object ordinary code can get.
    /// Every property starts null, false or '\0' until Init or a setter fills it.
    /// </summary>
    public sealed class AppCustomConfig {

        /// <summary>
        /// Created once during type initialization, so every reader shares this one object.
        /// </summary>
        public static readonly AppCustomConfig Instance = new AppCustomConfig();
        private AppCustomConfig() {
        }


        /// <summary>
        /// 上次登录账户
        /// </summary>
        public string LastLoginMobile {
            get; set;
        }

        /// <summary>
        /// 上次登录账户token
        /// </summary>
        public string LastLoginToken {
            get; set;
        }

        /// <summary>
        /// 新股申购提示
        /// </summary>
        public string IPO_Warnning {
            get; set;
        }

        /// <summary>
        /// 自动打新截止日期
        /// </summary>
        public string AutoIPOEndDate {
            get; set;
        }

        /// <summary>
        /// 自动打新是否已清理
        /// </summary>
        public bool AutoIPODeleted {
            get; set;
        }

        /// <summary>
        /// apex密码保存
        /// </summary>
        public bool ApexPwdSave {
            get; set;
        }

        /// <summary>
        /// 本机的网络运营商
        /// </summary>
        public IPUserAgentInfoRspItemData LocalInternetProvider {
            get; set;
        }

        /// <summary>
        /// 股票配置项
        /// </summary>
        public CommonTradeConfig StockConfig {
            get; set;
        }
        /// <summary>
        /// 两融配置项
        /// </summary>
        public CommonTradeConfig CreditConfig {
            get; set;
        }
        /// <summary>
        /// 期货配置项
        /// </summary>
        public CommonTradeConfig FutureConfig {
            get; set;
        }
        /// <summary>
        /// 期权配置项
        /// </summary>
        public CommonTradeConfig OptionConfig {
            get; set;
        }
        /// <summary>
        /// 一键套利配置项
        /// </summary>
        public OneClickArbitrageConfig OneClickArbitrageConfig {
            get; set;
        }


        /// <summary>
        /// Replaces every property of this instance with pCfg's values. Config objects are copied
        /// by reference, so later edits to, say, StockConfig's members show through both instances.
        /// A null pCfg throws NullReferenceException.
        /// </summary>
        public void Init(AppCustomConfig pCfg) {
            this.LastLoginMobile = pCfg.LastLoginMobile;
            this.LastLoginToken = pCfg.LastLoginToken;
            this.LocalInternetProvider = pCfg.LocalInternetProvider;
            this.IPO_Warnning = pCfg.IPO_Warnning;
            this.ApexPwdSave = pCfg.ApexPwdSave;
            this.AutoIPOEndDate = pCfg.AutoIPOEndDate;
            this.AutoIPODeleted = pCfg.AutoIPODeleted;
            this.StockConfig = pCfg.StockConfig;
            this.CreditConfig = pCfg.CreditConfig;
            this.FutureConfig = pCfg.FutureConfig;
            this.OptionConfig = pCfg.OptionConfig;
            this.OneClickArbitrageConfig = pCfg.OneClickArbitrageConfig;
        }

    }

    /// <summary>
    /// 通用配置项
    /// </summary>
    public class CommonTradeConfig {

        /// <summary>
        /// 是否启用剩余统计 
        /// </summary>
        public char IsStatisticRetainage { get; set; }

        /// <summary>
        /// 剩余统计比例
        /// </summary>
        public string ETFRetainagePercent { get; set; }

        /// <summary>
        /// 一键撤单，报价方式
        /// </summary>
        public char OneClickCancelPriceType { get; set; }

        /// <summary>
        /// 一键撤单，报价方式为“对手方价+1”时的价格浮动
        /// </summary>
        public double OneClickCancelPriceFloat { get; set; }

        /// <summary>
        /// 是否自动选线
        /// </summary>
        public char IsAutoSelectLink { get; set; }

        /// <summary>
        /// 上次选择的连接地址
        /// </summary>
        public string LastSelectedLink { get; set; }

        /// <summary>
        /// 是否自动加载上次登录的节点
        /// </summary>
        public char IsAutoLoadLoginNode { get; set; }

        /// <summary>
        /// 是否自动加载上次登录的账户
        /// </summary>
        public char IsAutoLoadLoginAccount { get; set; } = '0';

        /// <summary>
        /// 交易权限配置
        /// </summary>
        public TradeRightConfig TradeRightConfig { get; set; }

        /// <summary>
        /// The six indicator parameters are stored as strings, so any numeric use needs parsing.
        /// They are null until assigned.
        /// </summary>
        public string MACDParam1 { get; set; }
        public string MACDParam2 { get; set; }
        public string MACDParam3 { get; set; }
        public string KDJParam1 { get; set; }
        public string KDJParam2 { get; set; }
        public string KDJParam3 { get; set; }
        /// <summary>
        /// 组合条件单提示日期
        /// </summary>
        public string CombCondTipsDate { get; set; }
        /// <summary>
        /// 报价检测：0-表示买1卖1 1-表示对方价
        /// </summary>
        public char OrderPriceCheck { get; set; }

        /// <summary>
        /// 涨跌平SMP买单报价类型
        /// </summary>
        public string SMPBuyPriceType { get; set; }

        /// <summary>
        /// 涨跌平SMP卖单报价类型
        /// </summary>
        public string SMPSellPriceType { get; set; }

        /// <summary>
        /// 涨跌平SMP买人百分比，买单：2020-07-01增加涨跌平报价方式，此参数针对的是“瞬时涨幅的百分比”报价方式，买侧瞬时涨幅的百分比
        /// </summary>
        public string SMPBuyCalcPer { get; set; }
        /// <summary>
        /// 涨跌平SMP卖人百分比，2020-07-01增加涨跌平报价方式，此参数针对的是“瞬时涨幅的百分比”报价方式，卖侧瞬时涨幅的百分比
        /// </summary>
        public string SMPSellCalcPer { get; set; }

        /// <summary>
        /// 重新连接时间隔，单位：秒
        /// </summary>
        public int ReconnectInterval { get; set; } = 30;

    }

    /// <summary>
    /// 交易权限配置项
    /// </summary>
    public class TradeRightConfig {

        /// <summary>
        /// 买入操作
        /// </summary>
        public char TradeRightType_Buy { get; set; }

        /// <summary>
        /// 卖出操作
        /// </summary>
        public char TradeRightType_Sell { get; set; }

        /// <summary>
        /// 股票和两融配置同步：买入操作
        /// </summary>
        public char TradeRightSync_CreditBuy { get; set; }

        /// <summary>
        /// 股票和两融配置同步：卖出操作
        /// </summary>
        public char TradeRightSync_CreditSell { get; set; }

        /// <summary>
        /// ApexAP买入证券列表
        /// </summary>
        public List<TradeRightSecurity> Securitis_AP_Buy { get; set; }

        /// <summary>
        /// ApexAP卖出证券列表
        /// </summary>
        public List<TradeRightSecurity> Securitis_AP_Sell { get; set; }


        /// <summary>
        /// ApexFP买入证券列表
        /// </summary>
        public List<TradeRightSecurity> Securitis_FP_Buy { get; set; }

        /// <summary>
        /// ApexFP卖出证券列表
        /// </summary>
        public List<TradeRightSecurity> Securitis_FP_Sell { get; set; }

    }

    /// <summary>
    /// 交易权限配置，禁止的证券列表
    /// </summary>
    public class TradeRightSecurity {

        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityId { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public string ExchangeId { get; set; }

        /// <summary>
        /// 交易所名称
        /// </summary>
        public string ExchangeChn { get; set; }

    }

    /// <summary>
    /// 一键套利配置项
    /// </summary>
    public class OneClickArbitrageConfig {

        /// <summary>
        /// A public field rather than a property, and null until assigned. Each entry pairs a
        /// caption with whether it is shown.
        /// </summary>
        public List<ETFMemberInfoVisibility> ETFMemberInfoVisibilities;

       
        /// <summary>
        /// The _PA and _DA members form two parallel groups of four: auto-fill volume, basket price
        /// type, basket price float and a ZDCB flag.
        /// </summary>
        public char AutoFillVolume_PA { get; set; }

        public char BasketPriceType_PA { get; set; }

        public double BasketPriceFloat_PA { get; set; }

        public char ZDCBFlag_PA { get; set; }

        
        public char AutoFillVolume_DA { get; set; }

        public char BasketPriceType_DA { get; set; }

        public double BasketPriceFloat_DA { get; set; }

        public char ZDCBFlag_DA { get; set; }

        /// <summary>
        /// ZDCBTime and ZDCBMaxCount carry no suffix and are single string values for the whole
        /// config, not one per group.
        /// </summary>
        public string ZDCBTime { get; set; }

        public string ZDCBMaxCount { get; set; }

        public char LowerLmtDntBuy { get; set; }

        public char UpperLmtDntSell { get; set; }

        public char CR_Allow { get; set; }

        public char CR_Forbidden { get; set; }

        public char CR_Force { get; set; }

        public char CR_CB_Allow { get; set; }

        public char CR_CB_Force { get; set; }

        /// <summary>
        /// Ten preset volumes kept as strings; any left unset stay null.
        /// </summary>
        public string CommonVol1 { get; set; }

        public string CommonVol2 { get; set; }

        public string CommonVol3 { get; set; }

        public string CommonVol4 { get; set; }

        public string CommonVol5 { get; set; }

        public string CommonVol6 { get; set; }

        public string CommonVol7 { get; set; }

        public string CommonVol8 { get; set; }

        public string CommonVol9 { get; set; }

        public string CommonVol10 { get; set; }

    }

    /// <summary>
    /// Has only the two-argument constructor, so every instance needs a caption and a visible flag
    /// up front.
    /// </summary>
    public class ETFMemberInfoVisibility {
        public ETFMemberInfoVisibility(string caption, bool visible) {
            this.Caption = caption;
            this.Visible = visible;
        }
        public string Caption { get; set; }
        public bool Visible { get; set; }
    }

    public class BasketMemberInfoVisibilityConfig {

        /// <summary>
        /// Keyed by string, so there is at most one visibility entry per key. The dictionary is
        /// null until assigned.
        /// </summary>
        public Dictionary<string,BasketMemberInfoVisibility> BasketMemberInfoVisibilities  { get; set; }
    }
    public class BasketMemberInfoVisibility {
        public BasketMemberInfoVisibility(string caption, bool visible) {
            this.Caption = caption;
            this.Visible = visible;
        }
        /// <summary>
        /// Lets an instance be created empty and then filled through the setters, which
        /// ETFMemberInfoVisibility cannot do.
        /// </summary>
        public BasketMemberInfoVisibility() {
        }
        public string Caption { get; set; }
        public bool Visible { get; set; }
    }
}

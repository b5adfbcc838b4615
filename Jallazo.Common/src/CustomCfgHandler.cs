/*
 * Exposes one shared set of user-side preferences and, on first use, fills any unset entry with a
 * default. The singleton's private constructor takes AppCustomConfig.Instance and immediately runs
 * LoadCustomCfg. LoadCustomCfg walks the stock, credit, future, option and one-click-arbitrage
 * sections in turn, creating a missing section object before touching its fields. Every public
 * property reads and writes straight through to that same config object. Defaults are applied
 * once, at construction, and later assignments through the setters are stored as given.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using System.Collections.Generic;
using Jallazo.Common;

namespace Jallazo.Common
{
    /// <summary>
    /// 用户本地自定义配置数据处理
    /// </summary>
    public sealed class CustomCfgHandler
    {
        /// <summary>
        /// Created by the static initializer the first time the class is used, so the constructor
        /// and its default-filling run once per application domain.
        /// </summary>
        public static readonly CustomCfgHandler Instance = new CustomCfgHandler();

        /// <summary>
        /// Every property and all of LoadCustomCfg read and write through this one field.
        /// </summary>
        private MetaData.AppCustomConfig customConfig;

        private CustomCfgHandler()
        {
            // The field must be assigned before LoadCustomCfg runs, because that method
            // dereferences it at every step; the private constructor keeps Instance the only
            // object built.
            customConfig = Jallazo.Common.MetaData.AppCustomConfig.Instance;
            LoadCustomCfg();
        }

        /// <summary>
        /// 设置上次登录账户的手机号
        /// </summary>
        public string LastLoginMobile
        {
            get
            {
                // Straight pass-through with no validation and no defaulting; every property in
                // this class follows the same pattern.
                return customConfig.LastLoginMobile;
            }
            set
            {
                customConfig.LastLoginMobile = value;
            }
        }

        /// <summary>
        /// 当前登录界面对应的服务器代码，方便新老版登录相互跳转
        /// </summary>
        public string LastLoginToken
        {
            get
            {
                return customConfig.LastLoginToken;
            }
            set
            {
                customConfig.LastLoginToken = value;
            }
        }

        /// <summary>
        /// 本地网络供应商数据
        /// </summary>
        public IPUserAgentInfoRspItemData LocalInternetProvider
        {
            get
            {
                return customConfig.LocalInternetProvider;
            }
            set
            {
                customConfig.LocalInternetProvider = value;
            }
        }

        /// <summary>
        /// 申购提醒相关：提示记忆,取值："",null,upgrade,
        /// </summary>
        public string IPO_Warnning
        {
            get
            {
                return customConfig.IPO_Warnning;
            }
            set
            {
                customConfig.IPO_Warnning = value;
            }
        }

        /// <summary>
        /// 自动申购相关：最后申购日期
        /// </summary>
        public string AutoIPOEndDate
        {
            get
            {
                return customConfig.AutoIPOEndDate;
            }
            set
            {
                customConfig.AutoIPOEndDate = value;
            }
        }

        /// <summary>
        /// 自动申购相关："已申购的新股，是否从在线查询中删除"
        /// </summary>
        public bool AutoIPODeleted
        {
            get
            {
                return customConfig.AutoIPODeleted;
            }
            set
            {
                customConfig.AutoIPODeleted = value;
            }

        }


        /// <summary>
        /// 股票交易设置
        /// </summary>
        public CommonTradeConfig StockConfig
        {
            get
            {
                return customConfig.StockConfig;
            }
            set
            {
                // Assigning a new CommonTradeConfig here replaces the defaulted one and
                // LoadCustomCfg is not run again. Unset char fields on the new object stay at
                // '\0', and a null TradeRightConfig stays null.
                customConfig.StockConfig = value;
            }
        }


        /// <summary>
        /// 信用交易设置
        /// </summary>
        public CommonTradeConfig CreditConfig
        {
            get
            {
                return customConfig.CreditConfig;
            }
            set
            {
                customConfig.CreditConfig = value;
            }
        }

        /// <summary>
        /// 期货交易设置
        /// </summary>
        public CommonTradeConfig FutureConfig
        {
            get
            {
                return customConfig.FutureConfig;
            }
            set
            {
                customConfig.FutureConfig = value;
            }
        }

        /// <summary>
        /// 期权交易设置
        /// </summary>
        public CommonTradeConfig OptionConfig
        {
            get
            {
                return customConfig.OptionConfig;
            }
            set
            {
                customConfig.OptionConfig = value;
            }
        }

        /// <summary>
        /// 一键套利设置
        /// </summary>
        public OneClickArbitrageConfig OneClickArbitrageConfig
        {
            get
            {
                return customConfig.OneClickArbitrageConfig;
            }
            set
            {
                // As with the trade sections, assigning null or a fresh object after construction
                // skips SetDefaultValue.
                customConfig.OneClickArbitrageConfig = value;
            }       
        }

        #region 设置默认值
        /// <summary>
        /// Each check only fills a gap and leaves anything already set untouched. A char field is
        /// filled when it still holds '\0' (numerically 0), and a string when it is null, or for
        /// some fields null or empty. The digits written here, such as '0' with character code 48,
        /// are not 0, so running the checks again would change nothing. Top-level values such as
        /// LastLoginMobile, LastLoginToken and AutoIPODeleted get no default here; only the five
        /// section objects are handled.
        /// </summary>
        private void LoadCustomCfg()
        {
            #region 股票
            // The section object is created first because every following check dereferences it; a
            // missing stock section would otherwise throw NullReferenceException on the next line.
            if (customConfig.StockConfig == null)
            {
                customConfig.StockConfig = new CommonTradeConfig();
            }
            // IsStatisticRetainage is a char, so comparing it with 0 tests for the unset '\0'. The
            // assigned '0' is the digit character, a different value.
            if (customConfig.StockConfig.IsStatisticRetainage == 0)
            {
                customConfig.StockConfig.IsStatisticRetainage = '0';
            }
            // Only null is replaced here, unlike LastSelectedLink and the MACD and KDJ parameters
            // below, which use IsNullOrEmpty; an empty string stored here stays as it is.
            if (customConfig.StockConfig.ETFRetainagePercent == null)
            {
                customConfig.StockConfig.ETFRetainagePercent = "25";
            }
            if (customConfig.StockConfig.OneClickCancelPriceType == 0)
            {
                customConfig.StockConfig.OneClickCancelPriceType = 'J';
            }
            if (customConfig.StockConfig.IsAutoSelectLink == 0)
            {
                customConfig.StockConfig.IsAutoSelectLink = '1';
            }
            if (string.IsNullOrEmpty(customConfig.StockConfig.LastSelectedLink))
            {
                customConfig.StockConfig.LastSelectedLink = "2";
            }
            if (customConfig.StockConfig.IsAutoLoadLoginNode == 0)
            {
                customConfig.StockConfig.IsAutoLoadLoginNode = '1';
            }
            if (customConfig.StockConfig.IsAutoLoadLoginAccount == 0)
            {
                customConfig.StockConfig.IsAutoLoadLoginAccount = '1';
            }
            if (string.IsNullOrEmpty(customConfig.StockConfig.MACDParam1))
            {
                customConfig.StockConfig.MACDParam1 = "12";
            }
            if (string.IsNullOrEmpty(customConfig.StockConfig.MACDParam2))
            {
                customConfig.StockConfig.MACDParam2 = "26";
            }
            if (string.IsNullOrEmpty(customConfig.StockConfig.MACDParam3))
            {
                customConfig.StockConfig.MACDParam3 = "9";
            }
            if (string.IsNullOrEmpty(customConfig.StockConfig.KDJParam1))
            {
                customConfig.StockConfig.KDJParam1 = "9";
            }
            if (string.IsNullOrEmpty(customConfig.StockConfig.KDJParam2))
            {
                customConfig.StockConfig.KDJParam2 = "3";
            }
            if (string.IsNullOrEmpty(customConfig.StockConfig.KDJParam3))
            {
                customConfig.StockConfig.KDJParam3 = "3";
            }
            if (customConfig.StockConfig.OrderPriceCheck == 0)
            {
                customConfig.StockConfig.OrderPriceCheck = '1';
            }
            // TradeRightConfig must exist before SetDefaultValue, which dereferences it without a
            // null check.
            if (customConfig.StockConfig.TradeRightConfig == null)
            {
                customConfig.StockConfig.TradeRightConfig = new TradeRightConfig();
            }
            // Uses the default AssetType_Stock, so only the buy and sell rights are filled.
            SetDefaultValue(customConfig.StockConfig.TradeRightConfig);
            #endregion

            #region 信用
            // Credit gets the stock section's link, login-loading, MACD, KDJ and price-check
            // defaults. It does not get IsStatisticRetainage, ETFRetainagePercent or
            // OneClickCancelPriceType, which keep whatever the config holds.
            if (customConfig.CreditConfig == null)
            {
                customConfig.CreditConfig = new CommonTradeConfig();
            }
            if (customConfig.CreditConfig.IsAutoSelectLink == 0)
            {
                customConfig.CreditConfig.IsAutoSelectLink = '1';
            }
            if (string.IsNullOrEmpty(customConfig.CreditConfig.LastSelectedLink))
            {
                customConfig.CreditConfig.LastSelectedLink = "2";
            }
            if (customConfig.CreditConfig.IsAutoLoadLoginNode == 0)
            {
                customConfig.CreditConfig.IsAutoLoadLoginNode = '1';
            }
            if (customConfig.CreditConfig.IsAutoLoadLoginAccount == 0)
            {
                customConfig.CreditConfig.IsAutoLoadLoginAccount = '1';
            }
            if (string.IsNullOrEmpty(customConfig.CreditConfig.MACDParam1))
            {
                customConfig.CreditConfig.MACDParam1 = "12";
            }
            if (string.IsNullOrEmpty(customConfig.CreditConfig.MACDParam2))
            {
                customConfig.CreditConfig.MACDParam2 = "26";
            }
            if (string.IsNullOrEmpty(customConfig.CreditConfig.MACDParam3))
            {
                customConfig.CreditConfig.MACDParam3 = "9";
            }
            if (string.IsNullOrEmpty(customConfig.CreditConfig.KDJParam1))
            {
                customConfig.CreditConfig.KDJParam1 = "9";
            }
            if (string.IsNullOrEmpty(customConfig.CreditConfig.KDJParam2))
            {
                customConfig.CreditConfig.KDJParam2 = "3";
            }
            if (string.IsNullOrEmpty(customConfig.CreditConfig.KDJParam3))
            {
                customConfig.CreditConfig.KDJParam3 = "3";
            }
            if (customConfig.CreditConfig.OrderPriceCheck == 0)
            {
                customConfig.CreditConfig.OrderPriceCheck = '1';
            }
            if (customConfig.CreditConfig.TradeRightConfig == null)
            {
                customConfig.CreditConfig.TradeRightConfig = new TradeRightConfig();
            }
            // Passing AssetType_Credit makes SetDefaultValue also fill the two credit sync flags
            // with '1'.
            SetDefaultValue(customConfig.CreditConfig.TradeRightConfig,AppAssetType.AssetType_Credit);
            #endregion

            #region 期货
            // Futures get only IsAutoSelectLink, OrderPriceCheck and trade rights.
            // LastSelectedLink, the login-loading flags and the indicator parameters are left as
            // stored.
            if (customConfig.FutureConfig == null)
            {
                customConfig.FutureConfig = new CommonTradeConfig();
            }
            if (customConfig.FutureConfig.IsAutoSelectLink == 0)
            {
                customConfig.FutureConfig.IsAutoSelectLink = '1';
            }
            if (customConfig.FutureConfig.OrderPriceCheck == 0)
            {
                customConfig.FutureConfig.OrderPriceCheck = '1';
            }
            if (customConfig.FutureConfig.TradeRightConfig == null)
            {
                customConfig.FutureConfig.TradeRightConfig = new TradeRightConfig();
            }
            // AssetType_Future does not enter the credit-only branch, so this call has the same
            // effect as the stock call.
            SetDefaultValue(customConfig.FutureConfig.TradeRightConfig, AppAssetType.AssetType_Future);
            #endregion

            #region 期权
            // Options add LastSelectedLink and the two login-loading flags to the futures set, but
            // get no MACD or KDJ parameters.
            if (customConfig.OptionConfig == null)
            {
                customConfig.OptionConfig = new CommonTradeConfig();
            }
            if (customConfig.OptionConfig.IsAutoSelectLink == 0)
            {
                customConfig.OptionConfig.IsAutoSelectLink = '1';
            }
            if (string.IsNullOrEmpty(customConfig.OptionConfig.LastSelectedLink))
            {
                customConfig.OptionConfig.LastSelectedLink = "2";
            }
            if (customConfig.OptionConfig.IsAutoLoadLoginNode == 0)
            {
                customConfig.OptionConfig.IsAutoLoadLoginNode = '1';
            }
            if (customConfig.OptionConfig.IsAutoLoadLoginAccount == 0)
            {
                customConfig.OptionConfig.IsAutoLoadLoginAccount = '1';
            }
            if (customConfig.OptionConfig.OrderPriceCheck == 0)
            {
                customConfig.OptionConfig.OrderPriceCheck = '1';
            }
            if (customConfig.OptionConfig.TradeRightConfig == null)
            {
                customConfig.OptionConfig.TradeRightConfig = new TradeRightConfig();
            }
            // As with futures, AssetType_Option only receives the buy and sell defaults.
            SetDefaultValue(customConfig.OptionConfig.TradeRightConfig, AppAssetType.AssetType_Option);
            #endregion

            #region 一键套利
            // Created before the overload call because SetDefaultValue(OneClickArbitrageConfig)
            // dereferences pConfig on its first line.
            if (customConfig.OneClickArbitrageConfig == null)
            {
                customConfig.OneClickArbitrageConfig = new OneClickArbitrageConfig();
                
            }
            // The overload is picked by the argument type, not by an asset-type parameter.
            SetDefaultValue(customConfig.OneClickArbitrageConfig);
            #endregion
        }

        /// <summary>
        /// 设置基本权限默认值
        /// </summary>
        /// <param name="tradeRightConfig"></param>
        private void SetDefaultValue(TradeRightConfig tradeRightConfig, AppAssetType assetType = AppAssetType.AssetType_Stock)
        {
            // Buy and sell rights default to '0' for every asset type. Any value other than '\0'
            // already stored is kept, including '0' itself.
            if (tradeRightConfig.TradeRightType_Buy == 0)
            {
                tradeRightConfig.TradeRightType_Buy = '0';
            }
            if (tradeRightConfig.TradeRightType_Sell == 0)
            {
                tradeRightConfig.TradeRightType_Sell = '0';
            }
            // Only credit reaches this branch. The default AssetType_Stock and the Future and
            // Option arguments all skip it, leaving those sync flags as stored.
            if (assetType == AppAssetType.AssetType_Credit)
            {
                if (tradeRightConfig.TradeRightSync_CreditBuy == 0)
                {
                    tradeRightConfig.TradeRightSync_CreditBuy = '1';
                }
                if (tradeRightConfig.TradeRightSync_CreditSell == 0)
                {
                    tradeRightConfig.TradeRightSync_CreditSell = '1';
                }
            }

        }

        /// <summary>
        /// 设置一键套利默认值
        /// </summary>
        /// <param name="pConfig"></param>
        private void SetDefaultValue(OneClickArbitrageConfig pConfig)
        {
            // Works like the trade-section checks: char fields test for '\0' and string fields
            // test for null only. The _PA and _DA fields come in pairs, and each pair receives the
            // same default.
            if (pConfig.AutoFillVolume_PA == 0)
            {
                pConfig.AutoFillVolume_PA = '1';
            }
            if (pConfig.AutoFillVolume_DA == 0)
            {
                pConfig.AutoFillVolume_DA = '1';
            }
            if (pConfig.BasketPriceType_PA == 0)
            {
                pConfig.BasketPriceType_PA = 'J';
            }
            if (pConfig.BasketPriceType_DA == 0)
            {
                pConfig.BasketPriceType_DA = 'J';
            }
            if (pConfig.ZDCBFlag_PA == 0)
            {
                pConfig.ZDCBFlag_PA = '0';
            }
            if (pConfig.ZDCBFlag_DA == 0)
            {
                pConfig.ZDCBFlag_DA = '0';
            }
            // Stored as text, "2000" and "30"; nothing here parses or range-checks them.
            if (pConfig.ZDCBTime == null)
            {
                pConfig.ZDCBTime = "2000";
            }
            if (pConfig.ZDCBMaxCount == null)
            {
                pConfig.ZDCBMaxCount = "30";
            }
            // LowerLmtDntBuy, UpperLmtDntSell and CR_Force default to '0', and the other four CR_
            // flags default to '1'.
            if (pConfig.LowerLmtDntBuy == 0)
            {
                pConfig.LowerLmtDntBuy = '0';
            }
            if (pConfig.UpperLmtDntSell == 0)
            {
                pConfig.UpperLmtDntSell = '0';
            }
            if (pConfig.CR_Allow == 0)
            {
                pConfig.CR_Allow = '1';
            }
            if (pConfig.CR_Forbidden == 0)
            {
                pConfig.CR_Forbidden = '1';
            }
            if (pConfig.CR_Force == 0)
            {
                pConfig.CR_Force = '0';
            }
            if (pConfig.CR_CB_Allow == 0)
            {
                pConfig.CR_CB_Allow = '1';
            }
            if (pConfig.CR_CB_Force == 0)
            {
                pConfig.CR_CB_Force = '1';
            }
            // Only a null list is replaced; an existing list is left as is, even if it is empty or
            // has fewer than eight entries. The default holds eight entries in fixed order, with
            // the flag true for the first seven and false for the last.
            if (pConfig.ETFMemberInfoVisibilities==null)
            {
                pConfig.ETFMemberInfoVisibilities = new List<ETFMemberInfoVisibility>() {
                    new ETFMemberInfoVisibility("代码",true),
                    new ETFMemberInfoVisibility("名称",true),
                    new ETFMemberInfoVisibility("权重数量",true),
                    new ETFMemberInfoVisibility("现价",true),
                    new ETFMemberInfoVisibility("涨幅",true),
                    new ETFMemberInfoVisibility("现金替代",true),
                    new ETFMemberInfoVisibility("必须替代金额",true),
                    new ETFMemberInfoVisibility("现金偏差",false)       
                };
            }
            // Ten preset volumes rising from "10" to "400". Each is filled on its own, so a config
            // with only some of them set keeps those and receives defaults for the rest.
            if (pConfig.CommonVol1==null)
            {
                pConfig.CommonVol1 = "10";
            }
            if (pConfig.CommonVol2==null)
            {
                pConfig.CommonVol2 = "30";
            }
            if (pConfig.CommonVol3==null)
            {
                pConfig.CommonVol3 = "50";
            }
            if (pConfig.CommonVol4==null)
            {
                pConfig.CommonVol4 = "80";
            }
            if (pConfig.CommonVol5==null)
            {
                pConfig.CommonVol5 = "100";
            }
            if (pConfig.CommonVol6==null)
            {
                pConfig.CommonVol6 = "150";
            }
            if (pConfig.CommonVol7==null)
            {
                pConfig.CommonVol7 = "200";
            }
            if (pConfig.CommonVol8==null)
            {
                pConfig.CommonVol8 = "250";
            }
            if (pConfig.CommonVol9==null)
            {
                pConfig.CommonVol9 = "300";
            }
            if (pConfig.CommonVol10==null)
            {
                pConfig.CommonVol10 = "400";
            }

        }
        #endregion
    }
}

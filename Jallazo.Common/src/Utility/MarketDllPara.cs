/*
 * Converts locally built parameter and display-config values into the st-prefixed types that their
 * conversion methods return, one struct per target type. A caller fills a struct and then calls
 * its To... method, which builds a new target instance and copies matching fields by name, with no
 * checks or defaults applied. Not every field crosses over: iTarget on the S07 struct and the
 * three GlobalTradeConfig fields on the config struct stay behind. The S05 struct can also produce
 * S15 and S16 values that carry only its first three identity strings.
 */
using Jallazo.Common.MetaData;
using MarketDll;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// 模拟S07同时成交
    /// </summary>
    public struct MarketDll_StS07Para
    {
        /// <summary>
        /// 组合单编号
        /// </summary>
        public string sCombOrderID;
        /// <summary>
        /// 代码
        /// </summary>
        public string sInstrumentID;

        /// <summary>
        /// 名称
        /// </summary>
        public string sInstrumentName;

        /// <summary>
        /// 买卖类型
        /// </summary>
        public int iType;//买卖类别（0是买1是卖）

        public int iOrderType;//价格挡（-1为低于买1、-2为高于卖1，>=0为挡路价格）

        /// <summary>
        /// 开始时间
        /// </summary>
        public string sStartTime;

        /// <summary>
        /// End of the run window, passed along as given; neither time string is parsed or compared
        /// here, so their format is whatever the receiver of stS07Para expects.
        /// </summary>
        public string sEndTime;
        /// <summary>
        /// ToStS07Para does not copy iTarget, so it can only be read from this struct and never
        /// reaches the stS07Para value.
        /// </summary>
        public int iTarget; //1 合约 2 现货
        //出单条件
        public int MinMarketOrderBuyVolume;//买入市价最小数量
        public int MinMarketOrderSellVolume;//卖出市价最小数量
        public int MarketBuyTradingUnit;//市价买单交易单位
        public int MarketSellTradingUnit;//市价卖单交易单位

        /// <summary>
        /// Returns a fresh stS07Para with the struct's other eleven fields copied one to one;
        /// values are not checked, so an iOrderType of -2 or a negative volume arrives unchanged.
        /// </summary>
        public stS07Para ToStS07Para()
        {
            return new stS07Para()
            {
                sCombOrderID = sCombOrderID,
                sInstrumentID = sInstrumentID,
                sInstrumentName = sInstrumentName,
                iType = iType,
                iOrderType = iOrderType,
                sStartTime = sStartTime,
                sEndTime = sEndTime,
                MinMarketOrderBuyVolume = MinMarketOrderBuyVolume,
                MinMarketOrderSellVolume = MinMarketOrderSellVolume,
                MarketBuyTradingUnit = MarketBuyTradingUnit,
                MarketSellTradingUnit = MarketSellTradingUnit
            };
        }
    }

    /// <summary>
    /// 打标数据4.0
    /// </summary>
    public struct MarketDll_StConfig
    {
        /// <summary>
        /// 是否显示股票标记
        /// </summary>
        public bool bShowOrderTrade_Stock;
        /// <summary>
        /// 是否显示期货标记
        /// </summary>
        public bool bShowOrderTrade_Ctp;
        /// <summary>
        /// 是否显示融资融券标
        /// </summary>
        public bool bShowOrderTrade_Credit;
        /// <summary>
        /// 是否显示期权标
        /// </summary>
        public bool bShowOrderTrade_Option;

        /// <summary>
        /// 是否显示股票持仓标
        /// </summary>
        public bool bShowPosition_Stock;
        /// <summary>
        /// 是否显示期货持仓标
        /// </summary>
        public bool bShowPosition_Ctp;
        /// <summary>
        /// 是否显示融资融券持仓标
        /// </summary>
        public bool bShowPosition_Credit;
        /// <summary>
        /// 是否显示期权持仓标
        /// </summary>
        public bool bShowPosition_Option;
        /// <summary>
        /// 股票
        /// </summary>
        public GlobalTradeConfig Stock;
        /// <summary>
        /// 股票期货
        /// </summary>
        public GlobalTradeConfig Future;
        /// <summary>
        /// 股票信用
        /// </summary>
        public GlobalTradeConfig Credit;

        /// <summary>
        /// 转大T
        /// </summary>
        /// <returns></returns>
        public stConfig ToSTConfig()
        {
            // Only the eight display flags are copied; Stock, Future and Credit are not assigned
            // here, so whatever trade settings they hold are not part of the returned stConfig.
            return new stConfig()
            {
                bShowOrderTrade_Stock = bShowOrderTrade_Stock,
                bShowOrderTrade_Ctp = bShowOrderTrade_Ctp,
                bShowOrderTrade_Credit = bShowOrderTrade_Credit,
                bShowOrderTrade_Option = bShowOrderTrade_Option,
                bShowPosition_Stock = bShowPosition_Stock,
                bShowPosition_Ctp = bShowPosition_Ctp,
                bShowPosition_Credit = bShowPosition_Credit,
                bShowPosition_Option = bShowPosition_Option
            };
        }
    }

    /// <summary>
    /// Parameters for the S15 conversion: the same order and instrument identity strings as the
    /// other structs plus sCustomPara, all passed through as strings.
    /// </summary>
    public struct MarketDll_StS15Para
    {
        /// <summary>
        /// 组合单编号
        /// </summary>
        public string sCombOrderID;
        /// <summary>
        /// 代码
        /// </summary>
        public string sInstrumentID;

        /// <summary>
        /// 名称
        /// </summary>
        public string sInstrumentName;
        /// <summary>
        /// 发送时传入的自定义参数，用于传递一些额外信息
        /// </summary>
        public string sCustomPara;

        /// <summary>
        /// Copies all four strings into a new stS15Para; a null string stays null.
        /// </summary>
        public stS15Para ToStS15Para()
        {
            return new stS15Para()
            {
                sCombOrderID = sCombOrderID,
                sInstrumentID = sInstrumentID,
                sInstrumentName = sInstrumentName,
                sCustomPara = sCustomPara
            };
        }
    }

    /// <summary>
    /// Field for field the same shape as MarketDll_StS15Para, but its conversion produces
    /// stS16Para, so the two structs are not interchangeable where one target type is expected.
    /// </summary>
    public struct MarketDll_StS16Para
    {
        /// <summary>
        /// 组合单编号
        /// </summary>
        public string sCombOrderID;
        /// <summary>
        /// 代码
        /// </summary>
        public string sInstrumentID;

        /// <summary>
        /// 名称
        /// </summary>
        public string sInstrumentName;
        /// <summary>
        /// 发送时传入的自定义参数，用于传递一些额外信息
        /// </summary>
        public string sCustomPara;

        /// <summary>
        /// Copies all four strings into a new stS16Para, unchanged.
        /// </summary>
        public stS16Para ToStS16Para()
        {
            return new stS16Para()
            {
                sCombOrderID = sCombOrderID,
                sInstrumentID = sInstrumentID,
                sInstrumentName = sInstrumentName,
                sCustomPara = sCustomPara
            };
        }
    }

    /// <summary>
    /// 模拟S05大单追踪策略
    /// </summary>
    public struct MarketDll_StS05Para
    {
        /// <summary>
        /// 组合单编号
        /// </summary>
        public string sCombOrderID;
        /// <summary>
        /// 代码
        /// </summary>
        public string sInstrumentID;

        /// <summary>
        /// 名称
        /// </summary>
        public string sInstrumentName;

        /// <summary>
        /// 买卖类型
        /// </summary>
        public int iType;

        /// <summary>
        /// Carries the same price-level code as the S07 struct (-1, -2, or a level of 0 or more)
        /// and is copied as is.
        /// </summary>
        public int iOrderType;
        /// <summary>
        /// 开始时间
        /// </summary>
        public string sStartTime;

        /// <summary>
        /// End of the window that starts at sStartTime; passed through unchanged like every other
        /// field.
        /// </summary>
        public string sEndTime;

        //出单条件
        public int MinMarketOrderBuyVolume;//买入市价最小数量
        public int MinMarketOrderSellVolume;//卖出市价最小数量
        public int MarketBuyTradingUnit;//市价买单交易单位
        public int MarketSellTradingUnit;//市价卖单交易单位
        /// <summary>
        /// 转大T
        /// </summary>
        /// <returns></returns>
        public stS05Para ToStS05Para()
        {
            // Same one-to-one copy as the S07 conversion, covering all eleven fields of this
            // struct.
            return new stS05Para()
            {
                sCombOrderID = sCombOrderID,
                sInstrumentID = sInstrumentID,
                sInstrumentName = sInstrumentName,
                iType = iType,
                iOrderType = iOrderType,
                sStartTime = sStartTime,
                sEndTime = sEndTime,
                MinMarketOrderBuyVolume = MinMarketOrderBuyVolume,
                MinMarketOrderSellVolume = MinMarketOrderSellVolume,
                MarketBuyTradingUnit = MarketBuyTradingUnit,
                MarketSellTradingUnit = MarketSellTradingUnit
            };
        }

        /// <summary>
        /// 运河成交追踪回调参数（无意义）
        /// </summary>
        /// <returns></returns>
        public stS15Para ToStS15Para()
        {
            // Fills only the order ID, instrument ID and name; sCustomPara is not assigned, so the
            // result holds whatever stS15Para leaves in an unassigned field.
            return new stS15Para()
            {
                sCombOrderID = sCombOrderID,
                sInstrumentID = sInstrumentID,
                sInstrumentName = sInstrumentName
            };
        }
        /// <summary>
        /// 运河撤单追踪回调参数（无意义）
        /// </summary>
        /// <returns></returns>
        public stS16Para ToStS16Para()
        {
            // Mirrors ToStS15Para for stS16Para: it copies the three identity strings only and
            // leaves sCustomPara unassigned.
            return new stS16Para()
            {
                sCombOrderID = sCombOrderID,
                sInstrumentID = sInstrumentID,
                sInstrumentName = sInstrumentName
            };
        }
    }

    /// <summary>
    /// Holds the user's default instrument list as two strings, one of IDs and one of names; any
    /// separator inside them is not interpreted here.
    /// </summary>
    public struct MarketDll_StMonitorIndexPara
    {
        public string sUserDefault_InstrumentIDArray;
        public string sUserDefault_InstrumentNameArray;

        public stMonitorIndexPara ToStMonitorIndexPara()
        {
            // Both strings are copied without being split and without any check that the two lists
            // line up.
            return new stMonitorIndexPara()
            {
                sUserDefault_InstrumentIDArray = sUserDefault_InstrumentIDArray,
                sUserDefault_InstrumentNameArray = sUserDefault_InstrumentNameArray
            };
        }
    }
}

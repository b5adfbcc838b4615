/*
 * Plain parameter types for choosing a trading system and node, reaching the market server, and
 * feeding global settings, display flags and per-page inputs. Apart from the enum, all are structs
 * with public fields. A default value therefore has null strings, zero numbers and false flags,
 * and each copy is independent. Numeric codes such as iType and iOrderType are bare ints, and no
 * range is enforced here.
 */
namespace MarketDll
{
    /// <summary> 交易系统: 股票(Tora)、期货(CTP)、信用、期权; *_TS 是同一系统作为节点时的名字. </summary>
    public enum eSysType
    {
        /// <summary>
        /// Values start at 1, so default(eSysType) is 0, which has no name and matches no system.
        /// </summary>
        eTora = 1,
        eCTP = 2,
        eCredit = 3,
        eOption = 4,

        /// <summary>
        /// Each *_TS name reuses the value of an e* name, for example STK_TS == eTora == 1. Because
        /// they are aliases, a switch cannot list both as separate cases, and ToString on such a
        /// value may return either name.
        /// </summary>
        STK_TS = eTora,
        FTD_TS = eCTP,
        RZR_TS = eCredit,
        OPT_TS = eOption,
    }

    /// <summary> 一个交易系统的一个节点. </summary>
    public struct stSysNode
    {
        public eSysType sys;
        public string node;
    }

    /// <summary> 行情服务器地址. </summary>
    public struct stMarketServer
    {
        public string sIP;
        /// <summary>
        /// The port is an int with no range check. A default stMarketServer has port 0 and a null
        /// address.
        /// </summary>
        public int iPort;
    }

    /// <summary> 全局设置: 服务路径和各画面用到的网址. </summary>
    public struct stGlobalSetting
    {
        public string sServerPath;
        public string sURL1;
        public string sURL2;
        public string sURL3;
        public string sURL4;
        public string sURL5;
        public string sURL6;
        public string sURL7;
        public string sURL8;
        public string sURL9;
        public string sURL10;
        public string sURL11;
        public string sURL12;
        public string sURL13;
        public string sURL14;
        public string sURL15;
        public string sURL16;
        public string sURL17;
        public string sURL18;
        public string sURL19;
        public string sURL20;
        public string sURL21;
        public string sURL22;
        public string sURL23;
        public string sURL24;
        public string sURL25;
        public string sURL26;
        public string sURL27;
        public string sURL28;
        public string sURL29;
        public string sURL30;
        public string sURL31;
        public string sURL32;
        public string sURL33;
        public string sURL34;
        public string sURL36;
        public string sURL37;
        public string sURL38;
        public string sURL39;
    }

    /// <summary> 打标设置: 是否显示各类委托成交标和持仓标. </summary>
    public struct stConfig
    {
        /// <summary>
        /// Every flag defaults to false, so a default stConfig shows none of the order, trade or
        /// position marks.
        /// </summary>
        public bool bShowOrderTrade_Stock;
        public bool bShowOrderTrade_Ctp;
        public bool bShowOrderTrade_Credit;
        public bool bShowOrderTrade_Option;
        public bool bShowPosition_Stock;
        public bool bShowPosition_Ctp;
        public bool bShowPosition_Credit;
        public bool bShowPosition_Option;
    }

    /// <summary> 市场首页的指数、期权和用户默认列表(代码和名称各一个数组字符串). </summary>
    public struct stMarketPara
    {
        /// <summary>
        /// Each ID array string has a separate name string, and nothing keeps their item counts or
        /// order in step.
        /// </summary>
        public string sIndex_InstrumentIDArray;
        public string sIndex_InstrumentNameArray;
        public string sOption_InstrumentIDArray;
        public string sOption_InstrumentNameArray;
        public string sUserDefault_InstrumentIDArray;
        public string sUserDefault_InstrumentNameArray;
    }

    /// <summary> 深红线画面的标的. </summary>
    public struct stHLXPara
    {
        public string sInstrumentID;
        public string sInstrumentName;
    }

    /// <summary> 权益分析画面的账户、开户日和令牌. </summary>
    public struct stZCFXPara
    {
        public string sAccountID;
        public string sStartTime;
        public string sJallazoToken;
    }

    /// <summary> 资产报表画面的客户号. </summary>
    public struct stTZBTPara
    {
        public string sClientId;
    }

    /// <summary> S05(TWAP) 画面参数. </summary>
    public struct stS05Para
    {
        public string sCombOrderID;
        public string sInstrumentID;
        public string sInstrumentName;
        /// <summary>
        /// iType and iOrderType are bare int codes whose meanings are not defined in these types.
        /// </summary>
        public int iType;
        public int iOrderType;
        public string sStartTime;
        public string sEndTime;
        /// <summary>
        /// Minimum volumes and trading units are ints, so zero and negative values are not rejected
        /// here.
        /// </summary>
        public int MinMarketOrderBuyVolume;
        public int MinMarketOrderSellVolume;
        public int MarketBuyTradingUnit;
        public int MarketSellTradingUnit;
    }

    /// <summary> S07(VWAP) 画面参数, 字段同 S05. </summary>
    public struct stS07Para
    {
        /// <summary>
        /// Has the same fields as stS05Para but is a distinct type, so values must be copied
        /// between them field by field.
        /// </summary>
        public string sCombOrderID;
        public string sInstrumentID;
        public string sInstrumentName;
        public int iType;
        public int iOrderType;
        public string sStartTime;
        public string sEndTime;
        public int MinMarketOrderBuyVolume;
        public int MinMarketOrderSellVolume;
        public int MarketBuyTradingUnit;
        public int MarketSellTradingUnit;
    }

    /// <summary> S15 画面参数. </summary>
    public struct stS15Para
    {
        public string sCombOrderID;
        public string sInstrumentID;
        public string sInstrumentName;
        public string sCustomPara;
    }

    /// <summary> S16 画面参数, 字段同 S15. </summary>
    public struct stS16Para
    {
        /// <summary>
        /// Mirrors stS15Para field for field. sCustomPara is one opaque string whose layout is not
        /// defined here.
        /// </summary>
        public string sCombOrderID;
        public string sInstrumentID;
        public string sInstrumentName;
        public string sCustomPara;
    }

    /// <summary> 智能订单列表画面的用户默认标的. </summary>
    public struct stMonitorIndexPara
    {
        public string sUserDefault_InstrumentIDArray;
        public string sUserDefault_InstrumentNameArray;
    }

    /// <summary> 用户自定义页面的地址. </summary>
    public struct stUserDefinedPage
    {
        public string sURL;
    }
}

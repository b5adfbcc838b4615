using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Jallazo.Common.Utility;

namespace Jallazo.Common
{
    /// <summary>
    /// 交易方式
    /// </summary>
    public enum TradeMethodType
    {
        /// <summary>
        /// Members have no explicit values, so each takes its position from 0; inserting or
        /// reordering shifts every later value, including any already stored or sent.
        /// </summary>
        [FieldDescription("普通委托")]
        Normal,

        [FieldDescription("算法")]
        Suanfa,//程序化算法

        [FieldDescription("POV")]
        POV,//程序化算法

        [FieldDescription("TWAP")]
        TWAP,//程序化算法

        [FieldDescription("TWAP+")]
        TWAPAdd,//程序化算法

        //新增TWAPPLUS
        [FieldDescription("TWAPPLUS")]
        TWAPPLUS,

        [FieldDescription("VWAP")]
        VWAP,//程序化算法

        //新增VWAPPLUS
        [FieldDescription("VWAPPLUS")]
        VWAPPLUS,

        [FieldDescription("Iceberg")]
        ICE,//程序化算法

        [FieldDescription("预埋单")]
        YMD,
        /// <summary>
        /// None and Empty carry no FieldDescription, so a label lookup finds nothing for them.
        /// </summary>
        None,
        Empty,
        // 篮子信用交易记录按 YMD 一样显示价格类型
        LMD,
        // states the other parts use that no member above stands for
        Static = 13,
        QFOrder = 14,
        Condition = 15,
        BasketShare = 16,
        S02TimeDrivenSplitBuy = 17,
        S04TimeDrivenSplitSell = 18,
        S06ProfitDrivenSplit = 19,
        S09ArbitrageAvgReturns = 20,
        MasterOrder = 21,
        BasketPercent = 22,
        TradeMethod_TwoPart = 23,
        PriceMonitor = 24,
        基于时间分配的下单 = 25,
        kTwBorder = 26,
        kTwafinalAdd = 27,
        kVwBorder = 28,
        kTwabco1 = 29,
        NiuxTrade = 30,
        ApexBestPriceSpecifyTimeType = 31,
        Ftdc_Tot_TradeOrderQry = 32,
        Ftdc_Hx_TradeOrder = 33,
        Ftdc_Ma_TradeOrder = 34,
        Opt_TradeOrder = 35,
        Fut_TradeOrder = 36,
        TseSH = 37,
        QFIIHX = 38,
        TseSZ = 39,
        XTP = 40,
        HTSC = 41,
        GOLD = 42,
        PostionMove = 43,
        STTMT_WT = 44,
        信号委托方式 = 45,
        委托方式实例集 = 46,
        MULTIPLE = 47,
        STOCK_CREDIT = 48,
        ContinueOrder = 49,
        RatioContinuedExecution = 50,
        MedianContinuedExecution = 51,
        OpportunicityAdd = 52,
        Unify = 53,
        Analysis = 54,
        mtmMethodParam = 55,
        nice = 56,
        满足成交量的档位价 = 57,
        自定义规则 = 58,
        盘口狙击定价 = 59,
        NEW_UPARROW = 60,
        NEW_SCALEOUT = 61,
        GuaDan = 62,
        MKAddPrice = 63,
        BTR = 64,
        TryOrders = 65,
        PTrade_情绪 = 66,
        On = 67,
        SingleExcute = 68,
        QuoteFollow = 69,
        COMBINATION_DEFAULT = 70,
        Deviation = 71,
        Stop = 72,
        Schedule = 73,
        Margin = 74,
        RiskyPosition = 75,
        AntiWithdrawl = 76,
        Singlepoint = 77,
        Vlike = 78,
        Plus = 79,
        STOT = 80,
        TB = 81,
        BBP = 82,
        SFI = 83,
        ARBITRAGE = 84,
        QI = 85,
        Auto = 86,
        Passive = 87,
        ArkBot = 88,
        Active_WithCapital = 89,
        PreWtd = 90,
        AutoCalculate = 91,
        recorder = 92,
        TimingTransaction = 93,
        RedemptionAndPurchase = 94,
        Timer = 95,
        KWAP = 96,
        OneClick = 97,
        Interval_Delegate = 98,
        Trail = 99,
        簇生交易 = 100,
        AutoByTimeTrend = 101,
        STTMT_2C_PRICE = 102,
        STTMT_3C_PRICE = 103,
        STTMT_4C_PRICE = 104,
        STTMT_EST = 105,
        STTMT_LS_PRICE = 106,
        Timing = 107,
        TradeOcTempArea = 108,
        MT_16_CreditTrade = 109,
        DaBanQueRen = 110,
        均匀比例方式 = 111,
        加权比例方式 = 112,
        方向跟随方式 = 113,
        TradeMethodTypeStock = 114,
        PolicyCustom_Concealed = 115,
        VP = 116,
        IS = 117,
        BasketSet = 118,
        MTWAPMethodParam = 119,
        时间加权TWAP自定义时点 = 120,
        时间加权TWAP滚动时间 = 121,
        成交量加权VWAP滚动时间 = 122,
        TWAP_Opitimal = 123,
        TWAP_Dynamic = 124,
        VWAPPLUS2 = 125,
        NormalTradeOrderCache = 126,
        NEW_QUICKVWAP = 128,
        VWAPN = 129,
        TWAPN_AND_VWAPN = 130,
        TWAP_PLUS2 = 131,
        TWAP2 = 132,
        TWAP3 = 133,
        POVRadioLimitByMinute = 134,
        MARKETPRICE = 135,
        VPOV = 136,
        NTVWAP = 137,
        NTVPOV = 138,
        AdaptiveIce = 139,
        AccTWAP = 140,
        AccVWAP = 141,
        DVWAP方式 = 142,
        PVWAP方式 = 143,
        TWAPN = 144,
        RandomTWAP = 145,
        // names the other parts use for the members above
        NormalTrade = Normal,
        NORMAL = Normal,
        GENERAL = Normal,
        BatchMetaOrderNormal = Normal,
        LimitOrder = Normal,
        NormalContinuationExecution = Normal,
        NormalContinuedExecution = Normal,
        Default = Normal,
        MarketOrder = Normal,
        S01MarketOrder = Normal,
        Standard = Normal,
        GeneralWork = Normal,
        Market = Normal,
        ImmediateTrade = Normal,
        TradeMethod_Normal = Normal,
        DmaOrder = Normal,
        DirectTrustType = Normal,
        Direct = Normal,
        MARRKET = Normal,
        General = Normal,
        正常委托 = Normal,
        nmlMethodParam = Normal,
        普通委托 = Normal,
        固定价格 = Normal,
        Normalorder = Normal,
        kNormal = Normal,
        NML_Order = Normal,
        NormalBasket = Normal,
        MarketPrice = Normal,
        Limit = Normal,
        Manual = Normal,
        Fixed = Normal,
        DirectFillMarketOrder = Normal,
        StandBasketNormal = Normal,
        Normalism = Normal,
        NormalOrder = Normal,
        TMT_NORMAL = Normal,
        Normal_Delegate = Normal,
        扫盘_普通 = Normal,
        TimelyTrade = Normal,
        MONITOR_GENERAL = Normal,
        METHOD_NORMAL = Normal,
        ALGORITHM = Suanfa,
        Algo = Suanfa,
        AlgoTrade = Suanfa,
        Algorithm = Suanfa,
        ExecStrategyOrder = Suanfa,
        Intelligent = Suanfa,
        扫盘_算法 = Suanfa,
        Smart = Suanfa,
        TPOV = POV,
        kPov = POV,
        ProportionOfVolume = POV,
        ByVolume = POV,
        TRADE_METHOD_VOLUME = POV,
        _POV = POV,
        TpovOrder = POV,
        PolicyUserDefined_POV = POV,
        povMethodParam = POV,
        时间加权TPOV = POV,
        POVOrder = POV,
        NEW_POV = POV,
        TPOV_Order = POV,
        PovHelper = POV,
        TMT_POV = POV,
        POV_Pluse = POV,
        Pov = POV,
        TradeMethodPOV = POV,
        SimpleStrategyPOVOrder = POV,
        AlgoPOV = POV,
        Twap = TWAP,
        NTWAP = TWAP,
        TWAP1 = TWAP,
        PolicyUserDefined_TWAP = TWAP,
        TradeMethodTWAP_Normal = TWAP,
        _TWAP = TWAP,
        TWAPSmart = TWAP,
        TimeWeightedAveragePrice = TWAP,
        Ntwap = TWAP,
        TWAPLOT = TWAP,
        TWAPAuto = TWAP,
        SimpleStrategyTWAPEnhanceOrder = TWAP,
        NTWAPMethodParam = TWAP,
        时间加权TWAP固定时间 = TWAP,
        TwapNormal = TWAP,
        TWAPOrder = TWAP,
        NEW_TWAP = TWAP,
        TWAP_Order = TWAP,
        TIME_WEIGHTED_AVERAGE_PRICE = TWAP,
        TMT_TWAP = TWAP,
        Time_Weighted = TWAP,
        SmartTWAP = TWAP,
        TWAP方式 = TWAP,
        CHDTWAP = TWAP,
        SimpleStrategyTWAPOrder = TWAP,
        TwapTradeStrategy = TWAP,
        Twap_s = TWAP,
        AlgoTWAP = TWAP,
        TWAP_ADD = TWAPAdd,
        TWAP3ADD = TWAPAdd,
        TWAPADD = TWAPAdd,
        NTWAPA = TWAPAdd,
        TwapAdd = TWAPAdd,
        TWAPA = TWAPAdd,
        TWAPADD_Order = TWAPAdd,
        TMTAdd = TWAPAdd,
        PolicyUserDefined_TWAPADD = TWAPAdd,
        TWAP_PLUS = TWAPPLUS,
        TimeWeightedAveragePricePlus = TWAPPLUS,
        TradeMethod_TWAPPlus = TWAPPLUS,
        TradeMethodTwapPlus = TWAPPLUS,
        AlgoTWAP_Plus = TWAPPLUS,
        TWAPPlus = TWAPPLUS,
        TMT_PLUS_TWAP = TWAPPLUS,
        TradeMethodTWAPPlus = TWAPPLUS,
        Vwap = VWAP,
        NVWAP = VWAP,
        TradeMethod_VWAP = VWAP,
        _VWAP = VWAP,
        VolumeWeightedAveragePrice = VWAP,
        PolicyUserDefined_VWAP = VWAP,
        MSVWAP = VWAP,
        VolumeWeightedExecution = VWAP,
        HA_VWAPMethodParam = VWAP,
        成交量加权VWAP固定时间 = VWAP,
        NEW_DARTVWAP = VWAP,
        VWAP_Order = VWAP,
        VOLUME_WEIGHTED_AVERAGE_PRICE = VWAP,
        TMT_VWAP = VWAP,
        VWAP方式 = VWAP,
        VWAPCARD = VWAP,
        TradeMethodVWAP = VWAP,
        SimpleStrategyVWAPOrder = VWAP,
        AlgoVWAP = VWAP,
        VwapAdd = VWAPPLUS,
        VolumeWeightedAveragePricePlus = VWAPPLUS,
        VWAPPlus = VWAPPLUS,
        TradeMethod_VWAP_Plus = VWAPPLUS,
        TMT_PLUS_VWAP = VWAPPLUS,
        Ice = ICE,
        ICEBERG = ICE,
        Iceberg = ICE,
        IceBerg = ICE,
        SINGLE_ICEBERG = ICE,
        TradeMethod_ICE_Basket = ICE,
        冰山 = ICE,
        NEW_ICEBERG = ICE,
        ICE_Order = ICE,
        ICE_BERG = ICE,
        TMT_ICEBERG = ICE,
        TradeMethodIceberg = ICE,
        TradeMethodICE = ICE,
        SimpleStrategyIcebergOrder = ICE,
        AlgoIceberg = ICE,
        TradeMethodYuMai = YMD,
        Null = None,
        Off = None,
        UNKNOW = None,
        UNKONW = None,
        Partial = None,
        UnKnown = None,
        UnDefine = None,
        ConditionalOrder = Condition,
        ConditionalDmaOrder = Condition,
        PolicyCustom_TriggerOrder = Condition,
        COND = Condition,
        条件委托 = Condition,
        Trigger = Condition,
        Triggerorder = Condition,
        RartTrigger_Order = Condition,
        NORMAL_CONDITIONAL = Condition,
        Conditional = Condition,
        Cond = Condition,
    }


    /// <summary>
    /// 委托来源类型
    /// </summary>
    public enum ToraOrderSourceType
    {
        /// <summary>
        /// 正常成交
        /// </summary>
        FromRtnOrder = 0,

        /// <summary>
        /// 报单回显
        /// </summary>
        FromRspQryOrder = 1
    }


    /// <summary>
    /// 二次委托方式类型
    /// </summary>
    public enum ToraReOrderType
    {
        /// <summary>
        /// None is 0, the default an unset field of this type holds.
        /// </summary>
        None,
        ReplceOrder,
        ZhuiDanOrder,
    }

}

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 报单用的期货枚举，与 ThostFtdcEnums 同样取字符的 ASCII 值。
    /// </summary>
    public enum TThostFtdcDirectionType : byte
    {
        Buy = (byte)'0',
        Sell = (byte)'1',
        // names the other parts use for the members above
        THOST_FTDC_D_Buy = Buy,
        THOST_FTDC_D_Sell = Sell,
    }

    public enum TThostFtdcOffsetFlagType : byte
    {
        Open = (byte)'0',
        THOST_FTDC_OF_Open = Open,
        Close = (byte)'1',
        THOST_FTDC_OF_Close = Close,
        ForceClose = (byte)'2',
        CloseToday = (byte)'3',
        THOST_FTDC_OF_CloseToday = CloseToday,
        CloseYesterday = (byte)'4',
    }

    public enum TThostFtdcHedgeFlagType : byte
    {
        Speculation = (byte)'1',
        HedgeFlag_Speculation = Speculation,
        Arbitrage = (byte)'2',
        Hedge = (byte)'3',
        HedgeFlag_Hedge = Hedge,
    }

    public enum TThostFtdcOrderPriceTypeType : byte
    {
        AnyPrice = (byte)'1',
        LimitPrice = (byte)'2',
        // states the other parts use that no member above stands for
        FiveLevelPrice = (byte)'G',
        // names the other parts use for the members above
        THOST_FTDC_OPT_AnyPrice = AnyPrice,
        THOST_FTDC_OPT_LimitPrice = LimitPrice,
    }

    public enum TThostFtdcTimeConditionType : byte
    {
        IOC = (byte)'1',
        GFD = (byte)'3',
        // names the other parts use for the members above
        THOST_FTDC_TC_IOC = IOC,
        THOST_FTDC_TC_GFD = GFD,
    }

    public enum TThostFtdcContingentConditionType : byte
    {
        Immediately = (byte)'1',
        // names the other parts use for the members above
        THOST_FTDC_CC_Immediately = Immediately,
    }

    public enum TThostFtdcForceCloseReasonType : byte
    {
        NotForceClose = (byte)'0',
    }

    public enum TThostFtdcOrderStatusType : byte
    {
        AllTraded = (byte)'0',
        THOST_FTDC_OST_AllTraded = AllTraded,
        PartTradedQueueing = (byte)'1',
        PartTradedNotQueueing = (byte)'2',
        NoTradeQueueing = (byte)'3',
        THOST_FTDC_OST_NoTradeQueueing = NoTradeQueueing,
        NoTradeNotQueueing = (byte)'4',
        Canceled = (byte)'5',
        THOST_FTDC_OST_Canceled = Canceled,
        Unknown = (byte)'a',
    }
}

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 报单用的期货枚举，与 ThostFtdcEnums 同样取字符的 ASCII 值。
    /// </summary>
    public enum TThostFtdcDirectionType : byte
    {
        Buy = (byte)'0',
        Sell = (byte)'1',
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
    }

    public enum TThostFtdcTimeConditionType : byte
    {
        IOC = (byte)'1',
        GFD = (byte)'3',
    }

    public enum TThostFtdcContingentConditionType : byte
    {
        Immediately = (byte)'1',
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

namespace Jallazo.Common.Utility.Network
{
    /// <summary>
    /// Telnet command bytes; IAC 255 comes before each command.
    /// </summary>
    internal enum Verbs
    {
        WILL = 251,
        WONT = 252,
        DO = 253,
        DONT = 254,
        IAC = 255
    }

    /// <summary>
    /// Telnet option codes sent after WILL, WONT, DO or DONT.
    /// </summary>
    internal enum Options
    {
        SGA = 3,
        RD = 1
    }

    /// <summary>
    /// Candle interval codes; they are not in interval order, as one minute is 19 and five minutes
    /// is 10.
    /// </summary>
    public enum eKDataType
    {
        KDATATYPE_ONE_MIN = 19,  //1分钟
        KDATATYPE_FIVE_MIN = 10, //5分钟
        KDATATYPE_ONE_HOUR = 11,//1小时
        KDATATYPE_ONE_DAY = 12, //日线
        KDATATYPE_ONE_WEEK = 13,//周线
        KDATATYPE_ONE_MONTH = 14,//月线    
    }

    internal enum eMarketType
    {
        STOCK = 1,//证券
        CTP = 2,//期货
    }

    /// <summary>
    /// Source that set off a trigger; Default is 0.
    /// </summary>
    public enum eTriggerSource
    {
        Default = 0,
        Market = 1,
        S03 = 2,
        S05 = 3,
        S07 = 4,
    }

    /// <summary>
    /// One query entry, an instrument with a candle type from eKDataType.
    /// </summary>
    public struct stQryDataRecord
    {
        //市场
        public string instrument;
        //k线类型
        public int ktype;
    }
}

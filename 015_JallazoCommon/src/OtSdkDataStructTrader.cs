using Jallazo.Common.Utility;

namespace Jallazo.Common
{
    /// <summary>
    /// 交易所类型
    /// </summary>
    public enum ToraExchangeType
    {
        /// <summary>
        /// 上交所
        /// </summary>
        [ChineseDescription("上交所")]
        [FieldDescription("SSE")]
        EXD_SSE = '1',
        SH = EXD_SSE,
        SSE = EXD_SSE,
        EXCHANGE_SSE = EXD_SSE,
        ShangHai = EXD_SSE,
        ToraExchange_SH = EXD_SSE,
        ExchangeSH = EXD_SSE,
        SH_A = EXD_SSE,
        TORA_TSTP_EXD_SH = EXD_SSE,
        ToraExchange_V_SH = EXD_SSE,
        ToraSH = EXD_SSE,
        上交所 = EXD_SSE,

      
        /// <summary>
        /// 深交所
        /// </summary>
        [ChineseDescription("深交所")]
        [FieldDescription("SZSE")]
        EXD_SZSE = '2',
        SZ = EXD_SZSE,
        SZSE = EXD_SZSE,
        EXCHANGE_SZA = EXD_SZSE,
        ExchangeSZ = EXD_SZSE,
        ShenZhen = EXD_SZSE,
        ToraExchange_SZ = EXD_SZSE,
        ToraSZ = EXD_SZSE,

      
        /// <summary>
        /// 港交所
        /// </summary>
        [ChineseDescription("港交所")]
        [FieldDescription("HK")]
        EXD_HK = '3',
        ExchangeHK = EXD_HK,
        HK = EXD_HK,
        HongKong = EXD_HK,

      
        /// <summary>
        /// 北交所
        /// </summary>
        [ChineseDescription("北交所")]
        [FieldDescription("BSE")]
        EXD_BSE = '4',
        BSE = EXD_BSE,
        BeiJing = EXD_BSE,
        ExchangeBJ = EXD_BSE,
        ToraExchange_BSE = EXD_BSE,

        /// <summary>
        /// 空
        /// </summary>
        [FieldDescription("空")]
        EXD_None = '5',
        ALL = EXD_None,
        All = EXD_None,
        None = EXD_None,
        UNKNOWN = EXD_None,
        NULL = EXD_None,
        TORA_TSTP_EXD_COMM = EXD_None,
        ExchangeUnknown = EXD_None,
        Init = EXD_None,
        NotInit = EXD_None,
        ToraExchangeTypeNone = EXD_None,
        Unknown = EXD_None,


        /// <summary>
        /// 中金所
        /// </summary>
        [ChineseDescription("中金所")]
        [FieldDescription("CFFEX")]
        EXD_CFFEX = '6',
     
        /// <summary>
        /// 上期所
        /// </summary>
        [ChineseDescription("上期所")]
        [FieldDescription("SHFE")]
        EXD_SHFE = '7',
        SHFE = EXD_SHFE,

        /// <summary>
        /// 大商所
        /// </summary>
        [ChineseDescription("大商所")]
        [FieldDescription("DCE")]
        EXD_DCE = '8',
     
        /// <summary>
        /// 郑商所
        /// </summary>
        [ChineseDescription("郑商所")]
        [FieldDescription("CZCE")]
        EXD_CZCE = '9',
   
        /// <summary>
        /// 上期能源
        /// </summary>
        [ChineseDescription("上期能源")]
        [FieldDescription("INE")]
        EXD_INE = ':',

        /// <summary>
        /// 上金所
        /// </summary>
        [ChineseDescription("上金所")]
        [FieldDescription("SGE")]
        EXD_SGE = ';',

        /// <summary>
        /// 广期所
        /// </summary>
        [ChineseDescription("广期所")]
        [FieldDescription("GFEX")]
        EXD_GFEX = '<',
        Unkonw = 61,
        ALLEXCHANGE = 62,
        MANUAL = 63,
        Pmm = 64,
        全部 = 65,
        ToraExchange_V_FundPur = 66,
        EX_T = 67,
        ToraGDSH = 68,
    };


    /// <summary>
    /// 市场类型
    /// </summary>
    public enum ToraMarketIDType
    {
        /// <summary>
        /// 上海A股
        /// </summary>
        [FieldDescription("上海A股")]

        TORA_TSTP_MKD_SHA = '1',

        /// <summary>
        /// 深圳A股
        /// </summary>
        [FieldDescription("深圳A股")]

        TORA_TSTP_MKD_SZA = '2',

        /// <summary>
        /// 上海B股
        /// </summary>
        [FieldDescription("上海B股")]

        TORA_TSTP_MKD_SHB = '3',

        /// <summary>
        /// 深圳B股
        /// </summary>
        [FieldDescription("深圳B股")]

        TORA_TSTP_MKD_SZB = '4',

        /// <summary>
        /// 深圳三版A股
        /// </summary>
        [FieldDescription("深圳三版A股")]

        TORA_TSTP_MKD_SZThreeA = '5',

        /// <summary>
        /// 深圳三版B股
        /// </summary>
        [FieldDescription("深圳三版B股")]

        TORA_TSTP_MKD_SZThreeB = '6',

        /// <summary>
        /// 境外市场
        /// </summary>
        [FieldDescription("境外市场")]

        TORA_TSTP_MKD_Foreign = '7',

        /// <summary>
        /// 深圳港股通市场
        /// </summary>
        [FieldDescription("深圳港股通市场")]

        TORA_TSTP_MKD_SZHK = '8',

        /// <summary>
        /// 上海港股通市场
        /// </summary>
        [FieldDescription("上海港股通市场")]

        TORA_TSTP_MKD_SHHK = '9'
    }
}

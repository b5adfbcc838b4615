/*
 * Maps exchange codes onto C# enums whose numeric values are the code characters, so EXD_SSE is
 * '1' (49) and EXD_GFEX is '<' (60). Each exchange has one primary member and can have alias names
 * that share its value and repeat its description attributes from Jallazo.Common.Utility. Because
 * of this, any alias converts to and compares equal with its primary. The exchange enum ends with
 * plain integers above the character range. The market enum uses only the characters '1' to '9'.
 */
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
        /// <summary>
        /// ToraExchangeType.SH == ToraExchangeType.EXD_SSE is true, and Enum.Parse accepts any of
        /// these names. Because the values coincide, ToString on the value 49 may return any one of
        /// these names, so compare values rather than strings.
        /// </summary>
        [ChineseDescription("上交所")][FieldDescription("SSE")]SH = EXD_SSE,
        [ChineseDescription("上交所")][FieldDescription("SSE")]SSE = EXD_SSE,
        [ChineseDescription("上交所")][FieldDescription("SSE")]EXCHANGE_SSE = EXD_SSE,
        [ChineseDescription("上交所")][FieldDescription("SSE")]ShangHai = EXD_SSE,
        [ChineseDescription("上交所")][FieldDescription("SSE")]ToraExchange_SH = EXD_SSE,
        [ChineseDescription("上交所")][FieldDescription("SSE")]ExchangeSH = EXD_SSE,
        [ChineseDescription("上交所")][FieldDescription("SSE")]SH_A = EXD_SSE,
        [ChineseDescription("上交所")][FieldDescription("SSE")]TORA_TSTP_EXD_SH = EXD_SSE,
        [ChineseDescription("上交所")][FieldDescription("SSE")]ToraExchange_V_SH = EXD_SSE,
        [ChineseDescription("上交所")][FieldDescription("SSE")]ToraSH = EXD_SSE,
        [ChineseDescription("上交所")][FieldDescription("SSE")]上交所 = EXD_SSE,

      
        /// <summary>
        /// 深交所
        /// </summary>
        [ChineseDescription("深交所")]
        [FieldDescription("SZSE")]
        EXD_SZSE = '2',
        /// <summary>
        /// Every Shenzhen alias must stay equal to EXD_SZSE ('2', 50) and keep the same pair of
        /// attributes. A value turned back into a name may land on any alias, so mismatched
        /// attributes would make the label depend on which name was picked.
        /// </summary>
        [ChineseDescription("深交所")][FieldDescription("SZSE")]SZ = EXD_SZSE,
        [ChineseDescription("深交所")][FieldDescription("SZSE")]SZSE = EXD_SZSE,
        [ChineseDescription("深交所")][FieldDescription("SZSE")]EXCHANGE_SZA = EXD_SZSE,
        [ChineseDescription("深交所")][FieldDescription("SZSE")]ExchangeSZ = EXD_SZSE,
        [ChineseDescription("深交所")][FieldDescription("SZSE")]ShenZhen = EXD_SZSE,
        [ChineseDescription("深交所")][FieldDescription("SZSE")]ToraExchange_SZ = EXD_SZSE,
        [ChineseDescription("深交所")][FieldDescription("SZSE")]ToraSZ = EXD_SZSE,

      
        /// <summary>
        /// 港交所
        /// </summary>
        [ChineseDescription("港交所")]
        [FieldDescription("HK")]
        EXD_HK = '3',
        /// <summary>
        /// These aliases of '3' (51) follow the same rule, so a new alias needs both attributes
        /// copied from EXD_HK.
        /// </summary>
        [ChineseDescription("港交所")][FieldDescription("HK")]ExchangeHK = EXD_HK,
        [ChineseDescription("港交所")][FieldDescription("HK")]HK = EXD_HK,
        [ChineseDescription("港交所")][FieldDescription("HK")]HongKong = EXD_HK,

      
        /// <summary>
        /// 北交所
        /// </summary>
        [ChineseDescription("北交所")]
        [FieldDescription("BSE")]
        EXD_BSE = '4',
        /// <summary>
        /// These aliases of '4' (52) are for the Beijing exchange code.
        /// </summary>
        [ChineseDescription("北交所")][FieldDescription("BSE")]BSE = EXD_BSE,
        [ChineseDescription("北交所")][FieldDescription("BSE")]BeiJing = EXD_BSE,
        [ChineseDescription("北交所")][FieldDescription("BSE")]ExchangeBJ = EXD_BSE,
        [ChineseDescription("北交所")][FieldDescription("BSE")]ToraExchange_BSE = EXD_BSE,

        /// <summary>
        /// 空
        /// </summary>
        [FieldDescription("空")]
        EXD_None = '5',
        /// <summary>
        /// Every "empty" alias, including All and Init, resolves to '5' (53). Like EXD_None, each
        /// carries only FieldDescription, so whichever alias is used, this value has no
        /// ChineseDescription to read.
        /// </summary>
        [FieldDescription("空")]ALL = EXD_None,
        [FieldDescription("空")]All = EXD_None,
        [FieldDescription("空")]None = EXD_None,
        [FieldDescription("空")]UNKNOWN = EXD_None,
        [FieldDescription("空")]NULL = EXD_None,
        [FieldDescription("空")]TORA_TSTP_EXD_COMM = EXD_None,
        [FieldDescription("空")]ExchangeUnknown = EXD_None,
        [FieldDescription("空")]Init = EXD_None,
        [FieldDescription("空")]NotInit = EXD_None,
        [FieldDescription("空")]ToraExchangeTypeNone = EXD_None,
        [FieldDescription("空")]Unknown = EXD_None,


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
        /// <summary>
        /// SHFE is the only alias among the exchanges coded '6' to '&lt;'. Names such as DCE or
        /// CFFEX are not members, so Enum.Parse on them throws.
        /// </summary>
        [ChineseDescription("上期所")][FieldDescription("SHFE")]SHFE = EXD_SHFE,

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
        /// <summary>
        /// These members take plain integers 61 to 68, just past '&lt;' (60), so they do not
        /// collide with any character-coded value, and they carry neither description attribute.
        /// For example, 全部 at 65 is a different value from ALL at '5' (53). Adding a character code
        /// above '&lt;' would reuse one of these values and silently make the two names aliases.
        /// </summary>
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

/*
 * Lists the kinds of trade records for futures, stock, credit and options, in CQC, condition and
 * other variants, plus a request-id kind.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common;
using Jallazo.Common.structs;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// No member has an explicit value, so each one equals its position, from FutureOrder = 0 to
    /// SkRequestID = 22. Inserting or reordering members changes the number of every later one.
    /// </summary>
    internal enum TradeCache_MetaDataType
    {
        FutureOrder,
        FutureTrade,
        StockOrder,
        StockEroOrder,
        StockCQCOrder,
        StockCondOrder,
        StockTrade,
        StockCQCTrade,
        CreditOrder,
        CreditEroOrder,
        CreditCQCOrder,
        CreditCondOrder,
        CreditTrade,
        CreditCQCTrade,
        CreditTransfer,
        OptionOrder,
        OptionCQCOrder,
        OptionTrade,
        OptionCQCTrade,
        OptionExercise,
        OptionLock,
        OptionCombOrder,
        SkRequestID
    }
}

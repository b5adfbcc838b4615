/*
 * Declares an internal enum numbering the trade-cache metadata kinds: future, stock, credit and
 * option orders and trades, stock and credit conditional and Ero orders, credit transfers, option
 * exercise, lock and combined orders, and SkRequestID.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.Cache.Mvp
{
    internal enum TradeCache_MetaDataType
    {
        FutureOrder = 0,
        FutureTrade = 1,
        StockOrder = 2,
        StockEroOrder = 3,
        StockCQCOrder = 4,
        StockCondOrder = 5,
        StockTrade = 6,
        StockCQCTrade = 7,
        CreditOrder = 8,
        CreditEroOrder = 9,
        CreditCQCOrder = 10,
        CreditCondOrder = 11,
        CreditTrade = 12,
        CreditCQCTrade = 13,
        CreditTransfer = 14,
        OptionOrder=15,
        OptionCQCOrder =16,
        OptionTrade=17,
        OptionCQCTrade=18,
        OptionExercise=19,
        OptionLock=20,
        OptionCombOrder=21,
        /// <summary>
        /// Every member has an explicit value, so each name keeps its integer if members are
        /// reordered; the values run without gaps from 0 to 22.
        /// </summary>
        SkRequestID=22
    }
}

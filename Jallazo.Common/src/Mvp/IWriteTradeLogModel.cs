/*
 * Declares writes for trade-right logs, either one at a time or as a list, and for error trade
 * logs.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IWriteTradeLogModel
    {
        void WriteTradeRightLog(TradeRightLog log);
        void WriteTradeRightLogs(List<TradeRightLog> logs);
        void WriteErrorTradeLog(ErrorTradeLog log);
    }
}

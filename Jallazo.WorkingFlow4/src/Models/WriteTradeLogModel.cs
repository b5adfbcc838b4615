/*
 * Routes each trade log write, whether a single log, a list or an error log, to one object
 * resolved once from the key "MvpTradeLogCache" at construction.
 */
using Jallazo.Common;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using System.Collections.Generic;

namespace Jallazo.WorkingFlow4.Models
{
    /// <summary>
    /// Forwards trade-right logs, single or as a list, and error trade logs to another
    /// IWriteTradeLogModel.
    /// </summary>
    class WriteTradeLogModel : IWriteTradeLogModel
    {
        private IWriteTradeLogModel cache;

        public WriteTradeLogModel()
        {
            // If the resolved object is not an IWriteTradeLogModel, this stays null and all three
            // Write calls throw NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("MvpTradeLogCache") as IWriteTradeLogModel;
        }

        public void WriteTradeRightLog(TradeRightLog log)
        {
            cache.WriteTradeRightLog(log);
        }

        public void WriteTradeRightLogs(List<TradeRightLog> logs)
        {
            // The same list reference is passed on, not a copy.
            cache.WriteTradeRightLogs(logs);
        }

        public void WriteErrorTradeLog(ErrorTradeLog log)
        {
            cache.WriteErrorTradeLog(log);
        }
    }
}

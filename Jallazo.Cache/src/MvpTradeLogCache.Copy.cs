/*
 * Keeps trade-right logs and error trade logs in thread-safe bags and returns copies of them as
 * lists. It raises an update event for each single log written, and MvpTradeLogModel re-raises
 * that event to its own subscribers.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Cache
{
    public class MvpTradeLogCache : IWriteTradeLogModel, IMvpTradeLogModel, ICacheClearer
    {
        private readonly ConcurrentBag<TradeRightLog> tradeRightLogs;

        private ConcurrentBag<ErrorTradeLog> errorTradeLogs;

        public event DlgTradeRightLogUpdated OnTradeRightLogUpdated;

        public event DlgErrorTradeLogUpdated OnErrorTradeLogUpdated;

        public MvpTradeLogCache()
        {
            tradeRightLogs = new ConcurrentBag<TradeRightLog>();
            errorTradeLogs = new ConcurrentBag<ErrorTradeLog>();
        }

        public void ClearCache()
        {
        }

        public List<TradeRightLog> GetTradeRightLogs()
        {
            return tradeRightLogs.ToList();
        }

        public void WriteTradeRightLog(TradeRightLog log)
        {
            tradeRightLogs.Add(log);
            OnTradeRightLogUpdated?.Invoke(log);
        }

        /// <summary>
        /// Adds each log but raises no OnTradeRightLogUpdated, so subscribers see these logs only
        /// by calling GetTradeRightLogs.
        /// </summary>
        public void WriteTradeRightLogs(List<TradeRightLog> logs)
        {
            logs.ForEach(x => tradeRightLogs.Add(x));
        }

        public void WriteErrorTradeLog(ErrorTradeLog log)
        {
            errorTradeLogs.Add(log);
            OnErrorTradeLogUpdated?.Invoke(log);
        }

        public List<ErrorTradeLog> GetErrorTradeLogs()
        {
            // Returns only logs whose ErrorDate equals the current local date formatted as
            // yyyyMMdd; logs from other days stay in the bag but are not returned.
            return errorTradeLogs.Where(x => x.ErrorDate == DateTime.Now.ToString("yyyyMMdd")).ToList();
        }

        public void ClearErrorTradeLogs()
        {
            // Swaps in a new bag instead of clearing the old one. Lists already returned by the
            // getters are copies and keep their entries.
            errorTradeLogs = new ConcurrentBag<ErrorTradeLog>();
        }
    }
}

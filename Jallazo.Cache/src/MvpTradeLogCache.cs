/*
 * Keeps trade-right logs and error trade logs in memory in thread-safe bags, and raises an event
 * for each log written on its own. MvpTradeLogModel relays these events and reads the lists back
 * through the getters.
 */
using Jallazo.Common.Mvp;
using System;
using System.Collections.Concurrent;
using Jallazo.Common.MetaData;
using System.Collections.Generic;
using Jallazo.Common;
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
            // ToList takes a snapshot, so callers can enumerate it while new logs keep arriving. A
            // bag keeps no insertion order.
            return tradeRightLogs.ToList();
        }

        public void WriteTradeRightLog(TradeRightLog log)
        {
            tradeRightLogs.Add(log);
            OnTradeRightLogUpdated?.Invoke(log);
        }

        public void WriteTradeRightLogs(List<TradeRightLog> logs)
        {
            // The bulk add raises no OnTradeRightLogUpdated event. These entries are seen only
            // through GetTradeRightLogs.
            logs.ForEach(x => tradeRightLogs.Add(x));
        }

        public void WriteErrorTradeLog(ErrorTradeLog log)
        {
            errorTradeLogs.Add(log);
            OnErrorTradeLogUpdated?.Invoke(log);
        }

        public List<ErrorTradeLog> GetErrorTradeLogs()
        {
            // Returns only logs whose ErrorDate string equals today's local date in yyyyMMdd form.
            // Older entries stay stored but are filtered out.
            return errorTradeLogs.Where(x => x.ErrorDate == DateTime.Now.ToString("yyyyMMdd")).ToList();
        }

        public void ClearErrorTradeLogs()
        {
            // Swaps in a new empty bag instead of draining the old one.
            errorTradeLogs = new ConcurrentBag<ErrorTradeLog>();
        }
    }
}

/*
 * Holds log entries in a ConcurrentBag and raises OnLogUpdated after each one is added. GetLogsOn
 * returns the entries of one category sorted newest first. Entries leave the bag only through
 * ClearCache.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache.Mvp
{
    public class MvpLogCache : IWriteLogModel, IMvpLogModel, ICacheClearer
    {
        private readonly ConcurrentBag<AppLogData> appLogBag;

        public event DlgOnLogUpdated OnLogUpdated;

        public MvpLogCache()
        {
            appLogBag = new ConcurrentBag<AppLogData>();
        }

        public void ClearCache()
        {
            while (appLogBag.TryTake(out _)) { }
        }

        public void Log(AppLogData data)
        {
            appLogBag.Add(data);
            OnLogUpdated?.Invoke(data);
        }

        public List<AppLogData> GetLogsOn(AppLogCategory cty)
        {
            var source = appLogBag.Where(x => x.LogCategory == cty);
            var result = source.ToList();
            // Sorts descending by LogTime: a later x returns -1 and sorts first. List.Sort is
            // unstable, so entries with equal times come out in no fixed order.
            result.Sort((x, y) =>
            {
                if (x.LogTime > y.LogTime) return -1;
                else if (x.LogTime < y.LogTime) return 1;
                else return 0;
            });

            return result;
        }
    }
}

/*
 * Exposes log records filtered by category, plus an event that announces log updates.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IMvpLogModel
    {
        event DlgOnLogUpdated OnLogUpdated;

        List<AppLogData> GetLogsOn(AppLogCategory cty);
    }
}

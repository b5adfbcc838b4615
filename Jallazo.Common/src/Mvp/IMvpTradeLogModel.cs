/*
 * Exposes trade right logs and error trade logs as lists, each with an event that announces
 * updates, so a log view can subscribe and fetch the list again.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IMvpTradeLogModel
    {
        event DlgTradeRightLogUpdated OnTradeRightLogUpdated;
        event DlgErrorTradeLogUpdated OnErrorTradeLogUpdated;
        List<Jallazo.Common.MetaData.TradeRightLog> GetTradeRightLogs();
        List<Jallazo.Common.MetaData.ErrorTradeLog> GetErrorTradeLogs();
    }
}

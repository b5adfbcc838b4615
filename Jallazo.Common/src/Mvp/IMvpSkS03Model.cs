/*
 * Exposes S03 instruments and combined orders as lists, each paired with an event that announces
 * changes.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IMvpSkS03Model
    {
        event DlgSkS03InstrumentUpdated OnSkS03InstUpdated;
        event DlgSkS03OrderUpdated OnSkS03OrderUpdated;

        List<S03InstrumentData> GetS3Instruments();
        List<S03CombOrderData> GetS3Orders();
    }
}

/*
 * Exposes S02 instruments and combined orders as lists, each paired with an event that announces
 * changes to it.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IMvpSkS02Model
    {
        event DlgOnSkS02OrderUpdated OnSkS02OrderUpdated;
        event DlgOnSkS02InstUpdated OnSkS02InstUpdated;

        List<S02InstrumentData> GetSkS02Instruments();
        List<S02CombOrderData> GetSkS02Orders();

    }
}

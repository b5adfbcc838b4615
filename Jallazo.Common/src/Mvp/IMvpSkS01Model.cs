/*
 * Declares the S01 model: events for instrument, spot basket, order and fee changes, and getters
 * for each of those. WriteEtfSpotBasket is the one member that writes spot basket data back into
 * the model.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IMvpSkS01Model
    {
        event DlgSkS01InstUpdated OnSkS01InstUpdated;
        event DlgSkS01DataUpdated OnSkS01SpotBasketUpdated;
        event DlgSkS01OrderUpdated OnSkS01OrderUpdated;
        event DlgSkS01DataUpdated OnSkS01FeeUpdated;

        List<S01InstrumentData> GetS1Instruments();
        List<S01SpotBasketData> GetS1SpotBaskets();
        List<S01OrderData> GetS1Orders();
        S01FeeParamData GetS1FeeData();

        void WriteEtfSpotBasket(List<S01SpotBasketData> data);
    }
}

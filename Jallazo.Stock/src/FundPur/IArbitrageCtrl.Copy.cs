/*
 * Contract for an arbitrage control: it takes a presenter through Init, receives security,
 * position, price and volume updates, and returns its input fields.
 */
using Jallazo.BizAdapter;
using Jallazo.Common.MetaData;
using System;

namespace Jallazo.Stock.FundPur
{
    public interface IArbitrageCtrl
    {
        event EventHandler PriceTypeUpdated;
        event EventHandler PriceFloatUpdated;

        void SetPrice(double price);

        void Init(OneClickArbitragePresenter presenter);

        /// <summary>
        /// Passes investor and shareholder identifiers along with the updated security.
        /// </summary>
        void DoSecurityUpdated(string inverstorId, string shareholderId, AppEtfInstrumentData security);

        void SetCurSecurity(AppEtfInstrumentData security);

        void UpdatePosition(AppCommonPositionData position);

        void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data);

        ArbitrageInputField GetInputField();
        void SetShare(int share);
    }
}

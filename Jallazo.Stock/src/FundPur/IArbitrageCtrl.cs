/*
 * Defines what an arbitrage control must offer: it takes a presenter through Init and receives
 * security, position and max-order-volume updates. It raises events when the price type or price
 * float changes, and returns its inputs as an ArbitrageInputField.
 */
using Jallazo.BizAdapter;
using Jallazo.Common.MetaData;
using System;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    public interface IArbitrageCtrl
    {
        event EventHandler PriceTypeUpdated;
        event EventHandler PriceFloatUpdated;
        void SetPrice(double price);
        void Init(OneClickArbitragePresenter presenter);
        void DoSecurityUpdated(
           string inverstorId,
           string shareholderId,
           AppEtfInstrumentData security, 
           string currentNodeID);
        void SetCurSecurity(AppEtfInstrumentData security);
        void UpdatePosition(AppCommonPositionData position);
        void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data);

        ArbitrageInputField GetInputField();
        void SetShare(int share);
    }
}

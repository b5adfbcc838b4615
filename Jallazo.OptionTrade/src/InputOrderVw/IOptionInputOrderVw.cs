/*
 * Declares the members an option order-entry view must provide: settable references to its
 * presenter, form, input model and option security, plus handlers that take security, order,
 * trade, position, price, volume, market and direction-button input.
 */
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.OptionTrade.InputOrderVw
{
    public interface IOptionInputOrderVw
    {
        OptionTradePresenter presenter { get; set; }
        OptionTradeFrm_v2 TradeFrm { get; set; }
        OptionInputOrderModel InputOrderModel { get; set; }
        AppOptionSecurityData OptSecurity { get; set; }

        void InitGui();

        /// <summary>
        /// Callers may omit price and dirTx, which then arrive as 0 and "2".
        /// </summary>
        void OnSecurityUpdated(object data, string investor, string shareholder, double price = 0, string dirTx = "2");
        void OnOrderChosen(AppOptionOrderData data);
        void OnTradeChosen(AppOptionTradeData data);
        void OnPositionChosen(AppOptionPositionData data);

        void OnPriceSet(double val);
        void OnPriceSetFromMarketBook(double val);
        bool NeedSetPrice();

        void OnVolumeSet(int vol);


        void OnMarketUpdated(object data);

        void OnDirectionBtnChosen(int btnID);
    }
}

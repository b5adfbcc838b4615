/*
 * Turns instrument-model notifications into parameterless events for the UI layer, through one
 * shared instance created with the class. The constructor builds an MvpInstrumentModel and
 * subscribes to it. Security-list updates are routed by asset type, and ETF basket and ETF
 * instrument updates are forwarded as they come. An options update raises no event; instead it
 * sends a login-management request of type qry_option_info through AppProxyHandler.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.BizAdapter
{
    public class InstrumentDataUpdatePresenter
    {
        MvpInstrumentModel instModel;

        public event UpdateInstrumentEventHandler updateInstrument;
        public event UpdateInstrumentEventHandler creditupdateInstrument;
        public event UpdateInstrumentEventHandler updateETFBaskets;
        public event UpdateInstrumentEventHandler updateETFInstruments;

        /// <summary>
        /// Private, so the static Instance is the only object and the model subscriptions live as
        /// long as it does. Every forward uses ?.Invoke, so an update with no listener attached
        /// raises nothing.
        /// </summary>
        private InstrumentDataUpdatePresenter()
        {
            instModel = new MvpInstrumentModel();
            instModel.OnSecurityListUpdated += InstModel_OnSecurityListUpdated;
            instModel.OnStockETFBasketsUpdated += (o, e) =>
            {
                updateETFBaskets?.Invoke();
            };
            instModel.OnStockETFInstrumentsUpdated += (o, e) =>
            {
                updateETFInstruments?.Invoke();
            };
        }

        /// <summary>
        /// Any asset type other than Stock, Credit or Options is ignored.
        /// </summary>
        private void InstModel_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
        {
            if (e.AssetType == AppAssetType.Stock)
            {
                updateInstrument?.Invoke();
            }
            else if (e.AssetType == AppAssetType.Credit)
            {
                creditupdateInstrument?.Invoke();
            }
            else if(e.AssetType == AppAssetType.Options)
            {
                ManageLoginRequest appLoginRequest = new ManageLoginRequest(AppWorkingFlowType.App_ManageLoginOptins_273);
                appLoginRequest.apiLoginType = ApiLoginType.qry_option_info;
                AppProxyHandler.Instance.ManageLogin(appLoginRequest);
            }
        }

        public static InstrumentDataUpdatePresenter Instance = new InstrumentDataUpdatePresenter();
    }
}

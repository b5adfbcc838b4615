/*
 * Presents bond putback data for stock accounts and for credit accounts, keeping a view in step
 * with instrument, position and order models. Each presenter builds its own models, subscribes to
 * their update events and to the app-wide RtnManageTrade event, and relays those to the view. The
 * view reads positions, orders, securities and putback info through the public methods. Putback
 * entries get a display name resolved from the security lookup before being returned. Dispose
 * detaches all handlers before disposing the models, and it must be called because the singleton
 * event keeps the presenter referenced.
 */
using System;
using System.Collections.Generic;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.RequestResponse;

namespace Jallazo.BizAdapter
{
    public class StockBondPutbackPresenter : IDisposable
    {
        private MvpInstrumentModel instModel;
        private TradeUpdateModel tradeModel;
        private PositionModel positionModel;

        private IStockBondPutbackView<StockBondPutbackPresenter> bondPutbackView;
        /// <summary>
        /// The constructor subscribes to the AppProxyHandler singleton, so this presenter stays
        /// reachable from it until Dispose runs.
        /// </summary>
        public StockBondPutbackPresenter(IStockBondPutbackView<StockBondPutbackPresenter> pView)
        {
            this.bondPutbackView = pView;
            instModel = new MvpInstrumentModel();
            positionModel = new PositionModel();
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;

            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }

        /// <summary>
        /// Forwards an order only when Direction is 'u' or 'x'. All other directions are filtered
        /// out.
        /// </summary>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if(data.Direction == 'u' || data.Direction == 'x')
            {
                bondPutbackView?.UpdateOrder(data);
            }
        }

        /// <summary>
        /// The bUpdateToGui argument is not used. The view receives a refresh request without the
        /// changed positions.
        /// </summary>
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            bondPutbackView?.UpdatePostion();
        }

        public List<AppCommonPositionData> GetAllPostion()
        {
            return positionModel.GetToraPositions(true);
        }

        /// <summary>
        /// Calls GetToraOrders with no argument, whereas the position and credit loaders pass true.
        /// </summary>
        public List<AppToraOrderData> LoadOrders()
        {
            return tradeModel.GetToraOrders();
        }

        public List<AppInstrumentData> LoadSecurity()
        {
            return instModel.GetToraInstruments();
        }

        /// <summary>
        /// Each entry is looked up by "SecurityID.Desc", where Desc is the TTORATstpExchangeIDType
        /// description of ExchangeID. For example, ID "A1" with Desc "B" gives "A1.B". Entries in
        /// the returned list are modified in place.
        /// </summary>
        public List<AppBondPutbackInfo> GetToraBondPutbackInfoList()
        {
            List<AppBondPutbackInfo> infos = instModel.GetToraBondPutbackInfoList();
            foreach (AppBondPutbackInfo info in infos)
            {
                var secInfo = instModel.FindSecurity(string.Format("{0}.{1}", info.SecurityID, info.ExchangeID.GetEnumFieldDescription<Jallazo.Common4.TTORATstpExchangeIDType>()));
                // A match fills only an empty SecurityName. No match replaces any name with
                // SecurityID, so unmatched entries always display their ID.
                if (secInfo != null)
                {
                    if (string.IsNullOrEmpty(info.SecurityName))
                    {
                        info.SecurityName = (secInfo != null) ? secInfo.SecurityName : info.SecurityID;
                    }
                }
                else
                {
                    info.SecurityName = info.SecurityID;
                }
            }
            return infos;
        }

        /// <summary>
        /// Shows a toast only for the AppToraBondPutbackReq flow type, and there is no default
        /// branch. The result of the as-cast is used directly.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            var rep = rsp as ManageTradeResponse;
            switch (rep.WorkingFlowType)
            {
                case AppWorkingFlowType.AppToraBondPutbackReq:
                    bondPutbackView?.ShowToast(rep.ResponseMessage);
                    break;
            }
        }

        /// <summary>
        /// Removes the singleton handler and both model handlers, then disposes the position, trade
        /// and instrument models in that order.
        /// </summary>
        public void Dispose()
        {
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;

            positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            
            positionModel.Dispose();
            tradeModel.Dispose();
            instModel.Dispose();
        }
    }

    public class CreditBondPutbackPresenter : IDisposable
    {
        private MvpInstrumentModel instModel;
        private TradeUpdateModel tradeModel;
        private PositionModel positionModel;

        private ICreditBondPutbackView<CreditBondPutbackPresenter> bondPutbackView;
        public CreditBondPutbackPresenter(ICreditBondPutbackView<CreditBondPutbackPresenter> pView)
        {
            this.bondPutbackView = pView;
            instModel = new MvpInstrumentModel();
            positionModel = new PositionModel();
            positionModel.OnMvpCreditPositionUpdated += MPositionModel_OnMvpCreditPositionUpdated;
            tradeModel = new TradeUpdateModel();
            tradeModel.evtCreditOrderUpdated += MTradeModel_evtCreditOrderUpdated;

            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }

        /// <summary>
        /// Passes only credit orders with Direction 'u' to the view.
        /// </summary>
        private void MTradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            if(data.Direction == 'u')
            {
                bondPutbackView?.UpdateOrder(data);
            }
        }

        /// <summary>
        /// Any credit position update, whatever the flag, asks the view to refresh its positions.
        /// </summary>
        private void MPositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            bondPutbackView?.UpdatePostion();
        }

        public List<AppCreditPositionData> GetCreditPostions()
        {
            return positionModel.GetCreditPositions(true);
        }

        public List<AppCreditOrderData> LoadCreditOrders()
        {
            return tradeModel.GetCreditOrders(true);
        }

        public List<AppCreditSecurityData> LoadCreditSecurities()
        {
            return instModel.GetCreditSecurities();
        }
        

        /// <summary>
        /// Resolves display names the same way as the stock list, but the lookup uses
        /// FindCreditSecurity. Names already set survive only when a matching credit security
        /// exists.
        /// </summary>
        public List<AppBondPutbackInfo> GetCreditBondPutbackInfoList()
        {
            List<AppBondPutbackInfo> infos = instModel.GetCreditBondPutbackInfoList();
            foreach (AppBondPutbackInfo info in infos)
            {
                var secInfo = instModel.FindCreditSecurity(string.Format("{0}.{1}", info.SecurityID, info.ExchangeID.GetEnumFieldDescription<Jallazo.Common4.TTORATstpExchangeIDType>()));
                if (secInfo != null)
                {
                    if (string.IsNullOrEmpty(info.SecurityName))
                    {
                        info.SecurityName = (secInfo != null) ? secInfo.SecurityName : info.SecurityID;
                    }
                }
                else
                {
                    info.SecurityName = info.SecurityID;
                }
            }
            return infos;
        }

        /// <summary>
        /// Reacts only to AppCreditBondPutbackReq responses by toasting their ResponseMessage.
        /// Every other flow type passes silently.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            var rep = rsp as ManageTradeResponse;
            switch(rep.WorkingFlowType)
            {
                case AppWorkingFlowType.AppCreditBondPutbackReq:
                    bondPutbackView?.ShowToast(rep.ResponseMessage);
                    break;
            }
            
        }

        /// <summary>
        /// Handlers are removed before the models are disposed. The presenter should not be used
        /// after this call, because its models are disposed.
        /// </summary>
        public void Dispose()
        {
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;

            positionModel.OnMvpCreditPositionUpdated -= MPositionModel_OnMvpCreditPositionUpdated;
            tradeModel.evtCreditOrderUpdated -= MTradeModel_evtCreditOrderUpdated;

            positionModel.Dispose();
            tradeModel.Dispose();
            instModel.Dispose();
        }
    }
}

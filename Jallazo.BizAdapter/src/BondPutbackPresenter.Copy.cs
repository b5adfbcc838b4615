/*
 * Ties a bond putback view to instrument, position and order data for two account kinds: ordinary
 * stock accounts and credit accounts. Each presenter creates its own three models in its
 * constructor and subscribes to their position and order events, as well as to the app-wide
 * RtnManageTrade event. It forwards those events to the view as refresh, order-update or toast
 * calls. The view pulls data through the Get/Load methods, and the putback info lists get their
 * SecurityName filled in before they are returned. Dispose must be called to detach every handler
 * and then dispose the models.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 多头回售Presenter
    /// </summary>
    public class StockBondPutbackPresenter : IDisposable
    {
        private Jallazo.Cache.Mvp.MvpInstrumentModel instModel;
        private TradeUpdateModel tradeModel;
        private PositionModel positionModel;

        /// <summary>
        /// Every call on the view goes through ?., so a null view only turns the pushed
        /// notifications into no-ops. The Get/Load methods still work with a null view.
        /// </summary>
        private IStockBondPutbackView<StockBondPutbackPresenter> bondPutbackView;

        /// <summary>
        /// Creates the models and wires the handlers. The AppProxyHandler singleton then holds a
        /// reference to this presenter until Dispose removes the handler.
        /// </summary>
        public StockBondPutbackPresenter(IStockBondPutbackView<StockBondPutbackPresenter> pView)
        {
            bondPutbackView = pView;

            instModel = new MvpInstrumentModel();
            positionModel = new PositionModel();
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }
        /// <summary>
        /// Only orders whose Direction is 'u' or 'x' reach the view. Every other order update is
        /// dropped here.
        /// </summary>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (data.Direction == 'u' ||
                data.Direction == 'x')
            {
                this.bondPutbackView?.UpdateOrder(data);
            }
        }
        /// <summary>
        /// The flag argument is ignored. Any position change just asks the view to refresh, and the
        /// changed data is not passed along.
        /// </summary>
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            this.bondPutbackView?.UpdatePostion();
        }

        public List<AppCommonPositionData> GetAllPostion()
        {
            return positionModel.GetToraPositions(true);
        }

        public List<AppToraOrderData> LoadOrders()
        {
            return tradeModel.GetToraOrders(true);
        }

        public List<AppInstrumentData> LoadSecurity()
        {
            return instModel.GetToraInstruments();
        }

        /// <summary>
        /// Each entry's lookup key is SecurityID, a dot, then the description of ExchangeID cast to
        /// ToraExchangeType. For example, ID "A1" with description "B" gives "A1.B". Entries are
        /// changed in place.
        /// </summary>
        public List<AppBondPutbackInfo> GetToraBondPutbackInfoList()
        {
            List<AppBondPutbackInfo> list = instModel.GetToraBondPutbackInfoList();
            foreach (var d in list)
            {
                AppInstrumentData inst = instModel.FindSecurity(d.SecurityID + 
                    "." + 
                    DescriptionHelper.GetEnumFieldDescription((ToraExchangeType)d.ExchangeID));
                // If the instrument is found, a non-empty SecurityName is kept, and an empty one
                // takes the instrument's name, or the ID when that name is null. If it is not
                // found, the name is overwritten with the ID even when it was already set.
                if (inst != null)
                {
                    if (string.IsNullOrEmpty(d.SecurityName))
                        d.SecurityName = inst?.SecurityName ?? d.SecurityID;
                }
                else
                    d.SecurityName = d.SecurityID;
            }
            return list;
        }


        /// <summary>
        /// Only responses whose WorkingFlowType is TORATradeExecute show a toast with the response
        /// message. Other flow types are ignored.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse rspCG = rsp as ManageTradeResponse;
            switch (rspCG.WorkingFlowType)
            {
                case AppWorkingFlowType.TORATradeExecute:
                    this.bondPutbackView?.ShowToast(rsp.ResponseMessage);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Detaches the three handlers, the singleton one first, and then disposes the models this
        /// presenter created. The view reference stays set.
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

    /// <summary>
    /// 信用回售Presenter
    /// </summary>
    public class CreditBondPutbackPresenter : IDisposable
    {
        private MvpInstrumentModel instModel;
        private TradeUpdateModel tradeModel;
        private PositionModel positionModel;

        /// <summary>
        /// Credit counterpart of the stock presenter. It reads the credit position, credit order
        /// and credit security data from the same model types.
        /// </summary>
        private ICreditBondPutbackView<CreditBondPutbackPresenter> bondPutbackView;

        public CreditBondPutbackPresenter(ICreditBondPutbackView<CreditBondPutbackPresenter> pView)
        {
            bondPutbackView = pView;
            instModel = new MvpInstrumentModel();
            positionModel = new PositionModel();
            positionModel.OnMvpCreditPositionUpdated += MPositionModel_OnMvpCreditPositionUpdated;
            tradeModel = new TradeUpdateModel();
            tradeModel.evtCreditOrderUpdated += MTradeModel_evtCreditOrderUpdated;
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }

        /// <summary>
        /// Only credit orders with Direction 'u' are forwarded. The 'x' direction accepted by the
        /// stock presenter is not.
        /// </summary>
        private void MTradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            if (data.Direction == 'u')
            {
                this.bondPutbackView?.UpdateOrder(data);
            }
        }
        /// <summary>
        /// The flag is ignored. Every credit position change triggers a plain refresh on the view.
        /// </summary>
        private void MPositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            this.bondPutbackView?.UpdatePostion();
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
        /// Same name fill as the stock list, except the key is looked up among credit securities
        /// with FindCreditSecurity. An unmatched entry gets its SecurityID as its name.
        /// </summary>
        public List<AppBondPutbackInfo> GetCreditBondPutbackInfoList()
        {
            List<AppBondPutbackInfo> list = instModel.GetCreditBondPutbackInfoList();
            foreach (var d in list)
            {
                AppCreditSecurityData inst = instModel.FindCreditSecurity(d.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((ToraExchangeType)d.ExchangeID));
                if (inst != null)
                {
                    if (string.IsNullOrEmpty(d.SecurityName))
                        d.SecurityName = inst?.SecurityName ?? d.SecurityID;
                }
                else
                    d.SecurityName = d.SecurityID;
            }
            return list;
        }

        /// <summary>
        /// Only the CreditTradeExecute flow type produces a toast. All other responses are ignored.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse rspCG = rsp as ManageTradeResponse;
            switch (rspCG.WorkingFlowType)
            {
                case AppWorkingFlowType.CreditTradeExecute:
                    this.bondPutbackView?.ShowToast(rsp.ResponseMessage);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Unsubscribes from the singleton and from both credit model events before disposing the
        /// three models.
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

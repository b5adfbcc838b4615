/*
 * Presenter for the stock-account conversion bond screen. It serves TORA instruments, conversion
 * bonds, positions and orders from cache models, sends conversion declarations through the proxy,
 * and relays pushed order, position and trade-reply events to the view. The constructor subscribes
 * to three sources. Dispose unsubscribes from them and disposes the instrument model.
 */
using System.Collections.Generic;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter.Mvp
{
    public class StockConverBondPresetrer
    {
        private readonly MvpInstrumentModel securityModel;
        private readonly PositionModel positionModel;
        private readonly TradeUpdateModel tradeModel;
        public IStockConversionBondView<StockConverBondPresetrer> orderView;

        //初始化
        public StockConverBondPresetrer(IStockConversionBondView<StockConverBondPresetrer> pView)
        {
            orderView = pView;

            securityModel = new MvpInstrumentModel();

            positionModel = new PositionModel();
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;

            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;

        }

        /// <summary>
        /// 收到推送的可转债委托数据
        /// </summary>
        /// <param name="data"></param>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            // Only orders with direction 't' are forwarded, one at a time as a single-element
            // array.
            if (data.Direction == 't')
            {
                orderView?.UpdateRatOrders(new AppToraOrderData[] { data });
            }
        }

        public List<AppInstrumentData> LoadSecurity()
        {
            return securityModel.GetToraInstruments();
        }

        // 可转债信息
        public List<AppConversionBondInfoField> GetAllConversionBonds()
        {
            List<AppConversionBondInfoField> lstBonds = securityModel.GetConversionBond();
            foreach (var bond in lstBonds)
            {
                // The key is the security ID, a dot and the description of the exchange ID cast to
                // ToraExchangeType, the same scheme the credit screen uses with its own enum.
                var security = securityModel.FindSecurity($"{bond.SecurityID}.{((ToraExchangeType)bond.ExchangeID).GetDescription()}");
                // A known security fills only an empty name, while an unknown one gets its ID as
                // its name, replacing any existing name.
                if (security != null)
                {
                    if (string.IsNullOrEmpty(bond.SecurityName))
                    {
                        if (security != null)
                            bond.SecurityName = security.SecurityName;
                        else
                            bond.SecurityName = bond.SecurityID;
                    }
                }
                else
                {
                    bond.SecurityName = bond.SecurityID;
                }
            }
            return lstBonds;
        }

        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            // The flag is ignored. The view is only told to refresh, and positions can be read
            // back through GetAllPostion.
            orderView.UpdetePostion();
        }

        public List<AppCommonPositionData> GetAllPostion()
        {
            return positionModel.GetToraPositions(true);
        }

        public List<AppToraOrderData> LoadOrders()
        {
            return tradeModel.GetToraOrders();
        }

        /// <summary>
        /// 可转债转换申报(股票专用账户)
        /// </summary>
        /// <param name="data"></param>
        public void QueryConversionBondData(AppToraConbersionBondData data)
        {
            // Despite the method name, this sends a RATConversionBondInput order request whose
            // payload is the data converted to its struct form.
            ManageOrderRequest manageOrderRequest = new ManageOrderRequest(AppWorkingFlowType.RATConversionBondInput);
            manageOrderRequest.ToraBondFiled = data.ToStruct();
            AppProxyHandler.Instance.ManageOrder(manageOrderRequest);
        }

        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            var manageTradeResponse = rsp as ManageTradeResponse;
            // Only replies of the RATConversionBond flow reach the view, as a toast of the reply
            // message; other flows are dropped.
            switch (manageTradeResponse.WorkingFlowType)
            {
                case AppWorkingFlowType.RATConversionBond:
                    orderView?.ShowToast(manageTradeResponse.ResponseMessage);
                    break;
                default:
                    break;
            }
        }

        public void Dispose()
        {
            // All three handlers are unsubscribed, but of the three models only the instrument
            // model is disposed here.
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
            positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;

            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            securityModel.Dispose();
        }
    }
}

/*
 * Connects a stock convertible-bond view to cached Tora instruments, positions and orders, sends
 * convertible-bond orders, and forwards live changes to the view. The constructor subscribes to
 * Tora position updates, Tora order updates and the shared manage-trade response event. Dispose
 * removes all three subscriptions and disposes the instrument model. Load methods read the cache
 * on demand, while the handlers push changes as they arrive.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Common.structs;
using System.Collections.Generic;

namespace Jallazo.BizAdapter.Mvp
{
    public class StockConverBondPresetrer
    {
        private MvpInstrumentModel securityModel = null;
        private PositionModel positionModel = null;
        private TradeUpdateModel tradeModel = null;
        public IStockConversionBondView<StockConverBondPresetrer> orderView = null;

        public StockConverBondPresetrer(IStockConversionBondView<StockConverBondPresetrer> pView)
        {
            this.orderView = pView;
            securityModel = new MvpInstrumentModel();
            positionModel = new PositionModel();

            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;

            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;

        }

        //获取所有证券
        public List<AppInstrumentData> LoadSecurity()
        {
            return securityModel.GetToraInstruments();
        }

        /// <summary>
        /// 获取所有标的
        /// </summary>
        /// <returns></returns>
        public List<AppConversionBondInfoField> GetAllConversionBonds()
        {
            // Each bond's name is completed from the Tora instrument list. When the security is
            // found, an existing name is kept. When it is not found, SecurityID becomes the name
            // even if a name was already set.
            List<AppConversionBondInfoField> fields = securityModel.GetConversionBond();
            foreach(var field in fields)
            {
                // The key is SecurityID, a dot, and the description text of ToraExchangeType for
                // the numeric ExchangeID.
                var inst = securityModel.FindSecurity(field.SecurityID + "." + Common.Utility.DescriptionHelper.GetEnumFieldDescription((ToraExchangeType)(field.ExchangeID)));
                if (inst != null)
                {
                    if (string.IsNullOrEmpty(field.SecurityName))
                    {
                        if (inst != null)
                            field.SecurityName = inst.SecurityName;
                        else
                            field.SecurityName = field.SecurityID;
                    }
                }
                else
                {
                    field.SecurityName = field.SecurityID;
                }
            }
            return fields;
        }

        /// <summary>
        /// Passes no data and ignores bUpdateToGui; the view only refreshes its positions, for
        /// example through GetAllPostion.
        /// </summary>
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            orderView.UpdetePostion();
        }

        /// <summary>
        /// 获取所有持仓
        /// </summary>
        /// <returns></returns>
        public List<AppCommonPositionData> GetAllPostion()
        {
            return positionModel.GetToraPositions();
        }

        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            // Only orders whose Direction is 't' reach the view, each one wrapped in a one-element
            // array.
            if (data.Direction == 't')
            {
                orderView?.UpdateRatOrders(new AppToraOrderData[] { data });
            }
        }

        /// <summary>
        /// 查询委托
        /// </summary>
        /// <returns></returns>
        public List<AppToraOrderData> LoadOrders()
        {
            return tradeModel.GetToraOrders();
        }

        /// <summary>
        /// 下单
        /// </summary>
        /// <param name="data"></param>
        public void QueryConversionBondData(AppToraConbersionBondData data)
        {
            // Sends an order in the stock convertible-bond flow rather than a query, using the
            // data converted by ToStruct. The outcome comes back to Instance_RtnManageTrade, which
            // shows it as a toast.
            var request = new Jallazo.Common.RequestResponse.ManageOrderRequest(AppWorkingFlowType.TORASTOCKCONVERTBONDORDER);
            request.ToraBondFiled = data.ToStruct();
            AppProxyHandler.Instance.ManageOrder(request);
        }

        /// <summary>
        /// Reacts only to responses from the stock convertible-bond order flow and shows their
        /// message; other flow types are ignored.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            var response = rsp as ManageTradeResponse;           
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.TORASTOCKCONVERTBONDORDER:
                    orderView?.ShowToast(response.ResponseMessage);
                    break;
            }
        }

        public void Dispose()
        {

            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
            positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            securityModel.Dispose();
        }
    }
}

/*
 * Connects a credit convertible-bond view to cached credit securities, positions and orders, and
 * forwards live changes to that view. The constructor subscribes to credit position updates,
 * credit order updates and the shared manage-trade response event. Dispose removes those
 * subscriptions and disposes the three models, so it has to be called when the view goes away.
 * Load methods read the current cache on demand, while the handlers push changes as they arrive.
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
    public class CreditConverBondPresetrer
    {
        private MvpInstrumentModel securityModel = null;
        private PositionModel positionModel = null;
        private TradeUpdateModel tradeModel = null;
        public ICreditConversionBondView<CreditConverBondPresetrer> orderView = null;

        public CreditConverBondPresetrer(ICreditConversionBondView<CreditConverBondPresetrer> pView)
        {
            this.orderView = pView;
            securityModel = new MvpInstrumentModel();
            positionModel = new PositionModel();

            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
            positionModel.OnMvpCreditPositionUpdated += MPositionModel_OnMvpCreditPositionUpdated;

            tradeModel = new TradeUpdateModel();
            //order相关
            tradeModel.evtCreditOrderUpdated += MTradeModel_evtCreditOrderUpdated;
        }

        //获取所有证券
        public List<AppCreditSecurityData> LoadCreditSecurities()
        {
            return securityModel.GetCreditSecurities();
        }

        /// <summary>
        /// 获取所有标的
        /// </summary>
        /// <returns></returns>
        public List<AppConversionBondInfoField> GetAllConversionBonds()
        {
            // Each bond's name is completed from the credit security list. When the security is
            // found, an existing name is kept. When it is not found, SecurityID becomes the name
            // even if a name was already set.
            List<AppConversionBondInfoField> fields = securityModel.GetCreditConversionBond();
            foreach (var field in fields)
            {
                // The key is SecurityID, a dot, and the description text of
                // TTORATstpExchangeIDType for the numeric ExchangeID.
                var inst = securityModel.FindCreditSecurity(field.SecurityID + "." + Common.Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)(field.ExchangeID)));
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
        /// Passes no data and ignores bUpdateToGui; the view is only told to refresh its positions,
        /// for example through GetCreditPostions.
        /// </summary>
        private void MPositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            orderView.UpdetePostion();
        }

        /// <summary>
        /// 获取所有持仓
        /// </summary>
        /// <returns></returns>
        public List<AppCreditPositionData> GetCreditPostions()
        {
            return positionModel.GetCreditPositions();
        }

        private void MTradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            // Only orders whose Direction is 't' reach the view, each one wrapped in a one-element
            // array.
            if (data.Direction == 't')
            {
                orderView?.UpdateRatOrders(new AppCreditOrderData[] { data });
            }
        }

        /// <summary>
        /// 查询委托
        /// </summary>
        /// <returns></returns>
        public List<AppCreditOrderData> LoadCreditOrders()
        {
            return tradeModel.GetCreditOrders();
        }

        /// <summary>
        /// Only responses from the credit convertible-bond order flow are shown, as a toast with
        /// the response message; other flow types are ignored.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            var response = rsp as ManageTradeResponse;
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.TORACREDITCONVERTBONDORDER:
                    orderView?.ShowToast(response.ResponseMessage);
                    break;
            }
        }

        public void Dispose()
        {

            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
            positionModel.OnMvpCreditPositionUpdated -= MPositionModel_OnMvpCreditPositionUpdated;
            tradeModel.evtCreditOrderUpdated -= MTradeModel_evtCreditOrderUpdated;
            securityModel.Dispose();
            positionModel.Dispose();
            tradeModel.Dispose();
        }
    }
}

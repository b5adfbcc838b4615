/*
 * Presenter for the credit-account conversion bond screen. It pulls credit securities, conversion
 * bonds, positions and orders from three cache models and relays their push events to the view.
 * The constructor subscribes to the proxy's trade replies, credit position updates and credit
 * order updates. Dispose removes those handlers and disposes all three models, so it has to be
 * called when the view closes.
 */
using System.Collections.Generic;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.BizAdapter.Mvp
{
    public class CreditConverBondPresetrer
    {
        private readonly MvpInstrumentModel securityModel;
        private readonly PositionModel positionModel;
        private readonly TradeUpdateModel tradeModel;
        public ICreditConversionBondView<CreditConverBondPresetrer> orderView;

        //初始化
        public CreditConverBondPresetrer(ICreditConversionBondView<CreditConverBondPresetrer> pView)
        {
            orderView = pView;

            securityModel = new MvpInstrumentModel();

            positionModel = new PositionModel();
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
            positionModel.OnMvpCreditPositionUpdated += MPositionModel_OnMvpCreditPositionUpdated;

            tradeModel = new TradeUpdateModel();
            tradeModel.evtCreditOrderUpdated += MTradeModel_evtCreditOrderUpdated;

        }

        public List<AppCreditSecurityData> LoadCreditSecurities()
        {
            return securityModel.GetCreditSecurities();
        }

        /// <summary>
        /// 可转债信息
        /// </summary>
        /// <returns></returns>
        public List<AppConversionBondInfoField> GetAllConversionBonds()
        {
            List<AppConversionBondInfoField> lstBonds = securityModel.GetCreditConversionBond();
            foreach (var bond in lstBonds)
            {
                // The lookup key is the bond's security ID, a dot, then the description text of
                // its exchange ID cast to the TORA exchange enum.
                var security = securityModel.FindCreditSecurity($"{bond.SecurityID}.{((TTORATstpExchangeIDType)bond.ExchangeID).GetDescription()}");
                // A found security only fills a blank name, while an unfound one overwrites the
                // bond's name with its ID, even a name already set. For example, a bond with an
                // empty name and a found security takes security.SecurityName, and a bond named
                // "X" with no security becomes its SecurityID.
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

        private void MPositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            // The flag is ignored. The view is only told to refresh and can read the list back
            // through GetCreditPostions.
            orderView.UpdetePostion();
        }

        public List<AppCreditPositionData> GetCreditPostions()
        {
            return positionModel.GetCreditPositions(true);
        }

        private void MTradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            // Only orders with direction 't' reach the view, each wrapped as a one-element array.
            if (data.Direction == 't')
            {
                orderView?.UpdateRatOrders(new AppCreditOrderData[] { data });
            }
        }

        public List<AppCreditOrderData> LoadCreditOrders()
        {
            return tradeModel.GetCreditOrders(true);
        }

        
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            var manageTradeResponse = rsp as ManageTradeResponse;
            // Only replies of the RATCreditConversionBond flow are shown, as a toast of the reply
            // message; other flows are ignored.
            switch (manageTradeResponse.WorkingFlowType)
            {
                case AppWorkingFlowType.RATCreditConversionBond:
                    orderView?.ShowToast(manageTradeResponse.ResponseMessage);
                    break;
                default:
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

/*
 * Connects a market view to four models: the SW base-data model, the login model, the instrument
 * model and the asset model. The constructor subscribes to swModel's base-data event, and each
 * notification pulls fresh base data and pushes it to the view. Query methods forward to the
 * instrument and asset models. LoginMd sends the market-data and market-sector logins through the
 * AppProxyHandler singleton. Dispose unsubscribes the handler and then disposes all four models.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Jallazo.BizAdapter.Mvp
{
    public class MarketBasePresenter : IMarketBasePresenter, IDisposable
    {
        SwBaseModel swModel;
        IMarketBaseView<IMarketBasePresenter> baseView;
        XtraLoginModel loginModel;

        MvpInstrumentModel instModel;
        XtraMyAssetModel assetModel;
        public MarketBasePresenter(IMarketBaseView<IMarketBasePresenter> pView)
        {
            swModel = new SwBaseModel();
            // The handler is attached before baseView is assigned, so it uses a null-conditional
            // call in case the event fires before the view exists.
            swModel.evtNtfyBasedataUpdated += SwModel_evtNtfyBasedataUpdated;

            baseView = pView;

            loginModel=new XtraLoginModel();
            instModel = new MvpInstrumentModel();
            assetModel = new XtraMyAssetModel();
        }

        private void LoginModel_evtSglUdSecurityUpdated(JallazoApiUdSecurityData data, SKOperationType optType)
        {
        }

        private void MarketModel_OnToraMarketUpdated(Common.MetaData.AppMarketData data)
        {
        }

        private void MarketModel_OnCtpMarketUpdated(Common.MetaData.AppMarketData data)
        {
        }

        private void LoginModel_evtUdSecurityUpdated()
        {
        }

        #region public interfaces

        private void SwModel_evtNtfyBasedataUpdated()
        {
            BaseData data = swModel.GetSwBaseData();
            // A null base-data result is not passed to the view.
            if (data != null) baseView?.UpdateBaseData(data);
        }
        public void LoadSwMarketIp(out string ip, out int port)
        {
            swModel.GetSwMarketIp(out ip, out port);
        }

        public List<AppInstrumentData> GetAllMarketData()
        {
            return instModel.GetToraInstrumentsDone();
        }
        public List<AppInstrumentData> GetAllCTPMarketDataDone()
        {
            return instModel.GetCtpInstrumentsDone();
        }

        /// <summary>
        /// Builds one string per ETF by grouping member rows on EtfPmKey. The first member writes
        /// "key|memberKey.name" and each later member appends "_memberKey.name". For example, rows
        /// (E,A,n1) and (E,B,n2) give "E|A.n1_B.n2". A null member list gives an empty list.
        /// </summary>
        public List<string> GetETFData()
        {
            List<AppEtfBasketData> etfKeyIds= instModel.GetEtfMembers();
            Dictionary<string, string> dicEtf = new Dictionary<string, string>();
            if (etfKeyIds!=null)
            {
                foreach (var etf in etfKeyIds)
                {
                    if (!dicEtf.ContainsKey(etf.EtfPmKey))
                    {
                        dicEtf.Add(etf.EtfPmKey, etf.EtfPmKey + "|" + etf.ETFSecurityIDPmKey + "."+etf.SecurityName);
                    }
                    else
                    {
                        dicEtf[etf.EtfPmKey] += "_" + etf.ETFSecurityIDPmKey + "."+etf.SecurityName;
                    }
                }

            }
           
            return dicEtf.Values.ToList();
        }
        public AppAssetData GetCtpAsset()
        {
            return assetModel.GetCtpAsset();
        }
        public AppCreditTradingAccountData GetCreditAsset(string serverId)
        {
            return assetModel.GetCreditAssetByServerID(serverId);
        }
        ///获取信用账户
        public AppCreditTradingAccountData GetCreditAsset()
        {
            return this.assetModel.GetCreditAsset(); 
        }
        public BaseData LoadSwBaseData()
        {
            return swModel.GetSwBaseData();
        }

        public AppMarketData GetEmptyMarketBySysCode(string sysCode)
        {
            return swModel.GetEmptyMarketBySysCode(sysCode);
        }

        public List<JallazoApiUdSecurityData> LoadUdSecurity()
        {
            return null;
        }

        /// <summary>
        /// Sends three login requests in order: futures market-data front, stock market-data front,
        /// then the market-sector server. Each request uses the Real environment and an address
        /// taken from loginModel.
        /// </summary>
        public void LoginMd()
        {

            var reqLoginFut = new ManageLoginRequest(AppWorkingFlowType.拉取证券期货行情前置登陆请求);
            reqLoginFut.reqLoginAppData = new object[]{AppLoginEnvironment.Real,loginModel.GetFutureMDFront().PrdMDFront};
	        AppProxyHandler.Instance.ManageLogin(reqLoginFut);

            var reqLoginStock = new ManageLoginRequest(AppWorkingFlowType.拉取证券现货行情前置登陆请求);
            reqLoginStock.reqLoginAppData = new object[] { AppLoginEnvironment.Real, loginModel.GetStockMDFront().PrdMDFront };
            AppProxyHandler.Instance.ManageLogin(reqLoginStock);


            var reqLoginMarketSector= new ManageCQCMarketSectorRequest(AppWorkingFlowType.拉取市场板块登陆请求);
            // The tuple pairs the sector server address from loginModel with two fixed credential
            // strings.
            reqLoginMarketSector.LoginPara = new Tuple<string, string, string>(loginModel.GetSkServer().SkCQCServerAddress, "demouser", "<password>");
            AppProxyHandler.Instance.ManageCQCMarketSector(reqLoginMarketSector);
        }

        public JallazoApiUdSecurityData GetUdSecurity(string pInstId)
        {
            return null;
        }

        public void RegisterUdView(IUdMarketView<IMarketBasePresenter> pView)
        {
        }

        public void RegisterSecurityView(IMarketView<IMarketBasePresenter> pView)
        {
        }
        public void RegisterFutureView(IMarketView<IMarketBasePresenter> pView)
        {
        }
        public void RegisterFutureControl(IFutureMarketControlView<IMarketBasePresenter> pView)
        {
        }
        public AppMarketData GetMarket(string pSecurityId, bool bCtp)
        {
            return null;
        }

        /// <summary>
        /// Returns the same Tora instrument list as GetAllMarketData.
        /// </summary>
        public List<AppInstrumentData> GetAllAppInstrumentData()
        {
            return instModel.GetToraInstrumentsDone();
        }
        #endregion

        public void Dispose()
        {
            // Removing the handler first means swModel no longer holds a reference to this
            // presenter when it is disposed.
            swModel.evtNtfyBasedataUpdated -= SwModel_evtNtfyBasedataUpdated;

            swModel.Dispose();
            loginModel.Dispose();

            instModel.Dispose();
            assetModel.Dispose();
        }
    }
}

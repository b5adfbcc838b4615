/*
 * Runs the client's login, startup and exit workflow through one shared presenter. View calls
 * become ManageLoginRequest or ManageJallazoRequest objects passed to AppProxyHandler.Instance,
 * while an XtraLoginModel saves and reads API accounts. A view attaches later through
 * InitLoginView and gets loading, error and completion feedback. ReqLoginApi records the chosen
 * login type and clears the matching Global query-init flags, and logout and exit go through an
 * event, cache clearing and a bounded wait.
 */
namespace Jallazo.BizAdapter.Mvp
{
    using System.Collections.Generic;
    using Jallazo.Cache.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.RequestResponse;

    public class XtraLoginPresenter
    {
        /// <summary>
        /// Sole instance; the constructor is private, so all callers share one model, one view and
        /// one set of event subscriptions.
        /// </summary>
        public static readonly XtraLoginPresenter Instance = new XtraLoginPresenter();

        private XtraLoginModel Model;
        private IXtraLoginView<XtraLoginPresenter> View;

        public event DlgAppInited evtAppInited;
        public event DlgApiLogined evtApiLogined;
        public event DlgApiLogouted evtApiLogouted;
        
        private object gLocker = new object();
        /// <summary>
        /// Polled by ReqExitApp and reset to false at the start of each exit request.
        /// </summary>
        private bool gWaitForExit = false;

        private ApiLoginType curLoginType;
        /// <summary>
        /// Stays Simulation until SetEnvironment changes it; passed to the model whenever accounts
        /// are saved.
        /// </summary>
        private AppLoginEnvironment appLoginEnvironment = AppLoginEnvironment.Simulation;

        /// <summary>
        /// Subscribes to AppProxyHandler's response events once, since only the static Instance
        /// runs this constructor.
        /// </summary>
        XtraLoginPresenter()
        {
            this.Model = new XtraLoginModel();
            AppProxyHandler.Instance.RspManageJallazo += new DlgHandleResponse(Instance_RspManageJallazo);
            AppProxyHandler.Instance.RspManageLogin += new DlgHandleResponse(Instance_RspManageLogin);
        }

        public void SetEnvironment(AppLoginEnvironment loginEnvironment)
        {
            this.appLoginEnvironment = loginEnvironment;

        }

        #region ResponseRevievedRoutine

        void Instance_RspManageJallazo(AppResponse rsp)
        {
        }

        /// <summary>
        /// Must run before ReqAuthKey gets an empty number, because that path uses View without a
        /// null check; registering the view lets Logouted dispose its data sources.
        /// </summary>
        public void InitLoginView(IXtraLoginView<XtraLoginPresenter> pView)
        {            
            this.View = pView;
            AppGuiDataSourceDisposer.AddView(this.View);
        }

        void Instance_RspManageLogin(AppResponse rsp)
        {            
        }

        #endregion

        public bool ReqAuthKey(string mobileNo)
        {
            // A null or empty number is rejected locally with an error message and a false result,
            // and no request is sent.
            if(string.IsNullOrEmpty(mobileNo))
            {
                View.ShowErrMsg("请输入手机号码");
                return false;
            }

            ManageLoginRequest req = new ManageLoginRequest(AppWorkingFlowType.SignInF_AuthReq);
            req.reqMobileNo = mobileNo;

            AppProxyHandler.Instance.ManageLogin(req);
            return true;
        }

        public void ReqLogin(string mobileNo, string authKey)
        {
            ManageLoginRequest req = new ManageLoginRequest(AppWorkingFlowType.SignInF_Auth2);
            req.reqMobileNo = mobileNo;
            req.reqAuthKey = authKey;

            AppProxyHandler.Instance.ManageLogin(req);
        }

        public void ReqLoginApi(APIType apiType, bool savePass, params object[] data)
        {
            // Accounts are saved with the current environment before the view or any flags change.
            Model.SaveLocalApiAccounts(
                apiType, 
                savePass,
                data,
                appLoginEnvironment);

            View?.ShowLoadingForm();

            // Each API type clears only the Global query-init flags it relies on; Skyway clears
            // five, covering both futures and stock. Any other APIType leaves curLoginType and all
            // flags unchanged.
            if (apiType == APIType.SKAPI_CTP)
            {
                this.curLoginType = ApiLoginType.CtpFuture;
                Global.CtpTdQryInitDone = false;
                Global.SkFutureQryInitDone = false;
            }
            else if (apiType == APIType.SKAPI_TORA)
            {
                this.curLoginType = ApiLoginType.ToraStock;
                Global.ToraTdQryInitDone = false;
                Global.SkStockQryInitDone = false;
            }
            else if (apiType == APIType.SKYWAY)
            {
                this.curLoginType = ApiLoginType.Skyway;
                Global.CtpTdQryInitDone = false;
                Global.ToraTdQryInitDone = false;
                Global.SkywayQryInitDone = false;
                Global.SkFutureQryInitDone = false;
                Global.SkStockQryInitDone = false;
            }
            else if (apiType == APIType.SKAPI_TORAOPTION)
            {
                this.curLoginType = ApiLoginType.ToraOption;
                Global.ToraTdOptionQryInitDone = false;
            }
        }
        
        public void ReqLoginSkyway()
        {
            this.curLoginType = ApiLoginType.Skyway;
        }

        /// <summary>
        /// Only CtpFuture and ToraStock map to a request, SignInF_11 and SignInF_12; any other
        /// login type sends nothing.
        /// </summary>
        public void ReqLoginSkyway(ApiLoginType lgType)
        {
            if (lgType == ApiLoginType.CtpFuture)
            {
                ManageLoginRequest req = new ManageLoginRequest(AppWorkingFlowType.SignInF_11);
                AppProxyHandler.Instance.ManageLogin(req);
            }
            else if (lgType == ApiLoginType.ToraStock)
            {
                ManageLoginRequest req = new ManageLoginRequest(AppWorkingFlowType.SignInF_12);
                AppProxyHandler.Instance.ManageLogin(req);
            }
        }

        public void ReqLogout()
        {
            if (evtApiLogouted != null)
            {
                evtApiLogouted();
            }
        }

        public void LoginErr(string errMsg)
        {
            // A failed login is shown as a timeout, then the message follows; both calls are
            // skipped when no view is attached.
            View?.AccountLoginTimeout();
            View?.ShowErrMsg(errMsg);
        }

        public void SwLoginSuccess()
        {
            View?.AccountLoginDone();
        }

        #region AppInitializeProcess

        public void InitAppData()
        {
            // Listeners learn that initialization started before the request goes out.
            if (this.evtAppInited != null) this.evtAppInited("开始初始化客户端", false, false);

            ManageJallazoRequest req = new ManageJallazoRequest(AppWorkingFlowType.JallazoF_0);
            AppProxyHandler.Instance.ManageJallazo(req);
        }

        #endregion

        public bool ReqExitApp()
        {
            ManageJallazoRequest req = new ManageJallazoRequest(AppWorkingFlowType.TerminateJallazoF);
            AppProxyHandler.Instance.ManageJallazo(req);

            this.gWaitForExit = false;
            // Blocks the calling thread in 10 ms steps for at most 10000 ms, about 1000
            // iterations, and returns true whether or not gWaitForExit was set.
            int waitingTime = 10000;

            while (!gWaitForExit && waitingTime > 0)
            {
                waitingTime -= 10;
                System.Threading.Thread.Sleep(10);
            }

            return true;
        }

        public List<JallazoApiAccountData> GetApiAccounts()
        {
            // Accounts are looked up by the mobile number held in Global.LoginedMobileNo.
            return Model.GetApiAccounts(Global.LoginedMobileNo);
        }

        public NSightAccountData GetNsightAccount()
        {
            return Model.GetNSightAccount();
        }

        public AppLoginEnvironment GetLoginEnvironment()
        {
            return this.appLoginEnvironment;
        }

        public void Logouted()
        {
            // Clears the cache first, then disposes GUI data sources registered by views such as
            // the one from InitLoginView.
            AppCacheFactory.ClearCache();
            AppGuiDataSourceDisposer.DisposeGuiDataSource();
        }
    }
}

/*
 * A single shared presenter sits between a login view and the shared AppProxyHandler. It checks
 * input, builds ManageLoginRequest or ManageJallazoRequest objects tagged with a workflow type,
 * and passes them to the proxy, while recording which API login route is in progress. The
 * constructor subscribes to the proxy's two response events, but both handlers are empty. Within
 * this class, the view learns of results only through the public LoginErr and SwLoginSuccess
 * methods. InitLoginView must run before ReqAuthKey, and ReqExitApp blocks the caller for up to
 * about ten seconds.
 */
using System;
using System.Collections.Generic;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;

namespace Jallazo.BizAdapter.Mvp
{
    // 页面逻辑类，扮演Presenter角色。
    public class XtraLoginPresenter
    {
        /// <summary>
        /// Eager singleton with a private constructor, so every caller shares one Model, one View
        /// and one pair of event subscriptions.
        /// </summary>
        public static readonly XtraLoginPresenter Instance = new XtraLoginPresenter();

        private XtraLoginModel Model;
        private IXtraLoginView<XtraLoginPresenter> View;
        /// <summary>
        /// Login route chosen by the last ReqLoginApi or parameterless ReqLoginSkyway call.
        /// </summary>
        private ApiLoginType curLoginType;

        public event DlgAppInited evtAppInited;
        public event DlgApiLogined evtApiLogined;
        public event DlgApiLogouted evtApiLogouted;

        private Object gLocker = new object();
        /// <summary>
        /// Loop flag for ReqExitApp, cleared before each wait.
        /// </summary>
        private Boolean gWaitForExit = false;
        /// <summary>
        /// Passed along with every account save in ReqLoginApi and returned by GetLoginEnvironment.
        /// </summary>
        private AppLoginEnvironment appLoginEnvironment = AppLoginEnvironment.Serivce;

        private XtraLoginPresenter()
        {
            Model = new XtraLoginModel();
            // Because the instance is a singleton, these handlers are attached once for the life
            // of the process.
            AppProxyHandler.Instance.RspManageJallazo += Instance_RspManageJallazo;
            AppProxyHandler.Instance.RspManageLogin += Instance_RspManageLogin;
        }

        public void SetEnvironment(AppLoginEnvironment loginEnvironment)
        {
            this.appLoginEnvironment = loginEnvironment;
        }

        private void Instance_RspManageJallazo(AppResponse rsp)
        {
        }


        public void InitLoginView(IXtraLoginView<XtraLoginPresenter> pView)
        {
            this.View = pView;
            // Registers the view with the disposer that Logouted later asks to dispose GUI data
            // sources.
            AppGuiDataSourceDisposer.AddView(View);
        }

        private void Instance_RspManageLogin(AppResponse rsp)
        {
        }

        public Boolean ReqAuthKey(String mobileNo)
        {
            //检查是否有输入完整的手机号
            if (String.IsNullOrEmpty(mobileNo))
            {
                View.ShowErrMsg("请输入手机号码");
                return false;
            }
            // First step of the two-step phone login; the key the user receives is then sent
            // through ReqLogin.
            ManageLoginRequest req = new ManageLoginRequest(AppWorkingFlowType.LOGIN_MANAGE_SACTIVEKEY);
            req.reqMobileNo = mobileNo;
            AppProxyHandler.Instance.ManageLogin(req);
            return true;
        }

        public void ReqLogin(String mobileNo, String authKey)
        {
            ManageLoginRequest req = new ManageLoginRequest(AppWorkingFlowType.LOGIN_MANAGE_AUTH);
            req.reqMobileNo = mobileNo;
            req.reqAuthKey = authKey;
            AppProxyHandler.Instance.ManageLogin(req);
        }

        public void ReqLoginApi(APIType apiType, Boolean savePass, params Object[] data)
        {
            //缓存api账户信息
            Model.SaveLocalApiAccounts(apiType, savePass, data, appLoginEnvironment);

            View?.ShowLoadingForm(); //正在登录API提示

            // Each branch resets the query-init flags of the back ends that route uses; Jallazo
            // resets five flags. An unmatched type leaves curLoginType and all flags unchanged.
            if (apiType == APIType.CtpTraderApi)
            {
                curLoginType = ApiLoginType.SKYWAY_TO_CTPFUTURE;
                Global.CtpTdQryInitDone = false;
                Global.SkFutureQryInitDone = false;
            }
            else if (apiType == APIType.ToraTraderApi)
            {
                curLoginType = ApiLoginType.SKYWAY_TO_TORASTOCK;
                Global.ToraTdQryInitDone = false;
                Global.SkStockQryInitDone = false;
            }else if ( apiType == APIType.Jallazo )
            {
                curLoginType = ApiLoginType.SKYWAY_TO_MULTI;
                Global.CtpTdQryInitDone = false;
                Global.ToraTdQryInitDone = false;
                Global.SkywayQryInitDone = false;
                Global.SkFutureQryInitDone = false;
                Global.SkStockQryInitDone = false;
            }else if( apiType == APIType.ToraOptionApi)
            {
                curLoginType = ApiLoginType.SKYWAY_TO_TORAOPTION;
                Global.ToraTdOptionQryInitDone = false;
            }
        }

        public void ReqLoginSkyway()
        {
            this.curLoginType = ApiLoginType.SKYWAY_TO_MULTI;
        }

        public void ReqLoginSkyway(ApiLoginType lgType)
        {
            // Only the CTP future and Tora stock routes send a request; any other value does
            // nothing.
            if ( lgType == ApiLoginType.SKYWAY_TO_CTPFUTURE )
            {
                ManageLoginRequest reqLoginSkyway = new ManageLoginRequest(AppWorkingFlowType.LOGIN_MANAGE_SKYWAY_CTPFUTURE);
                AppProxyHandler.Instance.ManageLogin(reqLoginSkyway);
            }else if(lgType == ApiLoginType.SKYWAY_TO_TORASTOCK )
            {
                ManageLoginRequest reqLoginSkyway = new ManageLoginRequest(AppWorkingFlowType.LOGIN_MANAGE_SKYWAY_TORASTOCK);
                AppProxyHandler.Instance.ManageLogin(reqLoginSkyway);
            }
        }

        public void ReqLogout()
        {
            evtApiLogouted?.Invoke();
        }

        public void LoginErr( String errMsg)
        {
            // Timeout state is signalled before the message is shown.
            View?.AccountLoginTimeout();
            View?.ShowErrMsg(errMsg);
        }

        public void SwLoginSuccess()
        {
            View?.AccountLoginDone();
        }


        public void InitAppData()
        {
            evtAppInited?.Invoke( "开始初始化客户端" , false,false);

            ManageJallazoRequest req = new ManageJallazoRequest(AppWorkingFlowType.JALLAZO_INIT);
            ///初始化关键信息
            AppProxyHandler.Instance.ManageJallazo(req);
        }

        public Boolean ReqExitApp()
        {
            ManageJallazoRequest req = new ManageJallazoRequest(AppWorkingFlowType.JALLAZO_EXIT);
            AppProxyHandler.Instance.ManageJallazo(req);
            gWaitForExit = false;
            // Polls every 10 ms, taking 10000 / 10 = 1000 steps, so the wait lasts at most about
            // 10 s; the method returns true whether or not the flag was set.
            int  WAITTIME = 10000;
            while( !gWaitForExit && WAITTIME > 0 )
            {
                WAITTIME -= 10;
                System.Threading.Thread.Sleep(10);
            }

            return true;
        }

        public List<Jallazo.Common.MetaData.JallazoApiAccountData> GetApiAccounts()
        {
            // Accounts are looked up by the mobile number held in Global.LoginedMobileNo.
            return Model.GetApiAccounts(Global.LoginedMobileNo);
        }

        public Jallazo.Common.MetaData.NSightAccountData GetNsightAccount()
        {
            return Model.GetNSightAccount();
        }

        public AppLoginEnvironment GetLoginEnvironment()
        {
            return this.appLoginEnvironment;
        }

        public void Logouted()
        {
            // The cache is cleared before the GUI data sources registered through InitLoginView
            // are disposed.
            AppCacheFactory.ClearCache();
            AppGuiDataSourceDisposer.DisposeGuiDataSource();
        }
    }
}

/*
 * A disconnect notice window that listens for login-management responses and drives automatic
 * reconnection for the stock, credit and option trading fronts and for their value-added service
 * logins. Responses arrive through AppProxyHandler's RspManageLogin event. Disconnect reports are
 * moved onto the UI thread with BeginInvoke, so Show_User must create the window handle first.
 * Each front disconnect logs the account out, adds the market to needLoginMarkets, shows the
 * status text, and calls ReLogin. ReLogin's background loop keeps waiting, closing login forms and
 * calling LoginApi while a shared Global disconnect flag stays set. HandleRestart reads encrypted
 * saved login data at start-up and feeds it into the same ReLogin path.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    public partial class JallaZoConnectFrm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Token source for the front reconnect loops; each ReLogin call replaces it, and the loops
        /// read this field at every delay, so they wait on whichever source is current.
        /// </summary>
        CancellationTokenSource _cts;
        /// <summary>
        /// Token source for the value-added service reconnect loops started by ReLoginCQC; each
        /// call to ReLoginCQC replaces it.
        /// </summary>
        CancellationTokenSource _cts1;
        /// <summary>
        /// Markets whose trading front has dropped; updateStatusLabel builds the label text from
        /// this set, and hiding the form with the button leaves it intact.
        /// </summary>
        HashSet<ApiLoginType> needLoginMarkets = new HashSet<ApiLoginType>();
        /// <summary>
        /// Set while a stock reconnect loop runs, so a second report for the same market returns
        /// without starting another loop; cleared when both stock loops end.
        /// </summary>
        bool stockReloginFlag = false;
        /// <summary>
        /// Same guard as stockReloginFlag, for the credit market loop.
        /// </summary>
        bool creditReloginFlag = false;
        /// <summary>
        /// Same guard as stockReloginFlag, for the option market loop, which has only the front
        /// loop.
        /// </summary>
        bool optionReloginFlag = false;
        public JallaZoConnectFrm()
        {
            InitializeComponent();
            InitGUI();
            CommonControlStyleManage.SetFormSizConst(this, Size);
            // Subscribes in the constructor so that responses arriving before the form is first
            // shown are still seen; the handler drops them until a handle exists.
            AppProxyHandler.Instance.RspManageLogin += Instance_RspManageLogin;
        }

        private void InitGUI()
        {
            BackColor = AppConstantString.AppBackColor;
            btn_Connect.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_Connect.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Creates the native window handle without a visible flash: showing at zero opacity forces
        /// the handle, hiding keeps it alive, and opacity is restored for later real shows. The
        /// response handler returns early without a handle, and BeginInvoke needs one.
        /// </summary>
        public void Show_User()
        {
            Opacity = 0;
            Show();
            Hide();
            Opacity = 1;
        }
        private void Instance_RspManageLogin(AppResponse rsp)
        {
            // Reports that arrive before Show_User or a first Show has created the handle are
            // ignored, since BeginInvoke below would fail without one.
            if (!IsHandleCreated)
                return;
            AppResponse thisResponse = new AppResponse();
            thisResponse.ResponseMessage = rsp.ResponseMessage;
            thisResponse.ResponseStatus = rsp.ResponseStatus;
            thisResponse.ResponseTime = rsp.ResponseTime;
            // Only ManageLoginResponse carries the working-flow and login types used to pick the
            // action; any other response type is ignored.
            if (rsp is ManageLoginResponse)
            {
                ManageLoginResponse riskresponse = rsp as ManageLoginResponse;
                string centerlableText = "";

                // The outer switch picks the kind of event from the working flow, and the inner
                // switches pick the market from apiLoginType.
                switch (riskresponse.workingFlowType)
                {
                    // The traders report a dropped front on their login flows, marked by the
                    // login type (StockTraderHandler, CreditTraderHandler, OptionTraderHandler).
                    case AppWorkingFlowType.RS_LoginGu_Ret:
                    case AppWorkingFlowType.CQCCreditLogin:
                    case AppWorkingFlowType.OptionTradeLogin:
                        switch (riskresponse.apiLoginType)
                        {
                            case ApiLoginType.CQCReconnect: //现货断线
                                // Work is posted to the UI thread because it updates lab_Status
                                // and btn_Connect and shows the form; the event itself may be
                                // raised on another thread.
                                this.BeginInvoke((EventHandler)delegate (object a, EventArgs b)
                                {
                                    // The node list and saved password are read before
                                    // LogoutAccount runs, and these copies are what the reconnect
                                    // loop later passes to LoginApi.
                                    StandardAuthResponse_MarketItem_SelectedMarketItem[] stock = MtpNodeManger.Dft.StkNodes.ToArray();
                                    string password = LoginV2Presenter.Instance.mStockPass;
                                    // ReLogin's stock loop keeps retrying only while this flag is
                                    // true, so it must be set before ReLogin starts; other code
                                    // clearing it ends the loop.
                                    Global.IsToraTDDisConnect = true;
                                    LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.STOCK_ACCOUNT);
                                    needLoginMarkets.Add(ApiLoginType.STOCK_TDAPI);
                                    updateStatusLabel();
                                    btn_Connect.Enabled = true;
                                    ReLogin(ApiLoginType.STOCK_TDAPI, stock, password);
                                });
                                break;
                            case ApiLoginType.CreditDisConnect:
                                this.BeginInvoke((EventHandler)delegate (object a, EventArgs b)
                                {
                                    StandardAuthResponse_MarketItem_SelectedMarketItem[] credit = MtpNodeManger.Dft.CrtNodes.ToArray();
                                    string password = LoginV2Presenter.Instance.mCreditPass;
                                    Global.IsCreditTDDisConnect = true;
                                    LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.CREDIT_ACCOUNT);
                                    needLoginMarkets.Add(ApiLoginType.CREDIT_TDAPI);
                                    updateStatusLabel();
                                    btn_Connect.Enabled = true;
                                    ReLogin(ApiLoginType.CREDIT_TDAPI, credit, password);
                                });
                                break;
                            // Futures disconnects only log out and show the notice; there is no
                            // automatic reconnect for this market here.
                            case ApiLoginType.CTP_TDAPI://期货
                                this.BeginInvoke((EventHandler)delegate (object a, EventArgs b)
                                {
                                    Global.IsCtpTDDisconnect = true;
                                    LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.CTP_ACCOUNT);
                                    needLoginMarkets.Add(ApiLoginType.CTP_TDAPI);
                                    updateStatusLabel();
                                    btn_Connect.Enabled = true;
                                });
                                break;
                            case ApiLoginType.StockOption_Disconnected:
                                this.BeginInvoke((EventHandler)delegate (object a, EventArgs b)
                                {
                                    StandardAuthResponse_MarketItem_SelectedMarketItem[] nodes = MtpNodeManger.Dft.OPTNodes.ToArray();
                                    string password = LoginV2Presenter.Instance.mOptionPass;
                                    Global.IsOptionTDDisconnect = true;
                                    LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.OPTION_ACCOUNT);
                                    needLoginMarkets.Add(ApiLoginType.OPTION_TDAPI);
                                    updateStatusLabel();
                                    btn_Connect.Enabled = true;
                                    ReLogin(ApiLoginType.OPTION_TDAPI, nodes, password);
                                });
                                break;
                        }
                        break;
                    case AppWorkingFlowType.login_force_logout:
                        // Runs directly on the raising thread, without BeginInvoke, and does not
                        // touch this form.
                        LoginV2Presenter.Instance.ForceLogout();
                        break;
                    case AppWorkingFlowType.CQC_StockLogout:
                    case AppWorkingFlowType.CQC_CreditLogout:
                    case AppWorkingFlowType.CQC_OptionLogout:
                        switch (riskresponse.apiLoginType)
                        {
                            case ApiLoginType.LOGIN_CQC_STOCK: //增值服务现货断线
                                this.BeginInvoke((EventHandler)delegate (object a, EventArgs b)
                                {
                                    // Value-added service reconnects pass a market code together
                                    // with the stored user id and password; the loop in ReLoginCQC
                                    // retries until the matching Global login flag turns true.
                                    ReLoginCQC(ApiLoginType.LOGIN_CQC_STOCK, "1", Global.LoginedStockUserId, LoginV2Presenter.Instance.mStockPass);
                                });
                                break;
                            case ApiLoginType.LOGIN_CQC_CREDIT:
                                this.BeginInvoke((EventHandler)delegate (object a, EventArgs b)
                                {
                                    ReLoginCQC(ApiLoginType.LOGIN_CQC_CREDIT, "2", Global.LoginedCreditUserId, LoginV2Presenter.Instance.mCreditPass);
                                });
                                break;
                            case ApiLoginType.LOGIN_CQC_OPTION:
                                this.BeginInvoke((EventHandler)delegate (object a, EventArgs b)
                                {
                                    ReLoginCQC(ApiLoginType.LOGIN_CQC_OPTION, "3", Global.LoginedOptionUserId, LoginV2Presenter.Instance.mOptionPass);
                                });
                                break;
                        }
                        break;
                }

            }
        }
        /// <summary>
        /// Joins the display names of the markets in needLoginMarkets with "&amp;&amp;" in set
        /// enumeration order and adds the disconnect suffix; for a set holding STOCK_TDAPI then
        /// CREDIT_TDAPI the label reads "现货市场&amp;&amp;两融市场连接已断开". It also shows the form, so
        /// calling it brings the notice up.
        /// </summary>
        private void updateStatusLabel()
        {
            string resultlable = "";
            foreach (var item in needLoginMarkets)
            {
                // A separator is added only once the text already has a name, so a single market
                // gets no leading "&&".
                if (!string.IsNullOrEmpty(resultlable))
                    resultlable += "&&";
                if (item == ApiLoginType.CTP_TDAPI)
                {
                    resultlable += "期货市场";
                }
                else if (item == ApiLoginType.STOCK_TDAPI)
                {
                    resultlable += "现货市场";
                }
                else if (item == ApiLoginType.CREDIT_TDAPI)
                {
                    resultlable += "两融市场";
                }
                else if (item == ApiLoginType.OPTION_TDAPI)
                {
                    resultlable += "期权市场";
                }
            }
            // With an empty set only the suffix is shown; a market value not in the four branches
            // adds nothing but still gets a separator if text precedes it.
            lab_Status.Text = resultlable + "连接已断开";
            Show();
        }

        private void JallaZoConnectFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close is cancelled and the form hidden, so the instance and its handle live on
            // for later disconnect reports; application exit and system shutdown close it.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Hide();
        }

        /// <summary>
        /// Only hides the form; needLoginMarkets is kept, so the next disconnect report lists
        /// earlier markets too.
        /// </summary>
        private void btn_Connect_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Would post a login request for each pending market on a worker thread and poll the
        /// matching login check up to 100 times at 100 ms, about 10 seconds per market, then clear
        /// the set.
        /// </summary>
        [Obsolete]
        private void doReLogin()
        {
            Task.Run(() =>
            {
                foreach (var item in needLoginMarkets)
                {
                    if (item == ApiLoginType.STOCK_TDAPI)
                    {
                        ManageLoginRequest stockLoginRequest = new ManageLoginRequest(AppWorkingFlowType.login_login_StockAccount);
                        AppProxyHandler.Instance.ManageLogin(stockLoginRequest);
                        int logincount = 100;
                        while(!Global.StockLogined() && logincount > 0)
                        {
                            logincount--;
                            Thread.Sleep(100);
                        }

                    }
                    else if(item == ApiLoginType.CREDIT_TDAPI)
                    {
                        ManageLoginRequest LoginRequest = new ManageLoginRequest(AppWorkingFlowType.Login_CreditAccountWork);
                        AppProxyHandler.Instance.ManageLogin(LoginRequest);
                        int logincount = 100;
                        while (!Global.StockLogined() && logincount > 0)
                        {
                            logincount--;
                            Thread.Sleep(100);
                        }
                    }
                    else if (item == ApiLoginType.CTP_TDAPI)
                    {
                        ManageLoginRequest LoginRequest = new ManageLoginRequest(AppWorkingFlowType.login_login_FuturesAccount);
                        AppProxyHandler.Instance.ManageLogin(LoginRequest);
                        int logincount = 100;
                        while (!Global.FutureLogined() && logincount > 0)
                        {
                            logincount--;
                            Thread.Sleep(100);
                        }
                    }
                }
                needLoginMarkets.Clear();
            });
            this.Hide();
            return;
        }

        /// <summary>
        /// Clears the pending market list before hiding, so the next notice names only markets that
        /// drop afterwards.
        /// </summary>
        private void btn_DIS_Click(object sender, EventArgs e)
        {
            needLoginMarkets.Clear();
            this.Hide();
        }
        /// <summary>
        /// Starts one background reconnect task for a front market. It returns at once when
        /// reconnect is off in settings or no nodes are given. The task retries LoginApi on a timer
        /// while the market's Global disconnect flag stays set, and for stock and credit it then
        /// retries the strategy login every three minutes until that login succeeds.
        /// </summary>
        public void ReLogin(ApiLoginType reqLoginType, StandardAuthResponse_MarketItem_SelectedMarketItem[] nodes, string password)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.IfReconnect) return;
            // Null or empty node lists start no task, so there is nothing for LoginApi to connect
            // to.
            if (nodes == null || nodes?.Count() == 0) return;
            _cts = new CancellationTokenSource();
            Task.Run(async () =>
            {
                switch (reqLoginType)
                {
                    case ApiLoginType.STOCK_TDAPI:
                        // The per-market flag is checked and set inside the task, so while a stock
                        // loop runs, later calls fall through to break without doing anything.
                        if (!stockReloginFlag)
                        {
                            Global.IsReconnecting = true;
                            stockReloginFlag = true;
                            int cntTora = 0;
                            while (Global.IsToraTDDisConnect)
                            {
                                // Starts a new trace file when the day changes, so long-running
                                // loops log under today's date string.
                                if (TraceHelper.CurrDate != DateTime.Now.ToString("yyyyMMdd"))
                                {
                                    TraceHelper.Default.Init();
                                }
                                TraceHelper.Default.Info(string.Format("现货 第{0}次重新登录开始计时", ++cntTora));
                                //读取间隔时间
                                int interval = PrivateSettingConfigManager.PrivateSetting.StockConfig.ReconnectInterval * 1000;
                                //加入暂定10分钟判断
                                if (DateTime.Now.Hour < 8 || DateTime.Now.Hour > 15)
                                {
                                    interval = 10 * 60 * 1000;
                                }
                                try
                                {
                                    // Cancelling the current _cts during the wait ends this loop
                                    // and goes on to the node-info wait below.
                                    await Task.Delay(interval, _cts.Token);
                                }
                                catch (TaskCanceledException ex)
                                {
                                    TraceHelper.Default.Error(ex.ToString());
                                    break;
                                }
                                //关闭登录相关的界面
                                this.BeginInvoke((MethodInvoker)delegate ()
                                {
                                    // Runs on the UI thread and copies OpenForms into a list
                                    // first, because closing a form removes it from
                                    // Application.OpenForms while the loop is still going through
                                    // it.
                                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                                    {
                                        if (form.Name == "LoginV2Form" || form.Name == "AccountLoginForm" || form.Name == "MobileLoginForm" || form.Name == "AccountInfoForm" || form.Name == "SecurityNodeSelectForm")
                                        {
                                            form.Close();
                                        }
                                    }
                                });
                                // Marks the stock login as a re-login before LoginApi is called,
                                // which the login code can read while it runs.
                                Global.StockIsReLoggingIn = true;        //更改登录状态为重登陆
                                // The flag is checked again after the wait, because a successful
                                // login elsewhere may have cleared it meanwhile; in that case no
                                // further LoginApi call is made.
                                if (Global.IsToraTDDisConnect)
                                {
                                    TraceHelper.Default.Info(string.Format("现货 第{0}次重新登录开始执行", cntTora));
                                    LoginV2Presenter.Instance.LoginApi(nodes, password, true);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            TraceHelper.Default.Info("现货 重新登录执行结束");

                            // Runs after the front loop ends, whether it ended by reconnecting or
                            // by cancellation, before the strategy login retries begin.
                            LoginV2Presenter.Instance.WaitGetNodeInfo(ApiLoginType.STOCK_ACCOUNT);

                            // Waits 180000 ms, which is three minutes, before each check, so even
                            // an immediate failure is retried only after the first full wait.
                            while (!Global.SkStockLogined())
                            {
                                try
                                {
                                    await Task.Delay(180000, _cts.Token);
                                }
                                catch (TaskCanceledException ex)
                                {
                                    TraceHelper.Default.Error(ex.ToString());
                                    break;
                                }
                                if (!Global.SkStockLogined())
                                {
                                    TraceHelper.Default.Info("普通策略 重新登录开始执行");
                                    LoginV2Presenter.Instance.loginStockSkyway();
                                }
                                else
                                {
                                    break;
                                }
                            }
                            TraceHelper.Default.Info("普通策略 重新登录执行结束");
                            // Clearing the guard lets a later disconnect report start a new stock
                            // loop; IsReconnecting is shared by all three markets, so one market
                            // finishing clears it for all.
                            stockReloginFlag = false;
                            Global.IsReconnecting = false;
                        }
                        break;
                    case ApiLoginType.CREDIT_TDAPI:
                        if (!creditReloginFlag)
                        {
                            Global.IsReconnecting = true;
                            creditReloginFlag = true;
                            int cntTora = 0;
                            while (Global.IsCreditTDDisConnect)
                            {
                                if (TraceHelper.CurrDate != DateTime.Now.ToString("yyyyMMdd"))
                                {
                                    TraceHelper.Default.Init();
                                }
                                TraceHelper.Default.Info(string.Format("两融 第{0}次重新登录开始计时", ++cntTora));
                                //读取间隔时间
                                int interval = PrivateSettingConfigManager.PrivateSetting.CreditConfig.ReconnectInterval * 1000;
                                //加入暂定10分钟判断
                                if (DateTime.Now.Hour < 8 || DateTime.Now.Hour > 15)
                                {
                                    interval = 10 * 60 * 1000;
                                }
                                try
                                {
                                    await Task.Delay(interval, _cts.Token);
                                }
                                catch (TaskCanceledException ex)
                                {
                                    TraceHelper.Default.Error(ex.ToString());
                                    break;
                                }
                                //关闭登录相关的界面
                                foreach (Form form in Application.OpenForms)
                                {
                                    if (form.Name == "LoginV2Form" || form.Name == "AccountLoginForm" || form.Name == "MobileLoginForm" || form.Name == "AccountInfoForm" || form.Name == "SecurityNodeSelectForm")
                                    {
                                        this.BeginInvoke((MethodInvoker)delegate ()
                                        {
                                            form.Close();
                                        });
                                    }
                                }
                                Global.CreditIsReLoggingIn = true;        //更改登录状态为重登陆
                                if (Global.IsCreditTDDisConnect)
                                {
                                    TraceHelper.Default.Info(string.Format("两融 第{0}次重新登录开始执行", cntTora));
                                    LoginV2Presenter.Instance.LoginApi(nodes, password, true);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            TraceHelper.Default.Info("两融 重新登录执行结束");

                            LoginV2Presenter.Instance.WaitGetNodeInfo(ApiLoginType.CREDIT_ACCOUNT);

                            while (!Global.SkCreditLogined())
                            {
                                try
                                {
                                    await Task.Delay(180000, _cts.Token);
                                }
                                catch (TaskCanceledException ex)
                                {
                                    TraceHelper.Default.Error(ex.ToString());
                                    break;
                                }
                                if (!Global.SkCreditLogined())
                                {
                                    TraceHelper.Default.Info("两融策略 重新登录开始执行");
                                    LoginV2Presenter.Instance.loginCreditSkyway();
                                }
                                else
                                {
                                    break;
                                }
                            }
                            TraceHelper.Default.Info("两融策略 重新登录执行结束");
                            creditReloginFlag = false;
                            Global.IsReconnecting = false;
                        }
                        break;
                    case ApiLoginType.OPTION_TDAPI:
                        if (!optionReloginFlag)
                        {
                            Global.IsReconnecting = true;
                            optionReloginFlag = true;
                            int cntTora = 0;
                            // The option branch has only the front retry loop; after it ends the
                            // guard and IsReconnecting are cleared at once.
                            while (Global.IsOptionTDDisconnect)
                            {
                                if (TraceHelper.CurrDate != DateTime.Now.ToString("yyyyMMdd"))
                                {
                                    TraceHelper.Default.Init();
                                }
                                TraceHelper.Default.Info(string.Format("期权 第{0}次重新登录开始计时", ++cntTora));
                                //读取间隔时间
                                int interval = PrivateSettingConfigManager.PrivateSetting.OptionConfig.ReconnectInterval * 1000;
                                //加入暂定10分钟判断
                                if (DateTime.Now.Hour < 8 || DateTime.Now.Hour > 15)
                                {
                                    interval = 10 * 60 * 1000;
                                }
                                try
                                {
                                    await Task.Delay(interval, _cts.Token);
                                }
                                catch (TaskCanceledException ex)
                                {
                                    TraceHelper.Default.Error(ex.ToString());
                                    break;
                                }
                                //关闭登录相关的界面
                                foreach (Form form in Application.OpenForms)
                                {
                                    if (form.Name == "LoginV2Form" || form.Name == "AccountLoginForm" || form.Name == "MobileLoginForm" || form.Name == "AccountInfoForm" || form.Name == "SecurityNodeSelectForm")
                                    {
                                        this.BeginInvoke((MethodInvoker)delegate ()
                                        {
                                            form.Close();
                                        });
                                    }
                                }
                                Global.OptionIsReLoggingIn = true;        //更改登录状态为重登陆
                                if (Global.IsOptionTDDisconnect)
                                {
                                    TraceHelper.Default.Info(string.Format("期权 第{0}次重新登录开始执行", cntTora));
                                    LoginV2Presenter.Instance.LoginApi(nodes, password, true);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            TraceHelper.Default.Info("期权 重新登录执行结束");
                            optionReloginFlag = false;
                            Global.IsReconnecting = false;
                        }
                        break;
                }
            }, _cts.Token);
            
        }
        /// <summary>
        /// Restores trading logins after an application restart from saved data. It needs both
        /// saved passwords and reconnect turned on in settings. For each market not already logged
        /// in with complete saved data, it sets the disconnect flag and hands off to ReLogin.
        /// </summary>
        public void HandleRestart()
        {
            if (!PrivateSettingConfigManager.PrivateSetting.IfSavePassword || !PrivateSettingConfigManager.PrivateSetting.IfReconnect) return;
            // The relative path resolves against the process's current directory; with no file
            // nothing is restored.
            if (!System.IO.File.Exists("nativ\\restartInfo.json"))
            {
                return;
            }
            try
            {
                APPRestartInfo restartinfo = null;
                string infostring = "";
                // Opened read-only and read whole as UTF-8 text, then decrypted with AESCoder
                // before JSON parsing into APPRestartInfo.
                using (System.IO.FileStream fs = new System.IO.FileStream("nativ\\restartInfo.json", System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(fs, System.Text.Encoding.UTF8))
                    {
                        infostring = sr.ReadToEnd();
                    }
                }
                // An empty file leaves restartinfo null, so only the log line below is written and
                // nothing is restored.
                if (!string.IsNullOrEmpty(infostring))
                {
                    restartinfo = JsonHelper.DeserializeAppData<APPRestartInfo>(AESCoder.decrypt(infostring));
                }
                TraceHelper.Default.Info("已读取重启信息");
                if (restartinfo != null)
                {
                    // Login environment and market-data choice are restored first, before any
                    // reconnect loop starts.
                    LoginV2Presenter.Instance.UpdateLoginEnvironment(restartinfo.CurLoginEnvironment);
                    LoginV2Presenter.Instance.IsLoginNSightMD = restartinfo.IsLoginNSightMD;
                    // A market is restored only if it is not already logged in and has a user id,
                    // password and at least one node saved; the disconnect flag is set first
                    // because ReLogin's loop runs only while it is true.
                    if (!Global.StockTdLogined() && !string.IsNullOrEmpty(restartinfo.StockUserID) && !string.IsNullOrEmpty(restartinfo.StockPass) && restartinfo.StockNodes != null && restartinfo.StockNodes.Count > 0)
                    {
                        Global.IsToraTDDisConnect = true;
                        ReLogin(ApiLoginType.STOCK_TDAPI, restartinfo.StockNodes.ToArray(), restartinfo.StockPass);
                    }
                    // Blocks the calling thread for one second between markets, which spaces out
                    // the starts of the separate reconnect tasks.
                    System.Threading.Thread.Sleep(1000);
                    if (!Global.CreditTdLogined() && !string.IsNullOrEmpty(restartinfo.CreditUserID) && !string.IsNullOrEmpty(restartinfo.CreditPass) && restartinfo.CreditNodes != null && restartinfo.CreditNodes.Count > 0)
                    {
                        Global.IsCreditTDDisConnect = true;
                        ReLogin(ApiLoginType.CREDIT_TDAPI, restartinfo.CreditNodes.ToArray(), restartinfo.CreditPass);
                    }
                    System.Threading.Thread.Sleep(1000);
                    if (!Global.OptionTdLogined() && !string.IsNullOrEmpty(restartinfo.OptionUserID) && !string.IsNullOrEmpty(restartinfo.OptionPass) && restartinfo.OptionNodes != null && restartinfo.OptionNodes.Count > 0)
                    {
                        Global.IsOptionTDDisconnect = true;
                        ReLogin(ApiLoginType.OPTION_TDAPI, restartinfo.OptionNodes.ToArray(), restartinfo.OptionPass);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any read, decrypt or parse failure is logged and swallowed; markets whose
                // ReLogin already started keep running.
                TraceHelper.Default.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Retries a value-added service login every three minutes on a background task until the
        /// matching Global login flag turns true or _cts1 is cancelled. The first LoginCQC call
        /// happens only after the first full wait, and the same market code, user id and password
        /// are used on each try.
        /// </summary>
        private void ReLoginCQC(ApiLoginType reqLoginType, string tradeMarket, string userId, string passWord)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.IfReconnect) return;
            _cts1 = new CancellationTokenSource();
            Task.Run(async () => {
                switch (reqLoginType)
                {
                    case ApiLoginType.LOGIN_CQC_STOCK:
                        while (!Global.CQCStockLogind)
                        {
                            try
                            {
                                // Cancellation during the wait ends the loop and logs the
                                // exception before the end message.
                                await Task.Delay(180000, _cts1.Token);
                            }
                            catch (TaskCanceledException ex)
                            {
                                TraceHelper.Default.Error(ex.ToString());
                                break;
                            }
                            if (!Global.CQCStockLogind)
                            {
                                TraceHelper.Default.Info("现货增值服务 重新登录开始执行");
                                LoginV2Presenter.Instance.LoginCQC(tradeMarket, userId, passWord);
                            }
                            else
                            {
                                break;
                            }
                        }
                        TraceHelper.Default.Info("现货增值服务 重新登录执行结束");
                        break;
                    case ApiLoginType.LOGIN_CQC_CREDIT:
                        while (!Global.CQCCreditLogind)
                        {
                            try
                            {
                                await Task.Delay(180000, _cts1.Token);
                            }
                            catch (TaskCanceledException ex)
                            {
                                TraceHelper.Default.Error(ex.ToString());
                                break;
                            }
                            if (!Global.CQCCreditLogind)
                            {
                                TraceHelper.Default.Info("两融增值服务 重新登录开始执行");
                                LoginV2Presenter.Instance.LoginCQC(tradeMarket, userId, passWord);
                            }
                            else
                            {
                                break;
                            }
                        }
                        TraceHelper.Default.Info("两融增值服务 重新登录执行结束");
                        break;
                    case ApiLoginType.LOGIN_CQC_OPTION:
                        while (!Global.CQCOptionLogind)
                        {
                            try
                            {
                                await Task.Delay(180000, _cts1.Token);
                            }
                            catch (TaskCanceledException ex)
                            {
                                TraceHelper.Default.Error(ex.ToString());
                                break;
                            }
                            if (!Global.CQCOptionLogind)
                            {
                                TraceHelper.Default.Info("期权增值服务 重新登录开始执行");
                                LoginV2Presenter.Instance.LoginCQC(tradeMarket, userId, passWord);
                            }
                            else
                            {
                                break;
                            }
                        }
                        TraceHelper.Default.Info("期权增值服务 重新登录执行结束");
                        break;
                }
            },_cts1.Token);
        }
    }
}

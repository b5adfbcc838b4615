/*
 * Runs the trading client's main window. It hosts the tab layout manager and the embedded H5
 * market page, builds the market menu, and drives startup from the loading form through window
 * restore, the market-front login, update checks, notices, the IPO prompt, the idle lock and the
 * two timed restart threads. The constructor creates the helper forms and hooks the permission
 * callbacks and form events. HandleCreated opens the market page in the background, and Shown
 * calls RestoreForm, which runs only once and starts everything else. Login messages from the H5
 * side show menus and can auto-open "My assets" once per asset type per session. Closing asks for
 * confirmation when required, saves state, runs a pending update and logs out; FormClosed then
 * kills the process.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.Framework.Login;
using Jallazo.Market;
using Jallazo.ModuleController;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Framework
{
    public class AppShell : DevExpress.XtraEditors.XtraForm
    {
        private readonly object _lock = new object(); //退出锁

        /// <summary>
        /// Created in the constructor as an XtraTabLayoutManager. Load, LockApp and LockForm_Closed
        /// cast it back to that concrete type, so any other IAppLayoutManager would make those
        /// casts throw.
        /// </summary>
        private readonly IAppLayoutManager AppLayoutManager;
        /// <summary>
        /// Set by the caller before InitApp or Shown. InitApp shows it and RestoreForm disposes it,
        /// so neither may run while it is null.
        /// </summary>
        public LoadingForm loadingForm;
        public ProgressForm progressForm;
        private XtraKeySearcherForm searchForm;
        private JallaZoMessageFrm messageFrm;
        private JallaZoConnectFrm connectFrm;
        private MarketMessageForm marketMessageForm;
        private AppLockForm appLockForm;

        private AutoTradeFrm autoTradeFrm;
        /// <summary>
        /// Stays null until MakeMarketMenu (through LoadH5) builds it. The search, tab-change and
        /// bottom-bar handlers dereference it, so LoadH5 must run before those events can fire.
        /// </summary>
        public H5MarketView_v2 vw_h5_market = null;

        private ActivityMonitor monitor;
        /// <summary>
        /// Holds the forms that HideOpenForms hid for the idle lock. LockForm_Closed shows them
        /// again and then empties the list.
        /// </summary>
        private readonly List<Form> AppLockHideForms = new List<Form>() { };
        /// <summary>
        /// When true, FormClosing asks the user before exiting. An ErrInfo logout sets it to false
        /// so the window closes without a prompt.
        /// </summary>
        private bool IsConfimExit = true; //是否确认退出
        /// <summary>
        /// Becomes true only after every module has loaded on the background task. If the load
        /// faults, it stays false.
        /// </summary>
        public bool IsAppInitDone = false;
        private Jallazo.SharedControls.AIAssistantForm aIAssistantForm;
        /// <summary>
        /// Set after an AILogin request is sent with an empty token. The next non-empty token event
        /// then logs the assistant in and shows it.
        /// </summary>
        private bool pendingShowAI = false;
        private bool isWarn = false;

        public bool IsErrLoading = false;
        /// <summary>
        /// Counts RestoreForm calls so that only the first call does the startup work.
        /// </summary>
        private int restoreCount = 0;

        // 记录本次会话中，已经自动打开过「我的资产」的账户类型（按登录类型聚合）
        // 账户登出时需要从这个集合里清掉对应的 assetType，下次再登录对应账户时才会再自动打开。
        private readonly HashSet<AppAssetType> _autoOpenedMyAssetTypes = new HashSet<AppAssetType>();
        /// <summary>
        /// Filled in InitializeComponent and passed to the layout manager in the constructor, so
        /// InitializeComponent must run first.
        /// </summary>
        private DevExpress.Utils.ImageCollection AppImages;
        private System.ComponentModel.IContainer components = null;

        public AppShell()
        {
            InitializeComponent();

            // Applied after InitializeComponent, so these settings override the designer's title
            // and appearance.
            Appearance.BackColor = AppConstantString.AppBackColor;
           
            Text = "极星";
            messageFrm = new JallaZoMessageFrm();
            connectFrm = new JallaZoConnectFrm();
            marketMessageForm = new MarketMessageForm();
            autoTradeFrm = new AutoTradeFrm();

            // Securities picked in the market message form go to the same handler as the
            // bottom-bar search, and both end in vw_h5_market.OnSearchSelected.
            this.marketMessageForm.evtSecuritySelected += new DlgOnSecuritySelected(SearchForm_evtSecuritySelected);
            aIAssistantForm = new Jallazo.SharedControls.AIAssistantForm();
            aIAssistantForm.StartPosition = FormStartPosition.CenterScreen;
            AppLayoutManager = new XtraTabLayoutManager();
            AppLayoutManager.Init(this, AppImages, messageFrm, marketMessageForm, autoTradeFrm);

            // 股票深度行情/自选股深度行情菜单显隐订阅：根据权限动态刷新菜单
            Jallazo.Common.Global.StockDeepOrderPermissionChanged = () =>
            {
                try
                {
                    // These permission callbacks may fire on any thread. Once the window handle
                    // exists the refresh is marshalled with BeginInvoke. Before that it runs
                    // directly, because BeginInvoke needs a handle. Any exception is swallowed so
                    // the caller is never disturbed.
                    if (this.IsHandleCreated && !this.IsDisposed)
                        this.BeginInvoke(new Action(() => AppLayoutManager.RefreshStockDeepOrderMenu()));
                    else
                        AppLayoutManager.RefreshStockDeepOrderMenu();
                }
                catch { }
            };
            // 信用深度行情菜单显隐订阅：根据权限动态刷新菜单
            Jallazo.Common.Global.CreditDeepOrderPermissionChanged = () =>
            {
                try
                {
                    // Same marshalling rule as the stock callback, applied to the credit
                    // deep-order menu.
                    if (this.IsHandleCreated && !this.IsDisposed)
                        this.BeginInvoke(new Action(() => AppLayoutManager.RefreshCreditDeepOrderMenu()));
                    else
                        AppLayoutManager.RefreshCreditDeepOrderMenu();
                }
                catch { }
            };


            Microsoft.Win32.SystemEvents.PowerModeChanged += SystemEvents_PowerModeChanged;

            messageFrm.Show_User();
            connectFrm.Show_User();
            marketMessageForm.Show_User();

            autoTradeFrm.Show_User();

            // Startup events run in the order HandleCreated, Load, Shown. Shown starts
            // RestoreForm, which drives the rest of initialisation.
            this.Load += AppShell_Load;
            this.Shown += AppShell_Shown;
            this.FormClosing += AppShell_FormClosing;
            this.FormClosed += AppShell_FormClosed;
            this.HandleCreated += AppShell_HandleCreated;
        }

        /// <summary>
        /// Runs once the window handle exists, so later BeginInvoke calls from the H5 view have a
        /// target. It opens the "全市场" page on a pool thread and subscribes to Event_OnShowMenu so
        /// that H5 login notifications reach OnMessage.
        /// </summary>
        private void AppShell_HandleCreated(object sender, EventArgs e)
        {
            //启动H5市场
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                TraceHelper.Default.Info("加载H5");

                AppLayoutManager.OpenPage("市场", "全市场");
            });

            // 订阅H5打开菜单的消息
            MessagePresenter.Instance.Subscribe("Event_OnShowMenu", OnMessage);
        }

        private void SystemEvents_PowerModeChanged(object sender, Microsoft.Win32.PowerModeChangedEventArgs e)
        {
            switch (e.Mode)
            {
                case Microsoft.Win32.PowerModes.Resume:
                    break;
                case Microsoft.Win32.PowerModes.StatusChange:
                    break;
                case Microsoft.Win32.PowerModes.Suspend:
                    break;
            }
        }

        public void InitApp()
        {
            // The loading form is shown first and evtAppInited is subscribed before InitApp
            // starts, so an error raised during initialisation still closes the form and reaches
            // the user. Modules then load in parallel.
            loadingForm.Show();
            LoginV2Presenter.Instance.evtAppInited += Instance_evtAppInited;
            
            LoginV2Presenter.Instance.InitApp();
            LoadAssemblies();

        }
        public void LoadAssemblies()
        {

            // The continuation runs only on fault, where t.Exception is never null. It logs the
            // message and stack of every flattened inner exception, and IsAppInitDone stays false.
            Task.Run(() =>
            {
                AppModuleLoader loader = new AppModuleLoader(this.AppLayoutManager);
                loader.LoadModules();
                IsAppInitDone = true;
            }).ContinueWith(t =>
            {
                var aggException = t.Exception.Flatten();
                foreach (var exception in aggException.InnerExceptions)
                {
                    TraceHelper.Default.Info(exception.Message);
                    TraceHelper.Default.Info(exception.StackTrace);
                }

            },
            TaskContinuationOptions.OnlyOnFaulted);

        }
        /// <summary>
        /// Creates the H5 market view, registers it as the "全市场" page and adds seven menu entries
        /// under "市场". Each entry only tells the H5 page which module to jump to.
        /// </summary>
        public void MakeMarketMenu()
        {
            vw_h5_market = new H5MarketView_v2(AppLayoutManager);
            vw_h5_market.OnBasedataHandleCompleted += Vw_h5_market_OnBasedataHandleCompleted;
            vw_h5_market.OnH5IsReady += Vw_h5_market_OnH5IsReady;
            vw_h5_market.OnNoticeOver += Vw_h5_market_OnNoticeOver;
            vw_h5_market.OnAIAssistant += Vw_h5_market_OnAIAssistant;
            this.AppLayoutManager.AddPageView("全市场", this.vw_h5_market);
            // All seven entries share UserControlCaption "全市場"? No: they share "全市场", so every
            // entry targets the same page and they differ only in caption and callback.
            var menuItem1 = new ModuleMenuItemData
            {
                MenuRootCaption = "市场",
                MenuSecondRootCaption = null,
                MenuItemCaption = "自定义行情",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_FavoriteMarket,
                UserControlCaption = "全市场"
            };

            var menuItem2 = new ModuleMenuItemData
            {
                MenuRootCaption = "市场",
                MenuSecondRootCaption = null,
                MenuItemCaption = "股票行情",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_StockMarket,
                UserControlCaption = "全市场"
            };
            var menuItem3 = new ModuleMenuItemData
            {
                MenuRootCaption = "市场",
                MenuSecondRootCaption = null,
                MenuItemCaption = "期货行情",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_FutureMarket,
                UserControlCaption = "全市场"
            };

            var menuItem4 = new ModuleMenuItemData
            {
                MenuRootCaption = "市场",
                MenuSecondRootCaption = null,
                MenuItemCaption = "期权行情",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_OptionMarket,
                UserControlCaption = "全市场"
            };
            var menuItem5 = new ModuleMenuItemData
            {
                MenuRootCaption = "市场",
                MenuSecondRootCaption = null,
                MenuItemCaption = "全景行情",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_QuanJingMarket,
                UserControlCaption = "全市场"
            };
            var menuItem6 = new ModuleMenuItemData
            {
                MenuRootCaption = "市场",
                MenuSecondRootCaption = null,
                MenuItemCaption = "黄金行情",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_GoldQuanJingMarket,
                UserControlCaption = "全市场"
            };
            var menuItem7 = new ModuleMenuItemData
            {
                MenuRootCaption = "市场",
                MenuSecondRootCaption = null,
                MenuItemCaption = "组合行情",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_profioQuanJingMarket,
                UserControlCaption = "全市场"
            };

            var items = new List<ModuleMenuItemData> {
                menuItem1,
                menuItem2,
                menuItem3,
                menuItem4,
                menuItem5,
                menuItem6,
                menuItem7
            };
            this.AppLayoutManager.InitModuleMenuItm(items);


            // These are subscribed only after vw_h5_market exists, so search and tab events never
            // reach a null view.
            this.AppLayoutManager.evtSearchSelected += AppLayoutManager_evtSearchSelected;
            this.AppLayoutManager.OnSelectedPageChanged += AppLayoutManager_OnSelectedPageChanged;
        }
        /// <summary>
        /// If a stock or credit account is logged in, a non-empty argument is a token: any leading
        /// '#' is removed and it is passed to the assistant, which is then shown if a request was
        /// pending. An empty argument sends an AILogin request and marks the show as pending only
        /// when the request actually went out. With no account logged in, it goes to login, but
        /// only if the node list exists and is empty.
        /// </summary>
        private void Vw_h5_market_OnAIAssistant(object sender, string e)
        {
            // 任意终端已经登录
            if (!(string.IsNullOrEmpty(Global.LoginedStockInvestorID) && string.IsNullOrEmpty(Global.LoginedCreditInvestorID)))
            {
                this.BeginInvoke(new Action(() =>
                {
                    if (!string.IsNullOrEmpty(e))
                    {
                        aIAssistantForm.Login(e.TrimStart('#'));
                        if (pendingShowAI)
                        {
                            pendingShowAI = false;  // 清除标记
                            aIAssistantForm.ShowOrActivate();
                        }
                    }
                    else
                    {
                        if (SendAILogin())
                            pendingShowAI = true;
                    }
                }));
            }
            else
            {

                this.BeginInvoke(new Action(() =>
                {
                    // A null node list does nothing here. Only a non-null, empty list sends the
                    // user to login.
                    if (MtpNodeManger.Dft.Nodes != null && MtpNodeManger.Dft.Nodes.Count == 0)
                    {
                        this.gotoLogin();
                    }
                }));
            }
        }
        /// <summary>
        /// When no trade nodes exist, it polls the static IsH5Ready flag once per second without
        /// blocking, then marshals gotoLogin onto the UI thread.
        /// </summary>
        private async void Vw_h5_market_OnNoticeOver(object sender, EventArgs e)
        {
            if (MtpNodeManger.Dft.Nodes != null && MtpNodeManger.Dft.Nodes.Count == 0)
            {
                while (!Jallazo.Common.Global.IsH5Ready)
                {
                    await Task.Delay(1000); // 使用异步延迟，避免阻塞线程
                }
                this.BeginInvoke(new MethodInvoker(gotoLogin));
            }
        }

        private void Vw_h5_market_OnH5IsReady(object sender, EventArgs e)
        {

            // Fetches the notice for the logged-in stock investor on a pool thread. The raw JSON
            // is forwarded to the H5 page only when the reply's message equals "SUCCESS".
            // ShowNotice checks code == 200 instead.
            Task.Run(() =>
            {
                string data = ApiHttpRequest.HttpGetResult(AppConfig.Instance.Notice_Url, "userId", Global.LoginedStockInvestorID);
                NoticeRoot NoticeData = JsonHelper.DeserializeAppData<NoticeRoot>(data);
                if (NoticeData != null && NoticeData.message == "SUCCESS")
                {
                    WebMarketHandler.Instance.Market_SendMsg("Notice", data);
                }
            });
        }

        private void AppLayoutManager_OnSelectedPageChanged(object sender, AppLayoutTabPageChangedEventArgs e)
        {
            // Compares the tab text ordinally and exactly, so only the "全市场" page gets focus.
            if (string.Compare(e.CurrentPageText, "全市场") == 0)
            {
                this.vw_h5_market.SetFocus();
            }
        }

        private void AppLayoutManager_evtSearchSelected(string caption, SwInstrumentSmpInfo pSwInst)
        {
            this.vw_h5_market.OnSearchSelected(pSwInst);
        }

        /// <summary>
        /// Each menu command passes one fixed module key to the H5 handler. The page decides what
        /// to show for that key.
        /// </summary>
        private void MenuCommand_FavoriteMarket()
        {
            WebMarketHandler.Instance.JumpToModule("portfolio");
        }

        private void MenuCommand_StockMarket()
        {
            WebMarketHandler.Instance.JumpToModule("stocklist");
        }

        private void MenuCommand_FutureMarket()
        {
            WebMarketHandler.Instance.JumpToModule("futurelist");
        }

        private void MenuCommand_OptionMarket()
        {
            WebMarketHandler.Instance.JumpToModule("optionlist");
        }

        private void MenuCommand_QuanJingMarket()
        {
            WebMarketHandler.Instance.JumpToModule("index");
        }

        private void MenuCommand_GoldQuanJingMarket()
        {
            WebMarketHandler.Instance.JumpToModule("goldlist");
        }

        private void MenuCommand_profioQuanJingMarket()
        {
            WebMarketHandler.Instance.JumpToModule("combolist");
        }


        private void Vw_h5_market_OnBasedataHandleCompleted(object sender, EventArgs e)
        {
            TraceHelper.Default.Info("行情页加载完基础数据");
        }

        /// <summary>
        /// Called from Shown. It disposes the startup forms, places the window from settings and
        /// then starts the rest of startup.
        /// </summary>
        public void RestoreForm()
        {
            restoreCount++;
            //bug反馈：有时候初始化时间过于短暂，导致历史界面出现无法关闭的情况，初步模拟只有在全屏启动时，如果界面启动时间太短，
            //会导致历史界面无法关闭，这一个函数会被重复调的，作特殊处理
            if (restoreCount > 1)
            {
                return;
            }
            // Checking is stopped before disposal so the loading form does not keep working on a
            // disposed instance.
            this.loadingForm.StopChecking();
            this.loadingForm.Dispose();
            this.progressForm.Dispose();


            // A ShowModel value of 0 always maximizes. Any other value restores the saved
            // position.
            if (PrivateSettingConfigManager.PrivateSetting.Sys_MainForm_ShowModel == 0)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                // getLastPosition returns a zero-sized rectangle when nothing usable is stored.
                // That case falls through to the maximized branch.
                var __lastPosition = getLastPosition();
                var winStatus = __lastPosition.Item1;
                var winRect = __lastPosition.Item2;
                if (winRect.Width > 0 && winRect.Height > 0
                   )
                {
                    // The form is set to Normal before the bounds are assigned, so they become its
                    // restore rectangle. A saved status of 2 (FormWindowState.Maximized) then
                    // maximizes it. Example: "2;10;20;800;600" opens maximized and un-maximizes to
                    // 800x600 at (10,20).
                    this.WindowState = FormWindowState.Normal;
                    this.Bounds = winRect;
                    if (winStatus == 2)
                    {
                        this.WindowState = FormWindowState.Maximized;
                    }
                }
                else
                {
                    this.WindowState = FormWindowState.Maximized;
                }
            }


            // The market-front login and the remaining startup run only after the window has been
            // placed.
            PresenterHelper.LoginMarketFront();
            checkVersionAfterShown();
        }

        private void AppShell_Load(object sender, EventArgs e)
        {
            // Toasts are bound to this form here, and SizeChanged keeps them positioned from then
            // on.
            ToastManager.Default.Init(this);
            this.SizeChanged += AppShell_SizeChanged;
            DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new Font("微软雅黑", 9F); //仅对新增控件有效

            ((XtraTabLayoutManager)AppLayoutManager).BottemItem_Market_Trade.evtSecuritySelected += new DlgOnSecuritySelected(SearchForm_evtSecuritySelected);
            Global.AppInitTime = DateTime.Now;
            LoginV2Presenter.Instance.evtOnHideMenu += Instance_evtOnHideMenu;



            // Two exit paths exist. An ErrInfo logout closes without confirmation, and a
            // SystemExit request closes with confirmation.
            AppAccountLogouedHandler.ExitDefault.OnAppExit += Default_OnAccountLogouted;
            AppAccountLogouedHandler.ExitSysDefault.SystemExit += Default_SystemExit;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            LogCleanPresenter presenter = new LogCleanPresenter();

        }

        /// <summary>
        /// Re-sends AILogin when the account node changes while the assistant is visible, so it
        /// follows the new account. The result is ignored, so pendingShowAI is not changed.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (aIAssistantForm != null && aIAssistantForm.Visible)
                SendAILogin();
        }

        /// <summary>
        /// Prefers the stock account over credit. The message joins the node's account and password
        /// fields with '|', plus a trailing "A" for stock or "B" for credit. If a stock ID is set
        /// but there is no stock node, credit is not tried and the method returns false.
        /// </summary>
        private bool SendAILogin()
        {
            if (!string.IsNullOrEmpty(Global.LoginedStockInvestorID))
            {
                if (MtpNodeManger.Dft.CurSTKNode != null)
                {
                    WebMarketHandler.Instance.Market_SendMsg("AILogin", MtpNodeManger.Dft.CurSTKNode.tradeAccount + "|" + MtpNodeManger.Dft.CurSTKNode.passWord + "|A");
                    return true;
                }
            }
            else if (!string.IsNullOrEmpty(Global.LoginedCreditInvestorID))
            {
                if (MtpNodeManger.Dft.CurCRTNode != null)
                {
                    WebMarketHandler.Instance.Market_SendMsg("AILogin", MtpNodeManger.Dft.CurCRTNode.tradeAccount + "|" + MtpNodeManger.Dft.CurCRTNode.passWord + "|B");
                    return true;
                }
            }
            return false;
        }

        private void AppShell_Shown(object sender, EventArgs e)
        {
            TraceHelper.Default.Info("AppShell_Shown");

            RestoreForm();
        }

        /// <summary>
        /// Order of work: migrate the update config, start the forced-update check in the
        /// background, start the idle monitor, initialise the market message form, then start
        /// notices and IPO checks. Next come the nightly-restart and morning-relogin threads, and
        /// finally auto-trade monitoring.
        /// </summary>
        private void checkVersionAfterShown()
        {
            UpdateConfigCheck();
            CoerCeUpdate();

            InitActivityMonitor();

            this.marketMessageForm.Init();

            CheckNotice();

            // Both loop threads are background threads, so they never keep the process alive on
            // their own.
            Thread thread = new Thread(ResetApp);
            thread.IsBackground = true;
            thread.Start();

            Thread thread_1 = new Thread(ReloginApp);
            thread_1.IsBackground = true;
            thread_1.Start();

            autoTradeFrm.StartMonitoring();
        }

        /// <summary>
        /// Asks the login module, through a cross-DLL message, to show its login screen. It is
        /// reached from the no-node paths and after the notice step.
        /// </summary>
        private void gotoLogin()
        {
            Console.WriteLine("gotoLogin");
            CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.FromHomeGoToLogin);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// Only the error case is handled. The loading and progress forms are closed if they are
        /// still alive, then the message is shown. Non-error and isLast notifications are ignored
        /// here.
        /// </summary>
        private void Instance_evtAppInited(string msg, bool isErr, bool isLast)
        {
            if (isErr)
            {
                if (loadingForm != null && !loadingForm.IsDisposed)
                {
                    loadingForm.Close();
                }
                if (progressForm != null && !progressForm.IsDisposed)
                {
                    progressForm.Close();
                }
                MessageBox.Show(msg, "错误");
            }
        }

        private void Init_LoginStType()
        {
        }

        private void AppShell_FormClosed(object sender, FormClosedEventArgs e)
        {

            TraceHelper.Default.Info("AppShell_FormClosed");

            // Killing the process ends every thread at once, including the endless ResetApp loop
            // and any pool tasks still running.
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Minimizing closes every open form named CondLogicInputFrm. Restoring shows a lock form
        /// that LockApp created while the window was minimized, because LockApp only shows the form
        /// immediately when the window is not minimized.
        /// </summary>
        private void AppShell_SizeChanged(object sender, EventArgs e)
        {
            ToastManager.Default.ResetLocation(this.Bounds);

            if (base.WindowState == FormWindowState.Minimized)
            {
                for (int i = 0; i < Application.OpenForms.Count; i++)
                {
                    if ((Application.OpenForms[i].Name == "CondLogicInputFrm") && !Application.OpenForms[i].IsDisposed)
                    {
                        Application.OpenForms[i].Close();
                    }
                }
            }
            else
            {
                if (this.appLockForm != null)
                {
                    this.appLockForm.ShowDialog(this);
                    // Cleared once the modal lock returns, so the next idle event can create a new
                    // lock.
                    this.appLockForm = null;
                }
            }
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // ErrInfo skips the exit confirmation by clearing IsConfimExit before Close.
            if (e.LogoutedAccountType == AppAssetType.ErrInfo)
            {
                IsConfimExit = false;
                this.Close();
            }
        }

        private void Default_SystemExit(object sender, AccountLogoutedEventArgs e)
        {
            // SystemExit forces the confirmation back on, even after an earlier ErrInfo logout
            // cleared it.
            if (e.LogoutedAccountType == AppAssetType.SystemExit)
            {
                IsConfimExit = true;
                this.Close();
            }
        }

        private void Instance_RspManageJallazo(AppResponse rsp)
        {
            ManageJallazoResponse response = rsp as ManageJallazoResponse;
            // Only the upgrade flow whose child step is the coerced upgrade re-runs the
            // forced-update check.
            if ((response.wfType == AppWorkingFlowType.ManageJallazoUpgrade) && (response.childWfType == AppWorkingFlowType.ManageJallazoUgradeCoerce))
            {
                this.CoerCeUpdate();
            }
        }

        private void CoerCeUpdate()
        {
            // The update check runs on the thread pool. Any UI it needs is posted back through
            // BeginInvoke.
            Task.Run(CoerCeUpdateWork);
        }

        /// <summary>
        /// The notice and the IPO query each run on their own pool task, so they do not block each
        /// other.
        /// </summary>
        private void CheckNotice()
        {
            Task.Run(ShowNotice);
            CheckForIPO();
        }

        /// <summary>
        /// 发送公告到H5
        /// </summary>
        /// <param name="NoticeData">公告数据</param>
        private void SendNoticeToHTML(NoticeRoot NoticeData)
        {
            // Builds records of title|content|createTime joined by '#', with <p>, </p>, &ldquo;
            // and &rdquo; removed from the content. Example: notices ("A", "<p>x</p>", "t1") and
            // ("B", "y", "t2") give "A|x|t1#B|y|t2". A null or empty list sends nothing.
            if (NoticeData != null && NoticeData.data != null && NoticeData.data.Count > 0)
            {
                string dataString = "";
                for (int i = 0; i < NoticeData.data.Count; i++)
                {
                    dataString += NoticeData.data[i].title + "|";
                    string content = NoticeData.data[i].content;
                    //去除公告里面的<p></p>
                    string noP = content.Replace("<p>", "");
                    string noLastP = noP.Replace("</p>", "");
                    //去“ ” 标签
                    string noLeft = noLastP.Replace("&ldquo;", "");
                    string noLeftAll = noLeft.Replace("&rdquo;", "");
                    dataString += noLeftAll + "|" + NoticeData.data[i].createTime;

                    if (i != NoticeData.data.Count - 1)
                    {
                        dataString += "#";
                    }
                }
                WebMarketHandler.Instance.Notice_SendMsg(dataString);
            }
        }

        /// <summary>
        /// Runs on a pool thread. On a code-200 reply with items, it decides whether to show the
        /// notice dialog, then always goes to login on the UI thread. Any exception is swallowed,
        /// and in that case neither the dialog nor the login step happens.
        /// </summary>
        private void ShowNotice()
        {
            NoticeRoot Notice = null;

            try
            {
                string data = ApiHttpRequest.HttpGetResult(AppConfig.Instance.Notice_Url, "userId", Global.LoginedStockInvestorID);
                Notice = JsonHelper.DeserializeAppData<NoticeRoot>(data);
                if (Notice != null && Notice.code == 200 && Notice.data != null && Notice.data.Count > 0)
                {
                    bool check = false;
                    // The setting holds '#'-separated fields: a yyyyMMdd date, a today flag and a
                    // seven-day flag. Fields 0 to 2 are read without a length check, and a shorter
                    // value throws into the catch.
                    string Value = PrivateSettingConfigManager.PrivateSetting.IPO_Warnning;
                    if (!string.IsNullOrEmpty(Value))
                    {
                        string[] IPO_Warnning = Value.Split('#');
                        DateTime.TryParseExact(IPO_Warnning[0], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime time);
                        // Example: the first field equals today's date and the second is "false".
                        // Then check is true and the dialog is skipped.
                        if (time == DateTime.Today && string.Compare(IPO_Warnning[1], "false", true) == 0)//如果今日不提示新股新债申购通知
                        {
                            check = true;
                        }
                        else
                        {
                            if (string.Compare(IPO_Warnning[2], "false", true) == 0)//如果7天不提示
                            {
                                // A null end date sets check. TryParseExact then fails on null and
                                // leaves date at DateTime.MinValue, so the next comparison is
                                // false and check stays true.
                                if (PrivateSettingConfigManager.PrivateSetting.AutoIPOEndDate == null)
                                    check = true;
                                DateTime.TryParseExact(PrivateSettingConfigManager.PrivateSetting.AutoIPOEndDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date);
                                // Otherwise, a parsed end date on or after today keeps the notice
                                // suppressed.
                                if (DateTime.Now.Date <= date)
                                    check = true;
                            }
                        }
                    }

                    // Invoke is synchronous, so this pool thread waits until the dialog closes and
                    // login has been triggered.
                    this.Invoke(new EventHandler((s, args) =>
                    {
                        if (check)//如果今日不提示和7天不提示则不打开公告界面
                        {
                            gotoLogin();
                        }
                        else
                        {
                            // In this branch check is always false, so the form always receives
                            // false.
                            NoticeForm form = new NoticeForm(Notice, check);
                            form.TopMost = true;
                            form.ShowDialog();
                            gotoLogin();
                        }
                    }));
                }


            }
            catch (Exception ex)
            {

            }
            finally
            {
            }
        }

        /// <summary>
        /// Two routes lead to the same forced-upgrade sequence: ForceUpgrade() returning true, or
        /// Update(out, true) returning true. On the UI thread it downloads the updater if needed,
        /// shows a desktop-level message box, marks IsNeedCheck, runs the updater and kills the
        /// process.
        /// </summary>
        private void CoerCeUpdateWork()
        {
            UpgradePresenter upgrueadePresenter = new UpgradePresenter();
            if (upgrueadePresenter.ForceUpgrade())
            {
                this.BeginInvoke(new EventHandler((s, args) =>
                {
                    if (upgrueadePresenter.DoNeedUpdateexe())
                    {
                        upgrueadePresenter.DownLoadUpdateExe();
                    }
                    MessageBox.Show("检测到有版本需要强制升级，请点击确认后升级！", "升级提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification | MessageBoxOptions.DefaultDesktopOnly);
                    // Setting this tells FormClosing that an update has already been handled, so
                    // it skips its own update pass.
                    UpgradePresenter.IsNeedCheck = true;
                    upgrueadePresenter.UpdateExe();
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }));
            }
            else
            {
                string upgrueadeMessage;
                if (upgrueadePresenter.Update(out upgrueadeMessage, true))
                {
                    this.BeginInvoke(new EventHandler((s, args) =>
                    {

                        if (upgrueadePresenter.DoNeedUpdateexe())
                        {
                            upgrueadePresenter.DownLoadUpdateExe();
                        }
                        MessageBox.Show("检测到有版本需要强制升级，请点击确认后升级！", "升级提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification | MessageBoxOptions.DefaultDesktopOnly);

                        UpgradePresenter.IsNeedCheck = true;
                        upgrueadePresenter.UpdateExe();
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }));
                }
            }
        }
        /// <summary>
        /// Marshalled to the UI thread. It hides the logged-out account's menu, then clears that
        /// account type's auto-open flag.
        /// </summary>
        private void Instance_evtOnHideMenu(ApiLoginType loginType)
        {
            this.BeginInvoke(new EventHandler((s, args) =>
            {
                AppLayoutManager.HideMenu(loginType);
                // 账户登出时同步清掉对应资产类型的「本次会话只自动打开一次」标记，
                // 确保再次登录同一类账户时会触发自动打开「我的资产」
                ClearAutoOpenedMyAssetFlag(loginType);
            }));
        }

        /// <summary>
        /// Only ApiLoginType payloads are handled; anything else is ignored. The menu is shown
        /// before the "My assets" check so the page it opens already has its menu.
        /// </summary>
        private void OnMessage(object data)
        {
            if (data is ApiLoginType)
            {
                var loginType = (ApiLoginType)data;
                this.BeginInvoke(new EventHandler((s, args) =>
                {
                    AppLayoutManager.ShowMenu(loginType);

                    // 菜单显示之后，如果开关开启且本次会话该类型尚未自动打开过，则发 CrossDll 消息打开「我的资产」
                    TryOpenMyAssetAfterLogin(loginType);
                }));
            }
        }

        /// <summary>
        /// 账户登录完成后，自动展示「我的资产」（受配置开关 Sys_ShowMyAssetAfterLogin 控制）。
        /// 同一会话同一种账户类型只自动打开一次。
        /// </summary>
        private void TryOpenMyAssetAfterLogin(ApiLoginType loginType)
        {
            // The setting is nullable, and null counts as enabled.
            if (!PrivateSettingConfigManager.PrivateSetting.Sys_ShowMyAssetAfterLogin.GetValueOrDefault(true))
                return;

            var assetType = MapLoginTypeToAssetType(loginType);
            if (assetType == null)
                return;

            // HashSet.Add returns false for a type already present. Example: a stock login
            // followed by a QMT stock login both map to Stock, so only the first opens "My assets"
            // until a logout of any Stock-mapped type clears the flag.
            if (!_autoOpenedMyAssetTypes.Add(assetType.Value))
                return; // 本次会话已经自动打开过同类账户的"我的资产"

            var msg = new CrossDllMessage(CrossDllMessageType.ShowMyAsset)
            {
                mAssetType = assetType.Value
            };
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>账户登出时，清掉对应资产类型的「已自动打开」标记，允许下次登录时再触发。</summary>
        private void ClearAutoOpenedMyAssetFlag(ApiLoginType loginType)
        {
            var assetType = MapLoginTypeToAssetType(loginType);
            // Login types with no asset mapping leave the set unchanged.
            if (assetType == null)
                return;
            _autoOpenedMyAssetTypes.Remove(assetType.Value);
        }

        /// <summary>将 ApiLoginType 映射到 AppAssetType 枚举。</summary>
        private static AppAssetType? MapLoginTypeToAssetType(ApiLoginType loginType)
        {
            // Several login types map to one asset type, and they share a single auto-open flag.
            // Any other login type returns null and never auto-opens.
            switch (loginType)
            {
                case ApiLoginType.VelsaToStockLogin:
                case ApiLoginType.StockAccountLogin:
                case ApiLoginType.ZqyStockLogin:
                case ApiLoginType.QmtStockLogin:
                    return AppAssetType.Stock;
                case ApiLoginType.FutureLogin:
                case ApiLoginType.CfmsFutureLogin:
                case ApiLoginType.YisheFutureLogin:
                    return AppAssetType.Future;
                case ApiLoginType.ISubscribeLogin:
                    return AppAssetType.IMAssetParent;
                case ApiLoginType.CreditLogin:
                case ApiLoginType.ZqyCreditLogin:
                case ApiLoginType.QmtCreditLogin:
                    return AppAssetType.Credit;
                default:
                    return null;
            }
        }

        #region CustomActivity

        /// <summary>
        /// Uses the shared ActivityMonitor instance. Its idle event locks the app. This starts only
        /// after the window is shown, through checkVersionAfterShown.
        /// </summary>
        private void InitActivityMonitor()
        {
            monitor = ActivityMonitor.Instanse;
            monitor.OnIdle += new EventHandler(LockApp);
            monitor.Start();
        }

        private void LockApp(object sender, EventArgs e)
        {
            // A lock that already exists, whether shown or pending while minimized, stops a second
            // lock from being created.
            if (appLockForm != null)
                return;
            // Locks when at least one stock, credit or future account is logged in, or when an
            // option account is logged in. With no account logged in, idling does nothing.
            if (!(!Global.StockLogined() && !Global.CreditLogined() && !Global.FutureLogined()) || Global.OptionLogined())
            {
                this.Invoke(new Action(() =>
                {
                    ((XtraTabLayoutManager)AppLayoutManager).AppLockHidePage();
                    this.HideOpenForms();
                    appLockForm = new AppLockForm();
                    appLockForm.FormClosed += LockForm_Closed;
                    // When minimized, the lock form is kept in appLockForm and shown by
                    // AppShell_SizeChanged on restore.
                    if (base.WindowState != FormWindowState.Minimized)
                    {
                        appLockForm.ShowDialog(this);
                        appLockForm = null;
                    }
                }));
            }
        }

        /// <summary>
        /// Hides every other visible form that appears in the taskbar and records it for
        /// LockForm_Closed. Forms not shown in the taskbar stay as they are.
        /// </summary>
        private void HideOpenForms()
        {
            AppLockHideForms.Clear();
            FormCollection fcoll = Application.OpenForms;
            foreach (Form item in fcoll)
            {
                if (!(item is AppShell) && item.ShowInTaskbar && item.Visible)
                {
                    item.Visible = false;
                    AppLockHideForms.Add(item);
                }
            }
        }

        private void LockForm_Closed(object sender, FormClosedEventArgs e)
        {
            // BeginInvoke runs the recovery after the dialog has finished closing. Only recorded
            // forms that are still hidden are shown again.
            this.BeginInvoke(new Action(() =>
            {
                ((XtraTabLayoutManager)AppLayoutManager).AppUnlockRecoverPage();
                AppLockHideForms?.ForEach(x =>
                {
                    if (x != null && !x.Visible)
                    {
                        x.Visible = true;
                    }
                });
                AppLockHideForms.Clear();
            }));
        }

        #endregion

        private void ShowIPO()
        {
            try
            {
                // When today's new-issue list is not empty, its count is sent as a string in a
                // cross-DLL message. Failures are logged and nothing is sent.
                var list = PresenterHelper.GetTodayXinGu();
                if (list != null && list.Count > 0)
                {
                    CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.ShowMenuQueryTodayIpo);
                    msg.CrossMsg = list.Count + "";
                    CrossDllMessageHandler.Instance.SendMessage(msg);
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.Message);
            }
        }

        /// <summary>
        /// 查询当天新股信息
        /// </summary>
        private void CheckForIPO()
        {
            Task.Run(ShowIPO);
        }

        private void AppShell_FormClosing(object sender, FormClosingEventArgs e)
        {

            // A declined confirmation cancels the close and skips all the cleanup below.
            if (IsConfimExit)
            {
                if (!CommonTips.Instance.ConfirmLogoutTips(ApiLoginType.AppExit, true, "确定要退出窗口吗？"))
                {
                    e.Cancel = true;
                    return;
                }
            }


            // Cleanup order: stop CombCondApp processes, save the window position, dispose the
            // layout, stop the idle monitor, save grid layouts, clean logs and dispose caches. The
            // window is hidden before the update and logout steps.
            CloseCombCondApp();
            saveCurrentPosition();
            this.AppLayoutManager.Dispose();
            monitor?.Stop();

            //保存GRID列表的状态
            AppGuiLayoutHandler.DumpGridViewLayout();

            //清除日志
            LogCleanUtility.CleanLogs();

            //释放缓存
            AppCacheFactory.DisposeCache();

            //先将主界面隐藏，再关闭其他一切应用程序窗口
            base.Hide();


            // This update pass runs in non-forced mode only when no forced update has already set
            // IsNeedCheck.
            if (!UpgradePresenter.IsNeedCheck)
            {
                UpgradePresenter upgrueadePresenter = new UpgradePresenter();
                string upgrueadeMessage;
                if (upgrueadePresenter.Update(out upgrueadeMessage, false))
                {
                    upgrueadePresenter.UpdateExe();
                }
            }



            //关闭其他用户登录的窗口
            LoginV2Presenter.Instance.LogoutAll();
            // messageFrm is closed only when ExitApp reports that the app may exit.
            bool ifexit = LoginV2Presenter.Instance.ExitApp();
            if (ifexit)
            {
                messageFrm.Close();
            }

        }

        /// <summary>
        /// Stores "state;x;y;width;height". A minimized window saves its RestoreBounds, so the
        /// off-screen minimized rectangle is never stored. Example: a Normal window at (10,20)
        /// sized 800x600 saves "0;10;20;800;600".
        /// </summary>
        private void saveCurrentPosition()
        {
            Rectangle bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            PrivateSettingConfigManager.PrivateSetting.Sys_MainForm_LastPosition = ((int)this.WindowState).ToString() + ";" + bounds.X.ToString() + ";" + bounds.Y.ToString() + ";" + bounds.Width.ToString() + ";" + bounds.Height.ToString();
            PrivateSettingConfigManager.SaveCfgToDrive();
        }

        /// <summary>
        /// Reads five fields, or four fields that have no state, in which case the state stays -1.
        /// A field that fails to parse becomes 0. Any other field count returns (-1, empty
        /// rectangle), so RestoreForm maximizes.
        /// </summary>
        private Tuple<int, Rectangle> getLastPosition()
        {
            int windowStatus = -1;
            int x = 0;
            int y = 0;
            int width = 0;
            int height = 0;
            string __lastPosition = PrivateSettingConfigManager.PrivateSetting.Sys_MainForm_LastPosition;
            if (!string.IsNullOrEmpty(__lastPosition))
            {
                string[] _positions = __lastPosition.Split(';');
                if (_positions.Length == 5)
                {
                    int.TryParse(_positions[0], out windowStatus);
                    int.TryParse(_positions[1], out x);
                    int.TryParse(_positions[2], out y);
                    int.TryParse(_positions[3], out width);
                    int.TryParse(_positions[4], out height);
                }
                else if (_positions.Length == 4)
                {
                    int.TryParse(_positions[0], out x);
                    int.TryParse(_positions[1], out y);
                    int.TryParse(_positions[2], out width);
                    int.TryParse(_positions[3], out height);
                }
            }

            return Tuple.Create(windowStatus, new Rectangle(x, y, width, height));
        }

        private void CloseCombCondApp()
        {
            // Only CombCondApp processes whose executable sits in the current directory are
            // killed. Reading MainModule can throw for some processes; that is logged and the loop
            // continues.
            List<Process> procs = Process.GetProcessesByName("CombCondApp").ToList();
            if (procs.Count > 0)
            {
                for (int i = 0; i < procs.Count; i++)
                {
                    try
                    {
                        if (Path.GetDirectoryName((procs[i]).MainModule.FileName) == Environment.CurrentDirectory)
                        {
                            procs[i].Kill();
                        }
                    }
                    catch (Exception ex)
                    {
                        TraceHelper.Default.Error(ex.ToString());
                    }
                }
            }
        }

        private void UpdateConfigCheck()
        {
            // Rewrites two specific update-server values in the update config and saves the file.
            // Any other value is left unchanged.
            var updateData = JsonHelper.LoadUpdateConfig();
            if (updateData?.serverAddress == "http://legacy-update.example:9112/jixing/Update/")
            {
                updateData.serverAddress = "https://update.example:9302/jixing/Update/";
                JsonHelper.DumpConfigData(updateData);
            }
            if (updateData?.serverAddress == "http://legacy-update.example:9112/jixing/UpdateTest/")
            {
                updateData.serverAddress = "https://update.example:9302/jixing/UpdateTest/";
                JsonHelper.DumpConfigData(updateData);
            }
        }

        /// <summary>
        /// Starts loading the future trader API, then runs the message loop with this window as the
        /// main form.
        /// </summary>
        [STAThread]
        public void Run()
        {
            //异步初始化FTAPI减少登录等待时间
            FutureApiLoader.LoadFutureTraderApi();
            System.Windows.Forms.Application.Run(this);

        }
        /// <summary>
        /// 菜单查询到具体的条目
        /// </summary>
        /// <param name="pSwInst"></param>
        private void SearchForm_evtSecuritySelected(SwInstrumentSmpInfo pSwInst)
        {
            this.vw_h5_market.OnSearchSelected(pSwInst);
        }

        /// <summary>
        /// Polls every 3 seconds for the window from 23:55:00 to 23:55:10, exclusive. A 3-second
        /// step always lands inside that 10-second span. It sets IfAutoLogin, saves, starts
        /// JallaZoRestart.exe from the current directory and kills this process.
        /// </summary>
        private void ResetApp()
        {
            TimeSpan vDateTime = DateTime.Now.TimeOfDay;
            TimeSpan RestartTime = TimeSpan.Parse("23:55:00");
            TimeSpan RestartTimeEnd = TimeSpan.Parse("23:55:10");

            while (true)
            {
                vDateTime = DateTime.Now.TimeOfDay;
                if (vDateTime > RestartTime && vDateTime < RestartTimeEnd)
                {
                    PrivateSettingConfigManager.PrivateSetting.IfAutoLogin = true;
                    PrivateSettingConfigManager.SaveCfgToDrive();
                    TraceHelper.Default.Info($"ResetApp() IfAutoLogin = {PrivateSettingConfigManager.PrivateSetting.IfAutoLogin}");
                    string restartExePath = Path.Combine(Environment.CurrentDirectory, "JallaZoRestart.exe");
                    Process.Start(restartExePath);
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                    return;
                }
                Thread.Sleep(3000);
            }
        }

        public void LoadH5()
        {
            this.MakeMarketMenu();
        }

        private void ReloginApp()
        {
            // Runs only after a restart made by ResetApp, which set IfAutoLogin.
            if (!PrivateSettingConfigManager.PrivateSetting.IfAutoLogin)
            {
                return;
            }
            // The flag is cleared and saved at once, so a later manual start does not wait for the
            // morning relogin again.
            PrivateSettingConfigManager.PrivateSetting.IfAutoLogin = false;
            PrivateSettingConfigManager.SaveCfgToDrive();
            TimeSpan vDateTime = DateTime.Now.TimeOfDay;
            TimeSpan RestartTime = TimeSpan.Parse("05:30:00");
            TimeSpan RestartTimeEnd = TimeSpan.Parse("05:30:10");

            while (true)
            {
                vDateTime = DateTime.Now.TimeOfDay;
                // Waits for 05:30:00 to 05:30:10 and calls HandleRestart from this background
                // thread. Starting after that window means waiting for the next day's window.
                if (vDateTime > RestartTime && vDateTime < RestartTimeEnd)
                {
                    connectFrm.HandleRestart();
                    break;
                }
                Thread.Sleep(3000);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container, which holds AppImages. The helper forms are
            // not disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the image strip from resources, names some of its slots and inserts the touch-mode
        /// image at index 9. It then sets DPI scaling, font, icon and a maximized, screen-centred
        /// start.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppShell));
            AppImages = new DevExpress.Utils.ImageCollection(components);
            ((System.ComponentModel.ISupportInitialize)(AppImages)).BeginInit();
            SuspendLayout();
            // 
            // AppImages
            // 
            AppImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("AppImages.ImageStream")));
            AppImages.Images.SetKeyName(6, "waring.png");
            AppImages.Images.SetKeyName(8, "today_16x16.png");
            AppImages.InsertImage(Properties.Resources.touchmode_16x16, "touchmode_16x16", typeof(Properties.Resources), 9);
            AppImages.Images.SetKeyName(9, "touchmode_16x16");
            // 
            // AppShell
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1579, 851);
            Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Margin = new Padding(4, 5, 4, 5);
            Name = "AppShell";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "AppShell";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(AppImages)).EndInit();
            ResumeLayout(false);
        }
    }
}

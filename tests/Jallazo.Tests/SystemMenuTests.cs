using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Framework.Layout;
using Xunit;
using static Jallazo.Tests.TestHelpers;

namespace Jallazo.Tests
{
    /// <summary> The 系统 and 帮助 menus of SystemController, the login dialog and the shell's own windows. </summary>
    public class SystemMenuTests : IClassFixture<SystemMenuTests.Leftovers>
    {
        /// <summary>
        /// After the class: the windows its shells left for the collector are finalized while the display is there (Mono's
        /// menu text boxes lay themselves out when finalized, which fails once the test domain is being unloaded).
        /// </summary>
        public sealed class Leftovers : IDisposable
        {
            public void Dispose()
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        public SystemMenuTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary> A step of a user's session: once its window is there (ready), it runs (what the user does there). </summary>
        internal sealed class Step
        {
            public Func<bool> Ready;
            public Action Run;
        }

        internal static Step When(Func<bool> ready, Action run)
        {
            return new Step { Ready = ready, Run = run };
        }

        internal static Step OnForm<T>(Action<T> run) where T : Form
        {
            return When(() => Find<T>() != null, () => run(Find<T>()));
        }

        internal static T Find<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && !f.IsDisposed);
        }

        /// <summary>
        /// Runs an action that opens windows (modal ones too): on each 50 ms tick the message boxes are answered (OK, Yes)
        /// and their texts kept, and the next step runs once its window is there. Waits up to 30 s for the last step.
        /// </summary>
        internal static List<string> Drive(Action act, params Step[] steps)
        {
            var texts = new List<string>();
            int next = 0;
            // A step never reached (its window never came) ends the dialogs open, so that the test can fail.
            DateTime deadline = DateTime.Now.AddSeconds(30);
            // A step runs from the message loop, not inside the tick: the modal loops it opens then tick on.
            using (var poster = new Control())
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                poster.CreateControl();
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.GetType().Name.Contains("MessageBox") || !f.Visible) continue;
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        FieldInfo buttons = f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        var kind = buttons != null ? (MessageBoxButtons)buttons.GetValue(f) : MessageBoxButtons.OK;
                        f.DialogResult = kind == MessageBoxButtons.YesNo || kind == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                    }
                    if (next < steps.Length && steps[next].Ready())
                        poster.BeginInvoke(steps[next++].Run);
                    else if (next < steps.Length && DateTime.Now > deadline)
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                            f.Hide();
                };
                timer.Start();
                act();
                while (next < steps.Length && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            Assert.True(next == steps.Length, "stopped before step " + (next + 1) + "; messages: " + string.Join(" | ", texts));
            return texts;
        }

        /// <summary> The user's click on a control whose handler listens to MouseClick. </summary>
        internal static void MouseClick(Control c)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary> The user's click on a control whose handler listens to Click. </summary>
        internal static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A shell (shown) with SystemController loaded as AppModuleLoader loads it, on a message bus of its own while it lasts
        /// (ShellTests.MessageBus): closing it takes the controller's handlers off again.
        /// </summary>
        internal sealed class SystemSession : IDisposable
        {
            private readonly ShellTests.MessageBus bus = new ShellTests.MessageBus();
            public readonly XtraTabLayoutManager Layout = ShellTests.Shell();

            public SystemSession()
            {
                Layout.OwnerForm.Show();
                Application.DoEvents();
                ShellTests.Load(Layout, "Jallazo.Framework", "SystemController");
            }

            /// <summary> Closes the shell with the windows it was given (message, market message and trade-tips windows). </summary>
            public void Dispose()
            {
                Layout.OwnerForm.Close();
                Field<Form>(Layout.BottemItem_Market_Trade, "messageFrm").Dispose();
                Field<Form>(Layout.BottemItem_Market_Trade, "autoTradeFrm").Dispose();
                Field<Form>(Field<object>(Layout, "accountButtonManager"), "marketMessageForm").Dispose();
                bus.Dispose();
            }
        }

        /// <summary> Closes the windows a test left open (the login dialog hides itself on close). </summary>
        internal static void CloseAll<T>() where T : Form
        {
            foreach (T f in Application.OpenForms.OfType<T>().ToList())
            {
                FieldInfo needClosed = typeof(T).GetField("NeedClosed", BindingFlags.NonPublic | BindingFlags.Instance);
                needClosed?.SetValue(f, true);
                f.Close();
            }
        }

        /// <summary> A local HTTP server on a free port of 127.0.0.1: answers each path it is given, refuses the rest (404). </summary>
        internal sealed class LocalServer : IDisposable
        {
            private readonly System.Net.HttpListener listener = new System.Net.HttpListener();
            public readonly string Url;

            public LocalServer(Dictionary<string, string> answers)
            {
                var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                probe.Start();
                int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Url = "http://127.0.0.1:" + port + "/";
                listener.Prefixes.Add(Url);
                listener.Start();
                new Thread(() =>
                {
                    while (listener.IsListening)
                    {
                        System.Net.HttpListenerContext c;
                        try { c = listener.GetContext(); } catch { return; }
                        string body;
                        c.Response.StatusCode = answers.TryGetValue(c.Request.Url.AbsolutePath, out body) ? 200 : 404;
                        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(body ?? "");
                        c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        c.Response.Close();
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose() { listener.Close(); }
        }

        /// <summary> Types an account into the account dialog, reads its captcha and presses 登录. </summary>
        private static void LogInWith(Jallazo.Framework.LoginV2.AccountLoginForm form, string company, string account, string password)
        {
            Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbeCompany").SelectedItem = company;
            Field<Control>(form, "cbeAccountId").Text = account;
            Field<Control>(form, "textPassword").Text = password;
            object code = Field<object>(form, "validCode");
            Field<Control>(form, "teCheckCode").Text = (string)code.GetType().GetProperty("CheckCode").GetValue(code);
            MouseClick(Field<Control>(form, "btnAccountLogin"));
        }

        /// <summary>
        /// 系统>登录, 期权: on a virtual machine (as this one is, by what the kernel reports) the option login is refused with
        /// its compliance message before the account dialog opens.
        /// </summary>
        [Fact]
        public void OptionLoginIsRefusedOnAVirtualMachine()
        {
            var session = new SystemSession();
            // the login dialog offers to log in only what is not logged in
            var aside = new LoginAside(() => Global.LoginedOptionUserId, v => Global.LoginedOptionUserId = v);
            XtraTabLayoutManager layout = session.Layout;
            try
            {
                using (OptionCounter.Aside())
                {
                    List<string> messages = Drive(() => ShellTests.Menu(layout, "系统", "登录").MenuBtn.PerformClick(),
                        OnForm<Jallazo.Framework.LoginV2.LoginV2Form>(f => MouseClick(Field<Control>(f, "btnOption"))),
                        OnForm<Jallazo.Framework.LoginV2.LoginV2Form>(f => f.Close()));

                    Assert.Equal(new[] { "根据合规性要求，虚拟机或云主机不允许运行期权交易客户端。" }, messages);
                    Assert.Empty(Application.OpenForms.OfType<Jallazo.Framework.LoginV2.AccountLoginForm>());
                }
            }
            finally
            {
                aside.Dispose();
                session.Dispose();
            }
        }

        /// <summary> 普通, N视界仿真: the data files name no simulation node, and the dialog says so instead of stopping. </summary>
        [Fact]
        public void SimulationLoginWithoutANodeSaysSo()
        {
            StartTests.Started();
            // the node form asks public services for the machine's address: here they are not called
            var outside = new NoOutsideRequests();
            var session = new SystemSession();
            // the login dialog offers to log in only what is not logged in
            IDisposable aside = StockCounter.Aside();
            XtraTabLayoutManager layout = session.Layout;
            try
            {
                using (StockCounter.Aside())
                {
                    List<string> messages = Drive(() => ShellTests.Menu(layout, "系统", "登录").MenuBtn.PerformClick(),
                        OnForm<Jallazo.Framework.LoginV2.LoginV2Form>(f => MouseClick(Field<Control>(f, "btnStock"))),
                        OnForm<Jallazo.Framework.LoginV2.AccountLoginForm>(f => LogInWith(f, "N视界仿真", "000123", "secret")),
                        When(() => Field<Control>(Find<Jallazo.Framework.LoginV2.AccountLoginForm>(), "btnAccountLogin").Enabled, () => Find<Jallazo.Framework.LoginV2.AccountLoginForm>().Close()),
                        OnForm<Jallazo.Framework.LoginV2.LoginV2Form>(f => f.Close()));

                    Assert.Equal(new[] { "没有可用的节点." }, messages);
                }
            }
            finally
            {
                outside.Dispose();
                aside.Dispose();
                session.Dispose();
            }
        }

        /// <summary>
        /// 期货, 华鑫期货(主席): the seat the data files name is the node picked, and the login goes out to its front with the
        /// account and password typed (futures have no hardware check).
        /// </summary>
        [Fact]
        public void FuturesLoginGoesOutToTheSeatPicked()
        {
            StartTests.Started();
            // the node form asks public services for the machine's address: here they are not called
            var outside = new NoOutsideRequests();
            var session = new SystemSession();
            IDisposable aside = new LoginAside(() => Global.LoginedFutureUserId, v => Global.LoginedFutureUserId = v);
            XtraTabLayoutManager layout = session.Layout;
            try
            {
                using (FutureCounter.Aside())
                using (var sent = new SentRequests())
                {
                    ManageLoginRequest login = null;
                    Drive(() => ShellTests.Menu(layout, "系统", "登录").MenuBtn.PerformClick(),
                        OnForm<Jallazo.Framework.LoginV2.LoginV2Form>(f => MouseClick(Field<Control>(f, "btnFuture"))),
                        OnForm<Jallazo.Framework.LoginV2.AccountLoginForm>(f => LogInWith(f, "华鑫期货(主席)", "8800123", "secret")),
                        When(() => sent.All().Any(r => r.Item2.WorkingFlowType == AppWorkingFlowType.ReqLoginCtpTd), () =>
                        {
                            login = sent.Next<ManageLoginRequest>("ManageLogin", AppWorkingFlowType.ReqLoginCtpTd);
                            Find<Jallazo.Framework.LoginV2.AccountLoginForm>().Close();
                        }),
                        OnForm<Jallazo.Framework.LoginV2.LoginV2Form>(f => f.Close()));

                    Assert.Equal("tcp://127.0.0.1:41205", login.loginParaByNode.tradeFront);
                    Assert.Equal("华鑫期货(主席)", login.loginParaByNode.nodeName);
                    Assert.Equal("8800123", login.loginParaByNode.tradeAccount);
                    Assert.Equal("secret", login.loginParaByNode.passWord);
                }
            }
            finally
            {
                outside.Dispose();
                aside.Dispose();
                session.Dispose();
            }
        }

        /// <summary>
        /// 系统>升级: with no update server answering it says the update file cannot be had; an update.json that names the
        /// current version is no new version ("已经是最新版本"), so nothing is launched and no log-out is asked.
        /// </summary>
        [Fact]
        public void UpdateReportsNoServerAndTheCurrentVersionIsNoNewVersion()
        {
            var session = new SystemSession();
            XtraTabLayoutManager layout = session.Layout;
            string server = AppConfig.Instance.Update_ServerPath;
            string version = Global.CurrentVersion;
            Global.CurrentVersion = "1.0.0.0";
            try
            {
                {
                    ModuleMenuItemData update = ShellTests.Menu(layout, "系统", "升级");
                    Assert.Equal(new[] { "无法下载更新文件" }, Drive(() => update.MenuBtn.PerformClick()));

                    using (var local = new LocalServer(new Dictionary<string, string> { { "/jixing/Update/update.json", "{\"verson\":\"1.0.0.0\"}" } }))
                    {
                        AppConfig.Instance.Update_ServerPath = local.Url + "jixing/Update/";
                        Assert.Equal(new[] { "已经是最新版本" }, Drive(() => update.MenuBtn.PerformClick()));
                    }
                }
            }
            finally
            {
                Global.CurrentVersion = version;
                AppConfig.Instance.Update_ServerPath = server;
                session.Dispose();
            }
        }

        /// <summary>
        /// 系统>设置, 确定 on a fresh configuration: the trade-right choices show 允许全部 (the configuration's '0') and the
        /// settings are saved with them.
        /// </summary>
        [Fact]
        public void SettingsConfirmSavesAFreshConfiguration()
        {
            var session = new SystemSession();
            XtraTabLayoutManager layout = session.Layout;
            try
            {
                {
                    var stock = PrivateSettingConfigManager.PrivateSetting.StockConfig.TradeRightConfig;
                    stock.TradeRightType_Buy = '0';
                    int shown = -2;
                    bool saved = false;
                    Drive(() => ShellTests.Menu(layout, "系统", "设置").MenuBtn.PerformClick(),
                        OnForm<Jallazo.Framework.LoginV2.GlobalConfigForm>(f =>
                        {
                            shown = Field<DevExpress.XtraEditors.RadioGroup>(f, "rg_TradeRight_buy").SelectedIndex;
                            stock.TradeRightType_Buy = 'x';
                            Click(Field<Control>(f, "btn_Y"));
                            saved = !Field<Control>(f, "btn_Y").Enabled;
                            f.Close();
                        }));

                    Assert.Equal(0, shown);
                    Assert.True(saved, "确定 did not reach the end of saving");
                    Assert.Equal('0', stock.TradeRightType_Buy);
                }
                {
                    // a base volume too large for a number is refused with the message, and an empty order count (strategy
                    // display off) keeps the stored count; the rest is still saved
                    var setting = PrivateSettingConfigManager.PrivateSetting;
                    int mode = setting.StockCD_Buy.CDVolume, volume = setting.StockCD_Buy.StandVolume, count = setting.ShowOrderCount;
                    bool strategy = setting.ShowOrderStrategy;
                    bool saved = false;
                    Exception thrown = null;
                    try
                    {
                        List<string> said = Drive(() => ShellTests.Menu(layout, "系统", "设置").MenuBtn.PerformClick(),
                            OnForm<Jallazo.Framework.LoginV2.GlobalConfigForm>(f =>
                            {
                                Field<DevExpress.XtraEditors.RadioGroup>(f, "rg_Type_Buy").SelectedIndex = 1;
                                Field<Control>(f, "txt_StandVolume_Buy").Text = "99999999999";
                                Field<DevExpress.XtraEditors.CheckEdit>(f, "ck_ShowOrder").Checked = false;
                                Field<Control>(f, "txtOrderCount").Text = "";
                                try { Click(Field<Control>(f, "btn_Y")); } catch (Exception e) { thrown = e; }
                                saved = !Field<Control>(f, "btn_Y").Enabled;
                                f.Close();
                            }));
                        Assert.Null(thrown);
                        Assert.Equal(new[] { "请输入正确的基准量" }, said);
                        Assert.True(saved, "确定 did not reach the end of saving");
                        Assert.Equal(volume, setting.StockCD_Buy.StandVolume);
                        Assert.Equal(count, setting.ShowOrderCount);
                    }
                    finally
                    {
                        setting.StockCD_Buy.CDVolume = mode;
                        setting.ShowOrderStrategy = strategy;
                        PrivateSettingConfigManager.SaveCfgToDrive();
                    }
                }
            }
            finally
            {
                session.Dispose();
            }
        }

        /// <summary> 帮助>关于 shows the program and its version. </summary>
        [Fact]
        public void AboutShowsTheVersion()
        {
            var session = new SystemSession();
            XtraTabLayoutManager layout = session.Layout;
            string version = Global.CurrentVersion;
            Global.CurrentVersion = "1.2.3.4";
            try
            {
                {
                    ShellTests.Menu(layout, "帮助", "关于").MenuBtn.PerformClick();
                    var about = Find<Jallazo.Framework.CommonPart.AppInfoForm>();

                    Assert.Equal("版本：1.2.3.4", Field<Control>(about, "lblVersion").Text);
                    about.Close();
                }
            }
            finally
            {
                Global.CurrentVersion = version;
                session.Dispose();
            }
        }

        /// <summary> 帮助>问题建议: 提交 with nothing written asks for it; with a suggestion written it thanks and closes. </summary>
        [Fact]
        public void SuggestionAsksForTextThenThanks()
        {
            var session = new SystemSession();
            XtraTabLayoutManager layout = session.Layout;
            try
            {
                {
                    ShellTests.Menu(layout, "帮助", "问题建议").MenuBtn.PerformClick();
                    var form = Find<Jallazo.Framework.CommonPart.SuggestionForm>();
                    Control submit = Field<Control>(form, "btnSubmit");

                    Assert.Equal(new[] { "请填写问题或建议" }, Drive(() => Click(submit)));
                    Field<Control>(form, "meSuggestion").Text = "委托窗口希望能记住上次的价格";
                    Assert.Equal(new[] { "提交成功，感谢您的反馈" }, Drive(() => Click(submit)));
                    Assert.True(form.IsDisposed);
                }
            }
            finally
            {
                session.Dispose();
            }
        }

        /// <summary>
        /// What drives the program in the 退出 test: it starts Program.Main, and once the main window is up clicks 系统>退出,
        /// answers OK to the questions (printing them) and prints each account type logged out; the program ends itself.
        /// </summary>
        private const string ExitDriver = @"
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
static class ExitDriver
{
    static void Main()
    {
        Type program = Assembly.LoadFrom(""Jallazo.App.v2.exe"").GetType(""Jallazo.App.Program"");
        var main = new Thread(() => program.GetMethod(""Main"", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
        main.SetApartmentState(ApartmentState.STA);
        main.Start();
        Jallazo.Framework.AppShell shell = null;
        while (shell == null || !shell.IsHandleCreated || !shell.IsAppInitDone)
        {
            Thread.Sleep(100);
            shell = (Jallazo.Framework.AppShell)program.GetField(""fm_main"", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }
        Jallazo.Common.Mvp.AppAccountLogouedHandler.Default.OnAccountLogouted += (s, e) => Console.WriteLine(""logged out: "" + (int)e.LogoutedAccountType);
        shell.BeginInvoke(new Action(() =>
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains(""MessageBox"") && f.Visible).ToList())
                {
                    Console.WriteLine(""message: "" + ((string)f.GetType().GetField(""msgbox_text"", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Replace(""\r\n"", "" ""));
                    f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            object layout = typeof(Jallazo.Framework.AppShell).GetField(""AppLayoutManager"", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shell);
            var items = (System.Collections.Generic.Dictionary<int, Jallazo.Framework.Layout.ModuleMenuItemData>)layout.GetType().GetField(""AllModuleMenuItems"", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(layout);
            Console.WriteLine(""click 系统>退出"");
            items.Values.Single(m => m.MenuRootCaption == ""系统"" && m.MenuItemCaption == ""退出"").MenuBtn.PerformClick();
        }));
    }
}";

        /// <summary>
        /// 系统>退出, run on the program itself (a copy of the built folder, in a process of its own): after the user's OK
        /// every account type is logged out, the window position is saved to the settings and the process ends.
        /// </summary>
        [Fact]
        public void ExitLogsOutSavesAndEndsTheProcess()
        {
            string built = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin"));
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jallazo-exit-" + Guid.NewGuid().ToString("N"));
            try
            {
                foreach (string dir in new[] { "", "nativ", "UP" })
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(folder, dir));
                    foreach (string file in System.IO.Directory.GetFiles(System.IO.Path.Combine(built, dir)))
                        System.IO.File.Copy(file, System.IO.Path.Combine(folder, dir, System.IO.Path.GetFileName(file)));
                }
                System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "ExitDriver.cs"), ExitDriver);
                Assert.Equal("", Run(folder, "mcs", "-nologo -out:ExitDriver.exe -r:System.Windows.Forms.dll -r:Jallazo.Framework.dll -r:Jallazo.Common.dll -r:DevExpress.StandIn.dll ExitDriver.cs", 60).Item2.Trim());

                Tuple<int, string> run = Run(folder, "mono", "ExitDriver.exe", 120);
                string output = run.Item2;

                Assert.True(run.Item1 == 137, "the process did not end by itself (" + run.Item1 + "): " + output);
                Assert.Contains("message: 确定要退出窗口吗？ 退出后所有已登录账户将一起登出。", output);
                foreach (AppAssetType asset in new[] { AppAssetType.AssetType_Stock, AppAssetType.AssetType_Credit, AppAssetType.AssetType_Option, AppAssetType.AssetType_Future })
                    Assert.Contains("logged out: " + (int)asset, output);
                string settings = Jallazo.Common.Utility.AESCoder.decrypt(System.IO.File.ReadAllText(System.IO.Path.Combine(folder, "nativ", "private", "setting.json")));
                Assert.Matches("\"Sys_MainForm_LastPosition\":\"[0-9-]+;", settings);
            }
            finally
            {
                try { System.IO.Directory.Delete(folder, true); } catch (System.IO.IOException) { }
            }
        }

        /// <summary> Runs a program in a folder and returns its exit code and output (killed after the given seconds). </summary>
        private static Tuple<int, string> Run(string folder, string program, string arguments, int seconds)
        {
            var start = new System.Diagnostics.ProcessStartInfo(program, arguments)
            {
                WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true,
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var p = System.Diagnostics.Process.Start(start))
            {
                var output = new System.Text.StringBuilder();
                p.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                p.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                p.BeginOutputReadLine();
                p.BeginErrorReadLine();
                if (!p.WaitForExit(seconds * 1000))
                {
                    p.Kill();
                    p.WaitForExit();
                    return Tuple.Create(-1, output.ToString());
                }
                p.WaitForExit();
                lock (output) return Tuple.Create(p.ExitCode, output.ToString());
            }
        }

        /// <summary>
        /// The notices the shell checks once it is shown (CheckNotice): the notice server's notices open the notice window,
        /// and closing it goes on to the login dialog; today's new-share subscriptions are announced to the modules.
        /// </summary>
        [Fact]
        public void ShownShellShowsTheNoticesThenTheLogin()
        {
            StartTests.Started();
            var session = new SystemSession();
            XtraTabLayoutManager layout = session.Layout;
            var shell = new Jallazo.Framework.AppShell();
            string noticeUrl = AppConfig.Instance.Notice_Url, ipoUrl = AppConfig.Instance.XinGu_Today;
            string warning = PrivateSettingConfigManager.PrivateSetting.IPO_Warnning;
            PrivateSettingConfigManager.PrivateSetting.IPO_Warnning = null;
            var ipo = new List<string>();
            try
            {
                using (var local = new LocalServer(new Dictionary<string, string>
                {
                    { "/jixing/notice", "{\"code\":200,\"message\":\"SUCCESS\",\"data\":[{\"id\":1,\"title\":\"系统维护通知\",\"content\":\"<p>今晚22:00系统维护</p>\",\"createTime\":\"2024-05-06\"}]}" },
                    { "/xingu/today", "{\"code\":200,\"message\":\"SUCCESS\",\"data\":[{\"purchaseId\":\"787001\",\"name\":\"样本新股\",\"exchangeId\":\"SSE\",\"price\":\"10.00\",\"unit\":500}]}" },
                }))
                {
                    Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += m =>
                    {
                        if (m.mMessageType == CrossDllMessageType.ShowMenuQueryTodayIpo) lock (ipo) ipo.Add(m.CrossMsg);
                    };
                    AppConfig.Instance.Notice_Url = local.Url + "jixing/notice";
                    AppConfig.Instance.XinGu_Today = local.Url + "xingu/today";
                    IntPtr handle = shell.Handle;
                    string notice = null;

                    Drive(() => typeof(Jallazo.Framework.AppShell).GetMethod("CheckNotice", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(shell, null),
                        OnForm<Jallazo.Framework.CommonPart.NoticeForm>(f => { notice = Field<Control>(f, "meNotice").Text; f.Close(); }),
                        OnForm<Jallazo.Framework.LoginV2.LoginV2Form>(f => f.Close()));

                    Assert.Contains("系统维护通知", notice);
                    Assert.Contains("今晚22:00系统维护", notice);
                    Assert.True(Until(() => { lock (ipo) return ipo.Count > 0; }, 10), "no new-share notice");
                    Assert.Equal(new[] { "1" }, ipo);
                }
            }
            finally
            {
                AppConfig.Instance.Notice_Url = noticeUrl;
                AppConfig.Instance.XinGu_Today = ipoUrl;
                PrivateSettingConfigManager.PrivateSetting.IPO_Warnning = warning;
                CloseShell(shell);
                session.Dispose();
            }
        }

        /// <summary> What the market library (the stand-in) was last given under a name (Market_ShowModule, ...). </summary>
        internal static object MarketGiven(string name)
        {
            object market = typeof(WebMarketHandler).GetField("marketHandler", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(WebMarketHandler.Instance);
            var given = (System.Collections.IDictionary)market.GetType().GetField("given", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(market);
            lock (given) return given.Contains(name) ? given[name] : null;
        }

        /// <summary> The shell's market views are kept: disposing one disposes the market library the whole client shares. </summary>
        private static readonly List<Control> keptMarketViews = new List<Control>();

        /// <summary>
        /// Closes a shell made in a test as the process's end would: its windows that listen to the back end (message,
        /// disconnection, ...) and its menu subscription go with it, so later tests' logins do not reach them; its 全市场
        /// view is kept.
        /// </summary>
        internal static void CloseShell(Jallazo.Framework.AppShell shell)
        {
            if (shell.vw_h5_market != null)
            {
                keptMarketViews.Add(shell.vw_h5_market);
                shell.vw_h5_market.Parent?.Controls.Remove(shell.vw_h5_market);
            }
            Jallazo.BizAdapter.MessagePresenter.Instance.Unsubscribe("Event_OnShowMenu",
                (Action<object>)Delegate.CreateDelegate(typeof(Action<object>), shell, "OnMessage"));
            foreach (string window in new[] { "messageFrm", "connectFrm", "marketMessageForm", "autoTradeFrm" })
                Field<Form>(shell, window).Dispose();
            shell.Dispose();
        }

        /// <summary> The shell's layout (AppShell.AppLayoutManager). </summary>
        internal static XtraTabLayoutManager LayoutOf(Jallazo.Framework.AppShell shell)
        {
            return (XtraTabLayoutManager)typeof(Jallazo.Framework.AppShell).GetField("AppLayoutManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shell);
        }

        /// <summary> Each 市场 menu item opens the 全市场 page at its list (the market library's module). </summary>
        [Fact]
        public void MarketMenusOpenTheMarketPageAtTheirLists()
        {
            using (new ShellTests.MessageBus())
            {
                var shell = new Jallazo.Framework.AppShell();
                try
                {
                    shell.LoadH5();
                    XtraTabLayoutManager layout = LayoutOf(shell);
                    IntPtr handle = shell.Handle;
                    handle = Field<Control>(layout, "TabLayout").Handle;
                    foreach (string[] item in new[] { new[] { "自定义行情", "portfolio" }, new[] { "股票行情", "stocklist" }, new[] { "期货行情", "futurelist" },
                        new[] { "期权行情", "optionlist" }, new[] { "全景行情", "index" }, new[] { "黄金行情", "goldlist" }, new[] { "组合行情", "combolist" } })
                    {
                        ShellTests.Menu(layout, "市场", item[0]).MenuBtn.PerformClick();

                        Assert.Equal("全市场", layout.CurPageCaption);
                        Assert.Equal(item[1], MarketGiven("ShowModule"));
                    }
                }
                finally
                {
                    CloseShell(shell);
                }
            }
        }

        /// <summary> While it lasts, the native stand-in answers the given entry point this way; then the earlier answer is back. </summary>
        internal sealed class NativeAnswer : IDisposable
        {
            private readonly string member;
            private readonly Func<PELBELIX.Native.NativeObject, object[], object> earlier;

            public NativeAnswer(string member, Func<PELBELIX.Native.NativeObject, object[], object> answer)
            {
                this.member = member;
                lock (PELBELIX.Native.NativeHeap.Answers)
                {
                    PELBELIX.Native.NativeHeap.Answers.TryGetValue(member, out earlier);
                    PELBELIX.Native.NativeHeap.Answers[member] = answer;
                }
            }

            public void Dispose()
            {
                lock (PELBELIX.Native.NativeHeap.Answers)
                {
                    if (earlier != null) PELBELIX.Native.NativeHeap.Answers[member] = earlier;
                    else PELBELIX.Native.NativeHeap.Answers.Remove(member);
                }
            }
        }

        /// <summary>
        /// The message window: the shell's market-data login at start (LoginMarketFront) reaches the futures quote front;
        /// once it connects the window lists the message under 期货行情 and shows the link as connected. The status bar's
        /// 交易 opens the window.
        /// </summary>
        [Fact]
        public void MessageWindowListsTheQuoteFrontConnectingAndOpensFromTheStatusBar()
        {
            StartTests.Started();
            var shell = new DevExpress.XtraEditors.XtraForm();
            var messages = new Jallazo.Framework.CommonPart.JallaZoMessageFrm();
            var layout = new XtraTabLayoutManager();
            using (new NativeAnswer("CThostFtdcMdApi_Init", (api, args) => PELBELIX.Native.NativeHeap.Callback(PELBELIX.Native.NativeHeap.Spi(api.Handle), "OnFrontConnected")))
            {
                try
                {
                    messages.Show_User();
                    layout.Init(shell, null, messages, new Jallazo.Framework.CommonPart.MarketMessageForm(), new Jallazo.Framework.CommonPart.AutoTradeFrm());
                    shell.Show();
                    var list = Field<ListView>(messages, "lv_Message");

                    Jallazo.BizAdapter.Mvp.PresenterHelper.LoginMarketFront();

                    Assert.True(Until(() => list.Items.Cast<ListViewItem>().Any(i => i.SubItems[1].Text == "期货行情")), "no quote front message");
                    ListViewItem row = list.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "期货行情");
                    Assert.Equal("CTP柜台-期货行情服务器已连接", row.SubItems[2].Text);
                    Assert.Equal("已连接", Field<ToolStripStatusLabel>(messages, "ts_Future_M").Text);

                    layout.BottemItem_Market_Trade.Market_Root_Trade.PerformClick();
                    Assert.True(messages.Visible);
                }
                finally
                {
                    shell.Close();
                    messages.Dispose();
                }
            }
        }

        /// <summary>
        /// 证券搜索: a key typed on the 全市场 page opens the search box with it (as the page's key handler does); typing the
        /// code finds the security among the base data's, and Enter hands it to the 全市场 page.
        /// </summary>
        [Fact]
        public void SecuritySearchFindsTheCodeAndOpensItOnTheMarketPage()
        {
            using (new ShellTests.MessageBus())
            {
                var shell = new Jallazo.Framework.AppShell();
                try
                {
                    shell.LoadH5();
                    XtraTabLayoutManager layout = LayoutOf(shell);
                    IntPtr handle = shell.Handle;
                    handle = Field<Control>(layout, "TabLayout").Handle;
                    var selected = new List<string>();
                    layout.evtSearchSelected += (caption, inst) => selected.Add(caption + " " + inst.sSecurityId + " " + inst.sSecurityName);
                    layout.InitStockSearchDataSource(new List<SwInstrumentSmpInfo>
                    {
                        new SwInstrumentSmpInfo { sExchangeId = "SSE", sSecurityId = "600000", sSecurityName = "浦发银行", sSecurityNick = "PFYH" },
                        new SwInstrumentSmpInfo { sExchangeId = "SZSE", sSecurityId = "000001", sSecurityName = "平安银行", sSecurityNick = "PAYH" },
                    });
                    layout.CallStockSearchInput("6");
                    Assert.True(Until(() => Find<GlobalSearchForm>() != null), "no search box");
                    GlobalSearchForm search = Find<GlobalSearchForm>();
                    Assert.Equal("6", Field<Control>(search, "teInput").Text);

                    Field<Control>(search, "teInput").Text = "600000";
                    var candidates = Field<DevExpress.XtraEditors.ListBoxControl>(search, "lbCandidate");
                    Assert.Equal(new[] { "浦发银行" }, candidates.Items.Cast<SwInstrumentSmpInfo>().Select(i => i.sSecurityName));
                    typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(search, new object[] { new KeyEventArgs(Keys.Enter) });

                    Assert.Equal(new[] { "全市场 600000 浦发银行" }, selected);
                    Assert.False(search.Visible);
                }
                finally
                {
                    CloseShell(shell);
                }
            }
        }

        /// <summary> The menu bar's 消息 button opens the market message window; 权限 opens the settings, where the trade rights are. </summary>
        [Fact]
        public void MessageAndRightButtonsOpenTheirWindows()
        {
            var session = new SystemSession();
            try
            {
                object buttons = Field<object>(session.Layout, "accountButtonManager");
                Field<DevExpress.XtraBars.BarButtonItem>(buttons, "RootMenuMsgTips").PerformClick();
                var marketMessages = Find<Jallazo.Framework.CommonPart.MarketMessageForm>();
                Assert.NotNull(marketMessages);
                marketMessages.Close();
                Assert.False(marketMessages.Visible);

                Drive(() => Field<DevExpress.XtraBars.BarButtonItem>(buttons, "RootMenuTradeRight").PerformClick(),
                    OnForm<Jallazo.Framework.LoginV2.GlobalConfigForm>(f => f.Close()));
            }
            finally
            {
                session.Dispose();
            }
        }

        /// <summary>
        /// While it lasts, a log-out reaches only the windows the program would have: the app has one shell, whose windows
        /// are made when it is shown, while the shells earlier tests made left windows without a handle (or closed) behind.
        /// Their handlers of the events a log-out raises (AppAccountLogouedHandler.Default.OnAccountLogouted, and
        /// MtpNodeManger.Dft.NodeUpdated as it drops the nodes) and of the back end's login answers (a handler that throws
        /// there keeps the answer from the handlers after it) are taken off, then put back.
        /// </summary>
        internal sealed class LogoutEvents : IDisposable
        {
            private readonly List<Action> putBack = new List<Action>();

            public LogoutEvents()
            {
                TakeOff(AppAccountLogouedHandler.Default, "OnAccountLogouted");
                TakeOff(MtpNodeManger.Dft, "NodeUpdated");
                TakeOff(AppProxyHandler.Instance, "RspManageLogin");
            }

            private void TakeOff(object owner, string name)
            {
                Type type = owner.GetType();
                while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null) type = type.BaseType;
                FieldInfo handlers = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                var all = (Delegate)handlers.GetValue(owner);
                Delegate[] taken = all == null ? new Delegate[0] : all.GetInvocationList().Where(d => !Live(d.Target)).ToArray();
                handlers.SetValue(owner, taken.Aggregate(all, Delegate.Remove));
                putBack.Add(() => handlers.SetValue(owner, Delegate.Combine(new[] { (Delegate)handlers.GetValue(owner) }.Concat(taken).ToArray())));
            }

            /// <summary> A handler's window (itself, or the form it keeps) is there, or it has none. </summary>
            private static bool Live(object target)
            {
                var window = target as Control ?? target?.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Select(f => f.GetValue(target) as Form).FirstOrDefault(f => f != null);
                return window == null || (window.IsHandleCreated && !window.IsDisposed);
            }

            public void Dispose()
            {
                putBack.ForEach(a => a());
            }
        }

        /// <summary>
        /// 系统>登出 (with a mobile login, and the stock account logged in behind the gate): after the user's OK the account
        /// is logged out at the counter and in the client (no node, no account, the status bar says 交易:未登录).
        /// </summary>
        [Fact]
        public void LogoutLogsTheAccountOut()
        {
            StockCounter.LogIn();
            string mobile = Global.LoginedMobileNo;
            Global.LoginedMobileNo = "13800000000";
            var session = new SystemSession();
            var released = new List<string>();
            try
            {
                DevExpress.XtraBars.BarStaticItem trade = session.Layout.BottemItem_Market_Trade.Market_Root_Trade;
                Assert.True(Until(() => trade.Caption == "交易:已登录", 5), trade.Caption);
                using (new LogoutEvents())
                using (new NativeAnswer("CTORATstpTraderApi_Release", (api, args) =>
                {
                    object trader = PELBELIX.Native.NativeHeap.Of(PELBELIX.Native.NativeHeap.Spi(api.Handle))?.Callbacks?.FirstOrDefault(d => d != null)?.Target;
                    lock (released) released.Add(trader?.GetType().Name);
                    return null;
                }))
                {
                    Assert.Equal(new[] { "确定要登出吗？" }, Drive(() => ShellTests.Menu(session.Layout, "系统", "登出").MenuBtn.PerformClick()));
                    // the logout request is queued: its worker thread releases the trader
                    Assert.True(Until(() => { lock (released) return released.Contains("StockTraderHandler"); }), string.Join(",", released));
                }

                Assert.False(Global.StockLogined());
                Assert.Null(MtpNodeManger.Dft.CurSTKNode);
                Assert.Empty(MtpNodeManger.Dft.StkNodes);
                Assert.True(Until(() => trade.Caption == "交易:未登录", 5), trade.Caption);
            }
            finally
            {
                Global.LoginedMobileNo = mobile;
                session.Dispose();
            }
        }

        /// <summary>
        /// 系统>修改密码, shown once the stock account is logged in: the change typed goes to the counter of the logged-in
        /// account whose id was typed (with the stock, credit, option and futures accounts logged in, each id to its own
        /// counter), and each counter's answer reaches the form: an error shows the counter's message, a success closes it.
        /// </summary>
        [Fact]
        public void ChangePasswordGoesOutForTheLoggedInAccount()
        {
            StockCounter.LogIn();
            CreditCounter.LogIn();
            // the class's other tests have no option or futures login: those two are set aside again at the end
            IDisposable option = OptionCounter.Aside(), future = FutureCounter.Aside();
            OptionCounter.LogIn();
            FutureCounter.LogIn();
            var session = new SystemSession();
            try
            {
                session.Layout.ShowMenu(ApiLoginType.ToraTd);
                ModuleMenuItemData change = ShellTests.Menu(session.Layout, "系统", "修改密码");
                Assert.True(change.MenuItemVisibility);
                Func<string, string, IntPtr> error = (type, msg) => StockCounter.Struct(type, "ErrorID", 1, "ErrorMsg", msg);
                Func<object, IntPtr> sent = field => ((PELBELIX.Native.NativeObject)field).Handle;
                StockCounter.Answer("CTORATstpTraderApi_ReqUserPasswordUpdate", (api, args) => StockCounter.Reply(api, "OnRspUserPasswordUpdate", sent(args[0]), StockCounter.Ok(), args[1]));
                CreditCounter.Counter.Answer("CTORATstpTraderApi_ReqUserPasswordUpdate", (api, args) =>
                    StockCounter.Reply(api, "OnRspUserPasswordUpdate", sent(args[0]), error("CTORATstpRspInfoField", "原密码错误"), args[1]));
                OptionCounter.Counter.Answer("CTORATstpSPTraderApi_ReqUserPasswordUpdate", (api, args) =>
                    StockCounter.Reply(api, "OnRspUserPasswordUpdate", sent(args[0]), error("CTORATstpSPRspInfoField", "新密码过于简单"), args[1]));
                FutureCounter.Counter.Answer("CThostFtdcTraderApi_ReqUserPasswordUpdate", (api, args) =>
                    StockCounter.Reply(api, "OnRspUserPasswordUpdate", sent(args[0]), error("CThostFtdcRspInfoField", "CTP:原口令不匹配"), args[1], true));
                Action<string> type = account =>
                {
                    var f = Find<Jallazo.Framework.CommonPart.XtraMdfyPassForm>();
                    Field<Control>(f, "teAccount").Text = account;
                    Field<Control>(f, "teOldPass").Text = "secret";
                    Field<Control>(f, "teNewPass").Text = "s3cret!";
                    Field<Control>(f, "teConfirmPass").Text = "s3cret!";
                    Click(Field<Control>(f, "btnOK"));
                };

                // credit, option and futures answer with an error (the form stays open), then stock with success
                List<string> messages = Drive(() => change.MenuBtn.PerformClick(),
                    OnForm<Jallazo.Framework.CommonPart.XtraMdfyPassForm>(f => type("000223")),
                    When(() => CreditCounter.Counter.Sent.ContainsKey("CTORATstpTraderApi_ReqUserPasswordUpdate"), () => type("000323")),
                    When(() => OptionCounter.Counter.Sent.ContainsKey("CTORATstpSPTraderApi_ReqUserPasswordUpdate"), () => type("8000123")),
                    When(() => FutureCounter.Counter.Sent.ContainsKey("CThostFtdcTraderApi_ReqUserPasswordUpdate"), () => type("000123")),
                    When(() => Find<Jallazo.Framework.CommonPart.XtraMdfyPassForm>() == null, () => { }));

                object update = StockCounter.Sent["CTORATstpTraderApi_ReqUserPasswordUpdate"];
                Assert.Equal(new object[] { "000123", "secret", "s3cret!" },
                    new[] { StockCounter.Field(update, "UserID"), StockCounter.Field(update, "OldPassword"), StockCounter.Field(update, "NewPassword") });
                Assert.Equal(new object[] { "000223", "000323", "8000123" }, new[] {
                    StockCounter.Field(CreditCounter.Counter.Sent["CTORATstpTraderApi_ReqUserPasswordUpdate"], "UserID"),
                    StockCounter.Field(OptionCounter.Counter.Sent["CTORATstpSPTraderApi_ReqUserPasswordUpdate"], "UserID"),
                    StockCounter.Field(FutureCounter.Counter.Sent["CThostFtdcTraderApi_ReqUserPasswordUpdate"], "UserID") });
                Assert.Equal(new[] { "两融修改密码失败，原因 原密码错误", "期权修改密码失败，原因 新密码过于简单", "CTP:原口令不匹配", "密码修改成功" }.OrderBy(m => m), messages.OrderBy(m => m));
            }
            finally
            {
                session.Dispose();
                future.Dispose();
                option.Dispose();
            }
        }

        /// <summary>
        /// The disconnection window: when the stock counter's front drops while 资产>我的资产 is the page shown (as a login
        /// leaves it), the window says which market's link is gone and the account is logged out (to be logged in again),
        /// which closes the asset page; 确定 hides the window.
        /// </summary>
        [Fact]
        public void DisconnectionWindowShowsWhenTheCounterDrops()
        {
            StockCounter.LogIn();
            bool reconnect = PrivateSettingConfigManager.PrivateSetting.IfReconnect;
            PrivateSettingConfigManager.PrivateSetting.IfReconnect = false;
            var window = new Jallazo.Framework.CommonPart.JallaZoConnectFrm();
            window.Show_User();
            var session = new SystemSession();
            try
            {
                ShellTests.BaseDataLoaded();
                ShellTests.Load(session.Layout, "Jallazo.MyAsset", "MyAssetModuleController");
                ShellTests.Menu(session.Layout, "资产", "我的资产").MenuBtn.PerformClick();
                Assert.Equal("我的资产", session.Layout.CurPageCaption);
                // the user works in the page: the focus is in it
                Control view = ShellTests.Page(session.Layout);
                view.SelectNextControl(null, true, true, true, false);
                Assert.True(view.ContainsFocus);
                // the stock account alone is logged in: the asset page closes with the last account
                using (CreditCounter.Aside())
                using (new LogoutEvents())
                {
                    StockCounter.Push("OnFrontDisconnected", 4097);

                    Assert.True(Until(() => window.Visible, 10), "the disconnection window did not show");
                    Assert.Equal("现货市场连接已断开", Field<Control>(window, "lab_Status").Text);
                    Assert.True(Until(() => !Global.StockLogined(), 5), "still logged in");
                    Assert.True(Until(() => session.Layout.CurPageCaption != "我的资产"), "the asset page is not closed");
                    Click(Field<Control>(window, "btn_Connect"));
                    Assert.False(window.Visible);
                }
            }
            finally
            {
                PrivateSettingConfigManager.PrivateSetting.IfReconnect = reconnect;
                session.Dispose();
                window.Dispose();
            }
        }

        /// <summary>
        /// The lock: when the logged-in client goes idle it locks; a wrong password is refused, the account's password
        /// unlocks it.
        /// </summary>
        [Fact]
        public void IdleLockUnlocksWithTheAccountsPassword()
        {
            StockCounter.LogIn();
            using (new ShellTests.MessageBus())
            {
                var shell = new Jallazo.Framework.AppShell();
                try
                {
                    IntPtr handle = shell.Handle;
                    string refused = null;
                    Drive(() => typeof(Jallazo.Framework.AppShell).GetMethod("LockApp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(shell, new object[] { null, EventArgs.Empty }),
                        OnForm<Jallazo.Framework.CommonPart.AppLockForm>(f =>
                        {
                            Field<Control>(f, "tePassword").Text = "wrong";
                            Click(Field<Control>(f, "btnUnlock"));
                            refused = Field<Control>(f, "lblError").Text;
                            f.Close();
                        }),
                        OnForm<Jallazo.Framework.CommonPart.AppLockForm>(f =>
                        {
                            Field<Control>(f, "tePassword").Text = "secret";
                            Click(Field<Control>(f, "btnUnlock"));
                        }));

                    Assert.Equal("密码错误，请重新输入", refused);
                    Assert.True(Until(() => Find<Jallazo.Framework.CommonPart.AppLockForm>() == null, 5), "still locked");
                }
                finally
                {
                    CloseShell(shell);
                }
            }
        }

        /// <summary>
        /// The menu bar's account combo shows the stock account once it logs in; the 账号 button's panel lists it as logged
        /// in on its node, one row a shareholder. The counter's account is a simulation one (shorter than 12), whose nodes
        /// the panel takes from the N视界 server list: the node it logged in on is put there while the test lasts.
        /// </summary>
        [Fact]
        public void AccountComboAndPanelShowTheLoggedInAccount()
        {
            var session = new SystemSession();
            List<SkywayServerAddressDataItem> simulation = Jallazo.BizAdapter.Mvp.LoginV2Presenter.Instance.GetServerList(AppLoginEnvironment.NSight, ApiLoginType.Tora);
            var node = new SkywayServerAddressDataItem { ServerName = StockCounter.Node.nodeName, NodeID = StockCounter.Node.nodeId, TrTradeServer = new[] { StockCounter.Node.tradeFront }, LoginEnvironment = "2" };
            simulation.Add(node);
            try
            {
                // The shell is there before the login, as in the program: a login made earlier is made again.
                if (Global.StockLogined())
                    using (StockCounter.Aside())
                        StockCounter.LogIn();
                else
                    StockCounter.LogIn();
                object combo = Field<object>(session.Layout, "accountCombBoxManager");
                var stock = Field<DevExpress.XtraBars.BarEditItem>(combo, "stockEditItem");
                Assert.True(Until(() => stock.Visibility == DevExpress.XtraBars.BarItemVisibility.Always && "普通 000123".Equals(stock.EditValue), 10),
                    stock.Visibility + " " + stock.EditValue);

                Field<DevExpress.XtraBars.BarButtonItem>(Field<object>(session.Layout, "accountButtonManager"), "RootMenuAccountInfo").PerformClick();
                var panel = Find<Jallazo.Framework.CommonPart.AccountInfoForm>();
                var rows = Field<BindingSource>(panel, "appAccLoginDataSource");
                Func<IEnumerable<AppAccLoginData>> stockRows = () => rows.List.OfType<AppAccLoginData>().Where(r => r.Market == "普通账户");
                Assert.True(Until(() => stockRows().Any(r => r.UserId == "000123"), 10), "the account is not in the panel");
                Assert.Equal(new[] { "000123 测试节点 已登录 A000123", "000123 测试节点 已登录 0000123" },
                    stockRows().Select(r => r.UserId + " " + r.LoginNode + " " + r.Status + " " + r.ShareHolderId));
                panel.Close();
                // Closed, the panel is no longer called on a log-out.
                Assert.DoesNotContain(panel, Field<Delegate>(AppAccountLogouedHandler.Default, "OnAccountLogouted").GetInvocationList().Select(d => d.Target));
            }
            finally
            {
                simulation.Remove(node);
                session.Dispose();
            }
        }

        /// <summary>
        /// 搜索 (function search), with the stock account logged in: typing 证券交易 lists it, and Enter on it (twice, as the
        /// box wants) asks the stock module for its buy window.
        /// </summary>
        [Fact]
        public void FunctionSearchOpensTheFunctionFound()
        {
            StockCounter.LogIn();
            var session = new SystemSession();
            try
            {
                var asked = new List<string>();
                Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += m => asked.Add(m.mMessageType + " " + m.showType);
                Field<DevExpress.XtraBars.BarButtonItem>(Field<object>(session.Layout, "accountButtonManager"), "RootMenuSearchFunction").PerformClick();
                var search = Find<Jallazo.Framework.CommonPart.SearchFunctionForm>();
                Control box = Field<Control>(search, "teSearch");
                box.Text = "证券交易";
                MethodInfo keyUp = typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance);
                keyUp.Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
                keyUp.Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });

                Assert.Equal(new[] { CrossDllMessageType.StockMsg + " " + CmdtShowType.BUY }, asked);
                search.Close();
            }
            finally
            {
                session.Dispose();
            }
        }

        /// <summary>
        /// 委托详情 (the stock order window's button): the stock module opens the order-detail window on the account's
        /// pending orders, which lists the live order and asks the counter for its place in the queue.
        /// </summary>
        [Fact]
        public void OrderDetailListsThePendingOrderAndAsksItsQueue()
        {
            StockCounter.LogIn();
            var session = new SystemSession();
            try
            {
                ShellTests.Load(session.Layout, "Jallazo.Stock", "StockModuleController");
                StockCounter.Push("OnRtnOrder", StockCounter.Order(611, "600000", '2', 500, 10.35));
                using (var trades = new TradeUpdateModel())
                    Assert.True(Until(() =>
                    {
                        List<AppCtpOrderData> ctp;
                        List<AppToraOrderData> tora;
                        trades.GetInitOrderData(out ctp, out tora, false);
                        return tora.Any(o => o.OrderRef == "611");
                    }, 10), "no order report");

                using (var sent = new SentRequests())
                {
                    var detail = new Jallazo.Common.CrossDllMessage.CrossDllMessage(CrossDllMessageType.EmailAutoQueryModifyEvent) { queueType = QueueOrderType.Pending };
                    Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(detail);
                    Assert.True(Until(() => Find<Jallazo.Framework.CommonPart.QueueingOrderForm>() != null, 10), "no order-detail window");
                    var form = Find<Jallazo.Framework.CommonPart.QueueingOrderForm>();

                    Assert.True(Until(() => sent.All().Any(r => r.Item2.WorkingFlowType == AppWorkingFlowType.Wf_QueueOrder_Query), 10), "no queue query");
                    var listed = Field<BindingSource>(form, "appLiveToraOrderDataBindingSource");
                    Assert.True(Until(() => listed.List.Cast<AppToraOrderData>().Any(o => o.OrderRef == "611" && o.SecurityID == "600000"), 5), "the order is not listed");
                    form.Close();
                    Assert.DoesNotContain(form, Field<Delegate>(AppAccountLogouedHandler.Default, "OnAccountLogouted").GetInvocationList().Select(d => d.Target));
                }
            }
            finally
            {
                session.Dispose();
            }
        }

        /// <summary>
        /// The 全市场 chart's callbacks, as the chart library calls them, with the stock account logged in: a click on a
        /// price opens the stock order window on the security at that price; a cancel on a live order asks, then sends its
        /// cancel; the chase (to market) asks, then cancels it to send it again at the market.
        /// </summary>
        [Fact]
        public void ChartCallbacksReachTheOrderWindowAndTheCounter()
        {
            StockCounter.LogIn();
            ShellTests.BaseDataLoaded();
            BaseData baseData = Jallazo.BizAdapter.Mvp.PresenterHelper.GetJallazoBaseData();
            if (!baseData.t_instrument.Any(i => i.sysCode == "600000.SH"))
                baseData.t_instrument.Add(new BaseData_instrument("600000.SH,SSE,1,600000,浦发银行,PFYH"));
            var session = new SystemSession();
            var chart = new Jallazo.Market.H5MarketView_v2(session.Layout);
            try
            {
                ShellTests.Load(session.Layout, "Jallazo.Stock", "StockModuleController");
                session.Layout.OwnerForm.Controls.Add(chart);
                Application.DoEvents();

                chart.OnKChartPriceClicked("600000.SH", 10.38, "1|1");
                Assert.True(Until(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "XtraStockOrderForm" && f.Visible), 10), "no order window");
                Form window = Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == "XtraStockOrderForm" && f.Visible);
                var input = Field<Jallazo.SharedControls.StockOrderInputVw>(window, "stockOrderInputVw");
                Assert.True(Until(() => input.GetOrderInputSubmitPara().Price == 10.38, 5), "price " + input.GetOrderInputSubmitPara().Price);
                Assert.Equal("600000", Field<AppInstrumentData>(window, "monitorSecurity").SecurityId);

                StockCounter.Push("OnRtnOrder", StockCounter.Order(621, "600000", '2', 400, 10.3));
                AppToraOrderData order = null;
                using (var trades = new TradeUpdateModel())
                    Assert.True(Until(() =>
                    {
                        List<AppCtpOrderData> ctp;
                        List<AppToraOrderData> tora;
                        trades.GetInitOrderData(out ctp, out tora, false);
                        order = tora.FirstOrDefault(o => o.OrderRef == "621");
                        return order != null;
                    }, 10), "no order report");

                MethodInfo cancel = chart.GetType().GetMethod("OnKChartReqCancelOrder", BindingFlags.NonPublic | BindingFlags.Instance);
                MethodInfo chase = chart.GetType().GetMethod("OnKChartReqOrderToTrade", BindingFlags.NonPublic | BindingFlags.Instance);
                using (var sent = new SentRequests())
                {
                    Assert.Equal(new[] { "你确认要撤销[价格10.3数量400]的600000.SH" + order.DirectionStr + "委托吗？" },
                        Drive(() => cancel.Invoke(chart, new object[] { "600000.SH", MarketDll.eSysType.eTora, order.PrmKey })));
                    var cancelled = sent.Next<ManageOrderRequest>("ManageOrder", AppWorkingFlowType.ToraOrderCancelV2);
                    Assert.Equal("91", cancelled.nodeId);

                    Assert.Equal(new[] { "[600000.SH]委托将以市价单重新发送，是否继续？" },
                        Drive(() => chase.Invoke(chart, new object[] { "600000.SH", MarketDll.eSysType.eTora, order.PrmKey })));
                    // the live order is cancelled first; its market order follows the cancel's answer
                    Assert.Equal("91", sent.Next<ManageOrderRequest>("ManageOrder", AppWorkingFlowType.ToraOrderCancelV2).nodeId);

                    // an order no longer found once the user answers (filled meanwhile) is left alone
                    Assert.Equal(new[] { "[600000.SH]委托将以市价单重新发送，是否继续？" },
                        Drive(() => chase.Invoke(chart, new object[] { "600000.SH", MarketDll.eSysType.eTora, order.PrmKey + "-gone" })));
                }
                window.Close();
            }
            finally
            {
                keptMarketViews.Add(chart);
                session.Layout.OwnerForm.Controls.Remove(chart);
                session.Dispose();
            }
        }

        /// <summary>
        /// 交易提示 (the status bar's 策略): the trade-tips window opens; closed with 今日不再提示 ticked it only hides, and keeps
        /// today as the day it is not to pop up again.
        /// </summary>
        [Fact]
        public void TradeTipsOpenFromTheStatusBarAndCanBeQuietedForToday()
        {
            var session = new SystemSession();
            string quiet = PrivateSettingConfigManager.PrivateSetting.AutoTradeEndDate;
            try
            {
                session.Layout.BottemItem_Market_Trade.Market_Root_Strategy.PerformClick();
                var tips = Find<Jallazo.Framework.CommonPart.AutoTradeFrm>();
                Assert.NotNull(tips);
                Assert.Equal("交易提示", tips.Text);

                Field<CheckBox>(tips, "chk_AutoDntWarnAgn").Checked = true;
                tips.Close();

                Assert.False(tips.IsDisposed || tips.Visible);
                Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), PrivateSettingConfigManager.PrivateSetting.AutoTradeEndDate);
            }
            finally
            {
                PrivateSettingConfigManager.PrivateSetting.AutoTradeEndDate = quiet;
                session.Dispose();
            }
        }

        /// <summary> While it lasts, the web requests of the process go to a proxy on 127.0.0.1 (none answers), except to 127.0.0.1 itself. </summary>
        internal sealed class NoOutsideRequests : IDisposable
        {
            private readonly System.Net.IWebProxy earlier = System.Net.WebRequest.DefaultWebProxy;

            public NoOutsideRequests()
            {
                System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://127.0.0.1:9", true);
            }

            public void Dispose()
            {
                System.Net.WebRequest.DefaultWebProxy = earlier;
            }
        }
    }
}

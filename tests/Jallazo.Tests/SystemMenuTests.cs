using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Framework.Layout;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> The 系统 and 帮助 menus of SystemController, the login dialog and the shell's own windows. </summary>
    public class SystemMenuTests
    {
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
                };
                timer.Start();
                act();
                DateTime until = DateTime.Now.AddSeconds(30);
                while (next < steps.Length && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            Assert.True(next == steps.Length, "stopped before step " + (next + 1) + "; messages: " + string.Join(" | ", texts));
            return texts;
        }

        /// <summary> Pumps the message loop until the condition holds (up to the given seconds). </summary>
        internal static bool Until(Func<bool> done, int seconds = 30)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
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

            public void Dispose()
            {
                Layout.OwnerForm.Close();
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
            XtraTabLayoutManager layout = session.Layout;
            try
            {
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
                session.Dispose();
            }
        }

        /// <summary> 普通, N视界仿真: the data files name no simulation node, and the dialog says so instead of stopping. </summary>
        [Fact]
        public void SimulationLoginWithoutANodeSaysSo()
        {
            StartTests.Started();
            var session = new SystemSession();
            XtraTabLayoutManager layout = session.Layout;
            try
            {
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
            var session = new SystemSession();
            XtraTabLayoutManager layout = session.Layout;
            try
            {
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
                session.Dispose();
            }
        }
            /// <summary>
        /// 系统>升级: with no update server answering it says the update file cannot be had; an update.json that names no
        /// version is no new version ("已经是最新版本"), so nothing is launched and no log-out is asked.
        /// </summary>
        [Fact]
        public void UpdateReportsNoServerAndAFileWithoutVersionIsNoNewVersion()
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

                    using (var local = new LocalServer(new Dictionary<string, string> { { "/jixing/Update/update.json", "{}" } }))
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
                shell.Dispose();
                session.Dispose();
            }
        }
    }
}

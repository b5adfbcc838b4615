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

        /// <summary> A shell (shown) with SystemController loaded as AppModuleLoader loads it. </summary>
        internal static XtraTabLayoutManager SystemShell()
        {
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            Application.DoEvents();
            ShellTests.Load(layout, "Jallazo.Framework", "SystemController");
            return layout;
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
            XtraTabLayoutManager layout = SystemShell();
            try
            {
                using (new ShellTests.MessageBus())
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
                layout.OwnerForm.Close();
            }
        }

        /// <summary> 普通, N视界仿真: the data files name no simulation node, and the dialog says so instead of stopping. </summary>
        [Fact]
        public void SimulationLoginWithoutANodeSaysSo()
        {
            StartTests.Started();
            XtraTabLayoutManager layout = SystemShell();
            try
            {
                using (new ShellTests.MessageBus())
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
                layout.OwnerForm.Close();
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
            XtraTabLayoutManager layout = SystemShell();
            try
            {
                using (new ShellTests.MessageBus())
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
                layout.OwnerForm.Close();
            }
        }
            /// <summary>
        /// 系统>升级: with no update server answering it says the update file cannot be had; an update.json that names no
        /// version is no new version ("已经是最新版本"), so nothing is launched and no log-out is asked.
        /// </summary>
        [Fact]
        public void UpdateReportsNoServerAndAFileWithoutVersionIsNoNewVersion()
        {
            XtraTabLayoutManager layout = SystemShell();
            string server = AppConfig.Instance.Update_ServerPath;
            string version = Global.CurrentVersion;
            Global.CurrentVersion = "1.0.0.0";
            try
            {
                using (new ShellTests.MessageBus())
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
                layout.OwnerForm.Close();
            }
        }

        /// <summary>
        /// 系统>设置, 确定 on a fresh configuration: the trade-right choices show 允许全部 (the configuration's '0') and the
        /// settings are saved with them.
        /// </summary>
        [Fact]
        public void SettingsConfirmSavesAFreshConfiguration()
        {
            XtraTabLayoutManager layout = SystemShell();
            try
            {
                using (new ShellTests.MessageBus())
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
                layout.OwnerForm.Close();
            }
        }

        /// <summary> 帮助>关于 shows the program and its version. </summary>
        [Fact]
        public void AboutShowsTheVersion()
        {
            XtraTabLayoutManager layout = SystemShell();
            string version = Global.CurrentVersion;
            Global.CurrentVersion = "1.2.3.4";
            try
            {
                using (new ShellTests.MessageBus())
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
                layout.OwnerForm.Close();
            }
        }

        /// <summary> 帮助>问题建议: 提交 with nothing written asks for it; with a suggestion written it thanks and closes. </summary>
        [Fact]
        public void SuggestionAsksForTextThenThanks()
        {
            XtraTabLayoutManager layout = SystemShell();
            try
            {
                using (new ShellTests.MessageBus())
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
                layout.OwnerForm.Close();
            }
        }
    }
}

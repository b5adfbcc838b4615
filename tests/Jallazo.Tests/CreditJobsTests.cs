extern alias CreditModule;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework.Layout;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.Credit: the jobs of the 两融 menu, each from its menu item. </summary>
    public class CreditJobsTests
    {
        public CreditJobsTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary> A shown shell with the credit module (and the others named) loaded as the app loads them; the test runs inside. </summary>
        private static void InShell(Action<XtraTabLayoutManager> test, params string[] modules)
        {
            StartTests.Started();
            ShellTests.BaseDataLoaded();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            try
            {
                using (new ShellTests.MessageBus())
                {
                    ShellTests.Load(layout, "Jallazo.Credit", "CreditModuleController");
                    for (int i = 0; i < modules.Length; i += 2) ShellTests.Load(layout, modules[i], modules[i + 1]);
                    test(layout);
                }
            }
            finally
            {
                layout.OwnerForm.Close();
            }
        }

        private static void Pump(int ms)
        {
            for (DateTime end = DateTime.UtcNow.AddMilliseconds(ms); DateTime.UtcNow < end; Thread.Sleep(20)) Application.DoEvents();
        }

        /// <summary> The open forms of a type the action opened (closed again afterwards). </summary>
        private static List<T> Opened<T>(Action act) where T : Form
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            act();
            Pump(200);
            List<T> opened = Application.OpenForms.OfType<T>().Where(f => !before.Contains(f)).ToList();
            foreach (T f in opened) f.Close();
            return opened;
        }

        /// <summary>
        /// 篮子交易 opens its page, and the page's refresh threads find a window for their grids (its trade view and
        /// basket grid sit in the page), so the process lives on.
        /// </summary>
        [Fact]
        public void BasketMenuOpensThePageWithItsGrids()
        {
            InShell(layout =>
            {
                ShellTests.Menu(layout, "两融", "篮子交易").MenuBtn.PerformClick();
                Pump(1500);

                Assert.Equal("篮子交易(两融)", layout.CurPageCaption);
                Control page = ShellTests.Page(layout);
                var grid = (Control)page.GetType().GetField("gridcreditBasket", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                var trades = (Control)page.GetType().GetField("tradeDisplayCtrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                Assert.True(page.Contains(grid) && page.Contains(trades));
            });
        }

        /// <summary> The three fund-transfer menus open MyAsset's credit transfer forms: 柜台间, 银证 and 节点间. </summary>
        [Fact]
        public void TransferMenusOpenTheCreditTransferForms()
        {
            InShell(layout =>
            {
                Func<string, Action> click = caption => () => ShellTests.Menu(layout, "两融", caption).MenuBtn.PerformClick();
                List<Form> counters = Opened<Form>(click("柜台间资金调拨"));
                List<Form> bank = Opened<Form>(click("银证转账"));
                List<Form> nodes = Opened<Form>(click("节点间资金调拨"));

                Assert.Equal(new[] { "DepositeForm" }, counters.Select(f => f.GetType().Name));
                Assert.Equal(new[] { "DepositeForm" }, bank.Select(f => f.GetType().Name));
                Assert.NotSame(counters[0], bank[0]);
                Assert.Equal(new[] { "DepositeAcrsNode" }, nodes.Select(f => f.GetType().Name));
            }, "Jallazo.MyAsset", "MyAssetModuleController");
        }

        /// <summary> 深度秩序 › 综合查询 opens the credit deep-order query page. </summary>
        [Fact]
        public void DeepOrderQueryMenuOpensTheCreditQueryPage()
        {
            InShell(layout =>
            {
                ShellTests.Menu(layout, "两融", "综合查询").MenuBtn.PerformClick();

                Assert.Equal("综合查询", layout.CurPageCaption);
                Assert.IsType<CreditModule::Jallazo.Credit.DeepOrder.DeepOrderQueryView>(ShellTests.Page(layout));
            });
        }

        /// <summary> 火流星 needs a logged-in mobile number: without one it says so, opens the mobile login and no page. </summary>
        [Fact]
        public void HuoLiuXingAsksForAMobileLoginFirst()
        {
            string mobile = Global.LoginedMobileNo;
            try
            {
                InShell(layout =>
                {
                    ModuleMenuItemData menu = ShellTests.Menu(layout, "两融", "火流星");
                    Global.LoginedMobileNo = null;
                    var dialogs = new List<string>();
                    List<string> texts = ShellTests.MessagesDuring(() =>
                    {
                        using (var closer = new System.Windows.Forms.Timer { Interval = 50 })
                        {
                            closer.Tick += (s, e) =>
                            {
                                foreach (var f in Application.OpenForms.OfType<Jallazo.Framework.LoginV2.MobileLoginForm>().ToList())
                                {
                                    dialogs.Add(f.GetType().Name);
                                    f.Close();
                                }
                            };
                            closer.Start();
                            menu.MenuBtn.PerformClick();
                        }
                    });

                    Assert.Equal(new[] { "火流星必须登录手机号才能使用" }, texts);
                    Assert.Equal(new[] { "MobileLoginForm" }, dialogs);
                    var tabs = (DevExpress.XtraTab.XtraTabControl)typeof(XtraTabLayoutManager).GetField("TabLayout", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(layout);
                    Assert.Equal(0, tabs.TabPages.Count);
                });
            }
            finally
            {
                Global.LoginedMobileNo = mobile;
            }
        }

        /// <summary>
        /// 授信额度变更: 申请 with no amount is refused with its message; with an amount the change is posted to the
        /// credit-line service the settings name (here a listener on 127.0.0.1).
        /// </summary>
        [Fact]
        public void CreditLineChangeIsPostedToItsService()
        {
            string url = AppConfig.Instance.SXED_Url;
            var listener = new System.Net.HttpListener();
            int port = 18000 + new Random().Next(1000);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/sxed/");
            listener.Start();
            var posted = new System.Collections.Concurrent.BlockingCollection<string>();
            listener.BeginGetContext(Answer, Tuple.Create(listener, posted));
            AppConfig.Instance.SXED_Url = "http://127.0.0.1:" + port + "/sxed/";
            try
            {
                InShell(layout =>
                {
                    List<Form> before = Application.OpenForms.Cast<Form>().ToList();
                    ShellTests.Menu(layout, "两融", "授信额度变更").MenuBtn.PerformClick();
                    var form = Application.OpenForms.OfType<CreditModule::Jallazo.Credit.SXEDForm>().Single(f => !before.Contains(f));
                    try
                    {
                        var amount = (DevExpress.XtraEditors.SpinEdit)typeof(CreditModule::Jallazo.Credit.SXEDForm).GetField("seAmount", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        var apply = (DevExpress.XtraEditors.SimpleButton)typeof(CreditModule::Jallazo.Credit.SXEDForm).GetField("btnApply", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

                        Assert.Equal(new[] { "请输入申请的融资授信额度" }, ShellTests.MessagesDuring(apply.PerformClick));
                        amount.Value = 100000;
                        apply.PerformClick();

                        string body = null;
                        while (body == null || !body.StartsWith("POST "))
                            Assert.True(posted.TryTake(out body, TimeSpan.FromSeconds(10)), "nothing posted");
                        Assert.Contains("rzsxsqed=100000&rqsxsqed=0&", body);
                    }
                    finally
                    {
                        form.Close();
                    }
                });
            }
            finally
            {
                AppConfig.Instance.SXED_Url = url;
                listener.Close();
            }
        }

        /// <summary> The test's credit-line service: keeps each request's method and body, answers an empty reply. </summary>
        private static void Answer(IAsyncResult ar)
        {
            var state = (Tuple<System.Net.HttpListener, System.Collections.Concurrent.BlockingCollection<string>>)ar.AsyncState;
            System.Net.HttpListenerContext context;
            try { context = state.Item1.EndGetContext(ar); }
            catch (Exception) { return; }
            state.Item1.BeginGetContext(Answer, state);
            using (var reader = new System.IO.StreamReader(context.Request.InputStream))
                state.Item2.Add(context.Request.HttpMethod + " " + reader.ReadToEnd());
            context.Response.StatusCode = 200;
            context.Response.Close();
        }
    }
}

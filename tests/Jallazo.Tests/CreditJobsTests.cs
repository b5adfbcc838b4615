extern alias CreditModule;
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
using static Jallazo.Tests.TestHelpers;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.Credit: the jobs of the 两融 menu, each from its menu item. </summary>
    public class CreditJobsTests
    {
        public CreditJobsTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
            CreditCounter.Open();
            // the account's bank card (银证转账 offers it)
            CreditCounter.Counter.Rows["OnRspQryTradingAccount"] = new[]
            {
                StockCounter.Struct("CTORATstpTradingAccountField", "AccountID", "000223", "InvestorID", "I000223", "DepartmentID", "0001", "CurrencyID", '1',
                    "UsefulMoney", 200000.0, "FetchLimit", 150000.0, "BankID", '1', "BankAccountID", "6222000012345678"),
            };
            // the counter also answers the inquiries the credit forms make (empty), as it answers the queries
            foreach (string inquiry in new[] { "JZFund", "BankAccountFund", "MaxOrderVolume", "StockPosition" })
            {
                string on = "OnRspInquiry" + inquiry;
                CreditCounter.Counter.Answer("CTORATstpTraderApi_ReqInquiry" + inquiry, (api, args) => inquiry == "StockPosition"
                    ? StockCounter.Reply(api, on, IntPtr.Zero, CreditCounter.Counter.Ok(), args[1], true)
                    : StockCounter.Reply(api, on, IntPtr.Zero, CreditCounter.Counter.Ok(), args[1]));
            }
        }

        /// <summary> Behind the credit login (CreditCounter), a shown shell with the credit module (and the others named) loaded as the app loads them; the test runs inside. </summary>
        private static void InShell(Action<XtraTabLayoutManager> test, params string[] modules)
        {
            StartTests.Started();
            ShellTests.BaseDataLoaded();
            CreditCounter.LogIn();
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

        /// <summary>
        /// The three fund-transfer menus open MyAsset's credit transfer forms. 柜台间资金调拨: 普通柜台转快速柜台 picked,
        /// 1000 and the fund password sent to the counter; 银证转账: the account's card picked, 银行转两融 of 2000 with the
        /// bank password sent, and the card's balance can be asked for again and again (the answers free their places
        /// among the queries in flight); 节点间资金调拨 lists the account's nodes 92 and 93 (from the value-added service), and
        /// 1000 出金 from node 92 to 93 reaches node 92's counter.
        /// </summary>
        [Fact]
        public void TransferMenusSendTheirTransfersToTheCounter()
        {
            InShell(layout =>
            {
                CreditCounter.Counter.Answer("CTORATstpTraderApi_ReqTransferFund", (api, args) => 0);
                Func<string, Form> open = caption =>
                {
                    List<Form> before = Application.OpenForms.Cast<Form>().ToList();
                    ShellTests.Menu(layout, "两融", caption).MenuBtn.PerformClick();
                    Until(() => Application.OpenForms.Cast<Form>().Any(f => !before.Contains(f)));
                    return Assert.Single(Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)));
                };

                Form counters = open("柜台间资金调拨");
                Assert.Equal("DepositeForm", counters.GetType().Name);
                // the forms look their account up on a thread of their own (once a second)
                Assert.True(Until(() => Field<Control>(counters, "teAssetAcct").Text == "000223"), "the account is not looked up");
                var toFast = Field<DevExpress.XtraEditors.CheckEdit>(counters, "grpChkFromBnk");
                Assert.Equal("普通柜台转快速柜台", toFast.Text);
                toFast.Checked = true;
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(toFast, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                Field<Control>(counters, "teTransferMny").Text = "1000";
                Field<Control>(counters, "AsssetPass").Text = "123456";
                Forget("CTORATstpTraderApi_ReqTransferFund");
                Assert.Empty(Answering(DialogResult.Yes, () => Field<DevExpress.XtraEditors.SimpleButton>(counters, "btnReqDeposite").PerformClick()));
                Assert.Equal(new object[] { '2', 1000.0, "000223", "0001", "123456" },
                    Fields(Sent("CTORATstpTraderApi_ReqTransferFund"), "TransferDirection", "Amount", "AccountID", "DepartmentID", "AccountPassword"));
                counters.Close();

                Form bank = open("银证转账");
                Assert.Equal("DepositeForm", bank.GetType().Name);
                Assert.True(Until(() => Field<Control>(bank, "teAssetAcct").Text == "000223" && Field<DevExpress.XtraEditors.ComboBoxEdit>(bank, "cbeBnkAcct").Properties.Items.Count > 0), "the account's card is not offered");
                Assert.Equal("银行转两融", Field<Control>(bank, "grpChkFromBnk").Text);
                MonoTests.Pick(Field<DevExpress.XtraEditors.ComboBoxEdit>(bank, "cbeBnkAcct"), 0);
                Field<Control>(bank, "teTransferMny").Text = "2000";
                Field<Control>(bank, "tePass").Text = "111111";
                Forget("CTORATstpTraderApi_ReqTransferFund");
                Assert.Empty(Answering(DialogResult.Yes, () => Field<DevExpress.XtraEditors.SimpleButton>(bank, "btnReqDeposite").PerformClick()));
                Assert.Equal(new object[] { '7', 2000.0, "000223", "0001", '1', "111111" },
                    Fields(Sent("CTORATstpTraderApi_ReqTransferFund"), "TransferDirection", "Amount", "AccountID", "DepartmentID", "BankID", "BankPassword"));

                // the card's balance asked for again and again: each answer frees its place among the queries in flight
                int inquiries = 0;
                CreditCounter.Counter.Answer("CTORATstpTraderApi_ReqInquiryBankAccountFund", (api, args) =>
                {
                    Interlocked.Increment(ref inquiries);
                    return StockCounter.Reply(api, "OnRspInquiryBankAccountFund", IntPtr.Zero, CreditCounter.Counter.Ok(), args[1]);
                });
                for (int i = 0; i < 12; i++) Field<DevExpress.XtraEditors.SimpleButton>(bank, "btnReqBnkMny").PerformClick();
                Until(() => inquiries >= 12);
                Assert.Equal(12, inquiries);
                bank.Close();

                // the value-added service's login follows the credit login: its funds by node come
                Assert.True(Until(() => Counter.Assets.GetAllCreditCQCToraAsset().Count == 2), "no funds by node");
                Form nodes = open("节点间资金调拨");
                Assert.Equal("DepositeAcrsNode", nodes.GetType().Name);
                Assert.Equal("92号节点", Field<Control>(nodes, "cbeCurNode").Text);
                var target = Field<DevExpress.XtraEditors.ComboBoxEdit>(nodes, "cbeExternalNode");
                MonoTests.Pick(target, target.Properties.Items.IndexOf("93号节点"));
                Field<Control>(nodes, "teTsfAmount").Text = "1000";
                Field<DevExpress.XtraEditors.CheckEdit>(nodes, "ceMoveOut").Checked = true;
                Forget("CTORATstpTraderApi_ReqTransferFund");
                Assert.Empty(Answering(DialogResult.Yes, () => Click(Field<Control>(nodes, "sbDoTransfer"))));
                Assert.Equal(new object[] { "000223", "0001", "93", 1000.0, 'd' },
                    Fields(Sent("CTORATstpTraderApi_ReqTransferFund"), "AccountID", "DepartmentID", "ExternalNodeID", "Amount", "TransferDirection"));
                nodes.Close();
            }, "Jallazo.MyAsset", "MyAssetModuleController");
        }

        /// <summary>
        /// 深度秩序 › 综合查询 opens the credit deep-order query page, with the asset module (whose 综合查询 is another page)
        /// loaded after it, as the app loads them. 刷新 asks the strategy server for the account's parent orders (T0 and
        /// TWAP), and a parent order the server answers (600000, 1000) is listed.
        /// </summary>
        [Fact]
        public void DeepOrderQueryMenuOpensTheCreditQueryPage()
        {
            InShell(layout =>
            {
                ShellTests.Menu(layout, "两融", "综合查询").MenuBtn.PerformClick();

                Assert.Equal("综合查询", layout.CurPageCaption);
                Control page = Assert.IsType<CreditModule::Jallazo.Credit.DeepOrder.DeepOrderQueryView>(ShellTests.Page(layout));
                int asked = StServer.Calls("ReqSK_Deep_M_QryOrder");
                // 刷新 takes no focus (AllowFocus false): clicked, as the mouse does, not PerformClick
                ClickGrid(Field<DevExpress.XtraEditors.SimpleButton>(page, "btn_query"));
                Assert.True(Until(() => StServer.Calls("ReqSK_Deep_M_QryOrder") >= asked + 2), "刷新 did not ask for the parent orders");
                string body = "{\"taskId\":\"T1\",\"customId\":\"B1\",\"fundAccount\":\"" + Global.LoginedCreditAccountId
                    + "\",\"securityId\":\"600000\",\"marketType\":1,\"orderQty\":1000,\"orderStatus\":2}";
                StServer.Answer("stCreditServerApiAdapter", "RspSK_Deep_M_QryOrder", body, true, StServer.Int("ReqSK_Deep_M_QryOrder", 2), "", 1);

                var parents = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gvParent");
                Assert.True(Until(() => parents.RowCount == 1), "the answered parent order is not listed");
                Assert.Equal(new object[] { "B1", "600000", 1000 }, new[] { "CustomId", "StockId", "OrderVl" }.Select(f => parents.GetRowCellValue(0, f)));
            }, "Jallazo.MyAsset", "MyAssetModuleController");
        }

        /// <summary>
        /// 火流星 needs a logged-in mobile number: without one it says so, opens the mobile login and no page; with one it
        /// opens the 火流星(两融) page, its load throwing nothing, with its 涨停 and 连续涨停 lists, and says its permission
        /// server did not answer; a credit buy picked from the 涨停 list at a protected price type takes the upper limit price.
        /// </summary>
        [Fact]
        public void HuoLiuXingOpensOnceAMobileIsLoggedIn()
        {
            string mobile = Global.LoginedMobileNo;
            StartTests.Started();
            string ztbUrl = AppConfig.Instance.ToadyZTBGet_Url;
            var ztb = new Service("{\"code\":0,\"message\":\"SUCCESS\",\"data\":[{\"sysCode\":\"600000.SH\",\"exId\":\"SSE\",\"price\":10.0,\"name\":\"样本600000\",\"turnoverRate\":1.0,\"id\":\"600000\"}]}");
            AppConfig.Instance.ToadyZTBGet_Url = ztb.Url;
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

                    Global.LoginedMobileNo = "13800000000";
                    var thrown = new List<Exception>();
                    Application.ThreadException += (s, e) => thrown.Add(e.Exception);
                    List<string> said = StockJobsTests.Yes(menu.MenuBtn.PerformClick, SystemMenuTests.When(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name.Contains("MessageBox")), () => { }));
                    Assert.Empty(thrown);
                    Assert.Equal("火流星(两融)", layout.CurPageCaption);
                    Assert.Contains(said, t => t.StartsWith("火流星权限查找失败"));
                    var pages = Field<DevExpress.XtraTab.XtraTabControl>(ShellTests.Page(layout), "xtraTabControl1").TabPages;
                    Assert.Equal(new[] { "涨停", "连续涨停" }, pages.Take(2).Select(p => p.Text));

                    // 涨停融资追单 (a credit buy), 对手方最优 (a protected price type): 600000 (quoted 10) double-clicked in the 涨停 list fills its upper limit price
                    Control page = ShellTests.Page(layout);
                    StockJobsTests.Quote(10);
                    var ztbView = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewSTKDT1");
                    Assert.True(Until(() => ztbView.RowCount > 0), "the 涨停 list is empty");
                    Action pick = () =>
                    {
                        ztbView.FocusedRowHandle = 0;
                        ztbView.SelectRow(0);
                        typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Control>(page, "gridSTK1"), new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) });
                    };
                    Click(Field<Control>(page, "spbtnCreditBuyDir"));
                    pick();
                    var input = Field<Jallazo.SharedControls.StockOrderInputVw>(page, "creditOrderInputVw");
                    var types = Field<DevExpress.XtraEditors.ComboBoxEdit>(input, "cbePriceType");
                    types.SelectedIndex = types.Properties.Items.IndexOf("对手方最优");
                    pick();
                    Assert.Equal(new object[] { "对手方最优", 11m }, new object[] { types.Text, Field<DevExpress.XtraEditors.SpinEdit>(input, "tePrice").Value });
                });
            }
            finally
            {
                Global.LoginedMobileNo = mobile;
                AppConfig.Instance.ToadyZTBGet_Url = ztbUrl;
                ztb.Dispose();
            }
        }

        /// <summary>
        /// 授信额度变更: 申请 with no amount is refused with its message; with an amount the change is posted to the
        /// credit-line service the settings name (here a listener on 127.0.0.1).
        /// </summary>
        [Fact]
        public void CreditLineChangeIsPostedToItsService()
        {
            StartTests.Started();
            string url = AppConfig.Instance.SXED_Url;
            using (var service = new Service(""))
            {
                AppConfig.Instance.SXED_Url = service.Url;
                try
                {
                    InShell(layout =>
                    {
                        List<Form> before = Application.OpenForms.Cast<Form>().ToList();
                        ShellTests.Menu(layout, "两融", "授信额度变更").MenuBtn.PerformClick();
                        var form = Application.OpenForms.OfType<CreditModule::Jallazo.Credit.SXEDForm>().Single(f => !before.Contains(f));
                        try
                        {
                            var apply = Field<DevExpress.XtraEditors.SimpleButton>(form, "btnApply");
                            Assert.Equal(new[] { "请输入申请的融资授信额度" }, ShellTests.MessagesDuring(apply.PerformClick));
                            Field<DevExpress.XtraEditors.SpinEdit>(form, "seAmount").Value = 100000;
                            apply.PerformClick();

                            string body = service.Next("POST ");
                            Assert.Contains("ywzh=I000223&rzsxsqed=100000&rqsxsqed=0&", body);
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
                }
            }
        }

        /// <summary> A service the settings point at (a listener on 127.0.0.1): answers every request with one reply and keeps each request's method, path and body. </summary>
        private sealed class Service : IDisposable
        {
            private readonly System.Net.HttpListener listener = new System.Net.HttpListener();
            private readonly System.Collections.Concurrent.BlockingCollection<string> requests = new System.Collections.Concurrent.BlockingCollection<string>();
            private readonly string reply;
            public readonly string Url;

            public Service(string reply)
            {
                this.reply = reply;
                Url = "http://127.0.0.1:" + (18000 + new Random().Next(2000)) + "/" + Guid.NewGuid().ToString("N").Substring(0, 8) + "/";
                listener.Prefixes.Add(Url);
                listener.Start();
                listener.BeginGetContext(Answer, null);
            }

            private void Answer(IAsyncResult ar)
            {
                System.Net.HttpListenerContext context;
                try { context = listener.EndGetContext(ar); }
                catch (Exception) { return; }
                listener.BeginGetContext(Answer, null);
                using (var reader = new System.IO.StreamReader(context.Request.InputStream))
                    requests.Add(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " " + reader.ReadToEnd());
                byte[] body = System.Text.Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }

            /// <summary> The next request starting with the text given (waits up to 10 s). </summary>
            public string Next(string start)
            {
                string request = null;
                var seen = new List<string>();
                while (request == null || !request.StartsWith(start))
                {
                    Assert.True(requests.TryTake(out request, TimeSpan.FromSeconds(10)), "no request " + start + " among " + string.Join(" | ", seen));
                    seen.Add(request);
                }
                return request;
            }

            public void Dispose()
            {
                listener.Close();
            }
        }

        /// <summary> Answers the message boxes an action opens with the given button (on the test thread) and keeps their texts. </summary>
        private static List<string> Answering(DialogResult answer, Action act)
        {
            return Answering(text => answer, act);
        }

        /// <summary> Answers each message box by its text. </summary>
        private static List<string> Answering(Func<string, DialogResult> answerTo, Action act)
        {
            var texts = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.GetType().Name.Contains("MessageBox")) continue;
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        string said = text != null ? (string)text.GetValue(f) : f.Text;
                        texts.Add(said);
                        DialogResult answer = answerTo(said);
                        // a yes is the box's OK where it has no Yes
                        FieldInfo kind = f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
                        var buttons = kind != null ? (MessageBoxButtons)kind.GetValue(f) : MessageBoxButtons.YesNo;
                        f.DialogResult = answer == DialogResult.Yes && (buttons == MessageBoxButtons.OK || buttons == MessageBoxButtons.OKCancel) ? DialogResult.OK : answer;
                    }
                };
                timer.Start();
                act();
            }
            return texts;
        }

        private static IntPtr CreditOrder(int orderRef, string securityID, char status, int volume, double price, char direction = '0')
        {
            return StockCounter.Struct("CTORATstpOrderField", "FrontID", 1, "SessionID", 17, "OrderRef", orderRef, "OrderSysID", "C" + orderRef,
                "SecurityID", securityID, "ExchangeID", securityID.StartsWith("6") ? '1' : '2', "Direction", direction, "OrderStatus", status, "VolumeTotalOriginal", volume,
                "LimitPrice", price, "InsertTime", "09:30:00", "InvestorID", "I000223", "ShareholderID", securityID.StartsWith("6") ? "E000223" : "0600223");
        }


        private static void Click(Control c)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary> The credit counter's debts in these tests: D1, a 融资 debt on 600000 expiring in 5 days, and D2, a 融券 debt of 500 000001. </summary>
        private static IntPtr[] Debts()
        {
            return new[] { Debt("D1", '0', "600000", 1000, 10500.0, DateTime.Today.AddDays(5).ToString("yyyyMMdd")), Debt("D2", '1', "000001", 500, 6000.0, "20991231") };
        }

        private static IntPtr Debt(string id, char type, string securityID, int volume, double amount, string expireDate)
        {
            return StockCounter.Struct("CTORATstpCreditDebtField", "CreditDebtID", id, "CreditDebtType", type, "CreditDebtStatus", '0', "CreditQuotaType", '0',
                "InvestorID", "I000223", "ExchangeID", securityID.StartsWith("6") ? '1' : '2', "MarketID", securityID.StartsWith("6") ? '1' : '2',
                "ShareholderID", securityID.StartsWith("6") ? "E000223" : "0600223", "SecurityID", securityID, "OpenDate", "20240102", "ExpireDate", expireDate,
                "Volume", volume, "Amount", amount, "UnpaidVolume", volume, "UnpaidAmount", amount);
        }

        /// <summary> A credit order ("security direction volume@price debt node") or transfer ("security direction volume debt node") as sent. </summary>
        private static string Describe(ManageOrderRequest r, bool transfer)
        {
            if (transfer)
                return string.Join(" ", r.mCreditTransfer.SecurityID, r.mCreditTransfer.Direction, r.mCreditTransfer.VolumeTotalOriginal, r.mCreditTransfer.CreditDebtID, r.nodeId);
            return string.Join(" ", r.mCreditOrderToPlc.SecurityID, r.mCreditOrderToPlc.Direction, r.mCreditOrderToPlc.VolumeTotalOriginal + "@" + r.mCreditOrderToPlc.LimitPrice, r.mCreditOrderToPlc.CreditDebtID, r.nodeId);
        }

        private static void ClickGrid(Control grid)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
        }

        /// <summary> What the client sent the credit counter through an entry point, once it has (waits up to 10 s); the earlier call is forgotten first by Forget. </summary>
        private static PELBELIX.Native.NativeObject Sent(string member)
        {
            PELBELIX.Native.NativeObject sent = null;
            Assert.True(Until(() => { lock (CreditCounter.Counter.Sent) return CreditCounter.Counter.Sent.TryGetValue(member, out sent); }), member + " not sent");
            return sent;
        }

        private static void Forget(string member)
        {
            lock (CreditCounter.Counter.Sent) CreditCounter.Counter.Sent.Remove(member);
        }

        /// <summary>
        /// 两融交易: a 担保品买入 typed into the order form (000001, 10.5, 300 shares) and confirmed reaches the credit counter;
        /// the counter's reports of it and of a 融资买入 both show among the live orders.
        /// </summary>
        [Fact]
        public void CreditOrderIsSentAndTheCountersReportsShowAsLiveOrders()
        {
            InShell(layout =>
            {
                CreditCounter.Counter.Answer("CTORATstpTraderApi_ReqOrderInsert", (api, args) => 0);
                Forget("CTORATstpTraderApi_ReqOrderInsert");
                ShellTests.Menu(layout, "两融", "两融交易").MenuBtn.PerformClick();
                var form = Shown<CreditModule::Jallazo.Credit.XtraCreditOrderForm>();
                try
                {
                    var input = Field<Jallazo.SharedControls.StockOrderInputVw>(form, "creditOrderInputVw");
                    MonoTests.Pick(Field<DevExpress.XtraEditors.LookUpEdit>(Field<Jallazo.SharedControls.SecurityLookupEditor>(input, "lkueSecurity"), "lue_Security"), r => true);
                    Field<Control>(input, "tePrice").Text = "10.5";
                    Field<Control>(input, "teVolume").Text = "300";

                    Assert.Equal(new[] { "确定下单吗？" }, Answering(DialogResult.Yes, () => Click(Field<Control>(input, "smbtnDirection"))));
                    PELBELIX.Native.NativeObject order = Sent("CTORATstpTraderApi_ReqOrderInsert");
                    Assert.Equal(new object[] { "000001", '0', 300, 10.5, "0600223" },
                        new[] { "SecurityID", "Direction", "VolumeTotalOriginal", "LimitPrice", "ShareholderID" }.Select(f => StockCounter.Field(order, f)));

                    CreditCounter.Push("OnRtnOrder", CreditOrder(801, "000001", '2', 300, 10.5));
                    CreditCounter.Push("OnRtnOrder", CreditOrder(802, "600000", '2', 200, 11.5, 'i'));
                    var live = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewLiveOrder");
                    Func<List<string>> shown = () => Enumerable.Range(0, live.RowCount).Select(i => (AppCreditOrderData)live.GetRow(i)).Where(o => o.OrderSysID.StartsWith("C8"))
                        .Select(o => o.SecurityID + " " + o.DirectionStr).OrderBy(x => x).ToList();
                    Until(() => shown().Count >= 2);
                    Assert.Equal(new[] { "000001 买入", "600000 融资买入" }, shown());
                }
                finally
                {
                    form.Close();
                }
            });
        }

        /// <summary>
        /// 两融交易 with the account on two nodes (92 and 93, all-node trading): each node's panel shows that node's own
        /// profit of the day (92: 50000, 93: 10000), the form's total both (60000).
        /// </summary>
        [Fact]
        public void EachNodesPanelShowsItsOwnProfit()
        {
            InShell(layout =>
            {
                ShellTests.Menu(layout, "两融", "两融交易").MenuBtn.PerformClick();
                var form = Shown<CreditModule::Jallazo.Credit.XtraCreditOrderForm>();
                var node93 = new StandardAuthResponse_MarketItem_SelectedMarketItem { tradeMarket = "2", nodeId = "93", nodeName = "测试两融节点2", tradeAccount = "000223" };
                bool multiNode = Global.IsCRTMultiNode;
                var nodes = Field<HashSet<StandardAuthResponse_MarketItem_SelectedMarketItem>>(MtpNodeManger.Dft, "nodes");
                nodes.Add(node93);
                Global.IsCRTMultiNode = true;
                try
                {
                    form.UpdateCreditTradingAccount(new List<AppCreditRealTimeCreditInfoData>
                    {
                        new AppCreditRealTimeCreditInfoData { InvestorID = Global.LoginedCreditInvestorID, ServerId = "92", NetAsset = 1050000, PreDeposit = 1000000 },
                        new AppCreditRealTimeCreditInfoData { InvestorID = Global.LoginedCreditInvestorID, ServerId = "93", NetAsset = 210000, PreDeposit = 200000 },
                    });
                    Assert.Equal(new[] { 50000.0, 10000.0, 60000.0 }.Select(x => x.ToString("N2")),
                        new[] { "labelControl104", "labelControl204", "lblProfit" }.Select(name => Field<Control>(form, name).Text));
                }
                finally
                {
                    Global.IsCRTMultiNode = multiNode;
                    nodes.Remove(node93);
                    form.Close();
                }
            });
        }

        /// <summary>
        /// 还款还券, each kind from its option with the form's own inputs, against the counter's debts (D1: 融资 on 600000,
        /// D2: 融券 500 of 000001): 直接还款 (refused without an amount, then 1000 transferred), 直接还券 (D2's 500 shares),
        /// 担保品划入, 卖券还款 (sells 600000 against D1), 买券还券 (buys 000001 against D2), 融资买入, 融券卖出 (whole, above
        /// the 融资买入 split size) and the 直接还款 page opened for D1 (pays D1's unpaid amount).
        /// </summary>
        [Fact]
        public void RepayFormSendsEachKindOfRepayment()
        {
            IntPtr[] debts;
            CreditCounter.Counter.Rows.TryGetValue("OnRspQryCreditDebt", out debts);
            CreditCounter.Counter.Rows["OnRspQryCreditDebt"] = Debts();
            try
            {
                InShell(layout =>
                {
                    ShellTests.Menu(layout, "两融", "还款还券").MenuBtn.PerformClick();
                    var form = Shown<CreditModule::Jallazo.Credit.CreditTradeForm>();
                    try
                    {
                        var messages = new List<string>();
                        Func<string, Action, AppRequest> place = (option, input) =>
                        {
                            if (option != null) Click(Field<Control>(form, option));
                            Application.DoEvents();
                            input();
                            using (var sent = new SentRequests())
                            {
                                List<string> said = Answering(DialogResult.Yes, () => Click(Field<Control>(form, "btnDebtOrderPlace")));
                                messages.AddRange(said);
                                Func<AppRequest> request = () => sent.All().Select(x => x.Item2).FirstOrDefault(x => x is ManageOrderRequest || x is ManageDeposite40Request);
                                // a refused one says so and sends nothing
                                Until(() => said.Count > 0 || request() != null);
                                return request();
                            }
                        };
                        Action<string, decimal> spin = (name, value) => Field<DevExpress.XtraEditors.SpinEdit>(form, name).Value = value;
                        Action<string> pickDebt = name =>
                        {
                            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView" + name);
                            Until(() => view.RowCount > 0);
                            view.FocusedRowHandle = 0;
                            view.SelectRow(0);
                            ClickGrid(Field<Control>(form, "grid" + name));
                        };
                        Func<AppRequest, string> order = r => Describe((ManageOrderRequest)r, false);
                        Func<AppRequest, string> transfer = r => Describe((ManageOrderRequest)r, true);

                        Assert.Null(place("chkDirectRepayMoney", () => Field<Control>(form, "textRepayMoneyVolume").Text = ""));
                        Assert.Equal(new[] { "无效金额" }, messages);
                        var fund = (ManageDeposite40Request)place("chkDirectRepayMoney", () => Field<Control>(form, "textRepayMoneyVolume").Text = "1000");
                        Assert.Equal("1000 f 92", fund.CreditInputTransferFundField.Amount + " " + fund.CreditInputTransferFundField.TransferDirection + " " + fund.nodeId);
                        Assert.Equal("000001 m 500 D2 92", transfer(place("chkDirectRepaySecurity", () => pickDebt("CrtSellDebt"))));
                        Assert.Equal("000001 a 100  92", transfer(place("chkDanBaoPin", () =>
                        {
                            MonoTests.Pick(Field<DevExpress.XtraEditors.LookUpEdit>(Field<Jallazo.SharedControls.SecurityLookupEditor>(form, "lueDbpSecurity"), "lue_Security"), r => true);
                            Field<Control>(form, "textDbp_Volume").Text = "100";
                        })));
                        Assert.Equal("600000 k 100@10.5 D1 92", order(place("chkSellSecurityRepayMoney", () =>
                        {
                            pickDebt("CrtBuyDebt");
                            spin("spinRepaySecurity_ShuLiang", 100);
                            spin("spinRepaySecurity_JiaGe", 10.5m);
                        })));
                        Assert.Equal("000001 l 100@12 D2 92", order(place("chkBuySecurityRepaySecurity", () =>
                        {
                            pickDebt("CrtSellDebt");
                            spin("spinRepaySecurity_ShuLiang", 100);
                            spin("spinRepaySecurity_JiaGe", 12m);
                        })));
                        Assert.Equal("000001 i 200@10.5  92", order(place("chkCreditBuy", () =>
                        {
                            MonoTests.Pick(Field<DevExpress.XtraEditors.LookUpEdit>(Field<Jallazo.SharedControls.SecurityLookupEditor>(form, "lueSecurity"), "lue_Security"), r => true);
                            spin("spinVolume", 200);
                            spin("spinPrice", 10.5m);
                        })));
                        // a 融券卖出 above the 融资买入 split size, with 融券 splitting off, goes out whole
                        var setting = PrivateSettingConfigManager.PrivateSetting;
                        GlobalTradeCDConfig splitBuy = setting.CreditCD_Buy, splitSell = setting.CreditCD_Sell;
                        setting.CreditCD_Buy = new GlobalTradeCDConfig { IsRun = true, CDVolume = 1, StandVolume = 100 };
                        setting.CreditCD_Sell = new GlobalTradeCDConfig();
                        AppCreditSecurityData security = null;
                        int maxBuy = 0;
                        try
                        {
                            Assert.Equal("000001 j 200@10.5  92", order(place("chkCreditSell", () =>
                            {
                                MonoTests.Pick(Field<DevExpress.XtraEditors.LookUpEdit>(Field<Jallazo.SharedControls.SecurityLookupEditor>(form, "lueSecurity"), "lue_Security"), r => true);
                                security = Field<AppCreditSecurityData>(form, "m_InterestedSecurity");
                                maxBuy = security.MaxLimitOrderBuyVolume;
                                security.MaxLimitOrderBuyVolume = 1000000;
                                spin("spinVolume", 200);
                                spin("spinPrice", 10.5m);
                            })));
                        }
                        finally
                        {
                            setting.CreditCD_Buy = splitBuy;
                            setting.CreditCD_Sell = splitSell;
                            if (security != null) security.MaxLimitOrderBuyVolume = maxBuy;
                        }
                        // the 直接还款 page opened for D1 (as the credit helper does): D1's unpaid amount is paid against D1
                        var d1 = (AppCreditCreditDebtData)Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewCrtBuyDebt").GetRow(0);
                        var repay = Assert.IsType<ManageDeposite40Request>(place(null, () =>
                        {
                            form.SetUpstockShowPage(CmdtShowType.CST_Credit_RepayMoney, d1);
                            Application.DoEvents();
                        }));
                        Assert.Equal("10500 f D1 92", repay.CreditInputTransferFundField.Amount + " " + repay.CreditInputTransferFundField.TransferDirection + " " + repay.CreditInputTransferFundField.CreditDebtID + " " + repay.nodeId);
                        Assert.Equal(new[] { "无效金额" }, messages);
                    }
                    finally
                    {
                        form.Close();
                    }
                });
            }
            finally
            {
                if (debts == null) CreditCounter.Counter.Rows.Remove("OnRspQryCreditDebt");
                else CreditCounter.Counter.Rows["OnRspQryCreditDebt"] = debts;
            }
        }
    
        /// <summary>
        /// 还款还券: a position batch handed to the form off the UI thread (as its loading task does) changes the positions
        /// the grid is bound to only on the UI thread: while that thread is busy they stay as shown.
        /// </summary>
        [Fact]
        public void PositionBatchFromAWorkerChangesTheGridOnTheUiThread()
        {
            InShell(layout =>
            {
                ShellTests.Menu(layout, "两融", "还款还券").MenuBtn.PerformClick();
                var form = Shown<CreditModule::Jallazo.Credit.CreditTradeForm>();
                try
                {
                    var bound = Field<BindingSource>(form, "bsCrtPosition");
                    Assert.True(Until(() => bound.Count > 0));
                    object shown = bound[0];
                    var batch = new AppCreditPositionData { SecurityID = "000001", ExchangeID = '2', CurrentPosition = 300, ServerId = "92" };
                    var worker = new Thread(() => form.UpdateCreditPositions(new List<AppCreditPositionData> { batch }));
                    worker.Start();
                    // the worker waits for the UI thread, which runs no messages meanwhile
                    Assert.True(SpinWait.SpinUntil(() => (worker.ThreadState & ThreadState.WaitSleepJoin) != 0, 30000));
                    Assert.Same(shown, bound[0]);
                    Assert.True(Until(() => !worker.IsAlive));
                    Assert.Same(batch, bound[0]);
                }
                finally
                {
                    form.Close();
                }
            });
        }

        /// <summary>
        /// 新股申购: today's offering (from the new-issue service the settings name) is listed for the account with the
        /// quota the counter answers and, with 一键申购, subscribed at the counter on the account's node.
        /// </summary>
        [Fact]
        public void NewIssueIsSubscribedOnTheAccountsNode()
        {
            StartTests.Started();
            string url = AppConfig.Instance.XinGu_Today;
            using (var service = new Service("{\"code\":0,\"message\":\"SUCCESS\",\"data\":[{\"purchaseId\":\"732901\",\"name\":\"测试发行\",\"exchangeId\":\"SSE\",\"price\":\"12.30\",\"qtyUpperLimit\":10000,\"type\":1,\"unit\":1000}]}"))
            {
                AppConfig.Instance.XinGu_Today = service.Url;
                try
                {
                    InShell(layout =>
                    {
                        CreditCounter.Counter.Answer("CTORATstpTraderApi_ReqOrderInsert", (api, args) => 0);
                        Forget("CTORATstpTraderApi_ReqOrderInsert");
                        CreditCounter.Push("OnRspQryIPOQuota", StockCounter.Struct("CTORATstpIPOQuotaField", "InvestorID", "I000223", "ShareholderID", "E000223",
                            "MarketID", '1', "MaxVolume", 5000, "KCMaxVolume", 0), CreditCounter.Counter.Ok(), 0, true);
                        ShellTests.Menu(layout, "两融", "新股申购").MenuBtn.PerformClick();
                        var form = Application.OpenForms.OfType<CreditModule::Jallazo.Credit.CreditXinGuShenGouForm>().Single();
                        try
                        {
                            var today = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewTodayXinGu");
                            Until(() => today.RowCount > 0);
                            Click(Field<Control>(form, "xinGuShenGouBtn"));

                            PELBELIX.Native.NativeObject order = Sent("CTORATstpTraderApi_ReqOrderInsert");
                            Assert.Equal(new object[] { "732901", '4', 5000, 12.3, "I000223", "E000223" },
                                new[] { "SecurityID", "Direction", "VolumeTotalOriginal", "LimitPrice", "InvestorID", "ShareholderID" }.Select(f => StockCounter.Field(order, f)));
                        }
                        finally
                        {
                            form.Close();
                        }
                    });
                }
                finally
                {
                    AppConfig.Instance.XinGu_Today = url;
                }
            }
        }

        /// <summary>
        /// 合约展期: for a personal account (the user service the settings name says so), the 融资 debt expiring within
        /// 15 days is listed picked, and 融资展期 sends its extension to the counter on the debt's node.
        /// </summary>
        [Fact]
        public void DebtDueSoonIsExtendedAtTheCounter()
        {
            StartTests.Started();
            string url = AppConfig.Instance.CreditGetUserData_Url;
            IntPtr[] debts;
            CreditCounter.Counter.Rows.TryGetValue("OnRspQryCreditDebt", out debts);
            CreditCounter.Counter.Rows["OnRspQryCreditDebt"] = Debts();
            using (var service = new Service("{\"code\":\"200\",\"data\":{\"khlb\":\"0\"}}"))
            {
                AppConfig.Instance.CreditGetUserData_Url = service.Url;
                try
                {
                    InShell(layout =>
                    {
                        CreditCounter.Counter.Answer("CTORATstpTraderApi_ReqDebtExtend", (api, args) => 0);
                        Forget("CTORATstpTraderApi_ReqDebtExtend");
                        CreditModule::Jallazo.Credit.DebtExtendForm form = null;
                        ShellTests.Menu(layout, "两融", "合约展期").MenuBtn.PerformClick();
                        form = Application.OpenForms.OfType<CreditModule::Jallazo.Credit.DebtExtendForm>().Single();
                        try
                        {
                            // the debts as the counter answers the client's query of them (made at the login, and by the form after an extension)
                            form.presenter.QueryCreditDebt();
                            var debtsDue = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewExtendableLongDebt");
                            Until(() => debtsDue.RowCount > 0);

                            PELBELIX.Native.NativeObject extend = null;
                            // the form asks from a task of its own
                            Assert.Equal(new[] { "融资展期数量1条，是否立即展期？" }, Answering(DialogResult.Yes, () =>
                            {
                                Field<DevExpress.XtraEditors.SimpleButton>(form, "btn_Buy").PerformClick();
                                extend = Sent("CTORATstpTraderApi_ReqDebtExtend");
                            }));
                            Assert.Equal(new object[] { "D1", "600000", "I000223" }, new[] { "CreditDebtID", "SecurityID", "InvestorID" }.Select(f => StockCounter.Field(extend, f)));
                        }
                        finally
                        {
                            form.Close();
                        }
                    });
                }
                finally
                {
                    AppConfig.Instance.CreditGetUserData_Url = url;
                    if (debts == null) CreditCounter.Counter.Rows.Remove("OnRspQryCreditDebt");
                    else CreditCounter.Counter.Rows["OnRspQryCreditDebt"] = debts;
                }
            }
        }
    
        /// <summary>
        /// A form opened from its menu lists what the counter answered to the client's login query (pushed here again,
        /// since the login may have been made before); the first row is picked, the volume typed, the button clicked:
        /// what reaches the counter.
        /// </summary>
        private static PELBELIX.Native.NativeObject OrderFromList<TForm>(string menu, string answer, IntPtr row, string grid, string button, int volume) where TForm : Form
        {
            PELBELIX.Native.NativeObject order = null;
            InShell(layout =>
            {
                CreditCounter.Counter.Answer("CTORATstpTraderApi_ReqOrderInsert", (api, args) => 0);
                Forget("CTORATstpTraderApi_ReqOrderInsert");
                CreditCounter.Push(answer, row, CreditCounter.Counter.Ok(), 0, true);
                Handled();
                ShellTests.Menu(layout, "两融", menu).MenuBtn.PerformClick();
                TForm form = Application.OpenForms.OfType<TForm>().Single();
                try
                {
                    var list = Field<DevExpress.XtraGrid.GridControl>(form, grid);
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)list.MainView;
                    Until(() => view.RowCount > 0);
                    view.FocusedRowHandle = 0;
                    view.SelectRow(0);
                    ClickGrid(list);
                    Field<DevExpress.XtraEditors.SpinEdit>(form, "seVolume").Value = volume;
                    Button(form, button).PerformClick();
                    order = Sent("CTORATstpTraderApi_ReqOrderInsert");
                }
                finally
                {
                    form.Close();
                }
            });
            return order;
        }

        private static object[] Fields(PELBELIX.Native.NativeObject sent, params string[] fields)
        {
            return fields.Select(f => StockCounter.Field(sent, f)).ToArray();
        }

        /// <summary> 债券转股: the counter's conversion bond picked, 10 converted: the conversion order (its conversion code, 't') reaches the counter. </summary>
        [Fact]
        public void BondIsConvertedAtTheCounter()
        {
            PELBELIX.Native.NativeObject order = OrderFromList<CreditModule::Jallazo.Credit.ConversionBondForm>("债券转股", "OnRspQryBondConversionInfo",
                StockCounter.Struct("CTORATstpBondConversionInfoField", "SecurityID", "113901", "ExchangeID", '1', "MarketID", '1', "ConvertOrderID", "191901",
                    "ConvertName", "测试转股", "ConvertPrice", 8.5, "ConvertVolMin", 10, "ConvertVolMax", 100000, "ConvertVolUnit", 10, "BeginDate", "20240101", "EndDate", "20991231"),
                "gridBonds", "转股", 10);

            Assert.Equal(new object[] { "191901", 't', 10, "I000223", "E000223" }, Fields(order, "SecurityID", "Direction", "VolumeTotalOriginal", "InvestorID", "ShareholderID"));
        }

        /// <summary> 债券回售: the counter's put-back bond picked, 10 put back: the put-back order (its put-back code, 'u') reaches the counter. </summary>
        [Fact]
        public void BondIsPutBackAtTheCounter()
        {
            PELBELIX.Native.NativeObject order = OrderFromList<CreditModule::Jallazo.Credit.BondPutbackForm>("债券回售", "OnRspQryBondPutbackInfo",
                StockCounter.Struct("CTORATstpBondPutbackInfoField", "SecurityID", "113902", "ExchangeID", '1', "MarketID", '1', "PutbackOrderID", "182902",
                    "PutbackName", "测试回售", "PutbackPrice", 100.2, "PutbackVolMin", 10, "PutbackVolMax", 100000, "PutbackVolUnit", 10,
                    "PutbackBeginDate", "20240101", "PutbackEndDate", "20991231"),
                "gridBonds", "回售", 10);

            Assert.Equal(new object[] { "182902", 'u', 10, "I000223", "E000223" }, Fields(order, "SecurityID", "Direction", "VolumeTotalOriginal", "InvestorID", "ShareholderID"));
        }

        /// <summary> 配股配债: the login asks the counter for its rights issues; the one it answers is listed; picked and 1000 subscribed: the order ('f') reaches the counter. </summary>
        [Fact]
        public void RightsIssueIsSubscribedAtTheCounter()
        {
            PELBELIX.Native.NativeObject order = OrderFromList<CreditModule::Jallazo.Credit.PGPZNewForm>("配股配债", "OnRspQryRationalInfo",
                StockCounter.Struct("CTORATstpRationalInfoField", "TradingDay", "20240105", "SecurityID", "700000", "ExchangeID", '1', "MarketID", '1', "Price", 5.2,
                    "SecurityName", "测试配股", "UnderlyingSecurityID", "600000", "MaxVolume", 3000, "MinVolume", 100, "VolumeUnit", 100),
                "gridRats", "配售", 1000);

            Assert.Equal(new object[] { "700000", 'f', 1000, 5.2, "E000223" }, Fields(order, "SecurityID", "Direction", "VolumeTotalOriginal", "LimitPrice", "ShareholderID"));
            lock (CreditCounter.Counter.Sent) Assert.True(CreditCounter.Counter.Sent.ContainsKey("CTORATstpTraderApi_ReqQryRationalInfo"), "the login asks for no rights issues");
        }
    
        /// <summary>
        /// 担保品划转: the batch dialog lists the account's credit positions (600000, 2000 held); the first picked and
        /// 划转 confirmed, its transfer out (2000 shares) reaches the counter on the account's node.
        /// </summary>
        [Fact]
        public void CollateralIsTransferredOutAtTheCounter()
        {
            InShell(layout =>
            {
                CreditCounter.Counter.Answer("CTORATstpTraderApi_ReqCreditTransfer", (api, args) => 0);
                Forget("CTORATstpTraderApi_ReqCreditTransfer");
                var texts = new List<string>();
                PELBELIX.Native.NativeObject transfer = null;
                using (var user = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // what the user does in the dialog, from its own modal loop
                    user.Tick += (s, e) =>
                    {
                        var form = Application.OpenForms.OfType<CreditModule::Jallazo.Credit.BatchCollateralForm>().FirstOrDefault();
                        if (form == null) return;
                        var panel = Field<Control>(form, "cntView");
                        var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "gridViewBatchCollateralTransfer");
                        if (view.RowCount == 0) return;
                        user.Stop();
                        try
                        {
                            ((CreditModule::Jallazo.Credit.BatchCollateralDataItem)view.GetRow(0)).IsSelected = true;
                            texts.AddRange(Answering(DialogResult.Yes, () => Click(Field<Control>(panel, "btnDoTransfer"))));
                            transfer = Sent("CTORATstpTraderApi_ReqCreditTransfer");
                        }
                        finally
                        {
                            form.Close();
                        }
                    };
                    user.Start();
                    ShellTests.Menu(layout, "两融", "担保品划转").MenuBtn.PerformClick();
                }

                Assert.Equal(new[] { "确认要划转选中的1只证券？" }, texts);
                Assert.Equal(new object[] { "600000", 2000, "I000223", "E000223" }, Fields(transfer, "SecurityID", "VolumeTotalOriginal", "InvestorID", "ShareholderID"));
            });
        }
    
        /// <summary>
        /// 条件单: a condition order typed in (条件买入 000001, triggered at 10.2, 200 shares) is listed; selected alone and
        /// 运行 confirmed, it is placed with the counter's condition-order service on the account's node.
        /// </summary>
        [Fact]
        public void ConditionOrderRunsAtTheCounter()
        {
            InShell(layout =>
            {
                CreditCounter.Counter.Answer("CTORATstpTraderApi_ReqCondOrderInsert", (api, args) => 0);
                Forget("CTORATstpTraderApi_ReqCondOrderInsert");
                ShellTests.Menu(layout, "两融", "条件单").MenuBtn.PerformClick();
                Application.DoEvents();
                Control view = ShellTests.Page(layout);
                var input = Field<Control>(view, "conditionalInputCtrl");
                Field<DevExpress.XtraEditors.SimpleButton>(input, "btnCondBuy").PerformClick();
                MonoTests.Pick(Field<DevExpress.XtraEditors.LookUpEdit>(Field<Jallazo.SharedControls.SecurityLookupEditor>(input, "lueSecurity"), "lue_Security"), r => true);
                Field<Control>(input, "teTriggerPrice").Text = "10.2";
                Field<Control>(input, "teOrderVolume").Text = "200";
                var orders = Field<System.Collections.IDictionary>(view, "condOrderSrc");
                List<object> before = orders.Values.Cast<object>().ToList();
                Answering(DialogResult.Yes, () => Click(Field<Control>(input, "btnInsert")));
                AppConditionalOrderData mine = orders.Values.Cast<AppConditionalOrderData>().Single(o => !before.Contains(o));
                foreach (AppConditionalOrderData o in orders.Values) o.IsSelected = o == mine;

                List<string> asked = Answering(DialogResult.Yes, () => Button(view, "运行").PerformClick());
                Assert.Equal("确定运行选中的1条条件单吗？", asked.First());
                PELBELIX.Native.NativeObject order = Sent("CTORATstpTraderApi_ReqCondOrderInsert");
                Assert.Equal(new object[] { "000001", '0', 200, 10.2, "I000223", "0600223" },
                    Fields(order, "SecurityID", "Direction", "VolumeTotalOriginal", "ConditionPrice", "InvestorID", "ShareholderID"));
            });
        }

        /// <summary> 条件单 in basket mode (the case form's 篮子 tab): a buy of the 我的持仓 basket (600000 held) triggered at 10.2 creates that item's conditional order. </summary>
        [Fact]
        public void BasketConditionOrderCreatesAnOrderPerItem()
        {
            InShell(layout =>
            {
                ShellTests.Menu(layout, "两融", "条件单").MenuBtn.PerformClick();
                Application.DoEvents();
                var input = Field<CreditModule::Jallazo.Credit.conditional.ConditionalInputCtrlV2>(ShellTests.Page(layout), "conditionalInputCtrl");
                // the baskets as the view reloads them (the held positions are in by now)
                input.UpdateGBaksetSrc();
                var baskets = Field<DevExpress.XtraEditors.ComboBoxEdit>(input, "cmb_allBasket");
                Assert.True(Until(() => baskets.Properties.Items.Contains("我的持仓")), "no 我的持仓 basket");
                baskets.SelectedItem = "我的持仓";
                input.IsBasket = true; // as the case form's 篮子 tab sets it
                Field<Control>(input, "teTriggerPrice").Text = "10.2";
                var created = new List<CondOrderInputParam>();
                input.OnCreateCondOrder += (s, e) => created.AddRange(e.InputParams);

                Answering(DialogResult.Yes, () => Click(Field<Control>(input, "btnInsert")));
                Assert.Equal(new[] { "600000" }, created.Select(p => p.SecurityID));
            });
        }

        /// <summary>
        /// 智能调仓: the security box lists the account's credit securities; one added to the target, the run positions
        /// are worked out against the holdings (600000 sold down, 000001 bought), and 创建篮子, confirmed, opens the
        /// basket's settings: 确定 asks for the sell side's settings first, then takes them, and the basket (我的调仓) is
        /// in the 篮子交易 page with the two run positions.
        /// </summary>
        [Fact]
        public void SmartRebalanceMakesItsRunABasketInTheBasketPage()
        {
            InShell(layout =>
            {
                ForgetSavedBaskets();
                ShellTests.Menu(layout, "两融", "智能调仓").MenuBtn.PerformClick();
                var form = Shown<CreditModule::Jallazo.Credit.SmartMovePosition.SmartMovePositionFrm>();
                try
                {
                    var box = Field<DevExpress.XtraEditors.LookUpEdit>(Field<Jallazo.SharedControls.SecurityLookupEditor>(form, "lueSecuritys"), "lue_Security");
                    Assert.True(Until(() => ((ComboBox)box.Controls[0]).Items.Count == 2), "the account's 2 credit securities are not listed");
                    // the user picks once the held position shows in the base grid
                    var held = (List<GBasketItemData>)Field<BindingSource>(form, "bsBasePosition").DataSource;
                    Until(() => held.Any(b => b.ExecuteVolume > 0));
                    // the holding with no target is to be cleared, as the user ticks it
                    Field<DevExpress.XtraEditors.CheckEdit>(form, "ceClearNoTarget").Checked = true;
                    MonoTests.Pick(box, 0);
                    Answering(DialogResult.Yes, () => typeof(DevExpress.XtraEditors.ButtonEdit).GetMethod("PerformButtonClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(box, new object[] { box.Properties.Buttons[1] }));
                    var run = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewRunChilds");
                    Until(() => run.RowCount >= 2);
                    Assert.Equal(new[] { "000001 0", "600000 1" }, Enumerable.Range(0, run.RowCount).Select(i => (CreditRunPotionChildData)run.GetRow(i))
                        .Select(r => r.SecurityID + " " + r.Direction).OrderBy(x => x));
                    // worked out afresh (no earlier run rows, the form's recalculations held off meanwhile), the statistics count
                    // each run position: 000001 new
                    lock (form.GetType().GetField("obj", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))
                    {
                        Field<BindingSource>(form, "bsRunPositionChild").List.Clear();
                        form.GetType().GetMethod("ReCalcRunPosition", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { true });
                        Application.DoEvents();
                        string stats = Field<DevExpress.XtraEditors.LabelControl>(form, "lcStatistics").Text;
                        Assert.Contains("新仓:1<", stats);
                    }

                    var settings = new List<string>();
                    List<string> said;
                    using (var user = new System.Windows.Forms.Timer { Interval = 200 })
                    {
                        // the user presses 确定 in the settings dialog, once a tick (the dialog's own loop runs between)
                        user.Tick += (s, e) =>
                        {
                            var dialog = Application.OpenForms.OfType<Jallazo.SharedControls.BTRStrategySettingFormEx>().FirstOrDefault(d => d.Visible);
                            if (dialog == null) return;
                            if (settings.Count == 3) { dialog.Close(); return; }
                            settings.Add(dialog.Text);
                            Click(Field<Control>(dialog, "btConfirm"));
                        };
                        user.Start();
                        said = Answering(DialogResult.Yes, () => Field<DevExpress.XtraEditors.SimpleButton>(form, "btnCreateNormalBasket").PerformClick());
                    }
                    Assert.Equal(new[] { "共选中2条执行仓位，确认创建吗？", "请确认篮子卖出参数！" }, said);
                    Assert.Equal(new[] { "篮子参数设置", "篮子参数设置" }, settings);
                    Assert.True(form.IsDisposed);
                }
                finally
                {
                    if (!form.IsDisposed) form.Close();
                }

                Assert.True(Until(() => layout.CurPageCaption == "篮子交易(两融)"), layout.CurPageCaption);
                BasketCreditTradeRecordData basket = Basket(ShellTests.Page(layout), "我的调仓");
                // (the volumes follow the basket settings the client keeps from an earlier run)
                Assert.Equal(new[] { "000001 0", "600000 1" }, basket.ChildOrderRecords.Select(c => c.SecurityID + " " + c.Direction).OrderBy(x => x));
                Assert.All(basket.ChildOrderRecords, c => Assert.True(c.ExcuteVolume > 0));
            });
        }

        /// <summary> The one basket of this name in the 篮子交易 page, once it is listed. </summary>
        private static BasketCreditTradeRecordData Basket(Control page, string name)
        {
            var baskets = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewBasket");
            Func<IEnumerable<BasketCreditTradeRecordData>> named = () => Enumerable.Range(0, baskets.RowCount).Select(i => (BasketCreditTradeRecordData)baskets.GetRow(i)).Where(b => b.BasketName.StartsWith(name));
            Assert.True(Until(() => named().Any()), "no basket " + name);
            return Assert.Single(named());
        }

        /// <summary> The credit baskets the 篮子交易 page keeps for the account (it lists them again when it opens). </summary>
        private static void ForgetSavedBaskets()
        {
            foreach (string kept in new[] { "CreditBasket_", "CreditExtendBasket_" })
                System.IO.File.Delete(System.IO.Path.Combine("nativ", kept + Global.LoginedCreditInvestorID + ".json"));
        }

        /// <summary>
        /// 篮子交易: the page opens with its grids in it (its refresh threads find a window for them, so the process lives
        /// on); a basket file (600000 100, 000001 200) loaded into the page (what 装载 does once its file is picked)
        /// shows as one basket of two children, and 启动 confirmed sends both as credit buys on the account's node;
        /// 刷新 then shows greyed for its pause and comes back.
        /// </summary>
        [Fact]
        public void BasketIsLoadedAndStartedAtTheCounter()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jallazo-credit-" + Guid.NewGuid().ToString("N").Substring(0, 8), "两融篮子.csv");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            System.IO.File.WriteAllText(file, "600000.SH,100\r\n000001.SZ,200\r\n");
            try
            {
                InShell(layout =>
                {
                    var orders = new List<string>();
                    CreditCounter.Counter.Answer("CTORATstpTraderApi_ReqOrderInsert", (api, args) =>
                    {
                        var order = (PELBELIX.Native.NativeObject)args[0];
                        lock (orders) orders.Add(string.Join(" ", new[] { "SecurityID", "Direction", "VolumeTotalOriginal" }.Select(f => StockCounter.Field(order, f))));
                        return 0;
                    });
                    ForgetSavedBaskets();
                    ShellTests.Menu(layout, "两融", "篮子交易").MenuBtn.PerformClick();
                    Application.DoEvents();
                    Assert.Equal("篮子交易(两融)", layout.CurPageCaption);
                    Control page = ShellTests.Page(layout);
                    Assert.True(page.Contains(Field<Control>(page, "gridcreditBasket")) && page.Contains(Field<Control>(page, "tradeDisplayCtrl")));
                    Field<OpenFileDialog>(page, "BasketFileReader").FileName = file;

                    var said = Answering(text => text.StartsWith("是否批量修改") ? DialogResult.No : DialogResult.Yes, () =>
                    {
                        var load = System.Threading.Tasks.Task.Run(() => page.GetType().GetMethod("UserMarketLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null));
                        Assert.True(Until(() => load.IsCompleted), "the basket did not load");
                        Assert.Null(load.Exception);
                    });
                    Assert.Equal(new[] { "两融篮子.csv已全部装载2条", "是否批量修改成分股交易参数？" }, said);
                    BasketCreditTradeRecordData basket = Basket(page, "两融篮子");
                    Assert.Equal(new[] { "600000 100", "000001 200" }, basket.ChildOrderRecords.Select(c => c.SecurityID + " " + c.exeVolume));

                    said = Answering(DialogResult.Yes, () =>
                    {
                        Field<DevExpress.XtraEditors.SimpleButton>(page, "btn_RunBasket").PerformClick();
                        Until(() => { lock (orders) return orders.Count >= 2; });
                    });
                    Assert.Equal(new[] { "总共可运行篮子数量1条，是否立即运行？" }, said);
                    lock (orders) Assert.Equal(new[] { "000001 0 200", "600000 0 100" }, orders.OrderBy(o => o));

                    // 刷新 shows greyed while its status queries are out and comes back later, the page going on meanwhile
                    var refresh = Field<DevExpress.XtraEditors.SimpleButton>(page, "btn_RefshStatus");
                    refresh.PerformClick();
                    Assert.True(Until(() => !refresh.Enabled), "刷新 is never shown greyed");
                    Assert.True(Until(() => refresh.Enabled), "刷新 does not come back");
                });
            }
            finally
            {
                System.IO.Directory.Delete(System.IO.Path.GetDirectoryName(file), true);
            }
        }

        /// <summary>
        /// 策略交易>预埋单: on the page a security picked, price and volume typed and the direction pressed stage a
        /// pre-placed order; 发送 sends it to the counter on the account's node.
        /// </summary>
        [Fact]
        public void PreplacedOrderIsStagedAndSentAtTheCounter()
        {
            InShell(layout =>
            {
                CreditCounter.Counter.Answer("CTORATstpTraderApi_ReqOrderInsert", (api, args) => 0);
                Forget("CTORATstpTraderApi_ReqOrderInsert");
                // the account's pre-placed orders kept from an earlier run (the page lists them)
                System.IO.File.Delete(System.IO.Path.Combine("nativ", "ymd", "c_" + MtpNodeManger.Dft.CurCRTNode.tradeAccount + ".json"));
                ShellTests.Menu(layout, "两融", "预埋单").MenuBtn.PerformClick();
                Application.DoEvents();
                Assert.Equal("预埋单(两融)", layout.CurPageCaption);
                Control page = ShellTests.Page(layout);
                var input = Field<Jallazo.SharedControls.StockOrderInputVw>(page, "vw_order_input");
                MonoTests.Pick(Field<DevExpress.XtraEditors.LookUpEdit>(Field<Jallazo.SharedControls.SecurityLookupEditor>(input, "lkueSecurity"), "lue_Security"), r => true);
                Field<Control>(input, "tePrice").Text = "10.5";
                Field<Control>(input, "teVolume").Text = "200";

                Assert.Empty(Answering(DialogResult.Yes, () => Click(Field<Control>(input, "smbtnDirection"))));
                var staged = (List<AppCreditYmdOrderData>)Field<BindingSource>(page, "bs_ymd").DataSource;
                AppCreditYmdOrderData ymd = Assert.Single(staged);
                Assert.Equal(new object[] { "000001", 200, 10.5 }, new object[] { ymd.SecurityID, ymd.volume, ymd.price });

                Answering(DialogResult.Yes, () => Click(Field<Control>(page, "sbtn_ymd_confirm")));
                PELBELIX.Native.NativeObject order = Sent("CTORATstpTraderApi_ReqOrderInsert");
                Assert.Equal(new object[] { "000001", '0', 200, 10.5 },
                    new[] { "SecurityID", "Direction", "VolumeTotalOriginal", "LimitPrice" }.Select(f => StockCounter.Field(order, f)));
                Assert.Empty(staged);
            });
        }
}
}

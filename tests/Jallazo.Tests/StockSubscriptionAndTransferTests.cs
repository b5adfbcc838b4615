extern alias StockModule;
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
    /// <summary> Jallazo.Stock: the 普通 menu's subscriptions (新股申购, 京市发行, 智能打新) and transfers, each from its menu item to the counter. </summary>
    public class StockSubscriptionAndTransferTests
    {
        public StockSubscriptionAndTransferTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
            Cqc.Open();
        }

        /// <summary>
        /// The value-added query service (增值服务) the client logs into after the stock login, on the native stand-in:
        /// it connects, answers the login, and answers the funds query with the account's two nodes, 91 and 92
        /// (department 0001, the account's bank card), the positions query with 1000 600000 (800 available) on node 91.
        /// </summary>
        private static class Cqc
        {
            internal static readonly Counter Counter = new Counter(typeof(PELBELIX.CQCValueAddProSpi), typeof(PELBELIX.CPelbeLix), "CQCVDRspInfoField");

            public static void Open()
            {
                if (!Counter.Open()) return;
                Counter.Answer("CPelbeLix_Run__SWIG_1", (api, args) =>
                {
                    Counter.Spi = PELBELIX.Native.NativeHeap.Spi(api.Handle);
                    return PELBELIX.Native.NativeHeap.Callback(Counter.Spi, "OnFrontConnected") ? 0 : -1;
                });
                Counter.Answer("CPelbeLix_ReqUserLogin", (api, args) => StockCounter.Reply(api, "OnRspUserLogin",
                    StockCounter.Struct("CQCVDRspUserLoginField", "LogInAccount", "000123", "LogInAccountType", PELBELIX.pelbelix.QCVD_LACT_SecurityInvestorID), Counter.Ok(), args[1], true));
                Counter.Rows["OnRspQryTradingAccount"] = new[] { Funds(91, 100000.0), Funds(92, 20000.0) };
                Counter.Rows["OnRspQryPosition"] = new[]
                {
                    StockCounter.Struct("CQCVDPositionField", "InvestorID", "I000123", "ShareholderID", "A000123", "SecurityID", "600000", "SecurityName", "浦发银行",
                        "ExchangeID", '1', "MarketID", '1', "ServerID", 91, "PrePosition", 800, "CurrentPosition", 1000, "AvailablePosition", 800, "TotalPosCost", 10500.0),
                    IntPtr.Zero, // the service ends its positions with an empty last row
                };
            }

            private static IntPtr Funds(int node, double money)
            {
                return StockCounter.Struct("CQCVDTradingAccountField", "AccountID", "000123", "AccountOwner", "I000123", "DepartmentID", "0001", "CurrencyID", '1',
                    "UsefulMoney", money, "FetchLimit", money, "ServerID", node, "BankID", '1', "BankAccountID", "6222000098765432");
            }
        }

        /// <summary> Behind the stock login (StockCounter, and the value-added service's, Cqc), a shown shell with the stock module (and the others named) loaded as the app loads them; the test runs inside. </summary>
        private static void InShell(Action<XtraTabLayoutManager> test, params string[] modules)
        {
            StockCounter.LogIn();
            // the value-added service's login follows the stock login: its funds by node come
            Assert.True(Until(() => Counter.Assets.GetAllCQCToraAsset().Count == 2), "no funds by node");
            ShellTests.BaseDataLoaded();
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            try
            {
                using (new ShellTests.MessageBus())
                {
                    ShellTests.Load(layout, "Jallazo.Stock", "StockModuleController");
                    for (int i = 0; i < modules.Length; i += 2) ShellTests.Load(layout, modules[i], modules[i + 1]);
                    test(layout);
                }
            }
            finally
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != layout.OwnerForm && !before.Contains(f)).ToList()) f.Close();
                layout.OwnerForm.Close();
            }
        }

        /// <summary> The one window the 普通 menu item opened, once it shows (the forms look their data up on). </summary>
        private static Form Open(XtraTabLayoutManager layout, string caption)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            // an item under a group (新股申购 › 新股申购) before a group of the same caption
            ShellTests.Menus(layout).Where(m => m.MenuRootCaption == "普通" && m.MenuItemCaption == caption).OrderBy(m => m.MenuBtnClick == null).First().MenuBtn.PerformClick();
            Until(() => Application.OpenForms.Cast<Form>().Any(f => !before.Contains(f) && f.Visible));
            return Assert.Single(Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Visible));
        }

        private static void MouseClick(Control c)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary> What the client sent the stock counter through an entry point, once it has; the earlier call is forgotten first. </summary>
        private static PELBELIX.Native.NativeObject Sent(string member)
        {
            PELBELIX.Native.NativeObject sent = null;
            Assert.True(Until(() => { lock (StockCounter.Counter.Sent) return StockCounter.Counter.Sent.TryGetValue(member, out sent); }), member + " not sent");
            return sent;
        }

        private static void Forget(string member)
        {
            lock (StockCounter.Counter.Sent) StockCounter.Counter.Sent.Remove(member);
        }

        private static object[] Fields(PELBELIX.Native.NativeObject sent, params string[] names)
        {
            return names.Select(n => StockCounter.Field(sent, n)).ToArray();
        }

        /// <summary> A service the settings point at (a listener on 127.0.0.1): answers every request with one reply. </summary>
        private sealed class Service : IDisposable
        {
            private readonly System.Net.HttpListener listener = new System.Net.HttpListener();
            private readonly string reply;
            public readonly string Url;

            public Service(string reply)
            {
                this.reply = reply;
                Url = "http://127.0.0.1:" + (20000 + new Random().Next(2000)) + "/" + Guid.NewGuid().ToString("N").Substring(0, 8) + "/";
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
                byte[] body = System.Text.Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }

            public void Dispose()
            {
                listener.Close();
            }
        }

        /// <summary> Runs the action, typing the password into the input box it asks with and confirming (with no password, cancelling it); the texts of the other boxes shown meanwhile (closed). </summary>
        private static List<string> Password(string password, Action act)
        {
            var texts = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (f is Jallazo.SharedControls.SCInputMessageBox)
                        {
                            Field<Control>(f, "teInput").Text = password;
                            Field<DevExpress.XtraEditors.SimpleButton>(f, password == null ? "btnCancel" : "btnOK").PerformClick();
                        }
                        else if (f.GetType().Name.Contains("MessageBox"))
                        {
                            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                            f.Close();
                        }
                    }
                };
                timer.Start();
                act();
            }
            return texts;
        }

        /// <summary>
        /// 新股申购: today's offering 732901 on SSE (from the new-issue service the settings name) is listed for the
        /// account's SSE shareholder with the quota the counter answers (5000), and 一键申购 subscribes 5000 at 12.30.
        /// </summary>
        [Fact]
        public void NewIssueIsSubscribedAtTheCounter()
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
                        StockCounter.Answer("CTORATstpTraderApi_ReqOrderInsert", (api, args) => 0);
                        Forget("CTORATstpTraderApi_ReqOrderInsert");
                        StockCounter.Push("OnRspQryIPOQuota", StockCounter.Struct("CTORATstpIPOQuotaField", "InvestorID", "I000123", "ShareholderID", "A000123",
                            "MarketID", '1', "MaxVolume", 5000, "KCMaxVolume", 0), StockCounter.Ok(), 0, true);
                        Form form = Open(layout, "新股申购");
                        Assert.IsType<StockModule::Jallazo.Stock.XinGuShenGouForm>(form);
                        var today = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewTodayXinGu");
                        Assert.True(Until(() => today.RowCount > 0), "no offering listed");
                        MouseClick(Field<Control>(form, "xinGuShenGouBtn"));

                        Assert.Equal(new object[] { "732901", '1', 5000, 12.3, '4', "I000123", "A000123" },
                            Fields(Sent("CTORATstpTraderApi_ReqOrderInsert"), "SecurityID", "ExchangeID", "VolumeTotalOriginal", "LimitPrice", "Direction", "InvestorID", "ShareholderID"));
                    });
                }
                finally
                {
                    AppConfig.Instance.XinGu_Today = url;
                }
            }
        }

        /// <summary>
        /// 京市发行: the form asks the counter for the offerings (today's BSE offering 889001, 8.00 to 9.60, 100 to 10000
        /// shares); the user clicks its row, types 9.5 and 500 and presses 申购: the subscription reaches the counter.
        /// </summary>
        [Fact]
        public void BeijingIssueIsSubscribedAtTheCounter()
        {
            InShell(layout =>
            {
                StockCounter.Answer("CTORATstpTraderApi_ReqOrderInsert", (api, args) => 0);
                StockCounter.Counter.Rows["OnRspQryIPOInfo"] = new[]
                {
                    StockCounter.Struct("CTORATstpIPOInfoField", "TradingDay", "20240105", "ExchangeID", '4', "SecurityID", "889001", "SecurityName", "京测发行",
                        "SecurityType", '[', "MinPrice", 8.0, "MaxPrice", 9.6, "MinVolume", 100, "MaxVolume", 10000, "VolumeUnit", 100),
                };
                Forget("CTORATstpTraderApi_ReqQryIPOInfo");
                Forget("CTORATstpTraderApi_ReqOrderInsert");
                Form form = Open(layout, "京市发行");
                Assert.IsType<StockModule::Jallazo.Stock.BSEIPOForm>(form);
                Sent("CTORATstpTraderApi_ReqQryIPOInfo");
                var today = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewTodayXinGu");
                Assert.True(Until(() => today.RowCount > 0), "no offering listed");
                today.FocusedRowHandle = 0;
                MouseClick(Field<Control>(form, "gridTodayXinGu"));
                Field<DevExpress.XtraEditors.SpinEdit>(form, "spePrice").Value = 9.5m;
                Field<DevExpress.XtraEditors.SpinEdit>(form, "speVolume").Value = 500;
                Field<DevExpress.XtraEditors.SimpleButton>(form, "xinGuShenGouBtn").PerformClick();

                Assert.Equal(new object[] { "889001", '4', 500, 9.5, '4' },
                    Fields(Sent("CTORATstpTraderApi_ReqOrderInsert"), "SecurityID", "ExchangeID", "VolumeTotalOriginal", "LimitPrice", "Direction"));
            });
        }

        /// <summary>
        /// 智能打新 (with a mobile login): the user sets the trigger to 10:30, picks 三个月, ticks 打新股 and 我已阅读, presses
        /// 提交 and gives the trade password 123456: the new smart-subscription order goes to the smart-order service.
        /// </summary>
        [Fact]
        public void SmartSubscriptionOrderIsSent()
        {
            string mobile = Global.LoginedMobileNo;
            Global.LoginedMobileNo = "13800000000";
            try
            {
                InShell(layout =>
                {
                    using (var sent = new SentRequests())
                    {
                        Form form = Open(layout, "智能打新");
                        Assert.IsType<StockModule::Jallazo.Stock.SmartIPOFrm>(form);
                        Field<DevExpress.XtraEditors.TimeEdit>(form, "teTriggerTime").EditValue = new TimeSpan(10, 30, 0);
                        Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbeTotalDays").SelectedIndex = 2;
                        Field<DevExpress.XtraEditors.CheckEdit>(form, "ceAplyStock").Checked = true;
                        Field<DevExpress.XtraEditors.CheckEdit>(form, "ceAplyBond").Checked = false;
                        Field<DevExpress.XtraEditors.CheckEdit>(form, "ceReadContract").Checked = true;
                        Assert.Empty(Password("123456", () => MouseClick(Field<Control>(form, "smbtnSubmitIPOOrder"))));

                        SmartIPOPara para = sent.Next<ManageJallazoRequest>("ManageJallazo", AppWorkingFlowType.StockNewSmartIPO).smartIPOPara;
                        Assert.Equal(new object[] { "13800000000", "I000123", "123456", "10:30", 90, 1, 0 },
                            new object[] { para.phone, para.investorID, para.password, para.triggerTime, para.totalDays, para.stockFilter, para.bondFilter });
                    }
                });
            }
            finally
            {
                Global.LoginedMobileNo = mobile;
            }
        }

        /// <summary>
        /// 智能打新 (with a mobile login): the service answers the order query with the user's order, 三个月 from 2024/01/05 to
        /// 2024/04/04: the form shows 三个月 and the order's own period.
        /// </summary>
        [Fact]
        public void SmartSubscriptionShowsTheOrdersPeriod()
        {
            string mobile = Global.LoginedMobileNo;
            Global.LoginedMobileNo = "13800000000";
            try
            {
                InShell(layout =>
                {
                    using (var sent = new SentRequests())
                    {
                        Form form = Open(layout, "智能打新");
                        sent.Next<ManageJallazoRequest>("ManageJallazo", AppWorkingFlowType.StockSmartIPO);
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspManageJallazo, new ManageJallazoResponse
                        {
                            wfType = AppWorkingFlowType.StockSmartIPO,
                            ResponseStatus = AppResponseStatus.OK,
                            ipoAppointment_Order = new IPOAppointment_GetOrderData { triggerTime = "10:30", startDate = "20240105", endDate = "20240404", totalDays = 90, stockFilter = 1 },
                        });
                        Assert.True(Until(() => Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbeTotalDays").SelectedIndex == 2), "the order is not shown");
                        Assert.Equal("2024/01/05-2024/04/04", Field<Control>(form, "lcPeriods").Text);
                    }
                });
            }
            finally
            {
                Global.LoginedMobileNo = mobile;
            }
        }

        /// <summary>
        /// 智能打新 (with a mobile login) on the user's order: the user picks 一个月 and presses 修改, then cancels the trade
        /// password: nothing is sent and 修改 stays usable; pressed again with 123456, the time and period change goes out,
        /// then the filter change.
        /// </summary>
        [Fact]
        public void SmartSubscriptionModifyWaitsForThePassword()
        {
            string mobile = Global.LoginedMobileNo;
            Global.LoginedMobileNo = "13800000000";
            try
            {
                InShell(layout =>
                {
                    using (var sent = new SentRequests())
                    {
                        Form form = Open(layout, "智能打新");
                        sent.Next<ManageJallazoRequest>("ManageJallazo", AppWorkingFlowType.StockSmartIPO);
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspManageJallazo, new ManageJallazoResponse
                        {
                            wfType = AppWorkingFlowType.StockSmartIPO,
                            ResponseStatus = AppResponseStatus.OK,
                            ipoAppointment_Order = new IPOAppointment_GetOrderData { triggerTime = "10:30", startDate = "20240105", endDate = "20240404", totalDays = 90, stockFilter = 1 },
                        });
                        var days = Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbeTotalDays");
                        Assert.True(Until(() => days.SelectedIndex == 2), "the order is not shown");
                        days.SelectedIndex = 3;
                        var modify = Field<Control>(form, "smbtnSubmitFilterChange");
                        Assert.Empty(Password(null, () => MouseClick(modify)));
                        Assert.True(modify.Enabled, "修改 is disabled after the cancelled password");

                        Assert.Empty(Password("123456", () => MouseClick(modify)));
                        var changes = new[] { AppWorkingFlowType.StockMdySmartIPO, AppWorkingFlowType.StockMdyFilterSmartIPO };
                        Assert.True(Until(() => sent.All().Any(s => s.Item2.WorkingFlowType == AppWorkingFlowType.StockMdyFilterSmartIPO)), "no filter change sent");
                        Assert.Equal(changes, sent.All().Select(s => s.Item2.WorkingFlowType).Where(changes.Contains).ToArray());
                    }
                });
            }
            finally
            {
                Global.LoginedMobileNo = mobile;
            }
        }

        /// <summary>
        /// 柜台间资金调拨: the user picks 普通柜台转快速柜台 (the form asks the counter for the 普通柜台 balance: 50000 in
        /// department 0001), types 1000 and the fund password 123456 and presses 确定: the move in reaches the counter.
        /// </summary>
        [Fact]
        public void CounterTransferReachesTheCounter()
        {
            InShell(layout =>
            {
                StockCounter.Answer("CTORATstpTraderApi_ReqTransferFund", (api, args) => 0);
                StockCounter.Answer("CTORATstpTraderApi_ReqInquiryJZFund", (api, args) => StockCounter.Reply(api, "OnRspInquiryJZFund",
                    StockCounter.Struct("CTORATstpRspInquiryJZFundField", "AccountID", "000123", "CurrencyID", '1', "UsefulMoney", 50000.0, "DepartmentID", "0001"), StockCounter.Ok(), args[1]));
                Form form = Open(layout, "柜台间资金调拨");
                Assert.Equal("DepositeForm", form.GetType().Name);
                var toFast = Field<DevExpress.XtraEditors.CheckEdit>(form, "grpChkFromBnk");
                Assert.Equal("普通柜台转快速柜台", toFast.Text);
                toFast.Checked = true;
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(toFast, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                Assert.True(Until(() => Field<Control>(form, "teAssetAcct").Text == "000123" && Field<Control>(form, "lcMoney").Text.EndsWith("普通柜台余额 50000.00")), Field<Control>(form, "lcMoney").Text);
                Field<Control>(form, "teTransferMny").Text = "1000";
                Field<Control>(form, "AsssetPass").Text = "123456";
                Forget("CTORATstpTraderApi_ReqTransferFund");
                Assert.Empty(StockJobsTests.Yes(() => Field<DevExpress.XtraEditors.SimpleButton>(form, "btnReqDeposite").PerformClick()));

                Assert.Equal(new object[] { '2', 1000.0, "000123", "0001", "123456" },
                    Fields(Sent("CTORATstpTraderApi_ReqTransferFund"), "TransferDirection", "Amount", "AccountID", "DepartmentID", "AccountPassword"));
            }, "Jallazo.MyAsset", "MyAssetModuleController");
        }

        /// <summary>
        /// 银证转账: the user picks the account's card, 银行转证券, types 2000 and the bank password 111111 and presses 确定:
        /// the transfer from the bank reaches the counter.
        /// </summary>
        [Fact]
        public void BankTransferReachesTheCounter()
        {
            InShell(layout =>
            {
                StockCounter.Answer("CTORATstpTraderApi_ReqTransferFund", (api, args) => 0);
                Form form = Open(layout, "银证转账");
                Assert.Equal("DepositeForm", form.GetType().Name);
                var fromBank = Field<DevExpress.XtraEditors.CheckEdit>(form, "grpChkFromBnk");
                fromBank.Checked = true;
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fromBank, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                Assert.True(Until(() => Field<Control>(form, "teAssetAcct").Text == "000123" && Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbeBnkAcct").Properties.Items.Count > 0), "the account's card is not offered");
                MonoTests.Pick(Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbeBnkAcct"), 0);
                Field<Control>(form, "teTransferMny").Text = "2000";
                Field<Control>(form, "tePass").Text = "111111";
                Forget("CTORATstpTraderApi_ReqTransferFund");
                Assert.Empty(StockJobsTests.Yes(() => Field<DevExpress.XtraEditors.SimpleButton>(form, "btnReqDeposite").PerformClick()));

                Assert.Equal(new object[] { "银行转证券", '7', 2000.0, "000123", '1', "111111" },
                    new[] { fromBank.Text }.Concat(Fields(Sent("CTORATstpTraderApi_ReqTransferFund"), "TransferDirection", "Amount", "AccountID", "BankID", "BankPassword")));
            }, "Jallazo.MyAsset", "MyAssetModuleController");
        }

        /// <summary>
        /// 节点间资金调拨 (the account's funds on nodes 91 and 92 from the value-added service): from node 91 the user picks
        /// the account and 92号节点, types 3000, picks 出金 and presses 调拨: the move out to node 92 reaches node 91's counter.
        /// </summary>
        [Fact]
        public void NodeFundTransferReachesTheCounter()
        {
            InShell(layout =>
            {
                StockCounter.Answer("CTORATstpTraderApi_ReqTransferFund", (api, args) => 0);
                Form form = Open(layout, "节点间资金调拨");
                Assert.Equal("DepositeAcrsNode", form.GetType().Name);
                Assert.Equal("91号节点", Field<Control>(form, "cbeCurNode").Text);
                MonoTests.Pick(Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbeAccount"), 0);
                var target = Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbeExternalNode");
                MonoTests.Pick(target, target.Properties.Items.IndexOf("92号节点"));
                Field<Control>(form, "teTsfAmount").Text = "3000";
                Field<DevExpress.XtraEditors.CheckEdit>(form, "ceMoveOut").Checked = true;
                Forget("CTORATstpTraderApi_ReqTransferFund");
                Assert.Empty(StockJobsTests.Yes(() => MouseClick(Field<Control>(form, "sbDoTransfer"))));

                Assert.Equal(new object[] { "000123", "0001", 92, 3000.0, 'd' },
                    Fields(Sent("CTORATstpTraderApi_ReqTransferFund"), "AccountID", "DepartmentID", "ExternalNodeID", "Amount", "TransferDirection"));
            }, "Jallazo.MyAsset", "MyAssetModuleController");
        }

        /// <summary>
        /// 节点间持仓调拨 (the positions by node from the value-added service): the user takes the row of 600000 on node 91,
        /// picks 92号节点, types 500 and presses 调拨: the move out of 500 to node 92 reaches node 91's counter.
        /// </summary>
        [Fact]
        public void NodePositionTransferReachesTheCounter()
        {
            InShell(layout =>
            {
                StockCounter.Answer("CTORATstpTraderApi_ReqTransferPosition", (api, args) => 0);
                Form form = Open(layout, "节点间持仓调拨");
                Assert.Equal("TransferPositionForm", form.GetType().Name);
                var positions = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewPosition");
                Assert.True(Until(() => positions.RowCount == 1), "positions: " + positions.RowCount);
                positions.FocusedRowHandle = 0;
                var target = Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbeExternalNode");
                MonoTests.Pick(target, target.Properties.Items.IndexOf("92号节点"));
                Field<Control>(form, "teTsfVolume").Text = "500";
                Forget("CTORATstpTraderApi_ReqTransferPosition");
                Assert.Empty(StockJobsTests.Yes(() => MouseClick(Field<Control>(form, "sbDoTransfer"))));

                Assert.Equal(new object[] { "600000", '1', "I000123", "A000123", 500, 'd', '0', 92 },
                    Fields(Sent("CTORATstpTraderApi_ReqTransferPosition"), "SecurityID", "ExchangeID", "InvestorID", "ShareholderID", "Volume", "TransferDirection", "TransferPositionType", "ExternalNodeID"));
            }, "Jallazo.MyAsset", "MyAssetModuleController");
        }
    }
}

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
using static Jallazo.Tests.TestHelpers;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.MyAsset: the jobs of the 资产 pages with a logged-in stock account. </summary>
    public class MyAssetJobsTests
    {
        public MyAssetJobsTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }


        /// <summary> A shown shell with the asset module loaded and the stock account logged in; the test runs inside. </summary>
        private static void InShell(Action<XtraTabLayoutManager> test)
        {
            StockCounter.LogIn();
            ShellTests.BaseDataLoaded();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            try
            {
                using (new ShellTests.MessageBus())
                {
                    ShellTests.Load(layout, "Jallazo.MyAsset", "MyAssetModuleController");
                    test(layout);
                }
            }
            finally
            {
                layout.OwnerForm.Close();
            }
        }

        /// <summary> Answers the message boxes an action opens with the given button (on the test thread) and keeps their texts. </summary>
        internal static List<string> Answering(DialogResult answer, Action act)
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
                        texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        // Mono's message box names its buttons by the answer; the order confirmation (MessageBoxFrm) names them btnYes/btnNo
                        Button button = Buttons(f).FirstOrDefault(b => b.Text.Replace("&", "") == answer.ToString() || b.Name == "btn" + answer);
                        if (button != null) button.PerformClick(); else f.Close();
                    }
                };
                timer.Start();
                act();
            }
            return texts;
        }

        private static IEnumerable<Button> Buttons(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => c is Button ? new[] { (Button)c } : Buttons(c));
        }

        /// <summary> The user's click on a button (the form's MouseClick handlers). </summary>
        internal static void Click(Control button)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary>
        /// The orders (or cancels) the stock counter receives while it lasts, each reported as the client sent it; the
        /// counter's answers to that entry point are put back afterwards.
        /// </summary>
        internal sealed class Received : IDisposable
        {
            private static readonly FieldInfo answers = typeof(Counter).GetField("answers", BindingFlags.NonPublic | BindingFlags.Static);
            private readonly string member;
            private readonly object kept;
            private readonly Func<PELBELIX.Native.NativeObject, object[], object> native;
            public readonly List<PELBELIX.Native.NativeObject> Calls = new List<PELBELIX.Native.NativeObject>();

            public Received(string entryPoint)
            {
                member = "CTORATstpTraderApi_" + entryPoint;
                var all = (System.Collections.IDictionary)answers.GetValue(null);
                lock (all) kept = all.Contains(member) ? Activator.CreateInstance(all[member].GetType(), all[member]) : null;
                lock (PELBELIX.Native.NativeHeap.Answers) PELBELIX.Native.NativeHeap.Answers.TryGetValue(member, out native);
                StockCounter.Answer(member, (api, args) =>
                {
                    lock (Calls) Calls.Add((PELBELIX.Native.NativeObject)args[0]);
                    return 0;
                });
            }

            public List<string> Until(int count, params string[] fields)
            {
                TestHelpers.Until(() => { lock (Calls) return Calls.Count >= count; });
                lock (Calls) return Calls.Select(c => string.Join(" ", fields.Select(f => StockCounter.Field(c, f)))).ToList();
            }

            public void Dispose()
            {
                var all = (System.Collections.IDictionary)answers.GetValue(null);
                lock (all) { if (kept != null) all[member] = kept; else all.Remove(member); }
                lock (PELBELIX.Native.NativeHeap.Answers) { if (native != null) PELBELIX.Native.NativeHeap.Answers[member] = native; else PELBELIX.Native.NativeHeap.Answers.Remove(member); }
            }
        }

        /// <summary>
        /// 资产 › 我的资产 with the stock account logged in: the funds the counter answered (可用 100,000, 可取 90,000) are in
        /// the asset panel at once, and the row focused in it stays focused when the panel is rebuilt; a position the counter answers is listed at once (not at the next 10-second
        /// revaluation); 卖出选中 with 全部 ticked, confirmed, sells each listed position's available volume at market; a live order the counter reports is listed, and 撤单 with 全选 ticked cancels it.
        /// </summary>
        [Fact]
        public void MyAssetListsTheCountersPositionsAndSellsAndCancelsTheSelected()
        {
            InShell(layout =>
            {
                ShellTests.Menu(layout, "资产", "我的资产").MenuBtn.PerformClick();
                Control view = ShellTests.Page(layout);
                var positions = Field<BindingSource>(view, "appToraPositionDataBindingSource");
                Assert.True(Until(() => positions.Count > 0), "no positions");
                // the funds the counter answered at the login are in the account's asset panel
                var funds = Field<System.Collections.IEnumerable>(Field<object>(view, "myTreeAssetView"), "assetDataList");
                Func<string, string> row = name => funds.Cast<object>().Select(n => (string)n.GetType().GetProperty("AssetName").GetValue(n)).FirstOrDefault(t => t.StartsWith(name));
                Assert.True(Until(() => row("可用资金:") != null), "the asset panel shows no funds");
                Assert.EndsWith("100,000.00", row("可用资金:"));
                Assert.EndsWith("90,000.00", row("可取资金:"));
                // the row the user focused stays focused when the panel is rebuilt (切换为并列 rebuilds it)
                var tree = Field<DevExpress.XtraTreeList.TreeList>(Field<object>(view, "myTreeAssetView"), "TreeAsset");
                var focused = tree.FocusedNode = tree.Nodes[0];
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Control>(Field<object>(view, "myTreeAssetView"), "lcChangeDisplay"), new object[] { EventArgs.Empty });
                Assert.True(Until(() => !tree.GetNodeList().Contains(focused)), "the asset panel is not rebuilt");
                Assert.Equal(focused.GetValue("Id"), tree.FocusedNode?.GetValue("Id"));

                StockCounter.Push("OnRspQryPosition", StockCounter.Struct("CTORATstpPositionField", "InvestorID", "I000123", "ShareholderID", "0000123",
                    "SecurityID", "000001", "ExchangeID", '2', "MarketID", '2', "PrePosition", 500, "CurrentPosition", 500, "AvailablePosition", 500,
                    "TotalPosCost", 5000.0, "OpenPosCost", 5000.0), StockCounter.Ok(), 0, true);
                Assert.True(Until(() => positions.Cast<AppCommonPositionData>().Any(p => p.SecurityID == "000001")), "the answered position is not listed");

                using (var orders = new Received("ReqOrderInsert"))
                {
                    Field<DevExpress.XtraEditors.CheckEdit>(view, "ck_STK_CloseAll").Checked = true;
                    Assert.Single(Answering(DialogResult.Yes, () => Click(Field<Control>(view, "sb_ToraHoldingSell"))));
                    Assert.Equal(new[] { "000001 1 500 0000123", "600000 1 800 A000123" }, orders.Until(2, "SecurityID", "Direction", "VolumeTotalOriginal", "ShareholderID").OrderBy(o => o));
                }

                using (var cancels = new Received("ReqOrderAction"))
                {
                    var live = Field<BindingSource>(view, "appLiveToraOrderDataBindingSource");
                    Field<DevExpress.XtraBars.Navigation.TabPane>(view, "stkTradeTabPanel").SelectedPage = Field<DevExpress.XtraBars.Navigation.TabNavigationPage>(view, "stkLiveOrderPage");
                    StockCounter.Push("OnRtnOrder", StockCounter.Order(601, "600000", '2', 300, 10.5));
                    Assert.True(Until(() => live.Cast<AppToraOrderData>().Any(o => o.OrderRef == "601")), "the live order is not listed");
                    Field<DevExpress.XtraEditors.CheckEdit>(view, "ck_STK_Sel_All").Checked = true;
                    Answering(DialogResult.Yes, () => Click(Field<Control>(view, "sb_ToraLiveOrderCancel")));
                    Assert.Equal(new[] { "S601 1" }, cancels.Until(1, "OrderSysID", "ExchangeID"));
                }
            });
        }

        /// <summary> 资产 › 综合查询 › 当日信息查询 with the stock account logged in asks the counter for the day's fund transfers. </summary>
        [Fact]
        public void TodayQueryMenuAsksTheCounterForTheDaysTransfers()
        {
            InShell(layout =>
            {
                const string query = "CTORATstpTraderApi_ReqQryFundTransferDetail";
                lock (StockCounter.Sent) StockCounter.Sent.Remove(query);
                ShellTests.Menu(layout, "资产", "当日信息查询").MenuBtn.PerformClick();

                Assert.Equal("当日信息查询", layout.CurPageCaption);
                Assert.True(Until(() => { lock (StockCounter.Sent) return StockCounter.Sent.ContainsKey(query); }), "no transfer query");
                // the page's load ends (查询 enabled again) before the user leaves it
                Assert.True(Until(() => Field<Control>(ShellTests.Page(layout), "btn_query").Enabled), "the day's data never loaded");
            });
        }

        /// <summary>
        /// 资产 › 综合查询 › 历史信息查询, 查询 for the stock account (not a product account): the order history is asked of the
        /// history service over HTTP (here a listener on 127.0.0.1) for the account and the dates picked, and the order
        /// it answers is counted on the page.
        /// </summary>
        [Fact]
        public void HistoryQueryAsksTheHistoryServiceAndCountsWhatItAnswers()
        {
            string url = AppConfig.Instance.NSight_StockHisOrder_Url;
            var listener = new System.Net.HttpListener();
            int port = new Random().Next(20000, 40000);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            var asked = new List<string>();
            AsyncCallback answer = null;
            answer = r =>
            {
                System.Net.HttpListenerContext c;
                try { c = listener.EndGetContext(r); } catch (ObjectDisposedException) { return; } catch (System.Net.HttpListenerException) { return; }
                listener.BeginGetContext(answer, null);
                lock (asked) asked.Add(c.Request.Url.PathAndQuery);
                byte[] body = System.Text.Encoding.UTF8.GetBytes("{\"code\":0,\"response\":{\"total\":1,\"content\":[{\"InvestorID\":\"I000123\",\"InstrumentID\":\"600000\"," +
                    "\"InstrumentName\":\"浦发银行\",\"Direction\":\"0\",\"VolumeTotalOriginal\":100,\"LimitPrice\":10.5,\"OrderStatus\":\"0\",\"ExchangeID\":\"SSE\"}]}}");
                c.Response.ContentLength64 = body.Length;
                c.Response.OutputStream.Write(body, 0, body.Length);
                c.Response.Close();
            };
            listener.BeginGetContext(answer, null);
            try
            {
                InShell(layout =>
                {
                    // the settings point the history service at 127.0.0.1 (after the login, which reads them)
                    AppConfig.Instance.NSight_StockHisOrder_Url = "http://127.0.0.1:" + port + "/his/order";
                    ShellTests.Menu(layout, "资产", "历史信息查询").MenuBtn.PerformClick();
                    Control view = ShellTests.Page(layout);
                    DateTime begin = Convert.ToDateTime(Field<DevExpress.XtraEditors.DateEdit>(view, "deQryDateBegin").EditValue);
                    DateTime end = Convert.ToDateTime(Field<DevExpress.XtraEditors.DateEdit>(view, "deQryDateEnd").EditValue);
                    var count = Field<DevExpress.XtraLayout.SimpleLabelItem>(view, "ct_sli_countOfRecords");

                    Assert.Empty(ShellTests.MessagesDuring(() =>
                    {
                        Click(Field<Control>(view, "sbReqQry"));
                        Until(() => count.Text == "记录数：1条");
                    }));
                    Assert.Equal("记录数：1条", count.Text);
                    Assert.Equal(new[] { "/his/order?investorId=" + Global.LoginedStockUserIdAll + "&sDay=" + begin.ToString("yyyyMMdd") + "&eDay=" + end.ToString("yyyyMMdd") + "&pageNo=1&pageSize=2000&orderType=1" }, asked);
                });
            }
            finally
            {
                AppConfig.Instance.NSight_StockHisOrder_Url = url;
                listener.Stop();
                listener.Close();
            }
        }

        /// <summary>
        /// 资产 › 综合查询 › 综合查询 opens the history report page; for the logged-in stock account its 历史委托 page asks the
        /// history service over HTTP (here a listener on 127.0.0.1) for the account's orders of the day picked (今日), and
        /// lists the order it answers; its 交割单 page asks the settlement service so.
        /// </summary>
        [Fact]
        public void CombinedQueryMenuOpensTheHistoryReportAndListsTheOrdersAnswered()
        {
            string url = AppConfig.Instance.Stock_HistoryOrder_Url, jsdUrl = AppConfig.Instance.Stock_JSD_Url;
            var listener = new System.Net.HttpListener();
            int port = new Random().Next(20000, 40000);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            var asked = new List<string>();
            AsyncCallback answer = null;
            answer = r =>
            {
                System.Net.HttpListenerContext c;
                try { c = listener.EndGetContext(r); listener.BeginGetContext(answer, null); } catch (ObjectDisposedException) { return; } catch (System.Net.HttpListenerException) { return; }
                lock (asked) asked.Add(c.Request.Url.PathAndQuery);
                byte[] body = System.Text.Encoding.UTF8.GetBytes("{\"message\":\"SUCCESS\",\"data\":[{\"securityId\":\"600000\",\"exchangeId\":\"SH\"," +
                    "\"securityName\":\"浦发银行\",\"volumeTotal\":100,\"price\":10.5,\"orderType\":\"0\",\"pageLocate\":1,\"pageTotal\":1}]}");
                c.Response.ContentLength64 = body.Length;
                c.Response.OutputStream.Write(body, 0, body.Length);
                c.Response.Close();
            };
            listener.BeginGetContext(answer, null);
            try
            {
                InShell(layout =>
                {
                    AppConfig.Instance.Stock_HistoryOrder_Url = "http://127.0.0.1:" + port + "/his/order";
                    AppConfig.Instance.Stock_JSD_Url = "http://127.0.0.1:" + port + "/jsd?";
                    ShellTests.Menus(layout).Single(m => m.MenuRootCaption == "资产" && m.MenuItemCaption == "综合查询" && !m.IsSecondLevelMenu).MenuBtn.PerformClick();

                    Assert.Equal("综合查询(资产)", layout.CurPageCaption);
                    var orders = Field<object>(ShellTests.Page(layout), "lsOrderView");
                    Assert.True(Until(() => Field<object>(orders, "source") != null), "no orders listed");
                    string today = DateTime.Today.ToString("yyyyMMdd");
                    Assert.Equal(new[] { "/his/order?count=200&endDate=" + today + "&investorId=" + Global.LoginedStockUserId + "&page=1&startDate=" + today }, asked);
                    Assert.Equal("600000 浦发银行 10.500", string.Join(" | ", Field<System.Collections.IEnumerable>(orders, "source").Cast<AppLiShiStockOrderDataItem>().Select(o => o.securityId + " " + o.securityName + " " + o.PriceStr)));

                    // Its 交割单 page asks the settlement service for the day and lists what it answers.
                    Field<DevExpress.XtraBars.Navigation.TabPane>(ShellTests.Page(layout), "lsTabPanel").SelectedPageIndex = 3;
                    Assert.True(Until(() => Field<object>(Field<object>(ShellTests.Page(layout), "lsSettlementView"), "source") != null), "no settlement listed");
                    lock (asked) Assert.Contains("/jsd?investorId=" + Global.LoginedStockUserId + "&startDate=" + today + "&endDate=" + today, asked);
                });
            }
            finally
            {
                AppConfig.Instance.Stock_HistoryOrder_Url = url;
                AppConfig.Instance.Stock_JSD_Url = jsdUrl;
                listener.Stop();
                listener.Close();
            }
        }

        /// <summary>
        /// 资产 › 资产分析 with the stock account logged in (not a product account) opens 资产分析(仿真), which shows the
        /// market library's equity analysis made for the logged-in account and its token.
        /// </summary>
        [Fact]
        public void AssetAnalysisMenuShowsTheEquityAnalysisOfTheLoggedInAccount()
        {
            InShell(layout =>
            {
                Assert.Empty(ShellTests.MessagesDuring(ShellTests.Menu(layout, "资产", "资产分析").MenuBtn.PerformClick));

                Assert.Equal("资产分析(仿真)", layout.CurPageCaption);
                Control analysis = Field<Control>(ShellTests.Page(layout), "stockZCFX").Controls.Cast<Control>().Single();
                Assert.Equal("ZCFX", analysis.Name);
                Assert.Equal(Global.LoginedStockUserId + " " + Global.LoginedApiToken, string.Join(" ", new[] { "sAccountID", "sJallazoToken" }.Select(f => analysis.Tag.GetType().GetField(f).GetValue(analysis.Tag))));
            });
        }

        /// <summary>
        /// 我的资产 › 委托(可撤) › 批量下单 opens the batch order window; 浦发银行 picked from its list is the window's security,
        /// and a buy of 200 at 10.50 typed into it reaches the counter for the account's Shanghai shareholder.
        /// </summary>
        [Fact]
        public void BatchOrderButtonOpensTheOrderWindowAndItsBuyReachesTheCounter()
        {
            InShell(layout =>
            {
                ShellTests.Menu(layout, "资产", "我的资产").MenuBtn.PerformClick();
                Control view = ShellTests.Page(layout);
                Click(Field<Control>(view, "sb_ToraLiveOrderBatch"));
                Form form = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "BatchStockOrderForm");
                var orders = new Received("ReqOrderInsert");
                try
                {
                    var input = Field<Control>(form, "stockOrderInputVw");
                    MonoTests.Pick(Field<Control>(Field<object>(input, "lkueSecurity"), "lue_Security"), r => ((AppInstrumentData)r).SecurityId == "600000");
                    Assert.Equal("600000", Field<AppInstrumentData>(form, "monitorSecurity")?.SecurityId);
                    Field<Control>(input, "tePrice").Text = "10.50";
                    Field<Control>(input, "teVolume").Text = "200";
                    Assert.Equal(new[] { "确定下单吗？" }, Answering(DialogResult.Yes, () => Click(Field<Control>(input, "smbtnDirection"))));

                    Assert.Equal(new[] { "600000 0 200 10.5 A000123" }, orders.Until(1, "SecurityID", "Direction", "VolumeTotalOriginal", "LimitPrice", "ShareholderID"));
                }
                finally
                {
                    orders.Dispose();
                    form.Close();
                }
            });
        }

        /// <summary>
        /// 柜台间资金调拨, each window in the direction it opens in: the counter's balance reply shows in the credit window
        /// (快速柜台转普通柜台 showed nothing); the option window is built before any balance reply (it threw on the missing
        /// reply) and takes the reply without throwing (it read the credit funds, which an option window has not).
        /// </summary>
        [Fact]
        public void CounterBalanceReplyShowsInTheCreditWindowAndSparesTheOptionWindow()
        {
            CreditCounter.LogIn();
            OptionCounter.LogIn();
            ShellTests.BaseDataLoaded();
            XtraTabLayoutManager layout = ShellTests.Shell();
            var opened = new List<Form>();
            Func<Jallazo.Common.CrossDllMessage.NtfyDepositeFormMsg, Form> open = msg =>
            {
                List<Form> before = Application.OpenForms.Cast<Form>().ToList();
                Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(msg);
                Until(() => Application.OpenForms.Cast<Form>().Any(f => !before.Contains(f)));
                opened.Add(Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f)));
                return opened.Last();
            };
            try
            {
                using (new ShellTests.MessageBus())
                {
                    ShellTests.Load(layout, "Jallazo.MyAsset", "MyAssetModuleController");
                    var credit = (Jallazo.MyAsset.controls.DepositeForm)open(new Jallazo.Common.CrossDllMessage.NtfyDepositeFormMsg(CrossDllMessageType.ShowDepositeForm_InCredit) { mDepositeType = DepositeType.Credit_Deposite });
                    Assert.True(Until(() => Field<Control>(credit, "teAssetAcct").Text == "000223"), "the account is not looked up");
                    credit.UpdateAppZJDeposite(new AppZJDepositeData { UsefulMoney = 54321 });
                    Assert.EndsWith("普通柜台余额 54321.00", Field<Control>(credit, "lcMoney").Text);

                    var option = (Jallazo.MyAsset.controls.DepositeForm)open(new Jallazo.Common.CrossDllMessage.NtfyDepositeFormMsg(CrossDllMessageType.MESSAGE_DEPOSITE) { mDepositeType = DepositeType.Optn_Deposite, mOptionAsset = Jallazo.BizAdapter.Mvp.PresenterHelper.GetOptionAssetData() });
                    Assert.True(Until(() => Field<Control>(option, "teAssetAcct").Text == "000323"), "the option window is not built");
                    Assert.Null(Record.Exception(() => option.UpdateAppZJDeposite(new AppZJDepositeData { UsefulMoney = 54321 })));
                }
            }
            finally
            {
                foreach (Form f in opened) f.Close();
                layout.OwnerForm.Close();
            }
        }
    }
}

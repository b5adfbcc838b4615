extern alias StockModule;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Framework.Layout;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.Stock: the jobs of the 普通 menu, each from its menu item (or the message that opens it). </summary>
    public class StockJobsTests
    {
        public StockJobsTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary> A shown shell with the stock module (and the others named) loaded as the app loads them; the test runs inside. </summary>
        private static void InShell(Action<XtraTabLayoutManager> test, params string[] modules)
        {
            StockCounter.LogIn();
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

        private static Action Click(XtraTabLayoutManager layout, string caption)
        {
            return () => ShellTests.Menu(layout, "普通", caption).MenuBtn.PerformClick();
        }

        private static void Pump(int ms)
        {
            for (DateTime end = DateTime.UtcNow.AddMilliseconds(ms); DateTime.UtcNow < end; Thread.Sleep(20)) Application.DoEvents();
        }

        /// <summary> The forms the action opened (closed again afterwards), and the exceptions their events threw meanwhile. </summary>
        private static List<Form> Opened(Action act, List<Exception> thrown = null)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            ThreadExceptionEventHandler caught = (s, e) => (thrown ?? new List<Exception>()).Add(e.Exception);
            Application.ThreadException += caught;
            try
            {
                act();
                Pump(300);
            }
            finally
            {
                Application.ThreadException -= caught;
            }
            List<Form> opened = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList();
            foreach (Form f in opened) f.Close();
            return opened;
        }

        private static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(owner);
            }
        }

        /// <summary> Runs the action, answering the boxes it opens (Yes, OK; the order form's 确定下单 box 确定); their texts. </summary>
        internal static List<string> Yes(Action act, params SystemMenuTests.Step[] steps)
        {
            var texts = new List<string>();
            int next = 0;
            using (var poster = new Control())
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                poster.CreateControl();
                timer.Tick += (s, e) =>
                {
                    if (next < steps.Length && steps[next].Ready()) poster.BeginInvoke(steps[next++].Run);
                };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        FieldInfo buttons = f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        var kind = buttons != null ? (MessageBoxButtons)buttons.GetValue(f) : MessageBoxButtons.YesNo;
                        f.DialogResult = kind == MessageBoxButtons.YesNo || kind == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                    }
                };
                timer.Start();
                act();
                Until(() => next == steps.Length);
            }
            Assert.True(next == steps.Length, "stopped before step " + (next + 1) + "; messages: " + string.Join(" | ", texts));
            return texts;
        }

        private static void MouseClick(Control control)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        private static bool Until(Func<bool> done, int ms = 5000)
        {
            for (DateTime end = DateTime.UtcNow.AddMilliseconds(ms); !done(); Thread.Sleep(20))
            {
                if (DateTime.UtcNow > end) return false;
                Application.DoEvents();
            }
            return true;
        }

        /// <summary>
        /// The counter takes each order: it keeps what reached ReqOrderInsert and reports the order (not yet traded,
        /// system id "Sn"); each cancel that reaches ReqOrderAction it reports as cancelled.
        /// </summary>
        private sealed class OrderDesk
        {
            public readonly List<PELBELIX.Native.NativeObject> Inserts = new List<PELBELIX.Native.NativeObject>();
            public readonly List<PELBELIX.Native.NativeObject> Actions = new List<PELBELIX.Native.NativeObject>();
            /// <summary> The system ids the counter gave the orders, in order. </summary>
            public readonly List<string> SysIds = new List<string>();
            private readonly Dictionary<string, object[]> orders = new Dictionary<string, object[]>();
            private static int next = 900;

            public OrderDesk()
            {
                StockCounter.Answer("CTORATstpTraderApi_ReqOrderInsert", (api, args) =>
                {
                    var o = (PELBELIX.Native.NativeObject)args[0];
                    int number = Interlocked.Increment(ref next);
                    string sysId = "S" + number;
                    // a reference the client left empty the counter gives itself
                    object orderRef = Convert.ToInt32(StockCounter.Field(o, "OrderRef") ?? 0) != 0 ? StockCounter.Field(o, "OrderRef") : number;
                    object[] order = { "SecurityID", StockCounter.Field(o, "SecurityID"), "ExchangeID", StockCounter.Field(o, "ExchangeID"),
                        "Direction", StockCounter.Field(o, "Direction"), "LimitPrice", StockCounter.Field(o, "LimitPrice"),
                        "VolumeTotalOriginal", StockCounter.Field(o, "VolumeTotalOriginal"), "InvestorID", StockCounter.Field(o, "InvestorID"),
                        "ShareholderID", StockCounter.Field(o, "ShareholderID"), "OrderRef", orderRef, "OrderSysID", sysId,
                        "FrontID", StockCounter.FrontID, "SessionID", StockCounter.SessionID, "InsertTime", "09:30:00", "OrderPriceType", StockCounter.Field(o, "OrderPriceType") };
                    lock (Inserts) { Inserts.Add(o); SysIds.Add(sysId); orders[sysId] = order; }
                    return Report(api, order, '2');
                });
                StockCounter.Answer("CTORATstpTraderApi_ReqOrderAction", (api, args) =>
                {
                    var a = (PELBELIX.Native.NativeObject)args[0];
                    object[] order;
                    lock (Inserts) { Actions.Add(a); orders.TryGetValue((string)StockCounter.Field(a, "OrderSysID") ?? "", out order); }
                    return order == null ? 0 : Report(api, order, '6');
                });
            }

            private static object Report(PELBELIX.Native.NativeObject api, object[] order, char status)
            {
                return StockCounter.Reply(api, "OnRtnOrder", StockCounter.Struct("CTORATstpOrderField", order.Concat(new object[] { "OrderStatus", status }).ToArray()));
            }

            public string Sent(int i, string field) { lock (Inserts) return Convert.ToString(StockCounter.Field(Inserts[i], field)); }
        }

        /// <summary> The stock order form 普通 › 证券交易 opens (logged in). </summary>
        private static StockModule::Jallazo.Stock.XtraStockOrderForm OrderForm(XtraTabLayoutManager layout)
        {
            Click(layout, "证券交易")();
            Pump(300);
            return Application.OpenForms.OfType<StockModule::Jallazo.Stock.XtraStockOrderForm>().Single(f => f.Visible);
        }

        /// <summary> The user picks a security in the order input's security box (types the code, takes the row). </summary>
        private static void Pick(object input, string key)
        {
            var box = Field<UserControl>(input, "lkueSecurity");
            var edit = Field<DevExpress.XtraEditors.LookUpEdit>(box, "lue_Security");
            edit.EditValue = key;
            box.GetType().GetMethod("Lue_Security_Closed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { edit, null });
        }

        /// <summary> 证券交易: the user picks 600000, types price and volume and presses 买入; the order reaches the counter, and its report shows in the form's order grids. </summary>
        [Fact]
        public void SecurityTradeBuyReachesTheCounterAndItsReportShowsInTheGrid()
        {
            InShell(layout =>
            {
                var desk = new OrderDesk();
                var form = OrderForm(layout);
                object input = Field<object>(form, "stockOrderInputVw");
                Pick(input, "600000.SSE");
                Field<Control>(input, "tePrice").Text = "10.5";
                Field<Control>(input, "teVolume").Text = "200";

                Assert.Equal(new[] { "确定下单吗？" }, Yes(() => MouseClick(Field<Control>(input, "smbtnDirection"))));
                Assert.True(Until(() => desk.Inserts.Count == 1), "no order reached the counter");
                Assert.Equal(new[] { "600000", "1", "0", "10.5", "200", "I000123", "A000123" },
                    new[] { "SecurityID", "ExchangeID", "Direction", "LimitPrice", "VolumeTotalOriginal", "InvestorID", "ShareholderID" }.Select(f => desk.Sent(0, f)));

                var orders = Field<BindingSource>(form, "appToraOrderDataBindingSource");
                var live = Field<BindingSource>(form, "appLiveToraOrderDataBindingSource");
                Func<BindingSource, bool> shown = b => ((IEnumerable<Jallazo.Common.MetaData.AppToraOrderData>)b.DataSource).Any(o => o.OrderSysID == desk.SysIds[0] && o.VolumeTotalOriginal == 200);
                Assert.True(Until(() => shown(orders) && shown(live)), "the order's report is not in the grids");
            });
        }

        /// <summary> In the order form the user picks 600000, types price and volume and presses the input's order button (answering its box). </summary>
        private static List<string> Order(object input, string price, string volume)
        {
            Pick(input, "600000.SSE");
            Field<Control>(input, "tePrice").Text = price;
            Field<Control>(input, "teVolume").Text = volume;
            return Yes(() => MouseClick(Field<Control>(input, "smbtnDirection")));
        }

        /// <summary> A buy of 600000 placed in the order form and shown in its live-order grid (focused there). </summary>
        private static void LiveBuy(StockModule::Jallazo.Stock.XtraStockOrderForm form, OrderDesk desk, string volume)
        {
            int placed = desk.Inserts.Count;
            Order(Field<object>(form, "stockOrderInputVw"), "10.5", volume);
            Assert.True(Until(() => desk.Inserts.Count == placed + 1), "no order reached the counter");
            var live = Field<BindingSource>(form, "appLiveToraOrderDataBindingSource");
            Assert.True(Until(() => ((List<Jallazo.Common.MetaData.AppToraOrderData>)live.DataSource).Any(o => o.OrderSysID == desk.SysIds.Last())), "not in the live orders");
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewLiveOrder");
            int row = ((List<Jallazo.Common.MetaData.AppToraOrderData>)live.DataSource).FindIndex(o => o.OrderSysID == desk.SysIds.Last());
            view.FocusedRowHandle = view.GetRowHandle(row);
        }

        /// <summary> The user presses a button of the focused live order's action cell (撤单 0, 改单 1, 成交 2). </summary>
        private static void LiveAction(StockModule::Jallazo.Stock.XtraStockOrderForm form, int tag)
        {
            var cell = Field<DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit>(form, "gridLiveOrderActionButtonEdit");
            var button = cell.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Single(b => (int)b.Tag == tag);
            cell.GetType().GetMethod("RaiseButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cell, new object[] { cell, button });
        }

        /// <summary> 证券交易 卖出: the user switches to sell, picks 600000 (held) and sells 100 at 10.8; the sell reaches the counter. </summary>
        [Fact]
        public void SecurityTradeSellReachesTheCounter()
        {
            InShell(layout =>
            {
                var desk = new OrderDesk();
                var form = OrderForm(layout);
                MouseClick(Field<Control>(form, "spbtnSellDir"));

                Assert.Equal(new[] { "确定下单吗？" }, Order(Field<object>(form, "stockOrderInputVw"), "10.8", "100"));
                Assert.True(Until(() => desk.Inserts.Count == 1), "no order reached the counter");
                Assert.Equal(new[] { "600000", "1", "10.8", "100" }, new[] { "SecurityID", "Direction", "LimitPrice", "VolumeTotalOriginal" }.Select(f => desk.Sent(0, f)));
            });
        }

        /// <summary> 撤单 in a live order's row: the cancel of that order reaches the counter, and once it reports it cancelled the order leaves the live grid. </summary>
        [Fact]
        public void LiveOrderCancelReachesTheCounter()
        {
            InShell(layout =>
            {
                var desk = new OrderDesk();
                var form = OrderForm(layout);
                LiveBuy(form, desk, "300");

                Yes(() => LiveAction(form, 0));
                Assert.True(Until(() => desk.Actions.Count == 1), "no cancel reached the counter");
                Assert.Equal(desk.SysIds[0], StockCounter.Field(desk.Actions[0], "OrderSysID"));
                var live = (List<Jallazo.Common.MetaData.AppToraOrderData>)Field<BindingSource>(form, "appLiveToraOrderDataBindingSource").DataSource;
                Assert.True(Until(() => !live.Any(o => o.OrderSysID == desk.SysIds[0])), "the cancelled order stays in the live grid");
            });
        }

        /// <summary> The market feed quotes 600000 at the given last price (the program's own handler of the quote, StockMdHandler.OnRtnMarketData). </summary>
        private static void Quote(double last)
        {
            object adapter = Field<object>(Jallazo.Common.AppProxyHandler.Instance, "proxyAdapter");
            var md = Field<TSTP_XMDAPI.CTORATstpXMdSpi>(Field<object>(adapter, "stockApiAdapter"), "toraSHMdSpi");
            md.OnRtnMarketData(new TSTP_XMDAPI.CTORATstpMarketDataField
            {
                TradingDay = "20240105", SecurityID = "600000", ExchangeID = '1', SecurityName = "浦发银行", PreClosePrice = last, OpenPrice = last,
                LastPrice = last, HighestPrice = last, LowestPrice = last, BidPrice1 = last - 0.01, AskPrice1 = last + 0.01, BidVolume1 = 1000, AskVolume1 = 1000,
                UpperLimitPrice = Math.Round(last * 1.1, 2), LowerLimitPrice = Math.Round(last * 0.9, 2), UpdateTime = "10:00:00",
            });
            Assert.True(Until(() => { var m = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCacheMarket("600000", "SSE", false); return m != null && m.LastPrice == last; }), "no quote of 600000");
        }

        /// <summary> The counter answers the security query again with 600000's order limits (limit and market orders, 100 to 1,000,000 shares), as a counter does. </summary>
        private static void SecurityWithOrderLimits()
        {
            var listed = new ManualResetEventSlim();
            using (var instruments = new Jallazo.Cache.Mvp.MvpInstrumentModel())
            {
                instruments.OnSecurityListUpdated += (s, e) => listed.Set();
                StockCounter.Push("OnRspQrySecurity", StockCounter.Struct("CTORATstpSecurityField", "SecurityID", "600000", "ExchangeID", '1', "ShortSecurityName", "浦发银行",
                    "SecurityName", "浦发银行", "MarketID", '1', "ProductID", '1', "SecurityType", 'a', "LimitBuyTradingUnit", 100, "LimitSellTradingUnit", 1, "PriceTick", 0.01,
                    "MarketBuyTradingUnit", 100, "MarketSellTradingUnit", 1, "MinLimitOrderBuyVolume", 100, "MaxLimitOrderBuyVolume", 1000000, "MinLimitOrderSellVolume", 1,
                    "MaxLimitOrderSellVolume", 1000000, "MinMarketOrderBuyVolume", 100, "MaxMarketOrderBuyVolume", 1000000, "MinMarketOrderSellVolume", 1, "MaxMarketOrderSellVolume", 1000000),
                    StockCounter.Ok(), 0, true);
                Assert.True(listed.Wait(TimeSpan.FromSeconds(30)), "no security list");
            }
        }

        /// <summary> 成交 (chase) in a live order's row: the order is cancelled at the counter, and once it reports the cancel the rest is sent again at once. </summary>
        [Fact]
        public void LiveOrderChaseCancelsAndSendsAgain()
        {
            InShell(layout =>
            {
                SecurityWithOrderLimits();
                var desk = new OrderDesk();
                var form = OrderForm(layout);
                LiveBuy(form, desk, "300");

                Yes(() => LiveAction(form, 2));
                Assert.True(Until(() => desk.Inserts.Count == 2), "the chase sent nothing again; cancels: " + desk.Actions.Count);
                Assert.Equal(desk.SysIds[0], StockCounter.Field(desk.Actions.Single(), "OrderSysID"));
                Assert.Equal(new[] { "600000", "0", "300" }, new[] { "SecurityID", "Direction", "VolumeTotalOriginal" }.Select(f => desk.Sent(1, f)));
            });
        }

        /// <summary> 改单 in a live order's row (600000 quoted): in its window the user picks the typed-price type, types 10.6 and confirms; the order is cancelled and sent again at 10.6. </summary>
        [Fact]
        public void LiveOrderReplaceCancelsAndSendsTheNewPrice()
        {
            InShell(layout =>
            {
                Quote(10.5);
                SecurityWithOrderLimits();
                var desk = new OrderDesk();
                var form = OrderForm(layout);
                LiveBuy(form, desk, "300");

                Yes(() => LiveAction(form, 1), SystemMenuTests.OnForm<Jallazo.Framework.CommonPart.OrderRepalceForm>(f =>
                {
                    var types = Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cbePriceType");
                    types.SelectedIndex = Field<Enum[]>(f, "priceTypes").ToList().IndexOf(Jallazo.Common.MonitorPriceType.FiveSame);
                    Field<DevExpress.XtraEditors.SpinEdit>(f, "spePrice").Value = 10.6m;
                    Field<DevExpress.XtraEditors.SimpleButton>(f, "reqReplaceOrderBtn").PerformClick();
                }));
                Assert.True(Until(() => desk.Inserts.Count == 2), "the replace sent nothing again; cancels: " + desk.Actions.Count);
                Assert.Equal(desk.SysIds[0], StockCounter.Field(desk.Actions.Single(), "OrderSysID"));
                Assert.Equal(new[] { "600000", "10.6", "300" }, new[] { "SecurityID", "LimitPrice", "VolumeTotalOriginal" }.Select(f => desk.Sent(1, f)));
            });
        }

        /// <summary> 一键撤单 with 全选 ticked: the cancels of both live orders (and of any other live one) reach the counter. </summary>
        [Fact]
        public void CancelAllSelectedLiveOrdersReachesTheCounter()
        {
            InShell(layout =>
            {
                var desk = new OrderDesk();
                var form = OrderForm(layout);
                LiveBuy(form, desk, "100");
                LiveBuy(form, desk, "200");
                Field<DevExpress.XtraEditors.CheckEdit>(form, "ck_Sel_All").Checked = true;

                Yes(() => Field<DevExpress.XtraEditors.SimpleButton>(form, "btn_Cancle_Part").PerformClick());
                Func<List<string>> cancelled = () => { lock (desk.Inserts) return desk.Actions.Select(a => (string)StockCounter.Field(a, "OrderSysID")).ToList(); };
                Assert.True(Until(() => desk.SysIds.All(id => cancelled().Contains(id))), "cancels: " + string.Join(",", cancelled()));
            });
        }

        /// <summary>
        /// 一键平仓 with 全选 ticked in the positions (the grid shows the counter's position once the client revalues it,
        /// every 10 s): a sell of the available 800 of 600000 reaches the counter.
        /// </summary>
        [Fact]
        public void CloseAllSelectedPositionsSellsThemAtTheCounter()
        {
            InShell(layout =>
            {
                var desk = new OrderDesk();
                var form = OrderForm(layout);
                Assert.True(Until(() => Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewPosition").RowCount > 0, 15000), "no positions in the grid");
                Field<DevExpress.XtraEditors.CheckEdit>(form, "ck_CloseAll").Checked = true;

                Yes(() => Field<DevExpress.XtraEditors.SimpleButton>(form, "btn_Close_Port").PerformClick());
                Assert.True(Until(() => desk.Inserts.Count == 1), "no sell reached the counter");
                Assert.Equal(new[] { "600000", "1", "800" }, new[] { "SecurityID", "Direction", "VolumeTotalOriginal" }.Select(f => desk.Sent(0, f)));
            });
        }

        /// <summary> The four transfer menus open MyAsset's stock forms: 柜台间 and 银证 their two transfer windows, 节点间 funds and positions theirs. </summary>
        [Fact]
        public void TransferMenusOpenTheStockTransferForms()
        {
            InShell(layout =>
            {
                List<Form> counters = Opened(Click(layout, "柜台间资金调拨"));
                List<Form> bank = Opened(Click(layout, "银证转账"));
                List<Form> nodes = Opened(Click(layout, "节点间资金调拨"));
                List<Form> positions = Opened(Click(layout, "节点间持仓调拨"));

                Assert.Equal(new[] { "DepositeForm" }, counters.Select(f => f.GetType().Name));
                Assert.Equal(new[] { "DepositeForm" }, bank.Select(f => f.GetType().Name));
                Assert.NotSame(counters[0], bank[0]);
                Assert.Equal(new[] { "DepositeAcrsNode" }, nodes.Select(f => f.GetType().Name));
                Assert.Equal(new[] { "TransferPositionForm" }, positions.Select(f => f.GetType().Name));
            }, "Jallazo.MyAsset", "MyAssetModuleController");
        }

        /// <summary> 通用回购逆回购 with no bond server (refused here) opens its window and says it has no bonds. </summary>
        [Fact]
        public void RepurchaseMenuOpensAndSaysNoBondsCame()
        {
            InShell(layout =>
            {
                var thrown = new List<Exception>();
                List<Form> opened = Opened(Click(layout, "通用回购逆回购"), thrown);

                Form form = Assert.Single(opened);
                Assert.IsType<StockModule::Jallazo.Stock.RepurchaseForm>(form);
                Assert.Empty(thrown);
                Assert.Equal("未获取到回购品种", Field<Control>(form, "lblSecurity").Text);
            });
        }

        /// <summary> The CMDT_AUTOTRADE message opens the 业务处理 (automatic trade) window over the module's presenter. </summary>
        [Fact]
        public void AutoTradeMessageOpensTheAutomaticTradeWindow()
        {
            InShell(layout =>
            {
                var thrown = new List<Exception>();
                List<Form> opened = Opened(() => CrossDllMessageHandler.Instance.SendMessage(new CrossDllMessage(CrossDllMessageType.CMDT_AUTOTRADE)), thrown);

                Form form = Assert.Single(opened);
                Assert.IsType<StockModule::Jallazo.Stock.AutomaticTradeForm>(form);
                Assert.Equal("业务处理", form.Text);
                Assert.Empty(thrown);
            });
        }

        /// <summary> 期现套利 without base data (none downloads here) opens the arbitrage page, and opens it again after it is closed. </summary>
        [Fact]
        public void ArbitrageMenuOpensThePageWithoutBaseData()
        {
            InShell(layout =>
            {
                var cache = Jallazo.Cache.Mvp.AppCacheFactory.GetCacheInstance("SwBaseCache");
                FieldInfo data = cache.GetType().GetField("swBaseData", BindingFlags.NonPublic | BindingFlags.Instance);
                object saved = data.GetValue(cache);
                data.SetValue(cache, null);
                try
                {
                    Click(layout, "期现套利")();
                    Assert.Equal("期现套利", layout.CurPageCaption);
                    layout.ClosePage("", "期现套利");
                    Click(layout, "期现套利")();
                    Assert.Equal("期现套利", layout.CurPageCaption);
                }
                finally
                {
                    data.SetValue(cache, saved);
                }
            }, "Jallazo.Arbitrage", "ArbitrageController");
        }
    }
}

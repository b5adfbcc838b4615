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
using static Jallazo.Tests.TestHelpers;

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

        /// <summary> The forms the action opened (closed again afterwards), and the exceptions their events threw meanwhile. </summary>
        private static List<Form> Opened(Action act, List<Exception> thrown = null)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            ThreadExceptionEventHandler caught = (s, e) => (thrown ?? new List<Exception>()).Add(e.Exception);
            Application.ThreadException += caught;
            try
            {
                act();
                Until(() => Application.OpenForms.Cast<Form>().Any(f => !before.Contains(f)));
            }
            finally
            {
                Application.ThreadException -= caught;
            }
            List<Form> opened = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList();
            foreach (Form f in opened) f.Close();
            return opened;
        }

        /// <summary> The questions Yes answers No to (none when null). </summary>
        private static Func<string, bool> NoTo;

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
                        f.DialogResult = kind == MessageBoxButtons.YesNo || kind == MessageBoxButtons.YesNoCancel ? (NoTo != null && NoTo(texts.Last()) ? DialogResult.No : DialogResult.Yes) : DialogResult.OK;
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
            return Shown<StockModule::Jallazo.Stock.XtraStockOrderForm>();
        }

        /// <summary> The user picks a security in the order input's security box (types the code, takes the row). </summary>
        private static void Pick(object input, string key)
        {
            var box = Field<UserControl>(input, "lkueSecurity");
            var edit = Field<DevExpress.XtraEditors.LookUpEdit>(box, "lue_Security");
            Assert.True(Until(() => ((ComboBox)edit.Controls[0]).Items.Cast<Jallazo.Common.MetaData.AppInstrumentData>().Any(r => r.PrmKey == key)), key + " not in the list");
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
        internal static void Quote(double last)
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

        /// <summary> The counter answers the security query again with 600000's order limits (limit and market orders, 100 to 1,000,000 shares) and its price limits (10.5 closed, 9.45 to 11.55), as a counter does. </summary>
        private static void SecurityWithOrderLimits()
        {
            var listed = new ManualResetEventSlim();
            using (var instruments = new Jallazo.Cache.Mvp.MvpInstrumentModel())
            {
                instruments.OnSecurityListUpdated += (s, e) => listed.Set();
                StockCounter.Push("OnRspQrySecurity", StockCounter.Struct("CTORATstpSecurityField", "SecurityID", "600000", "ExchangeID", '1', "ShortSecurityName", "浦发银行",
                    "SecurityName", "浦发银行", "MarketID", '1', "ProductID", '1', "SecurityType", 'a', "LimitBuyTradingUnit", 100, "LimitSellTradingUnit", 1, "PriceTick", 0.01,
                    "MarketBuyTradingUnit", 100, "MarketSellTradingUnit", 1, "MinLimitOrderBuyVolume", 100, "MaxLimitOrderBuyVolume", 1000000, "MinLimitOrderSellVolume", 1,
                    "MaxLimitOrderSellVolume", 1000000, "MinMarketOrderBuyVolume", 100, "MaxMarketOrderBuyVolume", 1000000, "MinMarketOrderSellVolume", 1, "MaxMarketOrderSellVolume", 1000000,
                    "PreClosePrice", 10.5, "UpperLimitPrice", 11.55, "LowerLimitPrice", 9.45),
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

        /// <summary> 改单 in a live order's row (600000 quoted): in its window the user picks the typed-price type, types 10.6 and 1,000 shares and confirms; the order is cancelled and sent again at 10.6 for 1000. </summary>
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
                    Field<DevExpress.XtraEditors.SpinEdit>(f, "speVolume").Value = 1000m;
                    Field<DevExpress.XtraEditors.SimpleButton>(f, "reqReplaceOrderBtn").PerformClick();
                    if (f.DialogResult == DialogResult.None) f.Close();
                }));
                Assert.True(Until(() => desk.Inserts.Count == 2), "the replace sent nothing again; cancels: " + desk.Actions.Count);
                Assert.Equal(desk.SysIds[0], StockCounter.Field(desk.Actions.Single(), "OrderSysID"));
                Assert.Equal(new[] { "600000", "10.6", "1000" }, new[] { "SecurityID", "LimitPrice", "VolumeTotalOriginal" }.Select(f => desk.Sent(1, f)));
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
                Assert.True(Until(() => Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewPosition").RowCount > 0), "no positions in the grid");
                Field<DevExpress.XtraEditors.CheckEdit>(form, "ck_CloseAll").Checked = true;

                Yes(() => Field<DevExpress.XtraEditors.SimpleButton>(form, "btn_Close_Port").PerformClick());
                Assert.True(Until(() => desk.Inserts.Count == 1), "no sell reached the counter");
                Assert.Equal(new[] { "600000", "1", "800" }, new[] { "SecurityID", "Direction", "VolumeTotalOriginal" }.Select(f => desk.Sent(0, f)));
            });
        }

        /// <summary> What reached the given entry point of the stock counter since it was forgotten (waits up to 10 s). </summary>
        private static PELBELIX.Native.NativeObject Sent(string member)
        {
            PELBELIX.Native.NativeObject sent = null;
            Assert.True(Until(() => { lock (StockCounter.Sent) return StockCounter.Sent.TryGetValue(member, out sent) && sent != null; }), member + " not sent");
            return sent;
        }

        private static void Forget(string member)
        {
            lock (StockCounter.Sent) StockCounter.Sent.Remove(member);
        }

        private static object[] Fields(PELBELIX.Native.NativeObject sent, params string[] fields)
        {
            return fields.Select(f => StockCounter.Field(sent, f)).ToArray();
        }

        /// <summary>
        /// 条件单 (600000 limited to 9.45-11.55): the page starts on 条件买入; a buy typed in (triggered at 10.2, 半 pressed, then 200
        /// shares typed and Enter: the typed volume stays) is listed,
        /// and selected alone and 运行 confirmed, it reaches the counter's condition-order service as a buy at the upper limit.
        /// </summary>
        [Fact]
        public void ConditionOrderBuyRunsAtTheCounter()
        {
            InShell(layout =>
            {
                SecurityWithOrderLimits();
                StockCounter.Answer("CTORATstpTraderApi_ReqCondOrderInsert", (api, args) => 0);
                Forget("CTORATstpTraderApi_ReqCondOrderInsert");
                Click(layout, "条件单")();
                Application.DoEvents();
                Control view = ShellTests.Page(layout);
                var input = Field<Control>(view, "conditionalInputCtrl");
                Assert.Equal("条件买入", Field<Control>(input, "btnInsert").Text);
                var box = Field<DevExpress.XtraEditors.LookUpEdit>(Field<UserControl>(input, "lueSecurity"), "lue_Security");
                MonoTests.Pick(box, r => ((Jallazo.Common.MetaData.AppInstrumentData)r).SecurityId == "600000");
                Field<Control>(input, "teTriggerPrice").Text = "10.2";
                // 半 pressed, then 200 typed and Enter: the typed volume stays and 半 is cleared
                Field<DevExpress.XtraEditors.CheckButton>(input, "ckbtnHalf").PerformClick();
                Control volume = Field<Control>(input, "teOrderVolume");
                volume.Text = "200";
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Control>(volume, "box"), new object[] { new KeyEventArgs(Keys.Enter) });
                Assert.Equal("200", volume.Text);
                Assert.False(Field<DevExpress.XtraEditors.CheckButton>(input, "ckbtnHalf").Checked);
                var orders = Field<System.Collections.IDictionary>(view, "condOrderSrc");
                List<object> before = orders.Values.Cast<object>().ToList();
                Yes(() => MouseClick(Field<Control>(input, "btnInsert")));
                var mine = orders.Values.Cast<Jallazo.Common.MetaData.AppConditionalOrderData>().Single(o => !before.Contains(o));
                var rows = Field<DevExpress.XtraGrid.Views.Grid.GridView>(Field<object>(view, "condOrderMlgCtrl"), "gridView1");
                Func<IEnumerable<Jallazo.Common.MetaData.AppConditionalOrderData>> listed = () => Enumerable.Range(0, rows.RowCount).Select(i => (Jallazo.Common.MetaData.AppConditionalOrderData)rows.GetRow(i));
                Assert.True(Until(() => listed().Any(o => o.PrmKey == mine.PrmKey)), "the order is not listed");
                foreach (var o in listed()) o.IsSelected = o.PrmKey == mine.PrmKey;

                Assert.Equal("确定运行选中的1条条件单吗？", Yes(() => Field<DevExpress.XtraEditors.SimpleButton>(view, "btnRun").PerformClick()).First());
                Assert.Equal(new object[] { "600000", '0', 200, 10.2, 11.55 },
                    Fields(Sent("CTORATstpTraderApi_ReqCondOrderInsert"), "SecurityID", "Direction", "VolumeTotalOriginal", "ConditionPrice", "LimitPrice"));
            });
        }

        /// <summary> 条件单's 篮子 tab: a buy of the 我的持仓 basket (600000 held) triggered at 10.2 creates that item's conditional order. </summary>
        [Fact]
        public void BasketConditionOrderCreatesAnOrderPerItem()
        {
            InShell(layout =>
            {
                Click(layout, "条件单")();
                Application.DoEvents();
                Control view = ShellTests.Page(layout);
                var input = Field<StockModule::Jallazo.Stock.conditional.ConditionalInputCtrlV2>(view, "conditionalInputCtrl");
                Field<DevExpress.XtraTab.XtraTabControl>(view, "tabControl").SelectedTabPageIndex = 1;
                var baskets = Field<DevExpress.XtraEditors.ComboBoxEdit>(input, "cmb_allBasket");
                Assert.True(Until(() => baskets.Properties.Items.Contains("我的持仓")), "no 我的持仓 basket");
                baskets.SelectedItem = "我的持仓";
                Field<Control>(input, "teTriggerPrice").Text = "10.2";
                var created = new List<Jallazo.Common.MetaData.CondOrderInputParam>();
                input.OnCreateCondOrder += (s, e) => created.AddRange(e.InputParams);

                Yes(() => MouseClick(Field<Control>(input, "btnInsert")));
                Assert.Equal(new[] { "600000" }, created.Select(p => p.SecurityID));
            });
        }

        /// <summary>
        /// 波段捞金 opened on a saved 600000 order of the investor's second SSE shareholder account (A000456, the first and
        /// default being A000123) shows that account, so the order goes out again under it.
        /// </summary>
        [Fact]
        public void WaveOrderOpenedForEditKeepsItsShareholder()
        {
            InShell(layout =>
            {
                var shareholders = Field<List<StockShareHolderItem>>(LoginAccountManager.Default, "shareholders");
                LoginAccountManager.Default.SetStockShareholder("I000123", '1', "A000456", AppAssetType.AssetType_Stock, MtpNodeManger.Dft.CurSTKNodeId);
                try
                {
                    var order = new Jallazo.Common.MetaData.AppConditionalOrderData { InvestorID = "I000123", ShareholderID = "A000456", SecurityID = "600000", cExchangeID = '1' };
                    using (var form = new Form())
                    {
                        var wave = new StockModule::Jallazo.Stock.conditional.BoDuanLaoJinCtrl(new Jallazo.BizAdapter.StockConditionalTradePresenter(), order);
                        form.Controls.Add(wave);
                        form.Show();
                        Assert.Equal("A000456", wave.ShareholderID);
                    }
                }
                finally
                {
                    shareholders.RemoveAll(s => s.ShareholderID == "A000456");
                }
            });
        }

        /// <summary> A click in the 全市场 chart's order book (600000, price 10.45, a buy) opens the order form on that security and price; 买入 sends it. </summary>
        [Fact]
        public void ChartOrderClickOpensTheFormOnItsPriceAndBuys()
        {
            InShell(layout =>
            {
                Quote(10.5);
                var desk = new OrderDesk();
                var msg = new NtfyOrderFormMsg(CrossDllMessageType.CMDT_OPEN_ORDER_WINDOW_MARK)
                {
                    mMarketData = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCacheMarket("600000", "SSE", false), mBookPrice = 10.45, bookPriceDirTx = "1",
                };
                CrossDllMessageHandler.Instance.SendMessage(msg);
                var form = Shown<StockModule::Jallazo.Stock.XtraStockOrderForm>();
                object input = Field<object>(form, "stockOrderInputVw");
                Assert.True(Until(() => Field<object>(Field<object>(input, "lkueSecurity"), "SelectedData") != null), "the chart's security is not taken");
                Field<Control>(input, "teVolume").Text = "100";

                var said = Yes(() => MouseClick(Field<Control>(input, "smbtnDirection")));
                Assert.True(Until(() => desk.Inserts.Count == 1), "no order reached the counter: " + string.Join("|", said) + " price " + Field<Control>(input, "tePrice").Text + " sec " + Field<object>(Field<object>(input, "lkueSecurity"), "SelectedData"));
                Assert.Equal(new[] { "600000", "0", "10.45", "100" }, new[] { "SecurityID", "Direction", "LimitPrice", "VolumeTotalOriginal" }.Select(f => desk.Sent(0, f)));
            });
        }

        /// <summary> The stock forms that list the counter's answer and order from it: the row picked, the volume typed, its button pressed. </summary>
        private static PELBELIX.Native.NativeObject OrderFromList<TForm>(string menu, string answer, IntPtr row, string grid, string button, int volume) where TForm : Form
        {
            PELBELIX.Native.NativeObject order = null;
            InShell(layout =>
            {
                StockCounter.Answer("CTORATstpTraderApi_ReqOrderInsert", (api, args) => 0);
                Forget("CTORATstpTraderApi_ReqOrderInsert");
                StockCounter.Push(answer, row, StockCounter.Ok(), 0, true);
                Handled();
                Click(layout, menu)();
                TForm form = Application.OpenForms.OfType<TForm>().Single();
                var list = Field<DevExpress.XtraGrid.GridControl>(form, grid);
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)list.MainView;
                Assert.True(Until(() => view.RowCount > 0), "nothing listed");
                view.FocusedRowHandle = 0;
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
                Field<DevExpress.XtraEditors.SpinEdit>(form, "seVolume").Value = volume;
                Yes(() => Button(form, button).PerformClick());
                order = Sent("CTORATstpTraderApi_ReqOrderInsert");
            });
            return order;
        }

        /// <summary> 债券转股: the counter's conversion bond picked, 10 converted: the conversion order reaches the counter. </summary>
        [Fact]
        public void BondIsConvertedAtTheCounter()
        {
            var order = OrderFromList<StockModule::Jallazo.Stock.ConversionBondForm>("债券转股", "OnRspQryBondConversionInfo",
                StockCounter.Struct("CTORATstpBondConversionInfoField", "SecurityID", "113901", "ExchangeID", '1', "MarketID", '1', "ConvertOrderID", "191901",
                    "ConvertName", "测试转股", "ConvertPrice", 8.5, "ConvertVolMin", 10, "ConvertVolMax", 100000, "ConvertVolUnit", 10, "BeginDate", "20240101", "EndDate", "20991231"),
                "gridBonds", "转股", 10);

            Assert.Equal(new object[] { "191901", 't', 10, "I000123", "A000123" }, Fields(order, "SecurityID", "Direction", "VolumeTotalOriginal", "InvestorID", "ShareholderID"));
        }

        /// <summary> 债券回售: the counter's put-back bond picked, 10 put back: the put-back order reaches the counter. </summary>
        [Fact]
        public void BondIsPutBackAtTheCounter()
        {
            var order = OrderFromList<StockModule::Jallazo.Stock.BondPutback.BondPutbackForm>("债券回售", "OnRspQryBondPutbackInfo",
                StockCounter.Struct("CTORATstpBondPutbackInfoField", "SecurityID", "113902", "ExchangeID", '1', "MarketID", '1', "PutbackOrderID", "182902",
                    "PutbackName", "测试回售", "PutbackPrice", 100.2, "PutbackVolMin", 10, "PutbackVolMax", 100000, "PutbackVolUnit", 10,
                    "PutbackBeginDate", "20240101", "PutbackEndDate", "20991231"),
                "gridBonds", "回售", 10);

            Assert.Equal(new object[] { "182902", 'u', 10, "I000123", "A000123" }, Fields(order, "SecurityID", "Direction", "VolumeTotalOriginal", "InvestorID", "ShareholderID"));
        }

        /// <summary> 配股配债: the counter's rights issue picked and 1000 subscribed: the subscription reaches the counter. </summary>
        [Fact]
        public void RightsIssueIsSubscribedAtTheCounter()
        {
            var order = OrderFromList<StockModule::Jallazo.Stock.PGPZNewForm>("配股配债", "OnRspQryRationalInfo",
                StockCounter.Struct("CTORATstpRationalInfoField", "TradingDay", "20240105", "SecurityID", "700000", "ExchangeID", '1', "MarketID", '1', "Price", 5.2,
                    "SecurityName", "测试配股", "UnderlyingSecurityID", "600000", "MaxVolume", 3000, "MinVolume", 100, "VolumeUnit", 100),
                "gridRats", "配售", 1000);

            Assert.Equal(new object[] { "700000", 'f', 1000, 5.2, "A000123" }, Fields(order, "SecurityID", "Direction", "VolumeTotalOriginal", "LimitPrice", "ShareholderID"));
        }

        /// <summary>
        /// 火流星 (a mobile number logged in): the page says its permission server did not answer and lists the holding (600000, 1000); the user picks 600000
        /// and buys 100 at 10.5, answering the permission prompt; the order (the 火流星 tag) reaches the counter.
        /// </summary>
        [Fact]
        public void HuoLiuXingBuyReachesTheCounter()
        {
            string mobile = Global.LoginedMobileNo;
            Global.LoginedMobileNo = "13800000000";
            try
            {
                InShell(layout =>
                {
                    var desk = new OrderDesk();
                    List<string> said = Yes(Click(layout, "火流星"), SystemMenuTests.When(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name.Contains("MessageBox")), () => { }));
                    Assert.Equal("火流星(证券)", layout.CurPageCaption);
                    Assert.Contains(said, t => t.StartsWith("火流星权限查找失败"));
                    Control page = ShellTests.Page(layout);
                    // the page's load has run once it has bound the orders it loaded (right after the holdings)
                    Assert.True(Until(() => Field<BindingSource>(page, "appToraOrderDataBindingSource").DataSource is System.Collections.IList), "the page did not load");
                    Assert.Contains(Field<BindingSource>(page, "appCommonPositionDataBindingSource").List.OfType<Jallazo.Common.MetaData.AppCommonPositionData>(), p => p.SecurityID == "600000" && p.Position == 1000);
                    object input = Field<object>(page, "stockOrderInputVw");

                    Order(input, "10.5", "100");
                    Assert.True(Until(() => desk.Inserts.Count == 1), "no order reached the counter");
                    Assert.Equal(new[] { "600000", "0", "10.5", "100", "HLX" }, new[] { "SecurityID", "Direction", "LimitPrice", "VolumeTotalOriginal", "SInfo" }.Select(f => desk.Sent(0, f)));
                });
            }
            finally
            {
                Global.LoginedMobileNo = mobile;
            }
        }

        /// <summary>
        /// 智能调仓: 000001 added to the target, the run positions worked out against the holdings (600000 sold down, 000001
        /// bought); 创建篮子, confirmed, asks for the sell side's settings first, then takes them (确定), and the basket (我的调仓)
        /// is in the 篮子交易 page with the two run positions.
        /// </summary>
        [Fact]
        public void SmartRebalanceMakesItsRunABasket()
        {
            InShell(layout =>
            {
                Click(layout, "智能调仓")();
                var form = Shown<StockModule::Jallazo.Stock.SmartMovePosition.SmartMovePositionFrm>();
                Assert.Equal("智能调仓(证券)", form.Text);
                var box = Field<DevExpress.XtraEditors.LookUpEdit>(Field<Jallazo.SharedControls.SecurityLookupEditor>(form, "lueSecuritys"), "lue_Security");
                MonoTests.Pick(box, r => ((Jallazo.Common.MetaData.AppInstrumentData)r).SecurityId == "000001");
                Yes(() => typeof(DevExpress.XtraEditors.ButtonEdit).GetMethod("PerformButtonClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(box, new object[] { box.Properties.Buttons[1] }));
                var run = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewRunChilds");
                Assert.True(Until(() => run.RowCount > 0), "no run positions");
                // worked out afresh (no earlier run rows, the form's recalculations held off meanwhile), the statistics count
                // each run position: 000001 new
                Assert.True(Until(() => run.RowCount >= 2), "the holding is not in the run positions");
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
                    user.Tick += (s, e) =>
                    {
                        var dialog = Application.OpenForms.OfType<Jallazo.SharedControls.BTRStrategySettingFormEx>().FirstOrDefault(d => d.Visible);
                        if (dialog == null) return;
                        if (settings.Count == 3) { dialog.Close(); return; }
                        settings.Add(dialog.Text);
                        MouseClick(Field<Control>(dialog, "btConfirm"));
                    };
                    user.Start();
                    said = Yes(() => Field<DevExpress.XtraEditors.SimpleButton>(form, "btnCreateNormalBasket").PerformClick());
                }
                Assert.Equal(new[] { "共选中2条执行仓位，确认创建吗？", "请确认篮子卖出参数！" }, said);
                Assert.Equal(new[] { "篮子参数设置", "篮子参数设置" }, settings);

                Assert.True(Until(() => layout.CurPageCaption == "篮子交易(证券)"), layout.CurPageCaption);
                var basket = Basket(ShellTests.Page(layout), "我的调仓");
                Assert.Equal(new[] { "000001 0", "600000 1" }, basket.ChildOrderRecords.Select(c => c.SecurityID + " " + c.Direction).OrderBy(x => x));
            });
        }

        /// <summary> The last basket of this name in the 篮子交易 page, once it is listed. </summary>
        private static Jallazo.Common.MetaData.BasketTradeRecordData Basket(Control page, string name)
        {
            var baskets = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewBasket");
            Func<Jallazo.Common.MetaData.BasketTradeRecordData> last = () => Enumerable.Range(0, baskets.RowCount).Select(i => (Jallazo.Common.MetaData.BasketTradeRecordData)baskets.GetRow(i)).LastOrDefault(b => b.BasketName.StartsWith(name));
            Assert.True(Until(() => last() != null), "no basket " + name);
            return last();
        }

        /// <summary>
        /// 篮子交易: the page opens (Load runs through, the asset details folded); a basket file (600000 100, 000001 200) loaded
        /// (what 装载 does once its file is picked) shows as one basket of two children, and 启动 confirmed sends both to the counter.
        /// </summary>
        [Fact]
        public void BasketIsLoadedAndStartedAtTheCounter()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jallazo-stock-" + Guid.NewGuid().ToString("N").Substring(0, 8), "证券篮子.csv");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            System.IO.File.WriteAllText(file, "600000.SH,100\r\n000001.SZ,200\r\n");
            string keptFile = null;
            try
            {
                InShell(layout =>
                {
                    var thrown = new List<Exception>();
                    Application.ThreadException += (s, e) => thrown.Add(e.Exception);
                    // yesterday's basket kept for the next day (隔夜篮子, 600000 100) is loaded when the page opens
                    var kept = new Jallazo.Common.MetaData.BasketTradeRecordDataForSave { inverstroid = Global.LoginedStockInvestorID, bskDate = DateTime.Today.AddDays(-1).ToString("yyyyMMdd") };
                    kept.recordDataList.Add(new Jallazo.Common.MetaData.BasketTradeRecordDataSave { BasketName = "隔夜篮子" });
                    kept.recordDataList[0].ChildOrderRecords.Add(new Jallazo.Common.MetaData.BasketChildOrderRecordDataSave { SecurityID = "600000", ExchangeID = "SSE", exeVolume = 100 });
                    keptFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ", "StockExtendBasket_" + Global.LoginedStockInvestorID + ".json");
                    System.IO.File.WriteAllText(keptFile, Jallazo.Common.Utility.JsonHelper.SerializeAppData(kept));
                    Click(layout, "篮子交易")();
                    Application.DoEvents();
                    Assert.Equal("篮子交易(证券)", layout.CurPageCaption);
                    Control page = ShellTests.Page(layout);
                    Assert.Equal(new[] { "600000" }, Basket(page, "隔夜篮子").ChildOrderRecords.Select(c => c.SecurityID));
                    Assert.True(Until(() => Field<DevExpress.XtraLayout.LayoutControlItem>(page, "layoutControlItem102").Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never), "the asset details are not folded");
                    Assert.Empty(thrown);
                    Field<OpenFileDialog>(page, "BasketFileReader").FileName = file;

                    NoTo = text => text.StartsWith("是否批量修改");
                    var said = Yes(() =>
                    {
                        var load = System.Threading.Tasks.Task.Run(() => page.GetType().GetMethod("UserMarketLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null));
                        Assert.True(Until(() => load.IsCompleted), "the basket did not load");
                        Assert.Null(load.Exception);
                    });
                    NoTo = null;
                    Assert.Equal(new[] { "证券篮子.csv已全部装载2条", "是否批量修改成分股交易参数？" }, said);
                    var basket = Basket(page, "证券篮子");
                    Assert.Equal(new[] { "600000", "000001" }, basket.ChildOrderRecords.Select(c => c.SecurityID));

                    var orders = Taken();
                    Yes(() =>
                    {
                        Field<DevExpress.XtraEditors.SimpleButton>(page, "btn_RunBasket").PerformClick();
                        Until(() => { lock (orders) return orders.Count >= 2; });
                    });
                    lock (orders) Assert.Equal(new[] { "000001 0 200", "600000 0 100" }, orders.OrderBy(x => x));
                });
            }
            finally
            {
                NoTo = null;
                System.IO.Directory.Delete(System.IO.Path.GetDirectoryName(file), true);
                if (keptFile != null) System.IO.File.Delete(keptFile);
            }
        }

        /// <summary>
        /// ETF套利: the counter's ETF (510300, a basket of 600000 and 000001) is listed; a double click opens its basket
        /// page, whose grid lists both members with their buy and sell price types; with 600000 quoted, the buy price type MidPrice
        /// picked shows in the grid with a price; both checked, 买入篮子 sends their buys to the counter.
        /// </summary>
        [Fact]
        public void EtfArbitrageOpensAnEtfsBasket()
        {
            InShell(layout =>
            {
                StockCounter.Push("OnRspQryETFFile", StockCounter.Struct("CTORATstpETFFileField", "TradingDay", "20240105", "ExchangeID", '1', "ETFSecurityID", "510300",
                    "ETFCreRedSecurityID", "510301", "CreationRedemptionUnit", 900000, "ETFSecurityName", "测试ETF", "CreationStatus", 1, "RedemptionStatus", 1), StockCounter.Ok(), 0, true);
                StockCounter.Push("OnRspQryETFBasket", StockCounter.Struct("CTORATstpETFBasketField", "TradingDay", "20240105", "ExchangeID", '1', "ETFSecurityID", "510300",
                    "SecurityID", "600000", "SecurityName", "浦发银行", "Volume", 500, "ETFCurrenceReplaceStatus", '1', "MarketID", '1'), StockCounter.Ok(), 0, false);
                StockCounter.Push("OnRspQryETFBasket", StockCounter.Struct("CTORATstpETFBasketField", "TradingDay", "20240105", "ExchangeID", '1', "ETFSecurityID", "510300",
                    "SecurityID", "000001", "SecurityName", "平安银行", "Volume", 400, "ETFCurrenceReplaceStatus", '1', "MarketID", '2'), StockCounter.Ok(), 0, true);
                var thrown = new List<Exception>();
                Application.ThreadException += (s, e) => thrown.Add(e.Exception);
                Click(layout, "ETF套利")();
                Control page = ShellTests.Page(layout);
                var files = Field<DevExpress.XtraGrid.GridControl>(page, "gridCandETFFiles");
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)files.MainView;
                int row = -1;
                Assert.True(Until(() => (row = view.LocateByValue("ETFSecurityID", "510300")) >= 0), "no ETF listed");
                view.FocusedRowHandle = row;
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(files, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) });
                Func<Control, IEnumerable<Control>> all = null;
                all = c => c.Controls.Cast<Control>().SelectMany(k => all(k).Concat(new[] { k }));
                Control action = null;
                Func<DevExpress.XtraGrid.Views.Grid.GridView> members = () => Field<DevExpress.XtraGrid.Views.Grid.GridView>(action, "gridViewETFBasket");
                Assert.True(Until(() => (action = all(page).SingleOrDefault(c => c is StockModule::Jallazo.Stock.FundPur.FundHedgeActionView)) != null && members().RowCount == 2), "the ETF's basket is not listed");
                Assert.Empty(thrown);
                Quote(10.5);
                var buyType = Field<DevExpress.XtraEditors.ComboBoxEdit>(action, "ceBuyPriceType");
                buyType.SelectedIndex = buyType.Properties.Items.IndexOf("MidPrice");
                Assert.True(Until(() => members().GetRowCellDisplayText(1, "BuyBasketPriceTypeStr") == "MidPrice"), "the picked price type is not shown");
                Assert.True(double.Parse(members().GetRowCellDisplayText(1, "BuyOrderPrice")) > 0);
                Assert.Empty(thrown);
                for (int i = 0; i < 2; i++) ((Jallazo.Common.MetaData.AppEtfArbActionMemberData)members().GetRow(i)).IsSelected = true;

                var orders = Taken();
                Yes(() => MouseClick(Field<Control>(action, "btBuyBasket")));
                Assert.True(Until(() => { lock (orders) return orders.Count == 2; }), "the basket's orders did not reach the counter");
                lock (orders) Assert.Equal(new[] { "000001 0", "600000 0" }, orders.Select(o => o.Substring(0, 8)).OrderBy(x => x));
            });
        }

        /// <summary>
        /// ETF套利 › 一键套利: the button opens its window on the opened ETF, whose basket holds 600000, its cash replacement
        /// forbidden ('0'); the user ticks 禁止: 600000 is selected and 禁止 stays ticked.
        /// </summary>
        [Fact]
        public void OneClickArbitrageForbiddenBoxStaysTicked()
        {
            InShell(layout =>
            {
                StockCounter.Push("OnRspQryETFFile", StockCounter.Struct("CTORATstpETFFileField", "TradingDay", "20240105", "ExchangeID", '1', "ETFSecurityID", "510500",
                    "ETFCreRedSecurityID", "510501", "CreationRedemptionUnit", 900000, "ETFSecurityName", "测试ETF", "CreationStatus", 1, "RedemptionStatus", 1), StockCounter.Ok(), 0, true);
                StockCounter.Push("OnRspQryETFBasket", StockCounter.Struct("CTORATstpETFBasketField", "TradingDay", "20240105", "ExchangeID", '1', "ETFSecurityID", "510500",
                    "SecurityID", "600000", "SecurityName", "浦发银行", "Volume", 500, "ETFCurrenceReplaceStatus", '0', "MarketID", '1'), StockCounter.Ok(), 0, false);
                StockCounter.Push("OnRspQryETFBasket", StockCounter.Struct("CTORATstpETFBasketField", "TradingDay", "20240105", "ExchangeID", '1', "ETFSecurityID", "510500",
                    "SecurityID", "600001", "SecurityName", "测试成分", "Volume", 400, "ETFCurrenceReplaceStatus", '1', "MarketID", '1'), StockCounter.Ok(), 0, true);
                Click(layout, "ETF套利")();
                Control page = ShellTests.Page(layout);
                var files = Field<DevExpress.XtraGrid.GridControl>(page, "gridCandETFFiles");
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)files.MainView;
                int row = -1;
                Assert.True(Until(() => (row = view.LocateByValue("ETFSecurityID", "510500")) >= 0), "no ETF listed");
                view.FocusedRowHandle = row;
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(files, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) });
                var dock = Field<StockModule::Jallazo.Stock.FundPur.DockContainerVw>(page, "dockContainerVw");
                Assert.True(Until(() => dock.GetOpenedETF()?.ETFSecurityID == "510500"), "the ETF is not opened");
                MouseClick(Field<Control>(page, "btOneClickArbitrage"));
                var form = Application.OpenForms.OfType<StockModule::Jallazo.Stock.FundPur.OneClickArbitrageForm>().Single();
                Control body = Field<Control>(form, "bodyCtrl");
                var members = Field<DevExpress.XtraGrid.Views.Grid.GridView>(body, "gridViewETFBasket");
                Assert.True(Until(() => members.RowCount == 2), "the ETF's basket is not listed");

                var forbidden = Field<DevExpress.XtraEditors.CheckEdit>(body, "ceCRForbidden");
                forbidden.Checked = true;
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forbidden, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                Assert.True(((Jallazo.Common.MetaData.AppEtfArbActionMemberData)members.GetRow(0)).IsSelected);
                Assert.True(forbidden.Checked);
            });
        }

        /// <summary>
        /// ETF套利 on an ETF whose basket the counter has not listed: its basket page opens, a click on its 全选 throws
        /// nothing; 一键套利 opens on an empty grid, and clicks on its 全选 and 上证 throw nothing.
        /// </summary>
        [Fact]
        public void OneClickArbitrageWithNoBasketTakesClicks()
        {
            InShell(layout =>
            {
                StockCounter.Push("OnRspQryETFFile", StockCounter.Struct("CTORATstpETFFileField", "TradingDay", "20240105", "ExchangeID", '1', "ETFSecurityID", "510900",
                    "ETFCreRedSecurityID", "510901", "CreationRedemptionUnit", 900000, "ETFSecurityName", "空篮ETF", "CreationStatus", 1, "RedemptionStatus", 1), StockCounter.Ok(), 0, true);
                Click(layout, "ETF套利")();
                Control page = ShellTests.Page(layout);
                var files = Field<DevExpress.XtraGrid.GridControl>(page, "gridCandETFFiles");
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)files.MainView;
                int row = -1;
                Assert.True(Until(() => (row = view.LocateByValue("ETFSecurityID", "510900")) >= 0), "no ETF listed");
                view.FocusedRowHandle = row;
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(files, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) });
                var dock = Field<StockModule::Jallazo.Stock.FundPur.DockContainerVw>(page, "dockContainerVw");
                Assert.True(Until(() => dock.GetOpenedETF()?.ETFSecurityID == "510900"), "the ETF is not opened");
                Action<Control, string> tick = (c, box) =>
                {
                    var edit = Field<DevExpress.XtraEditors.CheckEdit>(c, box);
                    edit.Checked = !edit.Checked;
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                };
                tick((Control)Field<DevExpress.XtraTab.XtraTabControl>(dock, "tabDocks").SelectedTabPage.Tag, "ceSelectAll");
                MouseClick(Field<Control>(page, "btOneClickArbitrage"));
                Control body = Field<Control>(Application.OpenForms.OfType<StockModule::Jallazo.Stock.FundPur.OneClickArbitrageForm>().Single(), "bodyCtrl");
                Assert.Equal(0, Field<DevExpress.XtraGrid.Views.Grid.GridView>(body, "gridViewETFBasket").RowCount);
                tick(body, "ceSelectAll");
                tick(body, "ceIgnoreSH");
            });
        }

        /// <summary>
        /// ETF套利: the ETF's basket holds 600000, whose cash replacement is forbidden ('0'); on its basket page the user ticks
        /// 禁止: 600000 is selected and 禁止 stays ticked.
        /// </summary>
        [Fact]
        public void EtfArbitrageForbiddenBoxStaysTicked()
        {
            InShell(layout =>
            {
                StockCounter.Push("OnRspQryETFFile", StockCounter.Struct("CTORATstpETFFileField", "TradingDay", "20240105", "ExchangeID", '1', "ETFSecurityID", "510700",
                    "ETFCreRedSecurityID", "510701", "CreationRedemptionUnit", 900000, "ETFSecurityName", "测试ETF", "CreationStatus", 1, "RedemptionStatus", 1), StockCounter.Ok(), 0, true);
                StockCounter.Push("OnRspQryETFBasket", StockCounter.Struct("CTORATstpETFBasketField", "TradingDay", "20240105", "ExchangeID", '1', "ETFSecurityID", "510700",
                    "SecurityID", "600000", "SecurityName", "浦发银行", "Volume", 500, "ETFCurrenceReplaceStatus", '0', "MarketID", '1'), StockCounter.Ok(), 0, false);
                StockCounter.Push("OnRspQryETFBasket", StockCounter.Struct("CTORATstpETFBasketField", "TradingDay", "20240105", "ExchangeID", '1', "ETFSecurityID", "510700",
                    "SecurityID", "600001", "SecurityName", "测试成分", "Volume", 400, "ETFCurrenceReplaceStatus", '1', "MarketID", '1'), StockCounter.Ok(), 0, true);
                Click(layout, "ETF套利")();
                Control page = ShellTests.Page(layout);
                var files = Field<DevExpress.XtraGrid.GridControl>(page, "gridCandETFFiles");
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)files.MainView;
                int row = -1;
                Assert.True(Until(() => (row = view.LocateByValue("ETFSecurityID", "510700")) >= 0), "no ETF listed");
                view.FocusedRowHandle = row;
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(files, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) });
                Func<Control, IEnumerable<Control>> all = null;
                all = c => c.Controls.Cast<Control>().SelectMany(k => all(k).Concat(new[] { k }));
                Control action = null;
                Func<DevExpress.XtraGrid.Views.Grid.GridView> members = () => Field<DevExpress.XtraGrid.Views.Grid.GridView>(action, "gridViewETFBasket");
                Assert.True(Until(() => (action = all(page).SingleOrDefault(c => c is StockModule::Jallazo.Stock.FundPur.FundHedgeActionView)) != null && members().RowCount == 2), "the ETF's basket is not listed");

                var forbidden = Field<DevExpress.XtraEditors.CheckEdit>(action, "cke_CR_Forbidden");
                forbidden.Checked = true;
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forbidden, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                Assert.True(((Jallazo.Common.MetaData.AppEtfArbActionMemberData)members().GetRow(members().LocateByValue("SecurityID", "600000"))).IsSelected);
                Assert.True(forbidden.Checked);
            });
        }

        /// <summary> The orders that reach the counter from now on (taken, not reported back), as "SecurityID Direction VolumeTotalOriginal". </summary>
        private static List<string> Taken()
        {
            var orders = new List<string>();
            StockCounter.Answer("CTORATstpTraderApi_ReqOrderInsert", (api, args) =>
            {
                var order = (PELBELIX.Native.NativeObject)args[0];
                lock (orders) orders.Add(string.Join(" ", new[] { "SecurityID", "Direction", "VolumeTotalOriginal" }.Select(f => StockCounter.Field(order, f))));
                return 0;
            });
            return orders;
        }

        /// <summary> The security lookup of a form: the row the given test picks from its list, then the box closed as the user closes it. </summary>
        private static void PickIn(UserControl lookup, Func<object, bool> row)
        {
            var box = Field<DevExpress.XtraEditors.LookUpEdit>(lookup, "lue_Security");
            MonoTests.Pick(box, row);
            lookup.GetType().GetMethod("Lue_Security_Closed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lookup, new object[] { box, null });
        }

        /// <summary> 基金认购: the counter's LOF offering (501901 at 1.0) picked, 5000 typed, 认购 pressed: the subscription reaches the counter; after a node change the offering is listed once. </summary>
        [Fact]
        public void FundSubscriptionReachesTheCounter()
        {
            InShell(layout =>
            {
                StockCounter.Answer("CTORATstpTraderApi_ReqOrderInsert", (api, args) => 0);
                Forget("CTORATstpTraderApi_ReqOrderInsert");
                StockCounter.Push("OnRspQryIPOInfo", StockCounter.Struct("CTORATstpIPOInfoField", "TradingDay", "20240105", "ExchangeID", '1', "MarketID", '1', "SecurityID", "501901",
                    "SecurityName", "测试LOF认购", "UnderlyingSecurityID", "501900", "UnderlyingSecurityName", "测试LOF", "ProductID", '1', "SecurityType", 'A', "MinPrice", 1.0, "MaxPrice", 1.0,
                    "VolumeUnit", 1000, "MinVolume", 1000, "MaxVolume", 1000000), StockCounter.Ok(), 0, true);
                Handled();
                Click(layout, "基金认购")();
                var form = Shown<StockModule::Jallazo.Stock.FundPur.LOFIPOForm>();
                PickIn(Field<UserControl>(form, "vw_security"), r => ((Jallazo.Common.MetaData.IPOInfoData)r).SecurityID == "501901");
                Field<Control>(form, "ct_te_volume").Text = "5000";
                Yes(() => MouseClick(Field<Control>(form, "btn_ipo")));

                Assert.Equal(new object[] { "501901", '4', 5000, 1.0, "stkcnrg" },
                    Fields(Sent("CTORATstpTraderApi_ReqOrderInsert"), "SecurityID", "Direction", "VolumeTotalOriginal", "LimitPrice", "SInfo"));

                // the notice the code sends on a node switch reloads the form: the offering is still listed once
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(Field<Control>(form, "vw_tradedata"), "gridViewCustom");
                using (new Counter.NodeEvents()) Jallazo.Common.Mvp.AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Stock);
                Application.DoEvents();
                Assert.Equal(1, Enumerable.Range(0, grid.RowCount).Count(i => ((Jallazo.Common.MetaData.IPOInfoData)grid.GetRow(i)).SecurityID == "501901"));
            });
        }

        /// <summary>
        /// ETF申赎: the counter's ETF (510300, unit 900000) picked, 2 units typed, 申购 pressed: the creation of 1,800,000
        /// reaches the counter under its creation code; 赎回 chosen (the all-position button shows) and pressed sends the
        /// redemption code, and 申购 chosen again (the button hides) the creation code.
        /// </summary>
        [Fact]
        public void EtfCreationReachesTheCounter()
        {
            InShell(layout =>
            {
                StockCounter.Answer("CTORATstpTraderApi_ReqOrderInsert", (api, args) => 0);
                Forget("CTORATstpTraderApi_ReqOrderInsert");
                StockCounter.Push("OnRspQryETFFile", StockCounter.Struct("CTORATstpETFFileField", "TradingDay", "20240105", "ExchangeID", '1', "ETFSecurityID", "510300",
                    "ETFCreRedSecurityID", "510301", "CreationRedemptionUnit", 900000, "ETFSecurityName", "测试ETF", "CreationStatus", 1, "RedemptionStatus", 1), StockCounter.Ok(), 0, true);
                Handled();
                Click(layout, "ETF申赎")();
                var etf = Shown<StockModule::Jallazo.Stock.FundPur.ETFPurForm>();
                var input = Field<Control>(etf, "inputCtrl");
                PickIn(Field<UserControl>(input, "lke_Security"), r => ((Jallazo.Common.MetaData.AppEtfInstrumentData)r).ETFSecurityID == "510300");
                Field<Control>(input, "te_Volume").Text = "2";
                Yes(() => MouseClick(Field<Control>(input, "btn_Submit")));

                Assert.Equal(new object[] { "510301", '2', 1800000 }, Fields(Sent("CTORATstpTraderApi_ReqOrderInsert"), "SecurityID", "Direction", "VolumeTotalOriginal"));
                foreach (var (button, code, shown) in new[] { ("btn_rdm", '3', true), ("btn_pur", '2', false) })
                {
                    MouseClick(Field<Control>(input, button));
                    Forget("CTORATstpTraderApi_ReqOrderInsert");
                    Yes(() => MouseClick(Field<Control>(input, "btn_Submit")));
                    Assert.Equal(code, StockCounter.Field(Sent("CTORATstpTraderApi_ReqOrderInsert"), "Direction"));
                    Assert.Equal(shown, Field<DevExpress.XtraLayout.LayoutControlItem>(input, "lci_AllPosition").Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
                }
            });
        }

        /// <summary> LOF申赎: it shows the node's available cash; the counter's Shanghai LOF (501900) picked, 赎回 chosen, 3000 typed and pressed: the redemption reaches the counter, and its report shows in the form's order list. </summary>
        [Fact]
        public void LofRedemptionReachesTheCounter()
        {
            InShell(layout =>
            {
                var desk = new OrderDesk();
                Forget("CTORATstpTraderApi_ReqOrderInsert");
                StockCounter.Push("OnRspQrySecurity", StockCounter.Struct("CTORATstpSecurityField", "SecurityID", "501900", "ExchangeID", '1', "ShortSecurityName", "测试LOF",
                    "SecurityName", "测试LOF", "MarketID", '1', "ProductID", '1', "SecurityType", 'A', "PriceTick", 0.001), StockCounter.Ok(), 0, true);
                Handled();
                Click(layout, "LOF申赎")();
                var form = Shown<StockModule::Jallazo.Stock.FundPur.LOFPurForm_v2>();
                var cash = Field<Control>(form, "ct_lb_kyzj");
                Assert.True(Until(() => cash.Text == "可用资金：100000.00 元"), cash.Text);
                PickIn(Field<UserControl>(form, "vw_security"), r => ((Jallazo.Common.MetaData.AppInstrumentData)r).SecurityId == "501900");
                MouseClick(Field<Control>(form, "btn_rdm"));
                Field<Control>(form, "ct_te_volume").Text = "3000";
                Yes(() => MouseClick(Field<Control>(form, "btn_ipo")));

                Assert.Equal(new object[] { "501900", (char)ApiToraDirectionType.Sell, 3000 }, Fields(Sent("CTORATstpTraderApi_ReqOrderInsert"), "SecurityID", "Direction", "VolumeTotalOriginal"));
                var orders = Field<Jallazo.SharedControls.TradeDataDisplayControl>(form, "vw_tradedata");
                Assert.True(Until(() => orders.AllOrders.Any(o => o.OrderSysID == desk.SysIds[0])), "the redemption's report is not in the order list");
            });
        }

        /// <summary> 通用回购逆回购 with no bond server (refused here) opens its window with no bond to pick. </summary>
        [Fact]
        public void RepurchaseMenuOpensWithNoBondsWhenNoneCame()
        {
            InShell(layout =>
            {
                List<Form> opened = Opened(Click(layout, "通用回购逆回购"));

                Form form = Assert.Single(opened);
                Assert.IsType<StockModule::Jallazo.Stock.RepurchaseForm>(form);
                Assert.Equal("请选择回购品种", Field<Control>(form, "lblSecurity").Text);
            });
        }

        /// <summary> The CMDT_AUTOTRADE message opens the 业务处理 (automatic trade) window over the module's presenter, and again once it is closed. </summary>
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
                // closed, the message opens it again
                Assert.IsType<StockModule::Jallazo.Stock.AutomaticTradeForm>(Assert.Single(Opened(() => CrossDllMessageHandler.Instance.SendMessage(new CrossDllMessage(CrossDllMessageType.CMDT_AUTOTRADE)))));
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

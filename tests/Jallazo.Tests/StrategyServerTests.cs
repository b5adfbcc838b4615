extern alias S07Module;
extern alias CreditModule;
extern alias StockModule;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework.Layout;
using Xunit;
using static Jallazo.Tests.TestHelpers;

namespace Jallazo.Tests
{
    /// <summary>
    /// The strategy server's client libraries as the stand-in (stubs/stserver) keeps their calls: what each entry point
    /// received last, read through its query functions.
    /// </summary>
    internal static class StServer
    {
        [DllImport("libstserver.so")] private static extern int SkStandIn_Calls(string name);
        [DllImport("libstserver.so")] private static extern int SkStandIn_Arg(string name, int i, byte[] buf, int size);

        public static int Calls(string name) => SkStandIn_Calls(name);

        public static byte[] Arg(string name, int i)
        {
            int n = SkStandIn_Arg(name, i, null, 0);
            if (n < 0) return null;
            var b = new byte[n];
            SkStandIn_Arg(name, i, b, n);
            return b;
        }

        public static string Str(string name, int i)
        {
            byte[] b = Arg(name, i);
            return b == null || b.Length == 0 ? null : Encoding.UTF8.GetString(b, 0, b.Length - 1);
        }

        public static int Int(string name, int i) => BitConverter.ToInt32(Arg(name, i), 0);

        public static T Struct<T>(string name, int i)
        {
            GCHandle h = GCHandle.Alloc(Arg(name, i), GCHandleType.Pinned);
            try { return Marshal.PtrToStructure<T>(h.AddrOfPinnedObject()); }
            finally { h.Free(); }
        }

        /// <summary> Waits (pumping the window messages) until the entry point has been called more often than before. </summary>
        public static void Called(string name, int before)
        {
            Assert.True(Until(() => Calls(name) > before), name + " not called");
        }

        /// <summary> The WorkingFlow4 adapter's strategy-server event handler (stServerApiAdapter or stCreditServerApiAdapter). </summary>
        public static object Handler(string adapter)
        {
            const BindingFlags any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
            object proxy = typeof(AppProxyHandler).GetField("proxyAdapter", any).GetValue(AppProxyHandler.Instance);
            object sk = proxy.GetType().GetField(adapter, any).GetValue(proxy);
            return sk.GetType().GetField("skywayHandler", any).GetValue(sk);
        }

        private static bool stockLoggedIn, creditLoggedIn;

        /// <summary> The server's answer reaches the client's handler of it (as the callback registered with ReqSK_Init would). </summary>
        public static void Answer(string adapter, string on, params object[] args)
        {
            object handler = Handler(adapter);
            handler.GetType().GetMethod(on).Invoke(handler, args);
        }

        /// <summary>
        /// The strategy server's stock login, once the stock account is logged in: the client asks for it
        /// (LoginV2Presenter.loginStockSkyway), the server reports itself initialised, answers the login
        /// (ReqSK_LoginStock) and the init query that follows (ReqSK_ISSTOCKINIT), each through the client's handler.
        /// </summary>
        public static void StockLogIn()
        {
            if (Global.SkStockLogined()) return;
            if (stockLoggedIn)
            {
                // the client is logged in already and its login was set aside (StrategyServerTests.Dispose): the server
                // reports the stock side initialised again
                Answer("stServerApiAdapter", "RspSK_IsStockInit", true, Int("ReqSK_ISSTOCKINIT", 0), "");
                Assert.True(Until(Global.SkStockLogined), "no stock strategy login");
                return;
            }
            int logins = Calls("ReqSK_LoginStock"), inits = Calls("ReqSK_ISSTOCKINIT");
            Answer("stServerApiAdapter", "OnRspSK_Init", IntPtr.Zero, true, "");
            LoginV2Presenter.Instance.loginStockSkyway();
            Called("ReqSK_LoginStock", logins);
            Answer("stServerApiAdapter", "OnSkLoginStock", true, Int("ReqSK_LoginStock", 4), "");
            Called("ReqSK_ISSTOCKINIT", inits);
            Answer("stServerApiAdapter", "RspSK_IsStockInit", true, Int("ReqSK_ISSTOCKINIT", 0), "");
            Assert.True(Until(Global.SkStockLogined), "no stock strategy login");
            stockLoggedIn = true;
        }

        /// <summary>
        /// The strategy server's credit login, once the credit account is logged in: the client asks for it
        /// (LoginV2Presenter.loginCreditSkyway), the server reports itself initialised, answers the login
        /// (ReqSK_LoginMargin) and the init query that follows (ReqSK_ISMARGININIT), each through the client's handler.
        /// </summary>
        public static void CreditLogIn()
        {
            if (Global.SkCreditLogined()) return;
            if (creditLoggedIn)
            {
                // the client is logged in already and its login was set aside (StrategyServerTests.Dispose): the server
                // reports the credit side initialised again
                Answer("stCreditServerApiAdapter", "RspSK_IsMarginInit", true, Int("ReqSK_ISMARGININIT", 0), "");
                Assert.True(Until(Global.SkCreditLogined), "no credit strategy login");
                return;
            }
            int logins = Calls("ReqSK_LoginMargin"), inits = Calls("ReqSK_ISMARGININIT");
            Answer("stCreditServerApiAdapter", "OnRspSK_Init", IntPtr.Zero, true, "");
            LoginV2Presenter.Instance.loginCreditSkyway();
            Called("ReqSK_LoginMargin", logins);
            Answer("stCreditServerApiAdapter", "OnSkLoginCredit", true, Int("ReqSK_LoginMargin", 4), "");
            Called("ReqSK_ISMARGININIT", inits);
            Answer("stCreditServerApiAdapter", "RspSK_IsMarginInit", true, Int("ReqSK_ISMARGININIT", 0), "");
            Assert.True(Until(Global.SkCreditLogined), "no credit strategy login");
            creditLoggedIn = true;
        }
    }

    /// <summary> The strategy server's (组合前置) jobs of the stock and credit modules, to the stand-in of its client libraries. </summary>
    public class StrategyServerTests : IDisposable
    {
        public StrategyServerTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary> The strategy logins a test made are undone, so other tests see the client without them. </summary>
        public void Dispose()
        {
            Global.SkStockQryInitDone = Global.SkV2StockQryInitDone = false;
            Global.SkCreditQryBaseDone = Global.SkV2CreditQryBaseDone = false;
        }

        internal static void MouseClick(Control c)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary>
        /// The shell with the given modules (assembly/entry), the strategy server logged in, and the page the menu
        /// root/caption opens; act gets that page.
        /// </summary>
        internal static void OnPage(string root, string caption, Action<Control> act, params string[] modules)
        {
            OnPage(StServer.StockLogIn, root, caption, act, modules);
        }

        internal static void OnPage(Action strategyLogIn, string root, string caption, Action<Control> act, params string[] modules)
        {
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            try
            {
                using (new ShellTests.MessageBus())
                {
                    foreach (string m in modules) ShellTests.Load(layout, m.Split('/')[0], m.Split('/')[1]);
                    strategyLogIn();
                    ShellTests.Menu(layout, root, caption).MenuBtn.PerformClick();
                    Application.DoEvents();
                    act(ShellTests.Page(layout));
                }
            }
            finally
            {
                layout.OwnerForm.Close();
            }
        }

        /// <summary> Opens the security box's list, picks a security (by its key, e.g. 600000.SSE) and closes the list. </summary>
        internal static void PickSecurity(Control lookup, string key)
        {
            // the shared security box holds its look-up editor; a form's own look-up editor is picked directly
            Control edit = lookup is DevExpress.XtraEditors.LookUpEditBase ? lookup : Field<Control>(lookup, "lue_Security");
            var combo = Field<ComboBox>(edit, "box");
            Func<int> row = () => combo.Items.Cast<object>().ToList().FindIndex(r => (string)r.GetType().GetProperty("PrmKey").GetValue(r) == key);
            // the list shows the securities loaded when it opens: opened again until they are, as a user does
            Assert.True(Until(() =>
            {
                typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
                return row() >= 0;
            }), key + " not in the list");
            combo.SelectedIndex = row();
            typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary> While open() shows a form of type T modally, runs act on it, then closes it. </summary>
        internal static void Modal<T>(Action open, Action<T> act) where T : Form
        {
            Modal<T>(open, f => true, act);
        }

        internal static void Modal<T>(Action open, Func<T, bool> which, Action<T> act) where T : Form
        {
            bool done = false;
            Exception error = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && which(f));
                    if (done || form == null) return;
                    done = true;
                    timer.Stop();
                    try { act(form); } catch (Exception ex) { error = ex; }
                    if (!form.IsDisposed) form.Close();
                };
                timer.Start();
                open();
            }
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            Assert.True(done, typeof(T).Name + " not shown");
        }

        /// <summary>
        /// 普通>算法交易, TWAP, with no settings saved yet (a user's first algorithm order): the security picked, 1000 to buy,
        /// 确认 (no price type picked): the order reaches the strategy server with them and the price type shown, 3-对手方最优;
        /// a second order with 2-MIDPRICE picked goes out with that type's one-byte code; with an upper price limit chosen and
        /// its box left empty, 确认 shows 无效价格 and sends nothing; a reported order's status change keeps its tick.
        /// </summary>
        [Fact]
        public void AlgoTradeTwapOrderReachesTheStrategyServer()
        {
            StockCounter.LogIn();
            // a placed order saves the TWAP settings: with them saved the dialog does not reset its defaults
            System.IO.File.Delete(System.IO.Path.Combine(StartTests.AppFolder(), "nativ", "ComborderCfg.json"));
            OnPage("普通", "算法交易", view =>
            {
                var messages = new List<string>();
                bool noUpperLimit = false;
                Func<int, Jallazo.Common.structs.S3031TWAPOrder> place = priceType =>
                {
                    int sent = StServer.Calls("ReqSK_S30_AddAndRunTWAPOrder");
                    Modal<Jallazo.S05TPOV.separate_make.CombOrderForm>(() => MouseClick(Field<Control>(view, "btn_TWAP")), form =>
                    {
                        Control setting = Field<Control>(form, "s05CombOrderSettingForm");
                        PickSecurity(Field<Control>(setting, "lueSecurity"), "600000.SSE");
                        Field<DevExpress.XtraEditors.RadioGroup>(setting, "rdDirection").SelectedIndex = 0;
                        Field<DevExpress.XtraEditors.SpinEdit>(setting, "spinVolume").Value = 1000;
                        if (priceType >= 0) Field<DevExpress.XtraEditors.ComboBoxEdit>(setting, "cbTwapPriceType").SelectedIndex = priceType;
                        if (noUpperLimit)
                        {
                            // an upper price limit chosen and its box left empty
                            Field<DevExpress.XtraEditors.ComboBoxEdit>(setting, "cmbLimitPriceTypeTWAP").SelectedIndex = 1;
                            Field<Control>(setting, "txtTWAPUPPrice").Text = "";
                        }
                        messages.AddRange(ShellTests.MessagesDuring(() => Field<DevExpress.XtraEditors.SimpleButton>(setting, "PlaceTWAPOrderBtn").PerformClick()));
                    });
                    if (noUpperLimit) return default(Jallazo.Common.structs.S3031TWAPOrder);
                    StServer.Called("ReqSK_S30_AddAndRunTWAPOrder", sent);
                    return StServer.Struct<Jallazo.Common.structs.S3031TWAPOrder>("ReqSK_S30_AddAndRunTWAPOrder", 1);
                };

                var order = place(-1);
                Assert.Equal("600000", order.szSecurityID);
                Assert.Equal(1000, order.iTarget);
                Assert.Equal('0', order.iDirection);
                Assert.Equal('e', order.iPriceType);
                Assert.Equal((char)Jallazo.Common.structs.S05OrderPriceType.MIDPRICE, place(2).iPriceType);
                Assert.Empty(messages);

                // the upper limit chosen but left empty: the form says so and sends nothing
                int before = StServer.Calls("ReqSK_S30_AddAndRunTWAPOrder");
                noUpperLimit = true;
                place(-1);
                Assert.Equal(new[] { "无效价格" }, messages);
                Assert.Equal(before, StServer.Calls("ReqSK_S30_AddAndRunTWAPOrder"));

                // the server reports two orders, the trader unticks the first, then the second's status changes: it stays ticked
                var main = (Jallazo.S05TPOV.S05MainView_v2)view;
                var grid = Field<Jallazo.SharedControls.MultiLevelGridControl>(main, "mlgrid_CombOrder").gridView1;
                Func<string, char, S05CombOrderData> report = (id, status) => new S05CombOrderData { szCombOrderID = id, szSecurityID = "600000", iExchangeID = '1', iStatus = status, SuanFaMing = "TWAP", PriceType = 'e', szStartTime = "09:30:00", szEndTime = "10:00:00" };
                Func<string, S05CombOrderData> listed = id => Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRow(i) as S05CombOrderData).First(o => o?.szCombOrderID == id);
                main.UpdateCombOrder(report("S05-1", 'R'), SKOperationType.Add);
                main.UpdateCombOrder(report("S05-2", 'R'), SKOperationType.Add);
                Assert.True(Until(() => grid.RowCount == 2), "the reported orders are not listed");
                grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(i => grid.GetRow(i) == listed("S05-1"));
                typeof(Jallazo.S05TPOV.S05MainView_v2).GetMethod("BasketChdSelectedEdit_CheckedChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
                Assert.False(listed("S05-1").IsSecected);
                main.UpdateCombOrder(report("S05-2", 'T'), SKOperationType.Upt);
                Assert.True(Until(() => listed("S05-2").iStatus == 'T'), "the status change is not shown");
                Assert.True(listed("S05-2").IsSecected, "the status change unticks the order");
            }, "Jallazo.S05TPOV/S05TPOVController", "Jallazo.Stock/StockModuleController");
        }

        /// <summary> 普通>策略交易>定时单: 000001 (none held) picked, a position of 1000 to reach at 10.5 at a time ahead, 定时买入: the order reaches the strategy server (add and run); again with the first listed price type, it goes out with that type's one-byte code. </summary>
        [Fact]
        public void TimedOrderReachesTheStrategyServer()
        {
            StockCounter.LogIn();
            OnPage("普通", "定时单", view =>
            {
                int sent = StServer.Calls("ReqSK_S11_AddAndRunPosMan");
                Control input = Field<Control>(view, "inputCtrl");
                MouseClick(Field<Control>(input, "btnBuy"));
                PickSecurity(Field<Control>(input, "lueSecurity"), "000001.SZSE");
                Field<Control>(input, "teTargetPositionVol").Text = "1000";
                Field<Control>(input, "teLmtPrice").Text = "10.5";
                DateTime at = DateTime.Now.AddMinutes(30);
                foreach (string time in new[] { "tePlaceOrderTime", "teReplaceOrderTime", "teFinishOrderTime" })
                    Field<DevExpress.XtraEditors.BaseEdit>(input, time).EditValue = time == "teFinishOrderTime" ? at.AddMinutes(10) : at;

                Assert.Empty(ShellTests.MessagesDuring(() => MouseClick(Field<Control>(input, "btnExePolicy"))));
                StServer.Called("ReqSK_S11_AddAndRunPosMan", sent);
                var order = StServer.Struct<Jallazo.Common.structs.stPosMan>("ReqSK_S11_AddAndRunPosMan", 1);
                Assert.Equal("000001", order.szSecurityID);
                Assert.Equal(1000, order.iVolumeTotalOriginal);
                Assert.Equal('0', order.cDirection);
                Assert.Equal(10.5, order.dLimitPrice);

                Field<DevExpress.XtraEditors.ComboBoxEdit>(input, "cbePriceType").SelectedIndex = 0; // BthReferSlidingPoint, a type the first commit does not define
                Assert.Empty(ShellTests.MessagesDuring(() => MouseClick(Field<Control>(input, "btnExePolicy"))));
                StServer.Called("ReqSK_S11_AddAndRunPosMan", sent + 1);
                Assert.Equal((char)Jallazo.Common.structs.SKPosMan_PriceType.BthReferSlidingPoint, StServer.Struct<Jallazo.Common.structs.stPosMan>("ReqSK_S11_AddAndRunPosMan", 1).cPriceType);
            }, "Jallazo.Stock/StockModuleController");
        }

        /// <summary>
        /// 普通>策略交易>网格交易, 新建: the security picked, 300 a grid, buy 2% down and sell 2% up between 9 and 11, net 3000 each way, 确定: the normal grid
        /// reaches the strategy server (S15 add).
        /// </summary>
        [Fact]
        public void GridTradeReachesTheStrategyServer()
        {
            StockCounter.LogIn();
            OnPage("普通", "网格交易", view =>
            {
                int sent = StServer.Calls("ReqSK_S15_AddGridTrade");
                var messages = new List<string>();
                Modal<StockModule::Jallazo.Stock.BelsaRioSetingForm>(() => Button(view, "新建").PerformClick(), form =>
                {
                    PickSecurity(Field<Control>(form, "lke_SecurityID"), "600000.SSE");
                    Field<DevExpress.XtraEditors.SpinEdit>(form, "spe_OrderVolume").Value = 300;
                    Control prices = Field<Control>(form, "belsaRioPriceParmControl1");
                    Field<DevExpress.XtraEditors.SpinEdit>(prices, "spe_DownPrice").Value = -2;
                    Field<DevExpress.XtraEditors.SpinEdit>(prices, "spe_UpPrice").Value = 2;
                    Field<DevExpress.XtraEditors.SpinEdit>(prices, "spe_MaxPrice").Value = 11;
                    Field<DevExpress.XtraEditors.SpinEdit>(prices, "spe_MinPrice").Value = 9;
                    Field<DevExpress.XtraEditors.SpinEdit>(form, "spe_MaxVolume").Value = 3000;
                    Field<DevExpress.XtraEditors.SpinEdit>(form, "spe_MinVolume").Value = 3000;
                    messages.AddRange(ShellTests.MessagesDuring(() => MouseClick(Field<Control>(form, "btnUpt"))));
                });

                Assert.Empty(messages);
                StServer.Called("ReqSK_S15_AddGridTrade", sent);
                var grid = StServer.Struct<Jallazo.Common.structs.stGridTrade>("ReqSK_S15_AddGridTrade", 1);
                Assert.Equal("600000", grid.szSecurityID);
                Assert.Equal(300, grid.iVolume);
                Assert.Equal(-0.02, grid.dLowerRange, 6);
                Assert.Equal(0.02, grid.dUpperRange, 6);
                Assert.Equal(11, grid.dPriceMax);
            }, "Jallazo.Stock/StockModuleController");
        }

        /// <summary> The strategy server answers the global basket query with a basket of one member. </summary>
        private static void ServerBasket(string name, string stock, string exchange, int volume)
        {
            IntPtr row = Marshal.AllocHGlobal(Marshal.SizeOf<Jallazo.Common.structs.stGSpotBasket>());
            Marshal.StructureToPtr(new Jallazo.Common.structs.stGSpotBasket { sStockID = stock, sExchange = exchange, iVolume = volume }, row, false);
            StServer.Answer("stServerApiAdapter", "RspSK_G_QrySpotBasket", name, row, true, 0, "", true);
            Handled();
        }

        /// <summary>
        /// 普通>策略交易>组合条件单, 新建: basket 条件篮子 (600000, 1000), condition A1 checked and the logic A1, 生成买单, 下单: the
        /// form first checks the market server over HTTP, which refuses here, so it says so and saves nothing.
        /// </summary>
        [Fact]
        public void CombinedConditionOrderStopsAtTheRefusedMarketServer()
        {
            StockCounter.LogIn();
            OnPage("普通", "组合条件单", view =>
            {
                ServerBasket("条件篮子", "600000", "SSE", 1000);
                Button(view, "新建").PerformClick();
                var form = Shown<StockModule::Jallazo.Stock.conditional.CombCondBasketTradeForm>();
                try
                {
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbeBaskets").EditValue = "条件篮子";
                    Field<DevExpress.XtraEditors.CheckEdit>(form, "ctrl_A1_1").Checked = true;
                    Field<Control>(form, "teCondLogic").Text = "A1";
                    MouseClick(Field<Control>(form, "btnInitBuy"));
                    int saved = StServer.Calls("ReqSK_AddUserDefineMsg");

                    Assert.Equal(new[] { "行情服务器无法连接" }, Confirmed(() => MouseClick(Field<Control>(form, "btnOrder"))));
                    Assert.Equal(saved, StServer.Calls("ReqSK_AddUserDefineMsg"));
                }
                finally
                {
                    form.Close();
                }
            }, "Jallazo.GBasket/GBasketController", "Jallazo.Stock/StockModuleController");
        }

        /// <summary> A stock combined condition order as the form hands it on (InputCombCondOrder) is saved to the strategy server under the stock key. </summary>
        [Fact]
        public void StockCombinedConditionOrderIsSavedToTheStrategyServer()
        {
            StockCounter.LogIn();
            StServer.StockLogIn();
            int saved = StServer.Calls("ReqSK_AddUserDefineMsg");
            using (var presenter = new Jallazo.BizAdapter.StockCombCondTradePresenter())
            {
                presenter.InputCombCondOrder(new AppCombCondOrderData { SecurityID = "600000", ExchangeID = '1', Direction = '0', VolumeTotalOriginal = 1000, CondLogic = "A1", CondParam = "A1#0#10" });
                StServer.Called("ReqSK_AddUserDefineMsg", saved);

                // triggered, a limit order (限价, no trigger price type) goes out at its own price while 600000 is quoted
                StockJobsTests.Quote(10.5);
                using (var sent = new SentRequests())
                {
                    presenter.PlaceOrder(new AppCombCondOrderData { SecurityID = "600000", ExchangeID = '1', Direction = '0', VolumeTotalOriginal = 1000, OrderPriceType = '2', LimitPrice = 10.2 });
                    Assert.Equal(10.2, sent.Next<Jallazo.Common.RequestResponse.ManageOrderRequest>("ManageOrder", AppWorkingFlowType.ToraOrderAdd).ToraOrderToPlc.LimitPrice);
                }
            }

            var msg = StServer.Struct<Jallazo.Common.structs.stUserDefineMsg>("ReqSK_AddUserDefineMsg", 0);
            Assert.Equal("stkcomb", msg.szKey);
            Assert.Contains("600000", msg.szValue);
        }

        /// <summary>
        /// 普通>篮子交易 with an algorithm: basket 算法篮子 (600000, 1000), 买入 by TWAP, 算法参数 ticked and confirmed, 下单 makes the basket
        /// order, 运行 and yes: each member goes to the strategy server as a TWAP order.
        /// </summary>
        [Fact]
        public void BasketTradeByAlgorithmReachesTheStrategyServer()
        {
            StockCounter.LogIn();
            OnPage("普通", "篮子交易", view =>
            {
                ServerBasket("算法篮子", "600000", "SSE", 1000);
                Control basket = view;
                Field<DevExpress.XtraEditors.ComboBoxEdit>(basket, "cbeBaskets").EditValue = "算法篮子";
                Field<DevExpress.XtraEditors.ComboBoxEdit>(basket, "cbeBasketOrderType").SelectedIndex = 2;
                Modal<Jallazo.SharedControls.BTRStrategySettingFormEx>(() => MouseClick(Field<Control>(basket, "btPolicySettings")),
                    form =>
                    {
                        // every TWAP parameter ticked, as the dialog asks
                        foreach (FieldInfo f in form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.Name.StartsWith("ck_TWAP_")))
                            ((DevExpress.XtraEditors.CheckEdit)f.GetValue(form)).Checked = true;
                        Assert.Empty(ShellTests.MessagesDuring(() => MouseClick(Field<Control>(form, "btConfirm"))));
                    });
                var records = Field<Dictionary<string, BasketTradeRecordData>>(basket, "basketTradeRecordSrc");
                var before = records.Keys.ToList();
                Assert.Empty(ShellTests.MessagesDuring(() => MouseClick(Field<Control>(basket, "btPlaceBasketOrder"))));
                // the page's refresh shows the member's volume to execute
                var record = records.Values.Single(r => !before.Contains(r.BasketRecordID));
                Assert.True(Until(() => record.ChildOrderRecords.Single().ExcuteVolume == 1000), "no volume to execute");
                foreach (BasketTradeRecordData other in records.Values.Where(r => r != record)) other.ExeSelected = false; // only this basket ticked
                int sent = StServer.Calls("ReqSK_S30_AddAndRunTWAPOrder");

                Assert.Equal(new[] { "总共可运行篮子数量1条，是否立即运行？" }, Confirmed(() =>
                {
                    Field<DevExpress.XtraEditors.SimpleButton>(basket, "btn_RunBasket").PerformClick();
                    Assert.True(Until(() => StServer.Calls("ReqSK_S30_AddAndRunTWAPOrder") > sent), "no TWAP order");
                }));
                var order = StServer.Struct<Jallazo.Common.structs.S3031TWAPOrder>("ReqSK_S30_AddAndRunTWAPOrder", 1);
                Assert.Equal("600000", order.szSecurityID);
                Assert.Equal(1000, order.iTarget);
            }, "Jallazo.GBasket/GBasketController", "Jallazo.Stock/StockModuleController");
        }

        /// <summary>
        /// 两融>策略交易>网格交易, 单只 (the 普通网格 dialog, its date pickers as its designer sets them, on its single-stock view): 600000 picked, 300 a grid, buy 2% down and sell 2% up between 9 and 11, net 3000 each
        /// way, 确定: the credit normal grid reaches the strategy server (S16 add). On the 篮子 tab a fixed start price left at
        /// 0 is refused; saved grids that ended yesterday open for 修改 with their tick interval and percents as saved.
        /// </summary>
        [Fact]
        public void CreditGridTradeReachesTheStrategyServer()
        {
            CreditCounter.LogIn();
            OnPage(StServer.CreditLogIn, "两融", "网格交易", view =>
            {
                int sent = StServer.Calls("ReqSK_S16_AddGridTrade");
                Control grid = Field<Control>(view, "gtControl");
                var messages = new List<string>();
                Modal<CreditModule::Jallazo.Credit.BelsaRio.settingForm.GtSettingFormV2>(() => MouseClick(Field<Control>(grid, "btnStock")), form =>
                {
                    Control input = Field<Control>(form, "vw_setting_spt");
                    Assert.Equal("普通网格", form.Text);
                    Assert.Same(input, Assert.Single(Field<Control>(form, "tab_pg_spsecurity").Controls.Cast<Control>()));
                    PickSecurity(Field<Control>(input, "vw_securityList"), "600000.SSE");
                    Field<DevExpress.XtraEditors.SpinEdit>(input, "spe_OrderVolume").Value = 300;
                    Field<DevExpress.XtraEditors.SpinEdit>(input, "spinEdit3").Value = -2;
                    Field<DevExpress.XtraEditors.SpinEdit>(input, "spinEdit4").Value = 2;
                    Field<DevExpress.XtraEditors.SpinEdit>(input, "spinEdit1").Value = 11;
                    Field<DevExpress.XtraEditors.SpinEdit>(input, "spinEdit2").Value = 9;
                    Field<DevExpress.XtraEditors.SpinEdit>(input, "spe_MaxVolume").Value = 3000;
                    Field<DevExpress.XtraEditors.SpinEdit>(input, "spe_MinVolume").Value = 3000;
                    messages.AddRange(ShellTests.MessagesDuring(() => MouseClick(Field<Control>(input, "btn1"))));
                });

                Assert.Empty(messages);
                StServer.Called("ReqSK_S16_AddGridTrade", sent);
                var order = StServer.Struct<Jallazo.Common.structs.stGridTrade>("ReqSK_S16_AddGridTrade", 1);
                Assert.Equal("600000", order.szSecurityID);
                Assert.Equal(300, order.iVolume);
                Assert.Equal(11, order.dPriceMax);

                // 篮子 tab, the basket 两融网格篮子 (600000): 指定价格 with the start price left at 0 is refused, not sent at the latest price
                IntPtr row = Marshal.AllocHGlobal(Marshal.SizeOf<Jallazo.Common.structs.stGSpotBasket>());
                Marshal.StructureToPtr(new Jallazo.Common.structs.stGSpotBasket { sStockID = "600000", sExchange = "SSE", iVolume = 1000 }, row, false);
                StServer.Answer("stCreditServerApiAdapter", "RspSK_G_QrySpotBasket", "两融网格篮子", row, true, 0, "", true);
                Handled();
                messages.Clear();
                Modal<CreditModule::Jallazo.Credit.BelsaRio.settingForm.GtSettingFormV2>(() => MouseClick(Field<Control>(grid, "btnStock")), form =>
                {
                    Control input = Field<Control>(form, "vw_setting_bsk");
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(input, "vw_cmb_basketNames").EditValue = "两融网格篮子";
                    Field<DevExpress.XtraEditors.RadioGroup>(input, "rgBasePriceType").SelectedIndex = 1;
                    Field<DevExpress.XtraEditors.SpinEdit>(input, "spe_OrderVolume").Value = 300;
                    Field<DevExpress.XtraEditors.SpinEdit>(input, "spinEdit3").Value = -2;
                    Field<DevExpress.XtraEditors.SpinEdit>(input, "spinEdit4").Value = 2;
                    Field<DevExpress.XtraEditors.SpinEdit>(input, "spe_MaxVolume").Value = 3000;
                    Field<DevExpress.XtraEditors.SpinEdit>(input, "spe_MinVolume").Value = 3000;
                    // the range 10% either side of the previous close
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(input, "cbPriceMaxType").SelectedIndex = 1;
                    Field<DevExpress.XtraEditors.SpinEdit>(input, "spPriceMax").Value = 10;
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(input, "cbPriceMinType").SelectedIndex = 1;
                    Field<DevExpress.XtraEditors.SpinEdit>(input, "spPriceMin").Value = -10;
                    messages.AddRange(ShellTests.MessagesDuring(() => MouseClick(Field<Control>(input, "btn1"))));
                });
                Assert.Equal("600000,请输入正确的启动价格", Assert.Single(messages).Trim());
                Assert.Equal(sent + 1, StServer.Calls("ReqSK_S16_AddGridTrade"));

                // 修改 of saved grids that ended yesterday: they open; the 排单网格 of 29 ticks of 0.01 shows 29 ticks, the
                // 普通网格 of -1.25% / 1.25% shows those percents
                string before = DateTime.Today.AddDays(-2).ToString("yyyyMMdd"), yesterday = DateTime.Today.AddDays(-1).ToString("yyyyMMdd");
                var paidan = new BelsaRioParmData { BelsaRioType = BelsaRioType.Paidan, szSecurityID = "600000", cExchangeID = '1', PriceTick = 0.01, dInterval = 29 * 0.01, iSteps = 2, szStartDate = before, szEndDate = yesterday };
                Modal<CreditModule::Jallazo.Credit.BelsaRio.settingForm.GtSettingFormV2>(() => new CreditModule::Jallazo.Credit.BelsaRio.settingForm.GtSettingFormV2(paidan).ShowDialog(),
                    form => Assert.Equal(29, Field<DevExpress.XtraEditors.SpinEdit>(Field<Control>(form, "vw_paidan_spt"), "speInteralTime").Value));
                var normal = new BelsaRioParmData { BelsaRioType = BelsaRioType.Noral, szSecurityID = "600000", cExchangeID = '1', PriceTick = 0.01, cPriceType = 'a', dLowerRange = -0.0125, dUpperRange = 0.0125, szStartDate = before, szEndDate = yesterday };
                Modal<CreditModule::Jallazo.Credit.BelsaRio.settingForm.GtSettingFormV2>(() => new CreditModule::Jallazo.Credit.BelsaRio.settingForm.GtSettingFormV2(normal).ShowDialog(), form =>
                {
                    Control input = Field<Control>(form, "vw_setting_spt");
                    Assert.Equal(-1.25m, Field<DevExpress.XtraEditors.SpinEdit>(input, "spinEdit3").Value);
                    Assert.Equal(1.25m, Field<DevExpress.XtraEditors.SpinEdit>(input, "spinEdit4").Value);
                });
            }, "Jallazo.Credit/CreditModuleController");
        }

        /// <summary> 两融>策略交易>定时单: 000001 (none held) picked, a position of 1000 to reach at a time ahead, 定时买入: the normal timed order reaches the strategy server (S12 add and run) with the default price type's one-byte code; then 600000 (2000 held) to 1000: 1000 go out as a sell. </summary>
        [Fact]
        public void CreditTimedOrderReachesTheStrategyServer()
        {
            CreditCounter.LogIn();
            OnPage(StServer.CreditLogIn, "两融", "定时单", view =>
            {
                int sent = StServer.Calls("ReqSK_S12_AddAndRunPosMan");
                Control input = Field<Control>(view, "inputCtrl");
                MouseClick(Field<Control>(input, "btnBuy"));
                PickSecurity(Field<Control>(input, "lueSecurity"), "000001.SZSE");
                Field<Control>(input, "teTargetPositionVol").Text = "1000";
                DateTime at = DateTime.Now.AddMinutes(30);
                foreach (string time in new[] { "tePlaceOrderTime", "teReplaceOrderTime", "teFinishOrderTime" })
                    Field<DevExpress.XtraEditors.BaseEdit>(input, time).EditValue = time == "teFinishOrderTime" ? at.AddMinutes(10) : at;

                Assert.Empty(ShellTests.MessagesDuring(() => MouseClick(Field<Control>(input, "btnExePolicy"))));
                StServer.Called("ReqSK_S12_AddAndRunPosMan", sent);
                var order = StServer.Struct<Jallazo.Common.structs.stPosMan>("ReqSK_S12_AddAndRunPosMan", 1);
                Assert.Equal("000001", order.szSecurityID);
                Assert.Equal(1000, order.iVolumeTotalOriginal);
                Assert.Equal('0', order.cDirection);
                Assert.Equal((char)Jallazo.Common.structs.SKPosMan_PriceType.SPM_PriceType_ASK_10, order.cPriceType); // the list's default, in one byte

                PickSecurity(Field<Control>(input, "lueSecurity"), "600000.SSE"); // 2000 held: a target of 1000 sells 1000
                Field<Control>(input, "teTargetPositionVol").Text = "1000";
                Assert.Empty(ShellTests.MessagesDuring(() => MouseClick(Field<Control>(input, "btnExePolicy"))));
                StServer.Called("ReqSK_S12_AddAndRunPosMan", sent + 1);
                order = StServer.Struct<Jallazo.Common.structs.stPosMan>("ReqSK_S12_AddAndRunPosMan", 1);
                Assert.Equal("600000", order.szSecurityID);
                Assert.Equal(1000, order.iVolumeTotalOriginal);
                Assert.Equal('1', order.cDirection);
            }, "Jallazo.Credit/CreditModuleController");
        }

        /// <summary>
        /// 两融>策略交易>组合条件单, 新建: the credit basket 两融条件篮子 (600000, 1000), condition A1 checked and the logic A1,
        /// 生成买单, 下单: the form first checks the market server over HTTP, which refuses here, so it says so and saves nothing.
        /// </summary>
        [Fact]
        public void CreditCombinedConditionOrderStopsAtTheRefusedMarketServer()
        {
            CreditCounter.LogIn();
            OnPage(StServer.CreditLogIn, "两融", "组合条件单", view =>
            {
                IntPtr row = Marshal.AllocHGlobal(Marshal.SizeOf<Jallazo.Common.structs.stGSpotBasket>());
                Marshal.StructureToPtr(new Jallazo.Common.structs.stGSpotBasket { sStockID = "600000", sExchange = "SSE", iVolume = 1000 }, row, false);
                StServer.Answer("stCreditServerApiAdapter", "RspSK_G_QrySpotBasket", "两融条件篮子", row, true, 0, "", true);
                Handled();
                Button(view, "新建").PerformClick();
                var form = Shown<CreditModule::Jallazo.Credit.conditional.CombCondBasketTradeForm>();
                try
                {
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbeBaskets").EditValue = "两融条件篮子";
                    Field<DevExpress.XtraEditors.CheckEdit>(form, "ctrl_A1_1").Checked = true;
                    Field<Control>(form, "teCondLogic").Text = "A1";
                    MouseClick(Field<Control>(form, "btnInitBuy"));
                    int saved = StServer.Calls("ReqSK_AddUserDefineMsg");

                    Assert.Equal(new[] { "行情服务器无法连接" }, Confirmed(() => MouseClick(Field<Control>(form, "btnOrder"))));
                    Assert.Equal(saved, StServer.Calls("ReqSK_AddUserDefineMsg"));
                }
                finally
                {
                    form.Close();
                }
            }, "Jallazo.GBasket/GBasketController", "Jallazo.Credit/CreditModuleController");
        }

        /// <summary>
        /// 组合条件单(两融) once the user says yes: the first order goes out on that first 下单 although the monitoring
        /// program CombCondApp.exe is not there (the form starts the message handler, which starts that program, then
        /// hands on the orders); it is saved to the strategy server under the credit key.
        /// </summary>
        [Fact]
        public void CreditCombinedConditionOrderGoesOutOnTheFirstClickWithoutTheMonitoringProgram()
        {
            CreditCounter.LogIn();
            StServer.CreditLogIn();
            SMMessageHandler before = SMMessageHandler.Handler;
            SMMessageHandler.AssignHandler(null); // as at the start: no message handler yet
            try
            {
                int saved = StServer.Calls("ReqSK_AddUserDefineMsg");
                using (var presenter = new Jallazo.BizAdapter.CreditCombCondTradePresenter())
                {
                    presenter.StartMessageHandler();
                    presenter.InputCombCondOrder(new AppCombCondOrderData { SecurityID = "600000", ExchangeID = '1', Direction = '0', VolumeTotalOriginal = 1000, CondLogic = "A1", CondParam = "A1#0#10" });
                    StServer.Called("ReqSK_AddUserDefineMsg", saved);

                    // triggered, a limit order (限价, no trigger price type) goes out at its own price while 600000 is quoted
                    StockJobsTests.Quote(10.5);
                    using (var sent = new SentRequests())
                    {
                        presenter.PlaceOrder(new AppCombCondOrderData { SecurityID = "600000", ExchangeID = '1', Direction = '0', VolumeTotalOriginal = 1000, OrderPriceType = '2', LimitPrice = 10.2 });
                        Assert.Equal(10.2, sent.Next<Jallazo.Common.RequestResponse.ManageOrderRequest>("ManageOrder", AppWorkingFlowType.CreditOrderAdd).mCreditOrderToPlc.LimitPrice);
                    }
                }

                var msg = StServer.Struct<Jallazo.Common.structs.stUserDefineMsg>("ReqSK_AddUserDefineMsg", 0);
                Assert.Equal("crtcomb", msg.szKey);
                Assert.Contains("600000", msg.szValue);
            }
            finally
            {
                SMMessageHandler.AssignHandler(before);
            }
        }

        /// <summary>
        /// 两融>算法交易, TWAP: the credit security picked from the list the counter's answer filled, 1000 to buy, price type
        /// 3-FIX_BETWEEN_OPPOSITEPRICE99, 确认: the order reaches the strategy server with them (the type's one-byte code);
        /// VWAP with no price type picked, and TWAP+ after its 默认, go out with the list's first, 0-PRICETYPE_FIX; POV, TWAP and VWAP on the 篮子 tab
        /// with no basket say 请选择篮子 and leave the form open.
        /// </summary>
        [Fact]
        public void CreditAlgoTradeTwapOrderReachesTheStrategyServer()
        {
            CreditCounter.LogIn();
            OnPage(StServer.CreditLogIn, "两融", "算法交易", view =>
            {
                var messages = new List<string>();
                Action<string, string, Action<Control>> place = (open, confirm, fill) =>
                    Modal<S07Module::Jallazo.S07.separate_make.CombOrderForm>(() => MouseClick(Field<Control>(view, open)), form =>
                    {
                        Control setting = Field<Control>(form, "s07CombOrderSettingForm");
                        PickSecurity(Field<Control>(setting, "lueSecurity"), "600000.SSE");
                        Field<DevExpress.XtraEditors.RadioGroup>(setting, "rdDirection").SelectedIndex = 0;
                        Field<DevExpress.XtraEditors.SpinEdit>(setting, "spinVolume").Value = 1000;
                        fill(setting);
                        messages.AddRange(ShellTests.MessagesDuring(() => Field<DevExpress.XtraEditors.SimpleButton>(setting, confirm).PerformClick()));
                    });
                int sent = StServer.Calls("ReqSK_S31_AddAndRunTWAPOrder");
                place("btn_TWAP", "PlaceNTWAPOrderBtn", setting => Field<DevExpress.XtraEditors.ComboBoxEdit>(setting, "cbTwapPriceType").SelectedIndex = 3);
                StServer.Called("ReqSK_S31_AddAndRunTWAPOrder", sent);
                var order = StServer.Struct<Jallazo.Common.structs.S3031TWAPOrder>("ReqSK_S31_AddAndRunTWAPOrder", 1);
                Assert.Equal("600000", order.szSecurityID);
                Assert.Equal(1000, order.iTarget);
                Assert.Equal('0', order.iDirection);
                Assert.Equal((char)Jallazo.Common.structs.S05OrderPriceType.FIX_BETWEEN_OPPOSITEPRICE99, order.iPriceType);

                char first = (char)Jallazo.Common.structs.S05OrderPriceType.PRICETYPE_FIX;
                sent = StServer.Calls("ReqSK_S31_AddAndRunVWAPOrder");
                place("btn_VWAP", "PlaceVWAPOrderBtn", setting => { });
                StServer.Called("ReqSK_S31_AddAndRunVWAPOrder", sent);
                Assert.Equal(first, StServer.Struct<Jallazo.Common.structs.S3031VWAPOrder>("ReqSK_S31_AddAndRunVWAPOrder", 1).iPriceType);
                sent = StServer.Calls("ReqSK_S25_AddAndRunTWAPOrder");
                place("btn_TwapAdd", "PlaceTWAPAddOrderBtn", setting => Field<DevExpress.XtraEditors.SimpleButton>(setting, "btn_TWAPAddDefault").PerformClick());
                StServer.Called("ReqSK_S25_AddAndRunTWAPOrder", sent);
                Assert.Equal(first, StServer.Struct<Jallazo.Common.structs.S245TWAPOrder>("ReqSK_S25_AddAndRunTWAPOrder", 1).iPriceType);
                Assert.Empty(messages);

                // POV, TWAP and VWAP on the 篮子 tab with the basket box emptied: 请选择篮子 while the click runs (on the window's own thread), the form stays open
                foreach (var b in new[] { new[] { "btn_POV", "PlaceTPOVOrderBtn" }, new[] { "btn_TWAP", "PlaceNTWAPOrderBtn" }, new[] { "btn_VWAP", "PlaceVWAPOrderBtn" } })
                    Modal<S07Module::Jallazo.S07.separate_make.CombOrderForm>(() => MouseClick(Field<Control>(view, b[0])), form =>
                    {
                        Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(form, "xtBasket");
                        Control basket = Field<Control>(form, "s07BasketCombOrderSettingForm");
                        Field<Control>(basket, "cbeBaskets").Text = "";
                        Assert.Equal(new[] { "请选择篮子" }, ShellTests.MessagesDuring(() => Field<DevExpress.XtraEditors.SimpleButton>(basket, b[1]).PerformClick()));
                        Assert.True(form.Visible, b[0]);
                    });
            }, "Jallazo.S07/S07TPOVController", "Jallazo.Credit/CreditModuleController");
        }

        /// <summary>
        /// 两融>深度秩序>母单下达: 装载 a parent-order file (account 000223, 600000, SH, 1000) picked in the file dialog,
        /// then 开始: the parent order reaches the strategy server with the file's member.
        /// </summary>
        [Fact]
        public void CreditDeepParentOrderReachesTheStrategyServer()
        {
            CreditCounter.LogIn();
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jallazo-deep-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".csv");
            System.IO.File.WriteAllText(file, "000223,600000,SH,1000\r\n", Encoding.ASCII);
            try
            {
                OnPage(StServer.CreditLogIn, "两融", "母单下达", view =>
                {
                    int sent = StServer.Calls("ReqSK_Deep_M_InsertOrder");
                    var texts = new List<string>();
                    Modal<Form>(() => Button(view, "装载").PerformClick(), f => f.GetType().Name == "DialogForm", dialog =>
                    {
                        var owner = (FileDialog)Field<object>(dialog, "owner");
                        Field<ComboBox>(owner, "fileNameComboBox").Text = file;
                        texts.AddRange(ShellTests.MessagesDuring(() => Field<Button>(owner, "openSaveButton").PerformClick()));
                    });
                    Assert.Empty(texts);
                    Application.DoEvents();

                    Assert.Empty(ShellTests.MessagesDuring(() => Button(view, "开始").PerformClick()));
                    StServer.Called("ReqSK_Deep_M_InsertOrder", sent);
                    string post = StServer.Str("ReqSK_Deep_M_InsertOrder", 1);
                    Assert.Contains("600000", post);
                    Assert.Contains("000223", post);
                }, "Jallazo.Credit/CreditModuleController");
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        /// <summary> Answers yes (or OK) to the message boxes an action opens, and keeps their texts. </summary>
        internal static List<string> Confirmed(Action act)
        {
            var texts = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.GetType().Name.Contains("MessageBox") || !f.Visible) continue;
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        Button yes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes" || b.Text == "OK");
                        if (yes != null) yes.PerformClick(); else f.Close();
                    }
                };
                timer.Start();
                act();
            }
            return texts;
        }

        /// <summary>
        /// 组合>全局篮子管理, with the strategy server's basket 测试篮子 (600000): a member added (000001, 500) and 保存 sends the
        /// basket with both to the strategy server; 删除 of that member sends its removal.
        /// </summary>
        [Fact]
        public void GlobalBasketAddAndDeleteReachTheStrategyServer()
        {
            StockCounter.LogIn();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            try
            {
                using (new ShellTests.MessageBus())
                {
                    ShellTests.Load(layout, "Jallazo.GBasket", "GBasketController");
                    StServer.StockLogIn();
                    ServerBasket("测试篮子", "600000", "SSE", 1000);

                    ShellTests.Menu(layout, "组合", "全局篮子管理").MenuBtn.PerformClick();
                    var form = Shown<Jallazo.GBasket.GBasketManageForm>();
                    try
                    {
                        Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cmb_privateBaskets").EditValue = "测试篮子";
                        PickSecurity(Field<Control>(form, "lueSecurity"), "000001.SZSE");
                        Field<DevExpress.XtraEditors.SpinEdit>(form, "se_Volume").Value = 500;
                        MouseClick(Field<Control>(form, "btn_AddStock"));
                        int added = StServer.Calls("ReqSK_G_AddSpotBasket");
                        Assert.Equal(new[] { "是否要把当前篮子保存为全局篮子？" }, Confirmed(() => MouseClick(Field<Control>(form, "btn_importToPolicy"))));
                        StServer.Called("ReqSK_G_AddSpotBasket", added);
                        Assert.Equal("测试篮子", StServer.Str("ReqSK_G_AddSpotBasket", 0));
                        Assert.Equal(2, StServer.Int("ReqSK_G_AddSpotBasket", 2));

                        var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(Field<object>(form, "gridPrivateBasket"), "devGridView");
                        int member = Enumerable.Range(0, view.RowCount).First(i => ((GBasketItemData)view.GetRow(i)).StockID == "000001");
                        view.FocusedRowHandle = member;
                        view.SelectRow(member);
                        int deleted = StServer.Calls("ReqSK_G_DelSpotBasket");
                        Assert.Equal(new[] { "将删除全局篮子测试篮子中的成分股000001，是否继续？" }, Confirmed(() => MouseClick(Field<Control>(form, "btn_DelStock"))));
                        StServer.Called("ReqSK_G_DelSpotBasket", deleted);
                        Assert.Equal("测试篮子", StServer.Str("ReqSK_G_DelSpotBasket", 0));
                        Assert.Equal(1, StServer.Int("ReqSK_G_DelSpotBasket", 2));
                        Assert.Equal("000001", StServer.Struct<Jallazo.Common.structs.stGSpotBasket>("ReqSK_G_DelSpotBasket", 1).sStockID);
                    }
                    finally
                    {
                        form.Close();
                    }
                }
            }
            finally
            {
                layout.OwnerForm.Close();
            }
        }

        /// <summary> Subscribers of the shell's menu message while it lasts: only the given one (AppShells of earlier tests are gone). </summary>
        private sealed class ShowMenus : IDisposable
        {
            private static readonly FieldInfo subscribers = typeof(MessagePresenter).GetField("_subscribers", BindingFlags.NonPublic | BindingFlags.Instance);
            private readonly Dictionary<string, List<Action<object>>> all = (Dictionary<string, List<Action<object>>>)subscribers.GetValue(MessagePresenter.Instance);
            private readonly List<Action<object>> saved;

            public ShowMenus(XtraTabLayoutManager layout)
            {
                all.TryGetValue(AppConstantString.Message_EventOnShowMenu, out saved);
                // as AppShell.OnMessage: the login type published shows its menus
                all[AppConstantString.Message_EventOnShowMenu] = new List<Action<object>> { data => layout.OwnerForm.BeginInvoke(new Action(() => layout.ShowMenu((ApiLoginType)data))) };
            }

            public void Dispose()
            {
                if (saved != null) all[AppConstantString.Message_EventOnShowMenu] = saved; else all.Remove(AppConstantString.Message_EventOnShowMenu);
            }
        }

        /// <summary>
        /// The strategy server's stock login, answered through the client's handlers: the login reaches the stand-in with the
        /// account, and once the server reports the stock side initialised, 普通's strategy items (算法交易, 定时单, 网格交易)
        /// are shown and the client holds the strategy login (SkStockLogined, which the 搜索 entries read).
        /// </summary>
        [Fact]
        public void StockStrategyLoginShowsItsMenus()
        {
            StockCounter.LogIn();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            try
            {
                using (new ShellTests.MessageBus())
                using (new ShowMenus(layout))
                {
                    ShellTests.Load(layout, "Jallazo.Stock", "StockModuleController");
                    StServer.StockLogIn();
                    Global.SkStockQryInitDone = false;
                    StServer.Answer("stServerApiAdapter", "RspSK_IsStockInit", true, 0, "");

                    Assert.Equal("000123", StServer.Struct<Jallazo.Common.structs.CTORATstpReqUserLoginField>("ReqSK_LoginStock", 1).LogInAccount);
                    Assert.True(Until(() => ShellTests.Menu(layout, "普通", "算法交易").MenuItemVisibility), "普通/算法交易 not shown");
                    Assert.True(ShellTests.Menu(layout, "普通", "定时单").MenuItemVisibility);
                    Assert.True(ShellTests.Menu(layout, "普通", "网格交易").MenuItemVisibility);
                    Assert.True(Global.SkStockLogined());
                }
            }
            finally
            {
                layout.OwnerForm.Close();
            }
        }
    }
}

/*
 * Drives the futures module end to end through a test shell, a simulated trading counter and,
 * where a page posts over HTTP, a local listener. Each test logs in to the counter, loads the
 * module into a shell layout, works the pages through their private controls, and then checks the
 * request structs or form posts that come out. Calls and Next turn the counter's calls to a trader
 * API entry point into a queue that the test thread reads with a time limit. Settings, base data,
 * URLs and counter rows that a test changes are shared with other tests, so each test restores
 * them in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;
using Jallazo.Framework.Layout;
using SynoRia;
using Xunit;
using static Jallazo.Tests.TestHelpers;

namespace Jallazo.Tests
{
    /// <summary> SynoRia, the futures module: its menus and the messages other modules send it. </summary>
    public class SynoRiaTests
    {
        public SynoRiaTests()
        {
            // Sets the current directory to the app folder, so any relative path the loaded
            // modules read resolves under that folder.
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary>
        /// 条件单 opens the 条件单(期货) page; another module's ShowBasketTradeForm message opens 篮子交易(期货); 银期转账
        /// opens the bank-futures transfer window (the asset module's), which asks for the account's bank cards and transfers;
        /// 银行转期货 of 3000 from the card the counter answered, with the fund and bank passwords, reaches the counter.
        /// </summary>
        [Fact]
        public void FuturesMenusOpenTheirPagesAndABankTransferReachesTheCounter()
        {
            // Logs in before the shell is built, so the module loads with an account already
            // known.
            FutureCounter.LogIn();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            // Sets the rows the counter answers to the account-register query with, giving one
            // bank card that the transfer window should offer.
            FutureCounter.Counter.Rows["OnRspQryAccountregister"] = new[]
            {
                StockCounter.Struct("CThostFtdcAccountregisterField", "BrokerID", "10010", "AccountID", "8000123", "BankID", "1", "BankBranchID", "0000",
                    "BankAccount", "6222000000000123", "CurrencyID", "CNY"),
            };
            // Registered before any click, so the transfer request is queued rather than missed
            // when the button sends it.
            var transfers = Calls(FutureCounter.Counter, "CThostFtdcTraderApi_ReqFromBankToFutureByFuture");
            // Sent is written from counter callbacks, so it is locked here. Removing the entry
            // means the later ContainsKey check can only pass on a query made by the transfer
            // window.
            lock (FutureCounter.Counter.Sent) FutureCounter.Counter.Sent.Remove("CThostFtdcTraderApi_ReqQryTransferSerial");
            // The message bus scope wraps all loading and clicking, and the finally inside it
            // closes the windows before the bus is disposed.
            using (new ShellTests.MessageBus())
            {
                try
                {
                    // Both modules are loaded because the bank transfer window comes from the
                    // asset module.
                    ShellTests.Load(layout, "SynoRia", "FutureModuleController");
                    ShellTests.Load(layout, "Jallazo.MyAsset", "MyAssetModuleController");

                    ShellTests.Menu(layout, "期货", "条件单").MenuBtn.PerformClick();
                    Assert.Equal("条件单(期货)", layout.CurPageCaption);
                    Assert.IsType<SynoRia.conditional.ConditionalTradeView>(ShellTests.Page(layout));

                    // The same page opens from another module's message, with no menu click
                    // involved.
                    CrossDllMessageHandler.Instance.SendMessage(new CrossDllMessage(CrossDllMessageType.ShowBasketTradeForm));
                    Assert.Equal("篮子交易(期货)", layout.CurPageCaption);
                    Assert.IsType<SynoRia.Basket.BasketTradeControl>(ShellTests.Page(layout));

                    ShellTests.Menu(layout, "期货", "银期转账").MenuBtn.PerformClick();
                    // Finds the open window by its caption.
                    Form bank = OptionTradeTests.OpenForm("银期转账");
                    // Until polls, because the bank cards arrive through the counter's
                    // asynchronous answer.
                    Assert.True(Until(() => Field<Control>(bank, "cbeBnkAcct").Text == "6222000000000123"), "the account's card is not offered");
                    Assert.True(Until(() => { lock (FutureCounter.Counter.Sent) return FutureCounter.Counter.Sent.ContainsKey("CThostFtdcTraderApi_ReqQryTransferSerial"); }), "the transfers are not asked for");

                    Assert.Equal("银行转期货", Field<Control>(bank, "grpChkFromBnk").Text);
                    Field<Control>(bank, "teTransferMny").Text = "3000";
                    Field<Control>(bank, "AsssetPass").Text = "123456";
                    Field<Control>(bank, "tePass").Text = "111111";
                    // Answering replies Yes to the confirmation dialog and collects any messages
                    // shown; an empty result means the deposit raised no error message.
                    Assert.Empty(MyAssetJobsTests.Answering(DialogResult.Yes, () => Field<DevExpress.XtraEditors.SimpleButton>(bank, "btnReqDeposite").PerformClick()));
                    var transfer = Next(transfers);
                    // Fields are compared in this order. TradeAmount is a double, 3000.0, taken
                    // from the text "3000"; the two passwords appear in the order they were typed
                    // into their boxes.
                    Assert.Equal(new object[] { "10010", "8000123", "6222000000000123", "1", 3000.0, "123456", "111111", "202001" },
                        new[] { "BrokerID", "AccountID", "BankAccount", "BankID", "TradeAmount", "Password", "BankPassWord", "TradeCode" }.Select(f => StockCounter.Field(transfer, f)).ToArray());
                }
                finally
                {
                    // ToList takes a snapshot first, because closing a form removes it from
                    // Application.OpenForms and would break an enumeration still running over that
                    // collection.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DepositeForm").ToList()) f.Close();
                    layout.OwnerForm.Close();
                }
            }
        }

        /// <summary> The counter's answer to an entry point of its trader API, keeping each call's request. </summary>
        internal static System.Collections.Concurrent.BlockingCollection<PELBELIX.Native.NativeObject> Calls(Counter counter, string member)
        {
            // A blocking collection lets counter threads add requests while the test thread waits
            // for them.
            var calls = new System.Collections.Concurrent.BlockingCollection<PELBELIX.Native.NativeObject>();
            // args[0] is the request struct the client passed in. Returning 0 reports the call as
            // accepted.
            counter.Answer(member, (api, args) => { calls.Add((PELBELIX.Native.NativeObject)args[0]); return 0; });
            return calls;
        }

        /// <summary>
        /// Takes the next request sent to a queue made by Calls, failing the test with "not sent"
        /// if none arrives within 10 seconds.
        /// </summary>
        internal static PELBELIX.Native.NativeObject Next(System.Collections.Concurrent.BlockingCollection<PELBELIX.Native.NativeObject> calls)
        {
            PELBELIX.Native.NativeObject call;
            // TryTake returns false once the 10 seconds run out, and the assert turns that into a
            // failure.
            Assert.True(calls.TryTake(out call, TimeSpan.FromSeconds(10)), "not sent");
            return call;
        }

        /// <summary>
        /// The login went out with the broker id the orders carry. A quote picked on the market page opens 期货交易 on its
        /// contract (the order window, logged in); 买入 with 2 lots at
        /// 3510 goes out to the counter with the account's broker, investor and user ids; the counter reports it, and 撤单 on
        /// the live order sends its cancel with the same ids. In 传统下单, with buys split at the contract's maximum (500),
        /// 1499 lots go out whole: 3 × 499 and the remainder 2.
        /// </summary>
        [Fact]
        public void FuturesOrderGoesOutWithTheAccountsIdsAndIsCancelled()
        {
            FutureCounter.LogIn();
            // Checks the login request that was already sent. Its BrokerID and UserID are the ids
            // the order and cancel below must carry.
            Assert.Equal(new object[] { "10010", "8000123" }, new[] { "BrokerID", "UserID" }.Select(f => StockCounter.Field(FutureCounter.Counter.Sent["CThostFtdcTraderApi_ReqUserLogin"], f)).ToArray());
            // Waits for base data, so the contract can be found when it is picked.
            ShellTests.BaseDataLoaded();
            // Both queues are made before the form opens, so no insert or action call goes
            // unrecorded.
            var inserts = Calls(FutureCounter.Counter, "CThostFtdcTraderApi_ReqOrderInsert");
            var actions = Calls(FutureCounter.Counter, "CThostFtdcTraderApi_ReqOrderAction");
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            using (new ShellTests.MessageBus())
            {
                ShellTests.Load(layout, "SynoRia", "FutureModuleController");
                // The pick message is kept in a variable because it is sent again once the form
                // switches to 传统下单.
                var pick = new NtfyOrderFormMsg(CrossDllMessageType.NtfyOrderFormSelectedMarketData) { mMarketData = new AppMarketData { SecurityId = "rb2501", ExchangeId = "SHFE", LastPrice = 3500 } };
                CrossDllMessageHandler.Instance.SendMessage(pick);
                // The order window's caption joins a name with the logged-in account id.
                Form form = OptionTradeTests.OpenForm("示例期货: 8000123");
                try
                {
                    var model = Field<ThreeKeyOrderModel>(form, "mThreeKeyOrderModel");
                    Field<DevExpress.XtraEditors.SpinEdit>(model, "speVolume").Value = 2;
                    Field<DevExpress.XtraEditors.SpinEdit>(model, "spePrice").Value = 3510;
                    // ConfirmedDuring accepts the order confirmation dialog raised while the click
                    // runs.
                    var messages = OptionTradeTests.ConfirmedDuring(() => OptionTradeTests.MouseClick(Field<Button>(model, "btn_Buy")));
                    var order = Next(inserts);
                    Func<string, object> field = f => StockCounter.Field(order, f);
                    // Direction and the first character of CombOffsetFlag are chars, LimitPrice is
                    // a double and the volume is an int, so the expected values use those same
                    // types.
                    Assert.Equal(new object[] { "10010", "8000123", "8000123", "rb2501", '0', '0', 3510.0, 2 },
                        new[] { field("BrokerID"), field("InvestorID"), field("UserID"), field("InstrumentID"), field("Direction"), ((string)field("CombOffsetFlag"))[0], field("LimitPrice"), field("VolumeTotalOriginal") });

                    // Reports the order back with the OrderRef it went out with. The live-order
                    // grid is then expected to hold it under OrderSysID "S" plus that ref.
                    FutureCounter.Push("OnRtnOrder", FutureCounter.Order((string)field("OrderRef"), "rb2501", '0', '3', 2, 3510));
                    var live = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewLiveOrder");
                    // Gives the grid index of the reported order, or -1 through DefaultIfEmpty
                    // while the order is not in the grid yet.
                    Func<int> row = () => Enumerable.Range(0, live.RowCount).Where(i => ((AppCtpOrderData)live.GetRow(i)).OrderSysID == "S" + field("OrderRef")).DefaultIfEmpty(-1).First();
                    Assert.True(Until(() => row() >= 0), "the order is not live");
                    // Clicking the action cell of that row is what sends the cancel, again through
                    // a confirmation.
                    OptionTradeTests.ConfirmedDuring(() => OptionTradeTests.ClickCell(Field<DevExpress.XtraGrid.GridControl>(form, "gridLiveOrder"),
                        Field<DevExpress.XtraGrid.Columns.GridColumn>(form, "colLiveOrderAction"), row()));
                    var cancel = Next(actions);
                    Func<string, object> sentCancel = f => StockCounter.Field(cancel, f);
                    // The cancel must name the order by the OrderSysID from the report and the
                    // exchange of the picked quote.
                    Assert.Equal(new object[] { "10010", "8000123", "8000123", "S" + field("OrderRef"), "SHFE", '0' },
                        new[] { sentCancel("BrokerID"), sentCancel("InvestorID"), sentCancel("UserID"), sentCancel("OrderSysID"), sentCancel("ExchangeID"), sentCancel("ActionFlag") });

                    // 传统下单 (key model 1), buys split by the contract's single-order maximum (500) without the dialog:
                    // 1499 lots go out whole, as 3 × 499 and the remainder 2
                    var settings = PrivateSettingConfigManager.PrivateSetting;
                    // The current buy-split config and key model are saved so the finally block
                    // can put them back on the shared settings.
                    GlobalTradeCDConfig cdBuy = settings.FutureCD_Buy;
                    int keyModel = settings.TradeCommonSet_Future.FutureOrderKeyModel;
                    // IsShow false lets the split run without its dialog, so the click sends the
                    // orders directly.
                    settings.FutureCD_Buy = new GlobalTradeCDConfig { IsRun = true, IsShow = false, CDVolume = 0, CDstrategy = 0 };
                    settings.TradeCommonSet_Future.FutureOrderKeyModel = 1;
                    try
                    {
                        ((XtraFutureOrderForm)form).SwitchOrderModel(false);
                        TranditionalKeyOrderModel traditional = null;
                        // Assigns traditional inside the poll and waits until the control is
                        // parented and its handle created. Before that it cannot take input.
                        Assert.True(Until(() => (traditional = Field<TranditionalKeyOrderModel>(form, "mTraditionalKeyOrderModel")) != null && traditional.Parent != null && traditional.IsHandleCreated), "传统下单 not shown");
                        // Re-sends the pick, so the newly built control gets the contract.
                        CrossDllMessageHandler.Instance.SendMessage(pick);
                        Assert.True(Until(() => Field<AppInstrumentData>(traditional, "monitorInstrument")?.SecurityId == "rb2501"), "the picked contract is not set");
                        // Runs queued UI messages so the contract is applied before price and
                        // volume are set.
                        Application.DoEvents();
                        Field<DevExpress.XtraEditors.SpinEdit>(traditional, "spePrice").Value = 3510;
                        Field<DevExpress.XtraEditors.SpinEdit>(traditional, "speVolume").Value = 1499;
                        OptionTradeTests.ConfirmedDuring(() => OptionTradeTests.MouseClick(Field<Button>(traditional, "btn_PlaceOrder")));
                        // With a maximum of 500 the split sends 499 per order: 499 × 3 = 1497, and
                        // 1499 − 1497 = 2 goes out last, four orders in all.
                        Assert.Equal(new[] { 499, 499, 499, 2 }, Enumerable.Range(0, 4).Select(i => (int)StockCounter.Field(Next(inserts), "VolumeTotalOriginal")).ToArray());
                    }
                    finally
                    {
                        settings.FutureCD_Buy = cdBuy;
                        settings.TradeCommonSet_Future.FutureOrderKeyModel = keyModel;
                    }
                }
                finally
                {
                    form.Close();
                    layout.OwnerForm.Close();
                }
            }
        }

        /// <summary>
        /// 期货交易's 反手 on a long 2 rb2501 bought today, while the account has a pending close-today sell of 2 rb2505: the
        /// swap to rb2505 closes the 2 rb2501 close-today (the other contract's order claims none of rb2501's today lots),
        /// then opens 2 rb2505; in 传统下单, 卖 平仓 of the 2 rb2501 goes out close-today too.
        /// </summary>
        [Fact]
        public void PositionSwapClosesTodaysLotsThatAnotherContractsCloseOrderLeaves()
        {
            FutureCounter.LogIn();
            ShellTests.BaseDataLoaded();
            var inserts = Calls(FutureCounter.Counter, "CThostFtdcTraderApi_ReqOrderInsert");
            // Adds the rb2505 contract through the counter's instrument query, so the swap dialog
            // has a target month to offer.
            FutureCounter.Push("OnRspQryInstrument", StockCounter.Struct("CThostFtdcInstrumentField", "InstrumentID", "rb2505", "ExchangeID", "SHFE", "InstrumentName", "螺纹钢2505",
                "ExchangeInstID", "rb2505", "ProductID", "rb", "ProductClass", '1', "VolumeMultiple", 10, "PriceTick", 1.0, "IsTrading", 1), FutureCounter.Counter.Ok(), 0, true);
            // the counter answers the position queries (an order report asks again) with today's 2 rb2501 until the end
            IntPtr[] held = FutureCounter.Counter.Rows["OnRspQryInvestorPosition"];
            // Sets a single position: 2 lots of rb2501, all of them today's (TodayPosition 2,
            // YdPosition 0).
            FutureCounter.Counter.Rows["OnRspQryInvestorPosition"] = new[] { StockCounter.Struct("CThostFtdcInvestorPositionField", "InstrumentID", "rb2501", "BrokerID", "10010", "InvestorID", "8000123",
                "ExchangeID", "SHFE", "PosiDirection", '2', "HedgeFlag", '1', "PositionDate", '1', "TradingDay", "20240105", "YdPosition", 0, "Position", 2, "TodayPosition", 2) };
            // Pushes that row at once as well, so the client holds the position before the form
            // opens.
            FutureCounter.Push("OnRspQryInvestorPosition", FutureCounter.Counter.Rows["OnRspQryInvestorPosition"][0], FutureCounter.Counter.Ok(), 0, true);
            // Builds the other contract's order with OrderRef 9001. The two fields set next make
            // it a pending close order for 2 lots, matching the summary.
            IntPtr other = FutureCounter.Order("9001", "rb2505", '1', '3', 2, 3600);
            PELBELIX.Native.NativeHeap.SetField(other, "CombOffsetFlag", "3");
            PELBELIX.Native.NativeHeap.SetField(other, "VolumeTotal", 2);
            FutureCounter.Push("OnRtnOrder", other);
            // Waits until the client counts the rb2505 order as cancellable, so it is pending when
            // the swap works out how many lots are free to close.
            Assert.True(Until(() => Jallazo.BizAdapter.Mvp.PresenterHelper.GetAllCtpOrders().Any(o => o.InstrumentID == "rb2505" && o.Cancellable())), "the rb2505 order is not pending");
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            using (new ShellTests.MessageBus())
            {
                ShellTests.Load(layout, "SynoRia", "FutureModuleController");
                CrossDllMessageHandler.Instance.SendMessage(new NtfyOrderFormMsg(CrossDllMessageType.NtfyOrderFormSelectedMarketData) { mMarketData = new AppMarketData { SecurityId = "rb2501", ExchangeId = "SHFE", LastPrice = 3500 } });
                Form form = OptionTradeTests.OpenForm("示例期货: 8000123");
                try
                {
                    var positions = Field<BindingSource>(form, "appCommonPositionDataBindingSource");
                    // Finds the rb2501 row with 2 today lots in the position list, or -1 if it is
                    // not there.
                    Func<int> row = () => ((List<AppCommonPositionData>)positions.DataSource).FindIndex(p => p.SecurityID == "rb2501" && p.TdPosition == 2);
                    Assert.True(Until(() => row() >= 0), "today's rb2501 is not shown");
                    var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewPosition");
                    // Focuses that row, so the action button acts on this position.
                    view.FocusedRowHandle = view.GetRowHandle(row());
                    var cell = Field<DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit>(form, "gridPositionActionButtonEdit");
                    // The action button whose Tag is 1 is the swap; Single fails if there is not
                    // exactly one.
                    var swap = cell.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Single(b => (int)b.Tag == 1);
                    // RaiseButtonClick is not public, so reflection fires it as a user click
                    // would. OnDialog then runs the lambda on the PositionSwapForm this opens.
                    OptionTradeTests.OnDialog<PositionSwapForm>(() => cell.GetType().GetMethod("RaiseButtonClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(cell, new object[] { cell, swap }), dialog =>
                    {
                        var months = Field<DevExpress.XtraEditors.LookUpEdit>(dialog, "lkueTargetMonths");
                        months.ItemIndex = 0;
                        // Calls the inner combo's OnDropDownClosed, so the look-up commits
                        // ItemIndex 0 as if the user had closed the list on it.
                        typeof(ComboBox).GetMethod("OnDropDownClosed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(months.Controls.OfType<ComboBox>().First(), new object[] { EventArgs.Empty });
                        OptionTradeTests.MouseClick(Field<DevExpress.XtraEditors.SimpleButton>(dialog, "btnConfirm"));
                    });
                    // Projects a request into instrument, direction, first offset character and
                    // volume, so both legs can be compared the same way.
                    Func<object, object[]> sent = o => new[] { StockCounter.Field(o, "InstrumentID"), StockCounter.Field(o, "Direction"), ((string)StockCounter.Field(o, "CombOffsetFlag"))[0], StockCounter.Field(o, "VolumeTotalOriginal") };
                    // The close of rb2501 must come first and the open of rb2505 second, since
                    // Next reads them in the order they were sent.
                    Assert.Equal(new object[] { "rb2501", '1', '3', 2 }, sent(Next(inserts)));
                    Assert.Equal(new object[] { "rb2505", '0', '0', 2 }, sent(Next(inserts)));

                    // 传统下单: 卖 平仓 of the 2 rb2501 at 3500 goes out close-today as well
                    var settings = PrivateSettingConfigManager.PrivateSetting;
                    int keyModel = settings.TradeCommonSet_Future.FutureOrderKeyModel;
                    settings.TradeCommonSet_Future.FutureOrderKeyModel = 1;
                    try
                    {
                        ((XtraFutureOrderForm)form).SwitchOrderModel(false);
                        TranditionalKeyOrderModel traditional = null;
                        Assert.True(Until(() => (traditional = Field<TranditionalKeyOrderModel>(form, "mTraditionalKeyOrderModel")) != null && traditional.Parent != null && traditional.IsHandleCreated), "传统下单 not shown");
                        CrossDllMessageHandler.Instance.SendMessage(new NtfyOrderFormMsg(CrossDllMessageType.NtfyOrderFormSelectedMarketData) { mMarketData = new AppMarketData { SecurityId = "rb2501", ExchangeId = "SHFE", LastPrice = 3500 } });
                        Assert.True(Until(() => Field<AppInstrumentData>(traditional, "monitorInstrument")?.SecurityId == "rb2501"), "the picked contract is not set");
                        Application.DoEvents();
                        // Sell and then close are set by clicking their buttons before price and
                        // volume, as a user would.
                        OptionTradeTests.MouseClick(Field<Button>(traditional, "btn_ChkSell"));
                        OptionTradeTests.MouseClick(Field<Button>(traditional, "btn_ChkClose"));
                        Field<DevExpress.XtraEditors.SpinEdit>(traditional, "spePrice").Value = 3500;
                        Field<DevExpress.XtraEditors.SpinEdit>(traditional, "speVolume").Value = 2;
                        OptionTradeTests.ConfirmedDuring(() => OptionTradeTests.MouseClick(Field<Button>(traditional, "btn_PlaceOrder")));
                        // The close in 传统下单 must carry the same offset as the swap's close above.
                        Assert.Equal(new object[] { "rb2501", '1', '3', 2 }, sent(Next(inserts)));
                    }
                    finally
                    {
                        settings.TradeCommonSet_Future.FutureOrderKeyModel = keyModel;
                    }
                }
                finally
                {
                    form.Close();
                    layout.OwnerForm.Close();
                    // Puts the saved position rows back for later queries.
                    FutureCounter.Counter.Rows["OnRspQryInvestorPosition"] = held;
                    // Reports order 9001 again with another status value, so the client's view of
                    // it changes from the pending state pushed above.
                    FutureCounter.Push("OnRtnOrder", FutureCounter.Order("9001", "rb2505", '1', '5', 2, 3600));
                    // Replays the saved position row, so the client's cached position again
                    // matches the restored rows.
                    FutureCounter.Push("OnRspQryInvestorPosition", held[0], FutureCounter.Counter.Ok(), 0, true);
                }
            }
        }

        /// <summary>
        /// 期货 › 结算单 opens the statement window; 查询 asks the counter for the picked trading day's statement of the
        /// logged-in investor, and the statement's text, answered in two pieces, is shown joined.
        /// </summary>
        [Fact]
        public void SettlementStatementIsQueriedForTheDayAndShown()
        {
            FutureCounter.LogIn();
            // Two rows with sequence numbers 1 and 2. The window shows their Content fields joined
            // in that order.
            FutureCounter.Counter.Rows["OnRspQrySettlementInfo"] = new[]
            {
                StockCounter.Struct("CThostFtdcSettlementInfoField", "TradingDay", "20240104", "BrokerID", "10010", "InvestorID", "8000123", "SequenceNo", 1, "Content", "结算单 8000123 "),
                StockCounter.Struct("CThostFtdcSettlementInfoField", "TradingDay", "20240104", "BrokerID", "10010", "InvestorID", "8000123", "SequenceNo", 2, "Content", "权益 520000"),
            };
            XtraTabLayoutManager layout = ShellTests.Shell();
            using (new ShellTests.MessageBus())
            {
                ShellTests.Load(layout, "SynoRia", "FutureModuleController");
                ShellTests.Menu(layout, "期货", "结算单").MenuBtn.PerformClick();
                Form form = OptionTradeTests.OpenForm("结算单");
                try
                {
                    // The picked date becomes the query's TradingDay, 20240104.
                    Field<DateTimePicker>(form, "dtpTradingDay").Value = new DateTime(2024, 1, 4);
                    Field<DevExpress.XtraEditors.SimpleButton>(form, "btnQuery").PerformClick();
                    var memo = Field<DevExpress.XtraEditors.MemoEdit>(form, "memoContent");
                    // The memo text is passed as the failure message, so a failure shows what was
                    // actually joined.
                    Assert.True(Until(() => memo.Text == "结算单 8000123 权益 520000"), memo.Text);
                    // Sent keeps a request under its API name; this one is checked for the
                    // investor and the day.
                    var query = FutureCounter.Counter.Sent["CThostFtdcTraderApi_ReqQrySettlementInfo"];
                    Assert.Equal(new object[] { "10010", "8000123", "20240104" },
                        new[] { StockCounter.Field(query, "BrokerID"), StockCounter.Field(query, "InvestorID"), StockCounter.Field(query, "TradingDay") });
                }
                finally
                {
                    form.Close();
                }
            }
        }

        /// <summary> A contract picked from a security look-up's list, as the user picks it (the list closes on it). </summary>
        internal static void Pick(Jallazo.SharedControls.SecurityLookupEditor editor, string securityId)
        {
            // The look-up inside the editor holds an inner ComboBox whose Items are the contracts
            // offered.
            var lookUp = Field<DevExpress.XtraEditors.LookUpEdit>(editor, "lue_Security");
            var list = lookUp.Controls.OfType<ComboBox>().First();
            // Gives the contract's index in the list, or -1 while the list has not yet loaded it.
            Func<int> row = () => list.Items.Cast<object>().ToList().FindIndex(x => ((AppInstrumentData)x).SecurityId == securityId);
            Assert.True(Until(() => row() >= 0), securityId + " not in the list");
            lookUp.ItemIndex = row();
            // OnDropDownClosed is protected, so reflection calls it to commit the choice as
            // closing the list would.
            typeof(ComboBox).GetMethod("OnDropDownClosed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
            // SelectedData being set shows that the editor took the pick, not only the look-up.
            Assert.True(Until(() => editor.SelectedData != null), securityId + " not picked");
        }

        /// <summary>
        /// 期货 › 策略交易 › 条件单, 价格开仓: rb2501 picked, triggered at 3520, 2 lots at 3525, 买入 (the offset left as the page
        /// shows it, 开仓) posts the condition order to the condition-order server (a listener on 127.0.0.1, as the settings
        /// point it) with the account's broker and investor ids and the open offset.
        /// </summary>
        [Fact]
        public void ConditionOrderIsPostedToItsServerWithTheOpenOffset()
        {
            FutureCounter.LogIn();
            ShellTests.BaseDataLoaded();
            // The listener takes a free local port. The condition-order URL is then pointed at it,
            // and the finally block restores it.
            var server = new PostListener();
            string url = AppConfig.Instance.Jallazo_CondOrder_Url;
            // With "cond" as the base path, the insert arrives at /cond/kcs/insert.
            AppConfig.Instance.Jallazo_CondOrder_Url = server.Url + "cond";
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            using (new ShellTests.MessageBus())
            {
                try
                {
                    ShellTests.Load(layout, "SynoRia", "FutureModuleController");
                    ShellTests.Menu(layout, "期货", "条件单").MenuBtn.PerformClick();
                    // Lets the page finish building before its controls are looked up.
                    Application.DoEvents();
                    // The open-price input control is the only one of its type on the first tab of
                    // the page's tab control.
                    var open = ShellTests.Page(layout).Controls.OfType<TabControl>().First().TabPages[0].Controls.OfType<SynoRia.conditional.ConditionalInputCtrl>().Single();
                    Pick(Field<Jallazo.SharedControls.SecurityLookupEditor>(open, "lueSecurity"), "rb2501");
                    Field<DevExpress.XtraEditors.SpinEdit>(open, "seCrossPrice").Value = 3520;
                    Field<DevExpress.XtraEditors.TextEdit>(open, "teOrderPrice").Text = "3525";
                    Field<DevExpress.XtraEditors.TextEdit>(open, "teOrderVolume").Text = "2";
                    // No message shown means the order passed the page's checks.
                    List<string> said = ShellTests.MessagesDuring(() => Field<DevExpress.XtraEditors.SimpleButton>(open, "btnBuy").PerformClick());
                    Assert.Empty(said);

                    // Takes the next post to the insert path; posts to other paths are dropped.
                    var form = server.Next("/cond/kcs/insert");
                    // Form values are compared as strings exactly as posted.
                    Assert.Equal(new[] { "10010", "8000123", "rb2501", "0", "0", "3525", "2", "3520" },
                        new[] { form["brokerId"], form["investorId"], form["instrumentId"], form["direction"], form["combOffsetFlag"], form["limitPrice"], form["volumeTotalOriginal"], form["conditionPrice"] });
                }
                finally
                {
                    AppConfig.Instance.Jallazo_CondOrder_Url = url;
                    server.Dispose();
                    layout.OwnerForm.Close();
                }
            }
        }

        /// <summary>
        /// 天秤座 asked for by another module (ShowLibraForm), logged in: the spread window opens (not the login form) and
        /// offers the spreads in trading only (Mono's BindingSource restarts no query); the spread rb2501/rb2505 picked (the margin rates of both legs queried from the counter), 买入 of 1 at 60, confirmed,
        /// posts the spread order to the spread-order server (a listener on 127.0.0.1, as the settings point it) with the
        /// account's broker and investor ids and both legs.
        /// </summary>
        [Fact]
        public void LibraOpensForTheLoggedInAccountAndPostsTheSpreadOrder()
        {
            FutureCounter.LogIn();
            ShellTests.BaseDataLoaded();
            // Margin rates for both legs. The spread pick asks the counter for these, and the test
            // polls for them below.
            FutureCounter.Counter.Rows["OnRspQryInstrumentMarginRate"] = new[]
            {
                StockCounter.Struct("CThostFtdcInstrumentMarginRateField", "InstrumentID", "rb2501", "ExchangeID", "SHFE", "BrokerID", "10010", "InvestorID", "8000123",
                    "HedgeFlag", '1', "LongMarginRatioByMoney", 0.1, "ShortMarginRatioByMoney", 0.1),
                StockCounter.Struct("CThostFtdcInstrumentMarginRateField", "InstrumentID", "rb2505", "ExchangeID", "SHFE", "BrokerID", "10010", "InvestorID", "8000123",
                    "HedgeFlag", '1', "LongMarginRatioByMoney", 0.12, "ShortMarginRatioByMoney", 0.12),
            };
            // a line of t_spread_instrument.csv as the base-data download reads it
            var spread = new BaseData_spread_instrument("SPD_rb2501_rb2505,SHFE,SPD_rb_rb,rb2501&rb2505,螺纹钢跨期,RB跨期,0,20250115,1,rb2501,rb2501,SHFE,rb2505,rb2505,SHFE,rb2505,Y,0");
            // The base data object is shared, so both added lines are removed again in the finally
            // block.
            BaseData baseData = Jallazo.BizAdapter.Mvp.PresenterHelper.GetJallazoBaseData();
            var closed = new BaseData_spread_instrument("SP2.DCE,DCE,m,SP m2505&m2509,豆粕跨期,,,,,,,,,,,,N");
            baseData.t_spread_instrument.Add(spread);
            baseData.t_spread_instrument.Add(closed);
            var server = new PostListener();
            string url = AppConfig.Instance.Jallazo_SpreadOrder_Url;
            AppConfig.Instance.Jallazo_SpreadOrder_Url = server.Url + "spread";
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            using (new ShellTests.MessageBus())
            {
                try
                {
                    ShellTests.Load(layout, "SynoRia", "FutureModuleController");
                    CrossDllMessageHandler.Instance.SendMessage(new CrossDllMessage(CrossDllMessageType.ShowLibraForm));
                    // The window opens from the message on its own timing, so this polls for it.
                    Assert.True(Until(() => Application.OpenForms.OfType<LibraForm>().Any()), "天秤座 not open");
                    // A LoginV2Form open here would mean the logged-in account was not used.
                    Assert.Empty(Application.OpenForms.OfType<Jallazo.Framework.LoginV2.LoginV2Form>());
                    var input = Field<LibraInputCtrl>(Application.OpenForms.OfType<LibraForm>().Single(), "libraInputCtrl");
                    // Of the two lines added, only the first may be bound to the list; Assert.Same
                    // checks it is the same object.
                    Assert.Same(spread, Assert.Single(Field<BindingSource>(input, "bsSpreadInst").Cast<object>()));
                    var lookUp = Field<DevExpress.XtraEditors.LookUpEdit>(input, "lueInstrument");
                    var list = lookUp.Controls.OfType<ComboBox>().First();
                    lookUp.ItemIndex = 0;
                    // Commits ItemIndex 0 the same way Pick does, since this look-up is not a
                    // SecurityLookupEditor.
                    typeof(ComboBox).GetMethod("OnDropDownClosed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
                    var rates = new Jallazo.Cache.Mvp.MvpInstrumentModel();
                    // Polls until both legs' rates can be found, which shows the pick queried
                    // them.
                    Assert.True(Until(() => rates.FindCtpInstrumentMarginRate("rb2501") != null && rates.FindCtpInstrumentMarginRate("rb2505") != null), "margin rates not queried");
                    Field<DevExpress.XtraEditors.SpinEdit>(input, "sePrice").Value = 60;

                    List<string> asked = OptionTradeTests.ConfirmedDuring(() => Field<DevExpress.XtraEditors.SimpleButton>(input, "btnBuy").PerformClick());
                    // The spread URL's base path "spread" puts the order at /spread/insert-kcs.
                    var form = server.Next("/spread/insert-kcs");
                    // The legs, price, volume and direction arrive as posted strings; the volume
                    // "1" was not typed here and comes from the page.
                    Assert.Equal(new[] { "10010", "8000123", "SPD_rb2501_rb2505", "rb2501", "rb2505", "60", "1", "0" },
                        new[] { form["brokerId"], form["investorId"], form["spreadInstrumentId"], form["nearbyInstrument"], form["backInstrument"], form["limitPrice"], form["spreadVolume"], form["spreadDirection"] });
                }
                finally
                {
                    foreach (Form f in Application.OpenForms.OfType<LibraForm>().ToList()) f.Close();
                    baseData.t_spread_instrument.Remove(spread);
                    baseData.t_spread_instrument.Remove(closed);
                    AppConfig.Instance.Jallazo_SpreadOrder_Url = url;
                    server.Dispose();
                    layout.OwnerForm.Close();
                }
            }
        }

        /// <summary> A server on 127.0.0.1 (a free port) that keeps the form posts it gets and answers each as accepted. </summary>
        internal sealed class PostListener : IDisposable
        {
            /// <summary>
            /// Serves the URL chosen in the constructor; the background task reads requests from it
            /// until Dispose closes it.
            /// </summary>
            private readonly System.Net.HttpListener listener = new System.Net.HttpListener();
            /// <summary>
            /// Each post is kept as its path plus its form fields, in the order it arrived.
            /// </summary>
            private readonly System.Collections.Concurrent.BlockingCollection<Tuple<string, Dictionary<string, string>>> posts = new System.Collections.Concurrent.BlockingCollection<Tuple<string, Dictionary<string, string>>>();
            public readonly string Url;

            public PostListener()
            {
                // Port 0 lets the system pick a free port. The TcpListener is stopped right after,
                // so HttpListener can take that port.
                var free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                free.Start();
                Url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)free.LocalEndpoint).Port + "/";
                free.Stop();
                listener.Prefixes.Add(Url);
                listener.Start();
                // Answers requests on a background task, so posting code never waits on the test
                // thread.
                System.Threading.Tasks.Task.Run(() =>
                {
                    while (listener.IsListening)
                    {
                        System.Net.HttpListenerContext context;
                        // GetContext throws once Dispose closes the listener; returning then ends
                        // the task.
                        try { context = listener.GetContext(); } catch { return; }
                        string body = new System.IO.StreamReader(context.Request.InputStream).ReadToEnd();
                        // Splits the body on '&' and each pair on its first '='. A pair with no
                        // '=' gets an empty value, and keys and values are kept as posted, with no
                        // URL decoding.
                        posts.Add(Tuple.Create(context.Request.Url.AbsolutePath, body.Split('&').Select(x => x.Split(new[] { '=' }, 2)).ToDictionary(x => x[0], x => x.Length > 1 ? x[1] : "")));
                        // Every request gets the same JSON answer with code 200, whatever its
                        // path.
                        byte[] answer = System.Text.Encoding.UTF8.GetBytes("{\"code\":200,\"message\":\"ok\"}");
                        context.Response.ContentType = "application/json";
                        context.Response.OutputStream.Write(answer, 0, answer.Length);
                        context.Response.Close();
                    }
                });
            }

            /// <summary> The next post to this path (posts to other paths, the queries, are passed over); waits up to 10 s. </summary>
            public Dictionary<string, string> Next(string path)
            {
                // A single deadline covers the whole wait, so skipped posts do not extend it
                // beyond 10 seconds.
                DateTime end = DateTime.UtcNow.AddSeconds(10);
                Tuple<string, Dictionary<string, string>> post;
                // Waits only for the time left, clamped at zero. Each post to another path is
                // taken and dropped, and the loop ends when the deadline passes with none left.
                while (posts.TryTake(out post, end - DateTime.UtcNow > TimeSpan.Zero ? end - DateTime.UtcNow : TimeSpan.Zero))
                    if (post.Item1 == path) return post.Item2;
                // Reached only when no post to this path arrived before the deadline.
                throw new TimeoutException(path + " not posted");
            }

            /// <summary>
            /// Closing the listener ends the background loop through the exception GetContext
            /// throws.
            /// </summary>
            public void Dispose()
            {
                listener.Close();
            }
        }

        /// <summary> The futures market front pushes a quote to the client's futures market callback object. </summary>
        internal static void FutureQuote(string instrumentId, double last, double upper, double lower)
        {
            // Every field read in the chain below is a private instance field.
            const System.Reflection.BindingFlags field = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // Walks from the shared proxy handler through its adapters to the market API object
            // the client created.
            object adapter = typeof(AppProxyHandler).GetField("proxyAdapter", field).GetValue(AppProxyHandler.Instance);
            object futures = adapter.GetType().GetField("futureApiAdapter", field).GetValue(adapter);
            object md = futures.GetType().GetField("futureMdSpi", field).GetValue(futures);
            var api = (FTDC_MdApi.CThostFtdcMdApi)md.GetType().GetField("ctpMdApi", field).GetValue(md);
            // Reads the native pointer the API wrapper keeps in its swigCPtr field, so the native
            // heap can find the callback object registered for it.
            IntPtr handle = ((System.Runtime.InteropServices.HandleRef)typeof(FTDC_MdApi.CThostFtdcMdApi).GetField("swigCPtr", field).GetValue(api)).Handle;
            // Calls OnRtnDepthMarketData on the registered callback object. The bid is last − 1
            // and the ask last + 1, so for 3500 the bid is 3499. The assert fails if no callback
            // object is found.
            Assert.True(PELBELIX.Native.NativeHeap.Callback(PELBELIX.Native.NativeHeap.Spi(handle), "OnRtnDepthMarketData",
                StockCounter.Struct("CThostFtdcDepthMarketDataField", "TradingDay", "20240105", "InstrumentID", instrumentId, "ExchangeID", "SHFE", "LastPrice", last,
                    "UpperLimitPrice", upper, "LowerLimitPrice", lower, "BidPrice1", last - 1, "AskPrice1", last + 1, "UpdateTime", "10:00:00")), "no futures market callback");
        }

        /// <summary>
        /// 期货 › 篮子交易: 我的持仓 shows the holdings policy list; the holdings basket (2 rb2501) made at 50% 买开 at 限价 is
        /// priced from the futures quote (the last price) and sized from the position; 启动 on its child sends the order at
        /// that price with the account's investor and user ids and an order ref of the trader's own (not the basket id, which
        /// stays mapped to it), and the counter's report of that order comes back to the basket's child. A 卖平 of 0 (每股委托数量)
        /// is refused with a message, sending nothing; of 1 at 对手价 it then goes out at the bid, for 1.
        /// </summary>
        [Fact]
        public void BasketChildGoesOutPricedWithItsOwnOrderRefAndItsReportComesBack()
        {
            FutureCounter.LogIn();
            ShellTests.BaseDataLoaded();
            // The quote is pushed before the page opens, so the basket can be priced from its last
            // price, 3500.
            FutureQuote("rb2501", 3500, 3800, 3200);
            var inserts = Calls(FutureCounter.Counter, "CThostFtdcTraderApi_ReqOrderInsert");
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            using (new ShellTests.MessageBus())
            {
                try
                {
                    ShellTests.Load(layout, "SynoRia", "FutureModuleController");
                    ShellTests.Menu(layout, "期货", "篮子交易").MenuBtn.PerformClick();
                    var page = (SynoRia.Basket.BasketTradeControl)ShellTests.Page(layout);
                    var baskets = Field<DevExpress.XtraEditors.ComboBoxEdit>(page, "cbeBaskets");
                    // Polls until the page has loaded the holdings basket.
                    Assert.True(Until(() => baskets.Text == "我的持仓"), "no holdings basket");
                    // Checks the page's default direction and price type, and that policy item 2
                    // is the per-lot quantity policy used later.
                    Assert.Equal(new[] { "0-买开仓", "0-限价", "2-每股委托数量" }, new[] { Field<DevExpress.XtraEditors.ComboBoxEdit>(page, "cbeDirection").Text, Field<DevExpress.XtraEditors.ComboBoxEdit>(page, "cbePriceType").Text, (string)Field<DevExpress.XtraEditors.ComboBoxEdit>(page, "cbeBasketOrderPolicy").Properties.Items[2] });
                    // 50% of the 2 held lots is 1 lot, which the child must show as its volume.
                    Field<DevExpress.XtraEditors.SpinEdit>(page, "seRatio").Value = 50;
                    Assert.Empty(ShellTests.MessagesDuring(() => OptionTradeTests.MouseClick(Field<DevExpress.XtraEditors.SimpleButton>(page, "btPlaceBasketOrder"))));
                    var basket = Field<BasketCTPTradeRecordData>(page, "mInterestedBasket");
                    BasketCTPChildOrderRecordData child = Assert.Single(basket.ChildOrderRecords);
                    // Polls because pricing and sizing happen after the basket is made; the
                    // failure message shows the values reached.
                    Assert.True(Until(() => child.exePrice == 3500 && child.ExcuteVolume == 1), "the child is not priced and sized: " + child.exePrice + "/" + child.ExcuteVolume);

                    var grid = Field<Jallazo.SharedControls.MultiLevelGridControl>(page, "multiLevelGridControl");
                    // Row 0 is the basket's one child. Clicking its action cell is what sends the
                    // order.
                    OptionTradeTests.ConfirmedDuring(() => OptionTradeTests.ClickCell(grid.gridControl1, Field<DevExpress.XtraGrid.Columns.GridColumn>(page, "basketChildTradeActionColumn"), 0));
                    var order = Next(inserts);
                    Func<string, object> field = f => StockCounter.Field(order, f);
                    Assert.Equal(new object[] { "rb2501", '0', 3500.0, 1, "8000123", "8000123" }, new[] { field("InstrumentID"), field("Direction"), field("LimitPrice"), field("VolumeTotalOriginal"), field("InvestorID"), field("UserID") });
                    string orderRef = (string)field("OrderRef");
                    Assert.NotEqual(basket.BasketRecordID, orderRef);
                    // The sequence manager maps the trader's own OrderRef back to the basket
                    // record, which is how the report below finds the basket.
                    Assert.Equal(basket.BasketRecordID, Jallazo.WorkingFlow4.API.SequenceManager.Instance.GetCTPBasketRecorIDByOrderRef(orderRef));

                    FutureCounter.Push("OnRtnOrder", FutureCounter.Order(orderRef, "rb2501", '0', '3', 1, 3500));
                    // The report's OrderSysID is "S" plus the OrderRef, and it must reach the
                    // child as its latest status.
                    Assert.True(Until(() => child.LatestOrderStatus?.OrderSysID == "S" + orderRef), "the report did not reach the basket");

                    // These indexes pick 卖平, 对手价 and the per-lot quantity policy, matching the
                    // summary.
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(page, "cbeDirection").SelectedIndex = 5;
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(page, "cbePriceType").SelectedIndex = 2;
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(page, "cbeBasketOrderPolicy").SelectedIndex = 2;
                    Field<DevExpress.XtraEditors.TextEdit>(page, "teMoney").Text = "0";
                    // A quantity of 0 must raise only this message.
                    Assert.Equal(new[] { "请输入正确的每股委托数量" }, ShellTests.MessagesDuring(() => OptionTradeTests.MouseClick(Field<DevExpress.XtraEditors.SimpleButton>(page, "btPlaceBasketOrder"))));
                    // Nothing was sent for the refused order, so the queue is still empty.
                    Assert.Empty(inserts);
                    Field<DevExpress.XtraEditors.TextEdit>(page, "teMoney").Text = "1";
                    Assert.Empty(ShellTests.MessagesDuring(() => OptionTradeTests.MouseClick(Field<DevExpress.XtraEditors.SimpleButton>(page, "btPlaceBasketOrder"))));
                    BasketCTPChildOrderRecordData sell = Assert.Single(Field<BasketCTPTradeRecordData>(page, "mInterestedBasket").ChildOrderRecords);
                    // At 对手价 a sell takes the bid: the quote's bid is 3500 − 1 = 3499.
                    // PostionVolume 2 is the whole holding.
                    Assert.True(Until(() => sell.exePrice == 3499 && sell.PostionVolume == 2), "the sell child is not priced: " + sell.exePrice + "/" + sell.PostionVolume);
                    OptionTradeTests.ConfirmedDuring(() => OptionTradeTests.ClickCell(grid.gridControl1, Field<DevExpress.XtraGrid.Columns.GridColumn>(page, "basketChildTradeActionColumn"), 0));
                    // Reuses order, so field now reads the sell request.
                    order = Next(inserts);
                    Assert.Equal(new object[] { '1', 3499.0, 1 }, new[] { field("Direction"), field("LimitPrice"), field("VolumeTotalOriginal") });
                }
                finally
                {
                    layout.OwnerForm.Close();
                }
            }
        }

        /// <summary>
        /// Buys split at random (拆单 strategy 1) on a contract whose orders run from 5 to 6 lots: 12 lots go out as 5, 5 and
        /// the remaining 2, not raised to a third 5 (15 lots in all).
        /// </summary>
        [Fact]
        public void RandomSplitEndsWithTheRemainingLots()
        {
            var settings = PrivateSettingConfigManager.PrivateSetting;
            GlobalTradeCDConfig cdBuy = settings.FutureCD_Buy;
            // Strategy 1 splits at random. The saved config goes back in the finally block, since
            // the settings are shared.
            settings.FutureCD_Buy = new GlobalTradeCDConfig { IsRun = true, CDstrategy = 1 };
            try
            {
                // Orders for this contract run from 5 to 6 lots, in steps of 1.
                var contract = new AppInstrumentData { SecurityId = "rb2501", MinLimitOrderBuyVolume = 5, MaxLimitOrderBuyVolume = 6, OrderBuyUnit = 1 };
                // 12 lots: 5 + 5 = 10 leaves 2, and the last order is those 2, not raised to the
                // 5-lot minimum, which would make 15.
                Assert.Equal(new[] { 5, 5, 2 }, StraStockOrderVolumeSetUty.GetOrderList("rb2501", 12, contract, true, true, 3510).Select(o => o.OrderVolume));
            }
            finally
            {
                // Restores the buy-split config on the shared settings for the other tests.
                settings.FutureCD_Buy = cdBuy;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Framework.Layout;
using Jallazo.OptionTrade;
using Xunit;
using static Jallazo.Tests.TestHelpers;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.OptionTrade: the 期权 menu and the windows it opens. </summary>
    public class OptionTradeTests
    {
        public OptionTradeTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        internal static void MouseClick(Control c)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary> Answers Yes to the message boxes an action opens (the confirmations) and keeps their texts. </summary>
        internal static List<string> ConfirmedDuring(Action act)
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        f.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                act();
            }
            return texts;
        }

        /// <summary> A click on a grid cell's content (a button column's first button), as the grid raises it. </summary>
        internal static void ClickCell(DevExpress.XtraGrid.GridControl gridControl, DevExpress.XtraGrid.Columns.GridColumn column, int row)
        {
            DataGridView grid = gridControl.Controls.OfType<DataGridView>().First();
            int col = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == column).Index;
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(col, row) });
        }

        /// <summary> The open window with this caption, once it shows (the menus show their windows, not pages). </summary>
        internal static Form OpenForm(string text)
        {
            Form form = null;
            Assert.True(Until(() => (form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Text == text && f.Visible)) != null), text + " not open; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.Text)));
            return form;
        }

        /// <summary> A shell with the option module loaded (and the asset module, which opens the transfer windows). </summary>
        private static XtraTabLayoutManager OptionShell()
        {
            XtraTabLayoutManager layout = ShellTests.Shell();
            ShellTests.Load(layout, "Jallazo.OptionTrade", "OptionTradeController");
            ShellTests.Load(layout, "Jallazo.MyAsset", "MyAssetModuleController");
            return layout;
        }

        /// <summary>
        /// 期权 › 备兑锁定 opens the lock window, which asks at once for the lockable volume of its first ETF (lock is the
        /// direction it starts on); the user picks Shenzhen and an ETF, each asking again. With 12,000 lockable, a lock
        /// of 0 is refused and a lock of 10,000 (shown "10,000" in the box) leaves as a lock request for that volume.
        /// </summary>
        [Fact]
        public void CoveredLockFromItsMenuSendsAVolumeOverAThousand()
        {
            StartTests.Started();
            using (new ShellTests.MessageBus())
            using (var sent = new SentRequests())
            {
                XtraTabLayoutManager layout = OptionShell();
                ShellTests.Menu(layout, "期权", "备兑锁定").MenuBtn.PerformClick();
                Form form = OpenForm("备兑锁定");
                try
                {
                    var view = (OptionLockVw)form.Controls[0];
                    Func<string> queried = () => sent.Next<ManageOrderRequest>("ManageOrder", AppWorkingFlowType.TradeQry_MaxLockVol).QryOptionMaxLockVol.SecurityID;
                    Assert.Equal("510050", queried());

                    Field<ComboBoxEdit>(view, "cbeMarkets").SelectedIndex = 1;
                    Field<ComboBoxEdit>(view, "cbeStocks").SelectedIndex = 2;
                    Assert.Equal(new[] { "159919", "159915" }, new[] { queried(), queried() });

                    view.UpdateMaxLockVolume(new AppOptionInquiryMaxLockVolumeData { SecurityID = "159915", Volume = 12000 });
                    var volume = Field<SpinEdit>(view, "seLockVol");
                    var button = Field<SimpleButton>(view, "sbtnLock");
                    volume.Value = 0;
                    Assert.Equal(new[] { "无效的锁定/解锁数量。" }, ShellTests.MessagesDuring(() => MouseClick(button)));
                    volume.Value = 10000;
                    Assert.Equal("10,000", volume.Text);
                    Assert.Empty(ShellTests.MessagesDuring(() => MouseClick(button)));

                    var lockReq = sent.Next<ManageOrderRequest>("ManageOrder", AppWorkingFlowType.TradeReq_LockInsert).OptionLockInsert;
                    Assert.Equal("159915", lockReq.SecurityID);
                    Assert.Equal((char)TTORATstpSPExchangeIDType.SZSE, lockReq.ExchangeID);
                    Assert.Equal((char)TTORATstpSPLockTypeType.SPLock, lockReq.LockType);
                    Assert.Equal(10000, lockReq.Volume);
                }
                finally
                {
                    form.Close();
                }
            }
        }

        /// <summary>
        /// 期权 › 银衍转账 opens the bank-option transfer window, which asks for the logged-in option account's bank transfers;
        /// 银行转期权 of 2000 from the account's card, with both passwords, reaches the counter. 期权 › 柜台间调拨 › 柜台间资金调拨
        /// opens the option counter-to-counter window, which asks for both directions; 普通柜台转快速柜台 of 1000 with the fund
        /// password reaches the counter.
        /// </summary>
        [Fact]
        public void OptionTransferMenusOpenTheirWindowsAndTheirTransfersReachTheCounter()
        {
            OptionCounter.LogIn();
            using (new ShellTests.MessageBus())
            {
                XtraTabLayoutManager layout = OptionShell();
                var sent = new SentRequests();
                // waits for a transfer query of that direction (a logged-in account's bank card also asks for its own transfers)
                Action<char> asked = direction =>
                {
                    while (sent.Next<ManageDeposite40Request>("ManageDeposite", AppWorkingFlowType.OptionReqQueryBankAccountDetail).OptionQryFundTransferDetailField.TransferDirection != direction) { }
                };
                var transfers = SynoRiaTests.Calls(OptionCounter.Counter, "CTORATstpSPTraderApi_ReqTransferFund");
                Func<string[], object[]> transferred = fields => { var t = SynoRiaTests.Next(transfers); return fields.Select(f => StockCounter.Field(t, f)).ToArray(); };

                try
                {
                    ShellTests.Menu(layout, "期权", "银衍转账").MenuBtn.PerformClick();
                    Form bank = OpenForm("银衍转账");
                    asked('3');
                    sent.Dispose();

                    // 银行转期权 of 2000 from the account's card, with the fund and bank passwords
                    Assert.True(Until(() => Field<ComboBoxEdit>(bank, "cbeBnkAcct").Text == "6222000000000323"), "the account's card is not offered");
                    Assert.Equal("银行转期权", Field<Control>(bank, "grpChkFromBnk").Text);
                    Field<Control>(bank, "teTransferMny").Text = "2000";
                    Field<Control>(bank, "AsssetPass").Text = "123456";
                    Field<Control>(bank, "tePass").Text = "111111";
                    Assert.Empty(MyAssetJobsTests.Answering(DialogResult.Yes, () => Field<SimpleButton>(bank, "btnReqDeposite").PerformClick()));
                    Assert.Equal(new object[] { '6', 2000.0, "000323", "0001", '1', "123456", "111111" },
                        transferred(new[] { "TransferDirection", "Amount", "AccountID", "DepartmentID", "BankID", "TradingAccountPassword", "BankAccountPassword" }));
                    bank.Close();

                    sent = new SentRequests();
                    ModuleMenuItemData counters = ShellTests.Menu(layout, "期权", "柜台间资金调拨");
                    Assert.Equal("柜台间调拨", counters.MenuSecondRootCaption);
                    counters.MenuBtn.PerformClick();
                    Form counter = OpenForm("柜台间资金调拨（期权）");
                    asked('3');
                    asked('2');
                    sent.Dispose();

                    // 普通柜台转快速柜台 (the window's first direction) of 1000 with the fund password
                    Assert.Equal("普通柜台转快速柜台", Field<Control>(counter, "grpChkFromBnk").Text);
                    Field<Control>(counter, "teTransferMny").Text = "1000";
                    Field<Control>(counter, "AsssetPass").Text = "123456";
                    Assert.Empty(MyAssetJobsTests.Answering(DialogResult.Yes, () => Field<SimpleButton>(counter, "btnReqDeposite").PerformClick()));
                    Assert.Equal(new object[] { '2', 1000.0, "000323", "0001", "123456" },
                        transferred(new[] { "TransferDirection", "Amount", "AccountID", "DepartmentID", "TradingAccountPassword" }));
                }
                finally
                {
                    sent.Dispose();
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DepositeForm").ToList()) f.Close();
                }
            }
        }

        /// <summary>
        /// 期权 › 期权交易 opens the option order window; a contract picked on the market page (the account holds 8 of it)
        /// presets a sell-to-close, the price box shows the contract's four decimals, and 下单 (no choice clicked) with 2
        /// at 0.1234, confirmed, goes out to the counter for the account's investor and SSE shareholder.
        /// </summary>
        [Fact]
        public void OptionOrderFromItsWindowGoesOutForTheAccount()
        {
            OptionCounter.LogIn();
            ShellTests.BaseDataLoaded();
            var inserts = SynoRiaTests.Calls(OptionCounter.Counter, "CTORATstpSPTraderApi_ReqOrderInsert");
            using (new ShellTests.MessageBus())
            {
                XtraTabLayoutManager layout = OptionShell();
                layout.OwnerForm.Show();
                ShellTests.Menu(layout, "期权", "期权交易").MenuBtn.PerformClick();
                OptionTradeFrm_v2 form = Shown<OptionTradeFrm_v2>();
                try
                {
                    // two contracts picked from the contract list one after the other: the form is on the second
                    var contracts = Field<LookUpEdit>(Field<Jallazo.SharedControls.SecurityLookupEditor>(form, "securityLke"), "lue_Security");
                    Assert.True(Until(() => ((ComboBox)contracts.Controls[0]).Items.Count > 1), "no contracts listed");
                    foreach (int row in new[] { 0, 1 }) MonoTests.Pick(contracts, row);
                    Assert.Equal(((AppOptionSecurityData)((ComboBox)contracts.Controls[0]).Items[1]).SecurityID, Field<AppOptionSecurityData>(form, "OptSecurityData").SecurityID);

                    var pick = new NtfyOrderFormMsg(CrossDllMessageType.MESSAGE_OPTION_ORDERFORM) { mMarketData = new AppMarketData { SecurityId = "10004000", ExchangeId = "SSE", LastPrice = 0.1 } };
                    Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(pick);
                    var input = Field<Jallazo.OptionTrade.InputOrderVw.RegularVw>(form, "inputOrderVw");
                    var price = Field<SpinEdit>(input, "tePrice");
                    Assert.True(Until(() => Field<SimpleButton>(input, "sbtnOrder").Text == "卖平"), Field<SimpleButton>(input, "sbtnOrder").Text);
                    price.Value = 0.1234m;
                    Assert.Equal("0.1234", price.Text);
                    Field<SpinEdit>(input, "teVolume").Value = 2;

                    List<string> asked = ConfirmedDuring(() => MouseClick(Field<SimpleButton>(input, "sbtnOrder")));
                    var order = SynoRiaTests.Next(inserts);
                    Func<string, object> field = f => StockCounter.Field(order, f);
                    Assert.Equal(new object[] { "10004000", '1', '1', "1", "1", 0.1234, 2, "I000323", "O000323" },
                        new[] { field("SecurityID"), field("ExchangeID"), field("Direction"), field("CombOffsetFlag"), field("CombHedgeFlag"), field("LimitPrice"), field("VolumeTotalOriginal"), field("InvestorID"), field("ShareholderID") });
                }
                finally
                {
                    form.Close();
                    layout.OwnerForm.Close();
                }
            }
        }

        /// <summary>
        /// 期权 › 行权 lists the account's option positions; a double click on the held contract fills it in, and 行权 of 3,
        /// confirmed, goes out to the counter as an exercise of that contract for the account.
        /// </summary>
        [Fact]
        public void ExerciseOfAHeldContractGoesOutForTheAccount()
        {
            OptionCounter.LogIn();
            var exercises = SynoRiaTests.Calls(OptionCounter.Counter, "CTORATstpSPTraderApi_ReqExerciseInsert");
            using (new ShellTests.MessageBus())
            {
                XtraTabLayoutManager layout = OptionShell();
                ShellTests.Menu(layout, "期权", "行权").MenuBtn.PerformClick();
                Form form = OpenForm("行权");
                try
                {
                    var view = (OptionExerciseVw)form.Controls[0];
                    var positions = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gvExeSecurity");
                    Func<int> held = () => Enumerable.Range(0, positions.RowCount).Where(i => ((AppOptionPositionData)positions.GetRow(i)).SecurityID == "10004000").DefaultIfEmpty(-1).First();
                    Assert.True(Until(() => held() >= 0), "the held contract is not listed");
                    positions.FocusedRowHandle = held();
                    positions.SelectRow(held());
                    typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Field<Control>(view, "gridExeSecurity"), new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) });
                    Assert.StartsWith("10004000", Field<LabelControl>(view, "lblExeSecurity").Text);
                    Field<SpinEdit>(view, "seExeVolume").Value = 3;

                    List<string> asked = ConfirmedDuring(() => MouseClick(Field<SimpleButton>(view, "sbtnExercise")));
                    Assert.Contains("是否确认申报？", Assert.Single(asked));
                    var exercise = SynoRiaTests.Next(exercises);
                    Func<string, object> field = f => StockCounter.Field(exercise, f);
                    Assert.Equal(new object[] { "10004000", '1', 3, "I000323", "O000323" },
                        new[] { field("SecurityID"), field("ExchangeID"), field("Volume"), field("InvestorID"), field("ShareholderID") });
                }
                finally
                {
                    form.Close();
                }
            }
        }

        /// <summary> Runs the dialog of type T an action opens (on the test thread, from the dialog's own modal loop). </summary>
        internal static void OnDialog<T>(Action act, Action<T> onDialog) where T : Form
        {
            bool done = false;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (done || dialog == null) return;
                    done = true;
                    onDialog(dialog);
                };
                timer.Start();
                act();
            }
            Assert.True(done, typeof(T).Name + " not shown");
        }

        /// <summary>
        /// 期权 › 组合策略: with the account holding a long 2.5 call and (as the counter now answers) a short 2.6 call of the
        /// same underlying and expiry, the window lists them first, as a 认购牛市价差 pair; a double click on the pair asks for the
        /// volume, and 组合 of 3 goes out to the counter as a combine order of that spread's combination contract (as the
        /// counter answered the login's query of the combination contracts) for the account.
        /// </summary>
        [Fact]
        public void CombinationOfASpreadPairGoesOutForTheAccount()
        {
            OptionCounter.LogIn();
            OptionCounter.Counter.Rows["OnRspQryPosition"] = OptionCounter.Counter.Rows["OnRspQryPosition"].Take(1).Concat(new[]
            {
                StockCounter.Struct("CTORATstpSPPositionField", "InvestorID", "I000323", "ShareholderID", "O000323", "SecurityID", "10004001", "ExchangeID", '1', "MarketID", '1',
                    "PosiDirection", '3', "HedgeFlag", '1', "PrePosition", 5, "HistoryPos", 5, "TotalPosCost", 300.0, "OpenPosCost", 300.0),
            }).ToArray();
            // the second call's contract, as the counter answers its query; the spread's combination contract was asked for at the login
            OptionCounter.Push("OnRspQrySecurity", StockCounter.Struct("CTORATstpSPSecurityField", "SecurityID", "10004001", "ExchSecurityID", "10004001", "ExchangeID", '1', "MarketID", '1',
                "SecurityName", "50ETF购1月2600", "UnderlyingSecurityID", "510050", "UnderlyingSecurityName", "50ETF", "OptionsType", '1', "StrikePrice", 2.6, "VolumeMultiple", 10000,
                "PriceTick", 0.0001, "BuyTradingUnit", 1, "SellTradingUnit", 1, "LastDate", "20240124", "ExpireDate", "20240124"), OptionCounter.Counter.Ok(), 0, true);
            Assert.True(OptionCounter.Counter.Sent.ContainsKey("CTORATstpSPTraderApi_ReqQryCombSecurity"), "the login did not ask for the combination contracts");
            var combines = SynoRiaTests.Calls(OptionCounter.Counter, "CTORATstpSPTraderApi_ReqCombOrderInsert");
            using (new ShellTests.MessageBus())
            {
                XtraTabLayoutManager layout = OptionShell();
                ShellTests.Menu(layout, "期权", "组合策略").MenuBtn.PerformClick();
                Form form = OpenForm("组合策略");
                try
                {
                    var view = (OptionCombOrderFrm)form.Controls[0];
                    var pairs = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gvCombOrders");
                    Assert.True(Until(() => pairs.RowCount >= 2), "no spread pair listed");
                    Assert.Equal(new[] { "10004000", "10004001" }, new[] { ((AppOptionPositionData)pairs.GetRow(0)).SecurityID, ((AppOptionPositionData)pairs.GetRow(1)).SecurityID });
                    pairs.FocusedRowHandle = 0;
                    pairs.SelectRow(0);
                    OnDialog<InputCombOrderVw>(() => typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Field<Control>(view, "gcCombOrders"), new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) }), dialog =>
                    {
                        Field<SpinEdit>(dialog, "speVolume").Value = 3;
                        Field<SimpleButton>(dialog, "sbtnOk").PerformClick();
                    });

                    var combine = SynoRiaTests.Next(combines);
                    Func<string, object> field = f => StockCounter.Field(combine, f);
                    Assert.Equal(new object[] { "C10004000", '1', (char)49, (char)48, 3, "I000323", "O000323" },
                        new[] { field("SecurityID"), field("ExchangeID"), field("CombinationStrategy"), field("CombDirection"), field("Volume"), field("InvestorID"), field("ShareholderID") });

                    // both legs closed (the counter now answers them with none left): picking a strategy lists no pair any more
                    IntPtr[] held = OptionCounter.Counter.Rows["OnRspQryPosition"];
                    try
                    {
                        IntPtr[] closed = OptionCounter.Counter.Rows["OnRspQryPosition"] = new[] { "10004000|2", "10004001|3" }.Select(leg => StockCounter.Struct("CTORATstpSPPositionField",
                            "InvestorID", "I000323", "ShareholderID", "O000323", "SecurityID", leg.Split('|')[0], "ExchangeID", '1', "MarketID", '1', "PosiDirection", leg[9], "HedgeFlag", '1')).ToArray();
                        for (int i = 0; i < closed.Length; i++) OptionCounter.Push("OnRspQryPosition", closed[i], OptionCounter.Counter.Ok(), 0, i == closed.Length - 1);
                        Assert.True(Until(() => Counter.Positions.GetOptionPositions().All(p => p.Position == 0)), "the legs were not closed");
                        Field<ComboBoxEdit>(view, "cbStrgs").SelectedIndex = 1;
                        Assert.True(Until(() => pairs.RowCount == 0), "the closed legs are still listed as a pair");
                    }
                    finally
                    {
                        OptionCounter.Counter.Rows["OnRspQryPosition"] = held;
                        for (int i = 0; i < held.Length; i++) OptionCounter.Push("OnRspQryPosition", held[i], OptionCounter.Counter.Ok(), 0, i == held.Length - 1);
                        Assert.True(Until(() => Counter.Positions.GetOptionPositions().Any(p => p.SecurityID == "10004000" && p.Position == 10)), "the positions were not restored");
                    }
                }
                finally
                {
                    form.Close();
                }
            }
        }
    }
}

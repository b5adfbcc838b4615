using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Framework.Layout;
using Jallazo.OptionTrade;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.OptionTrade: the 期权 menu and the windows it opens. </summary>
    public class OptionTradeTests
    {
        public OptionTradeTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        internal static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        internal static void MouseClick(Control c)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary> The open window with this caption (the menus show their windows, not pages). </summary>
        internal static Form OpenForm(string text)
        {
            Application.DoEvents();
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Text == text && f.Visible);
            Assert.True(form != null, text + " not open; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.Text)));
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
                    Application.DoEvents();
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
        /// 期权 › 银衍转账 opens the bank-option transfer window, which asks for the option account's bank transfers;
        /// 期权 › 柜台间调拨 › 柜台间资金调拨 opens the option counter-to-counter window, which asks for both directions.
        /// </summary>
        [Fact]
        public void OptionTransferMenusOpenTheirTransferWindows()
        {
            StartTests.Started();
            using (new ShellTests.MessageBus())
            using (var sent = new SentRequests())
            {
                XtraTabLayoutManager layout = OptionShell();
                Func<char> queried = () => sent.Next<ManageDeposite40Request>("ManageDeposite", AppWorkingFlowType.OptionReqQueryBankAccountDetail).OptionQryFundTransferDetailField.TransferDirection;

                ShellTests.Menu(layout, "期权", "银衍转账").MenuBtn.PerformClick();
                Form bank = OpenForm("银衍转账");
                Assert.Equal('3', queried());
                bank.Close();

                ModuleMenuItemData counters = ShellTests.Menu(layout, "期权", "柜台间资金调拨");
                Assert.Equal("柜台间调拨", counters.MenuSecondRootCaption);
                counters.MenuBtn.PerformClick();
                Form counter = OpenForm("柜台间资金调拨（期权）");
                Assert.Equal(new[] { '3', '2' }, new[] { queried(), queried() });
                counter.Close();
            }
        }
    }
}

using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.OptionTrade;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.OptionTrade: the 备兑锁定 page of the option trade form. </summary>
    public class OptionTradeTests
    {
        public OptionTradeTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void MouseClick(Control c)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary>
        /// The user picks 锁定, the Shenzhen market and an ETF: each choice asks for the lockable volume of the chosen ETF; with the answer shown, a lock of 0 is refused,
        /// a lock over the answer needs the user's yes (declined: nothing sent), and a lock within it leaves as a lock
        /// request for that ETF on SZSE with the entered volume.
        /// </summary>
        [Fact]
        public void CoveredLockAsksTheLockableVolumeAndSendsTheCheckedLock()
        {
            StartTests.Started();
            using (var sent = new SentRequests())
            using (var form = new Form())
            {
                var view = new OptionLockVw();
                form.Controls.Add(view);
                form.Show();
                Application.DoEvents();
                Assert.NotNull(view.presenter);

                Field<RadioGroup>(view, "rgLockDirs").SelectedIndex = 0;
                Field<ComboBoxEdit>(view, "cbeMarkets").SelectedIndex = 1;
                Field<ComboBoxEdit>(view, "cbeStocks").SelectedIndex = 2;
                Func<string> queried = () => sent.Next<ManageOrderRequest>("ManageOrder", AppWorkingFlowType.TradeQry_MaxLockVol).QryOptionMaxLockVol.SecurityID;
                Assert.Equal(new[] { "510050", "159919" }, new[] { queried(), queried() });
                var query = sent.Next<ManageOrderRequest>("ManageOrder", AppWorkingFlowType.TradeQry_MaxLockVol).QryOptionMaxLockVol;
                Assert.Equal("159915", query.SecurityID);
                Assert.Equal((char)TTORATstpSPExchangeIDType.SZSE, query.ExchangeID);

                view.UpdateMaxLockVolume(new AppOptionInquiryMaxLockVolumeData { SecurityID = "159915", Volume = 800 });
                Application.DoEvents();
                Assert.Equal("800", Field<TextEdit>(view, "teMaxLockVol").Text);
                var volume = Field<SpinEdit>(view, "seLockVol");
                var button = Field<SimpleButton>(view, "sbtnLock");

                volume.Value = 0;
                Assert.Equal(new[] { "无效的锁定/解锁数量。" }, ShellTests.MessagesDuring(() => MouseClick(button)));
                volume.Value = 900;
                Assert.Equal(new[] { "申报锁定/解锁的数量超出最大数量，是否继续?" }, ShellTests.MessagesDuring(() => MouseClick(button)));
                volume.Value = 300;
                Assert.Empty(ShellTests.MessagesDuring(() => MouseClick(button)));

                var lockReq = sent.Next<ManageOrderRequest>("ManageOrder", AppWorkingFlowType.TradeReq_LockInsert).OptionLockInsert;
                Assert.Equal("159915", lockReq.SecurityID);
                Assert.Equal((char)TTORATstpSPExchangeIDType.SZSE, lockReq.ExchangeID);
                Assert.Equal((char)TTORATstpSPLockTypeType.SPLock, lockReq.LockType);
                Assert.Equal(300, lockReq.Volume);
                Assert.DoesNotContain(sent.All(), s => s.Item2.WorkingFlowType == AppWorkingFlowType.TradeReq_LockInsert);
            }
        }
    }
}

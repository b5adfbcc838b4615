using System;
using System.Reflection;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.SharedControls: the panels the trade forms share. </summary>
    public class SharedControlsTests
    {
        public SharedControlsTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary>
        /// 修改 of a saved TWAP+ setting (对手方最优, orders every 5 s; a price without offset allows 3 to 600 s): the dialog
        /// shows 5 s on both sides, not the 10 s minimum of the price type it starts with.
        /// </summary>
        [Fact]
        public void SavedTwapPlusIntervalOpensForEditingAsSaved()
        {
            var saved = new Jallazo.Common.MetaData.BTRStrategySetting { TradeMethod = TradeMethodType.TWAPAdd, PriceType = 'e', OrderInsertFreq = 5, StartTime = "09:30:00", EndTime = "14:50:00" };
            using (var form = new BTRStrategySettingFormEx(saved, "600000", true, "修改"))
            {
                Assert.Equal(5m, TestHelpers.Field<DevExpress.XtraEditors.SpinEdit>(form, "spinTWAPAddFreq").Value);
                Assert.Equal(5m, TestHelpers.Field<DevExpress.XtraEditors.SpinEdit>(form, "spinTWAPAddFreq_Sell").Value);
            }
        }

        /// <summary>
        /// 篮子交易(证券), logged in while today's trades are still being fetched: 刷新 under its trade lists says so and
        /// stays usable (only a refresh sent on, whose answer re-enables it, disables it).
        /// </summary>
        [Fact]
        public void StockRefreshWhileTodaysDataSyncsStaysUsable()
        {
            StockCounter.LogIn();
            QryTodayOrderAndTradeFlag flags = Global.StockTodayQryFlag;
            try
            {
                RefreshWhileSyncing("Jallazo.Stock", "StockModuleController", "普通", "btnRefsh", () => Global.StockTodayQryFlag = new QryTodayOrderAndTradeFlag());
            }
            finally
            {
                Global.StockTodayQryFlag = flags;
            }
        }

        /// <summary> The same on 篮子交易(两融), whose trade lists are the credit panel's. </summary>
        [Fact]
        public void CreditRefreshWhileTodaysDataSyncsStaysUsable()
        {
            StartTests.Started();
            CreditCounter.LogIn();
            QryTodayOrderAndTradeFlag flags = Global.CreditTodayQryFlag;
            try
            {
                RefreshWhileSyncing("Jallazo.Credit", "CreditModuleController", "两融", "btn_Refsh", () => Global.CreditTodayQryFlag = new QryTodayOrderAndTradeFlag());
            }
            finally
            {
                Global.CreditTodayQryFlag = flags;
            }
        }

        /// <summary> The module's 篮子交易 opened in a shown shell; today's trades made not yet fetched; 刷新 under its trade lists clicked: the still-syncing message, and 刷新 still usable. </summary>
        private static void RefreshWhileSyncing(string module, string entry, string menu, string button, Action syncing)
        {
            ShellTests.BaseDataLoaded();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            try
            {
                using (new ShellTests.MessageBus())
                {
                    ShellTests.Load(layout, module, entry);
                    ShellTests.Menu(layout, menu, "篮子交易").MenuBtn.PerformClick();
                    Application.DoEvents();
                    var refresh = TestHelpers.Field<Control>(TestHelpers.Field<Control>(ShellTests.Page(layout), "tradeDisplayCtrl"), button);
                    Assert.True(refresh.Enabled);
                    syncing();

                    Assert.Equal(new[] { "当日数据同步中..." }, ShellTests.MessagesDuring(() => typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(refresh, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) })));
                    Assert.True(refresh.Enabled);
                }
            }
            finally
            {
                layout.OwnerForm.Close();
            }
        }

        /// <summary>
        /// The credit asset panel: the user folds the asset details away; the choice is saved for the account, and what
        /// the next start reads back (LoadUserCustomConifg) folds a newly opened panel.
        /// </summary>
        [Fact]
        public void FoldedCreditAssetDetailsAreSavedAndReadBackForTheAccount()
        {
            string user = Global.LoginedCreditUserId;
            Global.LoginedCreditUserId = "tests2-credit";
            try
            {
                UserCustomConifg cfg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.CreditAsset, "tests2-credit");
                cfg.IsShowAssetDetail = true;
                UserCustomConifgHelper.Instance.SaveUserCustomConifg(cfg);
                using (var form = new Form())
                {
                    var panel = new CreditAssetControl();
                    form.Controls.Add(panel);
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal(225, panel.Height);
                    typeof(CreditAssetControl).GetMethod("LcHideAsset_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { null, null });
                    Assert.NotEqual(225, panel.Height);
                }

                Assert.False(cfg.IsShowAssetDetail);
                cfg.IsShowAssetDetail = true;
                UserCustomConifgHelper.Instance.LoadUserCustomConifg();
                Assert.False(UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.CreditAsset, "tests2-credit").IsShowAssetDetail);

                using (var form = new Form())
                {
                    var panel = new CreditAssetControl();
                    form.Controls.Add(panel);
                    form.Show();
                    Application.DoEvents();
                    Assert.NotEqual(225, panel.Height);
                }
            }
            finally
            {
                Global.LoginedCreditUserId = user;
            }
        }
    }
}

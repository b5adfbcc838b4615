using System;
using System.Reflection;
using System.Windows.Forms;
using Jallazo.Common;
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

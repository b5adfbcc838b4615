/*
 * Checks that folding the credit asset panel's details is saved to the account's user config, and
 * that the saved choice survives a reload and shapes a panel opened later. The test saves a config
 * with details shown and opens a panel, which starts at its full height of 225. It then invokes
 * the private fold handler by reflection, reloads the config from storage and opens a second
 * panel, which must start folded. The panel reads the logged-in credit user id from a global, so
 * that id is swapped for a test account and restored in finally.
 */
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
            // Each test sets the working directory to the folder StartTests.AppFolder reports, so
            // relative paths used by the code under test resolve there.
            Environment.CurrentDirectory = StartTests.AppFolder();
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
                // Starting with details shown makes the fold visible: the first panel must open at
                // 225 and then change height.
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

                // The handler writes into the same cached config object, so the flag is already
                // false here. Setting it back to true in memory before reloading shows that the
                // false read afterwards comes from storage, not from the cache.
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

/*
 * Drives the 资产 menus of the MyAsset module inside a real shell window and watches what the user
 * would see. The tests observe the current page caption, the messages raised while clicking, and
 * the requests the rate-query windows send. ShellTests builds the shell, loads the module by name
 * and finds menu items by root and caption. MessageBus collects the messages raised during an
 * action. SentRequests replaces the back-end adapter so queries can be read back. Global state the
 * tests change (the logged-in mobile number, open forms) is restored in finally blocks, so a
 * failing assertion does not leak into later tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using Xunit;
using static Jallazo.Tests.TestHelpers;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.MyAsset: the 资产 menu and the pages it opens. </summary>
    public class MyAssetTests
    {
        public MyAssetTests()
        {
            // Module files and configuration are found relative to the application folder, so
            // every test starts from it.
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary>
        /// 综合查询 › 当日信息查询 opens its page; 资产分析 without a stock login asks for a logged-in mobile number and
        /// opens nothing, and with one opens 资产分析.
        /// </summary>
        [Fact]
        public void AssetMenusOpenTheirPagesAndAnalysisNeedsAMobileLogin()
        {
            StartTests.Started();
            ShellTests.BaseDataLoaded();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            // The logged-in mobile number is global. It is saved here and put back in finally,
            // because this test sets it to null and then to a number.
            string mobile = Global.LoginedMobileNo;
            using (StockCounter.Aside())
            using (new ShellTests.MessageBus())
            {
                try
                {
                    ShellTests.Load(layout, "Jallazo.MyAsset", "MyAssetModuleController");
                    ModuleMenuItemData today = ShellTests.Menu(layout, "资产", "当日信息查询");
                    // The 当日信息查询 item must sit inside the 综合查询 sub-menu, not only exist under 资产.
                    Assert.Contains(today.MenuBtnLink, QueryMenu(layout).SecondMenu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>());

                    today.MenuBtn.PerformClick();
                    Assert.Equal("当日信息查询", layout.CurPageCaption);

                    // Null means no mobile login. 资产分析 must then refuse with a message and leave
                    // the current page as it was.
                    Global.LoginedMobileNo = null;
                    ModuleMenuItemData analysis = ShellTests.Menu(layout, "资产", "资产分析");
                    Assert.Equal(new[] { "请先登录手机号" }, ShellTests.MessagesDuring(analysis.MenuBtn.PerformClick));
                    Assert.Equal("当日信息查询", layout.CurPageCaption);

                    // Any non-null number counts as logged in here. The same click now raises no
                    // message and switches the page.
                    Global.LoginedMobileNo = "13800000000";
                    Assert.Empty(ShellTests.MessagesDuring(analysis.MenuBtn.PerformClick));
                    Assert.Equal("资产分析", layout.CurPageCaption);
                }
                finally
                {
                    Global.LoginedMobileNo = mobile;
                    layout.OwnerForm.Close();
                }
            }
        }

        /// <summary>
        /// 资产 › 综合查询 › 保证金率查询 and 手续费率查询 are in the menu and open their windows; 查询 with no contract picked is
        /// refused, and with a futures contract picked sends the margin-rate (and commission-rate) query for it.
        /// </summary>
        [Fact]
        public void RateQueryMenusOpenTheirFormsAndQueryThePickedContract()
        {
            StartTests.Started();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            // PrmKey of this contract is what the picker is set to below. Its SecurityId and
            // ExchangeId are what the sent queries must carry.
            var contract = new Jallazo.Common.MetaData.AppInstrumentData { SecurityId = "rb2501", ExchangeId = "SHFE", SecurityName = "螺纹钢2501" };
            try
            {
                using (new ShellTests.MessageBus())
                using (var sent = new SentRequests())
                {
                    ShellTests.Load(layout, "Jallazo.MyAsset", "MyAssetModuleController");
                    // The sub-menu's links are read once, and each rate-query item must be among
                    // them.
                    var queries = QueryMenu(layout).SecondMenu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().ToList();

                    foreach (string caption in new[] { "保证金率查询", "手续费率查询" })
                    {
                        ModuleMenuItemData menu = ShellTests.Menu(layout, "资产", caption);
                        Assert.Contains(menu.MenuBtnLink, queries);
                        menu.MenuBtn.PerformClick();
                        // Single fails if the click opened no window or opened two with the same
                        // title, so exactly one window must be open per caption.
                        Form form = Application.OpenForms.Cast<Form>().Single(f => f.Text == caption);
                        // Lets the new window's pending load and layout messages run before its
                        // private controls are read.
                        Application.DoEvents();
                        // Field reads a private field of the form by name. Renaming btnQry,
                        // lueSecurity, teVolume or lcMargin in the form breaks the test at this
                        // point.
                        var button = Field<DevExpress.XtraEditors.SimpleButton>(form, "btnQry");

                        // With no contract picked, 查询 must only show this message. No query may be
                        // sent, otherwise the sent.Next calls below would match an earlier, empty
                        // request.
                        Assert.Equal(new[] { "无效的合约." }, ShellTests.MessagesDuring(button.PerformClick));
                        var picker = Field<SecurityLookupEditor>(form, "lueSecurity");
                        picker.InitDataSource(new List<Jallazo.Common.MetaData.AppInstrumentData> { contract });
                        // The second click, with the contract picked, is the one that queues the
                        // query read back after the loop.
                        picker.SetupEditValue(contract.PrmKey);
                        button.PerformClick();
                        if (caption == "保证金率查询")
                        {
                            // the rate answered, 2 lots typed, a tick for rb2501 queued, then 螺纹钢2505 (multiplier 20) picked
                            // before the tick is shown: no margin of rb2501's price times rb2505's multiplier is shown
                            var other = new Jallazo.Common.MetaData.AppInstrumentData { SecurityId = "rb2505", ExchangeId = "SHFE", SecurityName = "螺纹钢2505", VolumeMultiple = 20 };
                            picker.InitDataSource(new List<Jallazo.Common.MetaData.AppInstrumentData> { contract, other });
                            picker.SetupEditValue(contract.PrmKey);
                            Field<Control>(form, "teVolume").Text = "2";
                            ((Jallazo.MyAsset.QryInstMarginRateForm)form).UpdateInstMarginRate(new Jallazo.Common.MetaData.CtpInstrumentMarginRate(new FTDC_TraderApi.CThostFtdcInstrumentMarginRateField { InstrumentID = "rb2501", LongMarginRatioByMoney = 0.12 }));
                            Application.DoEvents();
                            ((Jallazo.MyAsset.QryInstMarginRateForm)form).UpdateMarket(new Jallazo.Common.MetaData.AppMarketData { SecurityId = "rb2501", LastPrice = 3500 });
                            picker.SetupEditValue(other.PrmKey);
                            Application.DoEvents();
                            // 16800.00 is 2 lots × 3500 (rb2501's price) × 20 (rb2505's
                            // multiplier) × 0.12 (rb2501's long margin ratio), the value a stale
                            // tick combined with the newly picked contract would show.
                            Assert.NotEqual("16800.00", Field<Control>(form, "lcMargin").Text);
                        }
                        form.Close();
                    }

                    // Next removes the request it returns, so each query is matched once. It waits
                    // up to 10 s, since the queue hands requests on asynchronously.
                    var margin = sent.Next<ManageQueryPositionRequest>("ManageQueryPosition", AppWorkingFlowType.FLOW_MANAGE_INSTRUMENT_MARGIN_RATE);
                    Assert.Equal("rb2501/SHFE", margin.CtpQryInstMarginRate.InstrumentID + "/" + margin.CtpQryInstMarginRate.ExchangeID);
                    var fee = sent.Next<ManageQueryPositionRequest>("ManageQueryPosition", AppWorkingFlowType.FLOW_MANAGE_INSTRUMENT_COMMISSIONRATE);
                    Assert.Equal("rb2501/SHFE", fee.CtpQryInstCommissionRate.InstrumentID + "/" + fee.CtpQryInstCommissionRate.ExchangeID);
                }
            }
            finally
            {
                layout.OwnerForm.Close();
            }
        }

        /// <summary> 资产 › 综合查询, the sub-menu (its 综合查询 item opens the history report page). </summary>
        private static ModuleMenuItemData QueryMenu(XtraTabLayoutManager layout)
        {
            // Single requires exactly one second-level 综合查询 item under 资产.
            return ShellTests.Menus(layout).Single(m => m.MenuRootCaption == "资产" && m.MenuItemCaption == "综合查询" && m.IsSecondLevelMenu);
        }

    }
}

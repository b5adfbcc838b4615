using System;
using System.Linq;
using Jallazo.Common;
using Jallazo.Framework.Layout;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.MyAsset: the 资产 menu and the pages it opens. </summary>
    public class MyAssetTests
    {
        public MyAssetTests()
        {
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
            string mobile = Global.LoginedMobileNo;
            using (StockCounter.Aside())
            using (new ShellTests.MessageBus())
            {
                try
                {
                    ShellTests.Load(layout, "Jallazo.MyAsset", "MyAssetModuleController");
                    ModuleMenuItemData today = ShellTests.Menu(layout, "资产", "当日信息查询");
                    Assert.Contains(today.MenuBtnLink, ShellTests.Menu(layout, "资产", "综合查询").SecondMenu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>());

                    today.MenuBtn.PerformClick();
                    Assert.Equal("当日信息查询", layout.CurPageCaption);

                    Global.LoginedMobileNo = null;
                    ModuleMenuItemData analysis = ShellTests.Menu(layout, "资产", "资产分析");
                    Assert.Equal(new[] { "请先登录手机号" }, ShellTests.MessagesDuring(analysis.MenuBtn.PerformClick));
                    Assert.Equal("当日信息查询", layout.CurPageCaption);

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
    }
}

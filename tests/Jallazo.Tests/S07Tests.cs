extern alias S07Module;
extern alias CreditModule;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Jallazo.Common;
using Jallazo.Framework.Layout;
using Jallazo.ModuleController;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.S07: the 算法交易(两融) page, which the credit module's menu opens. </summary>
    public class S07Tests
    {
        public S07Tests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary>
        /// With S07 and Credit loaded, 两融/算法交易 opens S07's page: it joins the tabs, is selected, and the size the
        /// shell settles for it reaches the view.
        /// </summary>
        [Fact]
        public void CreditAlgoTradeMenuOpensTheS07Page()
        {
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            var sized = new List<string>();
            layout.OnControlSizeSettled += (caption, w, h) => sized.Add(caption);
            try
            {
                using (new ShellTests.MessageBus())
                {
                    ShellTests.Load(layout, "Jallazo.S07", "S07TPOVController");
                    ShellTests.Load(layout, "Jallazo.Credit", "CreditModuleController");
                    ShellTests.Menu(layout, "两融", "算法交易").MenuBtn.PerformClick();
                    Application.DoEvents();

                    Assert.Equal("算法交易(两融)", layout.CurPageCaption);
                    Assert.IsType<S07Module::Jallazo.S07.S07MainViewFrm_v2>(ShellTests.Page(layout));
                    Assert.Equal(new[] { "算法交易(两融)" }, sized);
                }
            }
            finally
            {
                layout.OwnerForm.Close();
            }
        }

        /// <summary>
        /// Logged in to credit while today's trades are still being fetched: 刷新 on the trade pool says so and stays
        /// usable (only a fund-flow query on its way, whose answer re-enables it, disables it).
        /// </summary>
        [Fact]
        public void RefreshWhileTodaysDataSyncsStaysUsable()
        {
            StartTests.Started();
            ShellTests.BaseDataLoaded();
            CreditCounter.LogIn();
            QryTodayOrderAndTradeFlag flags = Global.CreditTodayQryFlag;
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            try
            {
                using (new ShellTests.MessageBus())
                {
                    ShellTests.Load(layout, "Jallazo.S07", "S07TPOVController");
                    ShellTests.Load(layout, "Jallazo.Credit", "CreditModuleController");
                    ShellTests.Menu(layout, "两融", "算法交易").MenuBtn.PerformClick();
                    Control page = ShellTests.Page(layout);
                    Type view = typeof(S07Module::Jallazo.S07.S07MainViewFrm_v2);
                    var refresh = (SimpleButton)view.GetField("btn_Refsh", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                    Global.CreditTodayQryFlag = new QryTodayOrderAndTradeFlag();

                    Assert.Equal(new[] { "当日数据同步中..." }, ShellTests.MessagesDuring(() =>
                        view.GetMethod("btn_Refsh_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { refresh, EventArgs.Empty })));
                    Assert.True(refresh.Enabled);
                }
            }
            finally
            {
                Global.CreditTodayQryFlag = flags;
                layout.OwnerForm.Close();
            }
        }

        /// <summary>
        /// A local basket; 篮子 POV, TWAP and 循环TWAP with 上限 chosen and its box emptied: 下单 says 无效价格 and keeps the
        /// window (the text was parsed as it stood, and the FormatException ended the click with no word to the user).
        /// </summary>
        [Fact]
        public void BasketOrderWithAnEmptyLimitSaysSo()
        {
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            try
            {
                using (new ShellTests.MessageBus())
                {
                    ShellTests.Load(layout, "Jallazo.S07", "S07TPOVController");
                    ShellTests.Load(layout, "Jallazo.Credit", "CreditModuleController");
                    ShellTests.Menu(layout, "两融", "算法交易").MenuBtn.PerformClick();
                    Control page = ShellTests.Page(layout);
                    ((Jallazo.Cache.Mvp.GBasketCache)Jallazo.Cache.Mvp.AppCacheFactory.GetCacheInstance("GBasketCache")).DumpLocalBaskets(new Jallazo.Common.MetaData.GBasketData("限价篮子")
                        { BasketType = "local", BasketItems = { new Jallazo.Common.MetaData.GBasketItemData { StockID = "600000", ExchangeID = "SSE", Volume = 100 } } });
                    foreach (string[] algo in new[] { new[] { "POV", "TPOV", "PlaceTPOVOrderBtn" }, new[] { "TWAP", "TWAP", "PlaceNTWAPOrderBtn" }, new[] { "TwapAdd", "TWAPAdd", "PlaceTWAPAddOrderBtn" } })
                    {
                        bool open = false;
                        List<string> said = SystemMenuTests.Drive(() => SystemMenuTests.MouseClick(TestHelpers.Field<Control>(page, "btn_" + algo[0])),
                            SystemMenuTests.OnForm<S07Module::Jallazo.S07.separate_make.CombOrderForm>(form =>
                            {
                                TestHelpers.Field<XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = TestHelpers.Field<XtraTabPage>(form, "xtBasket");
                                Application.DoEvents();
                                var basket = TestHelpers.Field<Control>(form, "s07BasketCombOrderSettingForm");
                                TestHelpers.Field<ComboBoxEdit>(basket, "cmbLimitPriceType" + algo[1]).SelectedIndex = 1;
                                TestHelpers.Field<TextEdit>(basket, "txt" + algo[1] + "UPPrice").Text = "";
                                try { SystemMenuTests.Click(TestHelpers.Field<SimpleButton>(basket, algo[2])); open = form.Visible; }
                                finally { form.Close(); }
                            }));
                        Assert.Equal(new[] { "无效价格" }, said);
                        Assert.True(open, algo[0] + " closed its window");
                    }
                }
            }
            finally
            {
                layout.OwnerForm.Close();
            }
        }
    }
}

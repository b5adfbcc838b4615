extern alias CreditModule;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Framework.Layout;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.Credit: the jobs of the 两融 menu, each from its menu item. </summary>
    public class CreditJobsTests
    {
        public CreditJobsTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary> A shown shell with the credit module (and the others named) loaded as the app loads them; the test runs inside. </summary>
        private static void InShell(Action<XtraTabLayoutManager> test, params string[] modules)
        {
            StartTests.Started();
            ShellTests.BaseDataLoaded();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            try
            {
                using (new ShellTests.MessageBus())
                {
                    ShellTests.Load(layout, "Jallazo.Credit", "CreditModuleController");
                    for (int i = 0; i < modules.Length; i += 2) ShellTests.Load(layout, modules[i], modules[i + 1]);
                    test(layout);
                }
            }
            finally
            {
                layout.OwnerForm.Close();
            }
        }

        private static void Pump(int ms)
        {
            for (DateTime end = DateTime.UtcNow.AddMilliseconds(ms); DateTime.UtcNow < end; Thread.Sleep(20)) Application.DoEvents();
        }

        /// <summary> The open forms of a type the action opened (closed again afterwards). </summary>
        private static List<T> Opened<T>(Action act) where T : Form
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            act();
            Pump(200);
            List<T> opened = Application.OpenForms.OfType<T>().Where(f => !before.Contains(f)).ToList();
            foreach (T f in opened) f.Close();
            return opened;
        }

        /// <summary>
        /// 篮子交易 opens its page, and the page's refresh threads find a window for their grids (its trade view and
        /// basket grid sit in the page), so the process lives on.
        /// </summary>
        [Fact]
        public void BasketMenuOpensThePageWithItsGrids()
        {
            InShell(layout =>
            {
                ShellTests.Menu(layout, "两融", "篮子交易").MenuBtn.PerformClick();
                Pump(1500);

                Assert.Equal("篮子交易(两融)", layout.CurPageCaption);
                Control page = ShellTests.Page(layout);
                var grid = (Control)page.GetType().GetField("gridcreditBasket", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                var trades = (Control)page.GetType().GetField("tradeDisplayCtrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                Assert.True(page.Contains(grid) && page.Contains(trades));
            });
        }

        /// <summary> The three fund-transfer menus open MyAsset's credit transfer forms: 柜台间, 银证 and 节点间. </summary>
        [Fact]
        public void TransferMenusOpenTheCreditTransferForms()
        {
            InShell(layout =>
            {
                Func<string, Action> click = caption => () => ShellTests.Menu(layout, "两融", caption).MenuBtn.PerformClick();
                List<Form> counters = Opened<Form>(click("柜台间资金调拨"));
                List<Form> bank = Opened<Form>(click("银证转账"));
                List<Form> nodes = Opened<Form>(click("节点间资金调拨"));

                Assert.Equal(new[] { "DepositeForm" }, counters.Select(f => f.GetType().Name));
                Assert.Equal(new[] { "DepositeForm" }, bank.Select(f => f.GetType().Name));
                Assert.NotSame(counters[0], bank[0]);
                Assert.Equal(new[] { "DepositeAcrsNode" }, nodes.Select(f => f.GetType().Name));
            }, "Jallazo.MyAsset", "MyAssetModuleController");
        }

        /// <summary> 深度秩序 › 综合查询 opens the credit deep-order query page. </summary>
        [Fact]
        public void DeepOrderQueryMenuOpensTheCreditQueryPage()
        {
            InShell(layout =>
            {
                ShellTests.Menu(layout, "两融", "综合查询").MenuBtn.PerformClick();

                Assert.Equal("综合查询", layout.CurPageCaption);
                Assert.IsType<CreditModule::Jallazo.Credit.DeepOrder.DeepOrderQueryView>(ShellTests.Page(layout));
            });
        }
    }
}

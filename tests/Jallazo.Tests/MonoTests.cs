using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using Xunit;
using static Jallazo.Tests.TestHelpers;

namespace Jallazo.Tests
{
    /// <summary> What the client does under Mono as it does on Windows: folders it makes, drop-down picks (DevExpress stand-in). </summary>
    public class MonoTests
    {
        public MonoTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary> 普通>条件单 as the user opens it: the page in a new shell (the client after a restart). </summary>
        private static Control OpenConditionalOrderPage(XtraTabLayoutManager layout)
        {
            layout.OwnerForm.Show();
            ShellTests.Load(layout, "Jallazo.Stock", "StockModuleController");
            ShellTests.Menu(layout, "普通", "条件单").MenuBtn.PerformClick();
            Application.DoEvents();
            return ShellTests.Page(layout);
        }

        /// <summary>
        /// A condition order created on the 条件单 page is kept in the page's local file, in the nested folder
        /// nativ/CondOrder, and the page of the restarted client shows it again.
        /// </summary>
        [Fact]
        public void CreatedConditionOrderIsKeptInNativCondOrderAndShownAfterARestart()
        {
            StartTests.Started();
            string file = Path.Combine("nativ", "CondOrder", Global.LoginedStockUserIdAll + ".json");
            File.Delete(file);
            bool multiNode = Global.IsSTKMultiNode;
            Global.IsSTKMultiNode = true;
            var order = new CondOrderInputParam { TimeId = "T" + DateTime.Now.Ticks, SecurityID = "600000", SecurityName = "样本银行", ExchangeID = '1', Direction = '0', Volume = 100, LimitPrice = 10.5, AssetType = AppAssetType.Stock };
            try
            {
                using (new ShellTests.MessageBus())
                {
                    XtraTabLayoutManager before = ShellTests.Shell();
                    try
                    {
                        Control page = OpenConditionalOrderPage(before);
                        page.GetType().GetMethod("ConditionalInputCtrl_OnCreateCondOrder", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(page, new object[] { null, new CondOrderCreateEventArgs { InputParams = new List<CondOrderInputParam> { order } } });
                    }
                    finally
                    {
                        before.OwnerForm.Close();
                    }
                }
                Assert.True(File.Exists(file), file);

                using (new ShellTests.MessageBus())
                {
                    XtraTabLayoutManager after = ShellTests.Shell();
                    try
                    {
                        var shown = Field<System.Collections.IDictionary>(OpenConditionalOrderPage(after), "condOrderSrc");
                        Assert.True(Until(() => shown.Contains(order.TimeId)), "the kept order is not shown");
                    }
                    finally
                    {
                        after.OwnerForm.Close();
                    }
                }
            }
            finally
            {
                Global.IsSTKMultiNode = multiNode;
            }
        }

        /// <summary> 普通>策略交易>预埋单 as the user opens it (the page, not the window: the default setting), in a new shell. </summary>
        private static Control OpenPreplacedOrderPage(XtraTabLayoutManager layout)
        {
            layout.OwnerForm.Size = new Size(1600, 1000);
            layout.OwnerForm.Show();
            ShellTests.Load(layout, "Jallazo.Stock", "StockModuleController");
            ShellTests.Menu(layout, "普通", "预埋单").MenuBtn.PerformClick();
            Application.DoEvents();
            Application.DoEvents();
            return ShellTests.Page(layout);
        }

        /// <summary>
        /// On the 预埋单 page the user picks 600000, types a price and a volume and presses 买入预埋: the pre-placed order
        /// is saved in the nested folder nativ/ymd, and the page of the restarted client lists it again.
        /// </summary>
        [Fact]
        public void PreplacedStockOrderIsSavedInNativYmdAndListedAfterARestart()
        {
            StockCounter.LogIn();
            string file = Path.Combine("nativ", "ymd", "s_" + Global.LoginedStockInvestorID + ".json");
            File.Delete(file);
            using (new ShellTests.MessageBus())
            {
                XtraTabLayoutManager before = ShellTests.Shell();
                try
                {
                    Control page = OpenPreplacedOrderPage(before);
                    var input = Field<StockOrderInputVw>(page, "vw_order_input");
                    LookUpEdit lookup = Field<LookUpEdit>(Field<SecurityLookupEditor>(input, "lkueSecurity"), "lue_Security");
                    Pick(lookup, r => ((AppInstrumentData)r).SecurityId == "600000");
                    Field<TextEdit>(input, "tePrice").Text = "10.5";
                    Field<TextEdit>(input, "teVolume").Text = "200";

                    Assert.Empty(ShellTests.MessagesDuring(() => typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Field<Control>(input, "smbtnDirection"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) })));
                }
                finally
                {
                    before.OwnerForm.Close();
                }
            }
            Assert.True(File.Exists(file), file);

            using (new ShellTests.MessageBus())
            {
                XtraTabLayoutManager after = ShellTests.Shell();
                try
                {
                    var listed = Field<BindingSource>(OpenPreplacedOrderPage(after), "bs_ymd");
                    Assert.True(Until(() => listed.Count > 0), "the saved order is not listed");
                    var order = (AppStockYmdOrderData)Assert.Single(listed);
                    Assert.Equal("600000", order.SecurityID);
                    Assert.Equal(200, order.volume);
                    Assert.Equal(10.5, order.price);
                    Assert.Equal(StockCounter.Node.nodeId, order.ServerID);
                }
                finally
                {
                    after.OwnerForm.Close();
                }
            }
        }

        /// <summary> The user clicks into the editor, opens its list and clicks the row (Mono's list closes on the mouse-up). </summary>
        internal static void Pick(Control editor, int row)
        {
            editor.Focus();
            Application.DoEvents();
            var combo = (ComboBox)editor.Controls[0];
            combo.DroppedDown = true;
            Application.DoEvents();
            var list = Field<Control>(combo, "listbox_ctrl");
            var at = new Point(5, combo.ItemHeight * row + combo.ItemHeight / 2);
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
            Application.DoEvents();
        }

        /// <summary> The user picks the row the test finds, once the editor lists it. </summary>
        internal static void Pick(Control editor, Func<object, bool> row)
        {
            Func<List<object>> rows = () => ((ComboBox)editor.Controls[0]).Items.Cast<object>().ToList();
            Assert.True(Until(() => rows().Any(row)), "not in the list");
            Pick(editor, rows().FindIndex(r => row(r)));
        }
    }
}

extern alias StockModule;
extern alias CreditModule;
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
using Jallazo.MyAsset;
using Jallazo.SharedControls;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> What the client does under Mono as it does on Windows: folders it makes, drop-down picks (DevExpress stand-in), windows whose designers Mono refuses. </summary>
    public class MonoTests
    {
        public MonoTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        private static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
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
                        Assert.True(shown.Contains(order.TimeId));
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
                    var rows = ((ComboBox)lookup.Controls[0]).Items.Cast<AppInstrumentData>().ToList();
                    Pick(lookup, rows.FindIndex(r => r.SecurityId == "600000"));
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
                    var listed = (List<AppStockYmdOrderData>)Field<BindingSource>(OpenPreplacedOrderPage(after), "bs_ymd").DataSource;
                    AppStockYmdOrderData order = Assert.Single(listed);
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

        private static AppInstrumentData Security(string id, string name)
        {
            return new AppInstrumentData { SecurityId = id, SecurityName = name, ExchangeId = "SSE", exchangeId = '1' };
        }

        /// <summary> 资产>我的资产>批量下单: a security picked from the lookup's list becomes the form's security, and so does a second one. </summary>
        [Fact]
        public void BatchOrderSecurityPickedFromTheListIsTheFormsSecurity()
        {
            StartTests.Started();
            var form = new BatchStockOrderForm();
            try
            {
                form.Show();
                Application.DoEvents();
                var input = Field<StockOrderInputVw>(form, "stockOrderInputVw");
                input.UpdateSecuritySrc(new List<AppInstrumentData> { Security("600000", "样本银行"), Security("600036", "样本招行"), Security("601318", "样本保险") });
                LookUpEdit lookup = Field<LookUpEdit>(Field<SecurityLookupEditor>(input, "lkueSecurity"), "lue_Security");

                Pick(lookup, 1);
                Assert.Equal("600036", Field<AppInstrumentData>(form, "monitorSecurity")?.SecurityId);

                Pick(lookup, 2);
                Assert.Equal("601318", Field<AppInstrumentData>(form, "monitorSecurity")?.SecurityId);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// The grid-trading dialogs, whose designers set their date pickers' calendars (Mono's DateTimePicker refuses a
        /// transparent one), open: 普通>策略交易>网格交易's 新建 and 两融>策略交易>网格交易's 普通网格 with its settings views.
        /// </summary>
        [Fact]
        public void GridTradingDialogsOpen()
        {
            StartTests.Started();
            bool multiNode = Global.IsCRTMultiNode;
            Global.IsCRTMultiNode = true;
            Form stock = null, credit = null;
            try
            {
                stock = new StockModule::Jallazo.Stock.BelsaRioSetingForm(false);
                credit = new CreditModule::Jallazo.Credit.BelsaRio.settingForm.GtSettingFormV2(BelsaRioType.普通网格交易);
                stock.Show();
                credit.Show();
                Application.DoEvents();

                Assert.True(stock.Visible);
                Assert.Equal("普通网格", credit.Text);
                Assert.IsType<CreditModule::Jallazo.Credit.BelsaRio.settingForm.GtSglNormalSettingVw>(Assert.Single(Field<Control>(credit, "tab_pg_spsecurity").Controls.Cast<Control>()));
            }
            finally
            {
                stock?.Close();
                credit?.Close();
                Global.IsCRTMultiNode = multiNode;
            }
        }

        /// <summary> 期货>天秤座 opens (Mono's BindingSource cannot restart a query) and lists the spreads in trading. </summary>
        [Fact]
        public void LibraFormOpensWithTheTradingSpreads()
        {
            StartTests.Started();
            ShellTests.BaseDataLoaded();
            List<BaseData_spread_instrument> spreads = Jallazo.BizAdapter.Mvp.PresenterHelper.GetJallazoBaseData().t_spread_instrument;
            var trading = new BaseData_spread_instrument("SP1.DCE,DCE,m,SP m2501&m2505,豆粕跨期,,,,,,,,,,,,Y");
            var closed = new BaseData_spread_instrument("SP2.DCE,DCE,m,SP m2505&m2509,豆粕跨期,,,,,,,,,,,,N");
            spreads.Add(trading);
            spreads.Add(closed);
            var form = new SynoRia.LibraForm();
            try
            {
                form.Show();
                Application.DoEvents();

                var listed = Field<BindingSource>(Field<Control>(form, "libraInputCtrl"), "bsSpreadInst");
                Assert.Same(trading, Assert.Single(listed.Cast<object>()));
            }
            finally
            {
                form.Close();
                spreads.Remove(trading);
                spreads.Remove(closed);
            }
        }
    }
}

extern alias StockModule;
extern alias CreditModule;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.MyAsset;
using Jallazo.SharedControls;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> What the client does under Mono as it does on Windows: drop-down picks (DevExpress stand-in), windows whose designers Mono refuses. </summary>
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
            using (var form = new BatchStockOrderForm())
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
            try
            {
                using (var stock = new StockModule::Jallazo.Stock.BelsaRioSetingForm(false))
                using (var credit = new CreditModule::Jallazo.Credit.BelsaRio.settingForm.GtSettingFormV2(Jallazo.Common.BelsaRioType.普通网格交易))
                {
                    stock.Show();
                    credit.Show();
                    Application.DoEvents();

                    Assert.True(stock.Visible);
                    Assert.Equal("普通网格", credit.Text);
                    Assert.IsType<CreditModule::Jallazo.Credit.BelsaRio.settingForm.GtSglNormalSettingVw>(Assert.Single(Field<Control>(credit, "tab_pg_spsecurity").Controls.Cast<Control>()));
                }
            }
            finally
            {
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
            try
            {
                using (var form = new SynoRia.LibraForm())
                {
                    form.Show();
                    Application.DoEvents();

                    var listed = Field<BindingSource>(Field<Control>(form, "libraInputCtrl"), "bsSpreadInst");
                    Assert.Same(trading, Assert.Single(listed.Cast<object>()));
                }
            }
            finally
            {
                spreads.Remove(trading);
                spreads.Remove(closed);
            }
        }
    }
}

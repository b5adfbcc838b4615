using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using Jallazo.MyAsset;
using Jallazo.SharedControls;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> What the client does under Mono as it does on Windows: drop-down picks (DevExpress stand-in). </summary>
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
    }
}

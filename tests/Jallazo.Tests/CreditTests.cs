extern alias CreditModule;
using System;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Framework.Layout;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.Credit: its menus and the credit order form. </summary>
    public class CreditTests
    {
        public CreditTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary> Without a credit login 两融/两融交易 opens no credit order form (a login another test made is set aside meanwhile). </summary>
        [Fact]
        public void CreditTradeMenuOpensNoOrderFormWithoutALogin()
        {
            XtraTabLayoutManager layout = ShellTests.Shell();
            using (CreditCounter.Aside())
            using (new ShellTests.MessageBus())
            {
                ShellTests.Load(layout, "Jallazo.Credit", "CreditModuleController");

                ShellTests.Menu(layout, "两融", "两融交易").MenuBtn.PerformClick();
                Application.DoEvents();

                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is CreditModule::Jallazo.Credit.XtraCreditOrderForm);
            }
        }
    }
}

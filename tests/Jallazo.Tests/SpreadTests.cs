using System;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Framework.Layout;
using Jallazo.Spread;
using Xunit;
using static Jallazo.Tests.TestHelpers;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.Spread: the 天秤座 spread window. </summary>
    public class SpreadTests
    {
        public SpreadTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary> 天秤座 opens the spread window; a second click keeps the one window; once the user closes it, the next click opens a new one. </summary>
        [Fact]
        public void LibraMenuKeepsOneSpreadWindowAndReopensAfterClose()
        {
            StartTests.Started();
            ShellTests.BaseDataLoaded();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            using (new ShellTests.MessageBus())
            {
                try
                {
                    ShellTests.Load(layout, "Jallazo.Spread", "SpreadModuleController");
                    ModuleMenuItemData menu = ShellTests.Menu(layout, "组合", "天秤座");

                    menu.MenuBtn.PerformClick();
                    LibraForm first = Shown<LibraForm>();
                    Assert.True(first.Visible);
                    menu.MenuBtn.PerformClick();
                    Assert.Same(first, Assert.Single(Application.OpenForms.OfType<LibraForm>()));

                    first.Close();
                    menu.MenuBtn.PerformClick();
                    LibraForm second = Shown<LibraForm>();
                    Assert.NotSame(first, second);
                    Assert.True(second.Visible);
                }
                finally
                {
                    foreach (Form f in Application.OpenForms.OfType<LibraForm>().ToList()) f.Close();
                    layout.OwnerForm.Close();
                }
            }
        }
    }
}

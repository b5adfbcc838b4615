using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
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
                    // The newest trade opens a spread that is not among the loaded spread instruments: the trade grid still lists it.
                    first.UpdateSpreadTrade(new List<JallazoSpreadTradeDataItem> { new JallazoSpreadTradeDataItem { spreadInstrumentId = "NOSUCH", combOffsetFlag = "0", direction = "0", createTime = "09:30:00" } });
                    Assert.True(Until(() => (Field<BindingSource>(first, "bsSpreadTrade").DataSource as IList)?.Count == 1, 10), "the trade grid is not refreshed");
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

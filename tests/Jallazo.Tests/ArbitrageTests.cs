using System;
using System.Windows.Forms;
using Jallazo.Arbitrage;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Framework.Layout;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.Arbitrage: the 期现套利 page other modules jump to. </summary>
    public class ArbitrageTests
    {
        public ArbitrageTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary>
        /// Another module's ARBITRAGE_DK message opens 期现套利 (its main view, made once); after the user closes the
        /// page, the next jump shows the same page again.
        /// </summary>
        [Fact]
        public void JumpMessageOpensTheArbitragePageAndReopensItAfterClose()
        {
            StartTests.Started();
            ShellTests.BaseDataLoaded();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            using (new ShellTests.MessageBus())
            {
                try
                {
                    ShellTests.Load(layout, "Jallazo.Arbitrage", "ArbitrageController");

                    CrossDllMessageHandler.Instance.SendMessage(new CrossDllMessage(CrossDllMessageType.ARBITRAGE_DK));
                    Assert.Equal("期现套利", layout.CurPageCaption);
                    Control page = ShellTests.Page(layout);
                    Assert.IsType<ArbMainVw>(page);

                    layout.ClosePage("", "期现套利");
                    Assert.NotEqual("期现套利", layout.CurPageCaption);
                    CrossDllMessageHandler.Instance.SendMessage(new CrossDllMessage(CrossDllMessageType.ARBITRAGE_DK));
                    Assert.Equal("期现套利", layout.CurPageCaption);
                    Assert.Same(page, ShellTests.Page(layout));
                }
                finally
                {
                    layout.OwnerForm.Close();
                }
            }
        }
    }
}

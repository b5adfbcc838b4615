using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Framework.Layout;
using SynoRia;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> SynoRia, the futures module: its menus and the messages other modules send it. </summary>
    public class SynoRiaTests
    {
        public SynoRiaTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary>
        /// 条件单 opens the 条件单(期货) page; another module's ShowBasketTradeForm message opens 篮子交易(期货); 银期转账
        /// asks (by message) for the bank-futures transfer form with the futures deposit type.
        /// </summary>
        [Fact]
        public void FuturesMenusAndMessagesOpenTheirPagesAndAskForTheTransferForm()
        {
            StartTests.Started();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            var bus = new ShellTests.MessageBus();
            var messages = new List<CrossDllMessage>();
            HandleCrossDllMessage record = m => messages.Add(m);
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += record;
            try
            {
                ShellTests.Load(layout, "SynoRia", "FutureModuleController");

                ShellTests.Menu(layout, "期货", "条件单").MenuBtn.PerformClick();
                Assert.Equal("条件单(期货)", layout.CurPageCaption);
                Assert.IsType<SynoRia.conditional.ConditionalTradeView>(ShellTests.Page(layout));

                CrossDllMessageHandler.Instance.SendMessage(new CrossDllMessage(CrossDllMessageType.ShowBasketTradeForm));
                Assert.Equal("篮子交易(期货)", layout.CurPageCaption);
                Assert.IsType<SynoRia.Basket.BasketTradeControl>(ShellTests.Page(layout));

                messages.Clear();
                ShellTests.Menu(layout, "期货", "银期转账").MenuBtn.PerformClick();
                var transfer = Assert.IsType<NtfyDepositeFormMsg>(Assert.Single(messages));
                Assert.Equal(CrossDllMessageType.ShowYinQi, transfer.mMessageType);
                Assert.Equal(DepositeType.Yinqi, transfer.mDepositeType);
            }
            finally
            {
                bus.Dispose();
                layout.OwnerForm.Close();
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.RequestResponse;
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
        /// opens the bank-futures transfer window (the asset module's), which asks for the account's bank cards and transfers.
        /// </summary>
        [Fact]
        public void FuturesMenusAndMessagesOpenTheirPagesAndTheTransferWindow()
        {
            StartTests.Started();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            using (new ShellTests.MessageBus())
            using (var sent = new SentRequests())
            {
                try
                {
                    ShellTests.Load(layout, "SynoRia", "FutureModuleController");
                    ShellTests.Load(layout, "Jallazo.MyAsset", "MyAssetModuleController");

                    ShellTests.Menu(layout, "期货", "条件单").MenuBtn.PerformClick();
                    Assert.Equal("条件单(期货)", layout.CurPageCaption);
                    Assert.IsType<SynoRia.conditional.ConditionalTradeView>(ShellTests.Page(layout));

                    CrossDllMessageHandler.Instance.SendMessage(new CrossDllMessage(CrossDllMessageType.ShowBasketTradeForm));
                    Assert.Equal("篮子交易(期货)", layout.CurPageCaption);
                    Assert.IsType<SynoRia.Basket.BasketTradeControl>(ShellTests.Page(layout));

                    ShellTests.Menu(layout, "期货", "银期转账").MenuBtn.PerformClick();
                    Form transfer = OptionTradeTests.OpenForm("银期转账");
                    Assert.NotNull(sent.Next<ManageDeposite40Request>("ManageDeposite", AppWorkingFlowType.CTPReqQryRegisterList).CtpQryAccountregisterField);
                    Assert.NotNull(sent.Next<ManageDeposite40Request>("ManageDeposite", AppWorkingFlowType.CTPQryBankAccountMoneyDetail).CtpQryTransferSerialField);
                    transfer.Close();
                }
                finally
                {
                    layout.OwnerForm.Close();
                }
            }
        }
    }
}

extern alias StockModule;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jallazo.Common4;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using StockModule::Jallazo.Stock;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.Stock: its menus, pages and the stock order form. </summary>
    public class StockTests
    {
        public StockTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary> The user opens 普通/条件单: the module's conditional order page is shown in the tabs. </summary>
        [Fact]
        public void ConditionalOrderMenuOpensTheConditionalOrderPage()
        {
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            try
            {
                using (new ShellTests.MessageBus())
                {
                    ShellTests.Load(layout, "Jallazo.Stock", "StockModuleController");
                    ShellTests.Menu(layout, "普通", "条件单").MenuBtn.PerformClick();
                    Application.DoEvents();

                    Assert.Equal("条件单(证券)", layout.CurPageCaption);
                    Assert.IsType<StockModule::Jallazo.Stock.conditional.ConditionalTradeViewV2>(ShellTests.Page(layout));
                }
            }
            finally
            {
                layout.OwnerForm.Close();
            }
        }

        /// <summary> On the 条件单 page, 下单 with no security picked is refused with its message and creates no conditional order. </summary>
        [Fact]
        public void ConditionalOrderWithoutASecurityIsRefused()
        {
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            try
            {
                using (new ShellTests.MessageBus())
                {
                    ShellTests.Load(layout, "Jallazo.Stock", "StockModuleController");
                    ShellTests.Menu(layout, "普通", "条件单").MenuBtn.PerformClick();
                    Application.DoEvents();
                    Control view = ShellTests.Page(layout);
                    var input = (Control)view.GetType().GetField("conditionalInputCtrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                    var insert = (Control)input.GetType().GetField("btnInsert", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(input);
                    var created = new List<object>();
                    ((StockModule::Jallazo.Stock.conditional.ConditionalInputCtrlV2)input).OnCreateCondOrder += (s, e) => created.Add(e);

                    Assert.Equal(new[] { "无效的合约." }, ShellTests.MessagesDuring(() => typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(insert, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) })));
                    Assert.Empty(created);
                }
            }
            finally
            {
                layout.OwnerForm.Close();
            }
        }

        /// <summary> Without a stock login 普通/证券交易 opens no order form (a login another test made is set aside meanwhile). </summary>
        [Fact]
        public void SecurityTradeMenuOpensNoOrderFormWithoutALogin()
        {
            XtraTabLayoutManager layout = ShellTests.Shell();
            using (StockCounter.Aside())
            using (new ShellTests.MessageBus())
            {
                ShellTests.Load(layout, "Jallazo.Stock", "StockModuleController");

                ShellTests.Menu(layout, "普通", "证券交易").MenuBtn.PerformClick();
                Application.DoEvents();

                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is XtraStockOrderForm);
            }
        }

        /// <summary> What the order input hands the form when the user presses buy or sell (the input's GetOrderInputSubmitPara). </summary>
        private static StockOrderInputSubmitPara Para(TTORATstpDirectionType direction, int volume, double price)
        {
            return new StockOrderInputSubmitPara
            {
                DirectionType = direction, InvestorID = "I000123", ShareholderID = "A000123", PriceType = "限价", Volume = volume, Price = price,
                Security = new Jallazo.Common.MetaData.AppInstrumentData { SecurityId = "600000", ExchangeId = "SSE", exchangeId = '1' },
            };
        }

        /// <summary>
        /// The order form's checks before a buy leaves: a volume of 0 and a price of 0 are each refused with their
        /// message, and nothing is sent.
        /// </summary>
        [Fact]
        public void BuyWithoutVolumeOrPriceIsRefusedAndNotSent()
        {
            StartTests.Started();
            using (var sent = new SentRequests())
            using (var form = new XtraStockOrderForm())
            {
                MethodInfo buy = typeof(XtraStockOrderForm).GetMethod("BuyOrderInput", BindingFlags.NonPublic | BindingFlags.Instance);
                Func<int, double, string[]> order = (volume, price) => ShellTests.MessagesDuring(() => buy.Invoke(form, new object[]
                {
                    Para(TTORATstpDirectionType.TORA_TSTP_D_Buy, volume, price),
                    false,
                })).ToArray();

                Assert.Equal(new[] { "无效委托量" }, order(0, 10.5));
                Assert.Equal(new[] { "无效委托价格" }, order(100, 0));
                Assert.Empty(sent.All());
            }
        }

        /// <summary> A sell of a security the account holds none of needs the user's yes: declined, nothing is sent. </summary>
        [Fact]
        public void SellWithoutAHoldingAsksAndDeclinedSendsNothing()
        {
            StartTests.Started();
            using (var sent = new SentRequests())
            using (var form = new XtraStockOrderForm())
            {
                MethodInfo sell = typeof(XtraStockOrderForm).GetMethod("SellOrderInput", BindingFlags.NonPublic | BindingFlags.Instance);
                StockOrderInputSubmitPara para = Para(TTORATstpDirectionType.TORA_TSTP_D_Sell, 100, 10.5);

                Assert.Equal(new[] { "检测到该股票没有持仓，是否继续执行?" }, ShellTests.MessagesDuring(() => sell.Invoke(form, new object[] { para, false })));
                Assert.DoesNotContain(sent.All(), r => r.Item1 == "ManageOrder");
            }
        }
    }
}

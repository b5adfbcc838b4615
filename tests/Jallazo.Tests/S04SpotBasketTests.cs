/*
 * Opens the 股票篮子 page through the shell menu and injects a basket answer from the back end. It
 * then drives the basket-order form on the page's presenter to check its start and end-time
 * validation and the new-order request it sends. The four stock trading-session times in AppConfig
 * are set to fixed values for the test and restored afterwards, so the outcome does not depend on
 * the configuration file. SentRequests captures outgoing requests, and a separate cache model
 * signals when the basket has been written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Framework.Layout;
using Jallazo.S04SpotBasket;
using Xunit;
using static Jallazo.Tests.TestHelpers;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.S04SpotBasket: the 股票篮子 page and its basket-order form (TWAP), on the presenter the page makes. </summary>
    public class S04SpotBasketTests
    {
        public S04SpotBasketTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary>
        /// The user opens 股票篮子, a basket the back end answers with reaches the order form; a TWAP order whose end is
        /// not after its start is refused with a message and nothing is sent; a valid one leaves as a new basket order
        /// (NewtS4BasketOrder) with what was entered.
        /// </summary>
        [Fact]
        public void TwapBasketOrderIsCheckedThenSentAsANewBasketOrder()
        {
            StartTests.Started();
            AppConfig cfg = AppConfig.Instance;
            // The current session times are saved so the finally block can put AppConfig back as
            // it was.
            string[] times = { cfg.S04_StockTradeTime_Am_Open, cfg.S04_StockTradeTime_Am_Close, cfg.S04_StockTradeTime_Pm_Open, cfg.S04_StockTradeTime_Pm_Close };
            // Fixed sessions of 09:30–11:30 and 13:00–15:00 make the times entered below fall
            // inside the morning session.
            cfg.S04_StockTradeTime_Am_Open = "09:30:00"; cfg.S04_StockTradeTime_Am_Close = "11:30:00";
            cfg.S04_StockTradeTime_Pm_Open = "13:00:00"; cfg.S04_StockTradeTime_Pm_Close = "15:00:00";
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            using (var sent = new SentRequests())
            {
                try
                {
                    ShellTests.Load(layout, "Jallazo.S04SpotBasket", "S04SpotBasketController");
                    ShellTests.Menu(layout, "组合", "股票篮子").MenuBtn.PerformClick();
                    Application.DoEvents();
                    var view = (XtraS04SpotBasketView)ShellTests.Page(layout);
                    Assert.NotNull(view.presenter);

                    var basket = new S01SpotBasketData { BasketName = "测试篮子" };
                    var written = new ManualResetEventSlim();
                    var model = new Jallazo.Cache.Mvp.MvpS04Model();
                    // Only an update for this basket's name sets the signal, so unrelated basket
                    // updates cannot end the wait early.
                    model.OnBasketUpdated += (b, t) => { if (b.BasketName == "测试篮子") written.Set(); };
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspManageSkS04,
                        new ManageSkS04Response(AppWorkingFlowType.AWFT_SKWAY_INQUERY_SPOTBASKET) { basketColl = new List<S01SpotBasketData> { basket } });
                    Assert.True(written.Wait(TimeSpan.FromSeconds(10)), "basket not written");

                    // The form takes the basket list from the presenter, so the basket must
                    // already be written before it is created.
                    using (var form = new S04CreateCmbOrderForm(view.presenter))
                    {
                        form.Show();
                        Application.DoEvents();
                        Field<TextEdit>(form, "teOrderName").Text = "篮子单1";
                        Field<ComboBoxEdit>(form, "cmbBasket").Text = "测试篮子";
                        Field<RadioGroup>(form, "rgOrderDirection").SelectedIndex = 1;
                        Field<ComboBoxEdit>(form, "cmbOrderType").SelectedIndex = 0;
                        Field<TimeSpanEdit>(form, "tseStartTime").Text = "10:00:00";
                        // 09:45 is earlier than the 10:00 start, which is the case the form must
                        // refuse.
                        Field<TimeSpanEdit>(form, "tseEndTime").Text = "09:45:00";
                        Field<SpinEdit>(form, "speOrderFreq").Value = 30;
                        var button = Field<SimpleButton>(form, "reqCreateOrderBtn");

                        // Exactly this one message, and nothing is sent. Otherwise the single
                        // NewtS4BasketOrder checked below would be ambiguous.
                        Assert.Equal(new[] { "策略运行结束时间不能早于开始时间" }, ShellTests.MessagesDuring(button.PerformClick));

                        Field<TimeSpanEdit>(form, "tseEndTime").Text = "11:00:00";
                        // 10:00 to 11:00 lies within the 09:30–11:30 session, so no message is
                        // expected.
                        Assert.Empty(ShellTests.MessagesDuring(button.PerformClick));

                        var request = sent.Next<ManageSkS04Request>("ManageSkS04", AppWorkingFlowType.NewtS4BasketOrder);
                        // Next removed the one matching request. Any second NewtS4BasketOrder
                        // still recorded would mean the refused click or a double send also went
                        // out.
                        Assert.Empty(sent.All().Where(s => s.Item1 == "ManageSkS04" && s.Item2.WorkingFlowType == AppWorkingFlowType.NewtS4BasketOrder));
                        S04CombOrderData order = request.CmbOrderToOprt;
                        Assert.Equal("篮子单1", order.szComOrderName);
                        Assert.Equal("测试篮子", order.szBasketName);
                        // The direction index 1 and order type index 0 set above come out as '1'
                        // here. The times pass through as text, and the frequency 30 becomes
                        // iInterTime.
                        Assert.Equal('1', order.cDirection);
                        Assert.Equal('1', order.cType);
                        Assert.Equal("10:00:00", order.szStartTime);
                        Assert.Equal("11:00:00", order.szEndTime);
                        Assert.Equal(30, order.iInterTime);
                        Assert.Equal('C', order.cStatus);
                    }
                }
                finally
                {
                    layout.OwnerForm.Close();
                    // Restored after the form and shell are closed, so no later test sees the
                    // fixed sessions.
                    cfg.S04_StockTradeTime_Am_Open = times[0]; cfg.S04_StockTradeTime_Am_Close = times[1];
                    cfg.S04_StockTradeTime_Pm_Open = times[2]; cfg.S04_StockTradeTime_Pm_Close = times[3];
                }
            }
        }
    }
}

/*
 * Opens the 跨期套利 page through the shell menu and feeds it a spread instrument as if the back end
 * answered. It then drives the order form on the presenter that the page created. SentRequests
 * captures what the form and presenter hand on, and back-end answers are injected with
 * AppProxyHandler.Instance.SendEvent. The order of steps matters: the instrument must be in the
 * cache before the form opens, because the form queries it on show. The success answer must come
 * after the order request, because it is what closes the form.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Framework.Layout;
using Jallazo.S03CalendarSpread;
using Xunit;
using static Jallazo.Tests.TestHelpers;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.S03CalendarSpread: the 跨期套利 page and its order form, on the presenter the page makes. </summary>
    public class S03CalendarSpreadTests
    {
        public S03CalendarSpreadTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary>
        /// The user opens 跨期套利 from the menu; a spread instrument the back end answers with reaches the page; in the
        /// order form the user picks it, enters basis and volume and presses 买入: the presenter hands a new-order
        /// request on with what was entered; the back end's success answer ends the (modal) form with OK.
        /// </summary>
        [Fact]
        public void OrderFormSendsTheEnteredSpreadOrderAndClosesOnSuccess()
        {
            StartTests.Started();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            using (var sent = new SentRequests())
            {
                try
                {
                    ShellTests.Load(layout, "Jallazo.S03CalendarSpread", "S03CalendarSpreadController");
                    ShellTests.Menu(layout, "组合", "跨期套利").MenuBtn.PerformClick();
                    Application.DoEvents();
                    var view = (XtraS03SpreadView)ShellTests.Page(layout);
                    // The form below is built on this presenter, so the page must have created it
                    // when it opened.
                    Assert.NotNull(view.presenter);

                    var inst = new S03InstrumentData { szInstrumentID = "S3T1", szNearFutureID = "IF2701", szFarFutureID = "IF2703" };
                    var written = new ManualResetEventSlim();
                    var model = new Jallazo.Cache.Mvp.XtraS03SpreadModel();
                    // A separate model instance is subscribed before the answer is sent, so the
                    // update signal cannot be missed. Its firing is taken to mean the instrument
                    // was written.
                    model.OnSkS03InstUpdated += () => written.Set();
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspManageSkS03,
                        new ManageSkS03Response(AppWorkingFlowType.ManageSkS03QryInst) { S3InstData = inst, S3InstIsLast = true });
                    // The answer is processed asynchronously; the test waits up to 10 s instead of
                    // assuming it is done on return.
                    Assert.True(written.Wait(TimeSpan.FromSeconds(10)), "instrument not written");

                    using (var form = new XtraAddS3OrderForm(view.presenter, false))
                    {
                        form.Show();
                        Application.DoEvents();
                        // Showing the form alone must send an OprtSgnlSpInst request for the
                        // cached instrument.
                        Assert.Equal("S3T1", sent.Next<ManageSkS03Request>("ManageSkS03", AppWorkingFlowType.OprtSgnlSpInst).S3InstToOprt.szInstrumentID);

                        // The name is the near and far futures joined with a hyphen
                        // (IF2701-IF2703), which is how the form identifies the S3T1 instrument.
                        Field<ComboBoxEdit>(form, "teSpreadInstName").EditValue = "IF2701-IF2703";
                        Field<SpinEdit>(form, "speTargetBasis").Value = 12.5m;
                        Field<SpinEdit>(form, "speTargetVolume").Value = 3;
                        Field<RadioGroup>(form, "rgOrderOffset").SelectedIndex = 1;
                        // No message may appear on 买入 with these inputs. A validation message here
                        // would mean no order is sent, and the Next call below would time out.
                        Assert.Empty(ShellTests.MessagesDuring(Field<SimpleButton>(form, "reqBuyBtn").PerformClick));

                        // The request's S3OrderToOprt must carry the entered values: target volume
                        // 3 and basis 12.5 as iTarget and dAutoOrderStandard. The code fields
                        // follow from the buy button and the selected offset.
                        S03CombOrderData order = sent.Next<ManageSkS03Request>("ManageSkS03", AppWorkingFlowType.NewtS3Order).S3OrderToOprt;
                        Assert.Equal("S3T1", order.sInstrumentID);
                        Assert.Equal('b', order.cDirection);
                        Assert.Equal('2', order.cType);
                        Assert.Equal('1', order.cTradeType);
                        Assert.Equal('C', order.cStatus);
                        Assert.Equal(3, order.iTarget);
                        Assert.Equal(12.5, order.dAutoOrderStandard);

                        // A success answer for NewtS3Order is what ends the form. OprtSequenceId
                        // -1 is passed as is.
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspManageSkS03,
                            new ManageSkS03Response(AppWorkingFlowType.NewtS3Order) { OprtSuccess = true, OprtSequenceId = -1 });
                        // Until polls, because the answer arrives through the event queue. The
                        // failure message shows the DialogResult actually reached.
                        Assert.True(Until(() => form.DialogResult == DialogResult.OK), form.DialogResult.ToString());
                    }
                }
                finally
                {
                    layout.OwnerForm.Close();
                }
            }
        }
    }
}

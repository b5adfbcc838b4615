using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework.Layout;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.MyAsset: the jobs of the 资产 pages with a logged-in stock account. </summary>
    public class MyAssetJobsTests
    {
        public MyAssetJobsTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        private static void Pump(int ms)
        {
            for (DateTime end = DateTime.UtcNow.AddMilliseconds(ms); DateTime.UtcNow < end; Thread.Sleep(20)) Application.DoEvents();
        }

        private static bool PumpUntil(Func<bool> condition, int ms)
        {
            for (DateTime end = DateTime.UtcNow.AddMilliseconds(ms); !condition(); Thread.Sleep(20))
            {
                if (DateTime.UtcNow > end) return false;
                Application.DoEvents();
            }
            return true;
        }

        internal static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        /// <summary> A shown shell with the asset module loaded and the stock account logged in; the test runs inside. </summary>
        private static void InShell(Action<XtraTabLayoutManager> test)
        {
            StockCounter.LogIn();
            ShellTests.BaseDataLoaded();
            XtraTabLayoutManager layout = ShellTests.Shell();
            layout.OwnerForm.Show();
            try
            {
                using (new ShellTests.MessageBus())
                {
                    ShellTests.Load(layout, "Jallazo.MyAsset", "MyAssetModuleController");
                    test(layout);
                }
            }
            finally
            {
                layout.OwnerForm.Close();
            }
        }

        /// <summary> Answers the message boxes an action opens with the given button (on the test thread) and keeps their texts. </summary>
        internal static List<string> Answering(DialogResult answer, Action act)
        {
            var texts = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.GetType().Name.Contains("MessageBox")) continue;
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        Button button = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer.ToString());
                        if (button != null) button.PerformClick(); else f.Close();
                    }
                };
                timer.Start();
                act();
            }
            return texts;
        }

        /// <summary> The user's click on a button (the form's MouseClick handlers). </summary>
        internal static void Click(Control button)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary> The orders (or cancels) the stock counter receives while the test runs: "security direction volume". </summary>
        internal sealed class Received
        {
            public readonly List<PELBELIX.Native.NativeObject> Calls = new List<PELBELIX.Native.NativeObject>();

            public Received(string member)
            {
                StockCounter.Answer("CTORATstpTraderApi_" + member, (api, args) =>
                {
                    lock (Calls) Calls.Add((PELBELIX.Native.NativeObject)args[0]);
                    return 0;
                });
            }

            public List<string> Until(int count, params string[] fields)
            {
                PumpUntil(() => { lock (Calls) return Calls.Count >= count; }, 5000);
                lock (Calls) return Calls.Select(c => string.Join(" ", fields.Select(f => StockCounter.Field(c, f)))).ToList();
            }
        }

        /// <summary>
        /// 资产 › 我的资产 with the stock account logged in: a position the counter answers is listed at once (not at the
        /// next 10-second revaluation); 卖出选中 with 全部 ticked, confirmed, sells each listed position's available
        /// volume at market; a live order the counter reports is listed, and 撤单 with 全选 ticked cancels it.
        /// </summary>
        [Fact]
        public void MyAssetListsTheCountersPositionsAndSellsAndCancelsTheSelected()
        {
            InShell(layout =>
            {
                ShellTests.Menu(layout, "资产", "我的资产").MenuBtn.PerformClick();
                Control view = ShellTests.Page(layout);
                var positions = (BindingSource)Field(view, "appToraPositionDataBindingSource");
                Assert.True(PumpUntil(() => positions.Count > 0, 5000), "no positions");

                StockCounter.Push("OnRspQryPosition", StockCounter.Struct("CTORATstpPositionField", "InvestorID", "I000123", "ShareholderID", "0000123",
                    "SecurityID", "000001", "ExchangeID", '2', "MarketID", '2', "PrePosition", 500, "CurrentPosition", 500, "AvailablePosition", 500,
                    "TotalPosCost", 5000.0, "OpenPosCost", 5000.0), StockCounter.Ok(), 0, true);
                Assert.True(PumpUntil(() => positions.Cast<AppCommonPositionData>().Any(p => p.SecurityID == "000001"), 3500), "the answered position is not listed");

                var orders = new Received("ReqOrderInsert");
                ((DevExpress.XtraEditors.CheckEdit)Field(view, "ck_STK_CloseAll")).Checked = true;
                Assert.Single(Answering(DialogResult.Yes, () => Click((Control)Field(view, "sb_ToraHoldingSell"))));
                Assert.Equal(new[] { "000001 1 500 0000123", "600000 1 800 A000123" }, orders.Until(2, "SecurityID", "Direction", "VolumeTotalOriginal", "ShareholderID").OrderBy(o => o));

                var cancels = new Received("ReqOrderAction");
                var live = (BindingSource)Field(view, "appLiveToraOrderDataBindingSource");
                ((DevExpress.XtraBars.Navigation.TabPane)Field(view, "stkTradeTabPanel")).SelectedPage = (DevExpress.XtraBars.Navigation.TabNavigationPage)Field(view, "stkLiveOrderPage");
                StockCounter.Push("OnRtnOrder", StockCounter.Order(601, "600000", '2', 300, 10.5));
                Assert.True(PumpUntil(() => live.Cast<AppToraOrderData>().Any(o => o.OrderRef == "601"), 3500), "the live order is not listed");
                ((DevExpress.XtraEditors.CheckEdit)Field(view, "ck_STK_Sel_All")).Checked = true;
                Answering(DialogResult.Yes, () => Click((Control)Field(view, "sb_ToraLiveOrderCancel")));
                Assert.Equal(new[] { "S601 1" }, cancels.Until(1, "OrderSysID", "ExchangeID"));
            });
        }
    }
}

using System;
using System.Threading;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary>
    /// A stock account's login and an order, as the app routes them: presenter, AppProxyHandler, the WorkingFlow4
    /// adapter and its TORA trader, the counter (StockCounter), then the answers back through WriteModelManager
    /// into the caches and the presenters.
    /// </summary>
    public class TradingTests
    {
        private static readonly StandardAuthResponse_MarketItem_SelectedMarketItem node = new StandardAuthResponse_MarketItem_SelectedMarketItem
        {
            tradeMarket = "1", nodeId = "91", nodeName = "测试节点", tradeAccount = "000123", tradeFront = "tcp://127.0.0.1:6500"
        };
        private static int loginRsp = -1;

        public TradingTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
            StockCounter.Open();
        }

        private sealed class AccountView : IAccountLoginV2Form
        {
            public readonly ManualResetEventSlim Answered = new ManualResetEventSlim();
            public int Total, Errors;
            public string Message;
            public void ShowErrMsg(string pErrMsg) { }
            public bool ShowErrMsgYesOrNo(string pErrMsg) { return false; }
            public void UpdateProgress(string pLog) { }
            public void AccountLoginRsp(bool success, string pErrMsg, int pErrId) { }
            public void AccountLoginRsp(int totCnt, int errCnt, string errMsg, int errorId, int broderType)
            {
                Total = totCnt;
                Errors = errCnt;
                Message = errMsg;
                Answered.Set();
            }
            public void StandardAuthDone(bool success) { }
            public void OnRltAccountUpdated() { }
        }

        /// <summary> Starts the node's trader once for the tests of this class (the client keeps one trader a node). </summary>
        private static AccountView LogIn()
        {
            StartTests.Started();
            var view = new AccountView();
            LoginV2Presenter.Instance.RegisterAccountView(view);
            LoginV2Presenter.Instance.LoginApi(new[] { node }, "secret", false);
            Assert.True(view.Answered.Wait(TimeSpan.FromSeconds(30)), "no login answer");
            Interlocked.Exchange(ref loginRsp, view.Errors);
            return view;
        }

        /// <summary> The compliance rule: where the disk serial cannot be read (here, under Mono), the login is refused before the password is sent. </summary>
        [Fact]
        public void StockLoginIsRefusedWhereTheHardwareCannotBeRead()
        {
            AccountView view = LogIn();

            Assert.Equal(1, view.Total);
            Assert.Equal(1, view.Errors);
            Assert.Equal("无法获取硬件信息！根据合规要求，交易终端必须在物理机登录。", view.Message);
            Assert.True(StockCounter.Sent.ContainsKey("CTORATstpTraderApi_ReqGetConnectionInfo"));
            Assert.False(StockCounter.Sent.ContainsKey("CTORATstpTraderApi_ReqUserLogin"));
            Assert.Null(MtpNodeManger.Dft.CurSTKNode);
        }

        /// <summary>
        /// Order reports the counter pushes reach the order cache the views read (WriteModelManager, MvpTradeCache,
        /// TradeUpdateModel); a queried copy of an order never rolls a pushed one back, a later push replaces it.
        /// </summary>
        [Fact]
        public void CounterOrderReportsReachTheOrderCacheAndQueriesDoNotRollThemBack()
        {
            if (Volatile.Read(ref loginRsp) < 0) LogIn();
            var reported = new SemaphoreSlim(0);
            var seen = new System.Collections.Generic.List<AppToraOrderData>();
            bool multiNode = Global.IsSTKMultiNode;
            Global.IsSTKMultiNode = true;
            try
            {
                using (var trades = new TradeUpdateModel())
                {
                    trades.evtToraOrderUpdated += o =>
                    {
                        if (o.SecurityID != "600000") return;
                        lock (seen) seen.Add(o);
                        reported.Release();
                    };

                    StockCounter.Push("OnRtnOrder", StockCounter.Order(501, "600000", '2', 300, 10.5));
                    Assert.True(reported.Wait(TimeSpan.FromSeconds(30)), "no order report");
                    StockCounter.Push("OnRspQryOrder", StockCounter.Order(501, "600000", '0', 300, 10.5), StockCounter.Ok(), 0, true);
                    StockCounter.Push("OnRtnOrder", StockCounter.Order(502, "600000", '4', 100, 10.6));
                    Assert.True(reported.Wait(TimeSpan.FromSeconds(30)), "no second report");

                    AppToraOrderData first = Find(trades, 501);
                    Assert.Equal('2', first.OrderStatus);
                    Assert.Equal(300, first.VolumeTotalOriginal);
                    Assert.Equal(10.5m, first.LimitPrice);
                    Assert.Equal("91", first.ServerId);
                    Assert.True(first.IsFromRtnOrder());

                    StockCounter.Push("OnRtnOrder", StockCounter.Order(501, "600000", '4', 300, 10.5));
                    Assert.True(reported.Wait(TimeSpan.FromSeconds(30)), "no third report");
                    Assert.Equal('4', Find(trades, 501).OrderStatus);
                    Assert.Equal(new[] { "501", "502", "501" }, seen.ConvertAll(o => o.OrderRef));
                }
            }
            finally
            {
                Global.IsSTKMultiNode = multiNode;
            }
        }

        /// <summary>
        /// The securities the counter answers after login are filed by WriteModelManager into the instrument cache, where
        /// the order forms find them by "code.exchange" (SSE, as the exchange is described) and read their trading units.
        /// </summary>
        [Fact]
        public void CounterSecuritiesAreFoundByTheOrderFormsKey()
        {
            if (Volatile.Read(ref loginRsp) < 0) LogIn();
            var listed = new ManualResetEventSlim();
            using (var instruments = new MvpInstrumentModel())
            {
                instruments.OnSecurityListUpdated += (s, e) => listed.Set();

                StockCounter.Push("OnRspQrySecurity", StockCounter.Security("600036", '1', "样本银行", 100, 0.01), StockCounter.Ok(), 0, true);

                Assert.True(listed.Wait(TimeSpan.FromSeconds(30)), "no security list");
                AppInstrumentData found = instruments.FindSecurity("600036.SSE");
                Assert.NotNull(found);
                Assert.Equal("样本银行", found.SecurityName);
                Assert.Equal(100, found.OrderBuyUnit);
                Assert.True(found.IsSSE());
            }
        }

        private static AppToraOrderData Find(TradeUpdateModel trades, int orderRef)
        {
            System.Collections.Generic.List<AppCtpOrderData> ctp;
            System.Collections.Generic.List<AppToraOrderData> tora;
            trades.GetInitOrderData(out ctp, out tora, false);
            return tora.Find(o => o.SecurityID == "600000" && o.OrderRef == orderRef.ToString());
        }
    }
}

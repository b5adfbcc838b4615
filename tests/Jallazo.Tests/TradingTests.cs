using System;
using System.Threading;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary>
    /// The trading accounts' logins (stock, credit, option, futures) and a stock order, as the app routes them: presenter,
    /// AppProxyHandler, the WorkingFlow4 adapter and its trader, the counters (StockCounter, CreditCounter, OptionCounter,
    /// FutureCounter), then the answers back through WriteModelManager into the caches and the presenters.
    /// </summary>
    public class TradingTests
    {
        public TradingTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary>
        /// The stock login as the account form sends it: the compliance gate refuses it before the password is sent (the
        /// disk serial cannot be read under Mono) and the view is told so; the counter's successful answer then logs the
        /// account in: the view is told success once, the node is the current stock node, and the answers to the client's
        /// queries are in the caches the views read (shareholders, securities, the position and the funds).
        /// </summary>
        [Fact]
        public void StockLoginRefusedAtTheGateIsLoggedInByTheCountersAnswer()
        {
            AccountView view = StockCounter.LogIn();

            Assert.Equal(new[] { "1/1 无法获取硬件信息！根据合规要求，交易终端必须在物理机登录。", "1/0" }, view.Told);
            Assert.False(StockCounter.Sent.ContainsKey("CTORATstpTraderApi_ReqUserLogin"));
            Assert.True(Global.StockLogined());
            Assert.Same(StockCounter.Node, MtpNodeManger.Dft.CurSTKNode);
            Assert.Equal(new[] { "A000123", "0000123" }, LoginAccountManager.Default.GetStockShareHolderItem(AppAssetType.AssetType_Stock, "91").ConvertAll(x => x.ShareholderID));
            using (var instruments = new MvpInstrumentModel()) Assert.Equal("平安银行", instruments.FindSecurity("000001.SZSE").SecurityName);
            AppCommonPositionData position = Counter.Positions.GetToraPositionsByServerID("91").Find(x => x.SecurityID == "600000");
            Assert.Equal(new[] { 1000, 800 }, new[] { position.Position, position.AvailablePosition });
            Assert.Equal(100000.0, Counter.Assets.GetToraAssetByServerID("91").AssetAvailable);
        }

        /// <summary>
        /// A stock position quoted before its first trade of the day (last price 0) is valued at its cost by the asset
        /// calculation: the position shows the cost as its market value and no floating loss.
        /// </summary>
        [Fact]
        public void StockPositionQuotedWithoutATradeIsValuedAtCost()
        {
            StockCounter.LogIn();
            StockJobsTests.Quote(0);
            try
            {
                AppCommonPositionData position = Counter.Positions.GetToraPositionsByServerID("91").Find(x => x.SecurityID == "600000");
                Assert.True(TestHelpers.Until(() => position.CurPrice == 0 && position.MarketValue == 10500.0), "600000 is not valued at its cost: " + position.MarketValue);
                Assert.Equal(0.0, position.FloatingProfit);
            }
            finally
            {
                StockJobsTests.Quote(10.5);
            }
        }

        /// <summary>
        /// The credit login, the same way behind its gate: refused, then logged in by the counter's answer; the view is told
        /// the refusal and then success once (one node answered twice counts once), and the credit caches hold the answers.
        /// </summary>
        [Fact]
        public void CreditLoginRefusedAtTheGateIsLoggedInByTheCountersAnswer()
        {
            AccountView view = CreditCounter.LogIn();

            Assert.Equal(new[] { "1/1 无法获取硬件信息！根据合规要求，交易终端必须在物理机登录。", "1/0" }, view.Told);
            Assert.False(CreditCounter.Counter.Sent.ContainsKey("CTORATstpTraderApi_ReqUserLogin"));
            Assert.True(Global.CreditLogined());
            Assert.Same(CreditCounter.Node, MtpNodeManger.Dft.CurCRTNode);
            Assert.Equal(new[] { "E000223", "0600223" }, LoginAccountManager.Default.GetStockShareHolderItem(AppAssetType.AssetType_Credit, "92").ConvertAll(x => x.ShareholderID));
            AppCreditPositionData position = Counter.Positions.GetCreditPositionsByServerID("92").Find(x => x.SecurityID == "600000");
            Assert.Equal(new[] { 2000, 1500 }, new[] { position.CurrentPosition, position.AvailablePosition });
            Assert.Equal(200000.0, Counter.Assets.GetCreditAssetByServerID("92").UsefulMoney);
        }

        /// <summary>
        /// The futures login (no compliance gate): the client authenticates with the node's code, logs in with the broker id
        /// its orders carry and confirms the settlement; the counter answers each, the view is told success once, the
        /// module is logged in (Global.FutureLogined) and the queried position and funds are in the caches.
        /// </summary>
        [Fact]
        public void FutureLoginIsAnsweredByTheCounterAndLogsTheAccountIn()
        {
            AccountView view = FutureCounter.LogIn();

            Assert.Equal(new[] { "1/0" }, view.Told);
            Func<string, string, object> sent = (member, field) => StockCounter.Field(FutureCounter.Counter.Sent["CThostFtdcTraderApi_" + member], field);
            Assert.Equal(new object[] { "10010", "8000123", "0000000000000000" }, new[] { sent("ReqAuthenticate", "BrokerID"), sent("ReqAuthenticate", "UserID"), sent("ReqAuthenticate", "AuthCode") });
            Assert.Equal(new object[] { "10010", "8000123", "secret" }, new[] { sent("ReqUserLogin", "BrokerID"), sent("ReqUserLogin", "UserID"), sent("ReqUserLogin", "Password") });
            Assert.Equal(new object[] { "10010", "8000123", "20240105" }, new[] { sent("ReqSettlementInfoConfirm", "BrokerID"), sent("ReqSettlementInfoConfirm", "InvestorID"), sent("ReqSettlementInfoConfirm", "ConfirmDate") });
            Assert.True(Global.FutureLogined());
            Assert.Equal("8000123", Global.LoginedFutureUserId);
            AppCommonPositionData position = Counter.Positions.GetCtpPositions().Find(x => x.SecurityID == "rb2501");
            Assert.Equal(new[] { 2, 2 }, new[] { position.Position, position.AvailablePosition });
            Assert.Equal(500000.0, Counter.Assets.GetCtpAsset().AssetAvailable);
        }

        /// <summary>
        /// The option login at the trader level (LoginV2Presenter.LoginApi), behind the trader's gate: refused, then logged
        /// in by the counter's answer; the view is told success once and the option caches hold the queried answers.
        /// </summary>
        [Fact]
        public void OptionLoginRefusedAtTheGateIsLoggedInByTheCountersAnswer()
        {
            AccountView view = OptionCounter.LogIn();

            Assert.Equal(new[] { "1/1 无法获取硬件信息！根据合规要求，交易终端必须在物理机登录。", "1/0" }, view.Told);
            Assert.False(OptionCounter.Counter.Sent.ContainsKey("CTORATstpSPTraderApi_ReqUserLogin"));
            Assert.True(Global.OptionLogined());
            Assert.Same(OptionCounter.Node, MtpNodeManger.Dft.CurOPTNode);
            Assert.Equal(new[] { "O000323", "0800323" }, LoginAccountManager.Default.GetStockShareHolderItem(AppAssetType.AssetType_Option, "93").ConvertAll(x => x.ShareholderID));
            AppOptionPositionData position = Counter.Positions.GetOptionPositions().Find(x => x.SecurityID == "10004000");
            Assert.Equal(new[] { 10, 8 }, new[] { position.Position, position.UsefulPosition });
            Assert.Equal(300000.0, Counter.Assets.GetOptionAsset()[0].UsefulMoney);
        }

        /// <summary>
        /// Order reports the counter pushes reach the order cache the views read (WriteModelManager, MvpTradeCache,
        /// TradeUpdateModel); a queried copy of an order never rolls a pushed one back, a later push replaces it.
        /// </summary>
        [Fact]
        public void CounterOrderReportsReachTheOrderCacheAndQueriesDoNotRollThemBack()
        {
            StockCounter.LogIn();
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
            StockCounter.LogIn();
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

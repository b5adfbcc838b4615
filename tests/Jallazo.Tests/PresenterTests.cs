using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Xunit;
using static Jallazo.Tests.TestHelpers;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.BizAdapter: the rules the presenters apply before a request leaves for the back end. </summary>
    public class PresenterTests
    {
        public PresenterTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary> The trading-rights setting: forbidden buys, sells allowed for listed securities only, both checked for two-way flows; a credit open counts as a buy. </summary>
        [Fact]
        public void TradeRightsRefuseForbiddenBuysAndUnlistedSells()
        {
            CommonTradeConfig stock = PrivateSettingConfigManager.PrivateSetting.StockConfig;
            CommonTradeConfig credit = PrivateSettingConfigManager.PrivateSetting.CreditConfig;
            TradeRightConfig stockRight = stock.TradeRightConfig, creditRight = credit.TradeRightConfig;
            var listed = new List<TradeRightSecurity> { new TradeRightSecurity { SecurityId = "600000", ExchangeId = "SSE" } };
            try
            {
                stock.TradeRightConfig = new TradeRightConfig
                {
                    TradeRightType_Buy = (char)TradeRightType.ForbidPart, Securitis_FP_Buy = listed,
                    TradeRightType_Sell = (char)TradeRightType.AllowPart, Securitis_AP_Sell = listed,
                };
                credit.TradeRightConfig = new TradeRightConfig { TradeRightType_Buy = (char)TradeRightType.ForbidAll, TradeRightType_Sell = (char)TradeRightType.AllowAll };

                Assert.False(OrderInsertTemplatePresenter.CheckTradeRight((char)ApiToraDirectionType.atdt_Buy, "600000", "SSE"));
                Assert.True(OrderInsertTemplatePresenter.CheckTradeRight((char)ApiToraDirectionType.atdt_Buy, "600000", "SZSE"));
                Assert.True(OrderInsertTemplatePresenter.CheckTradeRight((char)ApiToraDirectionType.atdt_Sell, "600000", "SSE"));
                Assert.False(OrderInsertTemplatePresenter.CheckTradeRight((char)ApiToraDirectionType.atdt_Sell, "600001", "SSE"));
                Assert.False(OrderInsertTemplatePresenter.CheckTradeRight('\0', "600000", "SSE"));
                Assert.False(OrderInsertTemplatePresenter.CheckTradeRight((char)ApiCreditDirectionType.Opn, "600001", "SSE", AppAssetType.Credit));
                Assert.True(OrderInsertTemplatePresenter.CheckTradeRight((char)ApiCreditDirectionType.Opn, "600001", "SSE", AppAssetType.Stock));
            }
            finally
            {
                stock.TradeRightConfig = stockRight;
                credit.TradeRightConfig = creditRight;
            }
        }

        /// <summary> The caller's context of an async void load: it runs what the load posts back, keeps what that throws, and hears when the load ends. </summary>
        private sealed class CallerContext : SynchronizationContext
        {
            public readonly ManualResetEventSlim Ended = new ManualResetEventSlim();
            public readonly List<Exception> Thrown = new List<Exception>();
            public override void Post(SendOrPostCallback d, object state)
            {
                try { d(state); } catch (Exception ex) { lock (Thrown) Thrown.Add(ex); }
            }
            public override void OperationCompleted() { Ended.Set(); }
        }

        private sealed class DebtView : IAutoDebtView<AutoDebtPresenter>
        {
            public AutoDebtPresenter presenter { get; set; }
            public void DisposeGuiDataSource() { }
            public void UpdateCondOrder(AppConditionalOrderData conder, SKOperationType operationType) { }
            public void UpdateRepurchaseBondData(List<AppRepurchaseBondData> bondData) { }
            public void UpdateTradeIfo(int seqId, string key, bool isSucced, SKOperationType operationType, string msg) { }
            public void UpdateEroMsg(SKErroMsgData sKErroMsgData) { }
        }

        /// <summary>
        /// The reverse-repo bonds the auto-debt form and the conditional page load as they open: with the bond server
        /// refusing, each load ends quietly (the missing reply was read, and the exception escaped the async void load
        /// to the caller's context).
        /// </summary>
        [Fact]
        public void RepurchaseBondLoadEndsQuietlyWhenTheServerRefuses()
        {
            StartTests.Started();
            string server = AppConfig.Instance.RepurchaseBondServer;
            SynchronizationContext before = SynchronizationContext.Current;
            var debt = new AutoDebtPresenter(new DebtView());
            var cond = new StockConditionalTradePresenter();
            try
            {
                AppConfig.Instance.RepurchaseBondServer = "http://127.0.0.1:9/bonds";
                var thrown = new List<Exception>();
                foreach (Action load in new Action[] { debt.AsyncLoadRepurchaseBondData, cond.AsyncLoadRepurchaseBondData })
                {
                    var caller = new CallerContext();
                    SynchronizationContext.SetSynchronizationContext(caller);
                    load();
                    SynchronizationContext.SetSynchronizationContext(before);
                    Assert.True(caller.Ended.Wait(TimeSpan.FromSeconds(30)), "the load does not end");
                    thrown.AddRange(caller.Thrown);
                }
                Assert.Empty(thrown);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(before);
                AppConfig.Instance.RepurchaseBondServer = server;
                debt.Dispose();
                cond.Dispose();
            }
        }

        /// <summary> A credit order is a cross-day grid order only when its SInfo reads sk.B.x.y: one of the two markers alone is not enough (it was taken as one). </summary>
        [Fact]
        public void CreditGridOrderNeedsBothMarkers()
        {
            var presenter = new GTCreditTradePresenter(null);
            try
            {
                Assert.True(presenter.IsBelsaRioOrder(new AppToraOrderData { SInfo = "sk.B.16.1" }));
                Assert.False(presenter.IsBelsaRioOrder(new AppToraOrderData { SInfo = "sk.S.16.1" }));
                Assert.False(presenter.IsBelsaRioOrder(new AppToraOrderData { SInfo = "12.B.16.1" }));
            }
            finally
            {
                presenter.Dispose();
            }
        }

        /// <summary> The market page's history-trade query for an option (system 4) asks from the page's start date (it always asked from 20210101). </summary>
        [Fact]
        public void OptionHistoryTradeQueryKeepsThePagesStartDate()
        {
            OptionCounter.LogIn();
            using (var sent = new SentRequests())
            {
                H5MarketPresenter.QryOptionHistoryTrade("10004000.SH", "4", "20240102", "20240105");
                var query = sent.Next<ManageQueryPositionRequest>("ManageQueryPosition", AppWorkingFlowType.funid24);
                Assert.Equal("20240102", query.optionCqcQryHstyDelivery.BegDate);
                Assert.Equal("20240105", query.optionCqcQryHstyDelivery.EndDate);
                // a failed answer ends the query
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QueryPositionRsp,
                    new ManageQueryPositionResponse(AppWorkingFlowType.funid24) { ResponseStatus = AppResponseStatus.Error });
                Handled();
            }
        }

        private sealed class TipsView : IAutoTradeView<AutoTradePresenter>
        {
            public readonly List<List<AppAutoTradeData>> Lists = new List<List<AppAutoTradeData>>();
            public AutoTradePresenter presenter { get; set; }
            public void DisposeGuiDataSource() { }
            public void UpdateAutoTrade(AppAutoTradeData data) { }
            public void UpdateAutoTrade(List<AppAutoTradeData> data, bool showFrm) { lock (Lists) Lists.Add(data); }
            public void UpdateErrorTradeLogs(List<ErrorTradeLog> data) { }
        }

        /// <summary> 交易提示 gets one notice for a server's cross-day grid trades, however many are due (it got the notice once per trade). </summary>
        [Fact]
        public void DueGridTradesOfAServerMakeOneNotice()
        {
            StockCounter.LogIn();
            var cache = (Jallazo.Cache.S15Cache)Jallazo.Cache.Mvp.AppCacheFactory.GetCacheInstance("S15Cache");
            string yesterday = DateTime.Now.AddDays(-1).ToString("yyyyMMdd"), tomorrow = DateTime.Now.AddDays(1).ToString("yyyyMMdd");
            var ids = new[] { yesterday + "901", yesterday + "902" };
            var view = new TipsView();
            AutoTradePresenter presenter = null;
            try
            {
                foreach (string id in ids)
                    cache.WriteS15BelsaRio(new BelsaRioRecordData { szGridTradeID = id, cStatus = 'I', szStartDate = yesterday, szEndDate = tomorrow,
                        szUserID = Global.LoginedStockUserIdAll, szNode = StockCounter.Node.nodeId, szSecurityID = "600000", cExchangeID = '1' }, true);

                presenter = new AutoTradePresenter(view);
                Assert.True(Until(() => { lock (view.Lists) return view.Lists.Count > 0; }), "no notices");
                Assert.Single(view.Lists[0], n => n.autoTradeType == AutoTradeType.GTade && n.ServerId == StockCounter.Node.nodeId);
            }
            finally
            {
                foreach (string id in ids) Field<ConcurrentDictionary<string, BelsaRioRecordData>>(cache, "belsaRioSrc").TryRemove(id, out _);
                presenter?.Dispose();
            }
        }

        private sealed class CondTradesView : IStockConditionalTradeView<StockConditionalTradePresenter>
        {
            public readonly ManualResetEventSlim TradesShown = new ManualResetEventSlim();
            public List<AppCommonFillData> Trades;
            public StockConditionalTradePresenter presenter { get; set; }
            public void UpdateStockTrades(List<AppCommonFillData> tradeDatas) { Trades = tradeDatas; TradesShown.Set(); }
            public void ShowMsgBox(string msg) { }
            public void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType) { }
            public void UpdateStockOrders(List<AppToraOrderData> orderData) { }
            public void UpdateStockOrder(AppToraOrderData orderData) { }
            public void UpdateStockTrade(AppCommonFillData tradeData) { }
            public void UpdateStockPositions(List<AppCommonPositionData> positionDatas) { }
            public void UpdateSecurity(List<AppInstrumentData> list) { }
            public void UpdateUserDefCondOrder(List<AppConditionalOrderData> orderDatList) { }
            public void UpdateRepurchaseBondData(List<AppRepurchaseBondData> bondData) { }
            public void UpdateTradeIfo(int seqId, string key, bool isSucced, SKOperationType operationType, string msg) { }
            public void UpdateEroMsg(SKErroMsgData sKErroMsgData) { }
            public void UpdateGBaksetSrc() { }
            public void UpateErrorMsg(string prmKey, string errMsg) { }
            public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data) { }
            public void UpdateAssets(object data) { }
            public void UpdateSecuritySource() { }
        }

        /// <summary>
        /// The conditional page showing all orders but only the conditional trades loads the trades of its conditional
        /// order (SInfo sk.p...) and not those of a plain one (it loaded the trades of every order).
        /// </summary>
        [Fact]
        public void ConditionalTradesOnlyLoadWithAllOrdersShown()
        {
            StockCounter.LogIn();
            IntPtr conditional = StockCounter.Order(871, "600000", '0', 100, 10.5);
            PELBELIX.Native.NativeHeap.SetField(conditional, "SInfo", "sk.p.871");
            StockCounter.Push("OnRtnOrder", conditional);
            StockCounter.Push("OnRtnOrder", StockCounter.Order(872, "600000", '0', 100, 10.5));
            foreach (int n in new[] { 871, 872 })
                StockCounter.Push("OnRtnTrade", StockCounter.Struct("CTORATstpTradeField", "TradeID", "T" + n, "OrderSysID", "S" + n, "SecurityID", "600000",
                    "ExchangeID", '1', "Direction", '0', "Volume", 100, "Price", 10.5, "InvestorID", "I000123", "ShareholderID", "A000123"));
            var view = new CondTradesView();
            var presenter = new StockConditionalTradePresenter();
            try
            {
                using (var trades = new Jallazo.Cache.Mvp.TradeUpdateModel())
                    Assert.True(Until(() => trades.GetToraOrders(true).Exists(o => o.OrderSysID == "S872") && trades.GetInitTradeData(true).Exists(t => t.TradeId == "T872")), "the counter's orders and trades are not cached");
                presenter.RegisterView(view);
                presenter.Is_showCdOrdersOnly = false;
                presenter.Is_showCdTradesOnly = true;

                presenter.AsnyGetIniTradeData();

                Assert.True(view.TradesShown.Wait(TimeSpan.FromSeconds(30)), "no trades shown");
                Assert.Contains(view.Trades, t => t.TradeId == "T871");
                Assert.DoesNotContain(view.Trades, t => t.TradeId == "T872");
            }
            finally
            {
                presenter.Dispose();
            }
        }

        private sealed class RightsView : IXtraTradeRightLogView<TradeRightPresenter>
        {
            public readonly ManualResetEventSlim StockLogShown = new ManualResetEventSlim();
            public List<TradeRightLog> StockLogs = new List<TradeRightLog>();
            public string Code;
            public TradeRightPresenter presenter { get; set; }
            public void DisposeGuiDataSource() { }
            public void ReLoadTradeRight() { }
            public void UpdateStockTradeRightLog(List<TradeRightLog> logs)
            {
                if (!logs.Exists(x => x.SecurityId == Code)) return;
                StockLogs = logs;
                StockLogShown.Set();
            }
            public void UpdateCreditTradeRightLog(List<TradeRightLog> logs) { }
            public void UpdateFutureTradeRightLog(List<TradeRightLog> logs) { }
            public void UpdateOptionTradeRightLog(List<TradeRightLog> logs) { }
        }

        /// <summary>
        /// An order the trading rights refuse goes no further; the refusal is filed by WriteModelManager for the rights
        /// log view (TradeRightPresenter), kept in nativ for the next start, and the order screens hear the failure.
        /// </summary>
        [Fact]
        public void RefusedOrderIsLoggedForTheRightsViewAndKept()
        {
            StartTests.Started();
            CommonTradeConfig stock = PrivateSettingConfigManager.PrivateSetting.StockConfig;
            TradeRightConfig stockRight = stock.TradeRightConfig;
            var view = new RightsView { Code = "T" + DateTime.Now.Ticks % 100000 };
            var presenter = new TradeRightPresenter(view);
            var failed = new ManualResetEventSlim();
            DlgHandleResponse onOrder = rsp =>
            {
                if (rsp.ResponseStatus == AppResponseStatus.BizError && rsp.ResponseMessage == "委托提交失败，无交易权限") failed.Set();
            };
            AppProxyHandler.Instance.RtnManageTrade += onOrder;
            try
            {
                stock.TradeRightConfig = new TradeRightConfig { TradeRightType_Buy = (char)TradeRightType.ForbidAll, TradeRightType_Sell = (char)TradeRightType.AllowAll };

                OrderInsertTemplatePresenter.Default.RequestOrderInsert(new CTORATstpInputOrderField
                {
                    SecurityID = view.Code, ExchangeID = '1', Direction = (char)ApiToraDirectionType.atdt_Buy, LimitPrice = 10, VolumeTotalOriginal = 100,
                    OrderPriceType = (char)MonitorPriceType.LimitPrice, Operway = '3'
                });

                Assert.True(failed.Wait(TimeSpan.FromSeconds(10)), "no refusal for the order screens");
                Assert.True(view.StockLogShown.Wait(TimeSpan.FromSeconds(10)), "no refusal in the rights log");
                TradeRightLog shown = view.StockLogs.Find(x => x.SecurityId == view.Code);
                Assert.Equal("股票被禁止买入", shown.Description);
                Assert.Equal("SSE", shown.ExchangeId);
                Assert.Contains(TradeRightLogger.ReadTradeRightLog(), x => x.SecurityId == view.Code && x.Description == "股票被禁止买入");

                // the same buy sent on the node-bound flow (ToraOrderInsertV2ForJX) is refused as well
                failed.Reset();
                OrderInsertTemplatePresenter.Default.OrderInsertRequest(new ManageOrderRequest(AppWorkingFlowType.ToraOrderInsertV2ForJX)
                {
                    ToraOrderToPlc = new CTORATstpInputOrderField { SecurityID = view.Code, ExchangeID = '1', Direction = (char)ApiToraDirectionType.atdt_Buy, LimitPrice = 10, VolumeTotalOriginal = 100 }
                });
                Assert.True(failed.Wait(TimeSpan.FromSeconds(10)), "the node-bound buy is not refused");
            }
            finally
            {
                AppProxyHandler.Instance.RtnManageTrade -= onOrder;
                stock.TradeRightConfig = stockRight;
                presenter.Dispose();
            }
        }

        /// <summary> A start drops the rights logs of earlier days from nativ and keeps today's once (it kept every line and added today's again). </summary>
        [Fact]
        public void RightsLogOfAnEarlierDayIsDroppedAndTodaysKeptOnce()
        {
            string code = "D" + DateTime.Now.Ticks % 100000;
            TradeRightLogger.WriteTradeRightLog(new List<TradeRightLog>
            {
                new TradeRightLog { SecurityId = code, UpdateDate = DateTime.Now.AddDays(-1).ToString("yyyyMMdd"), Description = "昨日" },
                new TradeRightLog { SecurityId = code, UpdateDate = DateTime.Now.ToString("yyyyMMdd"), Description = "今日" },
            });

            List<TradeRightLog> kept = TradeRightLogger.ReadTradeRightLog();
            Assert.Single(kept, x => x.SecurityId == code);
            // the read drops the earlier days' lines from the file, on a task of its own
            Assert.True(Until(() => { try { return System.IO.File.ReadAllLines("nativ/tradeRightLog.csv").Length == kept.Count; } catch (System.IO.IOException) { return false; } }), "the earlier day's line is kept");
            Assert.Single(TradeRightLogger.ReadTradeRightLog(), x => x.SecurityId == code);
        }

        /// <summary>
        /// Files a user loads: in a condition file a 定时委托 row and a 止盈单 at 涨停价 for a code the lookup does not know are each
        /// logged against their line (the import went on without a word, or threw); a grid basket row whose code has an unknown
        /// exchange suffix is logged, not kept; a 启用上下限 range of one plain number is refused.
        /// </summary>
        [Fact]
        public void LoadedFilesLogTheirBadRows()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jallazo-files-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            System.IO.Directory.CreateDirectory(dir);
            try
            {
                string cond = System.IO.Path.Combine(dir, "条件单.csv");
                System.IO.File.WriteAllText(cond, "定时委托,600000.SH,100\r\n止盈单,999999.SH,最新价>=10,100,,涨停价\r\n", System.Text.Encoding.UTF8);
                Assert.Empty(UserGMarketManage.DefaultGMarket.LoadCondintalData2(cond, 0, out string err, out List<ErrorLoadFileLog> condLog));
                Assert.Equal(new[] { 1, 2 }, condLog.ConvertAll(l => l.Row));

                string grid = System.IO.Path.Combine(dir, "网格.csv");
                System.IO.File.WriteAllText(grid, "600999.SH,100,,比例,-2,2\r\n600999.XX,100,,比例,-2,2\r\n", System.Text.Encoding.UTF8);
                var rows = UserGMarketManage.DefaultGMarket.LoadBelsaRioBasketData_v3(grid, "网格", new List<AppInstrumentData>(), out err, out List<ErrorLoadFileLog> gridLog);
                Assert.Equal(new[] { '1' }, rows.ConvertAll(r => r.cExchangeID));
                Assert.Equal(new[] { 2 }, gridLog.ConvertAll(l => l.Row));

                object[] range = { 'd', "600999.SSE", 1, "15", 0d, 0d };
                Assert.Equal("区间价格15无法识别", typeof(UserGMarketManage).GetMethod("CalcLimitUpandDownPrice", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(UserGMarketManage.DefaultGMarket, range));
            }
            finally
            {
                System.IO.Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Credit basket files: a 普通 row of the extended standard basket at 自定义 10.5 on a Shanghai code keeps its price (it
        /// was sent at 0); a basket of 融资买入 rows loads as a margin-buy basket (it was taken for 买券还券, a repayment), one of
        /// 买入 or 卖出 rows as a buy or a sell basket (not 融资买入 or 融券卖出). The baskets are the logged-in credit account's.
        /// </summary>
        [Fact]
        public void CreditBasketFilesKeepTheirPricesAndDirections()
        {
            CreditCounter.LogIn();
            var custom = UserGMarketManage.DefaultGMarket.LoadStandCreditBasketData(new List<string> { "600000.SH,普通,买入,自定义,10.5,100" }, "自定义", out string err);
            Assert.True(custom != null, err);
            Assert.Equal(10.5, Assert.Single(custom.ChildOrderRecords).exePrice);

            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jallazo-files-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            System.IO.Directory.CreateDirectory(dir);
            try
            {
                Func<string, ApiCreditDirectionType> loaded = way =>
                {
                    string file = System.IO.Path.Combine(dir, way + ".csv");
                    System.IO.File.WriteAllText(file, "600000.SH,算法," + way + ",,,100,,,POV,对手价一,0.1,30\r\n000001.SZ,算法," + way + ",,,200,,,POV,对手价一,0.1,30\r\n", System.Text.Encoding.UTF8);
                    var basket = UserGMarketManage.DefaultGMarket.LoadCreditBasketData(file, way, out err, out List<ErrorLoadFileLog> log, out bool standard);
                    Assert.Empty(log);
                    Assert.Equal(2, basket.ChildOrderRecords.Count);
                    return basket.directionType;
                };
                Assert.Equal(new[] { ApiCreditDirectionType.CreditBuy, ApiCreditDirectionType.Buy, ApiCreditDirectionType.Sell }, Array.ConvertAll(new[] { "融资买入", "买入", "卖出" }, w => loaded(w)));
                string normal = System.IO.Path.Combine(dir, "普通.csv");
                System.IO.File.WriteAllText(normal, "600000.SH,普通,买入,最新价,,300\r\n", System.Text.Encoding.UTF8);
                var shares = UserGMarketManage.DefaultGMarket.LoadCreditBasketData(normal, "普通", out err, out List<ErrorLoadFileLog> normalLog, out bool normalStandard);
                Assert.Empty(normalLog);
                Assert.Equal(300, Assert.Single(shares.ChildOrderRecords).exeVolume);
            }
            finally
            {
                System.IO.Directory.Delete(dir, true);
            }
        }
    }
}

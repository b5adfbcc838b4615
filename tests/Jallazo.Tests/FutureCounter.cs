using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.Tests
{
    /// <summary>
    /// A futures (CTP) counter for the tests, on the native stand-in: it answers the CTP trader API's connect,
    /// authenticate, login and settlement-confirm calls and its queries, and pushes reports as StockCounter does.
    /// The futures login has no compliance gate: the counter answers it directly.
    /// Entry points:
    /// - LogIn(): once in the AppDomain (again only if the login was lost), logs account 8000123 in as the account
    ///   form does (LoginV2Presenter.LoginApi, node Node with an authentication code, so it authenticates first).
    ///   Afterwards Global.FutureLogined() is true (Global.LoginedFutureUserId and LoginedFutureInvestorID are
    ///   8000123), the instrument cache holds rb2501 (SHFE), the position cache a long position of 2 rb2501, the asset
    ///   cache the funds (500000 available). The queries go out one a second, so the first LogIn takes about 6 s.
    ///   It returns the account view.
    /// - Aside(): until disposed, the state without a futures login (for tests of it, whatever ran before).
    /// - Open(): only the calls are answered; Push(on, ...): a report or query answer to the futures trader (Order
    ///   builds an order report); Counter.Answer(member, ...): another entry point; Counter.Sent: what the client sent.
    /// </summary>
    internal static class FutureCounter
    {
        public const int SessionID = 27;
        public const int FrontID = 1;

        internal static readonly Counter Counter = new Counter(typeof(FTDC_TraderApi.CThostFtdcTraderSpi), typeof(FTDC_TraderApi.CThostFtdcTraderApi), "CThostFtdcRspInfoField");

        internal static readonly StandardAuthResponse_MarketItem_SelectedMarketItem Node = new StandardAuthResponse_MarketItem_SelectedMarketItem
        {
            tradeMarket = "4", nodeId = "94", nodeName = "测试期货节点", tradeAccount = "8000123", tradeFront = "tcp://127.0.0.1:41205",
            futureAuthCode = "0000000000000000", futureProductInfo = "Jallazo",
        };

        private static AccountView loggedIn;

        public static void Open()
        {
            if (!Counter.Open()) return;
            Counter.Answer("CThostFtdcTraderApi_ReqAuthenticate", (api, args) => StockCounter.Reply(api, "OnRspAuthenticate",
                Struct("CThostFtdcRspAuthenticateField", "BrokerID", "10010", "UserID", "8000123", "AppID", "Jallazo"), Counter.Ok(), args[1], true));
            Counter.Answer("CThostFtdcTraderApi_ReqUserLogin", (api, args) => StockCounter.Reply(api, "OnRspUserLogin",
                Struct("CThostFtdcRspUserLoginField", "TradingDay", "20240105", "BrokerID", "10010", "UserID", "8000123", "SystemName", "CTP",
                    "FrontID", FrontID, "SessionID", SessionID, "MaxOrderRef", "1"), Counter.Ok(), args[1], true));
            Counter.Answer("CThostFtdcTraderApi_ReqSettlementInfoConfirm", (api, args) => StockCounter.Reply(api, "OnRspSettlementInfoConfirm",
                Struct("CThostFtdcSettlementInfoConfirmField", "BrokerID", "10010", "InvestorID", "8000123", "ConfirmDate", "20240105"), Counter.Ok(), args[1], true));
            Counter.Rows["OnRspQryInstrument"] = new[]
            {
                Struct("CThostFtdcInstrumentField", "InstrumentID", "rb2501", "ExchangeID", "SHFE", "InstrumentName", "螺纹钢2501", "ExchangeInstID", "rb2501",
                    "ProductID", "rb", "ProductClass", '1', "VolumeMultiple", 10, "PriceTick", 1.0, "IsTrading", 1, "MaxLimitOrderVolume", 500, "MinLimitOrderVolume", 1),
            };
            Counter.Rows["OnRspQryTradingAccount"] = new[]
            {
                Struct("CThostFtdcTradingAccountField", "BrokerID", "10010", "AccountID", "8000123", "Available", 500000.0, "Balance", 520000.0,
                    "WithdrawQuota", 480000.0, "CurrMargin", 20000.0, "CurrencyID", "CNY"),
            };
            Counter.Rows["OnRspQryTradingCode"] = new[]
            {
                Struct("CThostFtdcTradingCodeField", "InvestorID", "8000123", "BrokerID", "10010", "ExchangeID", "SHFE", "ClientID", "01234567", "IsActive", 1),
            };
            Counter.Rows["OnRspQryInvestor"] = new[] { Struct("CThostFtdcInvestorField", "InvestorID", "8000123", "BrokerID", "10010", "InvestorName", "测试期货客户") };
            Counter.Rows["OnRspQryInvestorPosition"] = new[]
            {
                Struct("CThostFtdcInvestorPositionField", "InstrumentID", "rb2501", "BrokerID", "10010", "InvestorID", "8000123", "ExchangeID", "SHFE",
                    "PosiDirection", '2', "HedgeFlag", '1', "PositionDate", '1', "TradingDay", "20240105", "YdPosition", 2, "Position", 2, "TodayPosition", 0,
                    "OpenCost", 70000.0, "PositionCost", 70000.0, "UseMargin", 7000.0),
            };
        }

        /// <summary> Sets a futures login aside (Global.FutureLogined() is false) until disposed, for the tests of the state without one. </summary>
        public static IDisposable Aside()
        {
            return new LoginAside(() => Global.LoginedFutureUserId, v => Global.LoginedFutureUserId = v);
        }

        /// <summary> Logs the futures account in (see the class summary); idempotent. </summary>
        public static AccountView LogIn()
        {
            lock (Counter)
            {
                if (loggedIn != null && Global.FutureLogined() && Global.LoginedFutureInvestorID == Node.tradeAccount) return loggedIn;
                Open();
                loggedIn = Counter.LogIn(Node, null,
                    () => Global.FutureLogined() && Counter.Positions.GetCtpPositions().Count > 0 && Counter.Assets.GetCtpAsset() != null);
                return loggedIn;
            }
        }

        /// <summary> The counter pushes a report (or answers a query) to the futures trader's callback object. </summary>
        public static void Push(string on, params object[] args)
        {
            Counter.Push(on, args);
        }

        /// <summary> A futures order as the counter reports it. </summary>
        public static IntPtr Order(string orderRef, string instrumentID, char direction, char status, int volume, double price)
        {
            return Struct("CThostFtdcOrderField", "BrokerID", "10010", "InvestorID", "8000123", "UserID", "8000123", "InstrumentID", instrumentID,
                "ExchangeID", "SHFE", "OrderRef", orderRef, "FrontID", FrontID, "SessionID", SessionID, "OrderSysID", "S" + orderRef, "Direction", direction,
                "CombOffsetFlag", "0", "CombHedgeFlag", "1", "OrderPriceType", '2', "LimitPrice", price, "VolumeTotalOriginal", volume,
                "OrderStatus", status, "OrderSubmitStatus", '3', "InsertTime", "09:30:00", "TradingDay", "20240105");
        }

        private static IntPtr Struct(string type, params object[] fields)
        {
            return StockCounter.Struct(type, fields);
        }
    }
}

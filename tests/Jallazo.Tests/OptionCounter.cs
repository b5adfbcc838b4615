using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.Tests
{
    /// <summary>
    /// An option counter for the tests, on the native stand-in: it answers the option trader API the option login uses
    /// (TSTP_SPTraderApi; ITPDK serves the Apex stock login, not options): its connect calls and queries, and pushes
    /// reports as StockCounter does.
    /// Entry points:
    /// - LogIn(): once in the AppDomain (again only if the login was lost), logs node 93 (account 000323) in through
    ///   LoginV2Presenter.LoginApi (the presenter level: the 期权 button's own virtual-machine check is not on this
    ///   path); the trader's compliance gate refuses it, then the counter answers the login and the client's queries.
    ///   Afterwards Global.OptionLogined() is true, MtpNodeManger.Dft.CurOPTNode is Node, LoginAccountManager holds the
    ///   option shareholders O000323 (SSE) and 0800323 (SZSE) of investor I000323, the option contract 10004000
    ///   (50ETF购1月2500, SSE, underlying 510050) and the combination contract C10004000 (认购牛市价差 10004000/10004001)
    ///   are answered, the position cache holds 10 long 10004000 (8 available), the asset cache the funds (300000
    ///   available) and the account's bank card 6222000000000323. It returns the account view.
    /// - Aside(): until disposed, the state without an option login (for tests of it, whatever ran before).
    /// - Open(): only the connect calls and the queries are answered; Push(on, ...): a report or query answer to the
    ///   option trader; Counter.Answer(member, ...): another entry point; Counter.Sent: what the client sent.
    /// </summary>
    internal static class OptionCounter
    {
        internal static readonly Counter Counter = new Counter(typeof(TSTP_SPTraderApi.CTORATstpSPTraderSpi), typeof(TSTP_SPTraderApi.CTORATstpSPTraderApi), "CTORATstpSPRspInfoField");

        internal static readonly StandardAuthResponse_MarketItem_SelectedMarketItem Node = new StandardAuthResponse_MarketItem_SelectedMarketItem
        {
            tradeMarket = "3", nodeId = "93", nodeName = "测试期权节点", tradeAccount = "000323", tradeFront = "tcp://127.0.0.1:6700"
        };

        private static AccountView loggedIn;

        public static void Open()
        {
            if (!Counter.Open()) return;
            Counter.Answer("CTORATstpSPTraderApi_ReqGetConnectionInfo", (api, args) => StockCounter.Reply(api, "OnRspGetConnectionInfo",
                Struct("CTORATstpSPConnectionInfoField", "InnerIPAddress", "127.0.0.1"), Counter.Ok(), args[0]));
            Counter.Answer("CTORATstpSPTraderApi_ReqUserLogin", (api, args) => 0);
            Counter.Rows["OnRspQryShareholderAccount"] = new[]
            {
                Struct("CTORATstpSPShareholderAccountField", "InvestorID", "I000323", "ExchangeID", '1', "MarketID", '1', "ShareholderID", "O000323"),
                Struct("CTORATstpSPShareholderAccountField", "InvestorID", "I000323", "ExchangeID", '2', "MarketID", '2', "ShareholderID", "0800323"),
            };
            Counter.Rows["OnRspQryInvestor"] = new[] { Struct("CTORATstpSPInvestorField", "InvestorID", "I000323", "InvestorName", "测试期权客户") };
            Counter.Rows["OnRspQrySecurity"] = new[]
            {
                Struct("CTORATstpSPSecurityField", "SecurityID", "10004000", "ExchSecurityID", "10004000", "ExchangeID", '1', "MarketID", '1',
                    "SecurityName", "50ETF购1月2500", "UnderlyingSecurityID", "510050", "UnderlyingSecurityName", "50ETF", "OptionsType", '1',
                    "StrikePrice", 2.5, "VolumeMultiple", 10000, "UnderlyingMultiple", 1.0, "PriceTick", 0.0001, "BuyTradingUnit", 1, "SellTradingUnit", 1,
                    "MaxLimitOrderBuyVolume", 30, "MinLimitOrderBuyVolume", 1, "MaxLimitOrderSellVolume", 30, "MinLimitOrderSellVolume", 1,
                    "UpperLimitPrice", 0.3, "LowerLimitPrice", 0.0001, "PreSettlementPrice", 0.1, "LastDate", "20240124", "ExpireDate", "20240124"),
                Struct("CTORATstpSPSecurityField", "SecurityID", "10004001", "ExchSecurityID", "10004001", "ExchangeID", '1', "MarketID", '1',
                    "SecurityName", "50ETF购1月2600", "UnderlyingSecurityID", "510050", "UnderlyingSecurityName", "50ETF", "OptionsType", '1',
                    "StrikePrice", 2.6, "VolumeMultiple", 10000, "PriceTick", 0.0001, "BuyTradingUnit", 1, "SellTradingUnit", 1, "ExpireDate", "20240124"),
            };
            Counter.Rows["OnRspQryCombSecurity"] = new[]
            {
                Struct("CTORATstpSPCombSecurityField", "CombSecurityID", "C10004000", "ExchangeID", '1', "CombinationStrategy", (char)49,
                    "Leg1SecurityID", "10004000", "Leg2SecurityID", "10004001"),
            };
            Counter.Rows["OnRspQryPosition"] = new[]
            {
                Struct("CTORATstpSPPositionField", "InvestorID", "I000323", "ShareholderID", "O000323", "SecurityID", "10004000", "ExchangeID", '1', "MarketID", '1',
                    "PosiDirection", '2', "HedgeFlag", '1', "PrePosition", 10, "HistoryPos", 10, "HistoryPosFrozen", 2, "TotalPosCost", 1000.0, "OpenPosCost", 1000.0),
            };
            Counter.Rows["OnRspQryTradingAccount"] = new[]
            {
                Struct("CTORATstpSPTradingAccountField", "AccountID", "000323", "DepartmentID", "0001", "CurrencyID", '1', "UsefulMoney", 300000.0, "FetchLimit", 250000.0,
                    "BankID", '1', "BankAccountID", "6222000000000323"),
            };
        }

        /// <summary> Sets an option login aside (Global.OptionLogined() is false) until disposed, for the tests of the state without one. </summary>
        public static IDisposable Aside()
        {
            return new LoginAside(() => Global.LoginedOptionUserId, v => Global.LoginedOptionUserId = v);
        }

        /// <summary> Logs the option account in behind the gate (see the class summary); idempotent. </summary>
        public static AccountView LogIn()
        {
            lock (Counter)
            {
                if (loggedIn != null && Global.OptionLogined() && MtpNodeManger.Dft.CurOPTNode == Node) return loggedIn;
                Open();
                loggedIn = Counter.LogIn(Node,
                    () => Push("OnRspUserLogin", Struct("CTORATstpSPRspUserLoginField", "LogInAccount", "000323", "UserID", "000323", "UserName", "测试期权客户",
                        "SessionID", 37, "FrontID", 1, "TradingDay", "20240105", "SSEOrderInsertCommFlux", 100, "SSEOrderActionCommFlux", 100,
                        "SZSEOrderInsertCommFlux", 100, "SZSEOrderActionCommFlux", 100), Counter.Ok(), 0),
                    () => MtpNodeManger.Dft.CurOPTNode == Node && Counter.Positions.GetOptionPositions().Count > 0 && Counter.Assets.GetOptionAsset().Count > 0);
                return loggedIn;
            }
        }

        /// <summary> The counter pushes a report (or answers a query) to the option trader's callback object. </summary>
        public static void Push(string on, params object[] args)
        {
            Counter.Push(on, args);
        }

        private static IntPtr Struct(string type, params object[] fields)
        {
            return StockCounter.Struct(type, fields);
        }
    }
}

using System;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using PELBELIX.Native;

namespace Jallazo.Tests
{
    /// <summary>
    /// A credit (margin) counter for the tests, on the native stand-in: it answers the TSTP credit trader API's connect
    /// calls and queries and pushes reports as StockCounter does for the stock trader (the two APIs share entry-point
    /// names; each counter answers its own trader).
    /// Entry points:
    /// - LogIn(): once in the AppDomain (again only if the login was lost), logs node 92 (account 000223) in as the
    ///   account form does; the compliance gate refuses it, then the counter answers the login and the client's queries.
    ///   Afterwards Global.CreditLogined() is true, MtpNodeManger.Dft.CurCRTNode is Node, LoginAccountManager holds the
    ///   credit shareholders E000223 (SSE) and 0600223 (SZSE) of investor I000223, the instrument cache the credit
    ///   securities 600000 (previous close 10.5, minimum market buy 100) and 000001, the position cache 2000 (1500 available) of 600000, the asset cache the funds
    ///   (200000 available) and the credit info query is answered (limits of 500000 to buy, 300000 to sell on credit). It returns the account view.
    /// - Aside(): until disposed, the state without a credit login (for tests of it, whatever ran before).
    /// - Open(): only the connect calls and the queries are answered; Push(on, ...): a report or query answer to the
    ///   credit trader; Counter.Answer(member, ...): another entry point; Counter.Sent: what the client sent.
    /// - Cqc: the value-added query service (增值服务) the client logs the credit account into after the credit login
    ///   (opened by Open()): it connects, answers the credit account's login (no other), and the credit funds query
    ///   with the account's two nodes, 92 and 93 (department 0001).
    /// </summary>
    internal static class CreditCounter
    {
        internal static readonly Counter Counter = new Counter(typeof(TSTP_CreditTraderApi.CTORATstpTraderSpi), typeof(TSTP_CreditTraderApi.CTORATstpTraderApi), "CTORATstpRspInfoField");

        internal static readonly Counter Cqc = new Counter(typeof(PELBELIX.CQCValueAddProSpi), typeof(PELBELIX.CPelbeLix), "CQCVDRspInfoField");

        internal static readonly StandardAuthResponse_MarketItem_SelectedMarketItem Node = new StandardAuthResponse_MarketItem_SelectedMarketItem
        {
            tradeMarket = "2", nodeId = "92", nodeName = "测试两融节点", tradeAccount = "000223", tradeFront = "tcp://127.0.0.1:6600"
        };

        private static AccountView loggedIn;

        public static void Open()
        {
            if (!Counter.Open()) return;
            Counter.Answer("CTORATstpTraderApi_ReqGetConnectionInfo", (api, args) => StockCounter.Reply(api, "OnRspGetConnectionInfo",
                Struct("CTORATstpConnectionInfoField", "InnerIPAddress", "127.0.0.1"), Counter.Ok(), args[0]));
            Counter.Answer("CTORATstpTraderApi_ReqUserLogin", (api, args) => 0);
            Counter.Rows["OnRspQryShareholderAccount"] = new[]
            {
                Struct("CTORATstpShareholderAccountField", "InvestorID", "I000223", "ExchangeID", '1', "MarketID", '1', "ShareholderID", "E000223"),
                Struct("CTORATstpShareholderAccountField", "InvestorID", "I000223", "ExchangeID", '2', "MarketID", '2', "ShareholderID", "0600223"),
            };
            Counter.Rows["OnRspQryInvestor"] = new[] { Struct("CTORATstpInvestorField", "InvestorID", "I000223", "InvestorName", "测试两融客户") };
            IntPtr spdb = StockCounter.Security("600000", '1', "浦发银行", 100, 0.01);
            NativeHeap.SetField(spdb, "PreClosePrice", 10.5);
            NativeHeap.SetField(spdb, "MinMarketOrderBuyVolume", 100);
            Counter.Rows["OnRspQrySecurity"] = new[] { spdb, StockCounter.Security("000001", '2', "平安银行", 100, 0.01) };
            Counter.Rows["OnRspQryPosition"] = new[]
            {
                Struct("CTORATstpPositionField", "InvestorID", "I000223", "ShareholderID", "E000223", "SecurityID", "600000", "ExchangeID", '1', "MarketID", '1',
                    "PrePosition", 1500, "HistoryPos", 1500, "CurrentPosition", 2000, "AvailablePosition", 1500, "TotalPosCost", 21000.0, "OpenPosCost", 21000.0),
            };
            Counter.Rows["OnRspQryTradingAccount"] = new[]
            {
                Struct("CTORATstpTradingAccountField", "AccountID", "000223", "InvestorID", "I000223", "DepartmentID", "0001", "CurrencyID", '1',
                    "UsefulMoney", 200000.0, "FetchLimit", 150000.0),
            };
            Counter.Rows["OnRspQryInvestorCreditInfo"] = new[]
            {
                Struct("CTORATstpInvestorCreditInfoField", "InvestorID", "I000223", "DepartmentID", "0001", "CreditBuyLimitAmount", 500000.0,
                    "CreditSellLimitAmount", 300000.0),
            };
            Cqc.Open();
            Cqc.Answer("CPelbeLix_Run__SWIG_1", (api, args) => NativeHeap.Callback(NativeHeap.Spi(api.Handle), "OnFrontConnected") ? 0 : -1);
            Cqc.Answer("CPelbeLix_ReqUserLogin", (api, args) => !Equals(StockCounter.Field(args[0], "LogInAccountType"), PELBELIX.pelbelix.QCVD_LACT_CreditInvestorID) ? 0
                : StockCounter.Reply(api, "OnRspUserLogin", Struct("CQCVDRspUserLoginField", "LogInAccount", "000223", "LogInAccountType", PELBELIX.pelbelix.QCVD_LACT_CreditInvestorID), Cqc.Ok(), args[1], true));
            Cqc.Rows["OnRspQryCreditTradingAccount"] = new[] { "92", "93" }.Select(node => Struct("CQCVDCreditTradingAccountField", "AccountID", "000223", "InvestorID", "I000223",
                "DepartmentID", "0001", "CurrencyID", '1', "UsefulMoney", 100000.0, "FetchLimit", 100000.0, "ServerID", node)).ToArray();
        }

        /// <summary> Logs the credit account in behind the gate (see the class summary); idempotent. </summary>
        public static AccountView LogIn()
        {
            lock (Counter)
            {
                if (loggedIn != null && Global.CreditLogined() && MtpNodeManger.Dft.CurCRTNode == Node) return loggedIn;
                Open();
                loggedIn = Counter.LogIn(Node,
                    () => Push("OnRspUserLogin", Struct("CTORATstpRspUserLoginField", "LogInAccount", "000223", "UserID", "000223", "UserName", "测试两融客户",
                        "SessionID", 17, "FrontID", 1, "TradingDay", "20240105", "OrderInsertCommFlux", 100, "OrderActionCommFlux", 100), Counter.Ok(), 0),
                    () => MtpNodeManger.Dft.CurCRTNode == Node && Counter.Positions.GetCreditPositionsByServerID(Node.nodeId).Count > 0
                        && Counter.Assets.GetCreditAssetByServerID(Node.nodeId) != null);
                return loggedIn;
            }
        }

        /// <summary> Sets a credit login aside (Global.CreditLogined() is false) until disposed, for the tests of the state without one. </summary>
        public static IDisposable Aside()
        {
            return new LoginAside(() => Global.LoginedCreditUserId, v => Global.LoginedCreditUserId = v);
        }

        /// <summary> The counter pushes a report (or answers a query) to the credit trader's callback object. </summary>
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

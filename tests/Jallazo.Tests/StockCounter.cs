using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using PELBELIX.Native;
using Xunit;
using static Jallazo.Tests.TestHelpers;

namespace Jallazo.Tests
{
    /// <summary>
    /// A stock counter for the tests, on the native stand-in: it answers the TORA trader API's connect calls and
    /// queries and pushes reports the way the counter does, through the callbacks the client registered.
    /// Entry points:
    /// - LogIn(): once in the AppDomain (again only if the login was lost), logs node 91 (account 000123) in as the
    ///   account form does (LoginV2Presenter.LoginApi); the compliance gate refuses it, then the counter answers the
    ///   login as a counter does and the client's queries after it. Afterwards Global.StockLogined() is true,
    ///   MtpNodeManger.Dft.CurSTKNode is Node, LoginAccountManager holds the shareholders A000123 (SSE) and 0000123
    ///   (SZSE) of investor I000123, the instrument cache 600000 and 000001, the position cache 1000 (800 available)
    ///   of 600000, the asset cache the funds (100000 available). It returns the account view, with what it was told.
    /// - Aside(): until disposed, the state without a stock login (for tests of it, whatever ran before).
    /// - Open(): only the connect calls and the queries are answered (the login stays refused at the gate).
    /// - Push(on, ...): a report or query answer to the stock trader (Order, Security, Ok build its structs);
    ///   Answer(member, ...): answers another entry point of the stock trader; Sent: what the client sent.
    /// </summary>
    internal static class StockCounter
    {
        public const int SessionID = 7;
        public const int FrontID = 1;

        internal static readonly Counter Counter = new Counter(typeof(TSTP_TraderAPI.CTORATstpTraderSpi), typeof(TSTP_TraderAPI.CTORATstpTraderApi), "CTORATstpRspInfoField");

        internal static readonly StandardAuthResponse_MarketItem_SelectedMarketItem Node = new StandardAuthResponse_MarketItem_SelectedMarketItem
        {
            tradeMarket = "1", nodeId = "91", nodeName = "测试节点", tradeAccount = "000123", tradeFront = "tcp://127.0.0.1:6500"
        };

        /// <summary> What the client sent, by entry point (the last call of each). </summary>
        public static readonly Dictionary<string, NativeObject> Sent = Counter.Sent;

        /// <summary> The callback object of the last trader API the client started. </summary>
        public static IntPtr TraderSpi => Counter.Spi;

        private static AccountView loggedIn;

        public static void Open()
        {
            if (!Counter.Open()) return;
            Counter.Answer("CTORATstpTraderApi_ReqGetConnectionInfo", (api, args) => Reply(api, "OnRspGetConnectionInfo",
                Struct("CTORATstpConnectionInfoField", "InnerIPAddress", "127.0.0.1"), Ok(), args[0]));
            Counter.Answer("CTORATstpTraderApi_ReqUserLogin", (api, args) => 0);
            Counter.Rows["OnRspQryShareholderAccount"] = new[]
            {
                Struct("CTORATstpShareholderAccountField", "InvestorID", "I000123", "ExchangeID", '1', "MarketID", '1', "ShareholderID", "A000123"),
                Struct("CTORATstpShareholderAccountField", "InvestorID", "I000123", "ExchangeID", '2', "MarketID", '2', "ShareholderID", "0000123"),
            };
            Counter.Rows["OnRspQryInvestor"] = new[] { Struct("CTORATstpInvestorField", "InvestorID", "I000123", "InvestorName", "测试客户") };
            Counter.Rows["OnRspQrySecurity"] = new[] { Security("600000", '1', "浦发银行", 100, 0.01), Security("000001", '2', "平安银行", 100, 0.01) };
            Counter.Rows["OnRspQryPosition"] = new[]
            {
                Struct("CTORATstpPositionField", "InvestorID", "I000123", "ShareholderID", "A000123", "SecurityID", "600000", "ExchangeID", '1', "MarketID", '1',
                    "PrePosition", 800, "CurrentPosition", 1000, "AvailablePosition", 800, "TotalPosCost", 10500.0, "OpenPosCost", 10500.0),
            };
            Counter.Rows["OnRspQryTradingAccount"] = new[]
            {
                Struct("CTORATstpTradingAccountField", "AccountID", "000123", "InvestorID", "I000123", "DepartmentID", "0001", "CurrencyID", '1',
                    "UsefulMoney", 100000.0, "FetchLimit", 90000.0),
            };
        }

        /// <summary> Logs the stock account in behind the gate (see the class summary); idempotent. </summary>
        public static AccountView LogIn()
        {
            lock (Counter)
            {
                if (loggedIn != null && Global.StockLogined() && MtpNodeManger.Dft.CurSTKNode == Node) return loggedIn;
                Open();
                loggedIn = Counter.LogIn(Node,
                    () => Push("OnRspUserLogin", Struct("CTORATstpRspUserLoginField", "LogInAccount", "000123", "UserID", "000123", "UserName", "测试客户",
                        "SessionID", SessionID, "FrontID", FrontID, "TradingDay", "20240105", "OrderInsertCommFlux", 100, "OrderActionCommFlux", 100), Ok(), 0),
                    () => MtpNodeManger.Dft.CurSTKNode == Node && Counter.Positions.GetToraPositionsByServerID(Node.nodeId).Count > 0
                        && Counter.Assets.GetToraAssetByServerID(Node.nodeId) != null);
                return loggedIn;
            }
        }

        /// <summary> Sets a stock login aside (Global.StockLogined() is false) until disposed, for the tests of the state without one. </summary>
        public static IDisposable Aside()
        {
            return new LoginAside(() => Global.LoginedStockUserId, v => Global.LoginedStockUserId = v);
        }

        internal static void Answer(string member, Func<NativeObject, object[], object> answer)
        {
            Counter.Answer(member, answer);
        }

        /// <summary> Calls the client's handler on the callback object registered with this API object; the request reports success. </summary>
        internal static object Reply(NativeObject api, string on, params object[] args)
        {
            NativeHeap.Callback(NativeHeap.Spi(api.Handle), on, args);
            return 0;
        }

        public static object Field(object sent, string field)
        {
            var o = (NativeObject)sent;
            object v;
            lock (o) o.Fields.TryGetValue(o.Type + "_" + field, out v);
            return v;
        }

        /// <summary> The counter pushes a report (or answers a query) to the trader's callback object. </summary>
        public static void Push(string on, params object[] args)
        {
            Counter.Push(on, args);
        }

        /// <summary> An order as the counter reports it. </summary>
        public static IntPtr Order(int orderRef, string securityID, char status, int volume, double price)
        {
            return Struct("CTORATstpOrderField", "FrontID", FrontID, "SessionID", SessionID, "OrderRef", orderRef, "OrderSysID", "S" + orderRef,
                "SecurityID", securityID, "ExchangeID", '1', "Direction", '0', "OrderStatus", status, "VolumeTotalOriginal", volume,
                "LimitPrice", price, "InsertTime", "09:30:00", "InvestorID", "I000123", "ShareholderID", "A000123");
        }

        /// <summary> A security as the counter answers the security query. </summary>
        public static IntPtr Security(string securityID, char exchange, string name, int buyUnit, double tick)
        {
            return Struct("CTORATstpSecurityField", "SecurityID", securityID, "ExchangeID", exchange, "ShortSecurityName", name, "SecurityName", name,
                "MarketID", exchange, "ProductID", '1', "SecurityType", 'a', "LimitBuyTradingUnit", buyUnit, "LimitSellTradingUnit", 1, "PriceTick", tick);
        }

        public static IntPtr Ok()
        {
            return Counter.Ok();
        }

        internal static IntPtr Struct(string type, params object[] fields)
        {
            IntPtr p = NativeHeap.New(type);
            for (int i = 0; i < fields.Length; i += 2) NativeHeap.SetField(p, (string)fields[i], fields[i + 1]);
            return p;
        }
    }

    /// <summary>
    /// One trader API's counter on the native stand-in, shared by the stock, credit, option and futures counters. Trader
    /// APIs of one family share entry-point names (the stock and credit TORA APIs), so an answer is kept for the
    /// trader whose callback class it was given for: a call is answered by the answer of the trader its API object
    /// reports to, else by the answer given last for that entry point.
    /// </summary>
    internal sealed class Counter
    {
        private static readonly Dictionary<string, List<KeyValuePair<Type, Func<NativeObject, object[], object>>>> answers =
            new Dictionary<string, List<KeyValuePair<Type, Func<NativeObject, object[], object>>>>();

        private readonly Type trader;
        private readonly Type api;
        private readonly string rspInfo;
        private bool opened;

        /// <summary> What the client sent, by entry point (the last call of each). </summary>
        public readonly Dictionary<string, NativeObject> Sent = new Dictionary<string, NativeObject>();

        /// <summary> What the counter answers each query with, by its answer (OnRspQry...); a query not listed is answered empty. </summary>
        public readonly Dictionary<string, IntPtr[]> Rows = new Dictionary<string, IntPtr[]>();

        /// <summary> The callback object of the last trader API the client started. </summary>
        public IntPtr Spi;

        public Counter(Type trader, Type api, string rspInfo)
        {
            this.trader = trader;
            this.api = api;
            this.rspInfo = rspInfo;
        }

        /// <summary> The first time: answers Init (connected) and every ReqQry... with Rows; false when already open. </summary>
        public bool Open()
        {
            lock (Sent)
            {
                if (opened) return false;
                opened = true;
            }
            Answer(api.Name + "_Init", (a, args) =>
            {
                Spi = NativeHeap.Spi(a.Handle);
                return NativeHeap.Callback(Spi, "OnFrontConnected");
            });
            foreach (MethodInfo m in api.GetMethods().Where(m => m.Name.StartsWith("ReqQry")))
            {
                string on = "OnRspQry" + m.Name.Substring("ReqQry".Length);
                Answer(api.Name + "_" + m.Name, (a, args) => Query(a, on, args[args.Length - 1]));
            }
            return true;
        }

        private object Query(NativeObject a, string on, object requestID)
        {
            IntPtr[] rows;
            lock (Rows) Rows.TryGetValue(on, out rows);
            if (rows == null || rows.Length == 0) rows = new[] { IntPtr.Zero };
            for (int i = 0; i < rows.Length; i++) NativeHeap.Callback(NativeHeap.Spi(a.Handle), on, rows[i], Ok(), requestID, i == rows.Length - 1);
            return 0;
        }

        /// <summary> The caches the views read positions and funds from. </summary>
        public static MvpPositionCache Positions => (MvpPositionCache)AppCacheFactory.GetCacheInstance("MvpPositionCache");
        public static MvpAssetCache Assets => (MvpAssetCache)AppCacheFactory.GetCacheInstance("MvpAssetCache");

        public void Answer(string member, Func<NativeObject, object[], object> answer)
        {
            Func<NativeObject, object[], object> kept = (a, args) =>
            {
                lock (Sent) Sent[member] = args.Length > 0 ? args[0] as NativeObject : null;
                return answer(a, args);
            };
            lock (answers)
            {
                List<KeyValuePair<Type, Func<NativeObject, object[], object>>> list;
                if (!answers.TryGetValue(member, out list)) answers[member] = list = new List<KeyValuePair<Type, Func<NativeObject, object[], object>>>();
                list.RemoveAll(x => x.Key == trader);
                list.Add(new KeyValuePair<Type, Func<NativeObject, object[], object>>(trader, kept));
            }
            lock (NativeHeap.Answers) NativeHeap.Answers[member] = (a, args) => Dispatch(member, a, args);
        }

        private static object Dispatch(string member, NativeObject a, object[] args)
        {
            NativeObject spi = NativeHeap.Of(NativeHeap.Spi(a.Handle));
            object handler = spi?.Callbacks?.FirstOrDefault(d => d != null)?.Target;
            Func<NativeObject, object[], object> answer;
            lock (answers)
            {
                List<KeyValuePair<Type, Func<NativeObject, object[], object>>> list = answers[member];
                answer = list.FirstOrDefault(x => x.Key.IsInstanceOfType(handler)).Value ?? list[list.Count - 1].Value;
            }
            return answer(a, args);
        }

        /// <summary> The counter pushes a report (or answers a query) to the trader's callback object. </summary>
        public void Push(string on, params object[] args)
        {
            Assert.True(NativeHeap.Callback(Spi, on, args), on);
        }

        public IntPtr Ok()
        {
            return StockCounter.Struct(rspInfo, "ErrorID", 0, "ErrorMsg", "");
        }

        /// <summary>
        /// The login as the account form sends it (LoginV2Presenter.LoginApi, the account view registered); once the view
        /// has its first answer (the gate's refusal), login answers as the counter does (null: the counter answered the
        /// login request itself); then waits until loggedIn holds.
        /// </summary>
        public AccountView LogIn(StandardAuthResponse_MarketItem_SelectedMarketItem node, Action login, Func<bool> loggedIn)
        {
            StartTests.Started();
            var view = new AccountView();
            using (new NodeEvents())
            {
                LoginV2Presenter.Instance.RegisterAccountView(view);
                LoginV2Presenter.Instance.LoginApi(new[] { node }, "secret", false);
                Assert.True(Until(() => view.Told.Count > 0), "no login answer");
                int told = view.Told.Count;
                login?.Invoke();
                Assert.True(Until(() => loggedIn() && (login == null || view.Told.Count > told)), node.tradeMarketTx + " account not logged in: " + string.Join(" | ", view.Told));
            }
            return view;
        }

        /// <summary>
        /// While it lasts, the events a login raises as it adds its node (MtpNodeManger.Dft.NodeUpdated,
        /// AppAccountLogouedHandler.Default.OnNodeChanged, and the shell's Event_OnShowMenu) keep only the handlers whose
        /// window can take them: the app has one shell, shown before any login, while the shells earlier tests made (forms
        /// without a handle, or closed) would throw from BeginInvoke; those are taken off, then put back (disposed shells for good).
        /// </summary>
        internal sealed class NodeEvents : IDisposable
        {
            private readonly List<Action> putBack = new List<Action>();

            public NodeEvents()
            {
                TakeOff(MtpNodeManger.Dft, "NodeUpdated");
                TakeOff(AppAccountLogouedHandler.Default, "OnNodeChanged");
                // the login publishes Event_OnShowMenu to the shells that subscribed: those earlier tests disposed go for good
                var subscribers = (Dictionary<string, List<Action<object>>>)typeof(Jallazo.BizAdapter.MessagePresenter)
                    .GetField("_subscribers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Jallazo.BizAdapter.MessagePresenter.Instance);
                List<Action<object>> shells;
                if (subscribers.TryGetValue(Jallazo.Common.AppConstantString.Message_EventOnShowMenu, out shells))
                    shells.RemoveAll(a => (a.Target as System.Windows.Forms.Control)?.IsDisposed == true);
            }

            private void TakeOff(object owner, string name)
            {
                FieldInfo handlers = owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                var all = (Delegate)handlers.GetValue(owner);
                Delegate[] taken = all == null ? new Delegate[0] : all.GetInvocationList().Where(d => !Shown(d.Target)).ToArray();
                handlers.SetValue(owner, taken.Aggregate(all, Delegate.Remove));
                putBack.Add(() => handlers.SetValue(owner, Delegate.Combine(new[] { (Delegate)handlers.GetValue(owner) }.Concat(taken).ToArray())));
            }

            private static bool Shown(object target)
            {
                var window = target as System.Windows.Forms.Control ?? target?.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Select(f => f.GetValue(target) as System.Windows.Forms.Form).FirstOrDefault(f => f != null);
                return window == null || (window.IsHandleCreated && !window.IsDisposed);
            }

            public void Dispose()
            {
                putBack.ForEach(a => a());
            }
        }
    }

    /// <summary> A module's logged-in user set aside (null) until disposed, then put back. </summary>
    internal sealed class LoginAside : IDisposable
    {
        private readonly Action restore;

        public LoginAside(Func<string> get, Action<string> set)
        {
            string user = get();
            set(null);
            restore = () => set(user);
        }

        public void Dispose()
        {
            restore();
        }
    }

    /// <summary> The account view the login form registers: keeps what it is told ("total/refused message"). </summary>
    internal sealed class AccountView : IAccountLoginV2Form
    {
        public readonly List<string> Told = new List<string>();

        public void ShowErrMsg(string pErrMsg) { }
        public bool ShowErrMsgYesOrNo(string pErrMsg) { return false; }
        public void UpdateProgress(string pLog) { }
        public void AccountLoginRsp(bool success, string pErrMsg, int pErrId) { }
        public void AccountLoginRsp(int totCnt, int errCnt, string errMsg, int errorId, int broderType)
        {
            lock (Told) Told.Add(totCnt + "/" + errCnt + (errCnt > 0 ? " " + errMsg : ""));
        }
        public void StandardAuthDone(bool success) { }
        public void OnRltAccountUpdated() { }
    }
}

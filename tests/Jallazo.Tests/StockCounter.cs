using System;
using System.Collections.Generic;
using PELBELIX.Native;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary>
    /// A stock counter for the tests, on the native stand-in: it answers the TORA trader API's connect calls
    /// and pushes reports the way the counter does, through the callbacks the client registered.
    /// </summary>
    internal static class StockCounter
    {
        public const int SessionID = 7;
        public const int FrontID = 1;

        /// <summary> What the client sent, by entry point (the last call of each). </summary>
        public static readonly Dictionary<string, NativeObject> Sent = new Dictionary<string, NativeObject>();

        private static bool opened;

        /// <summary> The callback object of the last trader API the client started. </summary>
        public static IntPtr TraderSpi;

        public static void Open()
        {
            lock (Sent)
            {
                if (opened) return;
                opened = true;
            }
            Answer("CTORATstpTraderApi_Init", (api, args) =>
            {
                TraderSpi = NativeHeap.Spi(api.Handle);
                return NativeHeap.Callback(TraderSpi, "OnFrontConnected");
            });
            Answer("CTORATstpTraderApi_ReqGetConnectionInfo", (api, args) => Reply(api, "OnRspGetConnectionInfo",
                Struct("CTORATstpConnectionInfoField", "InnerIPAddress", "127.0.0.1"), Ok(), args[0]));
            Answer("CTORATstpTraderApi_ReqUserLogin", (api, args) => 0);
        }

        internal static void Answer(string member, Func<NativeObject, object[], object> answer)
        {
            lock (NativeHeap.Answers) NativeHeap.Answers[member] = (api, args) =>
            {
                lock (Sent) Sent[member] = args.Length > 0 ? args[0] as NativeObject : null;
                return answer(api, args);
            };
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
            Assert.True(NativeHeap.Callback(TraderSpi, on, args), on);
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
            return Struct("CTORATstpRspInfoField", "ErrorID", 0, "ErrorMsg", "");
        }

        internal static IntPtr Struct(string type, params object[] fields)
        {
            IntPtr p = NativeHeap.New(type);
            for (int i = 0; i < fields.Length; i += 2) NativeHeap.SetField(p, (string)fields[i], fields[i + 1]);
            return p;
        }
    }
}

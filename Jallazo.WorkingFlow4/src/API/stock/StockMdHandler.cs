/*
 * Connects to a market-data front, logs in, and forwards stock, option and fund-value (IOPV) ticks
 * to the application as typed value objects. Each handler serves one exchange type, which decides
 * where stock ticks are routed and whether connection events are published. Subscriptions are
 * remembered per exchange in three locked dictionaries, so they can be sent again after each
 * successful login. The required call order is: construct (which registers this object as the
 * callback sink), optionally call SetSubMap, then call DoLogin. OnFrontConnected sends the login
 * request, and OnRspUserLogin marks the connection stable and replays the stored subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System.Threading;
using TSTP_XMDAPI;

namespace Jallazo.WorkingFlow4.API.stock
{
    /// <summary>
    /// Receives the API callbacks by overriding CTORATstpXMdSpi and also exposes the subscribe and
    /// unsubscribe calls that the rest of the application uses.
    /// </summary>
    class StockMdHandler : CTORATstpXMdSpi
    {
        /// <summary>
        /// Holds the first registered front address, which is used for logging and is published to
        /// Global.LoginedStockMdAddress once the front connects.
        /// </summary>
        private string lgMDFront = "";

        /// <summary>
        /// Set to null by DoRelease, and the null checks below rely on that to skip API calls after
        /// a release.
        /// </summary>
        CTORATstpXMdApi toraMdApi;
        /// <summary>
        /// Used only to hand the current connection state back for a rebuild in destroyAndReCreate.
        /// </summary>
        StockApiAdapter adapter;
        // 股票交易所行情
        TTORATstpExchangeIDType exchangeIDType;
        /// <summary>
        /// Kept only by the array overload of DoLogin, so it stays null when the single-server
        /// overload was used.
        /// </summary>
        string[] market_address;

        /// <summary>
        /// Stock subscriptions: exchange ID character mapped to the set of security IDs. The
        /// dictionary is its own lock and is replayed by reSubscribeMarket_stk.
        /// </summary>
        readonly Dictionary<char, HashSet<string>> subSecuritySet_stk = new Dictionary<char, HashSet<string>>();
        /// <summary>
        /// Option (SP) subscriptions, keyed by exchange ID, replayed through SubscribeSPMarketData.
        /// </summary>
        readonly Dictionary<char, HashSet<string>> subSecurityMap = new Dictionary<char, HashSet<string>>();
        /// <summary>
        /// IOPV subscriptions, keyed by exchange ID, replayed by reSubscribeIOPV.
        /// </summary>
        readonly Dictionary<char, HashSet<string>> subIOPVSet = new Dictionary<char, HashSet<string>>();

        /// <summary>
        /// Becomes true only after a login response with no error, and false on disconnect. While
        /// it is false, subscribe and unsubscribe calls do nothing and are not recorded.
        /// </summary>
        bool isMarketConnStable;

        Thread thread;

        int disConnectUpLimit = 5;

        /// <summary>
        /// The API object is created and this handler is registered as its callback sink before any
        /// front is registered, so no connection callback can arrive unhandled.
        /// </summary>
        public StockMdHandler(TTORATstpExchangeIDType tstpExchangeIDType, StockApiAdapter apiAdapter) {
            exchangeIDType = tstpExchangeIDType;
            adapter = apiAdapter;

            toraMdApi = CTORATstpXMdApi.CreateTstpXMdApi();
            toraMdApi.RegisterSpi(this);

            // Before 10:00 a background thread schedules one replay of stock and IOPV
            // subscriptions for 9:00 or later. From 10:00 on no thread is started.
            if (DateTime.Now.Hour < 10) {
                thread = new Thread(doReSubscribeMarketOnTime);
                thread.IsBackground = true;
                thread.Start();
            }
        }

        /// <summary>
        /// Polls the clock every 5 seconds. Started at 8:30, it sleeps until the hour reads 9 and
        /// then replays once. Started at 9:40, it replays at once. The loop ends after that single
        /// replay.
        /// </summary>
        private void doReSubscribeMarketOnTime() {
            while (true) {
                if (DateTime.Now.Hour >= 9) {
                    reSubscribeMarket_stk();
                    break;
                } else {
                    Thread.Sleep(5000);
                }
            }
        }

        /// <summary>
        /// Sends every stored stock subscription again, one SubscribeMarketData call per exchange
        /// key, and then replays IOPV. Pre-market (PH) data is not resubscribed here.
        /// </summary>
        private void reSubscribeMarket_stk() {
            if (toraMdApi == null) {
                return;
            }

            // The keys are copied to an array so that the loop does not iterate the live key
            // collection while the API is called.
            lock (subSecuritySet_stk) {
                char[] keys = subSecuritySet_stk.Keys.ToArray();
                for (int i = 0; i < keys.Length; i++) {
                    string[] pSecurityAry = subSecuritySet_stk[keys[i]].ToArray();
                    toraMdApi.SubscribeMarketData(pSecurityAry, pSecurityAry.Length, keys[i]);
                }
            }

            // Runs outside the stock lock, and reSubscribeIOPV takes its own lock on subIOPVSet.
            reSubscribeIOPV();
        }

        /// <summary>
        /// Replays the IOPV subscriptions per exchange, skipping any exchange whose set has been
        /// emptied by unsubscribes.
        /// </summary>
        private void reSubscribeIOPV() {
            if (toraMdApi == null) {
                return;
            }

            lock (subIOPVSet) {
                char[] keys = subIOPVSet.Keys.ToArray();
                for (int i = 0; i < keys.Length; i++) {
                    string[] pSecurityAry = subIOPVSet[keys[i]].ToArray();
                    if (pSecurityAry.Length > 0) {
                        toraMdApi.SubscribeIOPV(pSecurityAry, pSecurityAry.Length, keys[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Replays the option subscriptions through SubscribeSPMarketData, one call per exchange
        /// key, while holding the option lock.
        /// </summary>
        private void reSubscribeMarket_opt() {
            lock (subSecurityMap) {
                char[] keys = subSecurityMap.Keys.ToArray();
                for (int i = 0; i < keys.Length; i++) {
                    string[] pSecurityAry = subSecurityMap[keys[i]].ToArray();
                    toraMdApi.SubscribeSPMarketData(pSecurityAry, pSecurityAry.Length, keys[i]);
                }
            }
        }

        /// <summary>
        /// Seeds the stored subscriptions, normally before login, so that the first OnRspUserLogin
        /// replays them. The caller's HashSet objects are stored by reference, not copied.
        /// Dictionary.Add throws if an exchange key is already present.
        /// </summary>
        public void SetSubMap(Dictionary<char, HashSet<string>> sub_stk, Dictionary<char, HashSet<string>> sub_opt) {
            if (sub_stk.Count > 0) {
                char[] keys = sub_stk.Keys.ToArray();
                for (int i = 0; i < keys.Length; i++) {
                    subSecuritySet_stk.Add(keys[i], sub_stk[keys[i]]);
                }
            }
            if (sub_opt.Count > 0) {
                char[] keys = sub_opt.Keys.ToArray();
                for (int i = 0; i < keys.Length; i++) {
                    subSecurityMap.Add(keys[i], sub_opt[keys[i]]);
                }
            }
        }

        /// <summary>
        /// Registers one front address and starts the API. Connection and login then continue
        /// asynchronously in OnFrontConnected and OnRspUserLogin.
        /// </summary>
        public void DoLogin(APIServerAddressData server, string acctID, string acctPass)
        {
            lgMDFront = server.ServerMDAddress;
            // 注册行情地址
            toraMdApi.RegisterFront(server.ServerMDAddress);
            TraceHelper.Default.Info("快速柜台-登录行情：" + server.ServerMDAddress);
            
            // 初始化
            toraMdApi.Init();
        }


        /// <summary>
        /// The marketAddress array must be non-empty, because element 0 is read. All addresses are
        /// registered as one comma-joined string, for example "a","b" becomes "a,b".
        /// </summary>
        public void DoLogin(string[] marketAddress) {
            lgMDFront = marketAddress[0];
            market_address = marketAddress;
            toraMdApi.RegisterFront(string.Join(",", marketAddress));
            TraceHelper.Default.Info("快速柜台-注册行情地址," + lgMDFront);

            // 初始化
            toraMdApi.Init();
        }

        /// <summary>
        /// Tears down the API and nulls the reference, so later subscribe calls that check for null
        /// skip the API. Only the SSE handler publishes the logout event.
        /// </summary>
        public void DoRelease()
        {
            Global.LoginedStockMdAddress = null;
            if (toraMdApi != null)
            {
                toraMdApi.Release();
                toraMdApi.Dispose();
                toraMdApi = null;
            }
            if (exchangeIDType == TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE) {
                // 推送登出
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.Stock_Broker_Login);
                response.ResponseStatus = AppResponseStatus.Stock_Market_Logout;
                response.ResponseMessage = "快速柜台-股票行情登出";
                response.apiLoginType = ApiLoginType.FAST;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccountManageEvent, response);
            }
            TraceHelper.Default.Info("股票行情登出");
        }

        /// <summary>
        /// A null array replays every stored stock subscription instead of adding new ones.
        /// Otherwise the IDs are merged into the exchange's set, and both regular and pre-market
        /// (PH) data are requested.
        /// </summary>
        public void SubscribeMarket(string[] pSecurityAry, char pExchangeID) {
            if (isMarketConnStable) {
                if (pSecurityAry != null) {
                    lock (subSecuritySet_stk) {
                        HashSet<string> set = null;
                        // The first subscription for an exchange creates its set, which is stored
                        // back into the dictionary after the merge.
                        if (!subSecuritySet_stk.TryGetValue(pExchangeID, out set)) {
                            set = new HashSet<string>();
                        }
                        for (int i = 0; i < pSecurityAry.Length; i++) {
                            set.Add(pSecurityAry[i]);
                        }
                        subSecuritySet_stk[pExchangeID] = set;
                    }
                    if (toraMdApi != null) {
                        toraMdApi.SubscribeMarketData(pSecurityAry, pSecurityAry.Length, pExchangeID);

                        // Pre-market data is requested only for newly added IDs. The replay path
                        // sends only SubscribeMarketData.
                        toraMdApi.SubscribePHMarketData(pSecurityAry, pSecurityAry.Length, pExchangeID);
                    }
                } else {
                    reSubscribeMarket_stk();
                }
            }
        }

        /// <summary>
        /// Removes the IDs from the stored set and unsubscribes them. Nothing is sent when the
        /// exchange has no stored set.
        /// </summary>
        public void UnSubscribeMarket(string[] pSecurityAry, char pExchangeID)
        {
            if (isMarketConnStable) {
                if (pSecurityAry != null) {
                    lock (subSecuritySet_stk) {
                        HashSet<string> set = null;
                        // This return exits the whole method while the lock is held, and the lock
                        // is released by the lock statement.
                        if (!subSecuritySet_stk.TryGetValue(pExchangeID, out set)) {
                            return;
                        }
                        for (int i = 0; i < pSecurityAry.Length; i++) {
                            set.Remove(pSecurityAry[i]);
                        }
                        subSecuritySet_stk[pExchangeID] = set;
                    }
                    int ret = toraMdApi.UnSubscribeMarketData(pSecurityAry, pSecurityAry.Length, pExchangeID);
                    // A return value of 0 is treated as success. Only then is each ID recorded in
                    // Global.StockUnSubMarketDatas as "security.exchange-description", for example
                    // "600000." followed by the SSE enum description.
                    if (ret == 0) {
                        for (int i = 0; i < pSecurityAry.Length; i++) {
                            lock (Global.StockUnSubMarketDatas) {
                                Global.StockUnSubMarketDatas.Add(pSecurityAry[i] + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)pExchangeID));
                            }
                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rejects the call when the connection is not yet stable, the array is null, or the API
        /// has been released. Otherwise it records the IDs per exchange and subscribes, logging the
        /// API return value.
        /// </summary>
        public void SubscribeIOPV(string[] pSecurityAry, char pExchangeID) {
            if (!isMarketConnStable || pSecurityAry == null || toraMdApi==null) {
                return;
            }

            lock (subIOPVSet) {
                HashSet<string> set = null;
                if (!subIOPVSet.TryGetValue(pExchangeID, out set)) {
                    set = new HashSet<string>();
                }
                for (int i = 0; i < pSecurityAry.Length; i++) {
                    set.Add(pSecurityAry[i]);
                }
                subIOPVSet[pExchangeID] = set;
            }

            int ret = toraMdApi.SubscribeIOPV(pSecurityAry, pSecurityAry.Length, pExchangeID);
            TraceHelper.Default.Info($"SubscribeIOPV ret={ret}, cnt={pSecurityAry.Length}, exg={pExchangeID}");
        }

        /// <summary>
        /// Mirrors SubscribeIOPV. When no set is stored for the exchange, nothing is sent to the
        /// API.
        /// </summary>
        public void UnSubscribeIOPV(string[] pSecurityAry, char pExchangeID) {
            if (!isMarketConnStable || pSecurityAry == null || toraMdApi == null) {
                return;
            }

            lock (subIOPVSet) {
                HashSet<string> set = null;
                if (!subIOPVSet.TryGetValue(pExchangeID, out set)) {
                    return;
                }
                for (int i = 0; i < pSecurityAry.Length; i++) {
                    set.Remove(pSecurityAry[i]);
                }
                subIOPVSet[pExchangeID] = set;
            }

            int ret = toraMdApi.UnSubscribeIOPV(pSecurityAry, pSecurityAry.Length, pExchangeID);
            TraceHelper.Default.Info($"UnSubscribeIOPV ret={ret}, cnt={pSecurityAry.Length}, exg={pExchangeID}");
        }

        [Obsolete]
        public void SubscribePHMarket(string[] pSecurityAry, char pExchangeID)
        {
        }

        /// <summary>
        /// 订阅行情
        /// </summary>
        /// <param name="pSecurityAry"></param>
        /// <param name="pExchangeID"></param>
        public void SubscribeOptionMarket(string[] pSecurityAry, char pExchangeID)
        {
            // Same pattern as SubscribeMarket, but it uses the option map and
            // SubscribeSPMarketData. A null array replays all stored option subscriptions under
            // the lock.
            if (isMarketConnStable)
            {
                if (pSecurityAry != null) 
                {
                    lock (subSecurityMap)
                    {
                        HashSet<string> set = null;
                        if (!subSecurityMap.TryGetValue(pExchangeID, out set))
                        {
                            set = new HashSet<string>();
                        }
                        for (int i = 0; i < pSecurityAry.Length; i++)
                        {
                            set.Add(pSecurityAry[i]);
                        }
                        subSecurityMap[pExchangeID] = set;
                    }
                    toraMdApi.SubscribeSPMarketData(pSecurityAry, pSecurityAry.Length, pExchangeID);
                } 
                else 
                {
                    lock (subSecurityMap) {
                        foreach (char key in subSecurityMap.Keys.ToArray()) {
                            var sub = subSecurityMap[key].ToArray();
                            toraMdApi.SubscribeSPMarketData(sub, sub.Length, key);
                        }
                    }
                }
            }
        }

        #region CTORATstpXMdSpi Members

        /// <summary>
        /// Runs on every connect, including reconnects after OnFrontDisconnected, so the login
        /// request and the stored address are set again each time.
        /// </summary>
        public override void OnFrontConnected()
        {
            TraceHelper.Default.Info("奇点 - 行情服务器已连接，" + lgMDFront);
            Global.LoginedStockMdAddress = lgMDFront;
            // 登录请求
            CTORATstpReqUserLoginField req = new CTORATstpReqUserLoginField();
            // Login uses empty account and password fields with type '0'. Whether the login
            // succeeds is reported later in OnRspUserLogin.
            req.LogInAccount = "";
            req.LogInAccountType = '0';
            req.Password = "";
            req.Lang = '0';
            req.UserProductInfo = "jallazo";
            req.InterfaceProductInfo = "jallazo";
            
            toraMdApi.ReqUserLogin(req, SequenceManager.Instance.NextToraRequestId);
            // For SSE, a login-success event is sent as soon as the front connects, before the
            // login response arrives.
            if (exchangeIDType == TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE)
            {
                // 推送登录
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.Stock_Broker_Login);
                response.ResponseStatus = AppResponseStatus.Stock_Market_LoginSuccess;
                response.ResponseMessage = "快速柜台-股票行情服务器已连接";
                response.apiLoginType = ApiLoginType.FAST;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccountManageEvent, response);
            }
        }

        /// <summary>
        /// Marks the connection unstable so that subscribe calls are ignored until the next
        /// successful login, and clears the global address.
        /// </summary>
        public override void OnFrontDisconnected(int nReason)
        {
            TraceHelper.Default.Info(string.Format("奇点-股票行情服务器连接已中断:{0}", nReason));
            isMarketConnStable = false;
            Global.LoginedStockMdAddress = null;

            if (exchangeIDType == TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE)
            {
                // 推送登出
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.Stock_Broker_Login);
                response.ResponseStatus = AppResponseStatus.Stock_Market_Logout;
                response.ResponseMessage = string.Format("快速柜台-股票行情服务器连接已中断:{0}", nReason);
                response.apiLoginType = ApiLoginType.FAST;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccountManageEvent, response);
            }
        }

        /// <summary>
        /// Every handler publishes this login result, whatever its exchange. On success the stable
        /// flag is set first, and then stock, IOPV and option subscriptions are replayed. On
        /// failure the error text becomes the message and nothing is resubscribed.
        /// </summary>
        public override void OnRspUserLogin(CTORATstpRspUserLoginField pRspUserLoginField, CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.Stock_Broker_Login);
            string errMsg;
            if (IsErrHappened(pRspInfoField, out errMsg))
            {
                response.ResponseStatus = AppResponseStatus.Stock_Market_Logout;
                response.ResponseMessage = errMsg;
            }
            else
            {
                isMarketConnStable = true;
                response.ResponseStatus = AppResponseStatus.Stock_Market_LoginSuccess;
                reSubscribeMarket_stk();
                reSubscribeMarket_opt();
            }
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccountManageEvent, response);
        }

        /// <summary>
        /// Each data callback discards a null field object before converting it.
        /// </summary>
        public override void OnRtnMarketData(CTORATstpMarketDataField pMarketDataField)
        {
            if (pMarketDataField == null) return;
            pushToraMarket(pMarketDataField);
        }

        public override void OnRtnPHMarketData(CTORATstpPHMarketDataField pPHMarketDataField) {
            if (pPHMarketDataField == null) return;
            pushPHToraMarket(pPHMarketDataField);
        }

        public override void OnRtnSPMarketData(CTORATstpMarketDataField pMarketDataField)
        {
            if (pMarketDataField == null) return;
            pushOptionMarket(pMarketDataField);
        }

        /// <summary>
        /// Wraps one IOPV tick in a single-element list and publishes it as an IOPVReceivedEvent.
        /// </summary>
        public override void OnRtnIOPV(CTORATstpIOPVField pIOPVField) {
            if (pIOPVField == null) return;

            AppSKETFIOPV iopv = new AppSKETFIOPV() {
                SecurityID = pIOPVField.SecurityID,
                exchangeID = pIOPVField.ExchangeID,
                IOPV = pIOPVField.IOPV
            };

            ManageApiMarketSubscriptionResponse appResponse = new ManageApiMarketSubscriptionResponse(AppWorkingFlowType.Stock_Market_Subscribe);
            appResponse.LastETFIOPV = new List<AppSKETFIOPV>() { iopv };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.IOPVReceivedEvent, appResponse);
        }

        #endregion

        /// <summary>
        /// Copies the regular tick into StMarketValue, with isPHMD false. HWLevel feeds HWFlag. The
        /// tick is routed by this handler's exchange type, not by the tick's ExchangeID.
        /// </summary>
        void pushToraMarket(CTORATstpMarketDataField pMarketDataField) {
            StMarketValue info = new StMarketValue() {
                TradingDay = pMarketDataField.TradingDay,
                SecurityID = pMarketDataField.SecurityID,
                ExchangeID = pMarketDataField.ExchangeID,
                SecurityName = pMarketDataField.SecurityName,
                PreClosePrice = pMarketDataField.PreClosePrice,
                OpenPrice = pMarketDataField.OpenPrice,
                Volume = pMarketDataField.Volume,
                Turnover = pMarketDataField.Turnover,
                TradingCount = pMarketDataField.TradingCount,
                LastPrice = pMarketDataField.LastPrice,
                HighestPrice = pMarketDataField.HighestPrice,
                LowestPrice = pMarketDataField.LowestPrice,
                BidPrice1 = pMarketDataField.BidPrice1,
                AskPrice1 = pMarketDataField.AskPrice1,
                UpperLimitPrice = pMarketDataField.UpperLimitPrice,
                LowerLimitPrice = pMarketDataField.LowerLimitPrice,
                PERatio1 = pMarketDataField.PERatio1,
                PERatio2 = pMarketDataField.PERatio2,
                PriceUpDown1 = pMarketDataField.PriceUpDown1,
                PriceUpDown2 = pMarketDataField.PriceUpDown2,
                OpenInterest = pMarketDataField.OpenInterest,
                BidVolume1 = pMarketDataField.BidVolume1,
                AskVolume1 = pMarketDataField.AskVolume1,
                BidPrice2 = pMarketDataField.BidPrice2,
                BidVolume2 = pMarketDataField.BidVolume2,
                AskPrice2 = pMarketDataField.AskPrice2,
                AskVolume2 = pMarketDataField.AskVolume2,
                BidPrice3 = pMarketDataField.BidPrice3,
                BidVolume3 = pMarketDataField.BidVolume3,
                AskPrice3 = pMarketDataField.AskPrice3,
                AskVolume3 = pMarketDataField.AskVolume3,
                BidPrice4 = pMarketDataField.BidPrice4,
                BidVolume4 = pMarketDataField.BidVolume4,
                AskPrice4 = pMarketDataField.AskPrice4,
                AskVolume4 = pMarketDataField.AskVolume4,
                BidPrice5 = pMarketDataField.BidPrice5,
                BidVolume5 = pMarketDataField.BidVolume5,
                AskPrice5 = pMarketDataField.AskPrice5,
                AskVolume5 = pMarketDataField.AskVolume5,
                UpdateTime = pMarketDataField.UpdateTime,
                UpdateMillisec = pMarketDataField.UpdateMillisec,
                ClosePrice = pMarketDataField.ClosePrice,
                SettlementPrice = pMarketDataField.SettlementPrice,
                MDSecurityStat = pMarketDataField.MDSecurityStat,
                HWFlag = pMarketDataField.HWLevel,

                PreCloseIOPV = pMarketDataField.PreCloseIOPV,
                IOPV = pMarketDataField.IOPV,
                ETFPurVolume = pMarketDataField.ETFPurVolume,
                ETFRedVolume = pMarketDataField.ETFRedVolume,

                isPHMD = false,
            };

            // Any exchange type other than SSE, SZSE or BSE matches no case, so the tick is
            // dropped.
            switch (exchangeIDType) {
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                    MarketDataHandler.Instance.RtnToraSHMarket(info);
                    break;
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                    MarketDataHandler.Instance.RtnToraSZMarket(info);
                    break;
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE:
                    MarketDataHandler.Instance.RtnToraBJMarket(info);
                    break;
            }

        }

        /// <summary>
        /// Converts a pre-market (PH) tick. Its volume and turnover go to the PH-specific fields,
        /// its single bid and ask volumes go into the level-1 volume fields, and isPHMD is true so
        /// that consumers can tell it apart.
        /// </summary>
        void pushPHToraMarket(CTORATstpPHMarketDataField pMarketDataField) {
            StMarketValue info = new StMarketValue() {
                TradingDay = pMarketDataField.TradingDay,
                SecurityID = pMarketDataField.SecurityID,
                ExchangeID = pMarketDataField.ExchangeID,
                SecurityName = pMarketDataField.SecurityName,
                PHVolume = pMarketDataField.Volume,
                PHTurnover = pMarketDataField.Turnover,
                UpperLimitPrice = pMarketDataField.UpperLimitPrice,
                LowerLimitPrice = pMarketDataField.LowerLimitPrice,
                UpdateTime = pMarketDataField.UpdateTime,
                UpdateMillisec = pMarketDataField.UpdateMillisec,
                ClosePrice = pMarketDataField.ClosePrice,
                MDSecurityStat = pMarketDataField.MDSecurityStat,
                HWFlag = pMarketDataField.HWLevel,

                BidVolume1 = pMarketDataField.BidVolume,
                AskVolume1 = pMarketDataField.AskVolume,

                isPHMD = true,
            };

            switch (exchangeIDType) {
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                    MarketDataHandler.Instance.RtnToraSHMarket(info);
                    break;
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                    MarketDataHandler.Instance.RtnToraSZMarket(info);
                    break;
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE:
                    MarketDataHandler.Instance.RtnToraBJMarket(info);
                    break;
            }
        }

        /// <summary>
        /// Converts an SP (option) tick to OptionMarketValue, casting its status and exchange ID to
        /// the SP enums. It always goes to RtnOptionMarket, whatever this handler's exchange type.
        /// </summary>
        void pushOptionMarket(CTORATstpMarketDataField pDepthMarketData) {
            OptionMarketValue info = new OptionMarketValue()
            {
                SecurityID = pDepthMarketData.SecurityID,
                TradingDay = pDepthMarketData.TradingDay,
                SecurityName = pDepthMarketData.SecurityName,
                PreClosePrice = pDepthMarketData.PreClosePrice,
                OpenPrice = pDepthMarketData.OpenPrice,
                UpperLimitPrice = pDepthMarketData.UpperLimitPrice,
                LowerLimitPrice = pDepthMarketData.LowerLimitPrice,
                Volume = pDepthMarketData.Volume,
                Turnover = pDepthMarketData.Turnover,
                TradingCount = pDepthMarketData.TradingCount,
                LastPrice = pDepthMarketData.LastPrice,
                ClosePrice = pDepthMarketData.ClosePrice,
                HighestPrice = pDepthMarketData.HighestPrice,
                LowestPrice = pDepthMarketData.LowestPrice,
                PERatio1 = pDepthMarketData.PERatio1,
                PERatio2 = pDepthMarketData.PERatio2,
                PriceUpDown1 = pDepthMarketData.PriceUpDown1,
                PriceUpDown2 = pDepthMarketData.PriceUpDown2,
                OpenInterest = pDepthMarketData.OpenInterest,
                BidPrice1 = pDepthMarketData.BidPrice1,
                AskPrice1 = pDepthMarketData.AskPrice1,
                BidVolume1 = pDepthMarketData.BidVolume1,
                AskVolume1 = pDepthMarketData.AskVolume1,
                BidPrice2 = pDepthMarketData.BidPrice2,
                BidVolume2 = pDepthMarketData.BidVolume2,
                AskPrice2 = pDepthMarketData.AskPrice2,
                AskVolume2 = pDepthMarketData.AskVolume2,
                BidPrice3 = pDepthMarketData.BidPrice3,
                BidVolume3 = pDepthMarketData.BidVolume3,
                AskPrice3 = pDepthMarketData.AskPrice3,
                AskVolume3 = pDepthMarketData.AskVolume3,
                BidPrice4 = pDepthMarketData.BidPrice4,
                BidVolume4 = pDepthMarketData.BidVolume4,
                AskPrice4 = pDepthMarketData.AskPrice4,
                AskVolume4 = pDepthMarketData.AskVolume4,
                BidPrice5 = pDepthMarketData.BidPrice5,
                BidVolume5 = pDepthMarketData.BidVolume5,
                AskPrice5 = pDepthMarketData.AskPrice5,
                AskVolume5 = pDepthMarketData.AskVolume5,
                UpdateTime = pDepthMarketData.UpdateTime,
                UpdateMillisec = pDepthMarketData.UpdateMillisec,
                SettlementPrice = pDepthMarketData.SettlementPrice,
                MDSecurityStat = (TTORATstpSPMDSecurityStatType)pDepthMarketData.MDSecurityStat,
                ExchangeID = (TTORATstpSPExchangeIDType)pDepthMarketData.ExchangeID
            };
            MarketDataHandler.Instance.RtnOptionMarket(info);
        }

        /// <summary>
        /// 用来判断是否有错误发生
        /// </summary>
        /// <param name="pRspInfoField"></param>
        /// <returns></returns>
        private bool IsErrHappened(CTORATstpRspInfoField pRspInfoField, out string errMsg)
        {
            // A null info object counts as success. Any non-zero ErrorID counts as failure, and
            // its ErrorMsg is returned through errMsg.
            errMsg = "";
            if (pRspInfoField == null) return false;
            if (pRspInfoField.ErrorID != 0)
            {
                errMsg = pRspInfoField.ErrorMsg;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Passes the live subscription dictionaries, not copies, to the adapter on a thread-pool
        /// task, so the rebuild runs off the callback thread.
        /// </summary>
        private void destroyAndReCreate() {
            Task.Run(() => 
                adapter.DestroyAndReCreateCurrentConnection(exchangeIDType, market_address, subSecuritySet_stk, subSecurityMap)
            );
        }

        /// <summary>
        /// Disposes the base callback object first and then releases and disposes the API instance.
        /// </summary>
        public void Dispose() {
            base.Dispose();

            toraMdApi.Release();
            toraMdApi.Dispose();
        }
    }
}

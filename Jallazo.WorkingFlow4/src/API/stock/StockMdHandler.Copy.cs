/*
 * Wraps one market-data API connection for a single exchange. The constructor creates the API
 * object and registers this handler as its callback receiver. Once a DoLogin overload registers
 * the front address and starts the API, OnFrontConnected sends a login request, and a successful
 * OnRspUserLogin marks the connection stable and resends every remembered subscription. Stock and
 * option subscriptions live in two dictionaries of security-ID sets keyed by exchange ID;
 * SetSubMap seeds them and the subscribe and unsubscribe methods change them. Quote callbacks are
 * copied into StMarketValue or OptionMarketValue objects and forwarded to MarketDataHandler.
 * Subscribe calls made before a successful login are dropped, not queued.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.zlibInterop;
using Jallazo.Common4;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Security;

namespace Jallazo.WorkingFlow4.API.stock
{
    /// <summary>
    /// Derives from the API's callback base class, so the overrides below receive connection, login
    /// and quote events from the API object that the constructor registers.
    /// </summary>
    class StockMdHandler : TSTP_XMDAPI.CTORATstpXMdSpi
    {
        /// <summary>
        /// Set to null by DoRelease; SubscribeMarket checks for that before calling it.
        /// </summary>
        private TSTP_XMDAPI.CTORATstpXMdApi toraMdApi;

        /// <summary>
        /// Receives this handler's exchange, addresses and both subscription dictionaries when
        /// destroyAndReCreate rebuilds the connection.
        /// </summary>
        private StockApiAdapter adapter;
        /// <summary>
        /// Fixed at construction. It chooses which MarketDataHandler method receives stock quotes,
        /// and only the SSE value makes connect, disconnect and release send status events.
        /// </summary>
        private TTORATstpExchangeIDType exchangeIDType;
        /// <summary>
        /// Filled only by the array overload of DoLogin; it stays null if the server-data overload
        /// was used.
        /// </summary>
        private string[] market_address;

        /// <summary>
        /// 最近登录的地址
        /// </summary>
        private string lgMDFront = "";

        /// <summary>
        /// Set true only by a successful login response and false on disconnect. Every public
        /// subscribe and unsubscribe method returns at once while it is false.
        /// </summary>
        private bool isMarketConnStable;

        /// <summary>
        /// 股票专用
        /// </summary>
        private readonly Dictionary<char, HashSet<string>> subSecuritySet_stk = new Dictionary<char, HashSet<string>>();

        /// <summary>
        /// Option subscriptions keyed by exchange ID and resent with SubscribeSPMarketData after
        /// each login. Access is guarded by locking the dictionary itself, as for the stock map.
        /// </summary>
        private readonly Dictionary<char, HashSet<string>> subSecurityMap = new Dictionary<char, HashSet<string>>();

        /// <summary>
        /// Started by the constructor only when the handler is created before 10:00 local time.
        /// </summary>
        private System.Threading.Thread thread;

        private int disConnectUpLimit = 5;

        /// <summary>
        /// Registering this object before DoLogin calls Init lets the API's callbacks reach the
        /// overrides below.
        /// </summary>
        public StockMdHandler(Jallazo.Common4.TTORATstpExchangeIDType tstpExchangeIDType, StockApiAdapter apiAdapter)
        {
            exchangeIDType = tstpExchangeIDType;
            adapter = apiAdapter;

            toraMdApi = TSTP_XMDAPI.CTORATstpXMdApi.CreateTstpXMdApi();
            toraMdApi.RegisterSpi(this);

            // If the handler is created at 08:30, the thread polls every five seconds and
            // resubscribes at 09:00. If created at 09:30, it resubscribes on its first check. If
            // created at 10:00 or later, no thread starts.
            if (DateTime.Now.Hour < 10)
            {
                thread = new Thread(new ThreadStart(doReSubscribeMarketOnTime));
                thread.Start();
            }
        }

        /// <summary>
        /// 每五秒检查一次，到早上九点后重新订阅一次股票
        /// </summary>
        private void doReSubscribeMarketOnTime()
        {
            while (true)
            {
                // Runs exactly one stock resubscription and then ends the loop. This call does not
                // check isMarketConnStable, unlike SubscribeMarket.
                if (DateTime.Now.Hour >= 9)
                {
                    reSubscribeMarket_stk();
                    break;
                }
                Thread.Sleep(5 * 1000);
            }
        }

        /// <summary>
        /// 专为真连接而写,逐一请求->逐一响应，支持人工再订阅
        /// </summary>
        private void reSubscribeMarket_stk()
        {
            // Holds the lock for the whole resend, so a concurrent SubscribeMarket or
            // UnSubscribeMarket cannot change a set while it is copied. It makes one API call per
            // exchange key: two keys holding 2 and 1 IDs give two calls with counts 2 and 1.
            lock (subSecuritySet_stk)
            {
                var exIdArray = subSecuritySet_stk.Keys.ToArray();
                for (int i = 0; i < exIdArray.Length; i++)
                {
                    var sids = subSecuritySet_stk[exIdArray[i]].ToArray();
                    // Only the regular quote stream is resent here. SubscribeMarket also requests
                    // the PH stream, which this replay does not.
                    toraMdApi.SubscribeMarketData(sids, sids.Length, exIdArray[i]);
                }
            }
        }

        /// <summary>
        /// Option counterpart of reSubscribeMarket_stk. OnRspUserLogin calls it right after the
        /// stock replay.
        /// </summary>
        private void reSubscribeMarket_opt()
        {
            lock (subSecurityMap)
            {
                var exIdArray = subSecurityMap.Keys.ToArray();
                for (int i = 0; i < exIdArray.Length; i++)
                {
                    var sids = subSecurityMap[exIdArray[i]].ToArray();
                    toraMdApi.SubscribeSPMarketData(sids, sids.Length, exIdArray[i]);
                }
            }
        }

        /// <summary>
        /// Copies the caller's entries into the two maps. The HashSet objects themselves are
        /// shared, so later changes here show in the caller's dictionaries. Dictionary.Add throws
        /// ArgumentException if an exchange key is already present, and a null argument throws on
        /// Count. Empty dictionaries are skipped.
        /// </summary>
        public void SetSubMap(Dictionary<char, HashSet<string>> sub_stk, Dictionary<char, HashSet<string>> sub_opt)
        {
            if (sub_stk.Count > 0)
            {
                var exIdArray = sub_stk.Keys.ToArray();
                for (int i = 0; i < exIdArray.Length; i++)
                {
                    subSecuritySet_stk.Add(exIdArray[i], sub_stk[exIdArray[i]]);
                }
            }

            if (sub_opt.Count > 0)
            {
                var exIdArray = sub_opt.Keys.ToArray();
                for (int i = 0; i < exIdArray.Length; i++)
                {
                    subSecurityMap.Add(exIdArray[i], sub_opt[exIdArray[i]]);
                }
            }
        }

        public void DoLogin(APIServerAddressData server, string acctID, string acctPass)
        {
            // The address is recorded for OnFrontConnected, which logs it and publishes it to
            // Global. The login request itself is sent later, from OnFrontConnected.
            lgMDFront = server.ServerMDAddress;

            toraMdApi.RegisterFront(server.ServerMDAddress);
            TraceHelper.Default.Info("快速柜台-登录行情：" + server.ServerMDAddress);
            toraMdApi.Init();
        }

        /// <summary>
        /// Registers every address as one comma-joined string, so {"x", "y"} becomes "x,y". Only
        /// the first entry is logged and published, and an empty array throws
        /// IndexOutOfRangeException at marketAddress[0].
        /// </summary>
        public void DoLogin(string[] marketAddress)
        {
            lgMDFront = marketAddress[0];
            market_address = marketAddress;

            toraMdApi.RegisterFront(String.Join(",", marketAddress));
            TraceHelper.Default.Info("快速柜台-注册行情地址," + lgMDFront);
            toraMdApi.Init();
        }

        public void DoRelease()
        {
            // Clears the published address first. Setting the field to null lets a second call
            // skip the release block.
            Global.LoginedStockMdAddress = null;
            if (toraMdApi != null)
            {
                toraMdApi.Release();
                toraMdApi.Dispose();
                toraMdApi = null;
            }

            // For the SSE handler, a rejected status event tells the application that stock market
            // data has logged out.
            if (exchangeIDType == TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE)
            {
                var res = new ManageLoginResponse(AppWorkingFlowType.TOptionsMarketingAPILoginManage_LoginLogic)
                {
                    ResponseStatus = AppResponseStatus.AppRejected,
                    ResponseMessage = "快速柜台-股票行情登出",
                    apiLoginType = ApiLoginType.CTP优先
                };
                AppProxy.Instance.SendEvent(AppWorkingFlowEventType.EventIncomingAppResponse, res);
            }

            TraceHelper.Default.Info("股票行情登出");
        }

        /// <summary>
        /// 订阅行情信息
        /// </summary>
        /// <param name="pSecurityAry">股票代码</param>
        /// <param name="pExchangeID">交易所代码</param>
        public void SubscribeMarket(string[] pSecurityAry, char pExchangeID)
        {
            if (!isMarketConnStable) return;

            if (pSecurityAry == null)
            {
                reSubscribeMarket_stk();
                return;
            }

            #region 对于股票行情的订阅，添加至 subSecuritySet_stk 主表，用于再订阅
            // Merges the IDs into the exchange's set, where HashSet ignores duplicates. For
            // example, a stored {A} plus a call with {A, B} leaves {A, B}, yet the API request
            // below still carries both A and B.
            lock (subSecuritySet_stk)
            {
                HashSet<string> tmpSecuritySet = null;
                if (!subSecuritySet_stk.TryGetValue(pExchangeID, out tmpSecuritySet))
                {
                    tmpSecuritySet = new HashSet<string>();
                }

                for (int i = 0; i < pSecurityAry.Length; i++)
                {
                    tmpSecuritySet.Add(pSecurityAry[i]);
                }
                // Needed when the set was newly created; for an existing set this writes back the
                // same reference.
                subSecuritySet_stk[pExchangeID] = tmpSecuritySet;
            }
            #endregion

            if (toraMdApi != null)
            {
                // Requests both the regular and the PH stream. OnRtnMarketData and
                // OnRtnPHMarketData receive the two streams.
                toraMdApi.SubscribeMarketData(pSecurityAry, pSecurityAry.Length, pExchangeID);
                toraMdApi.SubscribePHMarketData(pSecurityAry, pSecurityAry.Length, pExchangeID);
            }
        }

        /// <summary>
        ///  取消订阅行情
        /// </summary>
        /// <param name="pSecurityAry"></param>
        /// <param name="pExchangeID"></param>
        public void UnSubscribeMarket(string[] pSecurityAry, char pExchangeID)
        {
            // Removing IDs that are not in the set has no effect. An exchange with no stored set
            // returns before any API call, so only IDs known to this handler are ever
            // unsubscribed.
            if (!isMarketConnStable) return;

            if (pSecurityAry == null) return;

            lock (subSecuritySet_stk)
            {
                HashSet<string> tmpSecuritySet = null;
                if (!subSecuritySet_stk.TryGetValue(pExchangeID, out tmpSecuritySet))
                {
                    return;
                }

                for (int i = 0; i < pSecurityAry.Length; i++)
                {
                    tmpSecuritySet.Remove(pSecurityAry[i]);
                }
                // A set emptied here keeps its key, so a later replay sends that exchange an empty
                // array with count 0.
                subSecuritySet_stk[pExchangeID] = tmpSecuritySet;
            }

            // Only the regular stream is unsubscribed. A zero result records each ID as
            // "ID.description", where the description comes from the exchange char cast to the
            // exchange enum.
            int nResult = toraMdApi.UnSubscribeMarketData(pSecurityAry, pSecurityAry.Length, pExchangeID);
            if (nResult == 0)
            {
                //收盘后行情取消订阅成功后加入当前取消订阅的合约
                for (int i = 0; i < pSecurityAry.Length; i++)
                {
                    lock (Global.StockUnSubMarketDatas)
                    {
                        Global.StockUnSubMarketDatas.Add(pSecurityAry[i] + "." + ((TTORATstpExchangeIDType)pExchangeID).GetEnumFieldDescription());
                    }
                }
            }
        }

        /// <summary>
        /// Kept empty; the PH subscription is made inside SubscribeMarket.
        /// </summary>
        [Obsolete]
        public void SubscribePHMarket(string[] pSecurityAry, char pExchangeID)
        {
        }

        /// <summary>
        /// Option counterpart of SubscribeMarket. A null array replays every stored option set;
        /// otherwise the IDs are merged into the exchange's set and then requested outside the
        /// lock.
        /// </summary>
        public void SubscribeOptionMarket(string[] pSecurityAry, char pExchangeID)
        {
            if (!isMarketConnStable) return;

            if (pSecurityAry == null)
            {
                lock (subSecurityMap)
                {
                    var exIdArray = subSecurityMap.Keys.ToArray();
                    for (int i = 0; i < exIdArray.Length; i++)
                    {
                        var sids = subSecurityMap[exIdArray[i]].ToArray();
                        toraMdApi.SubscribeSPMarketData(sids, sids.Length, exIdArray[i]);
                    }
                }
            }
            else
            {
                lock (subSecurityMap)
                {
                    HashSet<string> tmpSecuritySet = null;
                    if (!subSecurityMap.TryGetValue(pExchangeID, out tmpSecuritySet))
                    {
                        tmpSecuritySet = new HashSet<string>();
                    }

                    for (int i = 0; i < pSecurityAry.Length; i++)
                    {
                        tmpSecuritySet.Add(pSecurityAry[i]);
                    }
                    subSecurityMap[pExchangeID] = tmpSecuritySet;
                }
                toraMdApi.SubscribeSPMarketData(pSecurityAry, pSecurityAry.Length, pExchangeID);
            }
        }

        #region override
        //----------------------------------------------------------
        //CTORATstpXMdSpi
        //----------------------------------------------------------
        public override void OnFrontConnected()
        {
            // Publishes the connected address to Global, then sends a login request numbered by
            // SequenceManager. The answer arrives in OnRspUserLogin.
            TraceHelper.Default.Info("奇点 - 行情服务器已连接，" + lgMDFront);
            Global.LoginedStockMdAddress = lgMDFront;

            TSTP_XMDAPI.CTORATstpReqUserLoginField pReqUserLogin = new TSTP_XMDAPI.CTORATstpReqUserLoginField();
            pReqUserLogin.LogInAccount = "";
            pReqUserLogin.LogInAccountType = '0';
            pReqUserLogin.Password = "";
            pReqUserLogin.Lang = '0';
            pReqUserLogin.UserProductInfo = "jallazo";
            pReqUserLogin.InterfaceProductInfo = "jallazo";


            toraMdApi.ReqUserLogin(pReqUserLogin, SequenceManager.Instance.NextToraRequestId);

            // This accepted event means only that the connection is up; the login outcome is
            // reported separately by OnRspUserLogin.
            if (exchangeIDType == TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE)
            {
                var res = new ManageLoginResponse(AppWorkingFlowType.TOptionsMarketingAPILoginManage_LoginLogic)
                {
                    ResponseStatus = AppResponseStatus.AppAccepted,
                    ResponseMessage = "快速柜台-股票行情服务器已连接",
                    apiLoginType = ApiLoginType.CTP优先
                };
                AppProxy.Instance.SendEvent(AppWorkingFlowEventType.EventIncomingAppResponse, res);
            }
        }

        /// <summary>
        /// Clearing isMarketConnStable drops subscribe calls until the next successful login. The
        /// stored sets are kept, so OnRspUserLogin can resend them.
        /// </summary>
        public override void OnFrontDisconnected(int nReason)
        {
            TraceHelper.Default.Info(String.Format("奇点-股票行情服务器连接已中断:{0}", nReason));
            isMarketConnStable = false;

            Global.LoginedStockMdAddress = null;

            if (exchangeIDType == TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE)
            {
                var res = new ManageLoginResponse(AppWorkingFlowType.TOptionsMarketingAPILoginManage_LoginLogic)
                {
                    ResponseStatus = AppResponseStatus.AppRejected,
                    ResponseMessage = String.Format("快速柜台-股票行情服务器连接已中断:{0}", nReason),
                    apiLoginType = ApiLoginType.CTP优先
                };
                AppProxy.Instance.SendEvent(AppWorkingFlowEventType.EventIncomingAppResponse, res);
            }
        }

        /// <summary>
        /// Always sends one ManageLoginResponse, whatever the exchange, unlike the SSE-only connect
        /// and disconnect events.
        /// </summary>
        public override void OnRspUserLogin(TSTP_XMDAPI.CTORATstpRspUserLoginField pRspUserLoginField, TSTP_XMDAPI.CTORATstpRspInfoField pRspInfoField, int nRequestID)
        {
            var res = new ManageLoginResponse(AppWorkingFlowType.TOptionsMarketingAPILoginManage_LoginLogic);

            String errMsg;
            // A failed login leaves isMarketConnStable unchanged and passes the server's message
            // on.
            if (IsErrHappened(pRspInfoField, out errMsg))
            {
                res.ResponseStatus = AppResponseStatus.AppRejected;
                res.ResponseMessage = errMsg;
            }
            else
            {
                // The flag is set before the replays, so subscribe calls arriving on other threads
                // from here on are accepted and merged into the sets. Stocks are replayed before
                // options.
                isMarketConnStable = true;

                res.ResponseStatus = AppResponseStatus.AppAccepted;
                reSubscribeMarket_stk();
                reSubscribeMarket_opt();
            }

            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.EventIncomingAppResponse, res);
        }


        public override void OnRtnMarketData(TSTP_XMDAPI.CTORATstpMarketDataField pMarketDataField)
        {
            // Null quotes are discarded before any copy is made.
            if (pMarketDataField == null) return;

            pushToraMarket(pMarketDataField);
        }

        public override void OnRtnPHMarketData(TSTP_XMDAPI.CTORATstpPHMarketDataField pPHMarketDataField)
        {
            if (pPHMarketDataField == null) return;
            pushPHToraMarket(pPHMarketDataField);
        }

        public override void OnRtnSPMarketData(TSTP_XMDAPI.CTORATstpMarketDataField pMarketDataField)
        {
            if (pMarketDataField == null) return;
            pushOptionMarket(pMarketDataField);
        }
        #endregion

        #region private func
        /// <summary>
        /// Copies the regular quote field by field, mapping HWLevel to HWFlag, and marks it with
        /// isPHMD false.
        /// </summary>
        private void pushToraMarket(TSTP_XMDAPI.CTORATstpMarketDataField pMarketDataField)
        {
            StMarketValue marketValue = new StMarketValue()
            {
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

                isPHMD = false
            };

            // Routing follows the exchange this handler was built for, not the quote's own
            // ExchangeID. Any other exchange type drops the quote.
            switch (exchangeIDType)
            {
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                    MarketDataHandler.Instance.RtnToraSHMarket(marketValue);
                    break;
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                    MarketDataHandler.Instance.RtnToraSZMarket(marketValue);
                    break;
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE:
                    MarketDataHandler.Instance.RtnToraBJMarket(marketValue);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills PHVolume and PHTurnover instead of Volume and Turnover, and puts the quote's
        /// BidVolume and AskVolume into the level-1 volume slots. isPHMD true lets consumers tell
        /// it apart from a regular quote.
        /// </summary>
        private void pushPHToraMarket(TSTP_XMDAPI.CTORATstpPHMarketDataField pMarketDataField)
        {
            StMarketValue marketValue = new StMarketValue()
            {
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
                isPHMD = true
            };

            // Uses the same routing as pushToraMarket, so both quote kinds for one exchange reach
            // the same MarketDataHandler method.
            switch (exchangeIDType)
            {
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                    MarketDataHandler.Instance.RtnToraSHMarket(marketValue);
                    break;
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                    MarketDataHandler.Instance.RtnToraSZMarket(marketValue);
                    break;
                case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE:
                    MarketDataHandler.Instance.RtnToraBJMarket(marketValue);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Option quotes go to RtnOptionMarket whatever exchangeIDType is. The status and exchange
        /// fields are cast to the SP enum types that OptionMarketValue uses.
        /// </summary>
        private void pushOptionMarket(TSTP_XMDAPI.CTORATstpMarketDataField pDepthMarketData)
        {
            var marketValue = new OptionMarketValue()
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
                ExchangeID = (TTORATstpSPExchangeIDType)pDepthMarketData.ExchangeID,
                Top5AskWtdAvgPx = pDepthMarketData.Top5AskWtdAvgPx,
                Top5BidWtdAvgPx = pDepthMarketData.Top5BidWtdAvgPx,
                LastOfferVolume = pDepthMarketData.LastOfferVolume,
                LastBidVolume = pDepthMarketData.LastBidVolume,
            };

            MarketDataHandler.Instance.RtnOptionMarket(marketValue);
        }

        /// <summary>
        /// 异常检查
        /// </summary>
        /// <param name="pRspInfoField"></param>
        /// <returns></returns>
        private bool IsErrHappened(TSTP_XMDAPI.CTORATstpRspInfoField pRspInfoField, out String errMsg)
        {
            // An out parameter must be assigned on every path, so the success paths return an
            // empty message. A null info block, or an ErrorID of 0, counts as success.
            errMsg = "";
            if (pRspInfoField == null) return false;
            if (pRspInfoField.ErrorID == 0) return false;

            errMsg = pRspInfoField.ErrorMsg;
            return true;
        }
        #endregion

        /// <summary>
        /// Runs the rebuild on the thread pool and passes the live subscription dictionaries, not
        /// copies, together with the address list from DoLogin.
        /// </summary>
        private void destroyAndReCreate()
        {
            Task.Run(() =>
            {
                adapter.DestroyAndReCreateCurrentConnection(exchangeIDType, market_address, subSecuritySet_stk, subSecurityMap);
            });
        }

        /// <summary>
        /// Disposes the callback base object, then releases and disposes the API. Unlike DoRelease,
        /// it neither clears Global.LoginedStockMdAddress nor sends a logout event.
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
            toraMdApi.Release();
            toraMdApi.Dispose();
        }
    }
}

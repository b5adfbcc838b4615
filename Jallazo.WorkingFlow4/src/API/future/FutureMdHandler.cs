/*
 * Connects to a futures market-data front, logs in once connected, keeps the set of subscribed
 * instruments and passes each depth-market update to MarketDataHandler as a CtpMarketValue.
 * DoLogin registers the front and starts the API. OnFrontConnected then sends the login request,
 * and OnRspUserLogin marks the connection stable and sends the whole subscription set.
 * Subscriptions requested while the connection is not stable are only stored, and a disconnect
 * clears the flag so the set is replayed after the next login. Connection changes are reported to
 * AppProxyHandler as login-progress events, and Global.LoginedFutureMdAddress follows the front in
 * use.
 */
using FTDC_MdApi;
using Newtonsoft.Json.Linq;
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.WorkingFlow4.API.downloaddll;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Jallazo.WorkingFlow4.API.future
{
    internal class FutureMdHandler : CThostFtdcMdSpi
    {
        /// <summary>
        /// Native market-data API, created in the constructor with this object registered as its
        /// callback target; Dispose releases it.
        /// </summary>
        private CThostFtdcMdApi ctpMdApi;
        /// <summary>
        /// True only between a successful login reply and the next disconnect. SubscribeMarket
        /// only records requests in the set while it is false; they are sent after login.
        /// </summary>
        private bool isMarketConnStable = false;
        /// <summary>
        /// Runs doReSubscribeMarketOnTime. It is started once per handler and ends after its single
        /// resubscribe.
        /// </summary>
        private Thread thread;
        /// <summary>
        /// 已订阅的合约
        /// </summary>
        public readonly HashSet<string> subSecuritySet = new HashSet<string>();
        /// <summary>
        /// Front address, set only by DoLogin(string[]). OnFrontConnected copies it into
        /// Global.LoginedFutureMdAddress, so after DoLogin(server, ...) the global gets whatever
        /// value this field already holds.
        /// </summary>
        private string lgMDFront="";
        public FutureMdHandler(HashSet<string> pSubSecuritySet)
        {
            // When a set is passed in, the handler shares that instance with the caller instead of
            // using its own empty set. This is how FutureApiAdapter carries subscriptions across a
            // rebuild.
            if (pSubSecuritySet != null)
            {
                this.subSecuritySet = pSubSecuritySet;
            }
            ctpMdApi = CThostFtdcMdApi.CreateFtdcMdApi();
            ctpMdApi.RegisterSpi(this);
            // A background thread, so a handler created before 9:00 does not keep the
            // process alive until the resubscribe happens.
            thread = new Thread(doReSubscribeMarketOnTime);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 在上期所，每天上午集合竞价之前，系统会自动刷新所有的行情订阅，如果订阅的合约较多的话，有可能会发生丢包的情况。
        /// 为保证数据的收齐，建议用户超过上午8：50之后，能够调用SubscribeMarketData重新请求一下所有的行情订阅；
        /// 经历了上期所集合竞价之后，大约在上午9：00左右，系统就会恢复正常，用户在这之后可以关闭重新订阅。
        /// 集合竞价期间价格不波动，成交价量值不变；有新订单产生，买一卖一价量值变化；
        /// </summary>
        private void doReSubscribeMarketOnTime()
        {
            while (true)
            {
                // Polls every 5 seconds until the local hour is 9 or later, then resubscribes the
                // full set once and exits. A handler created at 10:00 resubscribes on the first
                // pass; one created at 8:30 sleeps about 360 times first. If the connection is not
                // stable at that moment, the call only stores the set.
                if (DateTime.Now.Hour >= 9)
                {
                    SubscribeMarket(subSecuritySet.ToArray());
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep(5000);
                }
            }
        }
        /// <summary>
        /// 期货行情登录
        /// </summary>
        /// <param name="server"></param>
        /// <param name="acctID"></param>
        /// <param name="acctPass"></param>
        public void DoLogin(APIServerAddressData server, string acctID, string acctPass)
        {
            // Only the market-data address is used here. The login request itself is sent later
            // from OnFrontConnected, once the front answers.
            ctpMdApi.RegisterFront(server.ServerMDAddress);
            TraceHelper.Default.Info("CTP柜台-登录行情：" + server.ServerMDAddress);
            ctpMdApi.Init();
        }

        /// <summary>
        /// 期货行情登录
        /// </summary>
        /// <param name="marketAddress"></param>
        public void DoLogin(string[] marketAddress)
        {
            // Only the first address is registered. An empty array throws here before anything is
            // registered.
            lgMDFront = marketAddress[0];
            ctpMdApi.RegisterFront(marketAddress[0]);
            TraceHelper.Default.Info("CTP,注册行情地址,"+ this.lgMDFront );
            ctpMdApi.Init();
        }

        /// <summary>
        /// 行情订阅
        /// </summary>
        /// <param name="pSecurityAry"></param>
        public void SubscribeMarket(string[] pSecurityAry)
        {
            // A null array is simply ignored.
            if (pSecurityAry == null) return;

            // The HashSet ignores duplicates, but the whole array, including any already
            // subscribed, is still sent below once the connection is stable.
            lock (subSecuritySet)
            {
                // The lock guards the set against concurrent adds from other threads, such as the
                // resubscribe thread. For example, a set {a, b} given [b, c] becomes {a, b, c},
                // and when stable [b, c] is sent with count 2.
                foreach (string s in pSecurityAry)
                {
                    subSecuritySet.Add(s);
                }
            }
            if (isMarketConnStable)
            {
                // The count sent is the length of the given array, not the size of the whole set.
                ctpMdApi.SubscribeMarketData(pSecurityAry, pSecurityAry.Length);
            }
        }
        /// <summary>
        /// 当客户端与交易托管系统建立起通信连接，客户端需要进行登录
        /// </summary>
        public override void OnFrontConnected()
        {
            TraceHelper.Default.Info("CTP柜台-行情服务器已连接");
            //记录服务器更新的行情地址
            Global.LoginedFutureMdAddress = lgMDFront;
            // The login request is built from fixed field values, not from the account passed to
            // DoLogin, and takes its request ID from SequenceManager.
            CThostFtdcReqUserLoginField reqLogin = new CThostFtdcReqUserLoginField();
            reqLogin.BrokerID = "10001";
            reqLogin.UserID = "";
            reqLogin.UserProductInfo = "";
            reqLogin.Password = "";
            ctpMdApi.ReqUserLogin(reqLogin, SequenceManager.Instance.NextCTPRequestId);

            // Reports the connection as Success before the login reply arrives; the login result
            // is reported separately from OnRspUserLogin.
            var response = new ManageLoginResponse(AppWorkingFlowType.FutureMdLogin);
            response.ResponseStatus = AppResponseStatus.Success;
            response.apiLoginType = ApiLoginType.FutureMarketLogin;
            response.ResponseMessage = "CTP柜台-期货行情服务器已连接";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ReflushManageLoginProgress, response);
        }
        /// <summary>
        /// 当客户端与交易托管系统通信连接断开时，该方法被调用。当发生这个情况后，CThostFtdcMdApi类的API会自动重新连接，客户端可不做处理
        /// </summary>
        /// <param name="nReason"></param>
        public override void OnFrontDisconnected(int nReason)
        {
            TraceHelper.Default.Info(String.Format("CTP柜台-期货行情服务器连接已中断:{0}", nReason));
            // Clearing the flag means subscribe calls made between the disconnect and the next
            // login are only recorded and are sent after that login.
            this.isMarketConnStable = false;
            // With the global address cleared, no market front counts as logged in until the next
            // OnFrontConnected sets it again.
            Global.LoginedFutureMdAddress = null;

            var response = new ManageLoginResponse(AppWorkingFlowType.FutureMdLogin);
            response.ResponseStatus = AppResponseStatus.UnsuccessReconnect;
            response.ResponseMessage = String.Format("CTP柜台-期货行情服务器连接已中断:{0}", nReason);
            response.apiLoginType = ApiLoginType.FutureMarketLogin;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ReflushManageLoginProgress, response);
        }
        /// <summary>
        /// 在客户端发送了登录请求之后，该方法会被调用
        /// </summary>
        /// <param name="pRspUserLogin"></param>
        /// <param name="pRspInfo"></param>
        /// <param name="nRequestID"></param>
        /// <param name="bIsLast"></param>
        public override void OnRspUserLogin(CThostFtdcRspUserLoginField pRspUserLogin, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            string errMsg;
            var response = new ManageLoginResponse(AppWorkingFlowType.FutureMdLogin);
            // On an error the flag is left unchanged, so later subscriptions are still only
            // stored. The event then carries the server's error message with status
            // UnsuccessReconnect.
            if (IsErrHappened(pRspInfo, out errMsg))
            {
                response.ResponseStatus = AppResponseStatus.UnsuccessReconnect;
                response.ResponseMessage = errMsg;
            }
            else
            {
                // Must be set before SubscribeMarket, which only records the set while the flag
                // is false.
                this.isMarketConnStable = true;
                response.ResponseStatus = AppResponseStatus.Success;
                // An empty set skips the subscribe call; otherwise the whole set is sent in one
                // request.
                if (subSecuritySet.Count > 0)
                {
                    SubscribeMarket(subSecuritySet.ToArray());
                }
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ReflushManageLoginProgress, response);
        }
        /// <summary>
        /// 行情返回处理
        /// </summary>
        /// <param name="pDepthMarketData"></param>
        public override void OnRtnDepthMarketData(CThostFtdcDepthMarketDataField pDepthMarketData)
        {
            // Null updates are dropped before any copy is made.
            if (pDepthMarketData == null) return;
            pushCtpMarket(pDepthMarketData);
        }

        private void pushCtpMarket(CThostFtdcDepthMarketDataField pDepthMarketData)
        {
            // Copies each field of the API struct into a new CtpMarketValue, so MarketDataHandler
            // receives an object of the application's own type.
            var item = new CtpMarketValue
            {
                TradingDay = pDepthMarketData.TradingDay,
                InstrumentID = pDepthMarketData.InstrumentID,
                ExchangeID = pDepthMarketData.ExchangeID,
                ExchangeInstID = pDepthMarketData.ExchangeInstID,
                LastPrice = pDepthMarketData.LastPrice,
                PreSettlementPrice = pDepthMarketData.PreSettlementPrice,
                PreClosePrice = pDepthMarketData.PreClosePrice,
                PreOpenInterest = pDepthMarketData.PreOpenInterest,
                OpenPrice = pDepthMarketData.OpenPrice,
                HighestPrice = pDepthMarketData.HighestPrice,
                LowestPrice = pDepthMarketData.LowestPrice,
                Volume = pDepthMarketData.Volume,
                Turnover = pDepthMarketData.Turnover,
                OpenInterest = pDepthMarketData.OpenInterest,
                ClosePrice = pDepthMarketData.ClosePrice,
                SettlementPrice = pDepthMarketData.SettlementPrice,
                UpperLimitPrice = pDepthMarketData.UpperLimitPrice,
                LowerLimitPrice = pDepthMarketData.LowerLimitPrice,
                PreDelta = pDepthMarketData.PreDelta,
                CurrDelta = pDepthMarketData.CurrDelta,
                UpdateTime = pDepthMarketData.UpdateTime,
                UpdateMillisec = pDepthMarketData.UpdateMillisec,
                BidPrice1 = pDepthMarketData.BidPrice1,
                BidVolume1 = pDepthMarketData.BidVolume1,
                AskPrice1 = pDepthMarketData.AskPrice1,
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
                AveragePrice = pDepthMarketData.AveragePrice,
                ActionDay = pDepthMarketData.ActionDay
            };

            MarketDataHandler.Instance.RtnCtpMarket(item);
        }

        /// <summary>
        /// A null info field or ErrorID 0 counts as success with an empty message. Any other ID,
        /// for example 3, returns true with the server's ErrorMsg.
        /// </summary>
        private bool IsErrHappened(CThostFtdcRspInfoField pRspInfoField, out string errMsg)
        {
            errMsg = "";
            if (pRspInfoField == null) return false;
            if (pRspInfoField.ErrorID == 0) return false;

            errMsg = pRspInfoField.ErrorMsg;
            return true;
        }

        public void Dispose()
        {
            base.Dispose();
            // Clearing the flag first stops SubscribeMarket from calling the API while it is
            // released. Release is called before Dispose on the API object.
            this.isMarketConnStable = false;
            ctpMdApi?.Release();
            ctpMdApi?.Dispose();

            // The address is cleared and a logout event is sent on every Dispose, even if no login
            // happened, so listeners always see the handler go away.
            Global.LoginedFutureMdAddress = null;

            var response = new ManageLoginResponse(AppWorkingFlowType.FutureMdLogin);
            response.ResponseStatus = AppResponseStatus.UnsuccessReconnect;
            response.apiLoginType = ApiLoginType.FutureMarketLogin;
            response.ResponseMessage = "CTP柜台-期货行情登出";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ReflushManageLoginProgress, response);

            TraceHelper.Default.Info("期货行情登出");
        }
    }
}

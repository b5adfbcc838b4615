/*
 * Connects to the futures market-data front through the native CTP API, logs in, and keeps a set
 * of subscribed contracts. It turns each depth-market callback into a CtpMarketValue for
 * MarketDataHandler. A caller first calls a DoLogin overload, which registers the front and starts
 * the API; the API then calls OnFrontConnected, which sends the login request, and OnRspUserLogin
 * marks the connection stable and subscribes the stored set. SubscribeMarket always records
 * symbols but sends them only while the connection is stable, so symbols added before login or
 * after a disconnect are sent at the next successful login response. A background thread makes one
 * more subscribe pass at or after 09:00 local time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Cache.Repository;
using Jallazo.WorkingFlow4.API.downloaddll;
using FTDC_MdApi;
using Jallazo.Common.MetaData;


namespace Jallazo.WorkingFlow4.API.future
{
    /// <summary>
    /// 期货行情接口Handler-CTP
    /// </summary>
    internal class FutureMdHandler : CThostFtdcMdSpi
    {
        /// <summary>
        /// Created once in the constructor and released in Dispose. Every request goes through it.
        /// </summary>
        CThostFtdcMdApi ctpMdApi;
        /// <summary>
        /// True only from a successful login response until a disconnect or Dispose.
        /// SubscribeMarket sends requests only while it is true.
        /// </summary>
        bool isMarketConnStable;

        /// <summary>
        /// May be the caller's set rather than a new one. It only grows, since nothing here removes
        /// entries.
        /// </summary>
        readonly public HashSet<string> subSecuritySet = new HashSet<string>();
        System.Threading.Thread thread;
        /// <summary>
        /// Marked volatile so the resubscribe thread sees the value written by Dispose on another
        /// thread.
        /// </summary>
        volatile bool isDisposed;
        /// <summary>
        /// Only DoLogin(string[]) sets it. OnFrontConnected publishes it to Global, so after the
        /// other overload it keeps whatever value it had.
        /// </summary>
        string lgMDFront = "";

        public FutureMdHandler(HashSet<string> pSubSecuritySet)
        {
            // The caller's set is kept by reference. This is how a rebuilt handler inherits the
            // subscriptions of the one it replaces.
            if (pSubSecuritySet != null)
                subSecuritySet = pSubSecuritySet;

            this.ctpMdApi = CThostFtdcMdApi.CreateFtdcMdApi();
            // RegisterSpi comes before any Init call, so the API's callbacks reach this object.
            this.ctpMdApi.RegisterSpi(this); // 注册事件类

            // The thread is a background thread. It does not keep the process alive and ends after Dispose.
            thread = new System.Threading.Thread(doReSubscribeMarketOnTime);
            thread.IsBackground = true;
            thread.Start();
        }
        void doReSubscribeMarketOnTime()
        {
            while (!isDisposed)
            {
                // Example: started at 08:30, the thread checks every 5 seconds until 09:00,
                // subscribes the stored set once and exits; started at 10:00, it subscribes at
                // once. If the connection is not yet stable, that pass only re-adds the same
                // symbols. Dispose ends the loop at its next check.
                if (DateTime.Now.Hour >= 9)
                {
                    this.SubscribeMarket(subSecuritySet.ToArray());
                    break;
                }
                else
                {
                    Thread.Sleep(5000);
                }
            }
        }
        public void DoLogin(APIServerAddressData server, string acctID, string acctPass)
        {
            // Registers the front and starts the API. The login request itself goes out from
            // OnFrontConnected.
            this.ctpMdApi.RegisterFront(server.ServerMDAddress);
            TraceHelper.Default.Info("CTP柜台-登录行情：" + server.ServerMDAddress);

            this.ctpMdApi.Init();
        }

        public void DoLogin(string[] marketAddress)
        {
            // The array must hold at least one address. Only the first is registered, and it is
            // remembered for OnFrontConnected.
            this.lgMDFront = marketAddress[0];
            this.ctpMdApi.RegisterFront(marketAddress[0]);
            TraceHelper.Default.Info("CTP,注册行情地址," + lgMDFront);
            this.ctpMdApi.Init();
        }

        /// <summary>
        /// 订阅市场行情
        /// </summary>
        public void SubscribeMarket(string[] pSecurityAry)
        {
            if (pSecurityAry == null)
                return;
            // Symbols are added under the set's lock. The HashSet ignores duplicates, so
            // subscribing the same contract twice keeps one entry.
            lock (subSecuritySet)
            {
                foreach (string secuId in pSecurityAry)
                    subSecuritySet.Add(secuId);
            }
            // Only recorded unless logged in. OnRspUserLogin subscribes the stored set once login
            // succeeds.
            if (isMarketConnStable)
            {
                // Sends the caller's whole array, including symbols already in the set, not just
                // the newly added ones.
                this.ctpMdApi.SubscribeMarketData(pSecurityAry, pSecurityAry.Length);
            }
        }

        #region CThostFtdcMdSpi成员

        public override void OnFrontConnected()
        {
            TraceHelper.Default.Info("CTP柜台-行情服务器已连接");
            // Recorded on connect and cleared on disconnect or Dispose, so the global holds the
            // front this handler is connected to.
            Global.LoginedFutureMdAddress = lgMDFront;
            CThostFtdcReqUserLoginField reqUserLogin = new CThostFtdcReqUserLoginField();
            reqUserLogin.BrokerID = "10001";
            reqUserLogin.UserID = "";//接口登录隐藏账号密码
            reqUserLogin.UserProductInfo = "";
            reqUserLogin.Password = "";
            // Each request takes the next id from the shared sequence, and the answer arrives in
            // OnRspUserLogin.
            ctpMdApi.ReqUserLogin(reqUserLogin, SequenceManager.Instance.NextCTPRequestId);

            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.MDLogin);
            response.ResponseStatus = AppResponseStatus.Success;
            response.apiLoginType = Common.ApiLoginType.MD;
            response.ResponseMessage = "CTP柜台-期货行情服务器已连接";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SendOnMessage, response);
        }

        public override void OnFrontDisconnected(int nReason)
        {
            TraceHelper.Default.Info(string.Format("CTP柜台-期货行情服务器连接已中断:{0}", nReason));
            // Clearing the flag makes later SubscribeMarket calls only record symbols until the
            // next successful login.
            isMarketConnStable = false;
            Global.LoginedFutureMdAddress = null;

            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.MDLogin);
            response.ResponseStatus = AppResponseStatus.Failure;
            // nReason is reported as the API gave it.
            response.ResponseMessage = string.Format("CTP柜台-期货行情服务器连接已中断:{0}", nReason);
            response.apiLoginType = Common.ApiLoginType.MD;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SendOnMessage, response);
        }

        /// <summary>
        /// 用户登录请求响应
        /// </summary>
        public override void OnRspUserLogin(CThostFtdcRspUserLoginField pRspUserLogin, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.MDLogin);
            string errMsg;

            // Treated as a failure when the response info carries a nonzero ErrorID. A missing
            // info object counts as success.
            if (IsErrHappened(pRspInfo, out errMsg))
            {
                response.ResponseStatus = AppResponseStatus.Failure;
                response.ResponseMessage = errMsg;
            }
            else
            {
                // The flag has to be set before subscribing, otherwise SubscribeMarket would only
                // re-record the stored symbols and send nothing.
                isMarketConnStable = true;
                response.ResponseStatus = AppResponseStatus.Success;

                if (subSecuritySet.Count > 0)
                    this.SubscribeMarket(subSecuritySet.ToArray());
            }
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SendOnMessage, response);
        }

        /// <summary>
        /// 推送CTP期货行情
        /// </summary>
        public override void OnRtnDepthMarketData(CThostFtdcDepthMarketDataField pDepthMarketData)
        {
            // Null updates are dropped.
            if (pDepthMarketData == null)
                return;

            pushCtpMarket(pDepthMarketData);
        }
        /// <summary>
        /// 推送CTP期货行情
        /// </summary>
        void pushCtpMarket(CThostFtdcDepthMarketDataField pDepthMarketData)
        {
            // Copies the price, volume, timing and five-level bid and ask fields one by one into a
            // CtpMarketValue, which is then handed to MarketDataHandler.
            CtpMarketValue output = new CtpMarketValue()
            {
                TradingDay =pDepthMarketData.TradingDay,                             //交易日
                InstrumentID =pDepthMarketData.InstrumentID,                          //合约代码
                ExchangeID =pDepthMarketData.ExchangeID,                            //交易所代码
                ExchangeInstID =pDepthMarketData.ExchangeInstID,                      //合约在交易所的代码
                LastPrice =pDepthMarketData.LastPrice,               //最新价
                PreSettlementPrice =pDepthMarketData.PreSettlementPrice,                  //上次结算价
                PreClosePrice =pDepthMarketData.PreClosePrice,                         //昨收盘
                PreOpenInterest =pDepthMarketData.PreOpenInterest,                       //昨持仓量
                OpenPrice =pDepthMarketData.OpenPrice,                              //今开盘
                HighestPrice =pDepthMarketData.HighestPrice,                          //最高价
                LowestPrice =pDepthMarketData.LowestPrice,                           //最低价
                Volume =pDepthMarketData.Volume,                               //数量
                Turnover =pDepthMarketData.Turnover,                            //成交金额
                OpenInterest =pDepthMarketData.OpenInterest,                          //持仓量
                ClosePrice =pDepthMarketData.ClosePrice,                     //今收盘
                SettlementPrice =pDepthMarketData.SettlementPrice,                    //本次结算价
                UpperLimitPrice =pDepthMarketData.UpperLimitPrice,                 //涨停板价
                LowerLimitPrice =pDepthMarketData.LowerLimitPrice,                 //跌停板价
                PreDelta =pDepthMarketData.PreDelta,                           //昨虚实度
                CurrDelta =pDepthMarketData.CurrDelta,                          //今虚实度
                UpdateTime =pDepthMarketData.UpdateTime,                        //最后修改时间
                UpdateMillisec =pDepthMarketData.UpdateMillisec,                  //最后修改毫秒
                BidPrice1 =pDepthMarketData.BidPrice1, BidVolume1 =pDepthMarketData.BidVolume1,// 申买价一
                AskPrice1 =pDepthMarketData.AskPrice1, AskVolume1 =pDepthMarketData.AskVolume1,// 申卖价一
                BidPrice2 =pDepthMarketData.BidPrice2, BidVolume2 =pDepthMarketData.BidVolume2,// 申买价二
                AskPrice2 =pDepthMarketData.AskPrice2, AskVolume2 =pDepthMarketData.AskVolume2,// 申卖价二
                BidPrice3 =pDepthMarketData.BidPrice3, BidVolume3 =pDepthMarketData.BidVolume3,// 申买价三
                AskPrice3 =pDepthMarketData.AskPrice3, AskVolume3 =pDepthMarketData.AskVolume3,// 申卖价三
                BidPrice4 =pDepthMarketData.BidPrice4, BidVolume4 =pDepthMarketData.BidVolume4,// 申买价四
                AskPrice4 =pDepthMarketData.AskPrice4, AskVolume4 =pDepthMarketData.AskVolume4,// 申卖价四
                BidPrice5 =pDepthMarketData.BidPrice5, BidVolume5 =pDepthMarketData.BidVolume5,// 申买价五
                AskPrice5 =pDepthMarketData.AskPrice5, AskVolume5 =pDepthMarketData.AskVolume5,// 申卖价五
                AveragePrice =pDepthMarketData.AveragePrice,                        //当日均价
                ActionDay =pDepthMarketData.ActionDay          //业务日期
            };
            MarketDataHandler.Instance.RtnCtpMarket(output);
        }
        /// <summary>
        /// Returns true with the server's message only for a non-null info whose ErrorID is not
        /// zero. Otherwise errMsg stays empty.
        /// </summary>
        bool IsErrHappened(CThostFtdcRspInfoField pRspInfoField, out string errMsg)
        {
            errMsg = "";
            if (pRspInfoField == null)
                return false;

            if (pRspInfoField.ErrorID == 0)
                return false;

            errMsg = pRspInfoField.ErrorMsg;
            return true;
        }
        #endregion

        /// <summary>
        /// Release stops the native API before the wrapper is disposed. A logout event is always
        /// sent afterwards, even if no login happened. The resubscribe thread is told to stop here.
        /// </summary>
        public void Dispose()
        {
            // Setting isDisposed first lets the resubscribe thread leave its loop at its next
            // check, within one 5-second sleep.
            isDisposed = true;
            // Cleared before the API is released, so SubscribeMarket stops sending requests
            // through it.
            isMarketConnStable = false;
            base.Dispose();

            if (ctpMdApi != null)
            {
                ctpMdApi.Release();
                ctpMdApi.Dispose();
            }
            // Clears the published front address even if no connection was ever made.
            Global.LoginedFutureMdAddress = null;

            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.MDLogin);
            response.ResponseStatus = AppResponseStatus.Failure;
            response.apiLoginType = Common.ApiLoginType.MD;
            response.ResponseMessage = "CTP柜台-期货行情登出";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SendOnMessage, response);
            TraceHelper.Default.Info("期货行情登出");
        }
    }
}

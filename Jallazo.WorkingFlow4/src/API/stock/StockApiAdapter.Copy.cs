/*
 * Routes stock market-data and trading requests. Three StockMdHandler instances, one per exchange
 * type (SSE, SZSE, BSE), carry market data: subscription calls pick one by an exchange character,
 * and login, reconnect and exit calls rebuild or release them. Trading calls go through one
 * MtpNodeTraderManager. It resolves a trader from either the node matching a given nodeId or
 * MtpNodeManger.Dft.CurSTKNode, and most request structs are converted through StructBuilder
 * before being forwarded. InitApi, or a login that calls it, must run before the subscribe methods
 * or Login, because those use the handler fields without null checks.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jallazo.Common4;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.WorkingFlow4.API.downloaddll;
using System.Collections.Concurrent;
using Jallazo.WorkingFlow4.structs;

namespace Jallazo.WorkingFlow4.API.stock
{
    /// <summary>
    /// 现货API接口
    /// </summary>
    internal class StockApiAdapter : IDisposable
    {
        /// <summary>
        /// Each of the three handler fields is created by InitApi or
        /// DestroyAndReCreateCurrentConnection and set to null by ExitMd.
        /// </summary>
        private StockMdHandler toraSHMdSpi;//上海的行情
        private StockMdHandler toraSZMdSpi;//深圳的行情
        private StockMdHandler toraBJMdSpi;//北京的行情

        /// <summary>
        /// Created once in the constructor and never replaced here, so every trading call shares
        /// the same manager.
        /// </summary>
        private MtpNodeTraderManager traderManager;
        /// <summary>
        /// Unknow means no market login has been done yet, or ExitMd has reset it; LoginMarket
        /// compares against this field to decide whether to log in, rebuild or do nothing.
        /// </summary>
        private AppLoginEnvironment curMdLgEnvironment = AppLoginEnvironment.Unknow;

        public StockApiAdapter(ApiDownloadHandler mApiDlHandler)
        {
            // Only the trader manager is built here; the market-data handlers stay null until
            // InitApi or a market login creates them.
            traderManager=new MtpNodeTraderManager(mApiDlHandler);
        }

        #region 公共方法和事件 初始化，登录，退出

        /// <summary>
        /// Replaces all three fields without calling DoRelease, so callers holding live handlers
        /// should release them first, as LoginMarket does through ExitMd.
        /// </summary>
        public void InitApi()
        {
            toraSHMdSpi = new StockMdHandler(TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE, this);
            toraSZMdSpi = new StockMdHandler(TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, this);
            toraBJMdSpi = new StockMdHandler(TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE, this);
        }

        public void SubscribeOptionMarket(string[] securityAry, char exchangeID)
        {
            // '1' goes to the SSE handler, '2' to SZSE and '4' to BSE, and the same character is
            // passed on to that handler; any other character is silently ignored.
            switch (exchangeID)
            {
                case '1': toraSHMdSpi.SubscribeOptionMarket(securityAry, exchangeID); break;
                case '2': toraSZMdSpi.SubscribeOptionMarket(securityAry, exchangeID); break;
                case '4': toraBJMdSpi.SubscribeOptionMarket(securityAry, exchangeID); break;
            }
        }
        //暂不使用
        private void subscribeOptionMarket_ex(string[] securityAry, char exchangeID)
        {
            if (exchangeID == '\0' || toraSHMdSpi == null)
                return;
            toraSHMdSpi.SubscribeOptionMarket(securityAry, exchangeID);
        }

        public void SubscribeMarket(string[] securityAry, char exchangeID)
        {
            // Uses the same character-to-handler mapping as SubscribeOptionMarket; unmatched
            // characters do nothing.
            switch (exchangeID)
            {
                case '1': toraSHMdSpi.SubscribeMarket(securityAry, exchangeID); break;
                case '2': toraSZMdSpi.SubscribeMarket(securityAry, exchangeID); break;
                case '4': toraBJMdSpi.SubscribeMarket(securityAry, exchangeID); break;
            }
        }
        //暂不使用
        private void subscribeMarket_ex(string[] securityAry, char exchangeID)
        {
            if (exchangeID == '\0' || toraSHMdSpi == null)
                return;
            toraSHMdSpi.SubscribeMarket(securityAry, exchangeID);
        }

        public void UnSubscribeMarket(string[] securityAry, char exchangeID)
        {
            // Same mapping again, so a symbol must be unsubscribed with the exchange character it
            // was subscribed with to reach the same handler.
            switch (exchangeID)
            {
                case '1': toraSHMdSpi.UnSubscribeMarket(securityAry, exchangeID); break;
                case '2': toraSZMdSpi.UnSubscribeMarket(securityAry, exchangeID); break;
                case '4': toraBJMdSpi.UnSubscribeMarket(securityAry, exchangeID); break;
            }
        }
        //暂不使用
        private void unSubscribeMarket_ex(string[] securityAry, char exchangeID)
        {
            if (exchangeID == '\0' || toraSHMdSpi == null)
                return;
            toraSHMdSpi.UnSubscribeMarket(securityAry, exchangeID);
        }

        /// <summary>
        /// 登录行情
        /// </summary>
        public void LoginMarket(AppLoginEnvironment lgEnvr, String[] marketAddress,bool force)
        {
            // The first login stores the environment and logs in all three handlers;
            // doLoginMarket_ex creates them if InitApi has not run. With the same environment and
            // force false, the call does nothing.
            if (this.curMdLgEnvironment == AppLoginEnvironment.Unknow)
            {
                this.curMdLgEnvironment = lgEnvr;
                TraceHelper.Default.Info("奇点,行情登录," + this.curMdLgEnvironment.ToString());
                this.doLoginMarket_ex(marketAddress);
            }
            else if (this.curMdLgEnvironment != lgEnvr | force)
            {
                // Reached when the environment changes or force is true, so a forced call rebuilds
                // even for the same environment. The log shows the previous environment because
                // the field is updated only at the end.
                TraceHelper.Default.Info("奇点,行情登录," + this.curMdLgEnvironment.ToString());
                ExitMd();
                InitApi();
                this.doLoginMarket_ex(marketAddress);

                // Must come after ExitMd, which resets the field to Unknow; setting it earlier
                // would be overwritten.
                this.curMdLgEnvironment = lgEnvr;
            }
        }
        //行情单不销毁，但重置订阅清单方式重建连接
        public void DestroyAndReCreateCurrentConnection(TTORATstpExchangeIDType exchangeType, String[] market_address, System.Collections.Generic.Dictionary<char, System.Collections.Generic.HashSet<string>> sub_stk, System.Collections.Generic.Dictionary<char, System.Collections.Generic.HashSet<string>> sub_opt)
        {
            // Only the handler for the given exchange type is released and rebuilt, the other two
            // keep their connections, and any other type does nothing. The existing handler must
            // be non-null because DoRelease is called without a check.
            if (exchangeType == TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE)
            {
                //sh
                this.toraSHMdSpi.DoRelease();
                this.toraSHMdSpi = null;
                this.toraSHMdSpi = new StockMdHandler(TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE, this);
                // The subscription maps are handed over before DoLogin, so the new handler already
                // holds them when login starts.
                this.toraSHMdSpi.SetSubMap(sub_stk, sub_opt);
                this.toraSHMdSpi.DoLogin(market_address);
            }
            else if (exchangeType == TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE)
            {
                //sz
                this.toraSZMdSpi.DoRelease();
                this.toraSZMdSpi = null;
                this.toraSZMdSpi = new StockMdHandler(TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE, this);
                this.toraSZMdSpi.SetSubMap(sub_stk, sub_opt);
                this.toraSZMdSpi.DoLogin(market_address);
            }
            else if (exchangeType == TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE)
            {
                //bj
                this.toraBJMdSpi.DoRelease();
                this.toraBJMdSpi = null;
                this.toraBJMdSpi = new StockMdHandler(TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE, this);
                this.toraBJMdSpi.SetSubMap(sub_stk, sub_opt);
                this.toraBJMdSpi.DoLogin(market_address);
            }
        }

        /// <summary>
        /// 登录行情
        /// </summary>
        private void doLoginMarket_ex(String[] marketAddress)
        {
            // Only the SSE field is checked as a sign that InitApi has run; InitApi then creates
            // all three handlers.
            if (toraSHMdSpi == null)
                InitApi();

            // All three handlers log in with the same address array.
            toraSHMdSpi.DoLogin(marketAddress);
            toraSZMdSpi.DoLogin(marketAddress);
            toraBJMdSpi.DoLogin(marketAddress);
        }
        public void Login(APIServerAddressData server, string acctID, string acctPass, bool isMD, string stdAuthToken = "")
        {
            // A false isMD does nothing here, and stdAuthToken is not passed on.
            if (isMD == true)
            {
                toraSHMdSpi.DoLogin(server, acctID, acctPass);
                toraSZMdSpi.DoLogin(server, acctID, acctPass);
                toraBJMdSpi.DoLogin(server, acctID, acctPass);
            }
        }
        public void ExitMd()
        {
            // Each null check lets ExitMd run repeatedly or before InitApi without throwing.
            if (toraSHMdSpi != null)
            {
                toraSHMdSpi.DoRelease();
                toraSHMdSpi = null;
            }

            if (toraSZMdSpi != null)
            {
                toraSZMdSpi.DoRelease();
                toraSZMdSpi = null;
            }

            if (toraBJMdSpi != null)
            {
                toraBJMdSpi.DoRelease();
                toraBJMdSpi = null;
            }
            // After this reset the next LoginMarket takes the first-login path whatever
            // environment it is given.
            curMdLgEnvironment = AppLoginEnvironment.Unknow;
        }

        public void LoginTrader(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // Trader login is handed to the manager with the selected market item.
            traderManager.DoLogin(para);
        }
        public void AutoLogin()
        {
        }

        public void ToraUserReqReLogin(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // Makes the same manager call as LoginTrader, so a re-login goes through the same path
            // as a first login.
            traderManager.DoLogin(para);
        }

        public void ToraUserReqReLoginSK()
        {
        }
        #region 工作流

        public void QueueQuery(AppWorkingFlowType workingFlowType, object para = null, bool isQryAll = false)
        {
            // With isQryAll true, the request goes to every trader the manager returns and a null
            // list is skipped. Otherwise only the current stock node is queried, and the call
            // returns silently when there is none.
            if (isQryAll == true)
            {
                var data = traderManager.GetAllStcokTrader();
                if (data != null)
                {
                    data.ForEach(x => { x.QueueQuery(workingFlowType, para); });
                }
            }
            else
            {
                if (MtpNodeManger.Dft.CurSTKNode == null)
                    return;
                traderManager.GetStockTrader(MtpNodeManger.Dft.CurSTKNode, true).QueueQuery(workingFlowType, para);
            }
        }
        #endregion

        #region 股票下单相关

        public void ToraOrderInsert(CTORATstpInputOrderField fld, int requestID,string nodeId=null)
        {
            // A non-empty nodeId selects the node in StkNodes with that id. If no node matches,
            // the order is dropped with no fallback to the current node. A null or empty nodeId
            // sends the order to CurSTKNode.
            if (!String.IsNullOrEmpty(nodeId))
            {
                var node = MtpNodeManger.Dft.StkNodes.Find(x=>x.nodeId==nodeId);
                if (node != null)
                {
                    traderManager.GetStockTrader(node,true).ToraOrderInsert(StructBuilder.GetInputOrderField(fld), requestID);
                }
            }
            else
            {
                if (MtpNodeManger.Dft.CurSTKNode == null)
                    return;
                traderManager.GetStockTrader(MtpNodeManger.Dft.CurSTKNode, true).ToraOrderInsert(StructBuilder.GetInputOrderField(fld), requestID);
            }
        }
        public void ToraOrderInsertByNodeId(CTORATstpInputOrderField fld, int requestID, string nodeId = null)
        {
            // Unlike ToraOrderInsert, a null or empty nodeId sends nothing, and a null trader from
            // the manager is skipped through the null-conditional call.
            if (!String.IsNullOrEmpty(nodeId))
            {
                var node = MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeId);
                if (node != null)
                {
                    var handler= traderManager.GetStockTrader(node, true);
                    handler?.ToraOrderInsert(StructBuilder.GetInputOrderField(fld), requestID);
                }
            }
        }
        public void ToraOrderAction(CTORATstpInputOrderActionField fld)
        {
            // A cancel always targets the current stock node; use ToraOrderActionByNodeID for a
            // specific node.
            if (MtpNodeManger.Dft.CurSTKNode == null)
                return;
            traderManager.GetStockTrader(MtpNodeManger.Dft.CurSTKNode, true).ToraOrderAction(StructBuilder.GetInputOrderActionField(fld));
        }

        public void ToraOrderActionByNodeID(CTORATstpInputOrderActionField fld, String nodeId)
        {
            // Does nothing for a null or empty nodeId or an id not in StkNodes.
            if (!String.IsNullOrEmpty(nodeId))
            {
                var node = MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeId);
                if (node != null)
                {
                    var handler = traderManager.GetStockTrader(node, true);
                    handler?.ToraOrderAction(StructBuilder.GetInputOrderActionField(fld));
                }
            }
        }

        #endregion

        #region 股票转资金
        public void ToraTransferFund(TSTP_TraderAPI.CTORATstpInputTransferFundField pInputTransferFundFld, String nodeId = null)
        {
            // Node selection matches ToraOrderInsert, but the transfer struct is passed as is,
            // without StructBuilder conversion.
            if (String.IsNullOrEmpty(nodeId))
            {
                if (MtpNodeManger.Dft.CurSTKNode == null)
                    return;
                traderManager.GetStockTrader(MtpNodeManger.Dft.CurSTKNode,true).ToraTransferFund(pInputTransferFundFld);
            }
            else
            {
                var node = MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeId);
                if (node != null)
                {
                    traderManager.GetStockTrader(node,true).ToraTransferFund(pInputTransferFundFld);
                }
            }
        }
        #endregion

        /// <summary>
        /// 股票条件单 报单
        /// </summary>
        /// <param name="pFld"></param>
        public void ToraCondOrderInsert(CTORATstpInputCondOrderField pFld)
        {
            // Conditional orders go only to the current stock node and return silently without
            // one.
            if (MtpNodeManger.Dft.CurSTKNode == null)
                return;
            traderManager.GetStockTrader(MtpNodeManger.Dft.CurSTKNode, true).ToraCondOrderInsert(StructBuilder.GetInputCondOrderField(pFld));
        }

        /// <summary>
        /// 股票条件单 撤单
        /// </summary>
        /// <param name="pFld"></param>
        public void ToraCondOrderAction(CTORATstpInputCondOrderActionField pFld)
        {
            if (MtpNodeManger.Dft.CurSTKNode == null)
                return;
            traderManager.GetStockTrader(MtpNodeManger.Dft.CurSTKNode, true).ToraCondOrderAction(StructBuilder.GetInputCondOrderActionField(pFld));
        }

        /// <summary>
        /// 深市限价单申报数量查询，返回的三元组最大报单手数个数大于0时方可发送限价单
        /// </summary>
        public void ToraQueryMaxOrderVolume(CTORATstpReqInquiryMaxOrderVolumeField pFld)
        {
            // The method returns nothing, so any volume result has to come back through the trader
            // rather than from this call.
            if (MtpNodeManger.Dft.CurSTKNode == null)
                return;
            traderManager.GetStockTrader(MtpNodeManger.Dft.CurSTKNode, true).ToraQueryMaxOrderVolume(StructBuilder.GetInquiryMaxOrderVolumeField(pFld));
        }

        public void UpdatePassword(TSTP_TraderAPI.CTORATstpUserPasswordUpdateField pFld)
        {
            if (MtpNodeManger.Dft.CurSTKNode == null)
                return;
            // The password struct is forwarded unconverted, like the transfer requests.
            traderManager.GetStockTrader(MtpNodeManger.Dft.CurSTKNode, true).ToraPasswordUpdate(pFld);
        }
        public void ToraTransferPosition(TSTP_TraderAPI.CTORATstpInputTransferPositionField pFld)
        {
            if (MtpNodeManger.Dft.CurSTKNode == null)
                return;
            traderManager.GetStockTrader(MtpNodeManger.Dft.CurSTKNode, true).ToraTransferPosition(pFld);
        }

        public void ToraQryInitData(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // Runs on the thread pool and returns immediately, so the caller is not told when the
            // initial query finishes. A null trader from the manager is skipped.
            Task.Run(() => {
                traderManager.GetStockTrader(para,true)?.QryInitData();
            });
        }
        public void ExitTraderApi(StandardAuthResponse_MarketItem_SelectedMarketItem para,bool isExitAll=false)
        {
            // isExitAll true closes every trader session and ignores para; otherwise only the
            // session for para is exited.
            if (isExitAll == true)
            {
                traderManager.ExitAll();
            }
            else
            {
                traderManager.Exit(para);
            }
        }
        #endregion

        #region 公共方法

        public void Dispose()
        {
            // Disposes only the market-data handlers and leaves the fields set; trader sessions
            // are closed through ExitTraderApi instead.
            toraSHMdSpi?.Dispose();
            toraSZMdSpi?.Dispose();
            toraBJMdSpi?.Dispose();
        }
        #endregion

    }
}

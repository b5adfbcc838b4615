/*
 * Routes stock market-data and trading requests to the right connection. Market data runs through
 * three StockMdHandler instances, one each for the SSE, SZSE and BJSE exchange IDs. InitApi
 * creates them, LoginMarket or DestroyAndReCreateCurrentConnection replaces them, and ExitMd
 * releases them. Subscription calls pick a handler by exchange ID. Trading calls find a node by
 * nodeId in MtpNodeManger.Dft.StkNodes or use MtpNodeManger.Dft.CurSTKNode, convert the Common
 * struct with StructBuilder where needed, and pass it to that node's trader from
 * MtpNodeTraderManager. Handlers must exist before the non-IOPV subscribe calls or Login, because
 * those dereference the fields directly and would throw NullReferenceException on null.
 */
namespace Jallazo.WorkingFlow4.API.stock
{
    using Common;
    using Common.structs;
    using Common.MetaData;
    using Common.Utility;

    using Jallazo.WorkingFlow4.API.downloaddll;

    using System.Linq;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using TSTP_TraderAPI;
    using CTORATstpInputOrderField = Jallazo.Common.structs.CTORATstpInputOrderField;
    using CTORATstpInputOrderActionField = Jallazo.Common.structs.CTORATstpInputOrderActionField;
    using CTORATstpInputCondOrderField = Jallazo.Common.structs.CTORATstpInputCondOrderField;
    using CTORATstpInputCondOrderActionField = Jallazo.Common.structs.CTORATstpInputCondOrderActionField;
    using CTORATstpReqInquiryMaxOrderVolumeField = Jallazo.Common.structs.CTORATstpReqInquiryMaxOrderVolumeField;
    using CTORATstpInputTransferFundField = TSTP_TraderAPI.CTORATstpInputTransferFundField;
    using CTORATstpInputTransferPositionField = TSTP_TraderAPI.CTORATstpInputTransferPositionField;
    using CTORATstpReqInquiryBankAccountFundField = TSTP_TraderAPI.CTORATstpReqInquiryBankAccountFundField;

    /// <summary>
    /// Owns the three per-exchange market-data handlers, the environment of the current market-data
    /// login and one trader manager. Dispose covers only the handlers; trader sessions are ended
    /// through ExitTraderApi.
    /// </summary>
    internal class StockApiAdapter : IDisposable
    {
        /// <summary>
        /// Each handler field stays null until InitApi and is set back to null by ExitMd.
        /// </summary>
        private StockMdHandler toraSHMdSpi;
        private StockMdHandler toraSZMdSpi;
        private StockMdHandler toraBJMdSpi;

        /// <summary>
        /// Created once in the constructor and never replaced; every trading method gets its
        /// per-node trader from it.
        /// </summary>
        private MtpNodeTraderManager traderManager;

        /// <summary>
        /// NULL means no market-data session is recorded; LoginMarket uses that value to choose its
        /// first-login path, and ExitMd restores it.
        /// </summary>
        private Common.AppLoginEnvironment curMdLgEnvironment = Common.AppLoginEnvironment.NULL;
        /// <summary>
        /// Builds only the trader manager; the market-data handlers are not created until InitApi
        /// or a market login.
        /// </summary>
        public StockApiAdapter( ApiDownloadHandler mApiDlHandler )
        {
            traderManager = new MtpNodeTraderManager(mApiDlHandler);
        }

        /// <summary>
        /// Creates three new handlers and passes this adapter to each. LoginMarket calls ExitMd
        /// first, so the previous handlers are released before the fields are overwritten.
        /// </summary>
        public void InitApi( )
        {
            // The exchange character constants from Global are cast to the API's exchange enum, so
            // each handler is bound to one exchange.
            toraSHMdSpi = new StockMdHandler( (Common4.TTORATstpExchangeIDType)Common.Global.TSTPEXCH_SSE, this );
            toraSZMdSpi = new StockMdHandler( (Common4.TTORATstpExchangeIDType)Common.Global.TSTPEXCH_SZSE, this );
            toraBJMdSpi = new StockMdHandler( (Common4.TTORATstpExchangeIDType)Common.Global.TSTPEXCH_BJSE, this );
        }

        /// <summary>
        /// Sends the request to the handler for exchangeID and passes the same ID on. Any other ID
        /// is ignored. A handler that has not been created throws here.
        /// </summary>
        public void SubscribeOptionMarket( string[] securityAry,char exchangeID)
        {
            switch (exchangeID)
            {
                case Global.TSTPEXCH_SSE:
                    this.toraSHMdSpi.SubscribeOptionMarket(securityAry, exchangeID);
                    break;
                case Global.TSTPEXCH_SZSE:
                    this.toraSZMdSpi.SubscribeOptionMarket(securityAry, exchangeID);
                    break;
                case Global.TSTPEXCH_BJSE:
                    this.toraBJMdSpi.SubscribeOptionMarket(securityAry, exchangeID);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends to the SSE handler whatever the exchange ID is. It returns quietly when the ID is
        /// the zero character or that handler has not been created.
        /// </summary>
        private void subscribeOptionMarket_ex(string[] securityAry, char exchangeID)
        {
            if (exchangeID == 0
                || this.toraSHMdSpi == null)
            {
                return;
            }

            this.toraSHMdSpi.SubscribeOptionMarket(securityAry, exchangeID);
        }

        /// <summary>
        /// Same dispatch as SubscribeOptionMarket, but for ordinary market data; unknown exchange
        /// IDs are ignored.
        /// </summary>
        public void SubscribeMarket( string[] securityAry,char exchangeID)
        {
            switch (exchangeID)
            {
                case Global.TSTPEXCH_SSE:
                    this.toraSHMdSpi.SubscribeMarket(securityAry, exchangeID);
                    break;
                case Global.TSTPEXCH_SZSE:
                    this.toraSZMdSpi.SubscribeMarket(securityAry, exchangeID);
                    break;
                case Global.TSTPEXCH_BJSE:
                    this.toraBJMdSpi.SubscribeMarket( securityAry, exchangeID );
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Always uses the SSE handler with the given exchange ID. It guards against a zero ID and
        /// against a missing SSE handler.
        /// </summary>
        private void subscribeMarket_ex(string[] securityAry, char exchangeID)
        {
            if (exchangeID == 0
                || this.toraSHMdSpi == null)
            {
                return;
            }

            this.toraSHMdSpi.SubscribeMarket(securityAry, exchangeID);
        }

        /// <summary>
        /// Mirror of SubscribeMarket for cancelling subscriptions; unknown exchange IDs do nothing.
        /// </summary>
        public void UnSubscribeMarket( string[] securityAry,char exchangeID)
        {
            switch (exchangeID)
            {
                case Global.TSTPEXCH_SSE:
                    this.toraSHMdSpi.UnSubscribeMarket(securityAry, exchangeID);
                    break;
                case Global.TSTPEXCH_SZSE:
                    this.toraSZMdSpi.UnSubscribeMarket(securityAry, exchangeID);
                    break;
                case Global.TSTPEXCH_BJSE:
                    this.toraBJMdSpi.UnSubscribeMarket( securityAry, exchangeID );
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Cancels through the SSE handler only, with the same zero-ID and null-handler guard as
        /// the other _ex helpers.
        /// </summary>
        private void unSubscribeMarket_ex(string[] securityAry, char exchangeID)
        {
            if (exchangeID == 0
                || this.toraSHMdSpi == null)
            {
                return;
            }

            this.toraSHMdSpi.UnSubscribeMarket(securityAry, exchangeID);
        }

        /// <summary>
        /// IOPV 行情
        /// </summary>
        /// <param name="securityAry"></param>
        public void SubscribeIOPV( string[] securityAry,char exchangeID )
        {
            // Only SSE and SZSE are handled, so a BJSE ID falls into default and does nothing. The
            // null-conditional calls make this safe to call before InitApi.
            switch (exchangeID)
            {
                case Global.TSTPEXCH_SSE:                    
                    this.toraSHMdSpi?.SubscribeIOPV(securityAry, exchangeID);
                    break;
                case Global.TSTPEXCH_SZSE:
                    this.toraSZMdSpi?.SubscribeIOPV(securityAry, exchangeID);
                    break;
                default:
                    break;
            }           
        }

        public void UnSubscribeIOPV(string[] securityAry, char exchangeID)
        {
            // Same routing and null tolerance as SubscribeIOPV: only SSE and SZSE, with BJSE and
            // unknown IDs ignored.
            switch (exchangeID)
            {
                case Global.TSTPEXCH_SSE:
                    this.toraSHMdSpi?.UnSubscribeIOPV(securityAry, exchangeID);
                    break;
                case Global.TSTPEXCH_SZSE:
                    this.toraSZMdSpi?.UnSubscribeIOPV(securityAry, exchangeID);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Three outcomes. With NULL recorded, the environment is stored and all three handlers log
        /// in. With the same environment and force false, nothing happens. With a different
        /// environment or force true, everything is torn down and rebuilt. Example: recorded X,
        /// lgEnvr Y gives ExitMd, InitApi, login, then recorded Y.
        /// </summary>
        public void LoginMarket( AppLoginEnvironment   lgEnvr,
                                 string[]              marketAddress,
                                 bool                  force)
        {
            if (this.curMdLgEnvironment == AppLoginEnvironment.NULL)
            {           
                // Set before the login on this path, because no teardown follows that would reset
                // it.
                this.curMdLgEnvironment = lgEnvr;
                TraceHelper.Default.Info("奇点,行情登录,"+this.curMdLgEnvironment.ToString());
                this.doLoginMarket_ex(marketAddress);
                return;
            }

            if (this.curMdLgEnvironment != lgEnvr || force)
            {
                // Logs the environment that is being left, because the field still holds the old
                // value here.
                TraceHelper.Default.Info("奇点,行情登录," + this.curMdLgEnvironment.ToString());

                // ExitMd releases and nulls all three handlers and resets the environment to NULL;
                // InitApi then builds fresh handlers for the new login.
                this.ExitMd();  // 退出行情系统
                this.InitApi();

                this.doLoginMarket_ex(marketAddress);
                // Must come after ExitMd, which has just set the field to NULL; assigning it
                // earlier would be overwritten.
                this.curMdLgEnvironment = lgEnvr;
            }
        }

        /// <summary>
        /// 销毁掉现有连接并重新创建新连接
        /// </summary>
        /// <param name="exchangeType"></param>
        /// <param name="market_address"></param>
        /// <param name="sub_stk"></param>
        /// <param name="sub_opt"></param>
        public void DestroyAndReCreateCurrentConnection(Common4.TTORATstpExchangeIDType exchangeType, string[] market_address, Dictionary<char, HashSet<string>> sub_stk, Dictionary<char, HashSet<string>> sub_opt)
        {
            // Rebuilds only the handler whose exchange matches exchangeType and leaves the other
            // two untouched. The existing handler for that exchange must be non-null, because
            // DoRelease is called on it directly. SetSubMap runs before DoLogin so the new handler
            // gets the subscription maps before it logs in. The same maps are handed over
            // whichever exchange is rebuilt.
            if (exchangeType == (Common4.TTORATstpExchangeIDType)Common.Global.TSTPEXCH_SSE)
            {
                toraSHMdSpi.DoRelease();
                toraSHMdSpi = null;
                toraSHMdSpi = new StockMdHandler(exchangeType, this);
                toraSHMdSpi.SetSubMap(sub_stk, sub_opt);
                toraSHMdSpi.DoLogin(market_address);
            }
            if (exchangeType == (Common4.TTORATstpExchangeIDType)Common.Global.TSTPEXCH_SZSE)
            {
                toraSZMdSpi.DoRelease();
                toraSZMdSpi = null;
                toraSZMdSpi = new StockMdHandler(exchangeType, this);
                toraSZMdSpi.SetSubMap(sub_stk, sub_opt);
                toraSZMdSpi.DoLogin(market_address);
            }
            if (exchangeType == (Common4.TTORATstpExchangeIDType)Common.Global.TSTPEXCH_BJSE)
            {
                toraBJMdSpi.DoRelease();
                toraBJMdSpi = null;
                toraBJMdSpi = new StockMdHandler(exchangeType, this);
                toraBJMdSpi.SetSubMap(sub_stk, sub_opt);
                toraBJMdSpi.DoLogin(market_address);
            }
        }

        /// <summary>
        /// Creates all handlers when the SSE one is missing; that check assumes the three fields
        /// are set and cleared together, as InitApi and ExitMd do.
        /// </summary>
        private void doLoginMarket_ex(string[] marketAddress)
        {
            if (this.toraSHMdSpi == null)
            {
                this.InitApi();
            }

            this.toraSHMdSpi.DoLogin(marketAddress);
            this.toraSZMdSpi.DoLogin( marketAddress);
            this.toraBJMdSpi.DoLogin(marketAddress);
        }

        // 登陆
        public void Login( APIServerAddressData server,
                           string               acctID,
                           string               acctPass,
                           bool                 isMD
                          ,string               stdAuthToken="")
        {
            // Only the market-data path is handled. With isMD false this method does nothing;
            // trader sessions are opened through LoginTrader instead.
            if (isMD)
            {
                this.toraSHMdSpi.DoLogin(server, acctID, acctPass);
                this.toraSZMdSpi.DoLogin(server, acctID, acctPass);
                this.toraBJMdSpi.DoLogin(server, acctID, acctPass);
            }
        }

        /// <summary>
        /// Each handler that exists is released and then nulled, so calling this twice is harmless.
        /// Resetting the environment makes the next LoginMarket take its first-login path.
        /// </summary>
        public void ExitMd()
        {
            if (this.toraSHMdSpi != null)
            {
                this.toraSHMdSpi.DoRelease();
                this.toraSHMdSpi = null;
            }
            if (this.toraSZMdSpi != null)
            {
                this.toraSZMdSpi.DoRelease();
                this.toraSZMdSpi = null;
            }
            if (this.toraBJMdSpi != null)
            {
                this.toraBJMdSpi.DoRelease();
                this.toraBJMdSpi = null;
            }


            this.curMdLgEnvironment = Common.AppLoginEnvironment.NULL;
        }

        #region  交易系统

        /// <summary>
        /// 交易系统登录
        /// </summary>
        /// <param name="para"></param>
        public void LoginTrader( StandardAuthResponse_MarketItem_SelectedMarketItem       para )
        {
            // Forwards the selected node to the trader manager, which opens that node's trader
            // session.
            traderManager.DoLogin( para );
        }

        public void AutoLogin()
        {
        }

        /// <summary>
        /// Radar Login
        /// </summary>
        /// <param name="para"></param>
        public void ToraUserReqReLogin(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // Makes the same trader-manager call as LoginTrader with the given node.
            traderManager.DoLogin(para);
        }

        public void ToraUserReqReLoginSK()
        { 
        }       

        /// <summary>
        /// 默认非全节点查询
        /// </summary>
        /// <param name="workingFlowType"></param>
        /// <param name="para"></param>
        /// <param name="isQryAll"></param>
        public void QueueQuery(AppWorkingFlowType workingFlowType,
                               object             para = null,
                               bool               isQryAll = false)
        {           
            // Fans out to every known trader when isQryAll is set or Global.IsSTKMultiNode is
            // true, and ignores the current node. Otherwise only the current node's trader queues
            // the query. With no current node the query is dropped, and a null trader list is
            // skipped.
            if ( isQryAll || Global.IsSTKMultiNode )
            {
                var lst =traderManager.GetAllStcokTrader();
                if ( lst != null )
                {
                    lst.ForEach(x => x.QueueQuery(workingFlowType, para));
                }
            }
            else
            {
                var curNode = MtpNodeManger.Dft.CurSTKNode;
                if ( curNode == null)  return;
                this.traderManager.GetStockTrader(curNode)
                                  .QueueQuery(workingFlowType, para);
            }
        }

        /// <summary>
        /// With a current node, create: false and ?. ensure a trader is never created just for this
        /// query. Without one, an empty or null trader list records a pending CondOrderLimit query
        /// in Global with isNeedQry true, to be run later. Otherwise every trader queues the query.
        /// </summary>
        public void QryCondOrderLimitParam()
        {
            var curNode = MtpNodeManger.Dft.CurSTKNode;
            if ( curNode != null)
            {
                this.traderManager.GetStockTrader(curNode, create: false)?
                                  .QueueQuery(AppWorkingFlowType.QryCondOrderLimitParam);
            }
            else
            {
                // 若未选择交易系统，实现：若没有交易系统登录，需要查询时，强制查询，待登录后或选择交易系统后立刻查询。
                var lst = this.traderManager.GetAllStcokTrader();
                if (lst == null || lst.Count == 0)
                {
                    Global.AddQryExternalSystemParam(new AppQryExternalSystemParam() { 
                        AssetType = AppAssetType.Securities,
                        Func = QryExternalSystemFunc.CondOrderLimit,
                        isNeedQry = true });
                }
                else
                {
                    lst.ForEach(x => x.QueueQuery(AppWorkingFlowType.QryCondOrderLimitParam));
                }
            }            
        }

        /// <summary>
        /// A non-empty nodeId that matches a node sends the order there. A non-empty nodeId with no
        /// match does nothing, because the current-node fallback is only in the else branch. A null
        /// or empty nodeId uses the current node. StructBuilder converts the Common order struct to
        /// the API struct.
        /// </summary>
        public void ToraOrderInsert(CTORATstpInputOrderField fld, int requestID
                                    , string nodeId = null)
        {
            if( !string.IsNullOrEmpty(nodeId))
            {
                var node = MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeId);
                if (node != null)
                {
                    this.traderManager
                        .GetStockTrader(node)
                        .ToraOrderInsert(StructBuilder.GetInputOrderField(fld), requestID);
                    return;
                }
            }
            else
            {
                var curNode = MtpNodeManger.Dft.CurSTKNode;
                if ( curNode == null)  return;
                this.traderManager.GetStockTrader(curNode)
                                  .ToraOrderInsert(StructBuilder.GetInputOrderField(fld), requestID);
            }
        }

        /// <summary>
        /// 客户端端下单
        /// </summary>
        /// <param name="fld"></param>
        /// <param name="requestID"></param>
        /// <param name="nodeId"></param>
        public void ToraOrderInsertByNodeId(CTORATstpInputOrderField fld,
                                             int requestID, string nodeId = null)
        {
            // Works only with a non-empty, known nodeId and never falls back to the current node.
            // Unlike ToraOrderInsert, a null trader from the manager is tolerated.
            if (!string.IsNullOrEmpty(nodeId))
            {
                var node = MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeId);
                if (node != null)
                {
                    var handler = this.traderManager.GetStockTrader(node);
                    if (handler != null)
                    {
                        handler.ToraOrderInsert(StructBuilder.GetInputOrderField(fld), requestID);
                    }
                   return;
                }
            }                    
        }

        /// <summary>
        /// Cancels or amends through the current node only; without a current node the request is
        /// dropped.
        /// </summary>
        public void ToraOrderAction(CTORATstpInputOrderActionField fld)
        {
            var curNode = MtpNodeManger.Dft.CurSTKNode;
            if ( curNode == null)  return;
            this.traderManager.GetStockTrader(curNode)
                              .ToraOrderAction(StructBuilder.GetInputOrderActionField(fld));
        }

        /// <summary>
        /// Node-addressed form of ToraOrderAction. An empty or unknown nodeId, or a null trader,
        /// makes it do nothing.
        /// </summary>
        public void ToraOrderActionByNodeID(CTORATstpInputOrderActionField fld, string nodeId)
        {
            if (!string.IsNullOrEmpty(nodeId))
            {
                var node = MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeId);
                if (node != null)
                {
                    var handler = this.traderManager.GetStockTrader(node);
                    if (handler != null)
                    {
                        handler.ToraOrderAction(StructBuilder.GetInputOrderActionField(fld));
                    }
                }
            }           
        }

        /// <summary>
        /// The fund-transfer field is the TSTP_TraderAPI type itself via the using alias, so it is
        /// passed on without StructBuilder conversion. An empty nodeId uses the current node. An
        /// unknown nodeId does nothing.
        /// </summary>
        public void ToraTransferFund(CTORATstpInputTransferFundField pInputTransferFundFld,string nodeId=null)
        {
            if ( string.IsNullOrEmpty( nodeId ) )
            {
                 var curNode = MtpNodeManger.Dft.CurSTKNode;
                       if ( curNode == null)  return;
                 this.traderManager.GetStockTrader(curNode)
                                   .ToraTransferFund(pInputTransferFundFld);

                 return;
            }

            var node = MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeId);
            if ( node != null )
            {                
                this.traderManager.GetStockTrader(node)
                                  .ToraTransferFund(pInputTransferFundFld);
            }

            return;          
        }

        /// <summary>
        /// Has no empty-nodeId check and no current-node fallback; an id that matches no node drops
        /// the conditional order.
        /// </summary>
        public void ToraCondOrderInsert(CTORATstpInputCondOrderField pFld ,string nodeId)
        {
            var node = MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeId);
            if ( node != null )
            {
               this.traderManager.GetStockTrader(node)
                                    .ToraCondOrderInsert( StructBuilder.GetInputCondOrderField(pFld) );
            }
        }

        /// <summary>
        /// Sends a conditional-order action only to a known node with a non-null trader, after
        /// StructBuilder conversion.
        /// </summary>
        public void ToraCondOrderAction(CTORATstpInputCondOrderActionField pFld,string nodeId)
        {
            if (!string.IsNullOrEmpty(nodeId))
            {
                var node = MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeId);
                if (node != null)
                {
                    var handler = this.traderManager.GetStockTrader(node);
                    if (handler != null)
                    {
                        handler.ToraCondOrderAction(StructBuilder.GetInputCondOrderActionField(pFld));
                    }

                }
            }          
        }

        /// <summary>
        /// Unlike the order methods, this falls back to the current node both when nodeID is empty
        /// and when it matches no node. Example: nodeID "n9" not in StkNodes leads to the query
        /// going to CurSTKNode if one is set.
        /// </summary>
        public void ToraQueryMaxOrderVolume(CTORATstpReqInquiryMaxOrderVolumeField    pFld,string nodeID="")
        {
            if (!string.IsNullOrEmpty( nodeID ) )
            {
                var node = MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeID);
                if (node != null)
                {
                    this.traderManager.GetStockTrader(node)
                                      .ToraQueryMaxOrderVolume(StructBuilder.GetInquiryMaxOrderVolumeField(pFld));
                    return;
                }
            }

            if ( MtpNodeManger.Dft.CurSTKNode != null )
            {
                    this.traderManager.GetStockTrader(MtpNodeManger.Dft.CurSTKNode)
                                      .ToraQueryMaxOrderVolume(StructBuilder.GetInquiryMaxOrderVolumeField(pFld));
            }                          

        }

        /// <summary>
        /// In multi-node mode the first node in StkNodes is used instead of the current node. The
        /// password field is passed on unconverted. No node means no request.
        /// </summary>
        public void UpdatePassword(CTORATstpUserPasswordUpdateField pFld)
        {
            StandardAuthResponse_MarketItem_SelectedMarketItem curNode = null;
            if ( Global.IsSTKMultiNode )
            {
                curNode = MtpNodeManger.Dft.StkNodes.FirstOrDefault();
            }
            else
            {
                curNode = MtpNodeManger.Dft.CurSTKNode;
            }

            if ( curNode == null )  return;
            this.traderManager.GetStockTrader(curNode)
                              .ToraPasswordUpdate(pFld);
        }

        /// <summary>
        /// 转托管
        /// </summary>
        /// <param name="pFld"></param>
        /// <param name="nodeID"></param>
        public void ToraTransferPosition(CTORATstpInputTransferPositionField pFld,string nodeID="")
        {
            // Same routing as ToraOrderInsert: a known nodeId, otherwise the current node only
            // when nodeID is empty. An unknown non-empty nodeID does nothing. The position field
            // is the API type and is not converted.
            if ( !string.IsNullOrEmpty( nodeID ) )
            {
                var node = MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeID);
                if ( node != null )
                {
                    this.traderManager.GetStockTrader(node)
                                      .ToraTransferPosition(pFld);

                    return;
                }
            }
            else
            {
                var curNode = MtpNodeManger.Dft.CurSTKNode;
                if ( curNode == null)  return;
                this.traderManager.GetStockTrader(curNode)
                                  .ToraTransferPosition(pFld);
            }
        }

        /// <summary>
        /// 当某个柜台登录成功后，执行初始化查询。
        /// 当某个柜台切换到投产或模拟，也执行初始查询。
        /// </summary>
        /// <param name="para"></param>
        public void ToraQryInitData(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // Runs on the thread pool, so the caller returns before the initial queries are
            // issued, and exceptions inside do not reach the caller. The trader is requested with
            // true as the second argument, and a null result skips QryInitData.
            Task.Run( ()=> 
            {
                this.traderManager
                       .GetStockTrader(para, true)?
                       .QryInitData();
            });
        }

        /// <summary>
        /// With isExitAll the manager closes every trader and para is ignored; otherwise only the
        /// trader for para is closed.
        /// </summary>
        public void ExitTraderApi(StandardAuthResponse_MarketItem_SelectedMarketItem para, bool isExitAll = false)
        {
            if (isExitAll)
            {
                this.traderManager.ExitAll();
                return;
            }

            this.traderManager.Exit(para);
        }

        #endregion

        /// <summary>
        /// Disposes whichever handlers exist but leaves the fields and curMdLgEnvironment as they
        /// are; the trader manager is not touched here.
        /// </summary>
        public void Dispose()
        {
            toraSHMdSpi?.Dispose();
            toraSZMdSpi?.Dispose();
            toraBJMdSpi?.Dispose();
        }
        /// <summary>
        /// 查询资金账户银行余额
        /// </summary>
        /// <param name="field"></param>
        /// <param name="nodeId"></param>
        public void QryBankAccountFund(CTORATstpReqInquiryBankAccountFundField field,string nodeId)
        {
            // The bank-fund inquiry field is the API type and is sent as is. A nodeId that matches
            // no node, or a null trader, means no request is made.
            var node = MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeId);
            if (node != null)
            {
                var handler = this.traderManager.GetStockTrader(node);
                if (handler != null)
                {
                    handler.ReqInquiryBankAccountFund(field);
                }
            }
        }
    }
}

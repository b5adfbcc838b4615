/*
 * Connects this adapter to a strategy backend through StServerUtilityV2, logs in and out, and
 * forwards add, delete, run, stop, update and manual-order requests for the S01, S06, S03, S02 and
 * S04 strategy objects. InitStServer chooses an address and one of two port pairs, then sends the
 * init request. In the product environment it also starts a background thread that retries once
 * while skywayHandler still reports NeedInit. skywayHandler.NeedInit gates initialisation, logout
 * by asset and exit; MonitorCnt and b_HasGBasketQryDone are reset on logout or exit, and
 * timeLoginedFlag flips on each retry. Once its input passes the early checks, every operation
 * method converts the data to a backend struct, reads a sequence id, raises an AppProxyHandler
 * event with OprtSuccess already true, then sends the request and logs whether it returned 0.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;

using System.Runtime.Serialization.Json;

using System.Threading;
using System.Data.SqlClient;
using System.Data.OleDb;

using System.Web.Script.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Timers;

using Jallazo.Common;
using Jallazo.Common.structs;

using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.CommInterface;
using Jallazo.Common.MetaData;

using Jallazo.Common.Format;
using Jallazo.Common.Framework;
using Jallazo.Common.Calcul;
using Jallazo.WorkingFlow4;
using Jallazo.Common4.Business;


namespace Jallazo.WorkingFlow4.API.stserverV2
{
    /// <summary>
    /// 星途API适配器-通用版
    /// </summary>
    internal partial class StServerApiAdapterV2 : IDisposable
    {
    	
        /*-----------------------------------------------------------*/
        /*-                       核心组件事件                      -*/
        /*-----------------------------------------------------------*/

        private StServerCallbacks skCallbacks;
        /// <summary>
        /// Its NeedInit flag is the only connection state these methods consult: while it is true,
        /// InitStServer sends init requests and the monitor thread keeps waiting, and
        /// SkLogoutByAsset and SwExit return without doing anything.
        /// </summary>
        private StServerEventHandler skywayHandler;

        //---------------------------------------------

        /// <summary>
        /// 预防ServiceWorker未能即时获取基础篮子数据，这里用来进行最终查询处理
        /// </summary>
        private bool b_HasGBasketQryDone = false;

        /*-----------------------------------------------------------*/
        /*-                        主监控线程                       -*/
        /*-----------------------------------------------------------*/

        private int MonitorCnt = 0;

        //------------------------------------------

        /// <summary>
        /// 经纪商交易通道切换时间登陆标记 20220504
        /// </summary>
        private bool timeLoginedFlag = false ;

        /*-----------------------------------------------------------*/
        /*-                      初始化/登陆/退出                   -*/
        /*-----------------------------------------------------------*/
        
        public void InitStServer(
        	AppLoginEnvironment loginEnvironment,
        	SkywayServerAddressData skServer, 
        	string userID , 
        	bool isFrstLogin = true)
        {
        	// Nothing happens unless the handler still needs initialisation, so repeated calls
        	// after a successful init, including the retry from the monitor thread, send no second
        	// init request.
        	if (skywayHandler.NeedInit == true) {
        		
        		//初始化业务后台服务Server
        		if(loginEnvironment == AppLoginEnvironment.AppLogin_Play)
        		{
        			// Play environment: a single init with the plain Skyway address and ports,
        			// client id "S" plus the user id and mode 'S'; no monitor thread is started,
        			// so a failed init here is not retried.
        			if (StServerUtilityV2.ReqSK_Init(skServer.SkywayServerAddress, skServer.SkywaySendPort, skServer.SkywayRecvPort, 
                    	 																"S" + userID, 'S', skCallbacks) == 0)
                   {
                   	 // Only success is logged on this path; a non-zero return is silent.
                   	 TraceHelper.Default.Info(string.Format("策略后台初始化连接,S,{0}:{1}/{2}", skServer.SkywayServerAddress, skServer.SkywaySendPort, skServer.SkywayRecvPort)) ;	
                   }
           }
        	else if(loginEnvironment == AppLoginEnvironment.AppLogin_Product)
        	{
        	
		              // 含有 ||地址 进行拆分处理
		              string addrs = skServer.SkPrdServerAddressV2 ;
		              // The product address field may hold several addresses joined by '|'; empty
		              // pieces are dropped, so "a||b|c" yields three entries.
		              var AddrAry = addrs.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries) ;
		              // Only with three or more entries is one chosen by provider; with one or two
		              // entries addrs keeps the whole original string, '|' included, and that is
		              // what gets sent.
		              if(AddrAry.Length > 2)
		              {
		              	// Example with "a|b|c": provider "2" selects "b".
		              	if("2".Equals(Global.LoginedServiceProvider)) {
		              		addrs = AddrAry[1];       
		              	}
		              	else if("1".Equals(Global.LoginedServiceProvider)) {
		              		// Provider "1" selects the first entry, "a" in the example above.
		              		addrs = AddrAry[0];
		              	}
		              	else {
		              		// Any other provider value, including null, takes the third entry,
		              		// "c"; entries beyond the third are never used.
		              		addrs = AddrAry[2];   //混用
		              	}
		              } //if(AddrAry.Length > 2) {
	
	            	
	            	  // These start as the main port pair and are replaced below according to
	            	  // timeLoginedFlag.
	            	  int tempSendPort = skServer.SkPrdSendPortV2 ;
	            	  int tempRecvPort = skServer.SkPrdRecvPortV2 ;
	            	  
	            	  // On a first login the port pair comes from the parity of the user id's last
	            	  // character; on a retry the previous choice is flipped so the other pair is
	            	  // tried.
	            	  if(isFrstLogin == true) {
	            	  	 //第一次登陆
	            	  	 char lastChar = userID[userID.Length-1];
	            	  	 // The parity is that of the character code, which for a digit matches the
	            	  	 // digit itself ('0' is code 48): an id ending in '4' gives true and the
	            	  	 // main ports, one ending in '7' (code 55) gives false and the backup
	            	  	 // ports. An empty userID throws IndexOutOfRangeException here.
	            	  	 timeLoginedFlag = (lastChar %2) == 0;
	            	  }
	            	  else {
	            	  	 // Flipping rather than recomputing alternates between the main and backup
	            	  	 // pairs on each retry, so a second attempt never reuses the pair that
	            	  	 // just failed.
	            	  	 timeLoginedFlag = !timeLoginedFlag;
	            	  }
	            	  
	            	  tempSendPort = skServer.SkPrdSendPortV2 ;
	            	  tempRecvPort = skServer.SkPrdRecvPortV2 ;
	            	  // true selects the main send/receive ports, false the BCK (backup) pair;
	            	  // both assignments use the same flag, so send and receive ports always come
	            	  // from the same pair.
	            	  tempSendPort = timeLoginedFlag ? skServer.SkPrdSendPortV2 : skServer.SkPrdBCKSendPortV2 ;
	            	  tempRecvPort = timeLoginedFlag ? skServer.SkPrdRecvPortV2 : skServer.SkPrdBCKRecvPortV2 ;
	            	  // Product init uses mode 'W' and the same "S" plus user id client id;
	            	  // retFlag 0 only means the request was sent, while the connection state is
	            	  // read later from skywayHandler.NeedInit.
	            	  int retFlag = StServerUtilityV2.ReqSK_Init(addrs,  
	            	  																					tempSendPort, 
	                                    													tempRecvPort, 
	                                    													"S" + userID, 
	                                    													'W', 
	                                    													skCallbacks);
	            	                                    
	            	  //------------------------- 启动监控线程，处理初始化失败 ------------------------
	            	  Thread thd = new Thread(() =>
		               {
		               	// The thread is started whatever retFlag is, because a successful send
		               	// does not guarantee the backend ever becomes initialised.
		               	DoMonitorInitSkServer(loginEnvironment, skServer, userID) ;
		               }) ;
	                
	                  // As a background thread it does not keep the process alive, and its sleep
	                  // loop ends with the application.
	                  thd.IsBackground = true ;
	                  thd.Start() ;
	                  
	                  //-------------------------------------------------------------------------
	                  string mstr = retFlag == 0 ? 
	                  string.Format("发送策略快速后台初始化连接成功,W,{0}:{1}/{2}", addrs, tempSendPort, tempRecvPort) :
	                  string.Format("发送策略快速后台初始化连接失败,W,{0}:{1}/{2}", addrs, tempSendPort, tempRecvPort) ;
	               	// Unlike the Play path, both success and failure are logged, with the chosen
	               	// address and ports.
	               	TraceHelper.Default.Info(mstr) ;
             }
        	} //if (skywayHandler.NeedInit == true) {
        }
        
        /// <summary>
        /// 监控Skyway服务端初始化
        /// </summary>
        private void DoMonitorInitSkServer(
        	AppLoginEnvironment loginEnvironment,
        	SkywayServerAddressData skServer, 
        	string userID)
        {
        	  // The monitor checks every 30 seconds; the retry is tied to the shared MonitorCnt,
        	  // not to a per-thread count.
        	  int sleepTime = 30000 ;
        		// Trace from MonitorCnt 0: at 30 s the count becomes 1 and the thread keeps
        		// waiting; at 60 s it becomes 2 and, if still uninitialised, InitStServer is
        		// called with isFrstLogin false, which flips the port pair and starts a new
        		// monitor thread, and then this thread exits.
        		while(true)
        		{
        			// The sleep comes first, so the initial request gets the full 30 seconds
        			// before anything is checked.
        			Thread.Sleep(sleepTime);  //等待后尝试初始化
        			// MonitorCnt is shared with the other monitor threads and reset only by
        			// SwLogoutAll and SwExit; the thread started by the retry sees 3, 4 and so on,
        			// never 2 again, so it only polls until NeedInit clears and does not retry a
        			// second time.
        			++MonitorCnt ;
        			
        			if(skywayHandler.NeedInit == true) {
        				// Any count other than 2 means keep waiting without a retry.
        				if(MonitorCnt != 2)
        					continue ;
        				
        				//再次尝试初始化
        				InitStServer(loginEnvironment, skServer, userID, false) ;
        			}
                
             	  // Reached once NeedInit has cleared or right after the single retry, ending this
             	  // thread.
             	  break ;
        		}//while(true)
        }
        
        /// <summary>
        /// Sends one login for all fields in lgFld with a fresh sequence id; a non-zero result
        /// fails the trace assertion but the method does not throw or return a status.
        /// </summary>
        public void SkywayLogin(stLoginFields lgFld)
        {

        	int errInfoCode = StServerUtilityV2.ReqSK_LoginAll(lgFld, SequenceManager.Instance.NextSkId) ;
            TraceHelper.Default.Assert(errInfoCode == 0, "星途V2 - 登陆服务端") ;
        }

        /// <summary>
        /// 交易员工作站管理员登陆-期货系统
        /// </summary>
        public void SkLoginFuture(CThostFtdcReqUserLoginField fld, CThostFtdcReqAuthenticateField authFld, string tradeaddress)
        {
        }

        /// <summary>
        /// 交易员工作站管理员登陆-证券系统
        /// </summary>
        public void SkLoginStock(CTORATstpReqUserLoginField fld, string tradeaddress , bool isInternetAddr)
        {
        }

        /// <summary>
        /// 交易员工作站管理员登陆-信用系统
        /// </summary>
        public void SkLoginCredit(CTORATstpReqUserLoginField fld, string tradeaddress, bool isInternetAddr)
        {
        }

        /// <summary>
        /// Logs out a single asset type through the handler; nothing is sent before initialisation
        /// has completed.
        /// </summary>
        public void SkLogoutByAsset(AppAssetType assetType)
        {
            if (skywayHandler.NeedInit == true) {
                return;
            }

            switch (assetType) {
                // Futures have no logout here, and asset types not listed in the switch are also
                // ignored.
                case AppAssetType.AppAsset_Future:
                    break ;

                case AppAssetType.AppAsset_Stock:
                    skywayHandler.LogoutStock();
                    break;

                case AppAssetType.AppAsset_Credit:
                    skywayHandler.LogoutCredit();
                    break;
            }
        }

        /// <summary>
        /// Initialises with the trade account as user id and isFrstLogin true, so the port pair is
        /// chosen afresh from the account's last character, then hands the market item to the
        /// handler to prepare the stock login.
        /// </summary>
        public void SkLoginStock(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
        	   // Must run before PrepareLoginStock; if the handler is already initialised this
        	   // call does nothing.
        	   InitStServer(loginEnvironment, skServer, para.tradeAccount, true) ;
        	    
             skywayHandler.PrepareLoginStock(para);
        }

        /// <summary>
        /// Same sequence as the stock overload, ending with the credit login preparation.
        /// </summary>
        public void SkLoginCredit(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
        	   InitStServer(loginEnvironment, skServer, para.tradeAccount, true) ;
        	    
             skywayHandler.PrepareLoginCredit(para);
        }
        
        /// <summary>
        /// Logs out every account with one request and its own sequence id.
        /// </summary>
        public void SwLogoutAll()
        { 
            int errInfoCode = StServerUtilityV2.ReqSK_LogoutAll(SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(errInfoCode == 0, "星途V2 - 退出登陆");

            // Resetting the counter lets a later InitStServer's monitor thread reach the count of
            // 2 and retry again.
            MonitorCnt = 0 ;  // 重新开始计算
        }

        /// <summary>
        /// Shuts down the backend connection and tells the rest of the application it is
        /// disconnected.
        /// </summary>
        public void SwExit()
        {
        	 // Before initialisation there is nothing to exit, so no request is sent and no
        	 // disconnect event is raised.
        	 if(skywayHandler.NeedInit == true)
        	   return ;
        	   
        	  // The exit request goes out first, then the handler's OnExit runs, and only then is
        	  // the disconnect event published.
        	  StServerUtilityV2.ReqSK_Exit() ;
        	  skywayHandler.OnExit() ;
           TraceHelper.Default.Info("星途V2 - 退出服务端") ;
           
            //------------------------------------------------
           ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.WorkingFlow_236);
           response.apiLoginType = ApiLoginType.AppLoginType_Skyway ;
           // The exit is reported as a plugin error so receivers of AppEventId_DiconnectOccur
           // treat it like any lost connection.
           response.ResponseStatus = AppResponseStatus.ResponseErrorType_PluginError;
           response.ResponseMessage = "SkyWay-星途服务端连接已断开";
           
           //这里发送断开事件!!!
           AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEventId_DiconnectOccur, response);

        	  // Cleared so the basket query can run again after the next login.
        	  b_HasGBasketQryDone = false;  // 为了方便重新登录时获取数据--也许不需要
        	  // Reset for the same reason as in SwLogoutAll, so a fresh init can be retried.
        	  MonitorCnt = 0 ;
            // Blocks the calling thread for half a second before returning.
            System.Threading.Thread.Sleep(500);
        }
        
        /*-----------------------------------------------------------*/
        /*-                      S01组合委托及服务                  -*/
        /*-----------------------------------------------------------*/
        
        /// <summary>
        /// 操作现货选择篮子 ————现货切片相关  20190321
        /// </summary>
        public  void SKOperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            // A null basket returns without a sequence id being read or any event raised.
            if (basketData == null) {
                return;
            }

            //------------------------------------
            string stBskName = basketData.BasketName;
            // The sequence id is read before the null-array check below, links the UI event to the
            // backend request, and is shared by the event and the request.
            int tmpOprtSequenceId = SequenceManager.Instance.NextSkId;
            var skStBskAry = basketData.ToSkBasketAry() ;
            // If conversion yields null the method returns without raising the event.
            if(skStBskAry == null) {
            	  return ;
            }
                  
            //----------------------------------------------
            //通知------------------------------------
            var resp1 = new ManageSkS01Response(AppWorkingFlowType.WorkingFlow_379);
            resp1.OprtSequenceId = tmpOprtSequenceId;
            resp1.S1SpotBasketData = basketData;
            resp1.OprtType = optType;
            // Success is reported before the request is sent and whatever it returns; the real
            // result appears only in the trade log.
            resp1.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEventId_ManageSwS01, resp1);
            

            //----------------------------------------------
            if (optType == SKOperationType.SK_AddS01) {

               // The full converted array and its length are sent together; the basket is keyed by
               // name.
               int ret = StServerUtilityV2.ReqSK_S01_AddSpotBasket(stBskName, skStBskAry, skStBskAry.Length, tmpOprtSequenceId) ;
               TraceHelper.Default.Trade(ret == 0, "星途 - 添加现货模板/成分股," + stBskName);
            }
            else if (optType == SKOperationType.SK_DelS01) { 
                  // With bDelAll true the array is still passed but the count is 0, which signals
                  // deletion of the whole basket; otherwise only the listed components are named.
                  int bsklen = 0 ;
                  if(bDelAll == false)
                     bsklen = skStBskAry.Length ;
                     
                  // Any optType other than add or delete still raises the event above but sends no
                  // request.
                  int ret1 = StServerUtilityV2.ReqSK_S01_DelSpotBasket(stBskName, skStBskAry, bsklen, tmpOprtSequenceId);
                  TraceHelper.Default.Trade(ret1 == 0, "星途 - 删除现货模板/成分股," + stBskName);
            }
        }
        
        /// <summary>
        /// 操作期现合约相关
        /// </summary>
        public void SkOperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            // Null input returns before any event is raised.
            if (instData == null) {
                return;
            }

            // The struct is built for every operation even though only add uses it.
            SK_S01Instrument skStInst = instData.ToSkInstrument();
            int tmpOprtSequenceId = SequenceManager.Instance.NextSkId ;

            //----------------------------------------------
            //通知------------------------------------
            var resp1 = new ManageSkS01Response(AppWorkingFlowType.WorkingFlow_378);
            resp1.OprtSequenceId = tmpOprtSequenceId;
            resp1.S1InstData = instData;
            resp1.OprtType = optType;
            resp1.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEventId_ManageSwS01, resp1);

            //----------------------------------------------
            if (optType == SKOperationType.SK_AddS01) {
               int nRet = StServerUtilityV2.ReqSK_S01_AddInstrument(skStInst, tmpOprtSequenceId);
               TraceHelper.Default.Trade(nRet == 0, "星途 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.SK_DelS01) {
                // Deletion is by instrument id alone, not by the converted struct.
                int nRet2 = StServerUtilityV2.ReqSK_S01_DelInstrument(instData.S01InstrumentId, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet2 == 0, "星途 - 删除期现套利合约");
            }
        }

        public void DCAddSkInstrument(S01InstrumentData pInst, S01SpotBasketData pBasket, int futureMult)
        {

        }
        
        public void DCDeleteSkInstrument(string skInstId)
        {
            
        }

        public void DcUptSkFee(S01FeeParamData data)
        {
            
        }


        /// <summary>
        /// 处理条件单相关操作
        /// </summary>
        public void SkOperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            // Returns on null, so run, stop and delete also need a non-null order object even
            // though they only send combOrderId.
            if (combOrder == null) {
                return;
            }

            // Used only by add and manual orders; the other operations send combOrderId.
            stS01CombOrder skCombOrder = combOrder.ToSkOrder() ;
            int tmpOprtSequenceId = SequenceManager.Instance.NextSkId ;

            //通知------------------------------------
            var resp1 = new ManageSkS01Response(AppWorkingFlowType.WorkingFlow_380);
            resp1.OprtSequenceId = tmpOprtSequenceId;
            resp1.S1OrderData = combOrder;
            resp1.OprtType = optType;
            resp1.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEventId_ManageSwS01, resp1);
            

            //-----------------------------------------
            if (optType == SKOperationType.SK_AddS01) {

                // Add and manual orders send the whole converted order.
                int nRet = StServerUtilityV2.ReqSK_S01_AddCombOrder(skCombOrder, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet == 0, "星途 - 创建条件单") ;
            }
            else if (optType == SKOperationType.SK_DelS01) {
                // Delete, run and stop address the order by the combOrderId argument, which is not
                // checked against combOrder.
                int nRet1 = StServerUtilityV2.ReqSK_S01_DelCombOrder(combOrderId, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet1 == 0, "星途 - 删除条件单");

            }
            else if (optType == SKOperationType.SK_RunS01) {
                int nRet2 = StServerUtilityV2.ReqSK_S01_RunCombOrder(combOrderId, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet2 == 0, "星途 - 启动条件单");

            }
            else if (optType == SKOperationType.SK_StopS01) { 
            	  int nRet3 = StServerUtilityV2.ReqSK_S01_StopCombOrder(combOrderId, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet3 == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.SK_ManualS01) {
                 // A manual order sends the full struct, like add.
                 int nRet4 = StServerUtilityV2.ReqSK_S01_ManualCombOrder(skCombOrder, tmpOprtSequenceId);
                 TraceHelper.Default.Trade(nRet4 == 0, "星途 - 期现套利手工下单");
            }         
        }

        /// <summary>
        /// 操作交易费率参数
        /// </summary>
        public void SkOperateFeeParam(S01FeeParamData feeData, SKOperationType optType)
        {
        	 // No null check: a null feeData throws NullReferenceException.
        	 List<S01FeeParam> skFeeDataAry = feeData.ToSkFeeList() ;
        	 S01FeeParam[] skFeeAry = skFeeDataAry.ToArray() ;
        	 
        	 // An empty fee list is logged and abandoned before a sequence id is read or any event
        	 // is raised.
        	 if(skFeeAry.Length == 0) {
        	  	   TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.") ;
        	  	   return ;
        	 }
            int tmpOprtSequenceId = SequenceManager.Instance.NextSkId ;
        	 
        	  //----------------------------------------------
            //通知------------------------------------
            ManageSkS01Response resp = new ManageSkS01Response(AppWorkingFlowType.WorkingFlow_381);
            resp.OprtSequenceId = tmpOprtSequenceId;
            resp.S1FeeData = feeData;
            resp.OprtType = optType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEventId_ManageSwS01, resp);
                   
            //----------------------------------------------
             if (optType == SKOperationType.SK_AddS01) {
                  // Only add and update are handled; other operation types raise the event without
                  // sending anything.
                  int ret = StServerUtilityV2.ReqSK_S01_AddFeeParam(skFeeAry, skFeeAry.Length, tmpOprtSequenceId) ;
                  TraceHelper.Default.Trade(ret == 0, "星途 - 创建费率参数") ;
             }
             else if (optType == SKOperationType.SK_UptS01) {
             	    int ret = StServerUtilityV2.ReqSK_S01_UptFeeParam(skFeeAry, skFeeAry.Length, tmpOprtSequenceId) ;
                  TraceHelper.Default.Trade(ret == 0, "星途 - 更新费率参数") ;
             }
        }
        
        /*-----------------------------------------------------------*/
        /*-                      S06组合委托及服务                  -*/
        /*-----------------------------------------------------------*/
        
        /// <summary>
        /// 操作现货选择篮子 ————现货切片相关  20190321
        /// </summary>
        public  void S06OperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            // Mirrors SKOperateSpotBasket but sends S06 requests and raises
            // AppEventId_ManageSwS06; it still uses the S01 data types and the S01 operation
            // codes.
            if (basketData == null) {
                return;
            }

            //------------------------------------
            string stBskName = basketData.BasketName;
            int tmpOprtSequenceId = SequenceManager.Instance.NextSkId;
            var skStBskAry = basketData.ToSkBasketAry() ;
            if(skStBskAry == null) {
            	  return ;
            }
                  
            //----------------------------------------------
            //通知------------------------------------
            var resp1 = new ManageSkS06Response(AppWorkingFlowType.WorkingFlow_403);
            resp1.OprtSequenceId = tmpOprtSequenceId;
            resp1.S1SpotBasketData = basketData;
            resp1.OprtType = optType;
            resp1.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEventId_ManageSwS06, resp1);
            

            //----------------------------------------------
            if (optType == SKOperationType.SK_AddS01) {

               int ret = StServerUtilityV2.ReqSK_S06_AddSpotBasket(stBskName, skStBskAry, skStBskAry.Length, tmpOprtSequenceId) ;
               TraceHelper.Default.Trade(ret == 0, "星途 - 添加现货模板/成分股," + stBskName);
            }
            else if (optType == SKOperationType.SK_DelS01) { 
                  // As in the S01 version, bDelAll sends a count of 0 to delete the whole basket.
                  int bsklen = 0 ;
                  if(bDelAll == false)
                     bsklen = skStBskAry.Length ;
                     
                  int ret1 = StServerUtilityV2.ReqSK_S06_DelSpotBasket(stBskName, skStBskAry, bsklen, tmpOprtSequenceId);
                  TraceHelper.Default.Trade(ret1 == 0, "星途 - 删除现货模板/成分股," + stBskName);
            }
        }
        
        /// <summary>
        /// 操作期现合约相关
        /// </summary>
        public void S06OperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            // Null input returns before any event; otherwise it follows the S01 instrument path
            // with S06 requests.
            if (instData == null) {
                return;
            }

            SK_S01Instrument skStInst = instData.ToSkInstrument();
            int tmpOprtSequenceId = SequenceManager.Instance.NextSkId ;

            //----------------------------------------------
            //通知------------------------------------
            var resp1 = new ManageSkS06Response(AppWorkingFlowType.WorkingFlow_402);
            resp1.OprtSequenceId = tmpOprtSequenceId;
            resp1.S1InstData = instData;
            resp1.OprtType = optType;
            resp1.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEventId_ManageSwS06, resp1);

            //----------------------------------------------
            if (optType == SKOperationType.SK_AddS01) {
               int nRet = StServerUtilityV2.ReqSK_S06_AddInstrument(skStInst, tmpOprtSequenceId);
               TraceHelper.Default.Trade(nRet == 0, "星途 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.SK_DelS01) {
                // Deletion again uses only the instrument id.
                int nRet2 = StServerUtilityV2.ReqSK_S06_DelInstrument(instData.S01InstrumentId, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet2 == 0, "星途 - 删除期现套利合约");
            }
        }

        public void DCAddS06Instrument(S01InstrumentData pInst, S01SpotBasketData pBasket, int futureMult)
        {

        }
        
        public void DCDeleteS06Instrument(string skInstId)
        {
            
        }

        public void DcUptS06Fee(S01FeeParamData data)
        {
            
        }


        /// <summary>
        /// 处理条件单相关操作
        /// </summary>
        public void S06OperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            // Same dispatch as SkOperateCombOrder, routed to the S06 requests and event.
            if (combOrder == null) {
                return;
            }

            stS01CombOrder skCombOrder = combOrder.ToSkOrder() ;
            int tmpOprtSequenceId = SequenceManager.Instance.NextSkId ;

            //通知------------------------------------
            var resp1 = new ManageSkS06Response(AppWorkingFlowType.WorkingFlow_404);
            resp1.OprtSequenceId = tmpOprtSequenceId;
            resp1.S1OrderData = combOrder;
            resp1.OprtType = optType;
            resp1.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEventId_ManageSwS06, resp1);
            

            //-----------------------------------------
            if (optType == SKOperationType.SK_AddS01) {

                int nRet = StServerUtilityV2.ReqSK_S06_AddCombOrder(skCombOrder, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet == 0, "星途 - 创建条件单") ;
            }
            else if (optType == SKOperationType.SK_DelS01) {
                // Delete, run and stop use combOrderId; add and manual use the converted struct.
                int nRet1 = StServerUtilityV2.ReqSK_S06_DelCombOrder(combOrderId, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet1 == 0, "星途 - 删除条件单");

            }
            else if (optType == SKOperationType.SK_RunS01) {
                int nRet2 = StServerUtilityV2.ReqSK_S06_RunCombOrder(combOrderId, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet2 == 0, "星途 - 启动条件单");

            }
            else if (optType == SKOperationType.SK_StopS01) { 
            	  int nRet3 = StServerUtilityV2.ReqSK_S06_StopCombOrder(combOrderId, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet3 == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.SK_ManualS01) {
                 int nRet4 = StServerUtilityV2.ReqSK_S06_ManualCombOrder(skCombOrder, tmpOprtSequenceId);
                 TraceHelper.Default.Trade(nRet4 == 0, "星途 - 期现套利手工下单");
            }         
        }

        /// <summary>
        /// 操作交易费率参数
        /// </summary>
        public void S06OperateFeeParam(S01FeeParamData feeData, SKOperationType optType)
        {
        	 // A null feeData throws here, as in the S01 fee method.
        	 List<S01FeeParam> skFeeDataAry = feeData.ToSkFeeList() ;
        	 S01FeeParam[] skFeeAry = skFeeDataAry.ToArray() ;
        	 
        	 // Empty fee lists are logged and skipped before any event.
        	 if(skFeeAry.Length == 0) {
        	  	   TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.") ;
        	  	   return ;
        	 }
        	 
            int tmpOprtSequenceId = SequenceManager.Instance.NextSkId ;
        	 
        	  //----------------------------------------------
            //通知------------------------------------
            var resp = new ManageSkS06Response(AppWorkingFlowType.WorkingFlow_405);
            resp.OprtSequenceId = tmpOprtSequenceId;
            resp.S1FeeData = feeData;
            resp.OprtType = optType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEventId_ManageSwS06, resp);
            
            
            //----------------------------------------------
             if (optType == SKOperationType.SK_AddS01) {
                  // Only add and update send a request; other types raise the event only.
                  int ret = StServerUtilityV2.ReqSK_S06_AddFeeParam(skFeeAry, skFeeAry.Length, tmpOprtSequenceId) ;
                  TraceHelper.Default.Trade(ret == 0, "星途 - 创建费率参数") ;
             }
             else if (optType == SKOperationType.SK_UptS01) {
             	    int ret = StServerUtilityV2.ReqSK_S06_UptFeeParam(skFeeAry, skFeeAry.Length, tmpOprtSequenceId) ;
                  TraceHelper.Default.Trade(ret == 0, "星途 - 更新费率参数") ;
             }
        }

        /*-----------------------------------------------------------*/
        /*-                      S03一键直接                        -*/
        /*-----------------------------------------------------------*/

        public void DcAddSkS03Inst(S03InstrumentData data)
        {
        }

        public void DcDelSkS03Inst(S03InstrumentData data)
        {
        }

        public void SkS03OperateInstrument(S03InstrumentData s03Inst, SKOperationType optType)
        {
            // No null guard: a null s03Inst throws NullReferenceException during conversion.
            S03Instrument skInstrument = s03Inst.ToS03InstrumentStruct();
            int tmpOprtSequenceId = SequenceManager.Instance.NextSkId ;

            //通知------------------------------------
            var resp1 = new ManageSkS03Response(AppWorkingFlowType.WorkingFlow_338);
            resp1.OprtSequenceId = tmpOprtSequenceId;
            resp1.S3InstData = s03Inst;
            resp1.OprtType = optType;
            resp1.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEventId_S03Operation, resp1);

            //-------------------------------------------------
            if (optType == SKOperationType.SK_AddS01) {

                int nRet = StServerUtilityV2.ReqSK_S03_AddInstrument(skInstrument, tmpOprtSequenceId) ;
                TraceHelper.Default.Trade(nRet == 0, "星途 - 添加S03合约") ;
            }
            else if (optType == SKOperationType.SK_DelS01) {
                // Unlike S01, an S03 instrument is deleted by sending the full converted struct.
                int nRet1 = StServerUtilityV2.ReqSK_S03_DelInstrument(skInstrument, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet1 == 0, "星途 - 删除S03合约");
            }
        }

        public void SkS03OperateCombOrder(S03CombOrderData s03Order, SKOperationType optType)
        {
            // Converted before the dispatch, and no null guard applies.
            S03CombOrder skStOrder = s03Order.ToS03CombOrderStruct();
            int tmpOprtSequenceId = SequenceManager.Instance.NextSkId ;

            //通知------------------------------------
            var resp1 = new ManageSkS03Response(AppWorkingFlowType.WorkingFlow_345);
            resp1.OprtSequenceId = tmpOprtSequenceId;
            resp1.S3OrderData = s03Order;
            resp1.OprtType = optType;
            resp1.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEventId_S03Operation, resp1);


            if (optType == SKOperationType.SK_AddS01) {

                int nRet = StServerUtilityV2.ReqSK_S03_AddCombOrder(skStOrder, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet == 0, "星途 - 添加条件单");
            }
            else if (optType == SKOperationType.SK_DelS01) {
                // Delete, run and stop use the order's own S3OrderId instead of a separate id
                // argument.
                int nRet1 = StServerUtilityV2.ReqSK_S03_DelCombOrder(s03Order.S3OrderId, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet1 == 0, "星途 - 删除条件单");

            }
            else if (optType == SKOperationType.SK_RunS01) {
                int nRet2 = StServerUtilityV2.ReqSK_S03_RunCombOrder(s03Order.S3OrderId, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet2 == 0, "星途 - 执行条件单");
            }
            else if (optType == SKOperationType.SK_StopS01) {
                int nRet3 = StServerUtilityV2.ReqSK_S03_StopCombOrder(s03Order.S3OrderId, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet3 == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.SK_ManualS01) {
                // A manual order sends the full struct, like add.
                int nRet4 = StServerUtilityV2.ReqSK_S03_ManualCombOrder(skStOrder, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet4 == 0, "星途 - 手工单");
            }
        }

        /*-----------------------------------------------------------*/
        /*-                      S02                                -*/
        /*-----------------------------------------------------------*/

        public void SkS02OperateInstrument(S02InstrumentData s02Inst, SKOperationType optType)
        {
            // Add and delete both send the converted struct; a null s02Inst throws during
            // conversion.
            S02Instrument skInstrument = s02Inst.ToS02InstrumentStruct();
            int tmpOprtSequenceId = SequenceManager.Instance.NextSkId ;
            
            //通知------------------------------------
            var resp1 = new ManageSkS02Response(AppWorkingFlowType.WorkingFlow_431);
            resp1.OprtSequenceId = tmpOprtSequenceId;
            resp1.S2InstData = s02Inst;
            resp1.OprtType = optType;
            resp1.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEventId_SwS02OperationOnAssetPool, resp1);


            //------------------------------
            if (optType == SKOperationType.SK_AddS01) {
                int nRet = StServerUtilityV2.ReqSK_S02_AddInstrument(skInstrument, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet == 0, "星途 - 添加S02合约");
            }
            else if (optType == SKOperationType.SK_DelS01) {
                int nRet1 = StServerUtilityV2.ReqSK_S02_DelInstrument(skInstrument, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet1 == 0, "星途 - 删除S02合约");
            }
        }

        public void SkS02OperateOrder(S02CombOrderData s02Order, SKOperationType optType)
        {
            // The order is converted and the event raised for every optType.
            S02CombOrder skOrder = s02Order.ToS2OrderStruct() ;
            int tmpOprtSequenceId = SequenceManager.Instance.NextSkId ;

            //通知 + 事件------------------------------------
            var resp1 = new ManageSkS02Response(AppWorkingFlowType.WorkingFlow_434);
            resp1.OprtSequenceId = tmpOprtSequenceId;
            resp1.S2OrderData = s02Order;
            resp1.OprtType = optType;
            resp1.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEventId_SwS02OperationOnAssetPool, resp1);

            // Only manual orders reach the backend; every other type produces just the event.
            if (optType == SKOperationType.SK_ManualS01) {
                int nRet = StServerUtilityV2.ReqSK_S02_ManualCombOrder(skOrder, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet == 0, "星途 - 创建S02套利委托");
            }
        }


         public void DcOprtS02Inst(S02InstrumentData data, List<AppEtfBasketData> bskAry, AppEtfInstrumentData etf, SKOperationType optType)
        {
        }

        /// <summary>
        /// 操作S04调仓篮子
        /// </summary>
        public void SkS04OperateBasket(S01SpotBasketData pBasket, SKOperationType optType)
        {
        	 // A null pBasket throws here, since there is no null guard.
        	 string szBasketName = pBasket.BasketName ;
            stS01SpotBasket[] stFullBasket = pBasket.ToSkBasketAry();
            // An empty name or an empty converted basket returns before a sequence id is read or
            // any event is raised.
            if (string.IsNullOrEmpty(szBasketName) || stFullBasket.Length == 0) {
                return ;
            }
            
            int tmpOprtSequenceId = SequenceManager.Instance.NextSkId ;
            
            //通知 + 事件------------------------------------
            var resp1 = new ManageSkS04Response(AppWorkingFlowType.WorkingFlow_439);
            resp1.OprtSequenceId = tmpOprtSequenceId;
            resp1.spotBasketData = pBasket;
            resp1.OprtType = optType;
            resp1.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEventId_ManageSwS04, resp1);

            //------------------------------------
            if (optType == SKOperationType.SK_AddS01) {
                int nRet = StServerUtilityV2.ReqSK_S04_AddSpotBasket(szBasketName, stFullBasket, stFullBasket.Length, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet == 0, "星途 - 添加S04股票篮子");
            }
            else if (optType == SKOperationType.SK_DelS01) {
                // Deletion always names every component; S04 has no whole-basket (count 0) delete
                // option.
                int nRet1 = StServerUtilityV2.ReqSK_S04_DelSpotBasket(szBasketName, stFullBasket, stFullBasket.Length, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet1 == 0, "星途 - 删除S04股票篮子");
            }
        }

        /// <summary>
        /// 操作TWAP策略
        /// </summary>
        public void SkS04OperateTWAPOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            // Converted up front; only add and update send the struct.
            S04TWAPOrder stOrder = pOrder.ToSkStruct();
            int tmpOprtSequenceId = SequenceManager.Instance.NextSkId ;

            //通知 + 事件------------------------------------
            var resp1 = new ManageSkS04Response(AppWorkingFlowType.WorkingFlow_446);
            resp1.OprtSequenceId = tmpOprtSequenceId;
            resp1.orderData = pOrder;
            resp1.OprtType = optType;
            resp1.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppEventId_ManageSwS04, resp1);

            //------------------------------------
            if (optType == SKOperationType.SK_AddS01) {

                int nRet = StServerUtilityV2.ReqSK_S04_AddTWAPOrder(stOrder, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet == 0, "星途 - 创建S04策略方便");
            }
            else if (optType == SKOperationType.SK_DelS01) {
                // Delete, run and stop address the TWAP order by szComOrderID.
                int nRet1 = StServerUtilityV2.ReqSK_S04_DelTWAPOrder(pOrder.szComOrderID, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet1 == 0, "星途 - 删除S04策略方便");
            }
            else if (optType == SKOperationType.SK_RunS01) {
                int nRet2 = StServerUtilityV2.ReqSK_S04_RunTWAPOrder(pOrder.szComOrderID, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet2 == 0, "星途 - 执行S04策略方便");
            }
            else if (optType == SKOperationType.SK_StopS01) {
                int nRet3 = StServerUtilityV2.ReqSK_S04_StopTWAPOrder(pOrder.szComOrderID, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet3 == 0, "星途 - 停止S04策略方便");
            }
            else if(optType == SKOperationType.SK_UptS01) {
            	   // Update resends the full struct, so a changed order must be converted in full,
            	   // not identified only by id.
            	   int nRet4 = StServerUtilityV2.ReqSK_S04_UptTWAPOrder(stOrder, tmpOprtSequenceId);
                TraceHelper.Default.Trade(nRet4 == 0, "星途 - 更新S04策略方便");
            }
        }
    }
}

using Newtonsoft.Json;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Globalization;
using System.Linq;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {

		#region 自定义消息
		/// <summary>
		/// Dispatches a user-defined message by szKey. A failed reply, a null struct or an unknown
		/// key sends nothing. Each entry raises its own VE_RspSK_AQuery event carrying the last
		/// flag.
		/// </summary>
		public void RspSK_QryUserDefineMsg(IntPtr para, bool success, int sequenceid, string msg, bool last)
		{
			if (success)
			{
				var data = APIMarshalHelper.DePackageApiStruct<stUserDefineMsg>(para);
				if (data != null)
				{
					switch (data.Value.szKey)
					{
						case  "skcondition":
							string s = data.Value.szValue;
							if (string.IsNullOrEmpty(s)) break;
							string[] res = s.Split(new char[] { '#' });
							// MakeupSkCondOrder indexes up to res[7], and res[5] and res[6] are
							// read below, so exactly eight '#' fields are required.
							if (res.Length != 8) break;
							var skOrders = MakeupSkCondOrder(res);
							skOrders.szCondOrderID = data.Value.szID;
							// Catches the empty order that MakeupSkCondOrder returns for a
							// malformed first field.
							if (string.IsNullOrEmpty(skOrders.szSecurityID)) break;
							var response = new ManageSkUserDefMsgResponse(AppWorkingFlowType.AS_R_SKCondition);
							S09CondOrderData cond_order = new S09CondOrderData(skOrders);
							// res[6] must be yyyyMMdd, since ParseExact throws otherwise and
							// nothing in this handler catches it.
							var registerdataDate = DateTime.ParseExact(res[6], "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
							cond_order.szregData = registerdataDate;
							cond_order.szSKType = res[5];
							response.StockCondOrder = cond_order;
							response.IsLast = last;
							response.SKType = SKUserDefMsgType.SKConditionOrder;
							AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.VE_RspSK_AQuery, response);
							break;
						case "stkcomb":
							string stkcond = data.Value.szValue;
							if (string.IsNullOrEmpty(stkcond))
								break;

							string[] rescom = stkcond.Split(new char[] { '|' });
							if (rescom.Length == 0) break;
							// Fewer than 21 '|' fields leave the remaining properties unset,
							// because MakeupSkCombCondOrder swallows the exception.
							var combOrders = MakeupSkCombCondOrder(rescom);
							combOrders.SzCondOrderID = data.Value.szID;

							combOrders.AssetType = AppAssetType.Stock;
							string curtrday;
							if (!string.IsNullOrEmpty(Global.TradingDate))
								curtrday = Global.TradingDate;
							else
								curtrday = DateTime.Now.ToString("yyyyMMdd");
							// Only entries registered on the current trading day are shown. The
							// local date in yyyyMMdd is used when TradingDate is empty. Older
							// entries trigger a delete request and are not forwarded.
							if ( combOrders.InsertDate != curtrday)
							{
								var reqtodel = new ManageSKUserDefRequest(AppWorkingFlowType.AS_R_SKDelCondComb);
                                reqtodel.UserMsgFld = data.Value;
								AppProxyHandler.Instance.ManageSkUserDefMsg(reqtodel);
								break;
							}
							// Without a stock login time the order is not forwarded at all.
							if (Global.SkStockLoginTime == null)
								break;
							DateTime loginDate;
							// Both times are parsed as time-only HHmmss, so each takes today's
							// date and only the clock times are compared. If SkStockLoginTime
							// fails to parse, loginDate stays DateTime.MinValue and is never later
							// than runDate.
							DateTime.TryParseExact(Global.SkStockLoginTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out loginDate);
							DateTime runDate;
							DateTime.TryParseExact(combOrders.RunTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out runDate);
							// A running order whose RunTime lies before the login time is marked
							// '2'. For example, login 103000 and run 100000 gives '2', while login
							// 093000 and run 100000 keeps the status. If RunTime fails to parse,
							// runDate is DateTime.MinValue, so any parsed login time counts as
							// later.
							if (loginDate > runDate && combOrders.IsRunning())
							{
								combOrders.Status = '2';
							}
							var response3 = new ManageSkUserDefMsgResponse(AppWorkingFlowType.AS_R_SKCondition);
							response3.CombCondOrder = combOrders;
							response3.IsLast = last;
							response3.SKType = SKUserDefMsgType.SKStockCombinationCondOrder;
							AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.VE_RspSK_AQuery, response3);
							break;
						case "crtcomb":
							string crtcond = data.Value.szValue;
							if (string.IsNullOrEmpty(crtcond))
								break;

							string[] crtcomb = crtcond.Split(new char[] { '|' });
							if (crtcomb.Length == 0) break;
							var combcrtOrders = MakeupSkCombCondOrder(crtcomb);
							combcrtOrders.SzCondOrderID = data.Value.szID;
							combcrtOrders.AssetType = AppAssetType.Credit;
							string curtrday1;
							if (!string.IsNullOrEmpty(Global.TradingDate))
								curtrday1 = Global.TradingDate;
							else
								curtrday1 = DateTime.Now.ToString("yyyyMMdd");
							
							if (combcrtOrders.InsertDate != curtrday1)
							{
								var reqtodel = new ManageSKUserDefRequest(AppWorkingFlowType.AS_R_SKDelCondComb);
                     reqtodel.UserMsgFld = data.Value;
								AppProxyHandler.Instance.ManageSkUserDefMsg(reqtodel);
								break;
							}
							// Without a credit login time the order is not forwarded at all.
							if (Global.SkCreditLoginTime == null)
								break;
							// Unlike the stock branch, ParseExact throws here when
							// SkCreditLoginTime is not a six-digit HHmmss value.
							DateTime loginDate1 = DateTime.ParseExact(Global.SkCreditLoginTime, "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
							DateTime runDate1;
							DateTime.TryParseExact(combcrtOrders.RunTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out runDate1);
							if (loginDate1 > runDate1 && combcrtOrders.IsRunning())
							{
								combcrtOrders.Status = '2';
							}
							var responsecokcp = new ManageSkUserDefMsgResponse(AppWorkingFlowType.AS_R_SKCondition);
							responsecokcp.CombCondOrder = combcrtOrders;
							responsecokcp.IsLast = last;
							responsecokcp.SKType = SKUserDefMsgType.SKCreditCombinationCondOrder;
							AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.VE_RspSK_AQuery, responsecokcp);
							break;
					}

				}
			}
		}

		/// <summary>
		/// Rebuilds a combined conditional order from the '|' fields listed below, indexes 0 to 20.
		/// Any exception is swallowed, so a short array or a bad number stops filling at that
		/// field. The caller then gets an object with only the earlier fields set.
		/// </summary>
		private AppCombCondOrderData MakeupSkCombCondOrder(string[] defMsg)
		{
			AppCombCondOrderData target = new AppCombCondOrderData();
			try
			{
				//szCondKey;		//条件单唯一码:证券代码.市场代码(60650.1) 
				// szInvestorID;		//投资者代码
				// szHolderID;		//股东帐号
				// cDirection;			//买卖方向：买卖
				// cCombOffsetFlagDefine;	//组合条件单(投资者参与买卖及预留), 
				//                                    第1位：价格类型；　第2位：成交量类型; 第3位：撤销类型；
				// dLimitPrice;		//委托价格
				// iVolumeTotal;		//委托数量
				// cCondParam;            //触发条件
				// cCondLogic;            //运算符号, &: and ; |: or
				//status;			//状态
				// NodeId;			//登录及委托下单的节点号
				// szCondDate;		    //注册条件单的日期 YYYYMMDD
				// szCondTime;		    //注册条件单的时间
				// PriceTick;          //点差
				// cMACDParam         //MACD参数
				// cKDJParam           //KDJ参数
				// productid           // 产品类型
				// cTriggeringOrderPriceType // 触发条件后的下单报价类型
				// iPriceTicks        // 分钟自动下单时，下单的价格档位
				// szRunTime           // 运行时间，在此之前启动不会运行
				// UserId              // 操作用户Id
				var instu = defMsg[0].Split(new char[] { '.' });
				// defMsg[0] is "code.market". For "60650.1" the code is "60650" and the exchange
				// is '1', the first character after the dot.
				string code = instu[0];
                char marketid = instu[1][0];
                // The three flag characters are price type, volume condition and time condition,
                // in that order. Fewer than three characters throws after SecurityID through
                // Direction are already set.
                var orderflg = defMsg[4].ToCharArray();
                target.SecurityID = code;
				target.ExchangeID = marketid;
				target.InvestorID = defMsg[1];
				target.ShareholderID = defMsg[2];
				target.Direction = defMsg[3][0];
				target.OrderPriceType = orderflg[0];
				target.VolumeCondition = orderflg[1];
				target.TimeCondition = orderflg[2];
				target.LimitPrice = Double.Parse(defMsg[5]);
				target.VolumeTotalOriginal = Int32.Parse(defMsg[6]);
				target.CondParam = defMsg[7];
				target.CondLogic = defMsg[8];
				target.Status = defMsg[9][0];
				target.NodeId = defMsg[10];
				target.InsertDate = defMsg[11];
				target.InsertTime = defMsg[12];
				target.PriceTick = Double.Parse(defMsg[13]);
				target.MACDParam = defMsg[14];
				target.KDJParam = defMsg[15];
				target.ProductId = defMsg[16][0];
				target.TriggerOrderPriceType = defMsg[17][0];
				target.PriceTicks = Int32.Parse(defMsg[18]);
				target.RunTime = defMsg[19];
				target.UserId = defMsg[20];
			}
			catch
			{

			}
			return target;
		}

		#endregion

		#region S24 - SOR拆单算法
		public void RspSK_S24_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
		{
			// AddAndRun and Add share WF_RspAdd_S24, so the client cannot tell them apart.
			RspOperateS07TPOVOrder(id,success, sequenceid, msg, AppWorkingFlowType.WF_RspAdd_S24, AppWorkingFlowEventType.VE_RspSK_S24_Operate);
		}

		public void RspSK_S24_AddTWAPOrder(string id, bool success, int sequenceid, string msg) {
			RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspAdd_S24, AppWorkingFlowEventType.VE_RspSK_S24_Operate);
		}

		public void RspSK_S24_UptTWAPOrder(string id, bool success, int sequenceid, string msg) {
			RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspUpd_S24, AppWorkingFlowEventType.VE_RspSK_S24_Operate);
		}

		public void RspSK_S24_DelTWAPOrder(string id, bool success, int sequenceid, string msg) {
			RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspDel_S24, AppWorkingFlowEventType.VE_RspSK_S24_Operate);
		}

		/// <summary>
		/// success and last are not checked. A null struct still sends a response with null
		/// mOrderData.
		/// </summary>
		public void RspSK_S24_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last) {
			var order_s24 = APIMarshalHelper.DePackageApiStruct<S245TWAPOrder>(comborder);
			S05CombOrderData target = null;
			if (order_s24 != null) {
				target = new S05CombOrderData(order_s24.Value);
			}
			var response = new ManageSkS05Response( AppWorkingFlowType.WF_RspQry_S24);
			response.mOrderData = target;
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.VE_RspSK_S24_Operate, response);
		}

		public void RspSK_S24_RunTWAPOrder(string id, bool success, int sequenceid, string msg){
			RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspRun_S24, AppWorkingFlowEventType.VE_RspSK_S24_Operate);
		}

		public void RspSK_S24_StopTWAPOrder(string id, bool success, int sequenceid, string msg) {
			RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspStop_S24, AppWorkingFlowEventType.VE_RspSK_S24_Operate);
		}

		public void RspSK_S24_EndTWAPOrder(string id, bool success, int sequenceid, string msg) {
			RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspEnd_S24, AppWorkingFlowEventType.VE_RspSK_S24_Operate);
		}

		/// <summary>
		/// Pushed status uses the same workflow type as a query reply, so the client handles both
		/// alike.
		/// </summary>
		public void RtnSK_S24_RTNTWAPOrderStatus(IntPtr para) {
			var order_s24 = APIMarshalHelper.DePackageApiStruct<S245TWAPOrder>(para);
			S05CombOrderData target = null;
			if (order_s24 != null) {
				target = new S05CombOrderData(order_s24.Value);
			}
			var response = new ManageSkS05Response(AppWorkingFlowType.WF_RspQry_S24);
			response.mOrderData = target;
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.VE_RspSK_S24_Operate, response);
		}
		#endregion

		#region S25 - SOR拆单算法
		public void RspSK_S25_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg) {
			RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspAdd_S25, AppWorkingFlowEventType.VE_RspSK_S25_Operate);
		}

		public void RspSK_S25_AddTWAPOrder(string id, bool success, int sequenceid, string msg) {
			RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspAdd_S25, AppWorkingFlowEventType.VE_RspSK_S25_Operate);
		}

		public void RspSK_S25_UptTWAPOrder(string id, bool success, int sequenceid, string msg) {
			RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspUpd_S25, AppWorkingFlowEventType.VE_RspSK_S25_Operate);
		}

		public void RspSK_S25_DelTWAPOrder(string id, bool success, int sequenceid, string msg) {
			RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspDel_S25, AppWorkingFlowEventType.VE_RspSK_S25_Operate);
		}

		public void RspSK_S25_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last) {
			var order_s24 = APIMarshalHelper.DePackageApiStruct<S245TWAPOrder>(comborder);
			S05CombOrderData target = null;
			if (order_s24 != null) {
				target = new S05CombOrderData(order_s24.Value);
			}
			// S25 decodes the same S245TWAPOrder struct as S24 but replies with
			// ManageSkS07Response.
			var response = new ManageSkS07Response(AppWorkingFlowType.WF_RspQry_S25);
			response.mOrderData = target;
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.VE_RspSK_S25_Operate, response);
		}

		public void RspSK_S25_RunTWAPOrder(string id, bool success, int sequenceid, string msg) {
			RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspRun_S25, AppWorkingFlowEventType.VE_RspSK_S25_Operate);
		}

		public void RspSK_S25_StopTWAPOrder(string id, bool success, int sequenceid, string msg) {
			RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspStop_S25, AppWorkingFlowEventType.VE_RspSK_S25_Operate);
		}

		public void RspSK_S25_EndTWAPOrder(string id, bool success, int sequenceid, string msg) {
			RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspEnd_S25, AppWorkingFlowEventType.VE_RspSK_S25_Operate);
		}

		public void RtnSK_S25_RTNTWAPOrderStatus(IntPtr para) {
			var order_s24 = APIMarshalHelper.DePackageApiStruct<S245TWAPOrder>(para);
			S05CombOrderData target = null;
			if (order_s24 != null) {
				target = new S05CombOrderData(order_s24.Value);
			}
			var response = new ManageSkS07Response(AppWorkingFlowType.WF_RspQry_S25);
			response.mOrderData = target;
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.VE_RspSK_S25_Operate, response);
		}
		#endregion

		#region Custom Msg Call
		/// <summary>
		/// Builds a price-touched conditional order from the eight '#' fields. [0] is
		/// "code.market", [1] the trigger parameter, [2] three flags (price, volume, time), [3]
		/// price, [4] volume and [7] direction. [5] and [6] are read by the caller. Nothing here
		/// catches parse errors, so a bad price or volume throws to the caller.
		/// </summary>
		private stCondOrder MakeupSkCondOrder(string[] defMsg)
		{
			stCondOrder target = new stCondOrder();
			// A first field that is not exactly 8 characters, as in "600000.1", returns an empty
			// order. The caller drops it because szSecurityID is unset.
			if (defMsg[0].Length != 8)
			{
				return target;
			}
			string[] instuParams = defMsg[0].Split(new char[] { '.' });
			string code = instuParams[0];
			// The market part is translated through the "ToraExchangeId" enum table rather than
			// taken as a character.
			char marketid = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", instuParams[1]);
			TTORATstpContingentConditionType condType = TTORATstpContingentConditionType.PriceTouched;
			int vol = Int32.Parse(defMsg[4]);
			double price = Double.Parse(defMsg[3]);
			char[] operateCode = defMsg[2].ToCharArray();
			target.szSecurityID = code;
			target.cExchangeID = marketid;
			target.cExchangeID = marketid;
			target.szSecurityID = code;
			target.cContingentCondition = (char)condType;
			target.szRelativeParam = defMsg[1];
			// Only "0" maps to '0'; every other value, including empty, becomes '1'.
			target.cDirection = defMsg[7] == "0" ? '0' : '1';
			target.cStatus = 'S';	// 条件单状态
			target.cVIPType = 'M';	// 正式会员
			target.dLimitPrice = price;			// 限价, 仅在限价下有效
			target.iVolumeTotalOriginal = vol;	// 委托数量
			target.cOrderPriceType = operateCode[0];
			target.cTimeCondition = operateCode[2];
			target.cVolumeCondition = operateCode[1];
			target.szAccountID = "";
			target.szUserID = "";
			target.szInfo = 1004.ToString();
			target.cContingentCondition2 = 'a';
			target.szRelativeParam2 = "";
			return target;
		}

        #endregion

        #region S21

        /// <summary>
        /// Nothing is sent on failure. On success with a null struct, an OK response without login
        /// data is still sent. An unrecognised cSys returns without sending anything.
        /// </summary>
        public void RspSK_LogSysLogin(IntPtr rsp, bool success, string msg)
        {
            ManageLoginResponse response = new ManageLoginResponse();
            if (success)
            {
                response.ResponseStatus = AppResponseStatus.OK;
                var login = APIMarshalHelper.DePackageApiStruct<stLogSysLogin>(rsp);
                if (login != null)
                {
                    TraceHelper.Default.Info("策略服务器-登录信息：" + login.Value.szValue);
                    response.apiLoginType = (ApiLoginType)login.Value.cSys;
                    AppAccLoginData accLogin;
                    switch (login.Value.cSys) {
                        case SKOrderType.CreditOrder:
                            response.workingFlowType = AppWorkingFlowType.WF_SKStockLoginLogin;
                            break;
                        case SKOrderType.OptionOrder:
                            response.workingFlowType = AppWorkingFlowType.WF_SKOptionLoginLogin;
                            break;
                        case SKOrderType.StockOrder:
                            response.workingFlowType = AppWorkingFlowType.WF_SKFutureLoginLogin;
                            break;
                        default:
                            return;
                    }
                    //szKey:账号
                    //szValue: <UserKey = value>
                    //	IIP={0};MAC={1}; DateTime={2}; LoginNode={3}				
                    var login_strs = login.Value.szValue.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    accLogin = new AppAccLoginData();
                    foreach (string login_data in login_strs)
                    {
                        // Matching is by substring in this order, so an entry containing "IIP" is
                        // taken as the IP even if it also contains "MAC". Split('=')[1] keeps only
                        // the text up to a second '=', and an entry without '=' throws.
                        if (login_data.Contains("IIP"))
                        {
                            accLogin.LastLoginIPAddr = login_data.Split(new char[] { '=' })[1];
                        }
                        else if (login_data.Contains("MAC"))
                        {
                            accLogin.LastLoginMacAddr = login_data.Split(new char[] { '=' })[1];
                        }
                        else if (login_data.Contains("DateTime"))
                        {
                            DateTime lastlogindatetime;
                            // A DateTime that is not exactly 14 digits leaves LastLoginDate and
                            // LastLoginTime unset. A valid one is split into yyyy/MM/dd and
                            // HH:mm:ss.
                            var succ = DateTime.TryParseExact(login_data.Split(new char[] { '=' })[1],"yyyyMMddHHmmss",CultureInfo.InvariantCulture, DateTimeStyles.None, out lastlogindatetime);
                            if (succ)
                            {
                                accLogin.LastLoginDate = lastlogindatetime.ToString("yyyy/MM/dd");
                                accLogin.LastLoginTime = lastlogindatetime.ToString("HH:mm:ss");
                            }
                        }
                    }
                    accLogin.UserId = login.Value.szKey;
                    response.loginData = accLogin;
                }
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.VE_RspSK_LogSysLogin, response);
            }
        }

        /// <summary>
        /// 流动性萨应答-S21
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S21_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspAdd_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S21_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspAdd_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S21_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspUpd_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S21_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspDel_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S21_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The comborder pointer and last are not read. The query reply carries only the
            // outcome, with a null id.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.WF_RspQry_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S21_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspRun_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S21_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspEnd_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RtnSK_S21_RTNAutoDebtStatus(IntPtr para)
        {
            var order_s21 = APIMarshalHelper.DePackageApiStruct<stAutoDebt>(para);
            AutoDebtData target = null;
            if (order_s21 != null)
            {
                target = new AutoDebtData(order_s21.Value);
            }
            var response = new ManageSkS21Response(AppWorkingFlowType.WF_RspQry_S21);
            response.mOrderData = target;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.VE_RspSK_S21_Operate, response);
        }

        #endregion

        #region S28 -ETF自动交易

        /// <summary>
        /// S28 replies reuse the S21 workflow types and event, so the client handles them as S21
        /// auto-repayment replies.
        /// </summary>
        public void RspSK_S28_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspAdd_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S28_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspAdd_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S28_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspUpd_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S28_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspDel_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S28_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.WF_RspQry_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S28_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspRun_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S28_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspEnd_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RtnSK_S28_RTNAutoDebtStatus(IntPtr para)
        {
            // S28 status is decoded from stAutoDebt2 into the same AutoDebtData and S21 event.
            var order_s28 = APIMarshalHelper.DePackageApiStruct<stAutoDebt2>(para);
            AutoDebtData target = null;
            if (order_s28 != null)
            {
                target = new AutoDebtData(order_s28.Value);
            }
            var response = new ManageSkS21Response(AppWorkingFlowType.WF_RspQry_S21);
            response.mOrderData = target;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.VE_RspSK_S21_Operate, response);
        }

        #endregion

        #region S29
        /// <summary>
        /// S29 replies also reuse the S21 workflow types and event.
        /// </summary>
        public void RspSK_S29_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspAdd_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S29_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspAdd_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S29_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspUpd_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S29_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspDel_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S29_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.WF_RspQry_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S29_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspRun_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RspSK_S29_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspEnd_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RtnSK_S29_RTNAutoDebtStatus(IntPtr para)
        {
            // S29 status is decoded from stAutoDebt3 into the same AutoDebtData and S21 event.
            var order_s21 = APIMarshalHelper.DePackageApiStruct<stAutoDebt3>(para);
            AutoDebtData target = null;
            if (order_s21 != null)
            {
                target = new AutoDebtData(order_s21.Value);
            }
            var response = new ManageSkS21Response(AppWorkingFlowType.WF_RspQry_S21);
            response.mOrderData = target;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.VE_RspSK_S21_Operate, response);
        }

        #endregion

        /// <summary>
        /// Forwarded even when the struct is null, with null msgData.
        /// </summary>
        public void RtnSK_RtnErrMsg(IntPtr para) {
            var order_skerrormsg = APIMarshalHelper.DePackageApiStruct<stRtnErrMsg>(para);
            SKErroMsgData target = null;
            if (order_skerrormsg != null) {
                target = new SKErroMsgData(order_skerrormsg.Value);
            }
            var response = new ManageSkEroMsgResponse(AppWorkingFlowType.WF_RtnQry_SKMsg);
            response.msgData = target;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.VE_RtnSKMsg, response);
		}

		/// <summary>
		/// On failure or a transport error the pending entry is not taken here. Handling is left to
		/// FailDeepInsert.
		/// </summary>
		public void RspSK_Deep_S_InsertOrder(bool success, int sequenceid, string body)
		{
			if (!success || DeepOrderPerfRspHelper.IsDeepTransportErr(body))
			{
				DeepOrderPerfRspHelper.FailDeepInsert(body, sequenceid, false);
				return;
			}
			DeepOrderInsertPendingItem pending;
			// The pending entry is removed before parsing, so it is gone whether parsing succeeds
			// or not. pending is null when no entry exists for sequenceid.
			DeepOrderInsertPending.TryTake(sequenceid, out pending);
			DeepOrderPostData orderPost;
			string parseErrMsg;
			if (DeepOrderPerfRspHelper.TryReadInsertRsp(body, out orderPost, out parseErrMsg))
			{
				// Called even when pending is null.
				DeepOrderPerfRspHelper.SendInsertOrders(orderPost, pending, false);
				return;
			}
			// A parse failure with no pending entry sends nothing.
			if (pending != null)
				DeepOrderPerfRspHelper.SendInsertBizFail(pending, parseErrMsg, false);
		}

	}
}

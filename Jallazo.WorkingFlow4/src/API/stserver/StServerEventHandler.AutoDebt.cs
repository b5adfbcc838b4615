/*
 * Turns messages from the trading server into application events. Positional string fields become
 * a combined conditional order object, and native structs passed by pointer are unpacked into data
 * objects. Each result is wrapped in a workflow response and sent through
 * AppProxyHandler.Instance.SendEvent. S21 and S29 auto-debt responses share one helper and one
 * event type, told apart only by workflow type. Deep insert-order replies are matched to pending
 * requests by sequence id before they are reported.
 */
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
		/// Reads fields purely by position, so defMsg needs at least 21 entries in the documented
		/// order. For example, defMsg[0] "600000.1" yields SecurityID "600000" and ExchangeID '1'.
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
				string code = instu[0];
                char marketid = instu[1][0];
                // This flag string needs at least three characters. A shorter one throws, which is
                // caught below, and every field from OrderPriceType onward stays at its default.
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
			// Any split, index or parse error is swallowed, so callers get a partly filled object
			// rather than an exception and cannot tell it apart from a complete one.
			return target;
		}

		#endregion

		#region S24 - SOR拆单算法








		#endregion

		#region S25 - SOR拆单算法








		#endregion

		#region Custom Msg Call

        #endregion

        #region S21






        public void RspSK_S21_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Sends the S21 query outcome through the shared helper, tagged with the S21 query
            // workflow type and the S21 operate event.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.WF_RspQry_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }




        #endregion

        #region S28 -ETF自动交易









        #endregion

        #region S29






        public void RspSK_S29_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            // Ending an S29 order reuses the S21 operate event, so its listeners receive it with
            // WF_RspEnd_S21 as the workflow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.WF_RspEnd_S21,
                AppWorkingFlowEventType.VE_RspSK_S21_Operate);
        }

        public void RtnSK_S29_RTNAutoDebtStatus(IntPtr para)
        {
            // If unpacking yields null, the event is still sent with a null mOrderData, so
            // listeners must handle a null order.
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

        public void RtnSK_RtnErrMsg(IntPtr para) {
            // Same pattern as the auto-debt status push: a null unpack result still sends the
            // event, with a null msgData.
            var order_skerrormsg = APIMarshalHelper.DePackageApiStruct<stRtnErrMsg>(para);
            SKErroMsgData target = null;
            if (order_skerrormsg != null) {
                target = new SKErroMsgData(order_skerrormsg.Value);
            }
            var response = new ManageSkEroMsgResponse(AppWorkingFlowType.WF_RtnQry_SKMsg);
            response.msgData = target;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.VE_RtnSKMsg, response);
		}

		public void RspSK_Deep_S_InsertOrder(bool success, int sequenceid, string body)
		{
			// On this failure path no pending entry is taken here, so the sequence id is left to
			// FailDeepInsert.
			if (!success || DeepOrderPerfRspHelper.IsDeepTransportErr(body))
			{
				DeepOrderPerfRspHelper.FailDeepInsert(body, sequenceid, false);
				return;
			}
			DeepOrderInsertPendingItem pending;
			// Removes the pending request for this sequence id. pending stays null when none was
			// registered, and it is still passed on if parsing succeeds.
			DeepOrderInsertPending.TryTake(sequenceid, out pending);
			DeepOrderPostData orderPost;
			string parseErrMsg;
			if (DeepOrderPerfRspHelper.TryReadInsertRsp(body, out orderPost, out parseErrMsg))
			{
				DeepOrderPerfRspHelper.SendInsertOrders(orderPost, pending, false);
				return;
			}
			// A parse failure with no matching pending request is dropped without any event.
			if (pending != null)
				DeepOrderPerfRspHelper.SendInsertBizFail(pending, parseErrMsg, false);
		}

	}
}

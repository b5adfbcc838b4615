using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerEventHandler
    {
        /// <summary>
        /// 撤销TWAP订单 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S17_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
		{
			// Raises the delete outcome through the shared reply helper as an OnTraderOrderUpdate
			// event tagged K_S17_DelTWAPOrder.
			RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S17_DelTWAPOrder,AppWorkingFlowEventType.OnTraderOrderUpdate);
		}

		/// <summary>
		/// 查询TWAP订单 响应
		/// </summary>
		/// <param name="comborder"></param>
		/// <param name="success"></param>
		/// <param name="sequenceid"></param>
		/// <param name="msg"></param>
		/// <param name="last"></param>
        public void RspSK_S17_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Each queried record reaches listeners as order data; the status reply carries a null id.
            // Both use the K_S17_QryTwapVwapOrder type, which the S17 TWAP and VWAP status pushes also carry.
            if (comborder != IntPtr.Zero)
            {
                S178TWAPOrder? pResult =
                    APIMarshalHelper.DePackageApiStruct<S178TWAPOrder>(comborder);
                if (pResult != null)
                {
                    ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.K_S17_QryTwapVwapOrder);
                    data.mOrderData = new S05CombOrderData(pResult.Value);
                    AppProxyHandler.Instance.SendEvent(
                        AppWorkingFlowEventType.OnTraderOrderUpdate,
                        data);
                }
            }

            RspOperateS07TPOVOrder(null, success, sequenceid, msg,
                AppWorkingFlowType.K_S17_QryTwapVwapOrder,
                AppWorkingFlowEventType.OnTraderOrderUpdate);
        }

        /// <summary>
        /// 启动TWAP订单 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S17_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S17_RunTWAPOrder,
                AppWorkingFlowEventType.OnTraderOrderUpdate);
        }

        /// <summary>
        /// 停止TWAP订单 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S17_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S17_StopTWAPOrder,
                AppWorkingFlowEventType.OnTraderOrderUpdate);
        }

        /// <summary>
        /// 终止TWAP订单 响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S17_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.K_S17_EndTWAPOrder,
                AppWorkingFlowEventType.OnTraderOrderUpdate);
        }

        /// <summary>
        /// Status push for an S17 TWAP order, raised as OnTraderOrderUpdate under the query flow
        /// type rather than a status-specific one.
        /// </summary>
        public void RtnSK_S17_RTNTWAPOrderStatus(IntPtr para)
        {
            S178TWAPOrder? pResult =
                APIMarshalHelper.DePackageApiStruct<S178TWAPOrder>(para);
            // If unpacking yields no struct, this stays null and the event is still sent with a
            // null mOrderData, so listeners must allow for that.
            S05CombOrderData pData = null;
            if (pResult != null)
            {
                pData = new S05CombOrderData(pResult.Value);
            }

            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.K_S17_QryTwapVwapOrder);
            data.mOrderData = pData;
            AppProxyHandler.Instance.SendEvent(
                AppWorkingFlowEventType.OnTraderOrderUpdate,
                data);
        }
    }
}

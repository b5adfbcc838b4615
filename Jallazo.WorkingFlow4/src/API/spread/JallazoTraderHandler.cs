/*
 * Sends spread-order and conditional-order requests through a JallazoTraderApi created in the
 * constructor, and turns each reply into ManageTradeResponse events published through
 * AppProxyHandler.Instance. Every method follows one path: a null request returns at once, the API
 * call runs synchronously, and a null reply produces no event. Otherwise, reply code 200 maps to
 * Success, and any other code maps to Fail with the reply message. Query methods also attach the
 * returned data object whatever its code. The insert, action and reset methods may also send a
 * UserInfoResponse with the reply text, and a failed conditional insert also emits a log event;
 * which of these go out, and in what order, differs per method.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using System;

namespace Jallazo.WorkingFlow4.API.spread
{
    /// <summary>
    /// 组合单与理财单请求处理--回报消息发送--
    /// </summary>
    public class JallazoTraderHandler
    {
        // 私有变量--API
        private JallazoTraderApi jallazoTraderApi;

        // 构造函数
        public JallazoTraderHandler()
        {
            // Created once per handler, so every request made through this handler shares this one
            // API instance.
            jallazoTraderApi = new JallazoTraderApi();
        }

        // 下达组合单
        public void JallazoSpreadOrderInsert(JallazoInputSpreadOrderField fld)
        {
            // A null request is dropped here without any event, so the caller gets no failure
            // notice for it.
            if (fld == null)
            {
                return;
            }
            JallazoSpreadRsp rsp = jallazoTraderApi.SpreadOrderInsert(fld);
            // A null reply also ends the call silently; only a non-null reply leads to events.
            if (rsp != null)
            {
                // 发送操作确认
                ManageTradeResponse rspmsg = new ManageTradeResponse(AppWorkingFlowType.SpreadOrderInsertRsp);
                // Only 200 counts as success. Any other code, for example 500, becomes Fail and
                // carries the reply message. A success leaves ResponseMessage unset on this
                // acknowledgement.
                if (rsp.code==200)
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Success;
                }
                else
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Fail;
                    rspmsg.ResponseMessage = rsp.message;
                }
                // 发送消息
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DoNoticeMessage, rspmsg);
                // The user-info notice goes out after the acknowledgement unless the reply text
                // equals this exact literal; in that case only the acknowledgement is sent. Equals
                // is called on the literal, so a null message compares false and the notice is
                // still sent, with a null message.
                if (!("持仓被破坏".Equals(rsp.message)))
                {
                    ManageTradeResponse rspmsg2 = new ManageTradeResponse(AppWorkingFlowType.UserInfoResponse);
                    rspmsg2.ResponseMessage = rsp.message;
                    // 发送消息
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DoNoticeMessage, rspmsg2);
                }
            }
        }

        // 修改组合单
        public void JallazoSpreadOrderAction(JallazoInputSpreadActionField fld)
        {
            if (fld == null)
            {
                return;
            }
            JallazoSpreadRsp rsp = jallazoTraderApi.SpreadOrderAction(fld);
            if (rsp != null)
            {
                // 发送操作确认
                ManageTradeResponse rspmsg = new ManageTradeResponse(AppWorkingFlowType.SpreadOrderActionRsp);
                if (rsp.code == 200)
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Success;
                }
                else
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Fail;
                    rspmsg.ResponseMessage = rsp.message;
                }
                // 发送消息
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DoNoticeMessage, rspmsg);
                // Unlike the insert path, this user-info notice is unconditional: it is sent after
                // the acknowledgement on success as well as on failure.
                ManageTradeResponse rspmsg2 = new ManageTradeResponse(AppWorkingFlowType.UserInfoResponse);
                rspmsg2.ResponseMessage = rsp.message;
                // 发送消息
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DoNoticeMessage, rspmsg2);
            }
        }

        // 查询组合单
        public void QryJallazoSpreadOrder(JallazoSpreadQry fld)
        {
            if (fld == null)
            {
                return;
            }
            // Queries return their own data type, which carries its own code and message, instead
            // of JallazoSpreadRsp.
            JallazoSpreadOrderData rsp = jallazoTraderApi.QrySpreadOrder(fld);
            if (rsp != null)
            {
                // 发送消息
                ManageTradeResponse rspmsg = new ManageTradeResponse(AppWorkingFlowType.SpreadOrderRsp);
                // The data object is attached before the code check, so a failed reply still
                // reaches listeners together with its message.
                rspmsg.jallazoSpreadOrderData = rsp;
                if (rsp.code == 200)
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Success;
                }
                else
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Fail;
                    rspmsg.ResponseMessage = rsp.message;
                }
                // 发送消息
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DoNoticeMessage, rspmsg);
            }
        }

        // 查询组合单成交
        public void QryJallazoSpreadTrade(JallazoSpreadQry fld)
        {
            if (fld == null)
            {
                return;
            }
            JallazoSpreadTradeData rsp = jallazoTraderApi.QrySpreadTrade(fld);
            if (rsp != null)
            {
                // 发送操作确认
                ManageTradeResponse rspmsg = new ManageTradeResponse(AppWorkingFlowType.SpreadTradeRsp);
                rspmsg.jallazoSpreadTradeData = rsp;
                if (rsp.code == 200)
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Success;
                }
                else
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Fail;
                    rspmsg.ResponseMessage = rsp.message;
                }
                // 发送消息
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DoNoticeMessage, rspmsg);
            }
        }

        // 查询组合单持仓
        public void QryJallazoSpreadPosition(JallazoSpreadQry fld)
        {
            if (fld == null)
            {
                return;
            }
            JallazoSpreadPositionData rsp = jallazoTraderApi.QrySpreadPosition(fld);
            if (rsp != null)
            {
                // 发送操作确认
                ManageTradeResponse rspmsg = new ManageTradeResponse(AppWorkingFlowType.SpreadPositionRsp);
                // As with the other queries, the position data is attached regardless of the reply
                // code.
                rspmsg.jallazoSpreadPositionData = rsp;
                if (rsp.code == 200)
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Success;
                }
                else
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Fail;
                    rspmsg.ResponseMessage = rsp.message;
                }
                // 发送消息
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DoNoticeMessage, rspmsg);
            }
        }

        // 重置组合单
        public void ResetJallazoSpreadOrder(JallazoSpreadQry fld)
        {
            if (fld == null)
            {
                return;
            }
            JallazoSpreadRsp rsp = jallazoTraderApi.ResetSpreadOrder(fld);
            if (rsp != null)
            {
                // 发送重置确认
                ManageTradeResponse rspmsg = new ManageTradeResponse(AppWorkingFlowType.RstSpreadOrderRsp);
                if (rsp.code == 200)
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Success;
                }
                else
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Fail;                    
                }
                // Unlike the other methods, the message is copied on success as well as on
                // failure, so a successful reset also carries the reply text.
                rspmsg.ResponseMessage = rsp.message;
                // 发送消息
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DoNoticeMessage, rspmsg);
                // A user-info notice with the same text follows the reset acknowledgement for
                // every non-null reply.
                ManageTradeResponse rspmsg2 = new ManageTradeResponse(AppWorkingFlowType.UserInfoResponse);
                rspmsg2.ResponseMessage = rsp.message;
                // 发送消息
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DoNoticeMessage, rspmsg2);
            }

        }

        // 下达理财单
        public void JallazoCondOrderInsert(JallazoInputCondOrderField fld)
        {
            if (fld == null)
            {
                return;
            }
            // The conditional insert reuses JallazoSpreadRsp as its reply type, so the same code
            // and message check applies.
            JallazoSpreadRsp rsp = jallazoTraderApi.CondOrderInsert(fld);
            if (rsp != null)
            {
                // 发送操作确认
                ManageTradeResponse rspmsg = new ManageTradeResponse(AppWorkingFlowType.CondOrderInsertRsp);
                // On success only the acknowledgement is sent; the failure branch emits two more
                // events before it.
                if (rsp.code == 200)
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Success;
                }
                else
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Fail;
                    rspmsg.ResponseMessage = rsp.message;
                    // On failure the order is: user-info notice, then the log event, then the
                    // acknowledgement after the branch, so listeners see the acknowledgement last.
                    ManageTradeResponse rspmsg2 = new ManageTradeResponse(AppWorkingFlowType.UserInfoResponse);
                    rspmsg2.ResponseMessage = rsp.message;
                    // 发送消息
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DoNoticeMessage, rspmsg2);
                    // 写入错误日志
                    ManageLogResponse rsplog = new ManageLogResponse(AppWorkingFlowType.ImportantLog04);
                    // The log entry is built from the original request plus the reply message, so
                    // the rejected order's fields are recorded together with the reason. It is
                    // published under the JallazoWriteLog event type rather than DoNoticeMessage.
                    rsplog.ErrorTradeLog = new ErrorTradeLog(fld, rsp.message);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.JallazoWriteLog, rsplog);
                }
                // 发送消息
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DoNoticeMessage, rspmsg);
            }
        }

        // 修改理财单
        public void JallazoCondOrderAction(JallazoInputCondActionField fld)
        {
            if (fld == null)
            {
                return;
            }
            JallazoSpreadRsp rsp = jallazoTraderApi.CondOrderAction(fld);
            if (rsp != null)
            {
                // 发送操作确认
                ManageTradeResponse rspmsg = new ManageTradeResponse(AppWorkingFlowType.CondOrderActionRsp);
                // Same shape as the conditional insert but without the log event: a failure sends
                // the user-info notice first and then the acknowledgement, while a success sends
                // only the acknowledgement.
                if (rsp.code == 200)
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Success;
                }
                else
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Fail;
                    rspmsg.ResponseMessage = rsp.message;
                    ManageTradeResponse rspmsg2 = new ManageTradeResponse(AppWorkingFlowType.UserInfoResponse);
                    rspmsg2.ResponseMessage = rsp.message;
                    // 发送消息
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DoNoticeMessage, rspmsg2);
                }
                // 发送消息
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DoNoticeMessage, rspmsg);
            }
        }

        // 理财查询回报
        public void QryJallazoCondOrder(JallazoCondOrderQry fld)
        {
            if (fld == null)
            {
                return;
            }
            JallazoCondOrderData rsp = jallazoTraderApi.QryCondOrder(fld);
            if (rsp != null)
            {
                // 发送消息
                ManageTradeResponse rspmsg = new ManageTradeResponse(AppWorkingFlowType.CondOrderRsp);
                // The conditional-order data is attached whatever the code, in the same way as the
                // spread queries.
                rspmsg.jallazoCondOrderData = rsp;
                if (rsp.code == 200)
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Success;
                }
                else
                {
                    rspmsg.ResponseStatus = AppResponseStatus.Fail;
                    rspmsg.ResponseMessage = rsp.message;
                }
                // 发送消息
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DoNoticeMessage, rspmsg);
            }
        }

    }

}

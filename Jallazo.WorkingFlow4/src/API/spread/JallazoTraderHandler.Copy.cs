/*
 * Runs each spread or conditional order operation as a blocking call on a private JallazoTraderApi
 * and maps the returned code field to an application status, with 200 as the only success value.
 * Each outcome is published as events through the AppProxyHandler singleton, called from the
 * caller's thread. Order operations send a status event and, depending on the operation, a
 * DELEGATE_CREATED event carrying the raw message. The four query methods attach the returned data
 * object to one event. A failed conditional insert also sends an error trade log on the log event
 * channel.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Jallazo.Common.Cache;

namespace Jallazo.WorkingFlow4.API.spread
{
    /// <summary>
    /// Calls JallazoTraderApi synchronously and turns each result into ManageTradeResponse events;
    /// a null argument or a null result publishes nothing at all.
    /// </summary>
    public class JallazoTraderHandler
    {
        /// <summary>
        /// Created once per handler and never replaced, so every request from this handler goes
        /// through the same API instance.
        /// </summary>
        JallazoTraderApi jallazoTraderApi;
        public JallazoTraderHandler()
        {
            jallazoTraderApi = new JallazoTraderApi();
        }

        public void JallazoSpreadOrderInsert(JallazoInputSpreadOrderField fld)
        {
            if (fld == null)
            {
                return;
            }
            // Nothing here catches exceptions, so if this call throws, the exception reaches the
            // caller and no event is published.
            JallazoSpreadRsp rsp = jallazoTraderApi.SpreadOrderInsert(fld);
            if (rsp != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.MANAGE_TRADE_JALLAZO_INPUT_SPREAD_ORDER_FIELD);
                // Any other code, for example 500 or 0, counts as failure. Only failure copies the
                // message onto the status event, so a success event carries no message.
                if (rsp.code == 200)
                {
                    response.ResponseStatus = AppResponseStatus.OK;
                }
                else
                {
                    response.ResponseStatus = AppResponseStatus.Failure;
                    response.ResponseMessage = rsp.message;
                }
                // The status event is sent before the display message, so listeners see the
                // outcome first.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKINGFLOW_TRADE_MANAGE_TRADE_EVENT, response);
                // 持仓被破坏 的消息不能响应用户操作
                if (!"持仓被破坏".Equals(rsp.message))
                {
                    // 形成交易显示消息
                    ManageTradeResponse response2 = new ManageTradeResponse(AppWorkingFlowType.MANAGE_TRADE_DELEGATE_CREATED);
                    // This runs after both success and failure. Equals is called on the literal,
                    // so a null message does not throw and passes the check, which produces a
                    // display event with a null message.
                    response2.ResponseMessage = rsp.message;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKINGFLOW_TRADE_MANAGE_TRADE_EVENT, response2);
                }
            }
        }

        public void JallazoSpreadOrderAction(JallazoInputSpreadActionField fld)
        {
            if (fld == null)
            {
                return;
            }
            // Unlike insert, the display event below is sent for every non-null result, with no
            // message filter.
            JallazoSpreadRsp rsp = jallazoTraderApi.SpreadOrderAction(fld);
            if (rsp != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.MANAGE_TRADE_JALLAZO_INPUT_SPREAD_ORDER_ACTION_FIELD);
                if (rsp.code == 200)
                {
                    response.ResponseStatus = AppResponseStatus.OK;
                }
                else
                {
                    response.ResponseStatus = AppResponseStatus.Failure;
                    response.ResponseMessage = rsp.message;
                }
                // Status first, then the display message, the same order as spread insert.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKINGFLOW_TRADE_MANAGE_TRADE_EVENT, response);

                // 形成交易显示消息
                ManageTradeResponse response2 = new ManageTradeResponse(AppWorkingFlowType.MANAGE_TRADE_DELEGATE_CREATED);
                response2.ResponseMessage = rsp.message;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKINGFLOW_TRADE_MANAGE_TRADE_EVENT, response2);
            }
        }

        public void QryJallazoSpreadOrder(JallazoSpreadQry fld)
        {
            if (fld == null)
            {
                return;
            }
            // The data object is attached before the code is checked, so listeners receive it on
            // failure too and must check ResponseStatus before using its contents.
            JallazoSpreadOrderData data = jallazoTraderApi.QrySpreadOrder(fld);
            if (data != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.QUERY_DELEGATE_SYSTEM_JALLAZO_SPREAD_ORDER_FIELD);
                response.jallazoSpreadOrderData = data;
                if (data.code == 200)
                {
                    response.ResponseStatus = AppResponseStatus.OK;
                }
                else
                {
                    response.ResponseStatus = AppResponseStatus.Failure;
                    response.ResponseMessage = data.message;
                }
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKINGFLOW_TRADE_MANAGE_TRADE_EVENT, response);
            }
        }

        public void QryJallazoSpreadTrade(JallazoSpreadQry fld)
        {
            if (fld == null)
            {
                return;
            }
            // As with the order query, the trade data is attached whatever the code is.
            JallazoSpreadTradeData data = jallazoTraderApi.QrySpreadTrade(fld);
            if (data != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.QUERY_DELEGATE_SYSTEM_JALLAZO_SPREAD_TRADE_FIELD);
                response.jallazoSpreadTradeData = data;
                if (data.code == 200)
                {
                    response.ResponseStatus = AppResponseStatus.OK;
                }
                else
                {
                    response.ResponseStatus = AppResponseStatus.Failure;
                    response.ResponseMessage = data.message;
                }
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKINGFLOW_TRADE_MANAGE_TRADE_EVENT, response);
            }
        }

        public void QryJallazoSpreadPosition(JallazoSpreadQry fld)
        {
            if (fld == null)
            {
                return;
            }
            // The position data follows the same rule: attached on success and failure alike.
            JallazoSpreadPositionData data = jallazoTraderApi.QrySpreadPosition(fld);
            if (data != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.QUERY_DELEGATE_SYSTEM_JALLAZO_SPREAD_POSITION_FIELD);
                response.jallazoSpreadPositionData = data;
                if (data.code == 200)
                {
                    response.ResponseStatus = AppResponseStatus.OK;
                }
                else
                {
                    response.ResponseStatus = AppResponseStatus.Failure;
                    response.ResponseMessage = data.message;
                }

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKINGFLOW_TRADE_MANAGE_TRADE_EVENT, response);
            }
        }

        public void ResetJallazoSpreadOrder(JallazoSpreadQry fld)
        {
            if (fld == null)
            {
                return;
            }
            // The query argument is sent to the reset call rather than to a query.
            JallazoSpreadRsp rsp = jallazoTraderApi.ResetSpreadOrder(fld);
            if (rsp != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.MANAGE_TRADE_JALLAZO_RESET_SPREAD_ORDER_FIELD);
                if (rsp.code == 200)
                {
                    response.ResponseStatus = AppResponseStatus.OK;
                }
                else
                {
                    response.ResponseStatus = AppResponseStatus.Failure;
                }
                // Reset is the one operation whose status event carries the message on success as
                // well as failure, because the copy happens after the branch.
                response.ResponseMessage = rsp.message;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKINGFLOW_TRADE_MANAGE_TRADE_EVENT, response);

                // 形成交易显示消息
                ManageTradeResponse response2 = new ManageTradeResponse(AppWorkingFlowType.MANAGE_TRADE_DELEGATE_CREATED);
                response2.ResponseMessage = rsp.message;
                // The display message is sent for every non-null result, as with spread action.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKINGFLOW_TRADE_MANAGE_TRADE_EVENT, response2);
            }
        }

        public void JallazoCondOrderInsert(JallazoInputCondOrderField fld)
        {
            if (fld == null)
            {
                return;
            }
            // Conditional insert reverses the spread insert pattern: the extra events go out only
            // on failure, and they go out before the status event. Listeners therefore receive the
            // display message and the log entry first.
            JallazoSpreadRsp rsp = jallazoTraderApi.CondOrderInsert(fld);
            if (rsp != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.MANAGE_TRADE_JALLAZO_INPUT_COND_ORDER_FIELD);
                if (rsp.code == 200)
                {
                    response.ResponseStatus = AppResponseStatus.OK;
                }
                else
                {
                    response.ResponseStatus = AppResponseStatus.Failure;
                    response.ResponseMessage = rsp.message;

                    // 形成交易显示消息
                    ManageTradeResponse response2 = new ManageTradeResponse(AppWorkingFlowType.MANAGE_TRADE_DELEGATE_CREATED);
                    // There is no message filter here, unlike spread insert, so every failure
                    // message is displayed.
                    response2.ResponseMessage = rsp.message;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKINGFLOW_TRADE_MANAGE_TRADE_EVENT, response2);

                    // 保留错误交易日志
                    ManageLogResponse response3 = new ManageLogResponse(AppWorkingFlowType.MANAGE_LOG_DELEGATE_ERROR_TRADE_LOG);
                    // The log entry keeps the original input field together with the server
                    // message, so the failed order can be examined later.
                    response3.ErrorTradeLog = new ErrorTradeLog(fld, rsp.message);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKINGFLOW_TRADE_MANAGE_LOG_EVENT, response3);
                }
                // Sent last in both branches. On success it is the only event this method
                // publishes.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKINGFLOW_TRADE_MANAGE_TRADE_EVENT, response);
            }
        }

        public void JallazoCondOrderAction(JallazoInputCondActionField fld)
        {
            if (fld == null)
            {
                return;
            }
            // As with conditional insert, the display message is sent only on failure and ahead of
            // the status event. A failed action keeps no error log.
            JallazoSpreadRsp rsp = jallazoTraderApi.CondOrderAction(fld);
            if (rsp != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.MANAGE_TRADE_JALLAZO_INPUT_COND_ACTION_FIELD);
                if (rsp.code == 200)
                {
                    response.ResponseStatus = AppResponseStatus.OK;
                }
                else
                {
                    response.ResponseStatus = AppResponseStatus.Failure;
                    response.ResponseMessage = rsp.message;

                    // 形成交易显示消息
                    ManageTradeResponse response2 = new ManageTradeResponse(AppWorkingFlowType.MANAGE_TRADE_DELEGATE_CREATED);
                    response2.ResponseMessage = rsp.message;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKINGFLOW_TRADE_MANAGE_TRADE_EVENT, response2);
                }
                // On success this status event is the only thing published.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKINGFLOW_TRADE_MANAGE_TRADE_EVENT, response);
            }
        }

        public void QryJallazoCondOrder(JallazoCondOrderQry fld)
        {
            if (fld == null)
            {
                return;
            }
            // Returns a different data type from the spread queries, but its code and message
            // fields are read the same way.
            JallazoCondOrderData data = jallazoTraderApi.QryCondOrder(fld);
            if (data != null)
            {
                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.QUERY_DELEGATE_SYSTEM_JALLAZO_COND_ORDER_FIELD);
                // Attached before the code check, so a failed query still hands its data object to
                // listeners.
                response.jallazoCondOrderData = data;
                if (data.code == 200)
                {
                    response.ResponseStatus = AppResponseStatus.OK;
                }
                else
                {
                    response.ResponseStatus = AppResponseStatus.Failure;
                    response.ResponseMessage = data.message;
                }
                // Queries never send a display message or a log entry, only this single event.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKINGFLOW_TRADE_MANAGE_TRADE_EVENT, response);
            }
        }
    }
}

/*
 * Turns the strategy server's callbacks into application events: a login reply, replies to add,
 * run, update, delete, query and stop requests for automatic strategy orders in three variants
 * (S21, S28 and S29), per-order status pushes, and error pushes. Native payloads arrive as IntPtr
 * and are unpacked with APIMarshalHelper.DePackageApiStruct into nullable structs. The operation
 * replies do no work of their own: each hands its arguments, a working flow type and
 * EvTPOVOrderOperate to RspOperateS07TPOVOrder. The login, status and error handlers build their
 * own response objects and publish them through AppProxyHandler.Instance.SendEvent.
 */
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.WorkingFlow4.API.stserver;
using System;
using System.Globalization;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    internal partial class StServerEventHandler
    {
        #region 登录

        /// <summary>
        /// 策略服务器登录应答
        /// </summary>
        /// <param name="rsp"></param>
        /// <param name="success"></param>
        /// <param name="msg"></param>
        public void RspSK_LogSysLogin(IntPtr rsp, bool success, string msg)
        {
            // The response is built up front but only published inside the success branch, so a
            // failed login sends no EvLogin event at all.
            ManageLoginResponse response = new ManageLoginResponse();
            if (success)
            {
                response.ResponseStatus = AppResponseStatus.Success;
                // A null result means the native pointer could not be unpacked; the event is still
                // sent as Success, just without apiLoginType, workingFlowType or loginData filled
                // in.
                stLogSysLogin? loginInfo = APIMarshalHelper.DePackageApiStruct<stLogSysLogin>(rsp);
                if (loginInfo.HasValue)
                {
                    TraceHelper.Default.Info(string.Concat("策略服务器-登录信息：", loginInfo.Value.szValue));
                    // The cast takes the numeric character code of cSys rather than the digit it
                    // shows, so the enum gets the code value of '1', '2' or '3'.
                    response.apiLoginType = (ApiLoginType)(int)loginInfo.Value.cSys;
                    // Only the system codes '1', '2' and '3' are accepted, and each maps to its
                    // own login flow type.
                    switch (loginInfo.Value.cSys)
                    {
                        case '1':
                            response.workingFlowType = AppWorkingFlowType.SKLogSysLoginSys1;
                            break;
                        case '2':
                            response.workingFlowType = AppWorkingFlowType.SKLogSysLoginSys2;
                            break;
                        case '3':
                            response.workingFlowType = AppWorkingFlowType.SKLogSysLoginSys3;
                            break;
                        default:
                            // Any other system code returns before SendEvent, so that login
                            // produces no event even though the server reported success.
                            return;
                    }
                    // szValue is a ';'-separated list of key=value items; empty segments from
                    // doubled or trailing separators are dropped before matching.
                    string[] items = loginInfo.Value.szValue.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    AppAccLoginData loginData = new AppAccLoginData();
                    foreach (string item in items)
                    {
                        // Keys are matched by substring and checked in this order, so an item
                        // containing both "IIP" and "MAC" is taken as the IP. Items that match
                        // none of the three keys are ignored.
                        if (item.Contains("IIP"))
                        {
                            // The value is element 1 of the '=' split, so any text after a second
                            // '=' is cut off. An item that matches a key but has no '=' has no
                            // element 1 and throws IndexOutOfRangeException.
                            loginData.LastLoginIPAddr = item.Split(new char[] { '=' })[1];
                        }
                        else if (item.Contains("MAC"))
                        {
                            loginData.LastLoginMacAddr = item.Split(new char[] { '=' })[1];
                        }
                        else if (item.Contains("DateTime"))
                        {
                            DateTime loginTime;
                            // The timestamp must be exactly 14 digits in yyyyMMddHHmmss form. If
                            // parsing fails, LastLoginDate and LastLoginTime are left unset rather
                            // than raising an error.
                            if (DateTime.TryParseExact(item.Split(new char[] { '=' })[1], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out loginTime))
                            {
                                // In a custom format string, '/' and ':' are the current culture's
                                // date and time separators, so the output separators depend on the
                                // machine's culture.
                                loginData.LastLoginDate = loginTime.ToString("yyyy/MM/dd");
                                loginData.LastLoginTime = loginTime.ToString("HH:mm:ss");
                            }
                        }
                    }
                    // The user id comes from szKey, not from the parsed szValue items.
                    loginData.UserId = loginInfo.Value.szKey;
                    response.loginData = loginData;
                }
                // EvLogin carries the whole response, including the workingFlowType that tells
                // receivers which of the three systems logged in.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EvLogin, response);
            }
        }
        #endregion

        #region 自动策略单

        /// <summary>
        /// 星创API
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S21_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            // Add-and-run reports the same StrategyOrderAdd flow type as a plain add, so receivers
            // cannot tell the two replies apart by flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderAdd, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S21_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            // The plain add shares StrategyOrderAdd with add-and-run above; only the id, sequence
            // id and message differ between the two replies.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderAdd, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S21_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderUpd, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S21_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderDel, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_S21_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Query replies pass null for the id and use StrategyOrderQry, the same flow type that
            // the status pushes use for each order's data.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderQry, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S21_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            // Run and stop map to StrategyOrderRun and StrategyOrderStop. All S21 replies share
            // the EvTPOVOrderOperate event type, so receivers branch on the flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderRun, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S21_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderStop, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }
        /// <summary>
        /// 更新单个自动策略单状态
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_S21_RTNAutoDebtStatus(IntPtr para)
        {
            // A status push carries one order. The struct is unpacked from the native pointer and,
            // when that works, converted into AutoDebtData.
            stAutoDebt? stAutoDebt = APIMarshalHelper.DePackageApiStruct<stAutoDebt>(para);
            // orderData stays null if unpacking fails, yet the response is still published, so
            // receivers must handle a null mOrderData.
            AutoDebtData orderData = null;
            if (stAutoDebt.HasValue)
            {
                orderData = new AutoDebtData(stAutoDebt.Value);
            }
            // The push is tagged StrategyOrderQry, the same flow type as query replies, so both
            // arrive at receivers the same way.
            ManageSkS21Response response = new ManageSkS21Response(AppWorkingFlowType.StrategyOrderQry);
            response.mOrderData = orderData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EvTPOVOrderOperate, response);
        }
        #endregion


        #region 自动策略单-追价单，锁价单和画线单


        /// <summary>
        /// 星创API(追价)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S28_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            // Each S28 reply passes exactly the same flow and event types as its S21 counterpart.
            // Nothing in the event marks the S28 variant; only the payload differs.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderAdd, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API(追价)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S28_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            // The plain add again reports StrategyOrderAdd, the same as add-and-run.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderAdd, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API(追价)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S28_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderUpd, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API(追价)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S28_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderDel, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API(追价)
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_S28_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg,bool last)
        {
            // As with S21, the query passes a null id and reports StrategyOrderQry.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderQry, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API(追价)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S28_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderRun, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API(追价)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S28_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderStop, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }
        /// <summary>
        /// 更新单个自动策略单状态(追价策略)
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_S28_RTNAutoDebtStatus(IntPtr para)
        {
            // S28 pushes unpack stAutoDebt2 instead of stAutoDebt, and a separate AutoDebtData
            // constructor overload takes that struct.
            stAutoDebt2? stAutoDebt = APIMarshalHelper.DePackageApiStruct<stAutoDebt2>(para);
            AutoDebtData orderData = null;
            if (stAutoDebt.HasValue)
            {
                orderData = new AutoDebtData(stAutoDebt.Value);
            }
            // The response type is still ManageSkS21Response with StrategyOrderQry, so S21 and S28
            // status updates reach listeners in identical form.
            ManageSkS21Response response = new ManageSkS21Response(AppWorkingFlowType.StrategyOrderQry);
            response.mOrderData = orderData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EvTPOVOrderOperate, response);
        }
        /// <summary>
        /// 星创API(锁价)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S29_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            // S29 replies use the same flow and event mapping as S21 and S28, so the variant
            // cannot be told from the event type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderAdd, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API(锁价)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S29_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderAdd, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API(锁价)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S29_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderUpd, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API(锁价)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S29_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderDel, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API(锁价)
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_S29_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // As in the other variants, the query passes a null id and uses StrategyOrderQry.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderQry, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API(锁价)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S29_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderRun, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }

        /// <summary>
        /// 星创API(锁价)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S29_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StrategyOrderStop, AppWorkingFlowEventType.EvTPOVOrderOperate);
        }
        /// <summary>
        /// 更新单个自动策略单状态(锁价策略)
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_S29_RTNAutoDebtStatus(IntPtr para)
        {
            // S29 pushes unpack stAutoDebt3, and a third AutoDebtData constructor overload takes
            // that struct.
            stAutoDebt3? stAutoDebt = APIMarshalHelper.DePackageApiStruct<stAutoDebt3>(para);
            AutoDebtData orderData = null;
            if (stAutoDebt.HasValue)
            {
                orderData = new AutoDebtData(stAutoDebt.Value);
            }
            ManageSkS21Response response = new ManageSkS21Response(AppWorkingFlowType.StrategyOrderQry);
            response.mOrderData = orderData;
            // The event is published even when unpacking failed; mOrderData is then null, as in
            // the other two status handlers.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EvTPOVOrderOperate, response);
        }
        #endregion

        #region 错误消息

        /// <summary>
        /// 策略服务器错误消息推送
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_RtnErrMsg(IntPtr para)
        {
            // The error push follows the same unpack, wrap and publish pattern as the status
            // handlers.
            stRtnErrMsg? stErrMsg = APIMarshalHelper.DePackageApiStruct<stRtnErrMsg>(para);
            SKErroMsgData msgData = null;
            if (stErrMsg.HasValue)
            {
                msgData = new SKErroMsgData(stErrMsg.Value);
            }
            // msgData may be null here when the native struct could not be unpacked.
            ManageSkEroMsgResponse response = new ManageSkEroMsgResponse(AppWorkingFlowType.SKRtnErrMsg);
            response.msgData = msgData;
            // Errors go out on their own event type, EvSKErrMsg, not on EvTPOVOrderOperate, so
            // order-operation listeners do not receive them.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EvSKErrMsg, response);
        }
        #endregion
    }
}

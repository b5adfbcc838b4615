/*
 * Turns callbacks from the strategy server API into application response objects and publishes
 * each one through AppProxyHandler.Instance.SendEvent. The login callback unmarshals a native
 * stLogSysLogin, maps its system code to a workflow type and parses its semicolon-separated text
 * into an AppAccLoginData. The S21, S28 and S29 auto-debt request callbacks carry no logic of
 * their own: each passes its arguments to RspOperateS07TPOVOrder with a fixed workflow type and
 * the S07T_ReqResult event. The status pushes unmarshal one of three struct variants into
 * AutoDebtData, and error pushes wrap stRtnErrMsg, each sent as its own event.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    internal partial class StCreditServerEventHandler
    {
        /// <summary>
        /// 登入
        /// </summary>
        /// <param name="rsp"></param>
        /// <param name="success"></param>
        /// <param name="msg"></param>
        public void RspSK_LogSysLogin(IntPtr rsp, bool success, string msg)
        {
            // The response is built before the success check, but it is only sent inside the
            // success branch, so a failed login sends no event and msg is not passed on.
            ManageLoginResponse res = new Common.RequestResponse.ManageLoginResponse();
            if (success)
            {
                res.ResponseStatus = AppResponseStatus.Successful;
                // DePackageApiStruct returns a nullable struct; when it is null, the event below
                // is still sent with a Successful status but without apiLoginType, workflowType or
                // loginData set.
                var aLogSysLogin = APIMarshalHelper.DePackageApiStruct<stLogSysLogin>(rsp);
                if (aLogSysLogin != null)
                {
                    var stLogSysLogin = aLogSysLogin.Value;
                    TraceHelper.Default.Info("策略服务器-登录信息：" + stLogSysLogin.szValue);
                    // The system code is a char, so the cast through int takes its character code
                    // as the ApiLoginType value; this happens before the switch, so it is set even
                    // for codes the switch rejects.
                    res.apiLoginType = (ApiLoginType)(int)stLogSysLogin.cSys;
                    // Only the T, K and A system codes select a workflow type; the same character
                    // comparison decides which login flow listeners see.
                    switch (stLogSysLogin.cSys)
                    {
                        case (char)API_SYS.SYS_T: // T系统
                            res.workingFlowType = AppWorkingFlowType.API_LOGIN_T;
                            break;
                        case (char)API_SYS.SYS_K: // K系统
                            res.workingFlowType = AppWorkingFlowType.API_LOGIN_K;
                            break;
                        case (char)API_SYS.SYS_A: // A系统
                            res.workingFlowType = AppWorkingFlowType.API_LOGIN_A;
                            break;
                        default:
                            // An unknown system code leaves the method entirely, so no
                            // Login_RSP_Event is raised for it, unlike the null-struct case above.
                            return;
                    }
                    // RemoveEmptyEntries drops the blanks made by doubled or trailing separators,
                    // so "IIP=x;MAC=y;;" gives exactly two items, "IIP=x" and "MAC=y".
                    string[] aLoginInfo = stLogSysLogin.szValue.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    // A fresh AppAccLoginData is filled per response; fields whose key is absent
                    // from the text keep their defaults.
                    AppAccLoginData aAccountInfo = new AppAccLoginData();
                    foreach (string aLoginItem in aLoginInfo)
                    {
                        // Keys are matched with Contains, not equality, and the first matching
                        // branch wins, so an item whose text holds both "IIP" and "MAC" anywhere
                        // is treated as the IP entry.
                        if (aLoginItem.Contains("IIP"))
                        {
                            // Split('=')[1] takes the text between the first and second '='; an
                            // item matched here with no '=' at all throws
                            // IndexOutOfRangeException, and any text after a second '=' is lost.
                            aAccountInfo.LastLoginIPAddr = aLoginItem.Split('=')[1];
                        }
                        else if (aLoginItem.Contains("MAC"))
                        {
                            aAccountInfo.LastLoginMacAddr = aLoginItem.Split('=')[1];
                        }
                        else if (aLoginItem.Contains("DateTime"))
                        {
                            DateTime aLoginDate;
                            // The value must be exactly fourteen digits in
                            // year-month-day-hour-minute-second order with invariant culture; any
                            // other form fails TryParseExact and leaves the date and time fields
                            // unset without an error.
                            if (DateTime.TryParseExact(aLoginItem.Split('=')[1], "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out aLoginDate))
                            {
                                // One parsed value is split into two display strings, for example
                                // a time of 9:30:00 gives LastLoginTime "09:30:00", with the date
                                // written with slashes in LastLoginDate.
                                aAccountInfo.LastLoginDate = aLoginDate.ToString("yyyy/MM/dd");
                                aAccountInfo.LastLoginTime = aLoginDate.ToString("HH:mm:ss");
                            }
                        }
                        else if (aLoginItem.Contains("LoginNode"))
                        {
                            //LoginNode每次登陆都会变，先不取
                        }
                    }
                    // The user id comes from szKey, not from the parsed text, so it is set even
                    // when szValue holds none of the known keys.
                    aAccountInfo.UserId = stLogSysLogin.szKey;
                    res.loginData = aAccountInfo;
                }
                //抛事件
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login_RSP_Event, res);
            }
        }

        /// <summary>
        /// 新增并执行自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S21_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            // Add-and-run, add, update, delete, run and end callbacks for every variant differ
            // only in the workflow type passed here; all share RspOperateS07TPOVOrder and the
            // S07T_ReqResult event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_ADD_AndRunAutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 新增自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S21_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            // This add callback passes S07T_S21_ADD_AndRunAutoDebt, the same workflow type as
            // RspSK_S21_AddAndRunAutoDebt.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_ADD_AndRunAutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 更新自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S21_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_UPDT_AutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 删除自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S21_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_DEL_AutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 查询自动追单请求
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_S21_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The query callback has no id argument, so null is passed as the id; comborder and
            // last are not forwarded to RspOperateS07TPOVOrder.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_QRY_AutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 启动自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S21_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            // Reports under S07T_S21_RUN_AutoDebt through the shared handler.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_RUN_AutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 终了自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S21_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            // Reports under S07T_S21_END_AutoDebt through the shared handler.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_END_AutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 自动追单状态变化消息
        /// </summary>
        /// <param name="para">IntPtr对象</param>
        public void RtnSK_S21_RTNAutoDebtStatus(IntPtr para)
        {
            // The pushed pointer is unmarshalled into the S21 struct layout; a null result leaves
            // aAutoDebt null rather than stopping the method.
            stAutoDebt? aObject = APIMarshalHelper.DePackageApiStruct<stAutoDebt>(para);
            AutoDebtData aAutoDebt = null;
            if (aObject != null)
            {
                // AutoDebtData is built from the struct value, so the event carries an application
                // object instead of the native layout.
                aAutoDebt = new AutoDebtData(aObject.Value);
            }
            // Status pushes use the QRY workflow type, so listeners receive them under
            // S07T_ReqResult the same way as query results; mOrderData is null when unmarshalling
            // failed.
            ManageSkS21Response res = new ManageSkS21Response(AppWorkingFlowType.S07T_S21_QRY_AutoDebt);
            res.mOrderData = aAutoDebt;
            //向事件调度中心发送事件
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S07T_ReqResult, res);
        }

        /// <summary>
        /// 新增并执行自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S28_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            // S28 callbacks reuse the S21 workflow types, so listeners cannot tell S21 from S28
            // replies by type alone.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_ADD_AndRunAutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 新增自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S28_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            // Like the S21 add callback, this passes the add-and-run workflow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_ADD_AndRunAutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 更新自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S28_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_UPDT_AutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 删除自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S28_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_DEL_AutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 查询自动追单请求
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_S28_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // As with S21, null is passed as the id and the native pointer is not read.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_QRY_AutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 启动自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S28_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_RUN_AutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 终了自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S28_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_END_AutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 自动追单状态变化消息
        /// </summary>
        /// <param name="para">IntPtr对象</param>
        public void RtnSK_S28_RTNAutoDebtStatus(IntPtr para)
        {
            // Same flow as the S21 status push, but the pointer is read with the stAutoDebt2
            // layout and converted by the matching AutoDebtData constructor.
            stAutoDebt2? aObject = APIMarshalHelper.DePackageApiStruct<stAutoDebt2>(para);
            AutoDebtData aAutoDebt = null;
            if (aObject != null)
            {
                aAutoDebt = new AutoDebtData(aObject.Value);
            }
            // Published with the same QRY workflow type and event as the S21 push.
            ManageSkS21Response res = new ManageSkS21Response(AppWorkingFlowType.S07T_S21_QRY_AutoDebt);
            res.mOrderData = aAutoDebt;
            //向事件调度中心发送事件
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S07T_ReqResult, res);
        }

        /// <summary>
        /// 新增并执行自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S29_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            // S29 callbacks also reuse the S21 workflow types and event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_ADD_AndRunAutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 新增自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S29_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            // Passes the add-and-run workflow type, as the S21 and S28 add callbacks do.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_ADD_AndRunAutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 更新自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S29_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_UPDT_AutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 删除自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S29_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_DEL_AutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 查询自动追单请求
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_S29_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // As with S21 and S28, null is passed as the id and the native pointer is not read.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_QRY_AutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 启动自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S29_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_RUN_AutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 终了自动追单请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S29_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07T_S21_END_AutoDebt, AppWorkingFlowEventType.S07T_ReqResult);
        }

        /// <summary>
        /// 自动追单状态变化消息
        /// </summary>
        /// <param name="para">IntPtr对象</param>
        public void RtnSK_S29_RTNAutoDebtStatus(IntPtr para)
        {
            // Same flow again with the stAutoDebt3 layout; the S21, S28 and S29 pushes differ only
            // in which struct the pointer is read as.
            stAutoDebt3? aObject = APIMarshalHelper.DePackageApiStruct<stAutoDebt3>(para);
            AutoDebtData aAutoDebt = null;
            if (aObject != null)
            {
                aAutoDebt = new AutoDebtData(aObject.Value);
            }
            // Published with the same QRY workflow type and event as the other status pushes.
            ManageSkS21Response res = new ManageSkS21Response(AppWorkingFlowType.S07T_S21_QRY_AutoDebt);
            res.mOrderData = aAutoDebt;
            //向事件调度中心发送事件
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S07T_ReqResult, res);
        }

        /// <summary>
        /// 推送错误信息
        /// </summary>
        /// <param name="para">IntPtr对象</param>
        public void RtnSK_RtnErrMsg(IntPtr para)
        {
            // Error pushes follow the status-push pattern: a null unmarshal result leaves
            // aErrorMsg null and the event is still sent.
            stRtnErrMsg? aObject = APIMarshalHelper.DePackageApiStruct<stRtnErrMsg>(para);
            SKErroMsgData aErrorMsg = null;
            if (aObject != null)
            {
                aErrorMsg = new SKErroMsgData(aObject.Value);
            }
            // Unlike the auto-debt replies, errors go out under API_RTNErrMsg and the separate
            // SK_ErrMsg_Event, so error listeners do not receive S07T_ReqResult traffic.
            ManageSkEroMsgResponse res = new ManageSkEroMsgResponse(AppWorkingFlowType.API_RTNErrMsg);
            res.msgData = aErrorMsg;
            //向事件调度中心发送事件
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_ErrMsg_Event, res);
        }
    }
}

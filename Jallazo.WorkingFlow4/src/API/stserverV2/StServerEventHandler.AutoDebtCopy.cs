/*
 * Converts server callbacks into response objects and publishes each through
 * AppProxyHandler.Instance.SendEvent. The login callback unpacks a native stLogSysLogin struct,
 * picks a working-flow type from its cSys character and parses a semicolon-separated key=value
 * string into AppAccLoginData. The S21, S28 and S29 auto-debt acknowledgements all forward to
 * RspOperateS07TPOVOrder with one flow type per operation and the STS_S21 event, so the three
 * series reach listeners in the same shape. The status and error pushes each unpack one native
 * struct, wrap it in a data object and send it even when unpacking yields nothing.
 */
using System;
using System.Linq;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common.RequestResponse;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    internal partial class StServerEventHandler
    {
        /// <summary>
        /// Publishes an STS_LOGIN event only when success is true, so a failed login sends nothing.
        /// If the struct can't be unpacked, the event still goes out with status Success but
        /// without login data.
        /// </summary>
        public void RspSK_LogSysLogin(IntPtr rsp, bool success, string msg)
        {
            var rsp2 = new ManageLoginResponse();
            if (success)
            {
                rsp2.ResponseStatus = AppResponseStatus.Success;
                // DePackageApiStruct returns a nullable struct read from the native pointer, and
                // the null check below guards every use of its Value.
                var stLogSysLogin = APIMarshalHelper.DePackageApiStruct<stLogSysLogin>(rsp);
                if (stLogSysLogin != null)
                {
                    TraceHelper.Default.Info("策略服务器-登录信息："+stLogSysLogin.Value.szValue);
                    // The cast takes the numeric code of the character, so '1' becomes
                    // ApiLoginType value 49, not 1.
                    rsp2.apiLoginType = (ApiLoginType)(stLogSysLogin.Value.cSys);
                    // Any cSys other than '1', '2' or '3' returns here, so no login event is sent
                    // for it.
                    switch(stLogSysLogin.Value.cSys)
                    {
                        case '1':
                            rsp2.workingFlowType = AppWorkingFlowType.SERVER_LOGIN;
                            break;
                        case '2':
                            rsp2.workingFlowType = AppWorkingFlowType.SERVER_LOGIN7;
                            break;
                        case '3':
                            rsp2.workingFlowType = AppWorkingFlowType.SERVER_LOGIN8;
                            break;
                        default:
                            return;
                    }
                    // Empty pieces from doubled or trailing semicolons are dropped, so
                    // "IIP=a;;MAC=b;" yields two entries.
                    string[] arrStrRsp = stLogSysLogin.Value.szValue.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    AppAccLoginData loginData = new AppAccLoginData();
                    foreach (var sValue in arrStrRsp)
                    {
                        // Matching uses Contains, and the first hit wins in the order IIP, MAC,
                        // DateTime. An entry whose text holds more than one key goes to the
                        // earliest branch, and entries matching none are skipped.
                        if (sValue.Contains("IIP"))   //IP
                        {
                            // Splitting on '=' and taking index 1 keeps only the text between the
                            // first and second '='. For example, "IIP=a" gives "a" and "IIP=a=b"
                            // also gives "a".
                            loginData.LastLoginIPAddr = sValue.Split(new char[] { '=' })[1];
                        }
                        else if (sValue.Contains("MAC"))
                        {
                            loginData.LastLoginMacAddr = sValue.Split(new char[] { '=' })[1];
                        }
                        else if (sValue.Contains("DateTime"))
                        {
                            DateTime time = new DateTime();
                            // The value must match yyyyMMddHHmmss exactly, with 14 digits under
                            // the invariant culture. If parsing fails, date and time stay unset
                            // and no error is raised.
                            if(DateTime.TryParseExact(sValue.Split(new char[] { '=' })[1], "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None,out time))
                            {
                                // On success, a value ending in 090507 is stored as time
                                // "09:05:07", and the date part is rewritten with slashes.
                                loginData.LastLoginDate = time.ToString("yyyy/MM/dd");
                                loginData.LastLoginTime = time.ToString("HH:mm:ss");
                            }
                        }
                    }
                    // UserId comes from szKey rather than from the parsed key=value string.
                    loginData.UserId = stLogSysLogin.Value.szKey;
                    rsp2.loginData = loginData;
                }
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.STS_LOGIN, rsp2);
            }
        }

        /// <summary>
        /// Each S21 acknowledgement delegates to RspOperateS07TPOVOrder, passing the flow type that
        /// names the operation and the shared STS_S21 event.
        /// </summary>
        public void RspSK_S21_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_ADDANDRUN_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }

        /// <summary>
        /// Uses the same SERVER_S21_ADDANDRUN_AUTODEBT flow type as the add-and-run reply, so
        /// listeners can't tell a plain add from an add-and-run by flow type.
        /// </summary>
        public void RspSK_S21_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_ADDANDRUN_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }

        public void RspSK_S21_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_UPT_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }

        public void RspSK_S21_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_DEL_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }

        /// <summary>
        /// Passes null in place of an id, unlike the other S21 handlers.
        /// </summary>
        public void RspSK_S21_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_QRY_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }

        public void RspSK_S21_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_RUN_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }

        public void RspSK_S21_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_END_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }

        /// <summary>
        /// Unpacks a pushed stAutoDebt status into AutoDebtData and publishes it on STS_S21, tagged
        /// as a query result. If unpacking yields null, the event is still sent with mOrderData
        /// null, so listeners must handle that case.
        /// </summary>
        public void RtnSK_S21_RTNAutoDebtStatus(IntPtr para)
        {
            AutoDebtData debtdata = null;
            var stmsg = APIMarshalHelper.DePackageApiStruct<stAutoDebt>(para);
            if (stmsg != null)
            {
                debtdata = new AutoDebtData(stmsg.Value);
            }
            var rsp = new ManageSkS21Response(AppWorkingFlowType.SERVER_S21_QRY_AUTODEBT);
            rsp.mOrderData = debtdata;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.STS_S21, rsp);
        }

        /// <summary>
        /// S28 replies map one for one onto the same S21 flow types and STS_S21 event as the S21
        /// handlers.
        /// </summary>
        public void RspSK_S28_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_ADDANDRUN_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }
        public void RspSK_S28_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_ADDANDRUN_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }
        public void RspSK_S28_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_UPT_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }
        public void RspSK_S28_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_DEL_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }
        /// <summary>
        /// Passes null in place of an id, matching the S21 query handler.
        /// </summary>
        public void RspSK_S28_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_QRY_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }
        public void RspSK_S28_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_RUN_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }
        public void RspSK_S28_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_END_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }

        /// <summary>
        /// Works like the S21 status push but unpacks stAutoDebt2. Once sent, the result carries
        /// the same flow type and event as an S21 push.
        /// </summary>
        public void RtnSK_S28_RTNAutoDebtStatus(IntPtr para)
        {
            AutoDebtData debtdata = null;
            var stmsg = APIMarshalHelper.DePackageApiStruct<stAutoDebt2>(para);
            if (stmsg != null)
            {
                debtdata = new AutoDebtData(stmsg.Value);
            }
            var rsp = new ManageSkS21Response(AppWorkingFlowType.SERVER_S21_QRY_AUTODEBT);
            rsp.mOrderData = debtdata;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.STS_S21, rsp);
        }

        /// <summary>
        /// S29 replies, like the S28 ones, reuse the S21 flow types and the STS_S21 event.
        /// </summary>
        public void RspSK_S29_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_ADDANDRUN_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }
        public void RspSK_S29_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_ADDANDRUN_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }

        public void RspSK_S29_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_UPT_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }

        public void RspSK_S29_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_DEL_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }

        /// <summary>
        /// Passes null in place of an id, matching the other query handlers.
        /// </summary>
        public void RspSK_S29_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_QRY_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }

        public void RspSK_S29_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_RUN_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }
        public void RspSK_S29_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SERVER_S21_END_AUTODEBT, AppWorkingFlowEventType.STS_S21);
        }

        /// <summary>
        /// Unpacks stAutoDebt3 with the same null handling as the other status pushes, and tags the
        /// result as an S21 query response.
        /// </summary>
        public void RtnSK_S29_RTNAutoDebtStatus(IntPtr para)
        {
            AutoDebtData debtdata = null;
            var stmsg = APIMarshalHelper.DePackageApiStruct<stAutoDebt3>(para);
            if (stmsg != null)
            {
                debtdata = new AutoDebtData(stmsg.Value);
            }
            var rsp = new ManageSkS21Response(AppWorkingFlowType.SERVER_S21_QRY_AUTODEBT);
            rsp.mOrderData = debtdata;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.STS_S21, rsp);
        }

        /// <summary>
        /// Wraps a pushed stRtnErrMsg in SKErroMsgData and sends it on STS_RTN_RSP_MSG with flow
        /// type SERVER_ERO_MSG. A failed unpack still sends the response with msgData null.
        /// </summary>
        public void RtnSK_RtnErrMsg(IntPtr para)
        {
            SKErroMsgData errormsg01 = null;
            var stmsg = APIMarshalHelper.DePackageApiStruct<stRtnErrMsg>(para);
            if (stmsg != null)
            {
                errormsg01 = new SKErroMsgData(stmsg.Value);
            }
            var rsp = new ManageSkEroMsgResponse(AppWorkingFlowType.SERVER_ERO_MSG);
            rsp.msgData = errormsg01;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.STS_RTN_RSP_MSG, rsp);
        }


    }
}

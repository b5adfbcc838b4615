/*
 * Turns callbacks from a native credit-server API into application responses and raises them
 * through AppProxyHandler.Instance.SendEvent. The login callback reads a server-type character and
 * a ';'-separated list of key=value pairs into an AppAccLoginData record. The auto-debt callbacks
 * for the S21, S28 and S29 sets differ only in the struct they unpack (stAutoDebt, stAutoDebt2,
 * stAutoDebt3); all of them report under the CreditS21 event. Plain operation results go through
 * RspOperateS07TPOVOrder, while query records and status pushes are wrapped in a
 * ManageSkS21Response tagged CreditCloseCancel.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Globalization;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    internal partial class StCreditServerEventHandler
    {
        /// <summary>
        /// Sends one LoadHqLinkState event only when success is true; a failed login raises
        /// nothing. If the struct cannot be unpacked, the event still goes out with Succeeded
        /// status but no login data.
        /// </summary>
        public void RspSK_LogSysLogin(IntPtr rsp, bool success, string msg)
        {
            ManageLoginResponse mA06LoginResponse = new ManageLoginResponse();
            if (success)
            {
                mA06LoginResponse.ResponseStatus = AppResponseStatus.Succeeded;

                stLogSysLogin? loginFromServer_ForSession = APIMarshalHelper.DePackageApiStruct<stLogSysLogin>(rsp);
                if (loginFromServer_ForSession.HasValue)
                {
                    //Status表示服务器类型(1#认购服务器；2#申赎服务器；3#风控服务器)
                    //Value字段是以；分割的多元列表，其中包括IIP、DateTime、MAC、LoginMode、LoginNode，用=分割的字符串
                    TraceHelper.Default.Info("策略服务器-登录信息：" + loginFromServer_ForSession.Value.szValue);

                    // Casting the character gives the enum its character code, so cSys '1' becomes
                    // value 49, not 1.
                    mA06LoginResponse.apiLoginType = (ApiLoginType)loginFromServer_ForSession.Value.cSys;
                    switch (loginFromServer_ForSession.Value.cSys)
                    {
                        case '1':
                            mA06LoginResponse.workingFlowType = AppWorkingFlowType.CreditServerLoaded;
                            break;
                        case '2':
                            mA06LoginResponse.workingFlowType = AppWorkingFlowType.CreditRedeemServerLoaded;
                            break;
                        case '3':
                            mA06LoginResponse.workingFlowType = AppWorkingFlowType.RiskServerLoaded;
                            break;
                        default:
                            // An unknown server type leaves the method before any event is sent,
                            // so listeners hear nothing for that login.
                            return;
                    }

                    // RemoveEmptyEntries drops the empty piece left by a trailing ';' or by
                    // doubled separators, so the loop sees only real pairs.
                    string[] values = loginFromServer_ForSession.Value.szValue.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    AppAccLoginData accDataCache_FroServer = new AppAccLoginData();
                    foreach (string str in values)
                    {
                        // Keys are found with Contains, not by exact name, and are tested in the
                        // order IIP, MAC, DateTime, LoginNode. A piece is handled by the first key
                        // it contains. Pieces matching no key, such as LoginMode, are skipped.
                        if (str.Contains("IIP"))
                        {
                            // Index [1] keeps only the text between the first and second '='. A
                            // matched piece with no '=' makes this index throw
                            // IndexOutOfRangeException.
                            accDataCache_FroServer.LastLoginIPAddr = str.Split('=')[1];
                        }
                        else if (str.Contains("MAC"))
                        {
                            accDataCache_FroServer.LastLoginMacAddr = str.Split('=')[1];
                        }
                        else if (str.Contains("DateTime"))
                        {
                            DateTime loginDate;
                            // The server value must be exactly fourteen digits in yyyyMMddHHmmss
                            // form. For example, a value ending in 093005 gives LastLoginTime
                            // "09:30:05". If parsing fails, the date and time fields stay unset
                            // and no error is raised.
                            if (DateTime.TryParseExact(str.Split('=')[1], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out loginDate))
                            {
                                accDataCache_FroServer.LastLoginDate = loginDate.ToString("yyyy/MM/dd");
                                accDataCache_FroServer.LastLoginTime = loginDate.ToString("HH:mm:ss");
                            }
                        }
                        else if (str.Contains("LoginNode"))
                        {
                        }
                    }

                    // The user id comes from szKey, not from the ';'-separated value list.
                    accDataCache_FroServer.UserId = loginFromServer_ForSession.Value.szKey;
                    mA06LoginResponse.loginData = accDataCache_FroServer;
                }

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LoadHqLinkState, mA06LoginResponse);
            }
        }

        #region 自动债券T0

        /// <summary>
        /// Add-and-run reports under CreditAutoDebtAdd, the same kind as a plain add, so listeners
        /// cannot tell the two apart.
        /// </summary>
        public void RspSK_S21_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtAdd, AppWorkingFlowEventType.CreditS21);
        }

        public void RspSK_S21_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtAdd, AppWorkingFlowEventType.CreditS21);
        }
        public void RspSK_S21_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtUpt, AppWorkingFlowEventType.CreditS21);
        }
        public void RspSK_S21_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtDel, AppWorkingFlowEventType.CreditS21);
        }
        /// <summary>
        /// The query reports under CreditCloseCancel with a null id. The comborder record is sent
        /// as a CreditS21 event; the last flag is not passed on.
        /// </summary>
        public void RspSK_S21_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            stAutoDebt? qryOrder = APIMarshalHelper.DePackageApiStruct<stAutoDebt>(comborder);
            // Each query callback carries at most one record. The record event is raised before
            // the completion response below, so a listener receives the data first.
            if (qryOrder.HasValue)
            {
                ManageSkS21Response mQryRsp = new ManageSkS21Response(AppWorkingFlowType.CreditCloseCancel);
                mQryRsp.mOrderData = new AutoDebtData(qryOrder.Value);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditS21, mQryRsp);
            }
            // This runs whether or not a record was unpacked. It gives the completion result for
            // every query callback, including the last one.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.CreditCloseCancel, AppWorkingFlowEventType.CreditS21);
        }
        public void RspSK_S21_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtRun, AppWorkingFlowEventType.CreditS21);
        }

        public void RspSK_S21_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtEnd, AppWorkingFlowEventType.CreditS21);
        }

        //状态回馈
        public void RtnSK_S21_RTNAutoDebtStatus(IntPtr para)
        {
            // Status pushes carry no success flag or sequence id. They are always forwarded as a
            // CreditCloseCancel response.
            stAutoDebt? cancelOrderStatus = APIMarshalHelper.DePackageApiStruct<stAutoDebt>(para);
            AutoDebtData mAskAndBidInfo = null;
            if (cancelOrderStatus.HasValue)
            {
                mAskAndBidInfo = new AutoDebtData(cancelOrderStatus.Value);
            }

            ManageSkS21Response mStOV07 = new ManageSkS21Response(AppWorkingFlowType.CreditCloseCancel);
            // When unpacking fails, mOrderData is null but the event is still sent, so listeners
            // must handle a null order.
            mStOV07.mOrderData = mAskAndBidInfo;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditS21, mStOV07);
        }

        /// <summary>
        /// The S28 set repeats the S21 mapping exactly but unpacks stAutoDebt2. Its results still
        /// go out under CreditS21.
        /// </summary>
        public void RspSK_S28_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtAdd, AppWorkingFlowEventType.CreditS21);
        }

        public void RspSK_S28_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtAdd, AppWorkingFlowEventType.CreditS21);
        }
        public void RspSK_S28_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtUpt, AppWorkingFlowEventType.CreditS21);
        }
        public void RspSK_S28_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtDel, AppWorkingFlowEventType.CreditS21);
        }
        /// <summary>
        /// This follows the same record-then-completion order as the S21 query, with a null id and
        /// the last flag unused.
        /// </summary>
        public void RspSK_S28_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            stAutoDebt2? qryOrder = APIMarshalHelper.DePackageApiStruct<stAutoDebt2>(comborder);
            if (qryOrder.HasValue)
            {
                ManageSkS21Response mQryRsp = new ManageSkS21Response(AppWorkingFlowType.CreditCloseCancel);
                mQryRsp.mOrderData = new AutoDebtData(qryOrder.Value);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditS21, mQryRsp);
            }
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.CreditCloseCancel, AppWorkingFlowEventType.CreditS21);
        }
        public void RspSK_S28_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtRun, AppWorkingFlowEventType.CreditS21);
        }

        public void RspSK_S28_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtEnd, AppWorkingFlowEventType.CreditS21);
        }

        //状态回馈
        public void RtnSK_S28_RTNAutoDebtStatus(IntPtr para)
        {
            // A failed unpack again sends a response whose mOrderData is null.
            stAutoDebt2? cancelOrderStatus = APIMarshalHelper.DePackageApiStruct<stAutoDebt2>(para);
            AutoDebtData mAskAndBidInfo = null;
            if (cancelOrderStatus.HasValue)
            {
                mAskAndBidInfo = new AutoDebtData(cancelOrderStatus.Value);
            }

            ManageSkS21Response mStOV07 = new ManageSkS21Response(AppWorkingFlowType.CreditCloseCancel);
            mStOV07.mOrderData = mAskAndBidInfo;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditS21, mStOV07);
        }

        /// <summary>
        /// The S29 set repeats the same mapping with stAutoDebt3 and still reports under CreditS21.
        /// </summary>
        public void RspSK_S29_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtAdd, AppWorkingFlowEventType.CreditS21);
        }

        public void RspSK_S29_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtAdd, AppWorkingFlowEventType.CreditS21);
        }
        public void RspSK_S29_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtUpt, AppWorkingFlowEventType.CreditS21);
        }
        public void RspSK_S29_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtDel, AppWorkingFlowEventType.CreditS21);
        }
        /// <summary>
        /// One stAutoDebt3 record is sent first, then the completion result with a null id.
        /// </summary>
        public void RspSK_S29_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            stAutoDebt3? qryOrder = APIMarshalHelper.DePackageApiStruct<stAutoDebt3>(comborder);
            if (qryOrder.HasValue)
            {
                ManageSkS21Response mQryRsp = new ManageSkS21Response(AppWorkingFlowType.CreditCloseCancel);
                mQryRsp.mOrderData = new AutoDebtData(qryOrder.Value);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditS21, mQryRsp);
            }
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.CreditCloseCancel, AppWorkingFlowEventType.CreditS21);
        }
        public void RspSK_S29_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtRun, AppWorkingFlowEventType.CreditS21);
        }

        public void RspSK_S29_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CreditAutoDebtEnd, AppWorkingFlowEventType.CreditS21);
        }

        //状态回馈
        public void RtnSK_S29_RTNAutoDebtStatus(IntPtr para)
        {
            // This matches the S21 and S28 status pushes. An event is raised even when no record
            // could be unpacked.
            stAutoDebt3? cancelOrderStatus = APIMarshalHelper.DePackageApiStruct<stAutoDebt3>(para);
            AutoDebtData mAskAndBidInfo = null;
            if (cancelOrderStatus.HasValue)
            {
                mAskAndBidInfo = new AutoDebtData(cancelOrderStatus.Value);
            }

            ManageSkS21Response mStOV07 = new ManageSkS21Response(AppWorkingFlowType.CreditCloseCancel);
            mStOV07.mOrderData = mAskAndBidInfo;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditS21, mStOV07);
        }
        #endregion

        //警告信息反馈
        public void RtnSK_RtnErrMsg(IntPtr para)
        {
            // Error-message pushes follow the same pattern under CreditErrMsg. If the struct
            // cannot be unpacked, msgData is null and the event is still raised.
            stRtnErrMsg? cancelOrderStatus = APIMarshalHelper.DePackageApiStruct<stRtnErrMsg>(para);
            SKErroMsgData mAskAndBidInfo = null;
            if (cancelOrderStatus.HasValue)
            {
                mAskAndBidInfo = new SKErroMsgData(cancelOrderStatus.Value);
            }

            ManageSkEroMsgResponse mStOV07 = new ManageSkEroMsgResponse(AppWorkingFlowType.CreditErrMsg);
            mStOV07.msgData = mAskAndBidInfo;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditErrMsg, mStOV07);
        }
    }
}

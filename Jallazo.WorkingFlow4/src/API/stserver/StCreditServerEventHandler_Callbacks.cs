/*
 * Handles the credit strategy server's callbacks. Operation results (id, success flag, sequence
 * id, message) become ManageSkS05Response, ManageSkS07Response or ManageSkUserDefMsgResponse
 * objects, which are sent on an AppWorkingFlowEventType channel through AppProxyHandler or
 * AppProxy, either directly or through the shared RspOperateS07TPOVOrder helper. Most query and
 * status-push callbacks get a native pointer, unpack it with APIMarshalHelper.DePackageApiStruct
 * and wrap the order in S05CombOrderData, which is null when unpacking gives nothing. The login
 * and logout overrides forward requests to StCreditServerUtility. RspSK_LogSysLogin parses the
 * login info string into AppAccLoginData. RspSK_QryUserDefineMsg rebuilds stored condition orders
 * from delimited strings with the two Makeup helpers and deletes combination orders that were not
 * inserted on the current trading date.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Jallazo.WorkingFlow4.API.stserver
{
    // 信用策略服务端的其余回调：与 StServerEventHandler 是同一套回调，按本处理器改写（服务端接口 StCreditServerUtility）
    partial class StCreditServerEventHandler : StServerEventHandlerBase
    {
        /// <summary>
        /// Stock login is passed to StCreditServerUtility.ReqSK_LoginStock with every argument
        /// unchanged, and that call's int result becomes this override's result.
        /// </summary>
        protected override int ReqLoginStock(string node, CTORATstpReqUserLoginField fld, string pushtradeaddress, char addresstype, int sequenceid)
            => StCreditServerUtility.ReqSK_LoginStock(node, fld, pushtradeaddress, addresstype, sequenceid);
        /// <summary>
        /// Margin login takes the same route through ReqSK_LoginMargin, again returning the
        /// utility's result as is.
        /// </summary>
        protected override int ReqLoginMargin(string node, CTORATstpReqUserLoginField fld, string pushtradeaddress, char addresstype, int sequenceid)
            => StCreditServerUtility.ReqSK_LoginMargin(node, fld, pushtradeaddress, addresstype, sequenceid);
        /// <summary>
        /// Both logout overrides forward only the node and sequence id and return whatever the
        /// utility returns.
        /// </summary>
        protected override int ReqLogoutStock(string node, int sequenceid) => StCreditServerUtility.ReqSK_LogoutStock(node, sequenceid);
        protected override int ReqLogoutMargin(string node, int sequenceid) => StCreditServerUtility.ReqSK_LogoutMargin(node, sequenceid);

        /// <summary>
        /// 仿真（UAT）节点下，信用报单的用户号改用信用投资者账号
        /// </summary>
        public bool IsUatIrrEntrustWay()
        {
            // The null test comes first, so this returns false rather than throwing when no
            // current credit node has been set.
            return curCrtNode != null && curCrtNode.simulatedEnv;
        }

        /// <summary>
        /// 快速通道初始化完成后查询快速条件单
        /// </summary>
        private void TryQryCreditFastCondOrders()
        {
            // With no current credit node there is no node id to query, so nothing is sent.
            // Otherwise the node id string and a fresh id from SequenceManager.Instance.NextSkId
            // go to the fast condition-order query.
            if (curCrtNode != null)
                StCreditServerUtility.ReqSK_S33_QryCondOrder_Fast(curCrtNode.nodeIdStr, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// Copies the id, flag, sequence id and message into a response typed
        /// SK_Rsp_AddUserDefineMsg and sends it on the UserDefineMsg event. The delete and update
        /// callbacks build the same response and differ only in the working-flow type.
        /// </summary>
        public void RspSK_AddUserDefineMsg(string id, bool success, int sequenceid, string msg)
        {
            ManageSkUserDefMsgResponse x = new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_Rsp_AddUserDefineMsg);
            x.OprtSequenceId = sequenceid;
            x.OprtSuccess = success;
            x.OprtErrMsg = msg;
            x.OprtId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.UserDefineMsg, x);
        }

        /// <summary>
        /// Same shape as the add result, typed SK_Rsp_DelUserDefineMsg, so receivers on
        /// UserDefineMsg tell add, delete and update apart only by that type.
        /// </summary>
        public void RspSK_DelUserDefineMsg(string id, bool success, int sequenceid, string msg)
        {
            ManageSkUserDefMsgResponse x = new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_Rsp_DelUserDefineMsg);
            x.OprtSequenceId = sequenceid;
            x.OprtSuccess = success;
            x.OprtErrMsg = msg;
            x.OprtId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.UserDefineMsg, x);
        }

        /// <summary>
        /// A failed login sends nothing. A successful one sends a single StAccount event, unless
        /// the unpacked cSys is not '1', '2' or '3', in which case the method returns before
        /// sending.
        /// </summary>
        public void RspSK_LogSysLogin(IntPtr rsp, bool success, string msg)
        {
            ManageLoginResponse mr = new ManageLoginResponse();

            if (success)
            {
                mr.ResponseStatus = AppResponseStatus.OperationSucceeded;
                // The result is a nullable struct. When it has no value the event below is still
                // sent, carrying only the OperationSucceeded status and no login type or data.
                stLogSysLogin? rspLogin = APIMarshalHelper.DePackageApiStruct<stLogSysLogin>(rsp);
                if (rspLogin.HasValue)
                {
                    // The raw info string is logged before cSys is checked, so it is logged even
                    // for a system code that ends up sending no event.
                    TraceHelper.Default.Info("策略服务器-登录信息：" + rspLogin.Value.szValue);
                    // The login type is cast from the raw cSys character before the switch checks
                    // that character.
                    mr.apiLoginType = (ApiLoginType) rspLogin.Value.cSys;
                    // Maps '1' to Login_Stock, '2' to Login_Credit and '3' to Login_Future; any
                    // other character returns at once, so the caller gets no StAccount event.
                    switch (rspLogin.Value.cSys)
                    {
                        case '1':
                            mr.workingFlowType = AppWorkingFlowType.Login_Stock;
                            break;
                        case '2':
                            mr.workingFlowType = AppWorkingFlowType.Login_Credit;
                            break;
                        case '3':
                            mr.workingFlowType = AppWorkingFlowType.Login_Future;
                            break;
                        default:
                            return;
                    }

                    // szValue is a ';'-separated list of key=value items. RemoveEmptyEntries drops
                    // the empty pieces left by doubled or trailing separators, so they never reach
                    // the key checks.
                    string[] sRspInfo = rspLogin.Value.szValue.Split(new char[] {';'},
                        StringSplitOptions.RemoveEmptyEntries);
                    AppAccLoginData loginData = new AppAccLoginData();
                    foreach (string item in sRspInfo)
                    {
                        // Keys are matched by substring and in this order, so an item containing
                        // IIP is taken as the IP address even if it also contains MAC or DateTime.
                        // The stored value is the text between the first and second '='.
                        if (item.Contains("IIP"))
                        {
                            loginData.LastLoginIPAddr = item.Split('=')[1];
                        }
                        else if (item.Contains("MAC"))
                        {
                            loginData.LastLoginMacAddr = item.Split('=')[1];
                        }
                        else if (item.Contains("DateTime"))
                        {
                            DateTime parsedTime;
                            // The value must match yyyyMMddHHmmss exactly under the invariant
                            // culture. If it does not parse, LastLoginDate and LastLoginTime are
                            // left unset and the rest of the login data is still sent.
                            if (DateTime.TryParseExact(item.Split('=')[1], "yyyyMMddHHmmss",
                                System.Globalization.CultureInfo.InvariantCulture,
                                System.Globalization.DateTimeStyles.None, out parsedTime))
                            {
                                // The timestamp is split into two display strings, yyyy/MM/dd and
                                // HH:mm:ss; in a custom format the '/' is the current culture's
                                // date separator.
                                loginData.LastLoginDate = parsedTime.ToString("yyyy/MM/dd");
                                loginData.LastLoginTime = parsedTime.ToString("HH:mm:ss");
                            }
                        }
                    }

                    // szKey of the login record becomes the user id; it is set after the item
                    // loop, whatever items were found.
                    loginData.UserId = rspLogin.Value.szKey;
                    mr.loginData = loginData;
                }

                // Sits inside the success branch, so the account event goes out whether or not the
                // struct unpacked, but never for a failed login.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StAccount, mr);
            }
        }

        /// <summary>
        /// Each call carries one stored user-defined message, and its szKey chooses how szValue is
        /// decoded. A failed call, a pointer that unpacks to nothing or an unknown key sends no
        /// event. The last flag is forwarded so the receiver can tell when the query batch is
        /// complete.
        /// </summary>
        public void RspSK_QryUserDefineMsg(IntPtr para, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                stUserDefineMsg? defMsg = APIMarshalHelper.DePackageApiStruct<stUserDefineMsg>(para);
                if (defMsg.HasValue)
                {
                    switch (defMsg.Value.szKey)
                    {
                        // skcondition values are '#'-separated and must have exactly eight fields;
                        // an empty value or any other field count is skipped with no event.
                        case "skcondition":
                            string tmp = defMsg.Value.szValue;
                            if (!String.IsNullOrEmpty(tmp))
                            {
                                string[] tmpDefMsg = tmp.Split('#');
                                if (tmpDefMsg.Length == 8)
                                {
                                    // MakeupSkCondOrder reads fields 0 to 4 and 7. Field 5 (type
                                    // text) and field 6 (registration date) are handled here, and
                                    // the server-side id is attached after the order is built.
                                    stCondOrder stCondOrder = MakeupSkCondOrder(tmpDefMsg);
                                    stCondOrder.szCondOrderID = defMsg.Value.szID;
                                    // When field 0 is not eight characters long, MakeupSkCondOrder
                                    // returns without setting szSecurityID, so the entry is
                                    // dropped here instead of being reported.
                                    if (string.IsNullOrEmpty(stCondOrder.szSecurityID))
                                    {
                                        break;
                                    }
                                    ManageSkUserDefMsgResponse x =
                                        new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_Rsp_QryUserDefineMsg);

                                    S09CondOrderData stockCondOrder = new S09CondOrderData(stCondOrder);
                                    // Field 6 must be an eight-digit yyyyMMdd date. ParseExact
                                    // throws on anything else, and nothing in this method catches
                                    // it.
                                    DateTime regData = DateTime.ParseExact(tmpDefMsg[6], "yyyyMMdd",
                                        System.Globalization.CultureInfo.CurrentCulture);
                                    stockCondOrder.szregData = regData;
                                    stockCondOrder.szSKType = tmpDefMsg[5];

                                    x.StockCondOrder = stockCondOrder;
                                    x.IsLast = last;
                                    // StockBuyNow tags these single-stock condition orders for
                                    // receivers on UserDefineMsg.
                                    x.SKType = SKUserDefMsgType.StockBuyNow;


                                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.UserDefineMsg, x);
                                }
                            }

                            break;
                        // stkcomb values are '|'-separated fields in the order
                        // MakeupSkCombCondOrder expects; an empty value is skipped without an
                        // event.
                        case "stkcomb":
                            string tmp3 = defMsg.Value.szValue;
                            if (String.IsNullOrEmpty(tmp3))
                            {
                                break;
                            }
                            string[] tmpDefMsgStkComb = tmp3.Split('|');
                            if (tmpDefMsgStkComb.Length == 0)
                            {
                                break;
                            }

                            AppCombCondOrderData combCondOrder = MakeupSkCombCondOrder(tmpDefMsgStkComb);
                            combCondOrder.SzCondOrderID = defMsg.Value.szID;
                            combCondOrder.AssetType = AppAssetType.StockCombCondOrder; //股票

                            // The reference day is Global.TradingDate, or today's yyyyMMdd when
                            // that is empty. An order inserted on any other day is deleted on the
                            // server by sending a delete request built from the original message
                            // fields. The method then returns without reporting it, so the
                            // receiver never sees that entry or its last flag.
                            if (combCondOrder.InsertDate != (!String.IsNullOrEmpty(Global.TradingDate)
                                ? Global.TradingDate
                                : DateTime.Now.ToString("yyyyMMdd")))
                            {
                                ManageSKUserDefRequest DelCondOrderReq =
                                    new ManageSKUserDefRequest(AppWorkingFlowType.SK_Rsp_DelUserDefineMsg);
                                DelCondOrderReq.UserMsgFld = defMsg.Value;
                                AppProxyHandler.Instance.ManageSkUserDefMsg(DelCondOrderReq);
                                return;
                            }

                            // Without a recorded stock login time the running check cannot be
                            // made, so the entry is not reported at all.
                            if (Global.SkStockLoginTime == null) return;

                            DateTime skStockLgTime;
                            // Both values are parsed as HHmmss with no date, so they carry the
                            // same date part and compare as times of day; a failed TryParseExact
                            // leaves DateTime.MinValue in the out variable.
                            DateTime.TryParseExact(Global.SkStockLoginTime, "HHmmss",
                                System.Globalization.CultureInfo.InvariantCulture,
                                System.Globalization.DateTimeStyles.None, out skStockLgTime);
                            DateTime runtime;
                            DateTime.TryParseExact(combCondOrder.RunTime, "HHmmss",
                                System.Globalization.CultureInfo.InvariantCulture,
                                System.Globalization.DateTimeStyles.AdjustToUniversal, out runtime);
                            // A running order whose run time is earlier than the login time gets
                            // status '2'. For example, login 093000 against run time 091500
                            // compares 09:30 > 09:15, so the status is set. An unparsable run time
                            // becomes MinValue and counts as earlier than any parsed login time.
                            if (skStockLgTime > runtime && combCondOrder.IsRunning())
                            {
                                combCondOrder.Status = '2';
                            }

                            ManageSkUserDefMsgResponse x_stkcomb =
                                new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_Rsp_QryUserDefineMsg);

                            x_stkcomb.CombCondOrder = combCondOrder;
                            x_stkcomb.IsLast = last;
                            // Stk marks the entry as a stock combination order for receivers on
                            // the UserDefineMsg event.
                            x_stkcomb.SKType = SKUserDefMsgType.Stk;

                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.UserDefineMsg, x_stkcomb);

                            break;
                        // Credit combination orders follow the same date, delete and
                        // running-status steps as stkcomb, but use Global.SkCreditLoginTime and
                        // the CreditCombCondOrder asset type.
                        case "crtcomb":
                            string tmp2 = defMsg.Value.szValue;
                            if (!String.IsNullOrEmpty(tmp2))
                            {
                                string[] tmpDefMsg2 = tmp2.Split('|');
                                if (tmpDefMsg2.Length != 0)
                                {
                                    AppCombCondOrderData combCondOrder2 = MakeupSkCombCondOrder(tmpDefMsg2);
                                    combCondOrder2.SzCondOrderID = defMsg.Value.szID;
                                    combCondOrder2.AssetType = AppAssetType.CreditCombCondOrder; //信用

                                    if (combCondOrder2.InsertDate != (!String.IsNullOrEmpty(Global.TradingDate)
                                        ? Global.TradingDate
                                        : DateTime.Now.ToString("yyyyMMdd")))
                                    {
                                        ManageSKUserDefRequest DelCondOrderReq2 =
                                            new ManageSKUserDefRequest(AppWorkingFlowType.SK_Rsp_DelUserDefineMsg);
                                        DelCondOrderReq2.UserMsgFld = defMsg.Value;
                                        AppProxyHandler.Instance.ManageSkUserDefMsg(DelCondOrderReq2);
                                        return;
                                    }

                                    if (Global.SkCreditLoginTime == null) return;

                                    // Unlike the stock branch, the credit login time uses
                                    // ParseExact with the current culture, so a malformed value
                                    // throws here instead of falling back to MinValue.
                                    DateTime skCreditLgTime = DateTime.ParseExact(Global.SkCreditLoginTime, "HHmmss",
                                        System.Globalization.CultureInfo.CurrentCulture);
                                    DateTime runtime2;
                                    DateTime.TryParseExact(combCondOrder2.RunTime, "HHmmss",
                                        System.Globalization.CultureInfo.InvariantCulture,
                                        System.Globalization.DateTimeStyles.AdjustToUniversal, out runtime2);
                                    if (skCreditLgTime > runtime2 && combCondOrder2.IsRunning())
                                    {
                                        combCondOrder2.Status = '2';
                                    }

                                    ManageSkUserDefMsgResponse x_crtcomb =
                                        new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_Rsp_QryUserDefineMsg);
                                    x_crtcomb.CombCondOrder = combCondOrder2;
                                    x_crtcomb.IsLast = last;
                                    // Crt marks the entry as a credit combination order, which
                                    // tells it apart from Stk entries on the same event.
                                    x_crtcomb.SKType = SKUserDefMsgType.Crt;

                                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.UserDefineMsg, x_crtcomb);
                                }
                            }

                            break;
                        // Keys other than the three above are ignored, and no event is sent for
                        // them.
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Add and add-and-run share the SK_21RspS21_AddOrder type, so receivers cannot tell them
        /// apart by type. All four S21 results are handed to RspOperateS07TPOVOrder for the
        /// AutoReturn event.
        /// </summary>
        public void RspSK_S21_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_AddOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        public void RspSK_S21_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_AddOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        /// <summary>
        /// Delete and update each have their own S21 type but go to the same AutoReturn event as
        /// the add results.
        /// </summary>
        public void RspSK_S21_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_DelOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        public void RspSK_S21_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_UptOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        //S22ICE
        public void RspSK_S22_AddAndRunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // This S22 ICE result, like the TPOV add-and-run and TPOV add results, goes through
            // AppProxy.Instance rather than AppProxyHandler.Instance, typed S22AddTWAPOrder on the
            // ManageS05TWAPOrder event.
            var rsps05 = new ManageSkS05Response(AppWorkingFlowType.S22AddTWAPOrder);
            rsps05.OprtSequenceId = sequenceid;
            rsps05.OprtSuccess = success;
            rsps05.OprtErrMsg = msg;
            rsps05.Id = id;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS05TWAPOrder, rsps05);
        }

        //S22TPOV
        public void RspSK_S22_AddAndRunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // Builds exactly the same S22AddTWAPOrder response as the ICE add-and-run result, on
            // the same event.
            var rsps05 = new ManageSkS05Response(AppWorkingFlowType.S22AddTWAPOrder);
            rsps05.OprtSequenceId = sequenceid;
            rsps05.OprtSuccess = success;
            rsps05.OprtErrMsg = msg;
            rsps05.Id = id;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS05TWAPOrder, rsps05);
        }

        public void RspSK_S22_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S22 VWAP add results are typed OprtAddVWAPOrder and sent through AppProxyHandler on
            // EventSK_S22_OPRTORDER. RspSK_S22_AddICEOrder and the S30 VWAP add methods build the
            // same response.
            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtAddVWAPOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        public void RspSK_S22_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // The plain ICE add is reported like the VWAP adds, unlike the ICE add-and-run, which
            // goes through AppProxy.
            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtAddVWAPOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        public void RspSK_S22_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The TPOV add uses the AppProxy route with S22AddTWAPOrder, like the two S22
            // add-and-run results above.
            var rsps05 = new ManageSkS05Response(AppWorkingFlowType.S22AddTWAPOrder);
            rsps05.OprtSequenceId = sequenceid;
            rsps05.OprtSuccess = success;
            rsps05.OprtErrMsg = msg;
            rsps05.Id = id;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS05TWAPOrder, rsps05);
        }

        public void RspSK_S22_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtAddVWAPOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        public void RspSK_S22_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // Delete, end, run, stop and update results for S22 ICE, TPOV and VWAP get one
            // working-flow type per operation, so the strategy kind is not in the type. All go to
            // EventSK_S22_OPRTORDER through RspOperateS07TPOVOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S22_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S22_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S22_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S22_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S22_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S22_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The unpacked ICE order is wrapped in S05CombOrderData. Comparing the nullable with
            // null is the same as a HasValue test, and when unpacking gives nothing the response
            // is still sent with null order data.
            S223StSTICEOrder? order = APIMarshalHelper.DePackageApiStruct<S223StSTICEOrder>(comborder);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtQryVWAPCombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        public void RspSK_S22_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Same steps as the ICE query but unpacks S223TPOVOrder; the response carries only the
            // type and the order data.
            S223TPOVOrder? order = APIMarshalHelper.DePackageApiStruct<S223TPOVOrder>(comborder);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtQryVWAPCombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        public void RspSK_S22_QryVWAPOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Passes a null id to RspOperateS07TPOVOrder, typed S22RTNTWAPOrderStatus on
            // ManageS05TWAPOrder; unlike the ICE and TPOV queries, no order struct is unpacked
            // here.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S22RTNTWAPOrderStatus, AppWorkingFlowEventType.ManageS05TWAPOrder);
        }

        public void RspSK_S22_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S22_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S22_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S22_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S22_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S22_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S22_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S22_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The TPOV update goes another way than the ICE and VWAP updates: it is typed
            // S22UptTWAPOrder and sent on ManageS05TWAPOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S22UptTWAPOrder, AppWorkingFlowEventType.ManageS05TWAPOrder);
        }

        public void RspSK_S22_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S23_AddAndRunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // S23 add results use ManageSkS07Response typed OprtAddICEOrder on
            // EventSK_S23_OPRTORDER. The ICE and VWAP variants build it here, while TPOV and TWAP
            // reach the same type and event through RspOperateS07TPOVOrder.
            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtAddICEOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        public void RspSK_S23_AddAndRunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtAddICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtAddICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtAddICEOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        public void RspSK_S23_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtAddICEOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        public void RspSK_S23_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtAddICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtAddICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtAddICEOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        public void RspSK_S23_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // S23 delete, end, run, stop and update results for every strategy kind share one
            // OprtXxxICEOrder type per operation on EventSK_S23_OPRTORDER.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Mirrors the S22 ICE query but answers with a ManageSkS07Response typed
            // OprtQryICECombOrder on EventSK_S23_OPRTORDER; null order data is still sent.
            S223StSTICEOrder? order = APIMarshalHelper.DePackageApiStruct<S223StSTICEOrder>(comborder);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);
            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtQryICECombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        /// <summary>
        /// The TPOV and TWAP queries unpack no struct. They report through RspOperateS07TPOVOrder
        /// with a null id, typed OprtQryICECombOrder.
        /// </summary>
        public void RspSK_S23_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // 查询TPOV订单
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.OprtQryICECombOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // 查询TWAP订单
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.OprtQryICECombOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        /// <summary>
        /// Same null-id report as the other S23 queries, but on the Event_MANAGE_SK_S07 event
        /// instead of EventSK_S23_OPRTORDER.
        /// </summary>
        public void RspSK_S23_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // 查询vwap订单
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.OprtQryICECombOrder, AppWorkingFlowEventType.Event_MANAGE_SK_S07);
        }

        public void RspSK_S23_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S23_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_S24_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S24 TWAP results go on the TWAPOrder event with one SK_RspS24 type per operation;
            // add and add-and-run share SK_RspS24_AddOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS24_AddOrder,
                AppWorkingFlowEventType.TWAPOrder);
        }

        public void RspSK_S24_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS24_AddOrder,
                AppWorkingFlowEventType.TWAPOrder);
        }

        public void RspSK_S24_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS24_DelOrder,
                AppWorkingFlowEventType.TWAPOrder);
        }

        public void RspSK_S24_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS24_EndOrder,
                AppWorkingFlowEventType.TWAPOrder);
        }

        public void RspSK_S24_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Unpacks S245TWAPOrder and sends it in a ManageSkS05Response typed
            // SK_RspS24_QryOrder; the response is sent even when the order data is null.
            S245TWAPOrder? twapOrder = APIMarshalHelper.DePackageApiStruct<S245TWAPOrder>(comborder);
            S05CombOrderData combOrderData = null;
            if (twapOrder.HasValue)
            {
                combOrderData = new S05CombOrderData(twapOrder.Value);
            }

            ManageSkS05Response x = new ManageSkS05Response(AppWorkingFlowType.SK_RspS24_QryOrder);
            x.mOrderData = combOrderData;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.TWAPOrder, x);
        }

        public void RspSK_S24_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS24_RunOrder,
                AppWorkingFlowEventType.TWAPOrder);
        }

        public void RspSK_S24_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS24_StopOrder,
                AppWorkingFlowEventType.TWAPOrder);
        }

        public void RspSK_S24_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS24_UptOrder,
                AppWorkingFlowEventType.TWAPOrder);
        }

        public void RspSK_S25_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S25 repeats the S24 pattern on the TWAPOrder_Credit event with SK_RspS25 types,
            // again with add and add-and-run sharing one type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_AddOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S25_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_AddOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S25_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_DelOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S25_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_EndOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S25_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Uses the same S245TWAPOrder struct as the S24 query.
            S245TWAPOrder? twapOrder = APIMarshalHelper.DePackageApiStruct<S245TWAPOrder>(comborder);
            S05CombOrderData combOrderData = null;
            if (twapOrder.HasValue)
            {
                combOrderData = new S05CombOrderData(twapOrder.Value);
            }

            // The credit TWAP query answers with ManageSkS07Response, while the S24 query uses
            // ManageSkS05Response.
            ManageSkS07Response x = new ManageSkS07Response(AppWorkingFlowType.SK_RspS25_QryOrder);
            x.mOrderData = combOrderData;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.TWAPOrder_Credit, x);
        }

        public void RspSK_S25_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_RunOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S25_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_StopOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S25_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_UptOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S30_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S30 VWAP add results are built the same way as the S22 VWAP adds, typed
            // OprtAddVWAPOrder on EventSK_S22_OPRTORDER.
            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtAddVWAPOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        public void RspSK_S30_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtAddVWAPOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        public void RspSK_S30_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S30 delete, end, run, stop and update results reuse the S22 VWAP types and event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtDelVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S30_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtEndVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        /// <summary>
        /// Unpacks S3031VWAPOrder and reports it like the S22 ICE and TPOV queries, typed
        /// OprtQryVWAPCombOrder on EventSK_S22_OPRTORDER.
        /// </summary>
        public void RspSK_S30_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // 查询vwap订单
            S3031VWAPOrder? order = APIMarshalHelper.DePackageApiStruct<S3031VWAPOrder>(comborder);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);
            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtQryVWAPCombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        public void RspSK_S30_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtRunVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S30_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtStopVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S30_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptVWAPOrder, AppWorkingFlowEventType.EventSK_S22_OPRTORDER);
        }

        public void RspSK_S31_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S31 VWAP add results are built like the S23 adds, typed OprtAddICEOrder on
            // EventSK_S23_OPRTORDER.
            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtAddICEOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        public void RspSK_S31_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The S31 TWAP add goes through AppProxy.Instance, typed S31AddTWAPOrder on
            // ManageS07VWAPOrder.
            var rsps7 = new ManageSkS07Response(AppWorkingFlowType.S31AddTWAPOrder);
            rsps7.OprtSequenceId = sequenceid;
            rsps7.OprtSuccess = success;
            rsps7.OprtErrMsg = msg;
            rsps7.Id = id;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS07VWAPOrder, rsps7);
        }

        public void RspSK_S31_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtAddICEOrder);
            r.OprtSequenceId = sequenceid;
            r.OprtSuccess = success;
            r.OprtErrMsg = msg;
            r.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        public void RspSK_S31_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Each S31 TWAP operation has its own S31 type and is sent on ManageS07VWAPOrder.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S31DelTWAPOrder, AppWorkingFlowEventType.ManageS07VWAPOrder);
        }

        public void RspSK_S31_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S31 VWAP delete, end, run and stop reuse the S25 types on TWAPOrder_Credit, while
            // the S31 VWAP update uses OprtUptICEOrder on EventSK_S23_OPRTORDER.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_DelOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S31_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S31EndTWAPOrder, AppWorkingFlowEventType.ManageS07VWAPOrder);
        }

        public void RspSK_S31_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_EndOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S31_QryTWAPOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Unpacks S3031TWAPOrder and sends it through AppProxy typed S31RTNTWAPOrderStatus,
            // the same type the S31 TWAP status push uses.
            var odr = APIMarshalHelper.DePackageApiStruct<S3031TWAPOrder>(comborder);
            S05CombOrderData od = null;

            if (odr.HasValue)
            {
                od = new S05CombOrderData(odr.Value);
            }

            var rsps7 = new ManageSkS07Response(AppWorkingFlowType.S31RTNTWAPOrderStatus);
            rsps7.mOrderData = od;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS07VWAPOrder, rsps7);
        }

        public void RspSK_S31_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // No struct is unpacked here. A null-id result typed SK_RspS25_QryOrder is reported on
            // the CombOrder event.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_QryOrder,
                AppWorkingFlowEventType.CombOrder);
        }

        public void RspSK_S31_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S31RunTWAPOrder, AppWorkingFlowEventType.ManageS07VWAPOrder);
        }

        public void RspSK_S31_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_RunOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S31_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S31StopTWAPOrder, AppWorkingFlowEventType.ManageS07VWAPOrder);
        }

        public void RspSK_S31_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_StopOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S31_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S31UptTWAPOrder, AppWorkingFlowEventType.ManageS07VWAPOrder);
        }

        public void RspSK_S31_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.OprtUptICEOrder, AppWorkingFlowEventType.EventSK_S23_OPRTORDER);
        }

        public void RspSK_UptUserDefineMsg(string id, bool success, int sequenceid, string msg)
        {
            // Update result for a user-defined message, typed SK_Rsp_UptUserDefineMsg on
            // UserDefineMsg like the add and delete results.
            ManageSkUserDefMsgResponse x = new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_Rsp_UptUserDefineMsg);
            x.OprtSequenceId = sequenceid;
            x.OprtSuccess = success;
            x.OprtErrMsg = msg;
            x.OprtId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.UserDefineMsg, x);
        }

        public void RtnSK_S22_RTNTPOVOrderStatus(IntPtr para)
        {
            // Status pushes carry only a pointer. The order, or null when unpacking gives nothing,
            // is sent with the same type and event as the matching S22 TPOV query.
            S223TPOVOrder? order = APIMarshalHelper.DePackageApiStruct<S223TPOVOrder>(para);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtQryVWAPCombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        public void RtnSK_S22_RTNVWAPOrderStatus(System.IntPtr para)
        {
            // The S22 VWAP push goes through AppProxy typed S22RTNTWAPOrderStatus on
            // ManageS05TWAPOrder.
            var odr = APIMarshalHelper.DePackageApiStruct<S223VWAPOrder>(para);
            S05CombOrderData od = null;
            if (odr.HasValue)
            {
                od = new S05CombOrderData(odr.Value);
            }
            var rsps5 = new ManageSkS05Response(AppWorkingFlowType.S22RTNTWAPOrderStatus);
            rsps5.mOrderData = od;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS05TWAPOrder, rsps5);
        }

        public void RtnSK_S23_RTNTPOVOrderStatus(IntPtr para)
        {
            // S23 TPOV, TWAP and VWAP pushes each unpack their own struct but share the
            // OprtQryICECombOrder type on EventSK_S23_OPRTORDER.
            S223TPOVOrder? order = APIMarshalHelper.DePackageApiStruct<S223TPOVOrder>(para);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtQryICECombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        public void RtnSK_S23_RTNTWAPOrderStatus(IntPtr para)
        {
            // 订单状态推送
            S223TWAPOrder? order = APIMarshalHelper.DePackageApiStruct<S223TWAPOrder>(para);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtQryICECombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        public void RtnSK_S23_RTNVWAPOrderStatus(IntPtr para)
        {
            // 订单状态推送
            S223VWAPOrder? order = APIMarshalHelper.DePackageApiStruct<S223VWAPOrder>(para);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtQryICECombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        public void RtnSK_S24_RTNTWAPOrderStatus(IntPtr para)
        {
            // The S24 push is reported like the S24 query reply: SK_RspS24_QryOrder in a
            // ManageSkS05Response on TWAPOrder.
            S245TWAPOrder? twapOrder = APIMarshalHelper.DePackageApiStruct<S245TWAPOrder>(para);
            S05CombOrderData combOrderData = null;
            if (twapOrder.HasValue)
            {
                combOrderData = new S05CombOrderData(twapOrder.Value);
            }
            ManageSkS05Response x = new ManageSkS05Response(AppWorkingFlowType.SK_RspS24_QryOrder);
            x.mOrderData = combOrderData;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.TWAPOrder, x);
        }

        public void RtnSK_S25_RTNTWAPOrderStatus(IntPtr para)
        {
            // The S25 push matches the S25 query reply: SK_RspS25_QryOrder in a
            // ManageSkS07Response on TWAPOrder_Credit.
            S245TWAPOrder? twapOrder = APIMarshalHelper.DePackageApiStruct<S245TWAPOrder>(para);
            S05CombOrderData combOrderData = null;
            if (twapOrder.HasValue)
            {
                combOrderData = new S05CombOrderData(twapOrder.Value);
            }

            ManageSkS07Response x = new ManageSkS07Response(AppWorkingFlowType.SK_RspS25_QryOrder);
            x.mOrderData = combOrderData;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.TWAPOrder_Credit, x);
        }

        /// <summary>
        /// The S30 push sends the unpacked VWAP order with the same type and event as the S30 query
        /// reply.
        /// </summary>
        public void RtnSK_S30_RTNVWAPOrderStatus(IntPtr para)
        {
            // 订单状态推送
            S3031VWAPOrder? order = APIMarshalHelper.DePackageApiStruct<S3031VWAPOrder>(para);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtQryVWAPCombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        public void RtnSK_S31_RTNTWAPOrderStatus(System.IntPtr para)
        {
            // The S31 TWAP push matches the S31 TWAP query reply and goes through AppProxy.
            var odr = APIMarshalHelper.DePackageApiStruct<S3031TWAPOrder>(para);
            S05CombOrderData od = null;
            if (odr.HasValue)
            {
                od = new S05CombOrderData(odr.Value);
            }
            var rsps7 = new ManageSkS07Response(AppWorkingFlowType.S31RTNTWAPOrderStatus);
            rsps7.mOrderData = od;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ManageS07VWAPOrder, rsps7);
        }

        public void RtnSK_S31_RTNVWAPOrderStatus(IntPtr para)
        {
            // The S31 VWAP push unpacks S3031VWAPOrder and reports it as SK_RspS25_QryOrder on
            // TWAPOrder_Credit, in line with the S31 VWAP operation results.
            S3031VWAPOrder? vwapOrder = APIMarshalHelper.DePackageApiStruct<S3031VWAPOrder>(para);
            S05CombOrderData mOrderData = null;
            if (vwapOrder.HasValue)
            {
                mOrderData = new S05CombOrderData(vwapOrder.Value);
            }
            ManageSkS07Response x = new ManageSkS07Response(AppWorkingFlowType.SK_RspS25_QryOrder);
            x.mOrderData = mOrderData;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.TWAPOrder_Credit, x);
        }

        public void cbRtnSK_S22_RTNICEOrderStatus(IntPtr para)
        {
            // The S22 and S23 ICE pushes reuse the routes of their ICE query replies:
            // OprtQryVWAPCombOrder on the S22 event, and OprtQryICECombOrder on the S23 event.
            S223StSTICEOrder? order = APIMarshalHelper.DePackageApiStruct<S223StSTICEOrder>(para);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS05Response r = new ManageSkS05Response(AppWorkingFlowType.OprtQryVWAPCombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S22_OPRTORDER, r);
        }

        public void cbRtnSK_S23_RTNICEOrderStatus(IntPtr para)
        {
            S223StSTICEOrder? order = APIMarshalHelper.DePackageApiStruct<S223StSTICEOrder>(para);

            S05CombOrderData d = null;
            if (order != null) d = new S05CombOrderData(order.Value);

            ManageSkS07Response r = new ManageSkS07Response(AppWorkingFlowType.OprtQryICECombOrder);
            r.mOrderData = d;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSK_S23_OPRTORDER, r);
        }

        /// <summary>
        /// Builds an stCondOrder from the eight '#'-separated fields. Field 0 is security.exchange,
        /// 1 the condition parameter, 2 three order-flag characters, 3 the price, 4 the volume and
        /// 7 the direction; fields 5 and 6 are left to the caller.
        /// </summary>
        private stCondOrder MakeupSkCondOrder(string[] defMsg)
        {
            stCondOrder condOrder = new stCondOrder();
            // Field 0 must be exactly eight characters. For example, 123456.1 splits into code
            // 123456 and exchange text 1. Any other length returns before any field is set, and
            // the caller then drops the entry.
            if (defMsg[0].Length != 8)
            {
                return condOrder;
            }

            string[] item0env = defMsg[0].Split('.');
            string szSecurityId = item0env[0];
            // The exchange text is turned into the exchange character through the ToraExchangeId
            // table of EnumTranslateHelper.
            char cExchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item0env[1]);
            // The contingent condition is fixed to Charmon whatever the stored fields say.
            TTORATstpContingentConditionType szcon =
                TTORATstpContingentConditionType.Charmon;
            // These parses are not wrapped in a try, so a non-numeric volume or price throws back
            // into RspSK_QryUserDefineMsg.
            int volume = int.Parse(defMsg[4]);
            double price = double.Parse(defMsg[3]);
            // Field 2 must have at least three characters: index 0 is the price type, 1 the volume
            // condition and 2 the time condition. The assignments below read index 2 before index
            // 1.
            char[] command = defMsg[2].ToCharArray();


            condOrder.szSecurityID = szSecurityId; //证券ID
            condOrder.cExchangeID = cExchangeId; //交易所代码
            condOrder.cExchangeID = cExchangeId;
            condOrder.szSecurityID = szSecurityId;
            condOrder.cContingentCondition = (char) szcon; //条件单触发条件, 1为>=, 0为<=, 2为>
            condOrder.szRelativeParam = defMsg[1]; //条件参数
            // Direction is '0' only when field 7 is exactly "0"; any other text, including an
            // empty one, becomes '1'.
            condOrder.cDirection = defMsg[7] == "0" ? '0' : '1'; //买卖方向
            // Status, VIP type, remark and the second condition are constants here rather than
            // values read from the stored fields.
            condOrder.cStatus = 'S'; //条件单状态标识
            condOrder.cVIPType = 'M'; //用户等级
            condOrder.dLimitPrice = price; //限价
            condOrder.iVolumeTotalOriginal = volume; //委托总量
            condOrder.cOrderPriceType = command[0]; //报单价格条件
            condOrder.cTimeCondition = command[2]; //有效期类型
            condOrder.cVolumeCondition = command[1]; //成交量类型
            // Account and user ids are left empty.
            condOrder.szAccountID = ""; //账户
            condOrder.szUserID = ""; //用户申报编码
            condOrder.szInfo = 1004.ToString(); //备注
            condOrder.cContingentCondition2 = 'a'; //条件单触发条件2
            condOrder.szRelativeParam2 = ""; //条件参数2

            return condOrder;
        }

        		/// <summary>
        		/// Decodes the '|'-separated combination order fields in the order the list below
        		/// gives, 21 of them at indexes 0 to 20.
        		/// </summary>
        		private AppCombCondOrderData MakeupSkCombCondOrder(string[] defMsg)
        		{
        			AppCombCondOrderData target = new AppCombCondOrderData();
        			// Any exception is swallowed, and the object is returned with whatever was set
        			// before the failure: too few fields, an empty field read with [0], or a
        			// number that does not parse. For example, a value with only 12 fields keeps
        			// everything up to InsertDate, and InsertTime onward stays as the constructor
        			// left it.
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
                        // The market id is only the first character after the dot, so 60650.1
                        // gives code 60650 and market '1'.
                        char marketid = instu[1][0];
                        // Field 4 holds three flag characters: price type, volume condition and
                        // time condition, in that order.
                        var orderflg = defMsg[4].ToCharArray();
                        target.SecurityID = code;
        				target.ExchangeID = marketid;
        				target.InvestorID = defMsg[1];
        				target.ShareholderID = defMsg[2];
        				target.Direction = defMsg[3][0];
        				target.OrderPriceType = orderflg[0];
        				target.VolumeCondition = orderflg[1];
        				target.TimeCondition = orderflg[2];
        				// LimitPrice, VolumeTotalOriginal, PriceTick and PriceTicks are parsed
        				// with the current culture's number format.
        				target.LimitPrice = Double.Parse(defMsg[5]);
        				target.VolumeTotalOriginal = Int32.Parse(defMsg[6]);
        				target.CondParam = defMsg[7];
        				target.CondLogic = defMsg[8];
        				// Only the first character of the status field is kept; the caller may
        				// later overwrite it with '2'.
        				target.Status = defMsg[9][0];
        				target.NodeId = defMsg[10];
        				// InsertDate is compared as text with a yyyyMMdd trading date in
        				// RspSK_QryUserDefineMsg, so it must use that exact form to survive the
        				// date check.
        				target.InsertDate = defMsg[11];
        				target.InsertTime = defMsg[12];
        				target.PriceTick = Double.Parse(defMsg[13]);
        				target.MACDParam = defMsg[14];
        				target.KDJParam = defMsg[15];
        				target.ProductId = defMsg[16][0];
        				target.TriggerOrderPriceType = defMsg[17][0];
        				target.PriceTicks = Int32.Parse(defMsg[18]);
        				// RunTime stays a string and is parsed later as HHmmss against the login
        				// time.
        				target.RunTime = defMsg[19];
        				target.UserId = defMsg[20];
        			}
        			catch
        			{

        			}
        			// A new object is always returned, never null, even when decoding failed
        			// early.
        			return target;
        		}
    }
}

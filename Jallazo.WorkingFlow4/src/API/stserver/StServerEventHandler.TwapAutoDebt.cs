/*
 * Turns strategy-server callbacks into application events. Each handler takes a native response or
 * push (an id, success flag, sequence id and message, or an IntPtr to a packed struct), wraps it
 * in a response object and passes it to AppProxyHandler.Instance.SendEvent under an event
 * category. Most operation acknowledgements go through the shared RspOperateS07TPOVOrder with a
 * workflow type and event type. Struct pointers are unpacked with
 * APIMarshalHelper.DePackageApiStruct into a nullable struct first. The query handler for
 * user-defined messages parses delimited text records into condition orders, and asks for records
 * stamped with another trading day to be deleted instead of forwarding them.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StServerEventHandler
    {
        #region SK

        /// <summary>
        /// The S31 acknowledgements reuse the S25 workflow types and the TWAPOrder_Credit event, so
        /// listeners handle them exactly like S25 credit operations.
        /// </summary>
        public void RspSK_S31_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_DelOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        /// <summary>
        /// The struct pointer, the last flag and the message id are not read here; only a null-id
        /// acknowledgement with the outcome goes out, and under the CombOrder event rather than
        /// TWAPOrder_Credit.
        /// </summary>
        public void RspSK_S31_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_QryOrder,
                AppWorkingFlowEventType.CombOrder);
        }

        public void RspSK_S31_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_RunOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S31_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_StopOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S31_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_EndOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        /// <summary>
        /// A status push is forwarded as an S25 query result. If unpacking yields no value, the
        /// response still goes out, with a null mOrderData, so listeners must handle null.
        /// </summary>
        public void RtnSK_S31_RTNVWAPOrderStatus(IntPtr para)
        {
            // The packed S3031VWAPOrder is converted into the same S05CombOrderData type the TWAP
            // handlers use, so listeners see one order model.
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

        /// <summary>
        /// Unlike the order acknowledgements, user-defined message acknowledgements build their
        /// response inline, copying id, outcome, message and sequence id so the caller can match
        /// the reply to its request.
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
        /// Same shape as the add acknowledgement; only the workflow type differs, and listeners use
        /// it to tell update from add or delete.
        /// </summary>
        public void RspSK_UptUserDefineMsg(string id, bool success, int sequenceid, string msg)
        {
            ManageSkUserDefMsgResponse x = new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_Rsp_UptUserDefineMsg);
            x.OprtSequenceId = sequenceid;
            x.OprtSuccess = success;
            x.OprtErrMsg = msg;
            x.OprtId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.UserDefineMsg, x);
        }

        /// <summary>
        /// The workflow type set here is the one the query handler below also uses when it asks for
        /// stale records to be deleted.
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
        /// Handles one record of a user-defined message query. Nothing is sent when success is
        /// false or unpacking fails. The szKey decides how szValue is parsed: "skcondition" records
        /// are '#'-separated single condition orders, and "stkcomb" and "crtcomb" records are
        /// '|'-separated combination condition orders for the stock and credit accounts. Each
        /// accepted record becomes its own UserDefineMsg event carrying the last flag.
        /// </summary>
        public void RspSK_QryUserDefineMsg(IntPtr para, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                stUserDefineMsg? defMsg = APIMarshalHelper.DePackageApiStruct<stUserDefineMsg>(para);
                if (defMsg.HasValue)
                {
                    // Keys not listed fall to the default branch and are dropped silently.
                    switch (defMsg.Value.szKey)
                    {
                        case "skcondition":
                            string tmp = defMsg.Value.szValue;
                            if (!String.IsNullOrEmpty(tmp))
                            {
                                // An "skcondition" value needs exactly eight '#' fields; any other
                                // count is ignored. Fields 0–4 and 7 feed MakeupSkCondOrder, field
                                // 5 is the type string and field 6 the registration date.
                                string[] tmpDefMsg = tmp.Split('#');
                                if (tmpDefMsg.Length == 8)
                                {
                                    stCondOrder stCondOrder = MakeupSkCondOrder(tmpDefMsg);
                                    stCondOrder.szCondOrderID = defMsg.Value.szID;
                                    // MakeupSkCondOrder returns an empty struct when field 0 is
                                    // not eight characters long, so an empty security id means the
                                    // record was rejected and nothing is sent.
                                    if (string.IsNullOrEmpty(stCondOrder.szSecurityID))
                                    {
                                        break;
                                    }
                                    ManageSkUserDefMsgResponse x =
                                        new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_Rsp_QryUserDefineMsg);

                                    S09CondOrderData stockCondOrder = new S09CondOrderData(stCondOrder);
                                    // ParseExact throws on a field 6 that is not an eight-digit
                                    // yyyyMMdd value, so a malformed date ends the handler with an
                                    // exception rather than skipping the record.
                                    DateTime regData = DateTime.ParseExact(tmpDefMsg[6], "yyyyMMdd",
                                        System.Globalization.CultureInfo.CurrentCulture);
                                    stockCondOrder.szregData = regData;
                                    stockCondOrder.szSKType = tmpDefMsg[5];

                                    x.StockCondOrder = stockCondOrder;
                                    x.IsLast = last;
                                    x.SKType = SKUserDefMsgType.StockBuyNow;


                                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.UserDefineMsg, x);
                                }
                            }

                            break;
                        case "stkcomb":
                            string tmp3 = defMsg.Value.szValue;
                            if (String.IsNullOrEmpty(tmp3))
                            {
                                break;
                            }
                            // Each '|' piece is handed to MakeupSkCombCondOrder; the Length check
                            // stops only a zero-length array.
                            string[] tmpDefMsgStkComb = tmp3.Split('|');
                            if (tmpDefMsgStkComb.Length == 0)
                            {
                                break;
                            }

                            AppCombCondOrderData combCondOrder = MakeupSkCombCondOrder(tmpDefMsgStkComb);
                            combCondOrder.SzCondOrderID = defMsg.Value.szID;
                            combCondOrder.AssetType = AppAssetType.StockCombCondOrder; //股票

                            // The record's InsertDate is compared with Global.TradingDate, or
                            // today's yyyyMMdd when that is empty. A record from any other day is
                            // not shown; a delete request for the same message is sent, and the
                            // return ends the handler without an event.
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

                            // Without a stock login time there is nothing to compare the run time
                            // with, so the record is dropped with no event.
                            if (Global.SkStockLoginTime == null) return;

                            DateTime skStockLgTime;
                            // TryParseExact results are not checked: a failed parse leaves
                            // DateTime.MinValue. A bad login time therefore never counts as later,
                            // and a bad run time counts as earlier than any valid login time.
                            DateTime.TryParseExact(Global.SkStockLoginTime, "HHmmss",
                                System.Globalization.CultureInfo.InvariantCulture,
                                System.Globalization.DateTimeStyles.None, out skStockLgTime);
                            DateTime runtime;
                            DateTime.TryParseExact(combCondOrder.RunTime, "HHmmss",
                                System.Globalization.CultureInfo.InvariantCulture,
                                System.Globalization.DateTimeStyles.AdjustToUniversal, out runtime);
                            // A running order whose run time falls before the login time is set to
                            // status '2' before it goes out. For example, a login at 093000 and a
                            // run time of 091500 makes the login later, so a running order is
                            // changed.
                            if (skStockLgTime > runtime && combCondOrder.IsRunning())
                            {
                                combCondOrder.Status = '2';
                            }

                            ManageSkUserDefMsgResponse x_stkcomb =
                                new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_Rsp_QryUserDefineMsg);

                            x_stkcomb.CombCondOrder = combCondOrder;
                            x_stkcomb.IsLast = last;
                            x_stkcomb.SKType = SKUserDefMsgType.Stk;

                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.UserDefineMsg, x_stkcomb);

                            break;
                        // Same flow as "stkcomb", but tagged as a credit combination and checked
                        // against the credit login time.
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

                                    // Same trading-day check as the stock branch: a record from
                                    // another day gets a delete request and the handler returns
                                    // with no event.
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

                                    // Unlike the stock branch, the login time is parsed with
                                    // ParseExact under the current culture, so a malformed value
                                    // throws instead of falling back to DateTime.MinValue.
                                    DateTime skCreditLgTime = DateTime.ParseExact(Global.SkCreditLoginTime, "HHmmss",
                                        System.Globalization.CultureInfo.CurrentCulture);
                                    DateTime runtime2;
                                    DateTime.TryParseExact(combCondOrder2.RunTime, "HHmmss",
                                        System.Globalization.CultureInfo.InvariantCulture,
                                        System.Globalization.DateTimeStyles.AdjustToUniversal, out runtime2);
                                    // Same rule as the stock branch: a running order whose run
                                    // time falls before the credit login time is set to status
                                    // '2'.
                                    if (skCreditLgTime > runtime2 && combCondOrder2.IsRunning())
                                    {
                                        combCondOrder2.Status = '2';
                                    }

                                    ManageSkUserDefMsgResponse x_crtcomb =
                                        new ManageSkUserDefMsgResponse(AppWorkingFlowType.SK_Rsp_QryUserDefineMsg);
                                    x_crtcomb.CombCondOrder = combCondOrder2;
                                    x_crtcomb.IsLast = last;
                                    x_crtcomb.SKType = SKUserDefMsgType.Crt;

                                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.UserDefineMsg, x_crtcomb);
                                }
                            }

                            break;
                        default:
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// Add-and-run and plain add share the SK_RspS24_AddOrder workflow type, so listeners
        /// cannot tell them apart from the event alone.
        /// </summary>
        public void RspSK_S24_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS24_AddOrder,
                AppWorkingFlowEventType.TWAPOrder);
        }

        public void RspSK_S24_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS24_AddOrder,
                AppWorkingFlowEventType.TWAPOrder);
        }

        public void RspSK_S24_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS24_UptOrder,
                AppWorkingFlowEventType.TWAPOrder);
        }

        public void RspSK_S24_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS24_DelOrder,
                AppWorkingFlowEventType.TWAPOrder);
        }

        /// <summary>
        /// The success flag, message and last flag are not read; whatever struct the pointer holds
        /// is converted and sent as an S24 query result, with a null mOrderData when unpacking
        /// gives no value.
        /// </summary>
        public void RspSK_S24_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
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

        public void RspSK_S24_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS24_EndOrder,
                AppWorkingFlowEventType.TWAPOrder);
        }

        /// <summary>
        /// A pushed S24 status change is sent with the query workflow type, so listeners update
        /// their orders the same way as for a query row.
        /// </summary>
        public void RtnSK_S24_RTNTWAPOrderStatus(IntPtr para)
        {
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

        /// <summary>
        /// S25 mirrors S24 but routes to TWAPOrder_Credit and uses ManageSkS07Response for query
        /// and status payloads.
        /// </summary>
        public void RspSK_S25_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_AddOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S25_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_AddOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S25_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_UptOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        public void RspSK_S25_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_DelOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        /// <summary>
        /// Same conversion as the S24 query; only the response class, workflow type and event
        /// category differ.
        /// </summary>
        public void RspSK_S25_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            S245TWAPOrder? twapOrder = APIMarshalHelper.DePackageApiStruct<S245TWAPOrder>(comborder);
            S05CombOrderData combOrderData = null;
            if (twapOrder.HasValue)
            {
                combOrderData = new S05CombOrderData(twapOrder.Value);
            }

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

        public void RspSK_S25_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_RspS25_EndOrder,
                AppWorkingFlowEventType.TWAPOrder_Credit);
        }

        /// <summary>
        /// Status pushes share the query workflow type, as on the S24 side.
        /// </summary>
        public void RtnSK_S25_RTNTWAPOrderStatus(IntPtr para)
        {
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
        /// Builds a condition order from the eight '#' fields. Field 0 must be exactly eight
        /// characters and contain a '.', with the security id before it and an exchange key after
        /// it. Field 1 is the relative parameter, field 2 a command string of at least three
        /// characters, field 3 the limit price, field 4 the volume and field 7 the direction.
        /// </summary>
        private stCondOrder MakeupSkCondOrder(string[] defMsg)
        {
            stCondOrder condOrder = new stCondOrder();
            // Returning the default struct here leaves szSecurityID empty, and that emptiness is
            // what the caller tests to reject the record.
            if (defMsg[0].Length != 8)
            {
                return condOrder;
            }

            string[] item0env = defMsg[0].Split('.');
            string szSecurityId = item0env[0];
            // The text after the '.' is looked up in the "ToraExchangeId" translation table to get
            // the exchange char.
            char cExchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item0env[1]);
            TTORATstpContingentConditionType szcon =
                TTORATstpContingentConditionType.Charmon;
            // int.Parse and double.Parse use the current culture and throw on malformed fields;
            // nothing here catches the exception.
            int volume = int.Parse(defMsg[4]);
            double price = double.Parse(defMsg[3]);
            // The command string is read by position: char 0 is the price type, char 1 the volume
            // condition and char 2 the time condition.
            char[] command = defMsg[2].ToCharArray();


            condOrder.szSecurityID = szSecurityId; //证券ID
            condOrder.cExchangeID = cExchangeId; //交易所代码
            condOrder.cExchangeID = cExchangeId;
            condOrder.szSecurityID = szSecurityId;
            condOrder.cContingentCondition = (char) szcon; //条件单触发条件, 1为>=, 0为<=, 2为>
            condOrder.szRelativeParam = defMsg[1]; //条件参数
            // Only the exact text "0" gives direction '0'; any other value, including an empty
            // one, becomes '1'.
            condOrder.cDirection = defMsg[7] == "0" ? '0' : '1'; //买卖方向
            condOrder.cStatus = 'S'; //条件单状态标识
            condOrder.cVIPType = 'M'; //用户等级
            condOrder.dLimitPrice = price; //限价
            condOrder.iVolumeTotalOriginal = volume; //委托总量
            condOrder.cOrderPriceType = command[0]; //报单价格条件
            condOrder.cTimeCondition = command[2]; //有效期类型
            condOrder.cVolumeCondition = command[1]; //成交量类型
            condOrder.szAccountID = ""; //账户
            condOrder.szUserID = ""; //用户申报编码
            condOrder.szInfo = 1004.ToString(); //备注
            condOrder.cContingentCondition2 = 'a'; //条件单触发条件2
            condOrder.szRelativeParam2 = ""; //条件参数2

            return condOrder;
        }

        #region 帐户登录

        /// <summary>
        /// Login response from the log system. When success is false no event is sent at all. On
        /// success, cSys picks stock, credit or future login; the ';'-separated szValue supplies
        /// last-login IP, MAC and time; szKey becomes the user id.
        /// </summary>
        public void RspSK_LogSysLogin(IntPtr rsp, bool success, string msg)
        {
            ManageLoginResponse mr = new ManageLoginResponse();

            if (success)
            {
                mr.ResponseStatus = AppResponseStatus.OperationSucceeded;
                stLogSysLogin? rspLogin = APIMarshalHelper.DePackageApiStruct<stLogSysLogin>(rsp);
                // If unpacking fails, the event is still sent with OperationSucceeded but without
                // loginData or a workflow type.
                if (rspLogin.HasValue)
                {
                    TraceHelper.Default.Info("策略服务器-登录信息：" + rspLogin.Value.szValue);
                    // The raw cSys char is cast straight to ApiLoginType before the switch
                    // validates it.
                    mr.apiLoginType = (ApiLoginType) rspLogin.Value.cSys;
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
                        // An unknown system code returns early, so no event is sent even though
                        // the login succeeded.
                        default:
                            return;
                    }

                    // Entries are "key=value" pairs; RemoveEmptyEntries drops empty pieces from
                    // doubled or trailing separators.
                    string[] sRspInfo = rspLogin.Value.szValue.Split(new char[] {';'},
                        StringSplitOptions.RemoveEmptyEntries);
                    AppAccLoginData loginData = new AppAccLoginData();
                    foreach (string item in sRspInfo)
                    {
                        // Keys are matched with Contains in this order, so an entry naming both
                        // "IIP" and "MAC" is taken as IP. Split('=')[1] keeps only the text
                        // between the first and second '=', and an entry with no '=' would throw.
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
                            // A DateTime value must be exactly yyyyMMddHHmmss. On success it is
                            // split into a "yyyy/MM/dd" date and an "HH:mm:ss" time; on failure
                            // both fields are left unset.
                            if (DateTime.TryParseExact(item.Split('=')[1], "yyyyMMddHHmmss",
                                System.Globalization.CultureInfo.InvariantCulture,
                                System.Globalization.DateTimeStyles.None, out parsedTime))
                            {
                                loginData.LastLoginDate = parsedTime.ToString("yyyy/MM/dd");
                                loginData.LastLoginTime = parsedTime.ToString("HH:mm:ss");
                            }
                        }
                    }

                    loginData.UserId = rspLogin.Value.szKey;
                    mr.loginData = loginData;
                }

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StAccount, mr);
            }
        }

        #endregion

        #endregion

        #region SK 回自动偿还

        /// <summary>
        /// Auto-repayment handlers for S21, S28 and S29 all map to the same SK_21RspS21_* workflow
        /// types and the AutoReturn event, so listeners cannot tell the three series apart from the
        /// event.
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

        public void RspSK_S21_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_UptOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        public void RspSK_S21_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_DelOrder,
                AppWorkingFlowEventType.AutoReturn);
        }


        public void RspSK_S21_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_RunOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        public void RspSK_S21_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_EndOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        /// <summary>
        /// The pushed stAutoDebt is wrapped in AutoDebtData and sent as an S21 query result; a
        /// failed unpack sends a null mOrderData.
        /// </summary>
        public void RtnSK_S21_RTNAutoDebtStatus(IntPtr para)
        {
            stAutoDebt? p = APIMarshalHelper.DePackageApiStruct<stAutoDebt>(para);
            AutoDebtData data = null;
            if (p.HasValue)
            {
                data = new AutoDebtData(p.Value);
            }

            ManageSkS21Response x = new ManageSkS21Response(AppWorkingFlowType.SK_21RspS21_QryOrder);
            x.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AutoReturn, x);
        }

        /// <summary>
        /// S28 acknowledgements reuse the S21 workflow types unchanged; add-and-run and add again
        /// share AddOrder.
        /// </summary>
        public void RspSK_S28_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_AddOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        public void RspSK_S28_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_AddOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        public void RspSK_S28_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_UptOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        public void RspSK_S28_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_DelOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        /// <summary>
        /// The query pointer and last flag are not read; only a null-id acknowledgement with the
        /// outcome is forwarded.
        /// </summary>
        public void RspSK_S28_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_QryOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        public void RspSK_S28_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_RunOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        public void RspSK_S28_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_EndOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        /// <summary>
        /// S28 pushes carry the stAutoDebt2 layout, but AutoDebtData has a constructor for it too,
        /// so listeners receive the same data type as for S21.
        /// </summary>
        public void RtnSK_S28_RTNAutoDebtStatus(IntPtr para)
        {
            stAutoDebt2? p = APIMarshalHelper.DePackageApiStruct<stAutoDebt2>(para);
            AutoDebtData data = null;
            if (p.HasValue)
            {
                data = new AutoDebtData(p.Value);
            }

            ManageSkS21Response x = new ManageSkS21Response(AppWorkingFlowType.SK_21RspS21_QryOrder);
            x.mOrderData = data;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AutoReturn, x);
        }

        /// <summary>
        /// S29 follows the S28 pattern and reuses the S21 workflow types and the AutoReturn event.
        /// </summary>
        public void RspSK_S29_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_AddOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        public void RspSK_S29_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_AddOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        public void RspSK_S29_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_UptOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        public void RspSK_S29_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_DelOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        /// <summary>
        /// Like the S28 query, only a null-id acknowledgement with the outcome is sent; the
        /// returned struct is not read.
        /// </summary>
        public void RspSK_S29_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_QryOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        public void RspSK_S29_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_21RspS21_RunOrder,
                AppWorkingFlowEventType.AutoReturn);
        }

        #endregion
    }
}

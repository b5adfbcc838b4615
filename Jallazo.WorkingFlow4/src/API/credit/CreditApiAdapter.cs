/*
 * Routes credit-trading requests from the application to per-node credit trader handlers, and
 * replays credit orders read from a text log as order responses. CreditApiAdapter owns one
 * MtpNodeCreditTraderManager built from the download handler. Each request method resolves a node,
 * either the current credit node in MtpNodeManger.Dft.CurCRTNode or one looked up by id in
 * CrtNodes, asks the manager for that node's CreditTraderHandler, and forwards the request. Field
 * types are converted with StructBuilder where the caller's type differs. When no node is found,
 * most methods return without doing anything. CreditOrdersFromLog is a singleton that parses the
 * whole log when first touched and later pushes each parsed order through AppProxyHandler as a
 * successful trade_order_respond event.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.WorkingFlow4.API.downloaddll;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;
using System.Linq;

namespace Jallazo.WorkingFlow4.API.credit
{
    /// <summary>
    /// Thin facade over the credit trader manager. It holds no per-request state of its own, and
    /// node selection is read from the shared MtpNodeManger.Dft on every call, so results depend on
    /// which node is current at call time.
    /// </summary>
    internal class CreditApiAdapter : IDisposable
    {
        /// <summary>
        /// Single manager that creates and tracks one CreditTraderHandler per credit node. Every
        /// forwarding method below goes through it.
        /// </summary>
        private MtpNodeCreditTraderManager crtTraderManager = null;

        public CreditApiAdapter(ApiDownloadHandler downloadHandler)
        {
            crtTraderManager = new MtpNodeCreditTraderManager(downloadHandler);
        }

        public void Login(APIServerAddressData server, string acctID, string acctPass, string stdAuthToken = "") {
        }

        /// <summary>
        /// Login is delegated entirely to the manager, keyed by the selected market item rather
        /// than by a node id.
        /// </summary>
        public void LoginTrader(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            crtTraderManager.DoLogin(para);
        }

        public void AutoLogin()
        {
        }

        /// <summary>
        /// Re-login takes exactly the same path as LoginTrader, calling DoLogin again with the
        /// market item.
        /// </summary>
        public void CreditUserReqReLogin(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            crtTraderManager.DoLogin(para);
        }

        public void CreditUserReqReLoginSK()
        {
        }

        /// <summary>
        /// Chooses the fan-out: when isQryAll is set or the app runs in multi-node credit mode, the
        /// query is queued on every known trader and the method returns. Otherwise only the current
        /// credit node's trader gets it. For example, with three nodes and IsCRTMultiNode true,
        /// three queries are queued even if isQryAll is false.
        /// </summary>
        public void QueueQuery(AppWorkingFlowType workingFlowType, object para = null, bool isQryAll = false)
        {
            if (isQryAll || Global.IsCRTMultiNode)
            {
                List<CreditTraderHandler> traders = crtTraderManager.GetCreditTrader();
                // The trader list can be null before any trader exists, in which case nothing is
                // queued.
                if (traders != null)
                {
                    traders.ForEach(x => x.QueueQuery(workingFlowType, para));
                }
                return;
            }

            // In single-node mode with no current node selected, the query is dropped silently.
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }

            var t = crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            t.QueueQuery(workingFlowType, para);
        }

        /// <summary>
        /// Queries the conditional-order limit parameters, preferring the current credit node and
        /// falling back to all traders. When there is no node and no trader at all, the request is
        /// recorded instead of sent.
        /// </summary>
        public void QryCondOrderLimitParam()
        {
            var node = MtpNodeManger.Dft.CurCRTNode;
            if (node != null)
            {
                // Only call here that passes false as the second argument. The result is
                // null-checked before use.
                var t = crtTraderManager.GetCreditTrader(node, false);
                t?.QueueQuery(AppWorkingFlowType.credit_cond_order_limit_param, null);
            }
            else
            {
                List<CreditTraderHandler> traders = crtTraderManager.GetCreditTrader();
                if (traders == null || traders.Count == 0)
                {
                    // Nothing can answer yet, so a credit SystemParam query marked isNeedQry is
                    // registered with Global for later handling.
                    Global.AddQryExternalSystemParam(
                      new AppQryExternalSystemParam()
                      {
                          AssetType = AppAssetType.Credit,
                          Func = QryExternalSystemFunc.SystemParam,
                          isNeedQry = true
                      }
                     );
                }
                else
                {
                    traders.ForEach(x => x.QueueQuery(AppWorkingFlowType.credit_cond_order_limit_param, null));
                }
            }
        }

        /// <summary>
        /// Sends an order to the node whose nodeId matches. An empty nodeId or an unknown node
        /// drops the order without any error being reported. The caller's field is converted to the
        /// credit trader's input type first.
        /// </summary>
        public void CreditOrderInsert(CTORATstpInputOrderField fld, int requestID, string nodeId)
        {

            if (!string.IsNullOrEmpty(nodeId))
            {
                var node_ = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);
                if (node_ != null)
                {
                    var t = crtTraderManager.GetCreditTrader(node_);
                    t.CreditOrderInsert(StructBuilder.GetCreditInputOrderField(fld), requestID);
                }
            }
        }
        /// <summary>
        /// Same lookup and conversion as CreditOrderInsert, but a null trader from the manager is
        /// tolerated via the null-conditional call.
        /// </summary>
        public void CreditOrderInsertByNodeId(CTORATstpInputOrderField fld, int requestID, string nodeId=null)
        {
            if (!string.IsNullOrEmpty(nodeId))
            {
               var node_ = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);
               if (node_ != null)
                {
                    var t = crtTraderManager.GetCreditTrader(node_);
                    t?.CreditOrderInsert(StructBuilder.GetCreditInputOrderField(fld), requestID);
                }
            }
        }

        /// <summary>
        /// Cancels or modifies an order on the node identified by serverId, which is matched
        /// against nodeId. Empty or unknown ids are ignored.
        /// </summary>
        public void CreditOrderAction(CTORATstpInputOrderActionField fld, string serverId)
        {
            if (!string.IsNullOrEmpty(serverId))
            {
                var node_ = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == serverId);
                if (node_ != null)
                {
                    var t = crtTraderManager.GetCreditTrader(node_);
                    t.CreditOrderAction(StructBuilder.GetCreditInputOrderActionField(fld));
                }
            }
        }

        /// <summary>
        /// Same as CreditOrderAction, written with an early return and tolerating a null trader.
        /// </summary>
        public void CreditOrderActionByNodeId(CTORATstpInputOrderActionField fld, string serverId)
        {
            if (string.IsNullOrEmpty(serverId))
                return;

            var node_ = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == serverId);
            if (node_ != null)
            {
                var t = crtTraderManager.GetCreditTrader(node_);
                t?.CreditOrderAction(StructBuilder.GetCreditInputOrderActionField(fld));
            }
        }

        /// <summary>
        /// Unlike the order methods, nodeId is not checked for empty first. It is passed straight
        /// to the lookup, and a non-matching id simply finds no node.
        /// </summary>
        public void CreditCondOrderInsert(CTORATstpInputCondOrderField pFld, string nodeId)
        {
            var node_ = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);
            if (node_ != null)
            {
                var t = crtTraderManager.GetCreditTrader(node_);
                t.CreditCondOrderInsert(StructBuilder.GetCreditInputCondOrderField(pFld));
            }
        }

        /// <summary>
        /// Conditional-order actions always target the current credit node, regardless of which
        /// node placed the conditional order.
        /// </summary>
        public void CreditCondOrderAction(CTORATstpInputCondOrderActionField pFld)
        {
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            var t = crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            t.CreditCondOrderAction(StructBuilder.GetCreditInputCondOrderActionField(pFld));
        }

        /// <summary>
        /// The field is already the trader API's own type, so it is forwarded without StructBuilder
        /// conversion.
        /// </summary>
        public void TransferFund(TSTP_CreditTraderApi.CTORATstpInputTransferFundField pFld, string nodeId)
        {
            var node_ = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);
            if (node_ != null)
            {
                var t = crtTraderManager.GetCreditTrader(node_);
                t.TransferFund(pFld);
            }
        }

        /// <summary>
        /// The node id is passed into the conversion as well, so the built transfer field carries
        /// the target node.
        /// </summary>
        public void CreditTransferSecurity(CTORATstpInputCreditTransferField pFld, string nodeId)
        {
            if (!string.IsNullOrEmpty(nodeId))
            {
                var node_ = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);
                if (node_ != null)
                {
                    var t = crtTraderManager.GetCreditTrader(node_);
                     t.CreditTransferSecurity(
                        StructBuilder.GetCreditTransferSecurityField(pFld, nodeId)
                        );
                }
            }
        }

        public void CreditCancelTransferSecurity(TSTP_CreditTraderApi.CTORATstpInputCancelCreditTransferField pFld, string nodeId)
        {
            if (!string.IsNullOrEmpty(nodeId))
            {
                var node_ = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);
                if (node_ != null)
                {
                    var t = crtTraderManager.GetCreditTrader(node_);
                    t.CreditCancelTransferSecurity(pFld);
                }
            }
        }

        /// <summary>
        /// Debt extension requests are routed by node id and converted before sending. Empty ids
        /// are ignored.
        /// </summary>
        public void CreditDebtExtendInput(CTORATstpInputDebtExtendField pFld, string nodeId)
        {
            if (!string.IsNullOrEmpty(nodeId))
            {
                var node_ = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);
                if (node_ != null)
                {
                    var t = crtTraderManager.GetCreditTrader(node_);
                    t.CreditDebtExtendInput(StructBuilder.GetCreditDebtExtendField(pFld));
                }
            }
        }

        /// <summary>
        /// Queues two queries in order for each target trader: the fund transfer detail, then a
        /// capital refresh, so the balance is re-read after the transfers are listed. With
        /// isQryAll, this happens on every trader.
        /// </summary>
        public void CreditQryFundTransferDetail(TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField fld, bool isQryAll = false)
        {
            if (isQryAll)
            {
                crtTraderManager.GetCreditTrader()?.ForEach(x => 
                                                    {
                                                        x.QueueQuery(AppWorkingFlowType.credit_qry_fund_transfer_detail, fld);
                                                        x.QueueQuery(AppWorkingFlowType.credit_qry_capital, null);
                                                    });
            }
            else
            {
                if (MtpNodeManger.Dft.CurCRTNode == null)
                {
                    return;
                }
                var t = crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
                t.QueueQuery(AppWorkingFlowType.credit_qry_fund_transfer_detail, fld);
                t.QueueQuery(AppWorkingFlowType.credit_qry_capital, null);
            }
        }

        /// <summary>
        /// Uses IsNullOrWhiteSpace, so an id of only spaces is also ignored here, unlike the
        /// IsNullOrEmpty checks above.
        /// </summary>
        public void CreditDebtExtendCancel(CTORATstpInputCancelDebtExtendField pFld, string nodeId)
        {
            if (!string.IsNullOrWhiteSpace(nodeId))
            {
                var node_ = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);
                if (node_ != null)
                {
                    var t = crtTraderManager.GetCreditTrader(node_);
                    t.CreditDebtExtendCancel(StructBuilder.GetCreditInputCancelDebtExtendField(pFld));
                }
            }
        }

        /// <summary>
        /// The bank fund inquiry is queued as a working-flow query on the node's trader rather than
        /// called directly.
        /// </summary>
        public void CreditInquiryBankAccountFund(TSTP_CreditTraderApi.CTORATstpReqInquiryBankAccountFundField pFld, string nodeId)
        {
            if (!string.IsNullOrWhiteSpace(nodeId))
            {
                var node = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);
                // 调用api
                if (node != null)
                {
                    var t = crtTraderManager.GetCreditTrader(node);
                    t.QueueQuery(AppWorkingFlowType.credit_inquiry_bank_fund, pFld);
                }
            }
        }

        /// <summary>
        /// In multi-node mode the password change goes to the first node in CrtNodes. Otherwise it
        /// goes to the current node. No node means the request is dropped.
        /// </summary>
        public void CreditPasswordUpdate(TSTP_CreditTraderApi.CTORATstpUserPasswordUpdateField field)
        {
            var node = Global.IsCRTMultiNode ? MtpNodeManger.Dft.CrtNodes.FirstOrDefault() : MtpNodeManger.Dft.CurCRTNode;
            if (node == null)
            {
                return;
            }
            var t = crtTraderManager.GetCreditTrader(node);
            t.CreditPasswordUpdate(field);

        }

        /// <summary>
        /// Maximum order volume inquiry for a specific node, with the request converted through
        /// StructBuilder.
        /// </summary>
        public void CreditQueryMaxOrderVolume(CTORATstpReqInquiryMaxOrderVolumeField pFld, string nodeId)
        {
            if (!string.IsNullOrEmpty(nodeId))
            {
                var node_ = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);
                if (node_ != null)
                {
                    var t = crtTraderManager.GetCreditTrader(node_);
                    t.CreditQueryMaxOrderVolume(StructBuilder.GetCreditReqInquiryMaxOrderVolField(pFld));
                }
            }
        }

        /// <summary>
        /// Position transfers always use the current credit node and the trader API field as given.
        /// </summary>
        public void CreditTransferPosition(TSTP_CreditTraderApi.CTORATstpInputTransferPositionField pFld)
        {
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            var t = crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            t.CreditTransferPosition(pFld);
        }

        /// <summary>
        /// Runs the initial data query on a thread-pool task so the caller returns at once. The
        /// trader is found from the market item and may be null, in which case nothing runs.
        /// </summary>
        public void CreditQryInitData(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            Task.Run(() =>
            {
                var t = crtTraderManager.GetCreditTrader(para);
                t?.QryInitData();
            });
        }

        /// <summary>
        /// Debt query goes only to the current credit node.
        /// </summary>
        public void QueryCreditDebt()
        {
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            var t = crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            t.QryCreditDebt();
        }

        /// <summary>
        /// Exits the single trader tied to para, or, when isExistsAll is true, every trader. In
        /// that case para is not used.
        /// </summary>
        public void ExitTraderApi(StandardAuthResponse_MarketItem_SelectedMarketItem para, bool isExistsAll = false)
        {
            if (!isExistsAll)
            {
                crtTraderManager.Exit(para);
            }
            else
            {
                crtTraderManager.ExitAll();
            }
        }

        public void Dispose()
        {
            
        }

        /// <summary>
        /// Replays the logged orders on a background task. The first call also triggers the
        /// singleton's construction, so the log file is read and parsed on that task.
        /// </summary>
        public void DemoPartialTrade()
        {
            Task.Run(() =>
            {
                CreditOrdersFromLog.Dft.PushCreditOrderToCache();
            });
        }
    }

    /// <summary>
    /// Singleton holding credit orders parsed from a text log. Construction reads the file eagerly,
    /// so any read or parse exception surfaces as a TypeInitializationException on first access to
    /// Dft.
    /// </summary>
    public class CreditOrdersFromLog
    {
        public static readonly CreditOrdersFromLog Dft = new CreditOrdersFromLog();
        /// <summary>
        /// Filled once by the constructor. It is public and mutable, so callers see and can change
        /// the same list that PushCreditOrderToCache walks.
        /// </summary>
        public List<AppCreditOrderData> Data = new List<AppCreditOrderData>();

        private CreditOrdersFromLog()
        {
            readCreditOrdersFromLog();
        }

        /// <summary>
        /// Reads the file line by line, turning each line into one order. A blank or
        /// whitespace-only line stops reading entirely, so lines after it are never loaded.
        /// </summary>
        private void readCreditOrdersFromLog()
        {
            // D:\log_orders_0122.txt
            using (System.IO.StreamReader reader = new System.IO.StreamReader("D:\\log_orders_0122.txt"))
            {
                string lineText;
                while ((lineText = reader.ReadLine()) != null)
                {
                    if(string.IsNullOrWhiteSpace(lineText))
                    {
                        return;
                    }
                    var order = genCreditOrderFromTx(lineText);
                    Data.Add(order);
                }
            }
        }

        /// <summary>
        /// Each line holds '#'-separated segments in a fixed order. Index 23 is not read, and any
        /// line with fewer than 41 segments throws.
        /// </summary>
        private AppCreditOrderData genCreditOrderFromTx(string tx)
        {
            string[] subs = tx.Split('#');
            var invesrot = subs[0];
            var security = subs[1];
            var orderRef = subs[2];
            var orderPriceType = subs[3];
            var direction = subs[4];
            var limitPrice = subs[5];
            var volumeTotalOriginal = subs[6];
            var timeCondition = subs[7];
            var volumeCondition = subs[8];
            var forceCloseReason = subs[9];
            var requestID = subs[10];
            var orderLocalId = subs[11];
            var excangeId = subs[12];
            var shareholderId = subs[13];
            var orderSubmitStatus = subs[14];
            var tradingDay = subs[15];
            var orderSysId = subs[16];
            var orderStatus = subs[17];
            var orderType = subs[18];
            var volumeTraded = subs[19];
            var volumeCanceled = subs[20];
            var insertDate = subs[21];
            var insertTime = subs[22];
            var frontId = subs[24];
            var sessionId = subs[25];
            var userProductInfo = subs[26];
            var statusMsg = subs[27];
            var businessUnitI = subs[28];
            var accountId = subs[29];
            var ipAddress = subs[30];
            var macAddress = subs[31];
            var sInfo = subs[32];
            var iInfo = subs[33];
            var operWay = subs[34];
            var departmentId = subs[35];
            var turnover = subs[36];
            var rtnFloatInfo = subs[37];
            var rtnIntInfo = subs[38];
            var gtData = subs[39];
            var creditDebtId = subs[40];

            var orderData = new TSTP_CreditTraderApi.CTORATstpOrderField();
            // Segments look like a label, a colon and a value with a leading character. For
            // example "SecurityID: 600000" splits to " 600000", and Substring(1) leaves "600000".
            // Any extra colon inside a value would be cut off at index 1.
            orderData.InvestorID = invesrot.Split(':')[1].Substring(1);
            orderData.SecurityID = security.Split(':')[1].Substring(1);
            // Numeric fields are parsed from the part after the colon without trimming, so
            // int.Parse and double.Parse must accept the leading whitespace. Anything else throws
            // FormatException.
            orderData.OrderRef = int.Parse(orderRef.Split(':')[1]);
            // Single-character fields take index 1 of the value part, the character right after
            // the leading space. An empty value would throw.
            orderData.OrderPriceType = orderPriceType.Split(':')[1][1];
            orderData.Direction = direction.Split(':')[1][1];
            orderData.LimitPrice = double.Parse(limitPrice.Split(':')[1]);
            orderData.VolumeTotalOriginal = int.Parse(volumeTotalOriginal.Split(':')[1]);
            orderData.TimeCondition = timeCondition.Split(':')[1][1];
            orderData.VolumeCondition = volumeCondition.Split(':')[1][1];
            orderData.ForceCloseReason = forceCloseReason.Split(':')[1][1];
            orderData.RequestID = int.Parse(requestID.Split(':')[1]);
            orderData.OrderLocalID = orderLocalId.Split(':')[1].Substring(1);
            orderData.ExchangeID = excangeId.Split(':')[1][1];
            orderData.ShareholderID = shareholderId.Split(':')[1].Substring(1);
            orderData.OrderSubmitStatus = orderSubmitStatus.Split(':')[1][1];
            orderData.TradingDay = tradingDay.Split(':')[1].Substring(1);
            orderData.OrderSysID = orderSysId.Split(':')[1].Substring(1);
            orderData.OrderStatus = orderStatus.Split(':')[1][1];
            orderData.OrderType = orderType.Split(':')[1][1];
            orderData.VolumeTraded = int.Parse(volumeTraded.Split(':')[1]);
            orderData.VolumeCanceled = int.Parse(volumeCanceled.Split(':')[1]);
            orderData.InsertDate = insertDate.Split(':')[1].Substring(1);
            // InsertTime is taken as everything from a fixed character offset of 21 in its
            // segment, instead of splitting on ':'.
            orderData.InsertTime = insertTime.Substring(21);
            orderData.FrontID = int.Parse(frontId.Split(':')[1]);
            orderData.SessionID = int.Parse(sessionId.Split(':')[1]);
            orderData.UserProductInfo = userProductInfo.Split(':')[1].Substring(1);
            orderData.StatusMsg = statusMsg.Split(':')[1].Substring(1);
            orderData.BusinessUnitID = businessUnitI.Split(':')[1].Substring(1);
            orderData.AccountID = accountId.Split(':')[1].Substring(1);
            orderData.IPAddress = ipAddress.Split(':')[1].Substring(1);
            orderData.MacAddress = macAddress.Split(':')[1].Substring(1);
            orderData.SInfo = sInfo.Split(':')[1].Substring(1);
            orderData.IInfo = int.Parse(iInfo.Split(':')[1]);
            orderData.Operway = operWay.Split(':')[1][1];
            orderData.DepartmentID = departmentId.Split(':')[1].Substring(1);
            orderData.Turnover = double.Parse(turnover.Split(':')[1]);
            orderData.RtnFloatInfo = double.Parse(rtnFloatInfo.Split(':')[1]);
            orderData.RtnIntInfo = int.Parse(rtnIntInfo.Split(':')[1]);
            orderData.GTDate = gtData.Split(':')[1].Substring(1);
            orderData.CreditDebtID = creditDebtId.Split(':')[1].Substring(1);

            var appData = new AppCreditOrderData(orderData);
            // Every replayed order is tagged with server id "1" and the Tora order source,
            // whatever node originally produced it.
            appData.ServerId = "1";
            appData.AssignCreditOrderType(ToraOrderSourceType.Tora);
            appData.StatusMsg = orderData.StatusMsg;
            return appData;
        }

        /// <summary>
        /// Sends each parsed order, in file order, as a successful trade_order_respond event
        /// through AppProxyHandler. A new response object is built for every order.
        /// </summary>
        public void PushCreditOrderToCache()
        {
            for (int i = 0; i < Data.Count; i++)
            {
                ManageTradeResponse _params = new ManageTradeResponse(AppWorkingFlowType.trade_order_respond);
                _params.mCreditOrder = Data[i];
                _params.ResponseStatus = AppResponseStatus.Success;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.trade_order_respond, _params);
                // Pauses 100 ms between events, so the orders arrive one by one. Fifty orders take
                // about five seconds and block the calling thread for that time.
                System.Threading.Thread.Sleep(100);
            }
        }
    }
}

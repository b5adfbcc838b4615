/*
 * Connects a queue-order view to the trade data of one market, fixed by actType when the presenter
 * is built. The constructor attaches one order-update handler on a private TradeUpdateModel and a
 * cross-DLL message handler, and each handler passes its data straight on to the view. The load
 * methods return order lists from the same model, filtered per market. QryQueueOrder sends a queue
 * query and attaches a response handler that collects the streamed queue entries for one
 * instrument into the shared QueueOrderLst. On the last packet that handler detaches itself and
 * sends a summary string to the view.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Cache;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// actType selects the market: 0 stock, 1 credit, 2 option. It decides which order event is
    /// subscribed, which condition model exists, and which queue-query flow QryQueueOrder sends.
    /// </summary>
    public class QueueOrderPresenter
    {
        /// <summary>
        /// Created for each presenter. It supplies both the order lists and the update events, and
        /// the events attached to it depend on actType.
        /// </summary>
        private TradeUpdateModel tradeModel;

        /// <summary>
        /// Receives order updates, queue-send messages and queue-query summaries. Most calls use
        /// ?., so those calls do nothing while the view is null.
        /// </summary>
        public IQueueOrderView<QueueOrderPresenter> orderView;

        /// <summary>
        /// Created only when actType is 0 and null otherwise. IsHLXCondOrder reads it and Dispose
        /// releases it.
        /// </summary>
        private S09Model stockCondModel = null;
        /// <summary>
        /// Created only when actType is 1 and null otherwise. IsCreditHLXCondOrder reads it and
        /// Dispose releases it.
        /// </summary>
        private S10Model creditCondModel = null;

        /// <summary>
        /// 委托队列集合
        /// 以 证券id+交易所 做为key[000070.2]
        /// </summary>
        public Dictionary<string, List<AppQueueOrderData>> QueueOrderLst = new Dictionary<string, List<AppQueueOrderData>>();

        /// <summary>
        /// QryQueueOrder, its response handler and Dispose read this again. It must keep the value
        /// given to the constructor, or they act for a different market than the one that was
        /// subscribed.
        /// </summary>
        public int actType = 0;

        /// <summary>
        /// Stores the view and market, creates a fresh TradeUpdateModel and attaches exactly one
        /// order-update handler for actType 0, 1 or 2. Any other value attaches no order handler
        /// and creates no condition model.
        /// </summary>
        public QueueOrderPresenter(IQueueOrderView<QueueOrderPresenter> pView,int type)
        {
            this.orderView = pView;
            this.actType = type;
            tradeModel = new TradeUpdateModel();
            if (actType == 0)
            {
                tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
                stockCondModel = new S09Model();
            }
            else if (actType == 1)
            {
                tradeModel.evtCreditOrderUpdated += TradeModel_evtCreditOrderUpdated;
                creditCondModel = new S10Model();
            }
            else if (actType == 2)
            {
                tradeModel.OnOptionOrderUpdated += TradeModel_OnOptionOrderUpdated;
            }
            
            
            // Subscribed for every actType. Stock and credit queue reports both go to the same
            // view method, whatever the market.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += Instance_evtHandleCrsDllMessage;
        }

        /// <summary>
        /// Only the two queue report types are handled, and a message with a null or empty CrossMsg
        /// is ignored. All other message types pass through without effect.
        /// </summary>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            if (msg.mMessageType == CrossDllMessageType.Report_Queue)
            {
                if (!string.IsNullOrEmpty(msg.CrossMsg))
                {
                    this.orderView?.UpdateQueueSendMsg(msg.CrossMsg);
                }
                
            }
            else if (msg.mMessageType == CrossDllMessageType.Report_CreditQueue)
            {
                if (!string.IsNullOrEmpty(msg.CrossMsg))
                {
                    this.orderView?.UpdateQueueSendMsg(msg.CrossMsg);
                }
            }
        }

        /// <summary>
        /// Builds a new list and leaves the list from the model unchanged. Each order is checked
        /// against the instrument found under "SecurityID.ExchangeIDStr".
        /// </summary>
        public List<AppToraOrderData> LoadOrders()
        {
            List<AppToraOrderData> historyOrders = tradeModel.GetToraOrders(true);
            List<AppToraOrderData> orders = new List<AppToraOrderData>();

            foreach(AppToraOrderData data in historyOrders)
            {
                // The lookup key joins the security id and the exchange text with a dot, for
                // example "600000" and exchange text "SH" give "600000.SH".
                AppInstrumentData sData = PresenterHelper.FindSecurity(data.SecurityID+"."+data.ExchangeIDStr);
                // Fund and repurchase orders are left out. Orders whose security cannot be found
                // are kept.
                bool bContain = sData != null && (sData.ProductId == (char)ProductEnum.fund || sData.ProductId == (char)ProductEnum.repurchase);
                if (!bContain)
                {
                    orders.Add(data);
                }
            }
            // Kept orders stay in the order the model returned them.
            return orders;
        }

        public List<AppCreditOrderData> LoadCRTOrders()
        {
            // Keeps only orders whose direction is one of the four listed in isNonCreditOrder; all
            // other credit orders are dropped.
            List<AppCreditOrderData> orders = tradeModel.GetCreditOrders(true).Where(x => isNonCreditOrder(x.Direction)).ToList();

            return orders;
        }

        // 期权委托
        public List<AppOptionOrderData> LoadOPTOrders()
        {
            // Unlike the stock and credit loaders, the option list is returned as the model gives
            // it, with no filter.
            List<AppOptionOrderData> orders = tradeModel.GetOptionOrders();

            return orders;
        }

        //信用融资、偿还等
        private bool isNonCreditOrder(char direction)
        {
            // True when the direction char equals any of the four listed codes, and false for
            // every other direction.
            return direction == (char)EnumToraOrderDirection.CreditBuyOpen ||
                   direction == (char)EnumToraOrderDirection.CreditSellClose ||
                   direction == (char)EnumToraOrderDirection.CreditMarginTrade ||
                   direction == (char)EnumToraOrderDirection.DemandCollateral;
        }

        /// <summary>
        /// A null update is dropped. Any other update goes to the view unchanged.
        /// </summary>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (data == null)
                return;


            orderView?.UpdateOrder(data);
        }

        /// <summary>
        /// Same rule as the stock handler, applied to credit orders.
        /// </summary>
        private void TradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            if (data == null)
                return;


            orderView?.UpdateOrder(data);
        }

        /// <summary>
        /// The data arrives in TradeUpdateEventArgs and is cast to AppOptionOrderData. An
        /// updatedData of another type would throw InvalidCastException.
        /// </summary>
        private void TradeModel_OnOptionOrderUpdated(object sender, TradeUpdateEventArgs e)
        {
            if (e.updatedData != null)
            {
                orderView.UpdateOrder((AppOptionOrderData)e.updatedData);
            }
        }

        /// <summary>
        /// The filed argument supplies SecurityID and ExchangeID for the instrument key. The volume
        /// argument is the order size to find among the queued entries. Results arrive
        /// asynchronously through RspManageQueueOrder, not as a return value.
        /// </summary>
        public void QryQueueOrder(InquiryQueueingOrdersField filed, long volume)
        {
            ManageOrderRequest req = null;
            // The working-flow type sent must match the one the response handler below checks for
            // the same actType.
            if (actType == 0)
            {
                req = new ManageOrderRequest(AppWorkingFlowType.Wf_QueueOrder_Query);
            }
            else if (actType == 1)
            {
                req = new ManageOrderRequest(AppWorkingFlowType.Wf_CrtQueueOrder_Query);
            }
            else if (actType == 2)
            {
                req = new ManageOrderRequest(AppWorkingFlowType.Wf_Opt_QueueOrder_Query);
            }
            // Set after the request is created, because the constructor takes only the flow type.
            req.queueFiled = filed;
            DlgHandleResponse dlg = null;
            // For SecurityID "600000" and ExchangeID '1', this gives key "600000.1" and SysCode
            // "600000.SH". Only responses whose PrmKey equals the key are counted. The view
            // receives SysCode, not the key.
            string key = string.Format("{0}.{1}", filed.SecurityID, filed.ExchangeID);
            string SysCode = "";
            // Exchange codes other than '1' to '4' leave SysCode as the plain security id.
            if (filed.ExchangeID == '1')
                SysCode = filed.SecurityID + ".SH";
            else if (filed.ExchangeID == '2')
                SysCode = filed.SecurityID + ".SZ";
            else if (filed.ExchangeID == '3')
                SysCode = filed.SecurityID + ".HK";
            else if (filed.ExchangeID == '4')
                SysCode = filed.SecurityID + ".BJ";
            else
                SysCode = filed.SecurityID;

            // Drops the previous result for this instrument so a repeated query does not append to
            // it.
            if (QueueOrderLst.ContainsKey(key))
            {
                QueueOrderLst.Remove(key);
            }

            // Captured by the lambda, so they accumulate over all streamed responses of this one
            // query. Each call to QryQueueOrder starts a fresh count.
            int queue = 0;
            // A long holds the running total of queued volume across all responses.
            long talVol = 0;
            
            // The lambda is stored in dlg so that it can remove itself from RspManageQueueOrder by
            // the same reference once the last packet arrives.
            dlg = (AppResponse rsp) =>
            {
                // Every response raised on RspManageQueueOrder is treated as a
                // ManageTradeResponse.
                ManageTradeResponse qrsp = (ManageTradeResponse)rsp;
                // The actType check keeps this presenter from handling replies meant for another
                // market's presenter.
                if (qrsp.WorkingFlowType == AppWorkingFlowType.Wf_QueueOrder_Query && actType == 0)
                {
                    if (qrsp.ResponseStatus == AppResponseStatus.Success)
                    {

                        if (qrsp.queueData != null)
                        {
                            // Entries for another instrument are skipped and change neither the
                            // position count nor the volume total.
                            if (qrsp.queueData.PrmKey == key)
                            {
                                // queue counts every entry for the key, not only the matches, so
                                // the stored position is the 1-based place of the matching entry
                                // in arrival order.
                                queue++;
                                talVol += qrsp.queueData.Volume;

                                if (!QueueOrderLst.ContainsKey(qrsp.queueData.PrmKey))
                                {
                                    QueueOrderLst.Add(qrsp.queueData.PrmKey, new List<AppQueueOrderData>());
                                }

                                // Worked example: queued volumes arrive as 100, 200, 300 and
                                // volume is 200. At the second response queue is 2 and talVol is
                                // 300, so the entry stores QueueState 2 and Volume 100, the volume
                                // queued ahead. The response object itself is modified. Every
                                // entry with an equal volume is recorded.
                                if (qrsp.queueData.Volume == volume)
                                {
                                    qrsp.queueData.QueueState = queue;
                                    qrsp.queueData.Volume = talVol - volume;
                                    QueueOrderLst[qrsp.queueData.PrmKey].Add(qrsp.queueData);
                                }
                            }
                        }

                        // On the last packet the handler detaches and sends "position,volumeAhead"
                        // pairs joined by ';', for example "2,100;5,700". An empty string is sent
                        // when no entry matched the volume.
                        if (qrsp.IsLast)
                        {
                            // Detaching here means the handler serves only this one query, and a
                            // later query attaches its own handler.
                            AppProxyHandler.Instance.RspManageQueueOrder -= dlg;
                            if (!string.IsNullOrEmpty(key))
                            {
                                string queueStr = "";
                                if (QueueOrderLst.ContainsKey(key))
                                {
                                    List<AppQueueOrderData> lst = QueueOrderLst[key];
                                    foreach (AppQueueOrderData data in lst)
                                    {
                                        // Each pair is built from the QueueState and Volume
                                        // written over the response when it matched.
                                        string qs = data.QueueState.ToString() + "," + data.Volume.ToString();
                                        queueStr = queueStr + qs + ";";
                                    }

                                    if (!string.IsNullOrEmpty(queueStr))
                                    {
                                        // Removes the trailing ';' added after the last pair.
                                        queueStr = queueStr.Substring(0, queueStr.Length - 1);
                                    }
                                }


                                // The view gets SysCode, such as "600000.SH", together with the
                                // joined pairs or an empty string.
                                this.orderView?.UpdateQueueOrder(SysCode, queueStr);
                            }

                        }

                    }
                    else if (qrsp.IsLast)
                    {
                        // A failed query is acted on only at its last packet, and earlier failed
                        // packets are ignored. The entry for the key was removed before sending,
                        // so nothing stale stays stored.
                        AppProxyHandler.Instance.RspManageQueueOrder -= dlg;
                        // The view gets the same empty string as when no entry matched, so the two
                        // cases look the same to it.
                        this.orderView?.UpdateQueueOrder(SysCode, "");
                    }
                }
                else if (qrsp.WorkingFlowType == AppWorkingFlowType.Wf_CrtQueueOrder_Query && actType == 1)
                {
                    if (qrsp.ResponseStatus == AppResponseStatus.Success)
                    {

                        if (qrsp.queueData != null)
                        {
                            if (qrsp.queueData.PrmKey == key)
                            {
                                // Same counting as the stock branch: every entry for the key moves
                                // the position and adds to the total.
                                queue++;
                                talVol += qrsp.queueData.Volume;

                                if (!QueueOrderLst.ContainsKey(qrsp.queueData.PrmKey))
                                {
                                    QueueOrderLst.Add(qrsp.queueData.PrmKey, new List<AppQueueOrderData>());
                                }

                                if (qrsp.queueData.Volume == volume)
                                {
                                    qrsp.queueData.QueueState = queue;
                                    qrsp.queueData.Volume = talVol - volume;
                                    QueueOrderLst[qrsp.queueData.PrmKey].Add(qrsp.queueData);
                                }
                            }
                        }

                        if (qrsp.IsLast)
                        {
                            // Detaches this query's handler before building the credit summary.
                            AppProxyHandler.Instance.RspManageQueueOrder -= dlg;
                            if (!string.IsNullOrEmpty(key))
                            {
                                string queueStr = "";
                                if (QueueOrderLst.ContainsKey(key))
                                {
                                    List<AppQueueOrderData> lst = QueueOrderLst[key];
                                    foreach (AppQueueOrderData data in lst)
                                    {
                                        string qs = data.QueueState.ToString() + "," + data.Volume.ToString();
                                        queueStr = queueStr + qs + ";";
                                    }

                                    if (!string.IsNullOrEmpty(queueStr))
                                    {
                                        queueStr = queueStr.Substring(0, queueStr.Length - 1);
                                    }
                                }


                                this.orderView?.UpdateQueueOrder(SysCode, queueStr);
                            }

                        }

                    }
                    else if (qrsp.IsLast)
                    {
                        AppProxyHandler.Instance.RspManageQueueOrder -= dlg;
                        // A failed credit query ends with an empty summary for SysCode.
                        this.orderView?.UpdateQueueOrder(SysCode, "");
                    }
                }
                else if (qrsp.WorkingFlowType == AppWorkingFlowType.Wf_Opt_QueueOrder_Query && actType == 2)
                {
                    if (qrsp.ResponseStatus == AppResponseStatus.Success)
                    {

                        if (qrsp.queueData != null)
                        {
                            if (qrsp.queueData.PrmKey == key)
                            {
                                // Every entry for the key is counted, whether or not its volume
                                // matches.
                                queue++;
                                talVol += qrsp.queueData.Volume;

                                // Here the list is created only on a volume match; the stock and
                                // credit branches create it on any key match. The string sent to
                                // the view is the same either way.
                                if (qrsp.queueData.Volume == volume)
                                {
                                    if (!QueueOrderLst.ContainsKey(qrsp.queueData.PrmKey))
                                    {
                                        QueueOrderLst.Add(qrsp.queueData.PrmKey, new List<AppQueueOrderData>());
                                    }
                                    qrsp.queueData.QueueState = queue;
                                    qrsp.queueData.Volume = talVol - volume;
                                    QueueOrderLst[qrsp.queueData.PrmKey].Add(qrsp.queueData);
                                }
                            }
                        }

                        if (qrsp.IsLast)
                        {
                            // Detaches this query's handler before building the option summary.
                            AppProxyHandler.Instance.RspManageQueueOrder -= dlg;
                            if (!string.IsNullOrEmpty(key))
                            {
                                string queueStr = "";
                                if (QueueOrderLst.ContainsKey(key))
                                {
                                    List<AppQueueOrderData> lst = QueueOrderLst[key];
                                    foreach (AppQueueOrderData data in lst)
                                    {
                                        string qs = data.QueueState.ToString() + "," + data.Volume.ToString();
                                        queueStr = queueStr + qs + ";";
                                    }

                                    if (!string.IsNullOrEmpty(queueStr))
                                    {
                                        queueStr = queueStr.Substring(0, queueStr.Length - 1);
                                    }
                                }


                                this.orderView?.UpdateQueueOrder(SysCode, queueStr);
                            }

                        }

                    }
                    else if (qrsp.IsLast)
                    {
                        AppProxyHandler.Instance.RspManageQueueOrder -= dlg;
                        // A failed option query ends with an empty summary for SysCode.
                        this.orderView?.UpdateQueueOrder(SysCode, "");
                    }
                }
            };

            // The handler is attached before the request is sent, so any response raised during or
            // after ManageOrder reaches it.
            AppProxyHandler.Instance.RspManageQueueOrder += dlg;
            AppProxyHandler.Instance.ManageOrder(req);
        }

        /// <summary>
        /// 判断是否为合理性条件委托
        /// </summary>
        /// <returns></returns>
        public bool IsHLXCondOrder(string condOrderId)
        {   
            // Usable only when actType is 0, because stockCondModel is created only then.
            var condData = stockCondModel.GetCurSkCondOrders().FirstOrDefault(x => x.SZCondOrderID == condOrderId);
            // A condition order is looked up by exact id match. A missing order or an empty szInfo
            // falls through to false.
            if (condData != null && !string.IsNullOrEmpty(condData.szInfo))
            {
                // szInfo is '|'-separated, and the second field must be exactly '1'. A field
                // longer than one character fails TryParse, leaves '\0' and gives false.
                var split = condData.szInfo.Split('|');
                // szInfo with no '|' gives one field and returns false.
                if (split.Length >= 2)
                {
                    char.TryParse(split[1], out char condType);
                    return condType == '1';
                }
            }

            // Reached when no order has that id, when szInfo is null or empty, or when it has
            // fewer than two fields.
            return false;
        }

        /// <summary>
        /// 判断是否为信用合理性条件委托
        /// </summary>
        /// <returns></returns>
        public bool IsCreditHLXCondOrder(string condOrderId)
        {
            // Usable only when actType is 1, because creditCondModel is created only then.
            var condData = creditCondModel.GetCurSkCondOrders().FirstOrDefault(x => x.SZCondOrderID == condOrderId);
            // Applies the same lookup and second-field rule to the credit condition orders.
            if (condData != null && !string.IsNullOrEmpty(condData.szInfo))
            {
                var split = condData.szInfo.Split('|');
                // A credit szInfo with no '|' also returns false.
                if (split.Length >= 2)
                {
                    char.TryParse(split[1], out char condType);
                    // Only a second field of exactly "1" gives true.
                    return condType == '1';
                }
            }

            return false;
        }
        /// <summary>
        /// Must be called explicitly. It undoes the constructor's subscriptions for the same
        /// actType and detaches from the CrossDllMessageHandler singleton.
        /// </summary>
        public void Dispose()
        {
            // Runs the same actType branches as the constructor, so the handler removed is the one
            // that was added.
            if (actType == 0)
            {
                tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
                // The stock condition model exists only for actType 0, so it is released only on
                // that branch.
                stockCondModel.Dispose();
            }
            else if (actType == 1)
            {
                tradeModel.evtCreditOrderUpdated -= TradeModel_evtCreditOrderUpdated;
                // The credit condition model exists only for actType 1, so it is released only on
                // that branch.
                creditCondModel.Dispose();
            }
            else if (actType == 2)
            {
                // The option market has no condition model, so only the event handler is removed.
                tradeModel.OnOptionOrderUpdated -= TradeModel_OnOptionOrderUpdated;
            }
            // Detached for every actType, because the constructor attached it for every actType.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= Instance_evtHandleCrsDllMessage;
        }
    }
}

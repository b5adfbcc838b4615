/*
 * Feeds a queue-order view for one of three order kinds chosen by actType, which the existing
 * comments mark as stock (0), credit (1) and option (2). The constructor subscribes only to the
 * trade-model order event for that kind, and for kinds 0 and 1 creates the matching
 * conditional-order model. Cross-DLL order error texts are forwarded to the view. QryQueueOrder
 * sends a queue inquiry and collects the streamed responses through a temporary proxy handler.
 * When the last response arrives, it sends the view a "position,volumeAhead" list for queue rows
 * whose volume equals the queried volume. Dispose relies on actType being unchanged, so it can
 * undo exactly the subscriptions the constructor made.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Cache;

namespace Jallazo.BizAdapter
{
    public class QueueOrderPresenter
    {
        private TradeUpdateModel tradeModel;
        public IQueueOrderView<QueueOrderPresenter> orderView;

        private S09Model stockCondModel = null;
        private S10Model creditCondModel = null;
        /// <summary>
        /// Results of QryQueueOrder keyed by "SecurityID.ExchangeID". Each query removes its own
        /// key's entry first, and the response handler rebuilds it.
        /// </summary>
        public Dictionary<string, List<AppQueueOrderData>> QueueOrderLst = new Dictionary<string, List<AppQueueOrderData>>();
        /// <summary>
        /// 0, 1 and 2 select the order flow; any other value subscribes to no order event. The
        /// constructor and Dispose both branch on it, so changing it after construction leaves
        /// subscriptions that Dispose will not remove.
        /// </summary>
        public int actType = 0;

        public QueueOrderPresenter(IQueueOrderView<QueueOrderPresenter> pView, int type)
        {
            this.orderView = pView;
            this.actType = type;
            this.tradeModel = new TradeUpdateModel();

            // stockCondModel exists only for type 0 and creditCondModel only for type 1.
            // IsHLXCondOrder therefore needs type 0, and IsCreditHLXCondOrder needs type 1.
            if (actType == 0)
            {
                this.tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
                this.stockCondModel = new S09Model();
            }
            else if (actType == 1)
            {
                this.tradeModel.evtCreditOrderUpdated += TradeModel_evtCreditOrderUpdated;
                this.creditCondModel = new S10Model();
            }
            else if (actType == 2)
            {
                this.tradeModel.OnOptionOrderUpdated += TradeModel_OnOptionOrderUpdated;
            }

            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += Instance_evtHandleCrsDllMessage;
        }

        /// <summary>
        /// Both stock and option error messages are shown whatever actType is; empty texts are
        /// dropped.
        /// </summary>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            //错单
            if (msg.mMessageType == CrossDllMessageType.MdlToraOrderErrorMessage)
            {
                if (!string.IsNullOrEmpty(msg.CrossMsg))
                {
                    orderView?.UpdateQueueSendMsg(msg.CrossMsg);
                }
            }
            else if (msg.mMessageType == CrossDllMessageType.MdlOptionOrderErrorMessage)
            {
                if (!string.IsNullOrEmpty(msg.CrossMsg))
                {
                    orderView?.UpdateQueueSendMsg(msg.CrossMsg);
                }
            }

        }


        /// <summary>
        /// Keeps an order when its security cannot be found or its ProductId is neither '6' nor
        /// 'c'. The lookup key is SecurityID + "." + ExchangeIDStr.
        /// </summary>
        public List<AppToraOrderData> LoadOrders()
        {
            List<AppToraOrderData> orders = tradeModel.GetToraOrders();
            //去掉债券证券
            List<AppToraOrderData> target = new List<AppToraOrderData>();
            foreach (var item in orders)
            {
                var sec = PresenterHelper.FindSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                bool isB = sec != null && (sec.ProductId == '6' || sec.ProductId == 'c');//证券里面去掉债券否则排队金额为0
                if (!isB)
                {
                    target.Add(item);
                }
            }
            return target;
        }

        /// <summary>
        /// Takes the model's credit orders (with its flag set to true) and keeps only those whose
        /// direction passes isNonCreditOrder.
        /// </summary>
        public List<AppCreditOrderData> LoadCRTOrders()
        {
            return tradeModel.GetCreditOrders(true).Where(x => isNonCreditOrder(x.Direction)).ToList();
        }

        public List<AppOptionOrderData> LoadOPTOrders()
        {
            List<AppOptionOrderData> orders = tradeModel.GetOptionOrders();
            return orders;
        }

        /// <summary>
        /// True only for the four listed direction codes; every other code is excluded.
        /// </summary>
        private bool isNonCreditOrder(char direction)
        {
            switch (direction)
            {
                case '0':
                case '1':
                case 'i':
                case 'j':
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Null updates are dropped without notifying the view.
        /// </summary>
        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (data == null)
            {

            }
            else
                orderView?.UpdateOrder(data);
        }

        private void TradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            if (data == null)
            {

            }
            else
                orderView?.UpdateOrder(data);
        }

        /// <summary>
        /// The non-null payload is cast with 'as', so a payload of another type reaches the view as
        /// null.
        /// </summary>
        private void TradeModel_OnOptionOrderUpdated(object sender, TradeUpdateEventArgs e)
        {
            if (e.updatedData != null)
            {
                this.orderView.UpdateOrder(e.updatedData as AppOptionOrderData);
            }
        }


        /// <summary>
        /// Sends the queue inquiry that matches actType and collects its streamed rows. For each
        /// row whose PrmKey equals this query's key, it counts the row and adds its volume. Only
        /// rows whose volume equals 'volume' are kept, each rewritten to record its position and
        /// the volume queued ahead of it.
        /// </summary>
        public void QryQueueOrder(InquiryQueueingOrdersField filed, long volume)
        {
            //股票委托排队
            ManageOrderRequest request = null;
            if (actType == 0)
            {
                request = new ManageOrderRequest(AppWorkingFlowType.QueueFormInquiry);
            }
            //信用交易委托排队
            else if (actType == 1)
            {
                request = new ManageOrderRequest(AppWorkingFlowType.QueueFormCreditInquiry);
            }
            //期权委托排队
            else if (actType == 2)
            {
                request = new ManageOrderRequest(AppWorkingFlowType.OptionQueueOrder);
            }


            request.queueFiled = filed;

            DlgHandleResponse dlg = null;
            // The key uses the raw exchange character, while sysCode uses a market suffix. For
            // example, SecurityID "A1" with ExchangeID '1' gives key "A1.1" and sysCode "A1.SH".
            // Incoming rows are matched on the key, and the view is addressed by sysCode.
            string key = string.Format("{0}.{1}", filed.SecurityID, filed.ExchangeID);
            string sysCode = "";
            if (filed.ExchangeID == '1')
                sysCode = filed.SecurityID + ".SH";
            else if (filed.ExchangeID == '2')
                sysCode = filed.SecurityID + ".SZ";
            else if (filed.ExchangeID == '3')
                sysCode = filed.SecurityID + ".HK";
            else if (filed.ExchangeID == '4')
                sysCode = filed.SecurityID + ".BJ";
            else
                sysCode = filed.SecurityID;

            // Clears earlier results for this security so that this query starts from an empty
            // list.
            if (QueueOrderLst.ContainsKey(key))
            {
                QueueOrderLst.Remove(key);
            }
            // Captured by the handler and kept across all responses of this query: queue counts
            // the matching rows seen so far, and talVol sums their volumes.
            int queue = 0;
            long talVol = 0;
            // Each response carries at most one queue row. A branch runs only when the response's
            // flow matches actType, so responses for other kinds are ignored by this handler.
            dlg = delegate (AppResponse rsp)
            {
                ManageTradeResponse data = (ManageTradeResponse)rsp;
                if (data.WorkingFlowType == AppWorkingFlowType.QueueFormInquiry && actType == 0)//股票
                {
                    if (rsp.ResponseStatus == AppResponseStatus.Success)
                    {
                        if (data.queueData != null)
                        {
                            if (data.queueData.PrmKey == key)
                            {
                                // Worked example with volume 300 and rows of 100, 300, 200 and
                                // 300. The second row gets QueueState 2 and Volume 400-300=100.
                                // The fourth gets QueueState 4 and Volume 900-300=600. The row's
                                // Volume is overwritten in place.
                                queue++;
                                talVol = talVol + (long)data.queueData.Volume;

                                if (!QueueOrderLst.ContainsKey(data.queueData.PrmKey))
                                {
                                    QueueOrderLst.Add(data.queueData.PrmKey, new List<AppQueueOrderData>
                                            {  });
                                }
                                if (data.queueData.Volume == volume)
                                {
                                    data.queueData.QueueState = queue;
                                    data.queueData.Volume = talVol - volume;
                                    QueueOrderLst[data.queueData.PrmKey].Add(data.queueData);
                                }
                            }
                        }

                        // On the last response the handler detaches itself and publishes the kept
                        // rows as "2,100;4,600". The Substring call drops the trailing ';'. If no
                        // row matched, an empty string is sent.
                        if (data.IsLast)
                        {
                            AppProxyHandler.Instance.RspManageQueueOrder -= dlg;

                            if (!string.IsNullOrEmpty(key))
                            {
                                string dataStr = "";
                                if (QueueOrderLst.ContainsKey(key))
                                {
                                    var tarLst = QueueOrderLst[key];
                                    foreach (var item in tarLst)
                                    {
                                        var itemStr = item.QueueState.ToString() + "," + item.Volume.ToString();
                                        dataStr = dataStr + itemStr + ";";
                                    }
                                    if (!string.IsNullOrEmpty(dataStr))
                                    {
                                        dataStr = dataStr.Substring(0, dataStr.Length - 1);
                                    }
                                }
                                orderView?.UpdateQueueOrder(sysCode, dataStr);
                            }


                        }
                    }
                    else if (data.IsLast)
                    {
                        AppProxyHandler.Instance.RspManageQueueOrder -= dlg;
                        orderView?.UpdateQueueOrder(sysCode, "");
                    }
                }
                // Same accumulation as the stock branch, for the credit inquiry flow.
                if (data.WorkingFlowType == AppWorkingFlowType.QueueFormCreditInquiry && actType == 1)//信用
                {
                    if (rsp.ResponseStatus == AppResponseStatus.Success)
                    {
                        if (data.queueData != null)
                        {
                            if (data.queueData.PrmKey == key)
                            {
                                queue++;
                                talVol = talVol + (long)data.queueData.Volume;

                                if (!QueueOrderLst.ContainsKey(data.queueData.PrmKey))
                                {
                                    QueueOrderLst.Add(data.queueData.PrmKey, new List<AppQueueOrderData>
                                            {  });
                                }
                                if (data.queueData.Volume == volume)
                                {
                                    data.queueData.QueueState = queue;
                                    data.queueData.Volume = talVol - volume;
                                    QueueOrderLst[data.queueData.PrmKey].Add(data.queueData);
                                }
                            }
                        }

                        if (data.IsLast)
                        {
                            AppProxyHandler.Instance.RspManageQueueOrder -= dlg;

                            if (!string.IsNullOrEmpty(key))
                            {
                                string dataStr = "";
                                if (QueueOrderLst.ContainsKey(key))
                                {
                                    var tarLst = QueueOrderLst[key];
                                    foreach (var item in tarLst)
                                    {
                                        var itemStr = item.QueueState.ToString() + "," + item.Volume.ToString();
                                        dataStr = dataStr + itemStr + ";";
                                    }
                                    if (!string.IsNullOrEmpty(dataStr))
                                    {
                                        dataStr = dataStr.Substring(0, dataStr.Length - 1);
                                    }
                                }
                                orderView?.UpdateQueueOrder(sysCode, dataStr);
                            }


                        }
                    }
                    else if (data.IsLast)
                    {
                        AppProxyHandler.Instance.RspManageQueueOrder -= dlg;
                        orderView?.UpdateQueueOrder(sysCode, "");
                    }
                }
                // Same as the other branches, except that the list entry is created only when a
                // row's volume matches. With no matching row no entry exists, and the view
                // receives an empty string.
                if (data.WorkingFlowType == AppWorkingFlowType.OptionQueueOrder && actType == 2)
                {
                    if (rsp.ResponseStatus == AppResponseStatus.Success)
                    {
                        if (data.queueData != null)
                        {
                            if (data.queueData.PrmKey == key)
                            {
                                queue++;
                                talVol = talVol + (long)data.queueData.Volume;
                                if (data.queueData.Volume == volume)
                                {
                                    if (!QueueOrderLst.ContainsKey(data.queueData.PrmKey))
                                    {
                                        QueueOrderLst.Add(data.queueData.PrmKey, new List<AppQueueOrderData>
                                            {  });
                                    }
                                    data.queueData.QueueState = queue;
                                    data.queueData.Volume = talVol - volume;
                                    QueueOrderLst[data.queueData.PrmKey].Add(data.queueData);
                                }

                            }
                        }

                        if (data.IsLast)
                        {
                            AppProxyHandler.Instance.RspManageQueueOrder -= dlg;

                            if (!string.IsNullOrEmpty(key))
                            {
                                string dataStr = "";
                                if (QueueOrderLst.ContainsKey(key))
                                {
                                    var tarLst = QueueOrderLst[key];
                                    foreach (var item in tarLst)
                                    {
                                        var itemStr = item.QueueState.ToString() + "," + item.Volume.ToString();
                                        dataStr = dataStr + itemStr + ";";
                                    }
                                    if (!string.IsNullOrEmpty(dataStr))
                                    {
                                        dataStr = dataStr.Substring(0, dataStr.Length - 1);
                                    }
                                }
                                orderView?.UpdateQueueOrder(sysCode, dataStr);
                            }
                        }
                    }
                    else if (data.IsLast)
                    {
                        AppProxyHandler.Instance.RspManageQueueOrder -= dlg;
                        orderView?.UpdateQueueOrder(sysCode, "");
                    }
                }
            };
            // Subscribes before sending so that no response is missed.
            AppProxyHandler.Instance.RspManageQueueOrder += dlg;
            AppProxyHandler.Instance.ManageOrder(request);

        }

        /// <summary>
        /// Finds the stock conditional order by ID and splits its szInfo on '|'. The order counts
        /// only if the second field is exactly the single character '1'. For example, "x|1|y" gives
        /// true, while "x|12" fails char.TryParse, leaves '\0', and gives false. An unknown ID or
        /// empty info also gives false.
        /// </summary>
        public bool IsHLXCondOrder(string condOrderId)
        {
            var cond = this.stockCondModel.GetCurSkCondOrders().FirstOrDefault(x => x.SZCondOrderID == condOrderId);
            if (cond != null && !string.IsNullOrEmpty(cond.szInfo))
            {
                var datafield = cond.szInfo.Split(new char[] { '|' });
                if (datafield.Length >= 2)
                {
                    char TargetAccType;
                    char.TryParse(datafield[1], out TargetAccType);
                    return TargetAccType == '1';
                }
            }

            return false;
        }
        /// <summary>
        /// Same check as IsHLXCondOrder, against the credit conditional-order model.
        /// </summary>
        public bool IsCreditHLXCondOrder(string condOrderId)
        {
            var cond = this.creditCondModel.GetCurSkCondOrders().FirstOrDefault(x => x.SZCondOrderID == condOrderId);
            if (cond != null && !string.IsNullOrEmpty(cond.szInfo))
            {
                var datafield = cond.szInfo.Split(new char[] { '|' });
                if (datafield.Length >= 2)
                {
                    char TargetAccType;
                    char.TryParse(datafield[1], out TargetAccType);
                    return TargetAccType == '1';
                }
            }

            return false;
        }
        /// <summary>
        /// Undoes the order-event subscription chosen by actType, disposes the conditional-order
        /// model created for that type, and removes the singleton cross-DLL subscription.
        /// </summary>
        public void Dispose()
        {
            if (actType == 0)
            {
                this.tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
                this.stockCondModel.Dispose();
            }
            else if (actType == 1)
            {
                this.tradeModel.evtCreditOrderUpdated -= TradeModel_evtCreditOrderUpdated;
                this.creditCondModel.Dispose();
            }
            else if (actType == 2)
            {
                this.tradeModel.OnOptionOrderUpdated -= TradeModel_OnOptionOrderUpdated;
            }

            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= Instance_evtHandleCrsDllMessage;
        }
    }
}

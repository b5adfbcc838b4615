/*
 * Credit-account form of the order/condition-order pairing. It fills the view with credit
 * securities and with credit orders paired to condition orders whose SInfo is "wave". PlaceOrder
 * sends a credit order and stores the pair in CurrentOrderCond. When a matching credit order
 * report arrives, PlaceCondOrder sends the linked condition order and the pair joins
 * orderAndCondList. Condition-order reports are matched to their order by comparing IInfo, as
 * text, with OrderSysID. The view receives orderAndCondList itself rather than a copy, and code
 * here changes it only under listLock.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API;
using Jallazo.Cache.Mvp;

namespace Jallazo.BizAdapter.Mvp
{
    public class CreditBoDuanTaoLiPresenter:IDisposable
    {
        private ICreditBoDuanTaoLiView<CreditBoDuanTaoLiPresenter> tjdView;
        private MvpInstrumentModel mInstModel;
        private PositionModel mPositionModel;
        private TradeUpdateModel mTradeModel;
        /// <summary>
        /// Pair waiting for its order report. PlaceOrder sets it and TradeModel_evtOrderUpdated
        /// clears it; a second PlaceOrder before the report replaces it.
        /// </summary>
        public AppCreditToradOrderAndCondOrderData CurrentOrderCond;
        /// <summary>
        /// The view is handed this list directly, so the view and the presenter work on the same
        /// instance.
        /// </summary>
        public List<AppCreditToradOrderAndCondOrderData> orderAndCondList = new List<AppCreditToradOrderAndCondOrderData>();
        private readonly object listLock = new object();

        public CreditBoDuanTaoLiPresenter(ICreditBoDuanTaoLiView<CreditBoDuanTaoLiPresenter> pView)
        {
            this.tjdView = pView;
            this.mInstModel = new MvpInstrumentModel();
            this.mPositionModel = new PositionModel();
            this.mTradeModel = new TradeUpdateModel();
            this.mTradeModel.evtCreditOrderUpdated += this.TradeModel_evtOrderUpdated;
            this.mTradeModel.evtCreditCondOrderUpdated += this.MTradeModel_evtCreditCondOrderUpdated;
            AppProxyHandler.Instance.RtnManageTrade += this.Instance_RtnManageTrade;
        }

        private void MTradeModel_evtCreditCondOrderUpdated(AppCreditCondOrderData data)
        {
            // Only condition orders with SInfo "wave" are handled.
            if (data.SInfo != "wave") { return; }
            lock (listLock)
            {
                // IInfo is compared with OrderSysID as decimal text; IInfo 123 matches OrderSysID
                // "123".
                var foundIts = orderAndCondList.Find(p =>
                    (p.OrderSysID == data.IInfo.ToString()));
                // A report with ErroId 28928 for a known pair sends that pair's condition order
                // again. The report's own fields are not merged into the pair.
                if (data.ErroId != -1000 && data.ErroId == 28928 && null != foundIts)
                {
                    PlaceCondOrderIsTrade(foundIts);
                }
                else
                {
                    if (null != foundIts)
                    {
                        foundIts.AppToradOrderAndCondOrderData_Set(data);
                        // The view is called while listLock is still held.
                        tjdView?.UpdateCondOrders(orderAndCondList);
                    }
                    else
                    {
                        //信用委托
                        List<AppCtpOrderData> CtpOrderlst;
                        List<AppCreditOrderData> CreditOrderlst;
                        // For a condition order with no pair, the credit orders are fetched again.
                        // A pair is added only if the order named by IInfo exists; otherwise the
                        // report is dropped.
                        mTradeModel.GetInitCreditOrderData(out CtpOrderlst, out CreditOrderlst);

                        AppCreditToradOrderAndCondOrderData h = new AppCreditToradOrderAndCondOrderData();
                        var foundIts_find = CreditOrderlst.Find(p => p.OrderSysID == data.IInfo.ToString());
                        if (null != foundIts_find)
                        {
                            h.AppToradOrderAndCondOrderData_Set(foundIts_find);
                            h.AppToradOrderAndCondOrderData_Set(data);
                            orderAndCondList.Add(h);
                            tjdView?.UpdateCondOrders(orderAndCondList);
                        }
                    }
                }
            }
        }

        public void PlaceCondOrderIsTrade(AppCreditToradOrderAndCondOrderData conderOrder)
        {
            // No request is sent while the pair has no OrderSysID.
            if (string.IsNullOrEmpty(conderOrder.OrderSysID))
            {
                return;
            }
            var d = new ManageOrderRequest(AppWorkingFlowType.JALLAZO_CreditORDERISTRADE);
            // Takes the condition and its price from the Append fields, with SInfo "wave", price
            // type 'G' and limit price 0.
            d.ToraCondOrderToPlc = new CTORATstpInputCondOrderField()
            {
                SecurityID = conderOrder.SecurityID_Cond,
                ExchangeID = conderOrder.mExchangeID_Cond,
                VolumeTotalOriginal = conderOrder.VolumeTotalOriginal_Cond,
                SInfo = "wave",
                ContingentCondition = conderOrder.mAppendContingentCondition_Cond,
                ConditionPrice = conderOrder.AppendConditionPrice_Cond,
                Direction = conderOrder.mDirection_Cond,
                AppendRelativeParam = conderOrder.SecurityID,
                CondCheck = '0',
                OrderPriceType = 'G',
                TriggerOrderVolumeType = '1',
                TriggerOrderPriceType = '2',
                TimeCondition = '1',
                VolumeCondition = '1',
                LimitPrice = 0,
            };
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(d);
        }
        /// <summary>
        /// 加载联合证券
        /// </summary>
        public async void LoadLkSecurity()
        {
            // The securities fetch and the view call run on a thread-pool thread.
            await Task.Run(() =>
            {
                tjdView?.FillLkSecurity(this.mInstModel.GetCreditSecurities());
            });
        }

        /// <summary>
        /// 加载条件委托
        /// </summary>
        public async void LoadCondOrders()
        {
            await Task.Run(() =>
            {
                tjdView?.UpdateCondOrders(LoadOrders());
            });
        }

        /// <summary>
        /// The whole rebuild runs inside listLock, so a handler waiting on the lock sees either the
        /// old list or the full new one. The list itself is returned, and LoadCondOrders passes it
        /// to the view outside the lock.
        /// </summary>
        public List<AppCreditToradOrderAndCondOrderData> LoadOrders()
        {
            //信用委托
            lock (listLock)
            {
                this.orderAndCondList.Clear();
                List<AppCtpOrderData> CtpOrderlst;
                List<AppCreditOrderData> CreditOrderlst;
                this.mTradeModel.GetInitCreditOrderData(out CtpOrderlst, out CreditOrderlst);
                var lst = this.mTradeModel.GetCreditCondOrders(true);
                if (lst != null)
                {
                    // Keeps "wave" condition orders with non-zero FrontID and SessionID; IInfo is
                    // not filtered because it carries the link to the order.
                    var foundIts = lst.FindAll(p => p.SInfo == "wave" &&  p.FrontID != 0 && p.SessionID != 0);
                    if (foundIts != null)
                    {
                        for (int i = 0; i < foundIts.Count; i++)
                        {
                            AppCreditToradOrderAndCondOrderData h = new AppCreditToradOrderAndCondOrderData();
                            h.AppToradOrderAndCondOrderData_Set(foundIts[i]);
                            // A pair whose credit order is not found keeps only the
                            // condition-order data.
                            var foundTradeIts_find = CreditOrderlst.Find(p => p.OrderSysID == h.IInfo.ToString());
                            if (null != foundTradeIts_find)
                            {
                                h.AppToradOrderAndCondOrderData_Set(foundTradeIts_find);
                            }
                            this.orderAndCondList.Add(h);
                        }
                    }
                }
                return this.orderAndCondList;
            }
        }

        private void TradeModel_evtOrderUpdated(AppCreditOrderData data)
        {
            // First stage: this completes the pending pair once its credit order report arrives.
            if (null != data && null != CurrentOrderCond && SequenceManager.Instance.IsExistsCreditBuoDuanRequestID(data.RequestID))
            {
                // The report's double Price is converted to decimal before comparing, so Price
                // 10.5 matches LimitPrice 10.5m.
                if (CurrentOrderCond.SecurityID == data.SecurityID && CurrentOrderCond.LimitPrice == (decimal)data.Price && CurrentOrderCond.VolumeTotalOriginal == data.VolumeTotalOriginal)
                {
                    // The finally block clears CurrentOrderCond even if PlaceCondOrder throws, so
                    // a pending pair is never used twice.
                    try
                    {
                        CurrentOrderCond.AppToradOrderAndCondOrderData_Set(data);
                        PlaceCondOrder(CurrentOrderCond);
                        lock (listLock)
                        {
                            orderAndCondList.Add(CurrentOrderCond);
                        }
                    }
                    finally
                    {
                        CurrentOrderCond = null;
                    }
                }
            }
          
            // Second stage: this merges any report with a known request id into the pair with the
            // same RequestID and refreshes the view inside the lock.
            if (null != data && SequenceManager.Instance.IsExistsBuoDuanRequestID(data.RequestID))
            {
                lock (listLock)
                {
                    var orderCond = orderAndCondList.Find(p => p.RequestID == data.RequestID);
                    if (null != orderCond)
                    {
                        orderCond.AppToradOrderAndCondOrderData_Set(data);
                        tjdView?.UpdateCondOrders(orderAndCondList);
                    }
                }
            }
        }

        public void PlaceCondOrder(AppCreditToradOrderAndCondOrderData conderOrder)
        {
            var d = new ManageOrderRequest(AppWorkingFlowType.TJD_CondOrderIsTrade);
            // ContingentCondition is fixed at '0', and the pair's condition goes in the Append
            // fields. RelativeParam carries the order's OrderSysID, and SInfo "wave" makes the
            // resulting reports pass MTradeModel_evtCreditCondOrderUpdated.
            d.ToraCondOrderToPlc = new CTORATstpInputCondOrderField()
            {
                SecurityID = conderOrder.SecurityID_Cond,
                ExchangeID = conderOrder.mExchangeID_Cond,
                VolumeTotalOriginal = conderOrder.VolumeTotalOriginal_Cond,
                SInfo = "wave",
                ContingentCondition = '0',
                ConditionPrice = conderOrder.ConditionPrice_Cond,
                Direction = conderOrder.mDirection_Cond,
                
                AppendConditionPrice = conderOrder.AppendConditionPrice_Cond,
                AppendContingentCondition = conderOrder.mAppendContingentCondition_Cond,
                AppendRelativeParam = conderOrder.SecurityID,
                RelativeParam = conderOrder.OrderSysID,
                OrderPriceType = 'G',
                TriggerOrderVolumeType = '1',
                TriggerOrderPriceType = '2',
                TimeCondition = '1',
                VolumeCondition = '1',
                LimitPrice = 0,
            };
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(d);
        }
        #region kc
        public List<AppCreditPositionData> FindPositions(string pSecurityId, string pExchangeId)
        {
            return this.mPositionModel.FindCreditPositions(pSecurityId, pExchangeId);
        }

        public AppCreditSecurityData FindSecurity(string pSecurityId, string pExchangeId)
        {
            return this.mInstModel.FindCreditSecurity(pSecurityId + "." + pExchangeId);
        }

        /// <summary>
        /// Builds a condition order from raw arguments. Unlike the pair-based methods, it fills
        /// mCreditCondOrderToPlc, sets no SInfo and uses trigger price type '4'. Nothing is added
        /// to orderAndCondList.
        /// </summary>
        public void PlaceCondOrder(string pSecurityId, char pExchangeId, double pCondPrice, int pCondVolume, char pDirection, char pTriggerCond)
        {
            var d = new ManageOrderRequest(AppWorkingFlowType.JALLAZO_CreditORDERISTRADE);
            d.mCreditCondOrderToPlc = new CTORATstpInputCondOrderField()
            {
                SecurityID = pSecurityId,
                ExchangeID = pExchangeId,
                VolumeTotalOriginal = pCondVolume,
                
                ContingentCondition = pTriggerCond,
                ConditionPrice = pCondPrice,
                Direction = pDirection,
                OrderPriceType = 'G',
                TriggerOrderVolumeType = '1',
                TriggerOrderPriceType = '4',
                TimeCondition = '1',
                VolumeCondition = '1',
                LimitPrice = 0,
            };
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(d);
        }
        /// <summary>
        /// Sends the credit order through the JALLAZO_CreditPLACEORDER flow. Investor, shareholder
        /// and SInfo are not set, and the pair becomes pending only after the request is handed
        /// off.
        /// </summary>
        public void PlaceOrder(AppCreditToradOrderAndCondOrderData data)
        {
            int requestId = SequenceManager.Instance.NextToraRequestId;
            var d = new CTORATstpInputOrderField();
            d.SecurityID = data.SecurityID;
            d.VolumeTotalOriginal = data.VolumeTotalOriginal;
            d.ExchangeID = data.ExchangeID;
            d.OrderPriceType = '2';
            d.TimeCondition = '3';
            d.LimitPrice = (double)data.LimitPrice;
            d.VolumeCondition = '1';
            d.Direction = data.Direction;
            d.Operway = '3';
            var req = new ManageOrderRequest(AppWorkingFlowType.JALLAZO_CreditPLACEORDER);
            req.ToraOrderToPlc = d;
            OrderInsertTemplatePresenter.Default.OrderInsertRequest(req);
            CurrentOrderCond = data;
        }
        #endregion end
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
        }
        
        /// <summary>
        /// Cancels one credit condition order, identified by FrontID, SessionID and CondOrderRef.
        /// No cancellability check is made before the request is sent.
        /// </summary>
        public void CancelCondOrder(AppCreditCondOrderData pOrder)
        {
            var d = new ManageOrderRequest(AppWorkingFlowType.JALLAZO_CRDT_CANEL_ORDER_ITEMS);
            d.mCreditCondOrderAction = new CTORATstpInputCondOrderActionField()
            {
                ActionFlag = '0',
                ExchangeID = pOrder.ExchangeID,
                FrontID = pOrder.FrontID,
                SessionID = pOrder.SessionID,
                CondOrderRef = pOrder.CondOrderRef,
                
            };
            AppProxyHandler.Instance.ManageOrder(d);
        }
        #region isDispose...
        public void Dispose()
        {
            // Disposes the models and removes the condition-order and proxy handlers attached in
            // the constructor.
            this.mPositionModel.Dispose();
            this.mTradeModel.evtCreditCondOrderUpdated -= this.MTradeModel_evtCreditCondOrderUpdated;
            AppProxyHandler.Instance.RtnManageTrade -= this.Instance_RtnManageTrade;

            this.mTradeModel.Dispose();
            this.mInstModel.Dispose();
        }
        #endregion
    }
}

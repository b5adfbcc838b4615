/*
 * Drives a view that pairs an order with a condition order linked to it. It fills the view with
 * instruments, positions and order/condition pairs read from the models. PlaceOrder sends an order
 * and stores the pair in CurrentOrderCond. When the trade model reports an order with a known
 * request id and the same security, price and volume, the presenter places the linked condition
 * order and appends the pair to orderAndCondList. Later order and condition-order reports are
 * merged into the matching pair, and the view gets a copy of the list taken under
 * orderAndCondLock. Dispose removes the handlers the constructor attached and disposes the models.
 */
namespace Jallazo.BizAdapter.Mvp
{
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.RequestResponse;
    using Jallazo.Common.structs;
    using Jallazo.Common.Utility;
    using Jallazo.WorkingFlow4.API;
    using Jallazo.Cache.Mvp;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public class BoDuanTaoLiPresenter : IDisposable
    {
        private IBoDuanTaoLiView<BoDuanTaoLiPresenter> tjdView;
        private MvpInstrumentModel mInstModel;
        private PositionModel mPositionModel;
        private TradeUpdateModel mTradeModel;
        /// <summary>
        /// Pair waiting for its order report. PlaceOrder sets it and TradeModel_evtOrderUpdated
        /// clears it once a matching report arrives. Only one pair can wait, so a second PlaceOrder
        /// before that report replaces the first.
        /// </summary>
        public AppToradOrderAndCondOrderData CurrentOrderCond;
        /// <summary>
        /// Compared with DispPrmKey when positions change. While it is empty, position updates are
        /// not forwarded to the view.
        /// </summary>
        private string SecrityKey = "";
        /// <summary>
        /// Pairs shown in the view. Code in this class changes it only inside orderAndCondLock and
        /// gives the view copies rather than the list itself.
        /// </summary>
        public List<AppToradOrderAndCondOrderData> orderAndCondList = new List<AppToradOrderAndCondOrderData>();
        private readonly object orderAndCondLock = new object();

        public BoDuanTaoLiPresenter(IBoDuanTaoLiView<BoDuanTaoLiPresenter> pView)
        {
            this.tjdView = pView;
            this.mInstModel = new MvpInstrumentModel();
            this.mPositionModel = new PositionModel();
            this.mTradeModel = new TradeUpdateModel();
            // Order reports go to TradeModel_evtOrderUpdated; the empty
            // TradeModel_evtToraOrderUpdated is not attached here.
            this.mTradeModel.evtToraOrderUpdated += new DlgToraOrderUpdated(this.TradeModel_evtOrderUpdated);
            this.mTradeModel.evtToraCondOrderUpdated += new DlgToraCondOrderUpdated(this.MTradeModel_evtToraCondOrderUpdated);
            this.mPositionModel.OnMvpToraPositionUpdated += new DlgMvpPositionUpdated(this.PositionModel_OnMvpToraPositionUpdated);
            // This subscribes to a process-wide singleton, so the handler must be removed in
            // Dispose; otherwise the singleton keeps a reference to this presenter.
            AppProxyHandler.Instance.RtnManageTrade += new DlgHandleResponse(this.Instance_RtnManageTrade);
        }

        /// <summary>
        /// 加载联合证券
        /// </summary>
        public async void LoadLkSecurity()
        {
            // The instrument fetch and the view call both run on a thread-pool thread, so
            // FillLkSecurity is not called on the caller's thread.
            await Task.Run(() =>
            {
                tjdView?.FillLkSecurity(this.mInstModel.GetToraInstruments());
            });
        }

        /// <summary>
        /// 加载条件委托
        /// </summary>
        public async void LoadCondOrders()
        {
            await Task.Run(() =>
            {
                // LoadOrders also replaces orderAndCondList, so every pair added or merged before
                // this call is discarded.
                tjdView?.UpdateCondOrders(LoadOrders());
            });
        }

        public List<AppCommonPositionData> FindPositions(string pSecurityId, string pExchangeId)
        {
            return this.mPositionModel.FindPositions(pSecurityId, pExchangeId);
        }

        public AppCommonPositionData FindPosition(string pSecurityId, string pExchangeId, string inverstorId)
        {
            // List.Find returns null when no position of this security belongs to the given
            // investor.
            return this.mPositionModel.FindPositions(pSecurityId, pExchangeId).Find(x => x.InvestorID == inverstorId);
        }

        public AppInstrumentData FindSecurity(string pSecurityId, string pExchangeId)
        {
            // The instrument key joins security and exchange with a dot; security "A" on exchange
            // "B" is looked up as "A.B".
            return this.mInstModel.FindSecurity(pSecurityId + "." + pExchangeId);
        }

        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
        }

        public void SetSecurityKey(string key)
        {
            SecrityKey = key;
        }

        public List<AppToradOrderAndCondOrderData> LoadOrders()
        {
            //ora委托
            List<AppCtpOrderData> CtpOrderlst;
            List<AppToraOrderData> ToraOrderlst;
            // Both lists are filled, but only the Tora list is used to find the order behind each
            // condition order.
            this.mTradeModel.GetInitOrderData(out CtpOrderlst, out ToraOrderlst, true);
            //ora条件委托
            var loaded = new List<AppToradOrderAndCondOrderData>();
            var lst = this.mTradeModel.GetToraCondOrders(true);
            if (lst != null)
            {
                // Only condition orders with the SInfo and IInfo values that PlaceCondOrder
                // writes, and with non-zero FrontID and SessionID, are taken as this view's pairs.
                var foundIts = lst.FindAll(p => p.SInfo == "sk.p" && p.IInfo == 1006 && p.FrontID != 0 && p.SessionID != 0);
                if (foundIts != null)
                {
                    for (int i = 0; i < foundIts.Count; i++)
                    {
                        AppToradOrderAndCondOrderData h = new AppToradOrderAndCondOrderData();
                        h.AppToradOrderAndCondOrderData_Set(foundIts[i]);
                        // This is the same link PlaceCondOrder writes, where RelativeParam carries
                        // the order's OrderSysID. A pair whose order is not found keeps only the
                        // condition-order data.
                        var foundTradeIts_find = ToraOrderlst.Find(p => p.OrderSysID == h.RelativeParam_Cond);
                        if (null != foundTradeIts_find)
                        {
                            h.AppToradOrderAndCondOrderData_Set(foundTradeIts_find);
                        }
                        loaded.Add(h);
                    }
                }
            }
            // The new list is built outside the lock and swapped in at once, so a reader never
            // sees it half filled; the caller gets a copy.
            lock (this.orderAndCondLock)
            {
                this.orderAndCondList.Clear();
                this.orderAndCondList.AddRange(loaded);
                return new List<AppToradOrderAndCondOrderData>(this.orderAndCondList);
            }
        }

        private List<AppToradOrderAndCondOrderData> SnapshotOrderAndCondList()
        {
            lock (this.orderAndCondLock)
            {
                // A copy is handed out so the handlers can keep changing the list while the view
                // iterates.
                return new List<AppToradOrderAndCondOrderData>(this.orderAndCondList);
            }
        }

        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui)
        {
            var posData = LoadPosition();
            // Nothing is sent while SecrityKey is empty. If no position has that key, Find returns
            // null and the view is passed null.
            if (posData != null && !string.IsNullOrEmpty(SecrityKey))
            {
                AppCommonPositionData foundPos_e = posData.Find(p => p.DispPrmKey == SecrityKey);
                tjdView.UpdatePostion(foundPos_e);
            }
        }

        /// <summary>
        /// 加载持仓
        /// </summary>
        public List<AppCommonPositionData> LoadPosition()
        {
            return this.mPositionModel.GetToraPositions(true);
        }

        public void PlaceOrder(AppToradOrderAndCondOrderData data)
        {
            int requestId = SequenceManager.Instance.NextToraRequestId;
            var d = new CTORATstpInputOrderField();
            // Security, volume, exchange, price and direction come from the pair. Price type, time
            // condition, volume condition and Operway are fixed codes, and SInfo is "wave".
            d.SecurityID = data.SecurityID;
            d.VolumeTotalOriginal = data.VolumeTotalOriginal;
            d.ExchangeID = data.ExchangeID;
            d.OrderPriceType = '2';
            d.TimeCondition = '3';
            // LimitPrice is held as a decimal in the pair and converted to double for the request.
            d.LimitPrice = (double)data.LimitPrice;
            d.VolumeCondition = '1';
            d.Direction = data.Direction;
            d.Operway = '3';
            d.SInfo = "wave";
            // Investor and shareholder are set only when the pair supplies them; otherwise the
            // request keeps its defaults.
            if (!string.IsNullOrEmpty(data.InvestorID_Cond))
            {
                d.InvestorID = data.InvestorID_Cond;
            }
            if (!string.IsNullOrEmpty(data.ShareholderID_Cond))
            {
                d.ShareholderID = data.ShareholderID_Cond;
            }
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(d, AppWorkingFlowType.TJD_1ShortCut, null);
            // The pair becomes pending only after the request has been handed to
            // OrderInsertTemplatePresenter.
            CurrentOrderCond = data;
        }

        public void PlaceCondOrder(AppToradOrderAndCondOrderData conderOrder)
        {
            // SInfo "sk.p" and IInfo 1006 are the values that LoadOrders and
            // MTradeModel_evtToraCondOrderUpdated filter on. RelativeParam carries the order's
            // OrderSysID so the condition order can be matched back to it, and AppendRelativeParam
            // carries the order's SecurityID.
            var d = new CTORATstpInputCondOrderField()
            {
                SecurityID = conderOrder.SecurityID_Cond,
                ExchangeID = conderOrder.mExchangeID_Cond,
                VolumeTotalOriginal = conderOrder.VolumeTotalOriginal_Cond,
                SInfo = "sk.p",
                IInfo = 1006,
                ContingentCondition = '0',
                Direction = conderOrder.mDirection_Cond,
                AppendConditionPrice = conderOrder.AppendConditionPrice_Cond,
                AppendContingentCondition = conderOrder.mAppendContingentCondition_Cond,
                AppendRelativeParam = conderOrder.SecurityID,
                RelativeParam = conderOrder.OrderSysID,
                TriggerOrderVolumeType = '1',
                TriggerOrderPriceType = '1',
                LimitPrice = conderOrder.AppendConditionPrice_Cond,
                InvestorID = conderOrder.InvestorID_Cond,
                ShareholderID = conderOrder.ShareholderID_Cond
            };
            // The instrument key is the security id, a dot, and the description of the exchange
            // enum value.
            var foundIts_e = PresenterHelper.FindSecurity(conderOrder.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((ToraExchangeType)conderOrder.ExchangeID));
            // If the security is found and fails AllowdWuDangJiaPriceOrder, price type '2' and
            // time condition '3' are used. Otherwise price type '5' and time condition '1' are
            // used. An unknown security takes the second branch but keeps
            // AppendConditionPrice_Cond as its limit price.
            if (null != foundIts_e && !AllowdWuDangJiaPriceOrder(foundIts_e))
            {
                d.OrderPriceType = '2';
                d.TimeCondition = '3';
                d.VolumeCondition = '1';
            }
            else
            {
                d.OrderPriceType = '5';
                d.TimeCondition = '1';
                d.VolumeCondition = '1';
                if (null != foundIts_e)
                {
                    // Direction '0' uses the upper price limit and any other direction uses the
                    // lower one; with UpperLimitPrice 11.0 and Direction '0', LimitPrice becomes
                    // 11.0.
                    d.LimitPrice = d.Direction == '0' ? foundIts_e.UpperLimitPrice : foundIts_e.LowerLimitPrice;
                }
            }
            OrderInsertTemplatePresenter.Default.RequestCondOrderInsert(d);
        }

        /// <summary>
        /// Returns false if Status has bit 8, 16 or 32 set, or if the security is a bond. Status 40
        /// (8+32) gives false at the first test; Status 4 on a non-bond gives true.
        /// </summary>
        private bool AllowdWuDangJiaPriceOrder(AppInstrumentData security)
        {
            if ((security.Status & 8L) > 0L) { return false; }
            else if ((security.Status & 16L) > 0L) { return false; }
            else if ((security.Status & 32L) > 0L) { return false; }
            else if (security.IsBond()) { return false; }
            else return true;
        }

        /// <summary>
        /// Sends at most one cancel request. If the order itself is cancellable, it is cancelled by
        /// OrderSysID. Otherwise the condition order is cancelled by FrontID, SessionID and
        /// CondOrderID, but only if it is cancellable and OrderStatus is not '5'.
        /// </summary>
        public void CancelCondOrder(AppToradOrderAndCondOrderData pOrder)
        {
            if (pOrder.Cancellable_Order())
            {
                var d = new ManageOrderRequest(AppWorkingFlowType.TJD_KC_Cancel_Tora);
                d.ToraOrderAction = new CTORATstpInputOrderActionField();
                d.ToraOrderAction.OrderSysID = pOrder.OrderSysID;
                d.ToraOrderAction.ExchangeID = pOrder.ExchangeID;
                d.ToraOrderAction.ActionFlag = '0';
                AppProxyHandler.Instance.ManageOrder(d);
            }
            else if (pOrder.Cancellable_Cond() && pOrder.OrderStatus != '5')
            {
                var d = new ManageOrderRequest(AppWorkingFlowType.TJD_KC_Cancel_Cond);
                d.ToraCondOrderAction = new CTORATstpInputCondOrderActionField()
                {
                    ActionFlag = '0',
                    ExchangeID = pOrder.mExchangeID_Cond,
                    FrontID = pOrder.FrontID,
                    SessionID = pOrder.SessionID,
                    CondOrderID = pOrder.CondOrderID_Cond
                };
                AppProxyHandler.Instance.ManageOrder(d);
            }
        }

        private void Instance_RtnManageTrade(AppResponse rsp)
        {
        }

        private void TradeModel_evtOrderUpdated(AppToraOrderData data)
        {
            // First stage: this completes the pending pair once its order report arrives.
            if (null != data && null != CurrentOrderCond && SequenceManager.Instance.IsExistsBuoDuanRequestID(data.RequestID))
            {
                // The report must match the pending pair on security, limit price and volume; a
                // report for any other order leaves the pair pending.
                if (CurrentOrderCond.SecurityID == data.SecurityID && CurrentOrderCond.LimitPrice == data.LimitPrice && CurrentOrderCond.VolumeTotalOriginal == data.VolumeTotalOriginal)
                {
                    // The finally block clears CurrentOrderCond even if PlaceCondOrder throws, so
                    // a pending pair is never used twice.
                    try
                    {
                        CurrentOrderCond.AppToradOrderAndCondOrderData_Set(data);
                        PlaceCondOrder(CurrentOrderCond);
                        lock (orderAndCondLock) { orderAndCondList.Add(CurrentOrderCond); }
                    }
                    finally
                    {
                        CurrentOrderCond = null;
                    }
                }
            }

            // Second stage: this runs for every report with a known request id, including the one
            // that just completed the pending pair. It merges the report into the pair with the
            // same RequestID and refreshes the view.
            if (null != data && SequenceManager.Instance.IsExistsBuoDuanRequestID(data.RequestID))
            {
                AppToradOrderAndCondOrderData orderCond;
                lock (orderAndCondLock) { orderCond = orderAndCondList.Find(p => p.RequestID == data.RequestID); }
                if (null != orderCond)
                {
                    orderCond.AppToradOrderAndCondOrderData_Set(data);
                    tjdView?.UpdateCondOrders(SnapshotOrderAndCondList());
                }
            }
        }

        public void PlaceCondOrderIsTrade(AppToradOrderAndCondOrderData conderOrder)
        {
            // No request is sent while the pair has no OrderSysID.
            if (string.IsNullOrEmpty(conderOrder.OrderSysID))
            {
                return;
            }
            var d = new ManageOrderRequest(AppWorkingFlowType.TJD_CondOrderIsTrade);
            // Unlike PlaceCondOrder, this copies the condition and its price from the Append
            // fields into the main condition fields. It uses SInfo "wave", price type 'G' and
            // limit price 0, and sets no RelativeParam.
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

        #region 条件单检验
        private void MTradeModel_evtToraCondOrderUpdated(AppToraCondOrderData data)
        {
            // Reports without the values PlaceCondOrder writes are ignored.
            if (data.SInfo != "sk.p" || data.IInfo != 1006) { return; }
            AppToradOrderAndCondOrderData foundIts;
            // A known pair is found through RelativeParam, which holds its order's OrderSysID.
            lock (orderAndCondLock) { foundIts = orderAndCondList.Find(p => p.OrderSysID == data.RelativeParam); }
            if (null != foundIts)
            {
                foundIts.AppToradOrderAndCondOrderData_Set(data);
                tjdView?.UpdateCondOrders(SnapshotOrderAndCondList());
            }
            else
            {
                //ora委托
                List<AppCtpOrderData> CtpOrderlst;
                List<AppToraOrderData> ToraOrderlst;
                // For a condition order with no pair, the orders are fetched again. A new pair is
                // added only when its order exists; otherwise the report is dropped.
                mTradeModel.GetInitOrderData(out CtpOrderlst, out ToraOrderlst, true);

                AppToradOrderAndCondOrderData h = new AppToradOrderAndCondOrderData();
                var foundIts_find = ToraOrderlst.Find(p => p.OrderSysID == data.RelativeParam);
                if (null != foundIts_find)
                {
                    h.AppToradOrderAndCondOrderData_Set(foundIts_find);
                    h.AppToradOrderAndCondOrderData_Set(data);
                    lock (orderAndCondLock) { orderAndCondList.Add(h); }
                    tjdView?.UpdateCondOrders(SnapshotOrderAndCondList());
                }
            }
        }
        #endregion end


        public void Dispose()
        {
            // Removes the handlers the constructor attached and disposes the models; after this,
            // model and proxy events no longer reach the presenter.
            this.mPositionModel.Dispose();
            this.mTradeModel.evtToraOrderUpdated -= new DlgToraOrderUpdated(this.TradeModel_evtOrderUpdated);
            this.mTradeModel.evtToraCondOrderUpdated -= new DlgToraCondOrderUpdated(this.MTradeModel_evtToraCondOrderUpdated);
            this.mPositionModel.OnMvpToraPositionUpdated -= new DlgMvpPositionUpdated(this.PositionModel_OnMvpToraPositionUpdated);

            this.mTradeModel.Dispose();
            this.mInstModel.Dispose();
            AppProxyHandler.Instance.RtnManageTrade -= new DlgHandleResponse(this.Instance_RtnManageTrade);
        }
    }
}

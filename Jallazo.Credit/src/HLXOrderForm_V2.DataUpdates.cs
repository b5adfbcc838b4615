/*
 * Handles pushed data for the credit HLX order view, including trades, conditional orders, maximum
 * order volume and offline status, and also the user's cancel, conditional-order and
 * close-position actions. Push callbacks wrap their work in a MethodInvoker and pass it to
 * updateGuiByInvoke, so dictionaries and binding sources are changed on the UI thread. Conditional
 * orders are merged into condOrderSrc and only set condOrderChanged. A later timer tick refreshes
 * their trigger orders from presenter.LoadOrders and rebinds the sorted list to condOrderMlgCtrl.
 * DisposeGuiDataSource clears every cache and sets LoginOut, which makes the next visibility
 * change reload through InitData.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Credit.conditional;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Jallazo.Common.MetaData.GlobalSettingConfig;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Fills a missing security name from the credit security lookup keyed
        /// "SecurityID.ExchangeIDStr", so ID "X" and exchange "Y" look up "X.Y". It then adds or
        /// replaces the trade in tradeMapSrc by PrmKey and rebinds the fill grid. When the
        /// presenter shows HLX trades only, a trade is stored only if orderMapSrc holds an order
        /// with the same OrderSysID. ExplainConditonalTrader runs for every trade, whether it was
        /// stored or not.
        /// </summary>
        public void UpdateCreditTrade(AppCreditTradeData data)
        {
            MethodInvoker mi = delegate
            {

                // The name is written onto the incoming data object itself, so every holder of
                // that object sees it. If no security is found, the name stays empty.
                if (string.IsNullOrEmpty(data.SecurityName))
                {
                    var inst = PresenterHelper.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                    if (inst != null)
                    {
                        data.SecurityName = inst.SecurityName;
                    }
                }
                if (presenter.Is_showHlxTradesOnly)
                {
                    // This is a linear scan over a fresh list of all cached orders on each trade
                    // push.
                    if (orderMapSrc.Values.ToList().Find(x => x.OrderSysID == data.OrderSysID) != null)
                    {
                        tradeMapSrc[data.PrmKey] = data;
                        // Each call binds a new list snapshot of the dictionary values.
                        // ResetBindings(false) tells the grid that the items changed but the
                        // schema did not.
                        appCommonFillDataBindingSource.DataSource = tradeMapSrc.Values.ToList();
                        appCommonFillDataBindingSource.ResetBindings(false);
                    }
                }
                else
                {
                    tradeMapSrc[data.PrmKey] = data;
                    appCommonFillDataBindingSource.DataSource = tradeMapSrc.Values.ToList();
                    appCommonFillDataBindingSource.ResetBindings(false);

                }
                ExplainConditonalTrader(data);

            };
            updateGuiByInvoke(mi);
        }

        /// <summary>
        /// Only orders whose cCondOrderFunc is HLX are handled; all others are ignored. A Deleted
        /// operation removes the PrmKey entry, and any other operation adds or replaces it. The
        /// method then links market parent and child orders, seeds a first trigger row, marks the
        /// unsent triggers of finished orders with a fixed status string, and sets condOrderChanged
        /// so the timer redraws later.
        /// </summary>
        public void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType)
        {
            MethodInvoker mi = delegate
            {
            if (orderData.cCondOrderFunc == (sbyte)CondOrderFunc.HLX)
            {
                if (operationType == SKOperationType.Deleted)
                {
                    condOrderSrc.Remove(orderData.PrmKey);
                }
                else
                {
                    condOrderSrc[orderData.PrmKey] = orderData;
                }
                // A parent and its child can arrive in either order. When the parent arrives, the
                // stored child pointing at it is linked. When the child arrives, it looks up its
                // stored parent. Whichever comes second completes the link and calls
                // handleCondType on the child.
                switch (orderData.ContingentConditionType)
                {
                    case (int)EConditionOrderType.CTP_MARKET_PARENT:
                        // A child's childszCondOrderID holds its parent's szCondOrderID, and the
                        // child keeps the parent object in childCondintialOrderData.
                        var childSub = condOrderSrc.Values.ToList().Find(itm => itm.ContingentConditionType == (int)EConditionOrderType.CTP_MARKET_CHILD && itm.childszCondOrderID == orderData.szCondOrderID);
                        if (childSub != null)
                        {
                            childSub.childCondintialOrderData = orderData;
                            childSub.handleCondType();
                        }
                        break;
                    case (int)EConditionOrderType.CTP_MARKET_CHILD:
                        var conderId = orderData.childszCondOrderID;
                        var condParent = condOrderSrc.Values.ToList().Find(x => x.szCondOrderID == conderId);
                        if (condParent != null)
                        {
                            orderData.childCondintialOrderData = condParent;
                            orderData.handleCondType();
                        }
                        break;
                    // This type is handled by HandleToraDoubleCondType alone, with no parent or
                    // child lookup.
                    case 3:
                        orderData.HandleToraDoubleCondType();
                        break;
                }
                // Parent market orders never get a trigger row. Any other order whose
                // TriggerOrders is empty gets one from CreateInitCondTriggerOrder, so it has at
                // least one row before a real order is merged.
                if (orderData.ContingentConditionType != (int)EConditionOrderType.CTP_MARKET_PARENT)
                {
                    if (orderData.TriggerOrders.Count <= 0)
                    {
                        orderData.TriggerOrders.Add(CreateInitCondTriggerOrder(orderData));
                    }
                }
                // For a cancelled or ended parent, the unsent triggers are taken from the child
                // linked to it; for other orders they are the order's own. A trigger counts as
                // unsent when its PrmKey is null or empty.
                if (orderData.IsCancled() || orderData.IsEnd())
                {
                    if (orderData.ContingentConditionType == (int)EConditionOrderType.CTP_MARKET_PARENT)
                    {
                        // This search runs after the parent was stored or removed above. It
                        // matches the child by its link field, so a deleted parent still reaches
                        // its child.
                        var childCond = condOrderSrc.Values.ToList().Find(itm => itm.childCondintialOrderData != null && itm.childCondintialOrderData.szCondOrderID == orderData.szCondOrderID);
                        if (childCond != null)
                        {
                            foreach (var unsendOrder in childCond.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey)))
                            {
                                unsendOrder.OrderStatusStr = "已撤销";
                            }
                        }
                    }
                    else
                    {
                        foreach (var unsendOrder in orderData.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey)))
                        {
                            unsendOrder.OrderStatusStr = "已撤销";
                        }
                    }
                }
                // Only the flag is set here. UptCondOrderTimer_Tick rebuilds the grid, so many
                // pushes between two ticks cause one redraw.
                condOrderChanged = true;
            }
            };
            updateGuiByInvoke(mi);
        }
        private void UptCondOrderTimer_Tick(object sender, EventArgs e)
        {
            if (condOrderChanged)
            {
                // The flag is cleared before binding. An update arriving during the bind sets
                // it again and is picked up on the next tick.
                condOrderChanged = false;
                CondOderBindingToView();
            }
        }
        /// <summary>
        /// Refreshes the trigger rows first so the bound snapshot carries current order states. The
        /// list is sorted by SzCondOrderID in descending order, so IDs "101","103","102" bind as
        /// "103","102","101". TopRowIndex is then set from OrderFocusRowIndex to restore the scroll
        /// position after the new data source.
        /// </summary>
        private void CondOderBindingToView()
        {
            UpdateCondTriggerOrders();
            var results = condOrderSrc.Values.ToList();
            results.Sort((x, y) => -x.SzCondOrderID.CompareTo(y.SzCondOrderID));
            condOrderMlgCtrl.UpdateDataSource(results, -1, -1);
            condOrderMlgCtrl.gridView1.TopRowIndex = OrderFocusRowIndex;
        }


        /// <summary>
        /// Parent market orders are skipped. SK conditional orders match real orders by the third
        /// dot-separated field of SInfo: "a.b.123" splits to ["a","b","123"] and matches condition
        /// ID "123". Type 1 compares that field with childszCondOrderID; other types compare it
        /// with szCondOrderID. Any other conditional order matches at most one real order with the
        /// same PrmKey. Each match is merged by UpdateCondTriggerOrder.
        /// </summary>
        private void UpdateCondTriggerOrders()
        {
            foreach (var condOrder in condOrderSrc.Values.ToList())
            {
                if (condOrder.ContingentConditionType == (int)EConditionOrderType.CTP_MARKET_PARENT)
                {
                    continue;
                }
                if (condOrder.IsSkCond())
                {
                    // LoadOrders is called once per conditional order, and a null result skips the
                    // order. Because RemoveEmptyEntries drops empty fields, "a..b.123" also yields
                    // "123" as the third field, and SInfo with fewer than three fields never
                    // matches.
                    var childCondOrders = presenter.LoadOrders()?.FindAll(t =>
                    {
                        var ret = t.SInfo?.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                        if (ret != null && ret.Length > 2)
                        {
                            if (condOrder.ContingentConditionType == 1)
                            {
                                return ret[2].Equals(condOrder.childszCondOrderID);
                            }
                            else
                            {
                                return ret[2].Equals(condOrder.szCondOrderID);
                            }
                        }
                        return false;
                    });
                    childCondOrders?.ForEach(t =>
                    {
                        UpdateCondTriggerOrder(condOrder, t);
                    });
                }
                else
                {
                    var orderData = presenter.LoadOrders()?.Find(t => t.PrmKey == condOrder.PrmKey);
                    if (orderData != null)
                    {
                        UpdateCondTriggerOrder(condOrder, orderData);
                    }
                }

            }
        }
        /// <summary>
        /// First drops triggers whose PrmKey is null, so a seeded row with a null key disappears
        /// once a real order is merged. Then the trigger with the same PrmKey is updated in place,
        /// or a new one built from orderData and condOrder is appended. This keeps one trigger per
        /// real order. Rows with an empty but non-null key are kept.
        /// </summary>
        private void UpdateCondTriggerOrder(AppConditionalOrderData condOrder, AppCreditOrderData orderData)
        {
            condOrder.TriggerOrders.RemoveAll(x => x.PrmKey == null);
            if (condOrder.TriggerOrders.Any(x => x.PrmKey == orderData.PrmKey))
            {
                for (int i = 0; i < condOrder.TriggerOrders.Count; i++)
                {
                    if (condOrder.TriggerOrders[i].PrmKey == orderData.PrmKey)
                    {
                        condOrder.TriggerOrders[i].Updated(orderData);
                        break;
                    }
                }
            }
            else
            {
                condOrder.TriggerOrders.Add(new AppCondTriggerOrder(orderData, condOrder));
            }
        }

        /// <summary>
        /// Does nothing while the control is hidden. Visible is read on the calling thread before
        /// marshalling, and MessageBox.Show is modal, so a worker-thread caller waits inside Invoke
        /// until the box is closed.
        /// </summary>
        public void ShowErrMsg(string errMsg)
        {
            if (!Visible)
            {
                return;
            }
            MethodInvoker mi = delegate
            {
                MessageBox.Show(errMsg);
            };
            updateGuiByInvoke(mi);
        }
        /// <summary>
        /// Control.Invoke is synchronous, so a worker-thread caller blocks until mi has run on the
        /// UI thread. When the caller is already on the UI thread, mi runs inline.
        /// </summary>
        private void updateGuiByInvoke(MethodInvoker mi)
        {
            if (InvokeRequired)
            {
                Invoke(mi);
            }
            else
            {
                mi();
            }
        }
        /// <summary>
        /// The grid update runs only when data is non-null, IsEquals(lastMaxOrderFiledData) returns
        /// true, and the security and exchange match monitorSecurity. Direction '0' sets the buy
        /// maximum and 'i' sets the sell maximum; any other direction changes nothing. An open
        /// conditional form receives the data whatever those checks give, including null.
        /// </summary>
        public void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data)
        {
            if (data != null && data.IsEquals(lastMaxOrderFiledData))
            {
                MethodInvoker mi = delegate
                {
                    if (data != null && monitorSecurity != null &&
                    data.SecurityID == monitorSecurity.SecurityID &&
                    data.ExchangeID == monitorSecurity.ExchangeID)
                    {
                        switch (data.Direction)
                        {
                            case '0':
                                creditOrderInputVw.UpdateMaxVolume(data.MaxVolume, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                break;
                            case 'i':
                                creditOrderInputVw.UpdateMaxVolume(data.MaxVolume, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                break;
                        }
                    }
                };
                updateGuiByInvoke(mi);
            }
            conditionalCaseForm?.UpdateMaxOrderVolume(data);
        }
        public void UpdateSpecificalSecurity(AppInstrumentData data)
        {

        }
        /// <summary>
        /// Stores the offline response in hlxOfflineStatus and applies it through
        /// AssignOfflineStatus directly, without passing through updateGuiByInvoke.
        /// </summary>
        public void UpdateOfflineRspData(HLX_OfflineRspData_Item data)
        {
            hlxOfflineStatus = data;
            AssignOfflineStatus();
        }
        /// <summary>
        /// Clears all cached dictionaries and detaches the binding sources. It also clears and
        /// stops the conditional-order control, destroys the HLX web control, and unsubscribes from
        /// and disposes the presenter. LoginOut then makes HLXOrderForm_VisibleChanged call
        /// InitData on the next visibility change.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            orderMapSrc.Clear();
            tradeMapSrc.Clear();
            liveorderMapSrc.Clear();
            stockPositionSrc.Clear();
            hlxMapStrc.Clear();
            condOrderSrc.Clear();
            appToraLkInstrumentDataBindingSource.DataSource = null;
            appStockBingdingSource.DataSource = null;
            appHLXRightBindingSource.DataSource = null;
            appToraOrderHLXBindingSource.DataSource = null;
            appToraOrderDataBindingSource.DataSource = null;
            appCommonFillDataBindingSource.DataSource = null;
            condOrderMlgCtrl.ClearGui();
            condOrderMlgCtrl.StopTimer();
            WebMarketHandler.Instance.DestroyHLXUserControl(true);
            if (presenter != null)
            {
                // Removing with a newly built delegate works because delegate equality compares
                // the target and method, so the handler added for this instance is detached.
                presenter.hlxCallBackEvent -= new HLXCallBackDelegate(HLXRightEventCallBack);
                presenter.Dispose();
                presenter = null;
            }
            LoginOut = true;
        }
        /// <summary>
        /// Cancels the selected order of the HLX order grid. When the CancleConfim setting is on,
        /// it first asks with the security name and unsettled volume; answering No stops without a
        /// request.
        /// </summary>
        private void repositoryItemButtonEdit2_Click(object sender, EventArgs e)
        {
            var pOrder = gridViewOrder.GetSelectedData<AppCreditOrderData>(appToraOrderHLXBindingSource);
            if (pOrder != null)
            {
                if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                {
                    if (MessageBox.Show(string.Format("{0}:{1},是否要撤单？", pOrder.SecurityName, pOrder.VolumeUnsettled),
                        "撤单", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
                DoCancelOrder(pOrder);
            }
        }
        /// <summary>
        /// Only an order whose Cancellable returns true is sent to RequestCreditOrderCancel. A null
        /// or non-cancellable order only produces an error box, and ShowErrMsg shows that only
        /// while the control is visible.
        /// </summary>
        private void DoCancelOrder(AppCreditOrderData pOrder)
        {
            if (pOrder == null)
            {
                ShowErrMsg("撤单前请先选择一条委托");
                return;
            }
            if (pOrder.Cancellable())
            {
                OrderInsertTemplatePresenter.Default.RequestCreditOrderCancel(pOrder);
            }
            else
            {
                ShowErrMsg("该委托当前状态不允许撤单");
            }
        }
        /// <summary>
        /// Disposes the presenter, marks the display type as ControlDispose and hides the control.
        /// The HLX web control is destroyed only when one exists.
        /// </summary>
        private void HLXViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            presenter.Dispose();
            formDispType = FormDisplayType.ControlDispose;
            Hide();
            if (HLXUserControl != null)
            {
                WebMarketHandler.Instance.DestroyHLXUserControl(true);
            }
        }
        private void userTabControl_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
        }
        /// <summary>
        /// VisibleChanged fires on both show and hide. After DisposeGuiDataSource, the next change
        /// reloads through InitData and clears LoginOut. Otherwise, once the handle exists,
        /// GetZDTBRight is started on a thread-pool task that is not awaited.
        /// </summary>
        private void HLXOrderForm_VisibleChanged(object sender, EventArgs e)
        {
            if (LoginOut)
            {
                InitData();
                LoginOut = false;
            }
            else
            {
                if (IsHandleCreated)
                {
                    _ = Task.Run(presenter.GetZDTBRight);
                }
            }
        }
        /// <summary>
        /// Opens a conditional-order dialog for the selected position. Tag 0 presets the upper
        /// limit price with PlateAmountOrder, tag 1 the lower limit price with
        /// LimitPriceAmountOrder, and tag 2 a price condition with no preset price. Each presets
        /// the available volume and RelativeParam "10000". The service is SkV2 when that credit
        /// login is active, else SK, else None.
        /// </summary>
        private void repositoryItemButtonEdit4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var pos = gridViewPosition.GetSelectedData<AppCreditPositionData>(appCommonPositionDataBindingSource);
            if (pos != null)
            {
                var service = CondOrderService.None;
                if (Global.SkV2CreditLogined())
                {
                    service = CondOrderService.SkV2;
                }
                else if (Global.SkCreditLogined())
                {
                    service = CondOrderService.SK;
                }
                // This local presenter hides the field of the same name. In each matched branch it
                // is disposed right after the modal ShowDialog returns.
                var presenter = new ConditionalTradePresenter();
                AppConditionalOrderData conditionalOrderData = new AppConditionalOrderData();
                conditionalOrderData.IsCopyPart = true;

                // Tag is an object, so case 0 matches only a boxed int 0, and a tag of any other
                // value or type opens nothing.
                switch (e.Button.Tag)
                {
                    case 0:
                        {
                            conditionalOrderData.dCondPrice = pos.UpperLimitPrice;
                            conditionalOrderData.iVolume = pos.AvailablePosition;
                            conditionalOrderData.CondTriggerType = CondTriggerType.PlateAmountOrder;
                            conditionalOrderData.RelativeParam = "10000";
                            conditionalCaseForm = new ConditionalCaseForm(presenter, CondOrderType.PushFrame, "打板条件",
                                service, CondOrderFunc.HLX, pos, conditionalOrderData, 1, CondTriggerType.PlateAmountOrder);
                            conditionalCaseForm.OnCreateCondOrder += StopProfitLossdFrm_OnCreateCondOrder;
                            conditionalCaseForm.ShowDialog();
                            presenter.Dispose();
                            break;
                        }
                    case 1:
                        {
                            conditionalOrderData.dCondPrice = pos.LowerLimitPrice;
                            conditionalOrderData.iVolume = pos.AvailablePosition;
                            conditionalOrderData.CondTriggerType = CondTriggerType.LimitPriceAmountOrder;
                            conditionalOrderData.RelativeParam = "10000";
                            conditionalCaseForm = new ConditionalCaseForm(presenter, CondOrderType.PushFrame, "打板条件",
                                service, CondOrderFunc.HLX, pos, conditionalOrderData, 1, CondTriggerType.LimitPriceAmountOrder);
                            conditionalCaseForm.OnCreateCondOrder += StopProfitLossdFrm_OnCreateCondOrder;
                            conditionalCaseForm.ShowDialog();
                            presenter.Dispose();
                            break;
                        }
                    case 2:
                        {
                            conditionalOrderData.iVolume = pos.AvailablePosition;
                            conditionalOrderData.CondTriggerType = CondTriggerType.PriceOrder;
                            conditionalOrderData.RelativeParam = "10000";
                            conditionalCaseForm = new ConditionalCaseForm(presenter, CondOrderType.Price, "价格条件",
                                service, CondOrderFunc.HLX, pos, conditionalOrderData, 1, CondTriggerType.PriceOrder);
                            conditionalCaseForm.OnCreateCondOrder += StopProfitLossdFrm_OnCreateCondOrder;
                            conditionalCaseForm.ShowDialog();
                            presenter.Dispose();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// When the dialog reports a created order, it is closed, the field is cleared, and
        /// xtraTabPage6 is selected. Closing the modal dialog here lets ShowDialog in
        /// repositoryItemButtonEdit4_ButtonClick return.
        /// </summary>
        private void StopProfitLossdFrm_OnCreateCondOrder(object sender, CondOrderCreateEventArgs e)
        {
            if (conditionalCaseForm != null && !conditionalCaseForm.IsDisposed)
            {
                conditionalCaseForm.Close();
                conditionalCaseForm = null;
                xtraTabControl1.SelectedTabPage = xtraTabPage6;
            }
        }
        /// <summary>
        /// Every branch returns DIRECTION_Sell, so the result does not depend on the security type.
        /// </summary>
        private char CalcClosePositionDirection(AppCreditSecurityData security)
        {
            if (security.IsProductStock())
            {
                return (char)TTORATstpDirectionType.DIRECTION_Sell;
            }
            else if (security.IsEtf())
            {
                return (char)TTORATstpDirectionType.DIRECTION_Sell;
            }
            else if (security.IsBond())
            {
                return (char)TTORATstpDirectionType.DIRECTION_Sell;
            }
            return (char)TTORATstpDirectionType.DIRECTION_Sell;
        }
        /// <summary>
        /// Sends sell orders for the whole available position. Non-HK securities that allow market
        /// orders take the first path and are priced from market limits, sent with
        /// RequestCreditOrderInsert. Other securities take the opposite-price path, which needs
        /// market data. Both paths ask for confirmation when showTip and the matching setting are
        /// true. Both can split the volume into several orders.
        /// </summary>
        private void DoClosePositionAutomatically(AppCommonPositionData pPosition, bool showTip = true)
        {
            var security = presenter.FindSecurity(pPosition.DispPrmKey);
            if (security == null)
            {
                ShowErrMsg("无效合约");
                return;
            }
            bool isHK = pPosition.IsHKStock();
            char direction = CalcClosePositionDirection(security);
            if (security.AllowMarketOrder() && !isHK)
            {
                // A caller passing false skips the prompt. Passing true defers to the
                // Stock.HoldingCloseConfim setting.
                if (showTip)
                {
                    showTip = PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;
                }

                var result = DialogResult.Yes;
                if (showTip)
                {
                    var msg = new System.Text.StringBuilder();
                    msg.AppendLine("市价平仓");
                    msg.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
                    msg.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    result = MessageBox.Show(msg.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if (result == DialogResult.Yes)
                {
                    // With market data, a sell is priced at the lower limit, so limits 9.00 and
                    // 11.00 give 9.00. Without market data, the position's CurPrice is used.
                    var mk = presenter.GetMarketDataByInst(security.SecurityID, security.ExchangeIDStr);
                    double orderPrice = 0;
                    if (mk != null)
                    {
                        if (direction == (char)TTORATstpDirectionType.DIRECTION_Sell)
                        {
                            orderPrice = mk.LowerLmtPrice;
                        }
                        else
                        {
                            orderPrice = mk.UpperLmtPrice;
                        }
                    }
                    else
                    {
                        orderPrice = pPosition.CurPrice;
                    }

                    var marketOrderType = new ToradOrderCheckPresenter().GetCreditMarketOrderTypeBySecurityForPosition(security);
                    var cd = PrivateSettingConfigManager.PrivateSetting.StockCD_Sell;
                    // The per-order cap comes from MaxMarketOrderSellVolume. With CDVolume 1,
                    // StandVolume 500 and a cap of 1000 give 500, while StandVolume 2000 gives
                    // 1000; other CDVolume values use the cap. With 1000 per order, 3000 available
                    // splits and 800 available sends one order. A negative StandVolume leaves 0,
                    // which means no split.
                    if (cd.IsRun)
                    {
                        var ordervolume = 0;

                        var cdvolume = security.MaxMarketOrderSellVolume;
                        //standard 
                        if (cd.CDVolume == 1)
                        {
                            if (cd.StandVolume >=0)
                            {
                                ordervolume = cd.StandVolume > cdvolume ? cdvolume : cd.StandVolume;
                            }
                        }
                        else
                        {
                            ordervolume = cdvolume;
                        }

                        if (pPosition.AvailablePosition > ordervolume && ordervolume > 0)
                        {
                            bool flag = true;
                            List<SetOrderInfo> cdOrderList = new List<SetOrderInfo>();
                            // Orders are sent only when Show returns flag false and a non-null
                            // list. Otherwise no order is sent, because the return after this
                            // branch still runs.
                            if (cd.IsShow)
                            {
                                SplitApartBigOrderUty.Show(security.SecurityName, pPosition.AvailablePosition,
                                        security, false, false, orderPrice, AppAssetType.XJ, out flag, out cdOrderList);
                                if (!flag && cdOrderList != null)
                                {
                                    for (int i = 0; i < cdOrderList.Count; i++)
                                    {
                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(pPosition.SecurityID, pPosition.ExchangeIdStr,
                                       ApiCreditDirectionType.TORA_TSTP_FD_Sell, MonitorPriceType.LimitPrice, marketOrderType,
                                       ApiStockVolumeConditionType.TORA_TSTP_VC_AV, cdOrderList[i].OrderVolume, cdOrderList[i].price, "",
                                       -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, '\0');
                                        // The 10 ms pause blocks the calling thread between
                                        // successive requests.
                                        System.Threading.Thread.Sleep(10);
                                    }
                                    return;
                                }
                            }
                            else
                            {
                                cdOrderList = SplitApartBigOrderUty.GenOrderList(security.SecurityName, pPosition.AvailablePosition,
                                        security, AppAssetType.XJ, false, false, orderPrice);
                                if (cdOrderList != null)
                                {
                                    for (int i = 0; i < cdOrderList.Count; i++)
                                    {

                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(pPosition.SecurityID, pPosition.ExchangeIdStr,
                                        ApiCreditDirectionType.TORA_TSTP_FD_Sell, MonitorPriceType.LimitPrice, marketOrderType,
                                        ApiStockVolumeConditionType.TORA_TSTP_VC_AV, cdOrderList[i].OrderVolume, cdOrderList[i].price, "",
                                        -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, '\0');
                                        System.Threading.Thread.Sleep(10);
                                    }
                                }
                            }
                            return;
                        }
                    }
                    // Reached when splitting is off or the volume does not exceed the cap: one
                    // order for the whole available position at orderPrice.
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(pPosition.SecurityID, pPosition.ExchangeIdStr,
                        ApiCreditDirectionType.TORA_TSTP_FD_Sell, MonitorPriceType.LimitPrice, marketOrderType,
                        ApiStockVolumeConditionType.TORA_TSTP_VC_AV, pPosition.AvailablePosition, orderPrice, "",
                        -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, '\0');
                }
            }
            else
            {
                // Without market data this path shows an error and sends nothing. The price comes
                // from GetOppositePrice, which receives the HK flag.
                AppMarketData md = presenter.GetMarketDataByInst(security.SecurityID, security.ExchangeIDStr);
                if (md == null)
                {
                    ShowErrMsg("未查询到行情");
                    return;
                }
                double orderPrice = orderCheckPresenter.GetOppositePrice(md, isHK);
                if (showTip)
                {
                    showTip = PrivateSettingConfigManager.PrivateSetting.Credit.HoldingCloseConfim;
                }

                var result = DialogResult.Yes;
                if (showTip)
                {
                    var msg = new System.Text.StringBuilder();
                    // The prompt shows the HoldingPositionDirectClose_MarketOrderType_ZQ setting
                    // plus one.
                    msg.AppendLine(string.Format("对手价{0}平仓", PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.HoldingPositionDirectClose_MarketOrderType_ZQ + 1));
                    msg.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
                    msg.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    result = MessageBox.Show(msg.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if (result == DialogResult.Yes)
                {
                    // Uses the same split rule as the first path, but with the CreditCD_Sell
                    // settings. The cap is MaxLimitOrderSellVolume because isLimitOrder is true.
                    // BidPrice1 is passed only to the split utility; every order sent here uses
                    // orderPrice.
                    var cd = PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell;
                    if (cd.IsRun)
                    {
                        var ordervolume = 0;
                        bool isLimitOrder = true;
                        var cdvolume = isLimitOrder ? security.MaxLimitOrderSellVolume : security.MaxMarketOrderSellVolume;
                        //standard 
                        if (cd.CDVolume == 1)
                        {
                            if (cd.StandVolume >=0)
                            {
                                ordervolume = cd.StandVolume > cdvolume ? cdvolume : cd.StandVolume;
                            }
                        }
                        else
                        {
                            ordervolume = cdvolume;
                        }

                        if (pPosition.AvailablePosition > ordervolume && ordervolume > 0)
                        {
                            bool flag = true;
                            List<SetOrderInfo> cdOrderList = new List<SetOrderInfo>();
                            if (cd.IsShow)
                            {
                                SplitApartBigOrderUty.Show(security.SecurityName, pPosition.AvailablePosition,
                                        security, isLimitOrder, false, md.BidPrice1, AppAssetType.DY, out flag, out cdOrderList);
                                if (!flag && cdOrderList != null)
                                {
                                    for (int i = 0; i < cdOrderList.Count; i++)
                                    {

                                        OrderInsertTemplatePresenter.Default.RequestCreditOrderInsert(pPosition.SecurityID, pPosition.ExchangeIdStr,
                                       (ApiCreditDirectionType)direction, MonitorPriceType.OpponentPrice, ApiStockTimeConditionType.TORA_TSTP_TC_GFD,
                                       ApiStockVolumeConditionType.TORA_TSTP_VC_AV, cdOrderList[i].OrderVolume, orderPrice, "",
                                       -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, '\0');
                                        System.Threading.Thread.Sleep(10);
                                    }
                                    return;
                                }

                            }
                            else
                            {
                                cdOrderList = SplitApartBigOrderUty.GenOrderList(security.SecurityName, pPosition.AvailablePosition,
                                        security, AppAssetType.XJ, isLimitOrder, false, md.BidPrice1);

                                if (cdOrderList != null)
                                {
                                    for (int i = 0; i < cdOrderList.Count; i++)
                                    {

                                        // The non-dialog split orders and the final single order
                                        // use RequestOrderInsertV2 with the position's ServerId
                                        // and round-lot type, unlike the dialog split above, which
                                        // uses RequestCreditOrderInsert.
                                        OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)direction,
                                       MonitorPriceType.OpponentPrice, ApiStockTimeConditionType.TORA_TSTP_TC_GFD,
                                       ApiStockVolumeConditionType.TORA_TSTP_VC_AV, cdOrderList[i].OrderVolume, orderPrice, pPosition.ServerId, "",
                                       -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, TTORATstpLotTypeType.TORA_TSTP_LT_RoundLot);
                                        System.Threading.Thread.Sleep(10);
                                    }
                                }
                            }
                            return;
                        }
                    }
                    OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)direction,
                        MonitorPriceType.OpponentPrice, ApiStockTimeConditionType.TORA_TSTP_TC_GFD,
                        ApiStockVolumeConditionType.TORA_TSTP_VC_AV, pPosition.AvailablePosition, orderPrice, pPosition.ServerId, "",
                        -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, TTORATstpLotTypeType.TORA_TSTP_LT_RoundLot);

                }
            }

            return;
        }
    }
}

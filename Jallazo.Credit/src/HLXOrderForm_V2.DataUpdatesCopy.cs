/*
 * Applies presenter pushes (trades, conditional orders, max order volume, instrument data, offline
 * status) to this order-entry control, running UI work through updateGuiByInvoke so it executes
 * synchronously on the control's thread. Trades are stored in tradeMapSrc by PrmKey and rebound at
 * once. Conditional orders go into condOrderSrc, where OCO parents and OTO children are linked,
 * and only set condOrderChanged. A timer tick clears that flag, rebuilds each order's trigger
 * orders from the presenter's order list, sorts, and pushes the result to the grid. It also
 * handles order cancelling, conditional-order dialogs opened from position rows, teardown in
 * DisposeGuiDataSource, and reloading when the control becomes visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.BizAdapter.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Credit.conditional;
using Jallazo.SharedControls;
using DevExpress.XtraGrid.Columns;
using Jallazo.Common.CustomerException;
using Jallazo.Common.Utility.Extensions;
using Jallazo.Credit.Hk;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : DevExpress.XtraEditors.XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>
    {
        #region 其他操作
        /// <summary>
        /// 更新成交
        /// </summary>
        /// <param name="data"></param>
        public void UpdateCreditTrade(AppCreditTradeData data)
        {
            // The whole update runs inside one delegate, so the name fill-in, the cache write and
            // the rebind all happen on the UI thread and the caller blocks until they finish.
            MethodInvoker mi = new MethodInvoker(() =>
            {

                // A missing name is filled in on the incoming object itself, by looking up the
                // security under its ID and exchange string joined by a dot. If the lookup finds
                // nothing, the name stays empty.
                if (string.IsNullOrEmpty(data.SecurityName))
                {
                    AppCreditSecurityData app = PresenterHelper.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                    if (app != null)
                    {
                        data.SecurityName = app.SecurityName;
                    }
                }

                // In HLX-only mode a trade is kept only when some cached order has the same
                // OrderSysID. A trade that arrives before its order is in orderMapSrc is not
                // stored, and it is not retried later.
                if (this.presenter.Is_showHlxTradesOnly)
                {
                    if (orderMapSrc.Values.ToList().Find(x => (x.OrderSysID == data.OrderSysID)) != null)
                    {
                        // Writing by PrmKey means a repeated push of the same trade replaces the
                        // entry instead of adding a row. The binding source gets a fresh list
                        // snapshot, and ResetBindings(false) refreshes the values without a schema
                        // change.
                        tradeMapSrc[data.PrmKey] = data;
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

                // This runs for every trade, including trades that the HLX-only filter dropped.
                ExplainConditonalTrader(data);

            });
            updateGuiByInvoke(mi);
        }
        public void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType)
        {
            // Only conditional orders whose cCondOrderFunc is '1' are handled. For any other value
            // the delegate does nothing, and condOrderChanged is not set.
            MethodInvoker mi = new MethodInvoker(() =>
            {
            if (orderData.cCondOrderFunc == '1')
            {
                if (operationType == SKOperationType.Delete)
                {
                    // After a delete, the removed object still goes through the linking and
                    // cancel-marking steps below, but it no longer appears in the grid.
                    condOrderSrc.Remove(orderData.PrmKey);
                }
                else
                {
                    this.condOrderSrc[orderData.PrmKey] = orderData;
                }

                // The OTO child is linked into the OCO parent that names it, replacing any stale copy.
                if (orderData.ContingentConditionType == (int)CondConditionType.OTO)
                {
                    // This is a linear scan over all cached conditional orders, once per OTO
                    // update.
                    var parentData = condOrderSrc.Values.ToList().Find(itm => itm.ContingentConditionType == (int)CondConditionType.OCO && itm.childszCondOrderID == orderData.szCondOrderID);
                    if (parentData != null)
                    {
                        parentData.childCondintialOrderData = orderData;
                        parentData.handleCondType();
                    }
                }
                else if (orderData.ContingentConditionType == (int)CondConditionType.OCO)
                {
                    // The OCO link forms here if the child is already in condOrderSrc. Otherwise
                    // it forms when the child arrives.
                    string conderId = orderData.childszCondOrderID;
                    var childData = condOrderSrc.Values.ToList().Find(x => x.szCondOrderID == conderId);
                    if (childData != null)
                    {
                        orderData.childCondintialOrderData = childData;
                        orderData.handleCondType();
                    }
                }
                else if (orderData.ContingentConditionType == (int)CondConditionType.ToraDouble)
                {
                    // ToraDouble orders do not link to other orders. Their display state is
                    // prepared by their own handler.
                    orderData.HandleToraDoubleCondType();
                }


                // Every non-OTO order ends up with at least one placeholder trigger order, so the
                // grid has a row to show before a real order is triggered. OTO children get none
                // here; their state is shown through the parent's trigger orders.
                if (orderData.ContingentConditionType != (int)CondConditionType.OTO && orderData.TriggerOrders.Count <= 0)
                {
                    orderData.TriggerOrders.Add(CreateInitCondTriggerOrder(orderData));
                }

                // Placeholders are the trigger orders whose PrmKey is null or empty. When the
                // conditional order is cancelled or finished, they are marked "已撤销". For an OTO
                // child the marks go on the parent, found through its childCondintialOrderData
                // link, so nothing is marked if that link never formed.
                if (orderData.IsCancled() || orderData.IsEnd())
                {
                    if (orderData.ContingentConditionType == (int)CondConditionType.OTO)
                    {
                        var parentData = condOrderSrc.Values.ToList().Find(itm => itm.childCondintialOrderData != null && itm.childCondintialOrderData.szCondOrderID == orderData.szCondOrderID);
                        if (parentData != null)
                        {
                            foreach (var item in parentData.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey)))/// 条件单触发的实际委托PrmKey 属性为默认值
                            {
                                item.OrderStatusStr = "已撤销";
                            }
                        }
                    }
                    else
                    {
                        foreach (var item in orderData.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey)))/// 条件单触发的实际委托PrmKey 属性为默认值
                        {
                            item.OrderStatusStr = "已撤销";
                        }
                    }
                   
                }

                // The grid is not rebound here. The flag lets UptCondOrderTimer_Tick fold any
                // number of updates between ticks into a single rebind.
                this.condOrderChanged = true;
            }
            });
            updateGuiByInvoke(mi);
        }
        private void UptCondOrderTimer_Tick(object sender, EventArgs e)
        {
            if (condOrderChanged)
            {
                // The flag is cleared before rebinding, so an update that arrives after this point
                // schedules another rebind on a later tick.
                condOrderChanged = false;
                CondOderBindingToView();
            }
        }
        private void CondOderBindingToView()
        {
            // Trigger orders are refreshed from the presenter's order list first, so the rebind
            // below shows current real-order states.
            UpdateCondTriggerOrders();
            var orders = condOrderSrc.Values.ToList();
            // The sort is descending by string comparison, not numeric. For example, "999" against
            // "1000" compares positive at the first character, and negating it puts "999" above
            // "1000".
            orders.Sort(new Comparison<AppConditionalOrderData>((x, y) =>
            {
                return -x.SzCondOrderID.CompareTo(y.SzCondOrderID);
            }));
            condOrderMlgCtrl.UpdateDataSource(orders);
            // The data source is replaced wholesale, so the saved scroll position is restored
            // afterwards.
            condOrderMlgCtrl.gridView1.TopRowIndex = this.OrderFocusRowIndex;
        }
        private void UpdateCondTriggerOrders()
        {
            foreach (AppConditionalOrderData condOrder in condOrderSrc.Values.ToList())
            {
                // OTO children are skipped. Orders they trigger are attached to their OCO parent
                // through the parent's childszCondOrderID.
                if (condOrder.ContingentConditionType != (int)CondConditionType.OTO)
                {
                    if (condOrder.IsSkCond())
                    {
                        // For SK-type conditional orders, an order belongs to this conditional
                        // order when its SInfo split on '.' has a third piece equal to the
                        // conditional order ID, or to the child's ID for OCO. Empty pieces are
                        // dropped, so "a..123" yields two pieces and never matches. LoadOrders is
                        // called once per SK conditional order, and a null list is skipped.
                        presenter.LoadOrders()?.FindAll(t =>
                        {
                            var sInfos = t.SInfo?.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                            if (sInfos != null && sInfos.Length > 2)
                            {
                                if (condOrder.ContingentConditionType == (int)CondConditionType.OCO)
                                {
                                    return sInfos[2].Equals(condOrder.childszCondOrderID);
                                }
                                else
                                {
                                    return sInfos[2].Equals(condOrder.szCondOrderID);
                                }
                            }
                            return false;
                        })?.ForEach(t => UpdateCondTriggerOrder(condOrder, t));
                    }
                    else
                    {
                        // For other conditional orders, the triggered order is the single order
                        // that shares the conditional order's PrmKey.
                        AppCreditOrderData orderData = presenter.LoadOrders()?.Find(t => t.PrmKey == condOrder.PrmKey);
                        if (orderData != null)
                        {
                            UpdateCondTriggerOrder(condOrder, orderData);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 更新条件单的触发委托
        /// </summary>
        /// <param name="condOrder"></param>
        /// <param name="orderData"></param>
        private void UpdateCondTriggerOrder(AppConditionalOrderData condOrder, AppCreditOrderData orderData)
        {
            // Only null-PrmKey placeholders are removed when a real order appears. A placeholder
            // with an empty-string PrmKey stays. The matching entry is then updated in place
            // (first match only) or appended, so each real order appears once per conditional
            // order.
            condOrder.TriggerOrders.RemoveAll(x => x.PrmKey == null);/// 条件单触发的实际委托PrmKey 属性为默认值
            if (condOrder.TriggerOrders.Any(x => x.PrmKey == orderData.PrmKey))
            {
                for (int i = 0; i < condOrder.TriggerOrders.Count; i++)
                {
                    if (condOrder.TriggerOrders[i].PrmKey == orderData.PrmKey)
                    {
                        condOrder.TriggerOrders[i].Updated(orderData);/// 更新为实际委托的一些属性，和报价的时间
                        break;
                    }
                }
            }
            else
            {
                condOrder.TriggerOrders.Add(new AppCondTriggerOrder(orderData, condOrder));
            }
        }
        #endregion
        public void ShowErrMsg(string errMsg)
        {
            // When the control is hidden, the message is dropped silently and not queued.
            if (!Visible) { return; }// 如果界面不显示,则不用显示错误信息
            // MessageBox.Show is modal. Because updateGuiByInvoke uses the synchronous Invoke, a
            // background caller stays blocked until the user closes the box.
            MethodInvoker mi = new MethodInvoker(() =>
            {
                MessageBox.Show(errMsg);
            });
            updateGuiByInvoke(mi);
        }
        /// <summary>
        /// Control.Invoke is synchronous: a worker-thread caller waits for the delegate to finish
        /// on the UI thread. If no window handle exists in the parent chain, InvokeRequired is
        /// false and the delegate runs on the caller's own thread.
        /// </summary>
        private void updateGuiByInvoke(MethodInvoker mi)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(mi);
            }
            else
            {
                mi();
            }
        }
        public void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data)
        {
            // The input box is updated only when the data compares equal to lastMaxOrderFiledData
            // under IsEquals and matches the monitored security by ID and exchange.
            if (data != null && data.IsEquals(this.lastMaxOrderFiledData))
            {
                MethodInvoker mi = new MethodInvoker(() =>
                {
                    if (data != null && this.monitorSecurity != null &&
                   data.SecurityID == this.monitorSecurity.SecurityID && data.ExchangeID == this.monitorSecurity.ExchangeID)
                    {
                        // Direction '0' is mapped to the Buy enum value, 'i' is cast straight to
                        // the direction enum, and any other direction leaves the input box
                        // unchanged.
                        if (data.Direction == '0')
                        {
                            stockOrderInputVw.UpdateMaxVolume((long)data.MaxVolume, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                        }
                        else if (data.Direction == 'i')
                        {
                            stockOrderInputVw.UpdateMaxVolume((long)data.MaxVolume, (TTORATstpDirectionType)data.Direction);
                        }
                    }
                });
                updateGuiByInvoke(mi);
            }
            // The open conditional-order dialog, if any, receives every push, including ones
            // filtered out above and null data.
            this.conditionalCaseForm?.UpdateMaxOrderVolume(data);
        }

        public void UpdateSpecificalSecurity(AppInstrumentData data)
        {
            if (data == null)
                return;
            MethodInvoker mi = new MethodInvoker(() =>
            {
                // Pages in userPageDic are keyed by security ID and exchange ID joined by a dot.
                // An instrument with no open page is ignored. The page's first control must be an
                // HLXSingleTradeControl, or the cast throws.
                var key = data.SecurityId + "." + data.ExchangeId;
                if (userPageDic.ContainsKey(key))
                {
                    ((HLXSingleTradeControl)userPageDic[key].Controls[0]).UpdateSpecificalSecurity(data);
                }
            });
            updateGuiByInvoke(mi);
        }

        public void UpdateOfflineRspData(HLX_OfflineRspData_Item data)
        {
            // This is not marshalled through updateGuiByInvoke, so AssignOfflineStatus runs on
            // whichever thread delivered the data.
            this.hlxOfflineStatus = data;
            AssignOfflineStatus();
        }

        public void DisposeGuiDataSource()
        {

            // All caches are emptied before the binding sources are detached, and the
            // conditional-order grid is cleared and its timer stopped.
            orderMapSrc.Clear();
            tradeMapSrc.Clear();
            liveorderMapSrc.Clear();
            stockPositionSrc.Clear();
            hlxMapStrc.Clear();
            this.condOrderSrc.Clear();

            this.appToraLkInstrumentDataBindingSource.DataSource = null;
            this.appStockBingdingSource.DataSource = null;
            this.appHLXRightBindingSource.DataSource = null;
            this.appToraOrderHLXBindingSource.DataSource = null;
            this.appToraOrderDataBindingSource.DataSource = null;
            this.appCommonFillDataBindingSource.DataSource = null;

            this.condOrderMlgCtrl.ClearGui();
            this.condOrderMlgCtrl.StopTimer();

            WebMarketHandler.Instance.DestroyHLXUserControl(true);
            // The callback is unsubscribed before the presenter is disposed and set to null.
            // LoginOut then makes the next VisibleChanged rebuild everything through InitData.
            if (presenter != null)
            {
                presenter.hlxCallBackEvent -= HLXRightEventCallBack;
                presenter.Dispose();
                presenter = null;
            }
            LoginOut = true;

        }

        #region UI操作
        private void repositoryItemButtonEdit2_Click(object sender, EventArgs e)//撤单
        {
            // The cancel button acts on the grid's selected order. When the global stock setting
            // CancleConfim is on, the user first confirms in a dialog showing the security name
            // and unsettled volume.
            var order = XtraGridHelper.GetSelectedData<AppCreditOrderData>(this.gridViewOrder, appToraOrderHLXBindingSource);
            if (order != null)
            {
                if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Stock.CancleConfim)
                {
                    if (MessageBox.Show($"{order.SecurityName}:{order.VolumeUnsettled}" + "," + "是否要撤单？", "撤单", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
                DoCancelOrder(order);
            }

        }
        private void DoCancelOrder(AppCreditOrderData pOrder)
        {
            if (pOrder == null)
            {
                ShowErrMsg("撤单前请先选择一条委托");
                return;
            }
            // The request goes through the shared default order presenter, not this control's
            // presenter, and only when the order reports itself as cancellable. Otherwise an error
            // message is shown, which is itself suppressed while the control is hidden.
            if (pOrder.Cancellable())
            {
                OrderInsertTemplatePresenter.Default.RequestCreditOrderCancel(pOrder);
            }
            else
            {
                ShowErrMsg("该委托当前状态不允许撤单");
            }
        }
        private void HLXViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The presenter is disposed here but not set to null. The form is hidden and the web
            // HLX control is torn down only when one exists.
            presenter.Dispose();
            formDispType = FormDisplayType.Hide;
            this.Hide();

            if (HLXUserControl != null)
            {
                WebMarketHandler.Instance.DestroyHLXUserControl(true);
            }
        }
        private void userTabControl_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
        }
        private void HLXOrderForm_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires when the control is hidden as well as shown. After a logout,
            // the first change reinitialises the data. Later changes, once a handle exists, fetch
            // rights on the thread pool without waiting for them.
            if (LoginOut)
            {
                InitData();
                LoginOut = false;
            }
            else
            {
                if (this.IsHandleCreated)
                {
                    Task.Run(this.presenter.GetZDTBRight);
                }
            }
        }

        private void repositoryItemButtonEdit4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var postion = XtraGridHelper.GetSelectedData<AppCreditPositionData>(this.gridViewPosition, appCommonPositionDataBindingSource);
            if (postion != null)
            {
                // The service prefers SkV2 when that credit login is active, then SK, and
                // otherwise stays No.
                var service = CondOrderService.No;
                if (Global.SkV2CreditLogined())
                {
                    service = CondOrderService.SkV2;
                }
                else if (Global.SkCreditLogined())
                {
                    service = CondOrderService.SK;
                }
                var conditionalTradePresenter = new ConditionalTradePresenter();
                var condData = new AppConditionalOrderData();
                condData.IsCopyPart = true;
                // The button tag selects the dialog: 0 is a limit-up take-profit at
                // UpperLimitPrice, 1 is a limit-down stop-loss at LowerLimitPrice, and 2 is a
                // price breakout with no preset price. Each uses the full AvailablePosition. A
                // non-int tag or any other value does nothing.
                if (e.Button.Tag is int)
                {
                    switch ((int)e.Button.Tag)
                    {
                        case 0:// 涨停价止盈
                            {
                                condData.dCondPrice = postion.UpperLimitPrice;
                                condData.iVolume = postion.AvailablePosition;
                                condData.CondTriggerType = CondTriggerType.ZhangTingStopProfit;
                                condData.RelativeParam = "10000";
                                // The dialog is kept in conditionalCaseForm while it is open, so
                                // UpdateMaxOrderVolume can forward data to it. ShowDialog blocks
                                // until it closes, and only then is the dialog's presenter
                                // disposed.
                                conditionalCaseForm = new ConditionalCaseForm(conditionalTradePresenter
                                , CondOrderType.StopProfitLossByStrategy
                                , "打板条件"
                                , service
                                , CondOrderFunc.StockOrder
                                , postion
                                , condData
                                , 1
                                , CondTriggerType.ZhangTingStopProfit);
                                conditionalCaseForm.OnCreateCondOrder += StopProfitLossdFrm_OnCreateCondOrder;
                                conditionalCaseForm.ShowDialog();
                                conditionalTradePresenter.Dispose();
                            }
                            break;
                        case 1:// 跌停价止损
                            {
                                condData.dCondPrice = postion.LowerLimitPrice;
                                condData.iVolume = postion.AvailablePosition;
                                condData.CondTriggerType = CondTriggerType.DieTingStopLoss;
                                condData.RelativeParam = "10000";
                                conditionalCaseForm = new ConditionalCaseForm(conditionalTradePresenter
                                , CondOrderType.StopProfitLossByStrategy
                                , "打板条件"
                                , service
                                , CondOrderFunc.StockOrder
                                , postion
                                , condData
                                , 1
                                , CondTriggerType.DieTingStopLoss);
                                conditionalCaseForm.OnCreateCondOrder += StopProfitLossdFrm_OnCreateCondOrder;
                                conditionalCaseForm.ShowDialog();
                                conditionalTradePresenter.Dispose();
                            }
                            break;
                        case 2:

                            condData.iVolume = postion.AvailablePosition;
                            condData.CondTriggerType = CondTriggerType.PriceBreakUp;
                            condData.RelativeParam = "10000";
                            conditionalCaseForm = new ConditionalCaseForm(conditionalTradePresenter
                            , CondOrderType.StopProfitLoss
                            , "价格条件"
                            , service
                            , CondOrderFunc.StockOrder
                            , postion
                            , condData
                            , 1
                            , CondTriggerType.PriceBreakUp);
                            conditionalCaseForm.OnCreateCondOrder += StopProfitLossdFrm_OnCreateCondOrder;
                            conditionalCaseForm.ShowDialog();
                            conditionalTradePresenter.Dispose();
                            break;
                    }
                }
            }
        }

        private void StopProfitLossdFrm_OnCreateCondOrder(object sender, CondOrderCreateEventArgs e)
        {
            // Once a conditional order is created, the dialog is closed, the field is cleared so
            // max-volume pushes stop reaching it, and the tab control switches to xtraTabPage6.
            if (this.conditionalCaseForm != null && !this.conditionalCaseForm.IsDisposed)
            {
                this.conditionalCaseForm.Close();
                this.conditionalCaseForm = null;
                this.xtraTabControl1.SelectedTabPage = xtraTabPage6;
            }

        }

        private char CalcClosePositionDirection(AppCreditSecurityData security)
        {
            // Every branch returns Sell, so the closing direction is Sell for any kind of
            // security.
            if (security.IsProductStock())
            {
                return (char)TTORATstpDirectionType.TORA_TSTP_D_Sell;
            }
            else if (security.IsEtf())
            {
                return (char)TTORATstpDirectionType.TORA_TSTP_D_Sell;
            }
            else if (security.IsBond())
            {
                return (char)TTORATstpDirectionType.TORA_TSTP_D_Sell;
            }
            return (char)TTORATstpDirectionType.TORA_TSTP_D_Sell;
        }
        #endregion
    }
}

/*
 * Part of the order form control that drives its conditional-order grid, four auto-refreshed stock
 * lists, the order-queue display and the order, trade and position grids. A background loop
 * (DoUpdateZDTBSource) wakes every two seconds. Every 30th pass, or when QryNow is set, it
 * re-queries the four lists from the presenter; on every pass it overlays cached market quotes on
 * them and rebinds the matching binding source on the UI thread. Type codes 1 to 4 are shared by
 * DoReshSTKMarketData, UpdateZDTBStockList, LBL_ZTBClick and GetTradeType, and each code pairs one
 * list with one binding source. Presenter callbacks marshal their GUI work through
 * updateGuiByInvoke, Invoke or BeginInvoke. Grid double-clicks copy the selected order or trade
 * into the order input view and the monitored security and market fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.Config;
using Jallazo.Common4;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;
using Jallazo.SharedControls.Event;
using Jallazo.Credit.Properties;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : 
        XtraUserControl, 
        ICreditHLXOrderView<CreditTradeFastPresenter>, 
        IViewDisposeGuiDataSource
    {
        #region 条件单
        /// <summary>
        /// Colours two columns of the conditional-order grid, matched by caption. For IsSkCond rows
        /// it uses one colour table, keyed by the child order's status when the parent is not yet
        /// created and has a child. Other rows use a second table keyed by their own
        /// CondStatusEnum. A status code with no case leaves the cell appearance unchanged.
        /// </summary>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The "as" cast yields null for handles that are not data rows or rows of another
            // type, and such rows get no styling.
            AppConditionalOrderData order = condOrderMlgCtrl.gridView1.GetRow(e.RowHandle) as AppConditionalOrderData;
            if (order == null) return;
            // Matching is by the visible Caption, not the field name, so renaming the column
            // caption silently turns the colouring off.
            string fName = e.Column.Caption;
            if (fName == "触发状态")
            {
                if (order.IsSkCond())
                {
                    char mainStatus = order.CondStatusEnum;
                    // Example: a parent that is not created and has a child with status 'T' is
                    // painted DeepSkyBlue, whatever the parent's own status is.
                    if (!order.IsCreated() && order.childCondintialOrderData != null)
                        mainStatus = order.childCondintialOrderData.CondStatusEnum;
                    switch (mainStatus)
                    {
                        case 'P':
                            e.Appearance.ForeColor = Color.White;
                            break;
                        case 'R':
                            e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                            break;
                        case 'C':
                            e.Appearance.ForeColor = Color.Gray;
                            break;
                        case 'T':
                            e.Appearance.ForeColor = Color.DeepSkyBlue;
                            break;
                        case 'E':
                            e.Appearance.ForeColor = Color.Gold;
                            break;
                        case '4':
                            e.Appearance.ForeColor = Color.Red;
                            break;
                    }
                    // The return stops the second table below from overriding the colour chosen
                    // here. The two tables disagree on some codes: 'P' and '4' match, but the rest
                    // do not.
                    return;
                }
                switch (order.CondStatusEnum)
                {
                    case '#':
                    // '#' falls through to '0', so both codes share the market-down colour.
                    case '0': e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor; break;
                    case '1': e.Appearance.ForeColor = Color.DeepSkyBlue; break;
                    case '2': e.Appearance.ForeColor = Color.Gold; break;
                    case '3': e.Appearance.ForeColor = Color.Gray; break;
                    case '4': e.Appearance.ForeColor = Color.Red; break;
                    case 'P': e.Appearance.ForeColor = Color.White; break;
                }
            }
            else if(fName=="错误信息")
            {
                // Every error-message cell is gold, whatever the row's status.
                e.Appearance.ForeColor = Color.Gold;
            }
        }

        /// <summary>
        /// Chooses the cancel-column editor per row: rows whose ShouldRemove is true get
        /// condOrderCancelBtnEndEdt, and all others get condOrderCancelBtnEdt. Any exception, such
        /// as a row that is not an AppConditionalOrderData, is swallowed and the column's default
        /// editor stays.
        /// </summary>
        private void GridViewCondOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == condOrderCancelCol)
            {
                try
                {
                    if ((condOrderMlgCtrl.gridView1.GetRow(e.RowHandle) as Jallazo.Common.MetaData.AppConditionalOrderData).ShouldRemove())
                        e.RepositoryItem = condOrderCancelBtnEndEdt;
                    else
                        e.RepositoryItem = condOrderCancelBtnEdt;
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Cancels the conditional order of the first selected row; it reads the grid selection,
        /// not the button event args. With a child order, it cancels the child and then the parent,
        /// each only if CanBeCancel allows it. Without a child, it cancels the order with no
        /// CanBeCancel check. Any exception is only logged.
        /// </summary>
        private void CondOrderCancelBtnEdt_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // With no selected row, GetSelectedRows returns an empty array and the index
                // throws; the catch below logs it.
                int row = condOrderMlgCtrl.gridView1.GetSelectedRows()[0];
                AppConditionalOrderData csOrder = (AppConditionalOrderData)condOrderMlgCtrl.gridView1.GetRow(row);
                if (csOrder == null)
                {
                    ShowMsgBox("无效的条件单.");
                    return;
                }
                if (csOrder.childCondintialOrderData != null)
                {
                    if (csOrder.childCondintialOrderData.CanBeCancel())
                    {
                        presenter.CancelConditionalOrder(csOrder.childCondintialOrderData);
                    }
                    if (csOrder.CanBeCancel())
                    {
                        presenter.CancelConditionalOrder(csOrder);
                    }
                    // This return keeps the unconditional cancel below from sending the parent a
                    // second time.
                    return;
                }
                // Reached only for orders without a child order.
                presenter.CancelConditionalOrder(csOrder);
            }
            catch
            {
                Jallazo.Common.Utility.TraceHelper.Default.Error("条件单撤单异常");
            }
        }
        #endregion

        /// <summary>
        /// Routes MessageBox.Show through updateGuiByInvoke, so callers on other threads can use
        /// it.
        /// </summary>
        public void ShowMsgBox(string msg)
        {
            MethodInvoker mi = () =>
            {
                MessageBox.Show(msg);
            };
            this.updateGuiByInvoke(mi);
        }

        /// <summary>
        /// Drops the page entry for key and tells the presenter to delete its stock source. Both
        /// run inside the marshalled delegate, and nothing happens once the control is disposed.
        /// The stockId parameter is not used.
        /// </summary>
        private void CloseStockPage(string key, string stockId)
        {
            if (IsDisposed) return;
            MethodInvoker mi = () =>
            {
                if (userPageDic.ContainsKey(key))
                {
                    userPageDic.Remove(key);
                }
                // Runs even when key was not in userPageDic, so the presenter is always asked to
                // delete.
                this.presenter.DelQStockSrcByPrmkey(key);
            };
            this.updateGuiByInvoke(mi);
        }

        /// <summary>
        ///火流星权限接口回调 
        /// </summary>
        /// <param name="callBackR"></param>
        void HLXRightEventCallBack(HLXFastTradeCallBack callBackR)
        {
            // The mode check runs inside the delegate, so it sees formDispType as it is when the
            // UI thread executes. Callbacks in any mode other than NORMAL_E are dropped silently.
            MethodInvoker mi = () =>
            {
                if(formDispType != FormDisplayType.NORMAL_E)
                {
                    return;
                }
                ShowMessage(callBackR);
            };
            this.updateGuiByInvoke(mi);
        }
        /// <summary>
        /// EventType 0 to 3 selects which status flag counts as failure and which message is shown.
        /// Any other EventType, or a success flag, shows nothing. Case 0 shows only when both
        /// ZTBStatus and CallStatus are false.
        /// </summary>
        void ShowMessage(HLXFastTradeCallBack callBackR)
        {
            switch (callBackR.EventType)
            {
                case 0:
                    if (!callBackR.ZTBStatus && !callBackR.CallStatus)
                        MessageBox.Show("火流星权限查找失败,原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);
                    break;
                case 1:
                    if (!callBackR.ZTBStatus)
                        MessageBox.Show("火流星涨停板签约失败,原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);
                    break;
                case 2:
                    if (!callBackR.DTBStatus)
                        MessageBox.Show("火流星跌停板签约失败,原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);
                    break;
                case 3:
                    if (!callBackR.CallStatus)
                         MessageBox.Show("火流星涨跌停板解约失败，原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);
                    break;
            }
        }

        #region 可展示代码框架 已启用
        /// <summary>
        /// Signs or unsigns on a thread-pool task so the UI does not block: true calls
        /// SignRight(false, false, id), and false calls UnsignRight(true, true, id). The task is
        /// not awaited, so its exceptions are not seen here. CurrentHLXData is null-checked here
        /// but read again inside the task.
        /// </summary>
        public void FrmConfimDelgateHandler(bool onOff)
        {
            if (CurrentHLXData == null) return;

            var task = Task.Run(() =>
            {
                if (onOff)
                    this.presenter.SignRight(false, false, CurrentHLXData.InverstroId);
                else
                    this.presenter.UnsignRight(true, true, CurrentHLXData.InverstroId);
            });
        }
        /// <summary>
        /// Polling loop. It sleeps on its own thread and calls Invoke, so it must run off the UI
        /// thread. It ends only when the form enters RELOGIN, is disposed, or loses its presenter.
        /// </summary>
        private void DoUpdateZDTBSource()
        {
            int i = 0;
            while (true)
            {
                if (formDispType == FormDisplayType.RELOGIN || IsDisposed || presenter == null)
                {
                    break;
                }
                i++;
                bool UptData = false;
                // Each pass takes about 2 s, so i reaching 30 forces a full re-query roughly once
                // a minute. Setting QryNow forces one on the next pass, and the flag is then
                // reset.
                if (i == 30 || QryNow)
                {
                    i = 0;
                    QryNow = false;
                    UptData = true;
                }
                try
                {
                    // All four refreshes run on every pass: quotes and bindings update every 2 s
                    // even when no re-query happens. An exception stops the remaining refreshes
                    // for that pass, but the loop goes on.
                    GetZTBFund(UptData);
                    GetDTBFund(UptData);
                    GetLXZTBFund(UptData);
                    GetLXDTBFund(UptData);
                }
                catch (Exception ex)
                {
                }
                System.Threading.Thread.Sleep(2000);
            }
        }
        /// <summary>
        /// Type code 1: GetTodayZDTBList(1) feeds TodayZTBStockListSrcV2. Items are copied in
        /// reverse, so a result of [A, B, C] is shown as [C, B, A].
        /// </summary>
        private void GetZTBFund(bool UptData)
        {
            if (UptData)
            {
                // The "as" cast gives null if the presenter is another type; the resulting
                // exception is caught by the loop.
                List<ZDTBCommonItem> ItemList = (presenter as CreditTradeFastPresenter).GetTodayZDTBList(1);
                if (ItemList != null)
                {
                    var newList = new List<APPZDTBCommonItem>();
                    for (int i = ItemList.Count - 1; i >= 0; i--)
                    {
                        APPZDTBCommonItem sitem = new Jallazo.Common.MetaData.APPZDTBCommonItem(ItemList[i]);
                        newList.Add(sitem);
                    }
                    // Invoke is synchronous, so the list is replaced before DoReshSTKMarketData
                    // reads it below on this thread. A null result keeps the previous contents.
                    Invoke((MethodInvoker)delegate ()
                    {
                        TodayZTBStockListSrcV2.Clear();
                        TodayZTBStockListSrcV2.AddRange(newList);
                    });
                }
            }

            // Quote overlay and rebinding use code 1 for this list.
            DoReshSTKMarketData(1);
            UpdateZDTBStockList(1);
        }
        /// <summary>
        /// Here GetTodayZDTBList(2) feeds display code 3, not 2. The fetch argument and the display
        /// code are numbered differently.
        /// </summary>
        private void GetDTBFund(bool UptData)
        {
            if (UptData)
            {
                List<ZDTBCommonItem> ItemList = (presenter as CreditTradeFastPresenter).GetTodayZDTBList(2);
                if (ItemList != null)
                {
                    var newList = new List<APPZDTBCommonItem>();
                    for (int i = ItemList.Count - 1; i >= 0; i--)
                    {
                        APPZDTBCommonItem sitem = new Jallazo.Common.MetaData.APPZDTBCommonItem(ItemList[i]);
                        newList.Add(sitem);
                    }
                    Invoke((MethodInvoker)delegate ()
                    {
                        TodayDTBStockListSrcV2.Clear();
                        TodayDTBStockListSrcV2.AddRange(newList);
                    });
                }
            }
            // Code 3 selects TodayDTBStockListSrcV2 and appToraLkInstrumentDataBindingSource3.
            DoReshSTKMarketData(3);
            UpdateZDTBStockList(3);
        }
        /// <summary>
        /// GetLXZDTBList(1) feeds display code 2, one of the two codes that show colZHSRate in
        /// LBL_ZTBClick.
        /// </summary>
        private void GetLXZTBFund(bool UptData)
        {
            if (UptData)
            {
                List<ZDTBCommonItem> ItemList = (presenter as CreditTradeFastPresenter).GetLXZDTBList(1);
                if (ItemList != null)
                {
                    var newList = new List<APPZDTBCommonItem>();
                    for (int i = ItemList.Count - 1; i >= 0; i--)
                    {
                        APPZDTBCommonItem sitem = new Jallazo.Common.MetaData.APPZDTBCommonItem(ItemList[i]);
                        newList.Add(sitem);
                    }
                    Invoke((MethodInvoker)delegate ()
                    {
                        LXZTBStockListSrcV2.Clear();
                        LXZTBStockListSrcV2.AddRange(newList);
                    });
                }
            }
            // Code 2 selects LXZTBStockListSrcV2 and appToraLkInstrumentDataBindingSource2.
            DoReshSTKMarketData(2);
            UpdateZDTBStockList(2);
        }
        /// <summary>
        /// GetLXZDTBList(2) feeds display code 4, the last of the four lists.
        /// </summary>
        private void GetLXDTBFund(bool UptData)
        {
            if (UptData)
            {
                List<ZDTBCommonItem> ItemList = (presenter as CreditTradeFastPresenter).GetLXZDTBList(2);
                if (ItemList != null)
                {
                    var newList = new List<APPZDTBCommonItem>();
                    for (int i = ItemList.Count - 1; i >= 0; i--)
                    {
                        APPZDTBCommonItem sitem = new Jallazo.Common.MetaData.APPZDTBCommonItem(ItemList[i]);
                        newList.Add(sitem);
                    }
                    Invoke((MethodInvoker)delegate ()
                    {
                        LXDTBStockListSrcV2.Clear();
                        LXDTBStockListSrcV2.AddRange(newList);
                    });
                }
            }
            DoReshSTKMarketData(4);
            UpdateZDTBStockList(4);
        }
        /// <summary>
        /// Writes level-1 bid and ask, volume, turnover, last price and change percent from the
        /// market cache into each item of the list for the given code. Items are changed in place,
        /// not replaced. An unknown code selects no list and does nothing.
        /// </summary>
        private void DoReshSTKMarketData(int type)
        {
            List<APPZDTBCommonItem> PositionSrc = null;
            switch(type)
            {
                case 1:
                    PositionSrc = TodayZTBStockListSrcV2;
                    break;
                case 2:
                    PositionSrc = LXZTBStockListSrcV2;
                    break;
                case 3:
                    PositionSrc = TodayDTBStockListSrcV2;
                    break;
                case 4:
                    PositionSrc = LXDTBStockListSrcV2;
                    break;
            }
            if (PositionSrc != null)
            {
                for (int i = PositionSrc.Count - 1; i >= 0; i--)
                {
                    // Items with no cached market keep their previous values.
                    AppMarketData Mktdata = PresenterHelper.FindCacheMarket(PositionSrc[i].id, PositionSrc[i].exId, true);
                    if (Mktdata != null)
                    {
                        PositionSrc[i].bidPrice = Mktdata.BidPrice1;
                        // The int casts drop any fractional part of the cached volumes.
                        PositionSrc[i].bidVolume = (int)Mktdata.BidVolume1;
                        PositionSrc[i].askPrice = Mktdata.AskPrice1;
                        PositionSrc[i].askVolume = (int)Mktdata.AskVolume1;
                        PositionSrc[i].volume = (int)Mktdata.Volume;
                        PositionSrc[i].amount = Mktdata.TurnOverStr;
                        PositionSrc[i].price = Mktdata.LastPrice;

                        // The "P" format multiplies by 100 and adds a percent sign; for example,
                        // 0.0523 becomes "5.23 %" (spacing depends on culture). The raw double is
                        // kept next to the text.
                        string PriceUpDownPercent = Mktdata.PriceUpDownPercent.ToString("P");
                        PositionSrc[i].PriceUpDownPercent = PriceUpDownPercent;
                        PositionSrc[i].DPriceUpDownPercent = Mktdata.PriceUpDownPercent;
                    }
                }
            }
        }

        /// <summary>
        /// Rebinds the binding source for the given code asynchronously on the UI thread, so the
        /// grid rereads the list. The lock is always taken on the first binding source, whatever
        /// the code.
        /// </summary>
        void UpdateZDTBStockList(int type)
        {
            if(IsDisposed)
            {
                return;
            }
            BeginInvoke((EventHandler)delegate
            {

                lock (appToraLkInstrumentDataBindingSource)
                {
                    switch(type)
                    {
                        case 1:
                            appToraLkInstrumentDataBindingSource.DataSource = TodayZTBStockListSrcV2;
                            // ResetBindings(false) makes bound controls reread the items without
                            // rereading the schema.
                            appToraLkInstrumentDataBindingSource.ResetBindings(false);
                            break;
                        case 2:
                            appToraLkInstrumentDataBindingSource2.DataSource = LXZTBStockListSrcV2;
                            appToraLkInstrumentDataBindingSource2.ResetBindings(false);
                            break;
                        case 3:
                            appToraLkInstrumentDataBindingSource3.DataSource = TodayDTBStockListSrcV2;
                            appToraLkInstrumentDataBindingSource3.ResetBindings(false);
                            break;
                        case 4:
                            appToraLkInstrumentDataBindingSource4.DataSource = LXDTBStockListSrcV2;

                            appToraLkInstrumentDataBindingSource4.ResetBindings(false);
                            break;
                    }
                }
            });
        }
        /// <summary>
        /// Adds each item under id plus the key suffix, under LockObj. The first item stored for a
        /// composite key wins, and later duplicates are skipped; for example, ids "A" and "A" with
        /// suffix "1" store only the first "A1".
        /// </summary>
        void AppendZDTCoommonItemToKey(List<ZDTBCommonItem> item, string key)
        {
            lock (LockObj)
            {
                for (int i = 0; i < item.Count; i++)
                {
                    string keys = item[i].id + key;
                    if (!AllStockListSrc_Key.ContainsKey(keys))
                    {
                        AllStockListSrc_Key.Add(keys, item[i]);
                    }
                }
            }
        }
        #endregion
        #region 本地方法
        //刷新标的证券
        public void ReloadInstrumentData()
        {
            // Public entry that reloads the security list on the UI thread.
            ReLoadSecurity();            
        }

        private void ReLoadSecurity()
        {
            MethodInvoker mi = () =>
            {
                // presenter.LoadSecurity runs inside the posted delegate, so it executes on the UI
                // thread.
                stockOrderInputVw.UpdateSecuritySrc(presenter.LoadSecurity());
            };
            BeginInvoke(mi);
        }

        /// <summary>
        /// 涨跌停板切换
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        void LBL_ZTBClick(object obj, EventArgs e)
        {
            // The label's Tag must parse as an int, expected 1 to 4; a non-numeric Tag throws on
            // the UI thread. Codes 1 and 2 set CurrentZDTBType to 1, and 3 and 4 set it to 2.
            // ZDTBType is later mapped by GetTradeType on double-click.
            BeginInvoke((EventHandler)delegate
            {
                int type = int.Parse(((Label)obj).Tag.ToString());
                // This posts a further BeginInvoke, so the rebind runs after this delegate
                // finishes.
                UpdateZDTBStockList(type);
                this.ZDTBType = type;
                if (type == 1 || type == 2)
                {
                    this.CurrentZDTBType = 1;
                }
                else
                {
                    this.CurrentZDTBType = 2;
                }
                if(type==2 || type == 4)
                {
                    // The colZHSRate column is visible only for codes 2 and 4.
                    colZHSRate.Visible = true;
                }
                else
                {
                    colZHSRate.Visible = false;
                }
            });
        }
        #endregion
        /// <summary>
        /// 委托排队相关
        /// </summary>
        #region 委托排队相关
        private void ClearDataSoucerForQueue()
        {
            // Empties the shared orderList and rebinds bindingSource1 so the queue grid shows
            // nothing.
            orderList.Clear();
            bindingSource1.DataSource = orderList;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// With no offline status, both fee layout items are hidden at once on the calling thread.
        /// Otherwise the work is posted: "Y" shows the fee notice, and any other value hides both
        /// items. The fee radio group is rebuilt and shown only when fee has more than one entry;
        /// for example, 3 entries give 3 items with the first selected.
        /// </summary>
        public void AssignOfflineStatus()
        {
            if (hlxOfflineStatus == null)
            {
                lciFree.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lcRgFee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return;
            }
            MethodInvoker mi = () =>
            {
                if (hlxOfflineStatus.isOffline == "Y")
                {
                    lciFree.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblFee.Text = "本订单将按照合同约定的3%标准收取佣金，请确保您的账户内资金充足; 在按合同约定的条款成交后，您还需支付成交金额的2%作为技术服务费。本订单信息技术服务费支付方式: ";
                    if (hlxOfflineStatus.fee != null && hlxOfflineStatus.fee.Count > 1)
                    {
                        // BeginUpdate and EndUpdate batch the clear and adds into one repaint.
                        rgFee.Properties.BeginUpdate();
                        rgFee.Properties.Items.Clear();
                        // RadioGroupItem gets a null value, so only the SelectedIndex tells the
                        // choices apart.
                        hlxOfflineStatus.fee.ForEach(x => rgFee.Properties.Items.Add(new RadioGroupItem(null, x.unitDesc)));
                        rgFee.Properties.EndUpdate();
                        rgFee.SelectedIndex = 0;
                        this.lcRgFee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }
                else
                { 
                    lciFree.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lcRgFee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            };
            BeginInvoke(mi);            
        }

        /// <summary>
        /// On the UI thread, replaces orderList with orders and builds "side,volume" pairs joined
        /// by ';'. For example, sides 1 and 2 with volumes 5 and 3 give "1,5;2,3". The security
        /// code is taken from name, and the string is passed to HLXShowMsg. bindingSource1 is not
        /// rebound here.
        /// </summary>
        public void UpdateStockQueue(string name, List<OrdersItemData> orders, int volume)
        {
            this.BeginInvoke((EventHandler)delegate
            {
                if (IsDisposed) return;
                orderList.Clear();
                if (orders != null)
                    orderList.AddRange(orders);
                string sOrders  = string.Empty;
                foreach (OrdersItemData item in orderList)
                {
                    string tempStr = item.side + "," + item.volume ;
                    sOrders = sOrders + tempStr + ";";                    
                }
                if (!string.IsNullOrEmpty(sOrders))
                {
                    // Removes the trailing ';' added after the last pair; an empty list leaves the
                    // empty string as it is.
                    sOrders = sOrders.Substring(0, sOrders.Length - 1);
                }
                // Keeps only the text before the first '.', so name must not be null.
                string hSId = name.Split('.')[0];
                
                if (name.Contains("SZSE"))
                {
                    hSId += ".SZ";
                }
                else if (name.Contains("BSE"))
                {
                    hSId += ".BJ";
                }
                else
                {
                    // Any name without "SZSE" or "BSE" gets ".SH"; for example, "600000.SSE"
                    // becomes "600000.SH".
                    hSId += ".SH";
                }
                WebMarketHandler.Instance.HLXShowMsg(hSId, sOrders,true);
            });
        }

        /// <summary>
        /// Appends queue entries for the presenter's queue stock to this.orderList, without
        /// clearing it first, and rebinds. side is the 1-based position, and volume is divided by
        /// 100; for example, 1500 becomes "15". A null lookup result returns before anything is
        /// bound.
        /// </summary>
        private void LoadOrders()
        {
            RowIndex = 0;
            // This local orderList hides the field, which is why the field is reached through
            // this.orderList below.
            List<OrdersItem> orderList = StockFConceptPresenter.GetStockByName(this.presenter.GetQueueStock());
            if (orderList == null) return;
            for (int i = 0; i < orderList.Count; i++)
            {
                OrdersItemData order = new OrdersItemData();
                order.side = (i + 1).ToString();
                order.volume = (orderList[i].volume / 100).ToString();
                this.orderList.Add(order);
            }
            bindingSource1.DataSource = this.orderList;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// 转换交易类型
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private HLXTradeType GetTradeType(int index)
        {
            switch (index)
            {
                case 1:
                case 2:
                    {
                        return HLXTradeType.ZTB;
                    }
                case 3:
                case 4:
                    {
                        return HLXTradeType.DTB;
                    }
            }
            return HLXTradeType.HLX;
        }

        private void TabEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter behaves like Tab and moves focus to the next control.
                SendKeys.Send("{Tab}");
            }
        }
        #endregion

        #region GridView Event
        /// <summary>
        /// On double-click, queues the first selected stock for order-volume tracking with the
        /// trade type of the current ZDTBType. It also points the web market view at it. The row is
        /// always read from the code-1 binding source, whatever list is displayed.
        /// </summary>
        private void StockPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewSTKDT1.SelectedRowsCount == 0) return;
            int rowHandle = gridViewSTKDT1.GetSelectedRows()[0];
            // GetDataSourceRowIndex converts the view handle into the binding-source index, so
            // sorting or filtering does not misalign them. Group rows give a negative value and
            // are skipped.
            int row = gridViewSTKDT1.GetDataSourceRowIndex(rowHandle);
            if (row >= 0)
            {
                ZDTBCommonItem item = appToraLkInstrumentDataBindingSource[row] as ZDTBCommonItem;
                // The queue is cleared before the lookup, so it stays empty if the item or its
                // security is not found.
                this.ClearDataSoucerForQueue();
                if (item != null)
                {
                    AppInstrumentData CurSecData = PresenterHelper.FindSecurity(item.id + "." + item.exId);
                    if (CurSecData != null)
                    {
                        var prmkey = CurSecData.PrmKey;
                        this.presenter.AddSQorderVolumeList(prmkey, CurSecData.SecurityId, CurSecData.ExchangeId, this.GetTradeType(this.ZDTBType), item.price);
                        WebMarketHandler.Instance.ChangeHLXPara(CurSecData.SysCode, CurSecData.SecurityName, true);
                    }
                }
            }
        }

        /// <summary>
        /// Loads a double-clicked order into the order input: direction, security, investor and
        /// shareholder, max volume and volume, then price. Non-limit orders use the market's upper
        /// limit for a buy and its lower limit for a sell; for example, a buy with an upper limit
        /// of 11.00 prefills 11.00.
        /// </summary>
        private void StockOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0) return;
            int rowHandle = gridView1.GetSelectedRows()[0];
            int row = gridView1.GetDataSourceRowIndex(rowHandle);
            if (row >= 0)
            {
                AppCreditOrderData item = appToraOrderDataBindingSource[row] as AppCreditOrderData;
                if (item != null)
                {
                    TTORATstpDirectionType newdirection = TTORATstpDirectionType.UNKNOWN;

                    if (item.Direction == DirectionType.BUY)
                    {
                        newdirection = TTORATstpDirectionType.TORA_TSTP_D_Buy;
                    }
                    else if (item.Direction == DirectionType.SELL)
                    {
                        newdirection = TTORATstpDirectionType.TORA_TSTP_D_Sell;
                    }
                    // Orders with a direction other than buy or sell are ignored before any input
                    // changes.
                    if (newdirection == TTORATstpDirectionType.UNKNOWN)
                        return;
                    doSwitchDirection(newdirection);
                    AppCreditSecurityData CurSecData = PresenterHelper.FindCreditSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                    double Price = item.Price;
                    // If the credit security is not found, only the direction switch has happened.
                    if (CurSecData != null)
                    {
                        //选中合约
                        stockOrderInputVw.UpdateSecurity(CurSecData.PrmKey, CurSecData);
                        stockOrderInputVw.UpdateInvestorAndShareholder(item.InvestorID, item.ShareholderID);                        
                        stockOrderInputVw.UpdateMaxVolume(item.VolumeTotalOriginal, newdirection);
                        stockOrderInputVw.UpdateVolume(item.VolumeTotalOriginal.ToString());
                        monitorSecurity = CurSecData;
                        UpdatePriceTick();

                        AppMarketData Mktdata = PresenterHelper.FindCacheMarket(item.SecurityID, item.ExchangeIDStr, true);
                        if (Mktdata != null)
                        {
                            if (item.OrderPriceType != EnumOrderPriceType.LimitPrice)
                            {
                                if (item.Direction == DirectionType.BUY)
                                    Price = Mktdata.UpperLmtPrice;
                                else
                                    Price = Mktdata.LowerLmtPrice;
                            }

                            UpdatePriceInput(Mktdata, Price);
                            monitorMarket = Mktdata;
                            monitorMarket.ExchangeChar = CurSecData.ExchangeID;
                        }
                        else
                        {
                            // With no cached quote, a bare AppMarketData carrying only the
                            // identifiers becomes monitorMarket. UpdateMarket below still receives
                            // null.
                            monitorMarket = new AppMarketData();
                            monitorMarket.SecurityId = CurSecData.SecurityID;
                            monitorMarket.ExchangeId = CurSecData.ExchangeIDStr;
                            monitorMarket.ExchangeChar = CurSecData.ExchangeID;
                        }
                        // Both flags are set after the price and market are loaded and before
                        // UpdateMarket runs.
                        isLimitPriceTypeChanaged = true;
                        IsGetLastPrice = false;
                        UpdateMarket(Mktdata);
                    }
                }
            }
        }

        /// <summary>
        /// 成交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridTrade_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same flow as the order double-click, but it uses the trade's own price and volume
            // with no limit-price substitution.
            if (gridViewTrade.SelectedRowsCount > 0)
            {
                int rowHandle = gridViewTrade.GetSelectedRows()[0];
                int row = gridViewTrade.GetDataSourceRowIndex(rowHandle);
                if (row >= 0)
                {
                    AppCreditTradeData item = appCommonFillDataBindingSource[row] as AppCreditTradeData;
                    if (item != null)
                    {
                        TTORATstpDirectionType newdirection = TTORATstpDirectionType.UNKNOWN;

                        if (item.Direction == DirectionType.BUY)
                        {
                            newdirection = TTORATstpDirectionType.TORA_TSTP_D_Buy;
                        }
                        else if (item.Direction == DirectionType.SELL)
                        {
                            newdirection = TTORATstpDirectionType.TORA_TSTP_D_Sell;
                        }
                        if (newdirection == TTORATstpDirectionType.UNKNOWN)
                            return;
                        doSwitchDirection(newdirection);
                        AppCreditSecurityData CurSecData = PresenterHelper.FindCreditSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                        if (CurSecData != null)
                        {
                            stockOrderInputVw.UpdateSecurity(CurSecData.PrmKey, CurSecData);
                            stockOrderInputVw.UpdateInvestorAndShareholder(item.InvestorID, item.ShareholderID);
                            stockOrderInputVw.UpdateMaxVolume(item.Volume, newdirection);
                            stockOrderInputVw.UpdateVolume(item.Volume.ToString());

                            monitorSecurity = CurSecData;
                            UpdatePriceTick();

                            AppMarketData Mktdata = PresenterHelper.FindCacheMarket(item.SecurityID, item.ExchangeIDStr, true);
                            if (Mktdata != null)
                            {
                                UpdatePriceInput(Mktdata, item.Price);
                                monitorMarket = Mktdata;
                                monitorMarket.ExchangeChar = CurSecData.ExchangeID;
                            }
                            else
                            {
                                monitorMarket = new AppMarketData();
                                monitorMarket.SecurityId = CurSecData.SecurityID;
                                monitorMarket.ExchangeId = CurSecData.ExchangeIDStr;
                                monitorMarket.ExchangeChar = CurSecData.ExchangeID;
                            }
                            isLimitPriceTypeChanaged = true;
                            IsGetLastPrice = false;
                            UpdateMarket(Mktdata);
                        }

                    }
                }
            }
        }

        private void StockHLXOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        #endregion
    

       
  
        #region backgroud query infomation

        /// <summary>
        /// Returns the first held position matching both the security id and the exchange string,
        /// or null.
        /// </summary>
        private AppCreditPositionData GetPostion(string id, string exid)
        {
            return stockPositionSrc.Find(x => x.SecurityID == id && x.ExchangeIDStr == exid);
        }

        /// <summary>
        /// Rebuilds the position grid from pPositionColl. Only positions with CurrentPosition above
        /// 0 are bound. Each item's IsSelected is restored by PrimaryKey from the previously bound
        /// list, and unknown keys get is_post_AllSelected. The full, unfiltered list goes to
        /// conditionalCaseForm right away, without waiting for the marshalled update.
        /// </summary>
        public void UpdatePosition(List<AppCreditPositionData> pPositionColl)
        {
            // After the first call, DataSource is stockPositionSrc itself, which the delegate
            // clears. The selection snapshot is therefore taken here, before the clear.
            List<AppCreditPositionData> aps_lst = this.appCommonPositionDataBindingSource.DataSource as List<AppCreditPositionData>;
            Dictionary<string, bool> t_slts = new Dictionary<string, bool>();
            if (aps_lst == null)
            { }
            else
                aps_lst.ForEach(x => t_slts[x.PrimaryKey] = x.IsSelected);           
            MethodInvoker mi = () =>
            {
                if (stockPositionSrc.Count > 0)
                {
                    stockPositionSrc.Clear();
                }
                foreach (AppCreditPositionData m in pPositionColl)
                {
                    if (m.CurrentPosition > 0)
                    {
                        stockPositionSrc.Add(m);
                    }
                    // Selection is set on every incoming item, including those filtered out
                    // because they have no current position.
                    if (t_slts.ContainsKey(m.PrimaryKey))
                        m.IsSelected = t_slts[m.PrimaryKey];
                    else
                        m.IsSelected = is_post_AllSelected;
                }
                this.appCommonPositionDataBindingSource.DataSource = stockPositionSrc;
                this.appCommonPositionDataBindingSource.ResetBindings(false);
            };
            updateGuiByInvoke(mi);
            conditionalCaseForm?.UpdateCreditPositions(pPositionColl);
        }

        /// <summary>
        /// Applies one order update on the UI thread. It fills a missing SecurityName from the
        /// security info, or falls back to the id. It then upserts the order into the main order
        /// grid, subject to the HLX-only filter. For orders whose SInfo contains "HLX", it keeps
        /// the cancellable-order grid in step. The order is then explained and forwarded to
        /// conditionalCaseForm.
        /// </summary>
        public void UpdateCreditOrder(AppCreditOrderData data)
        {
            MethodInvoker mi = () =>
            {
                AppCreditSecurityData secInfo = presenter.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);

                if (string.IsNullOrEmpty(data.SecurityName))
                {
                    if (secInfo != null)
                        data.SecurityName = secInfo.SecurityName;
                    else
                        data.SecurityName = data.SecurityID;
                }

                //委托 成交 撤单
                if ((presenter.Is_showHlxOrdersOnly && data.SInfo != null && data.SInfo.Contains("HLX")) || !presenter.Is_showHlxOrdersOnly)
                {
                    // Keyed by PrmKey, so a later update for the same order replaces the earlier
                    // one. The grid is rebound to a fresh ToList snapshot.
                    orderMapSrc[data.PrmKey] = data;
                    appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
                    appToraOrderDataBindingSource.ResetBindings(false);
                }

                if (data.SInfo != null && data.SInfo.Contains("HLX"))
                {
                    #region 委托撤单 更新
                    // Only cancellable orders stay in liveorderMapSrc. An order that is no longer
                    // cancellable is removed, and removing a missing key is harmless.
                    if (data.Cancellable())
                    {
                        AppCreditOrderData t_old;
                        if (liveorderMapSrc.TryGetValue(data.PrmKey, out t_old))
                        {
                            // An order already in the map keeps its current selection, so repeated
                            // updates do not reset the checkbox.
                            data.IsSelected = t_old.IsSelected;
                        }
                        else
                        {
                            // New orders are selected by mode. "part" selects only orders placed
                            // from "Jallazo-PC". Any other mode leaves IsSelected as it arrived.
                            switch (liveOrder_SelectedType)
                            {
                                case "all":
                                    data.IsSelected = true;
                                    break;
                                case "part":
                                    if (data.UserProductInfo == "Jallazo-PC")
                                        data.IsSelected = true;
                                    else
                                        data.IsSelected = false;
                                    break;
                                case "none":
                                    data.IsSelected = false;
                                    break;
                            }
                        }
                        liveorderMapSrc[data.PrmKey] = data;
                    }
                    else
                    {
                        liveorderMapSrc.Remove(data.PrmKey);
                    }
                    // Rebound to a new snapshot after every HLX update, whether the order was
                    // added or removed.
                    appToraOrderHLXBindingSource.DataSource = liveorderMapSrc.Values.ToList();
                    appToraOrderHLXBindingSource.ResetBindings(false);
		    #endregion
                }
                // Runs for every update, whether or not the order passed the filters above.
                ExplainConditonalOrder(data);
            };
            updateGuiByInvoke(mi);
            conditionalCaseForm?.UpdateCreditOrder(data);
        }
        #endregion
    }
}

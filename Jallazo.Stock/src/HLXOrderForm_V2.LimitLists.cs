/*
 * Keeps four ZDTB stock lists (today ZTB, LX ZTB, today DTB, LX DTB) filled from the presenter and
 * patched with cached quotes, and moves order, trade, position and callback results onto the UI
 * thread. DoUpdateZDTBSource is a polling loop: on every pass it patches quotes in all four lists
 * and rebinds them, and on every 30th pass, or when QryNow is set, it first reloads the lists from
 * the presenter. A shared type code runs through DoReshSTKMarketData, UpdateZDTBStockList,
 * LBL_ZTBClick and GetTradeType: 1 today ZTB, 2 LX ZTB, 3 today DTB, 4 LX DTB. Grid double-click
 * handlers copy a selected row into stockOrderInputVw and the monitored security and market.
 * UpdatePosition, UpdateToraOrder and UpdateToraTrade merge reports into keyed lists or maps and
 * rebind their grids.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.SharedControls;
using Jallazo.Stock.conditional;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Google.Protobuf;
using DevExpress.XtraCharts;

namespace Jallazo.Stock
{
    public partial class HLXOrderForm_V2 : DevExpress.XtraEditors.XtraUserControl, IStockHLXOrderView<TradeFastPresenter>, IViewDisposeGuiDataSource
    {
        public void ShowMsgBox(string msg)
        {
            // The message box is shown from inside the delegate, so it opens on whichever thread
            // updateGuiByInvoke runs the delegate on.
            MethodInvoker method = () =>
            {
                MessageBox.Show(msg);
            };
            updateGuiByInvoke(method);
        }

        private void CloseStockPage(string key, string stockId)
        {
            // Stops before any work is queued once the control is disposed.
            if (this.IsDisposed == true) return;

            MethodInvoker method = () =>
            {
                // The presenter is told to drop the key even when userPageDic did not hold it.
                if (userPageDic.ContainsKey(key))
                {
                    userPageDic.Remove(key);
                }
                presenter.DelQStockSrcByPrmkey(key);
            };
            updateGuiByInvoke(method);
        }

        /// <summary>
        /// Same checks and messages as ShowMessage, but wrapped so that they run through
        /// updateGuiByInvoke instead of on the caller's thread.
        /// </summary>
        private void HLXRightEventCallBack(HLXFastTradeCallBack callBackR)
        {
            MethodInvoker method = () =>
            {
                // EventType 0 is the permission lookup, 1 is ZTB signing, 2 is DTB signing and 3
                // is cancellation; any other value shows nothing.
                switch (callBackR.EventType)
                {
                    case 0:
                        {
                            // For a lookup, the failure box appears only when both ZTBStatus and
                            // CallStatus are false, so one true flag is enough to stay silent.
                            if ((!callBackR.ZTBStatus) && (!callBackR.CallStatus))
                            {
                                MessageBox.Show("火流星权限查找失败,原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);
                            }
                        }
                        break;
                    case 1:
                        {
                            if (!callBackR.ZTBStatus)
                            {
                                MessageBox.Show("火流星涨停板签约失败,原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);
                            }
                        }
                        break;
                    case 2:
                        {
                            if (!callBackR.DTBStatus)
                            {
                                MessageBox.Show("火流星跌停板签约失败,原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);
                            }
                        }
                        break;
                    case 3:
                        {

                            // Cancellation success is judged by CallStatus alone, not by the ZTB
                            // or DTB flags.
                            if (!callBackR.CallStatus)
                            {
                                MessageBox.Show("火流星涨跌停板解约失败，原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);

                            }
                        }
                        break;
                    default:
                        break;
                }
            };
            updateGuiByInvoke(method);
        }

        /// <summary>
        /// Runs on the calling thread with no marshalling, so the caller must already be on the UI
        /// thread for the message boxes.
        /// </summary>
        private void ShowMessage(HLXFastTradeCallBack callBackR)
        {
            switch (callBackR.EventType)
            {
                case 0:
                    {
                        if ((!callBackR.ZTBStatus) && (!callBackR.CallStatus))
                        {
                            MessageBox.Show("火流星权限查找失败,原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);
                        }
                    }
                    break;
                case 1:
                    {
                        if (!callBackR.ZTBStatus)
                        {
                            MessageBox.Show("火流星涨停板签约失败,原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);
                        }
                    }
                    break;
                case 2:
                    {
                        if (!callBackR.DTBStatus)
                        {
                            MessageBox.Show("火流星跌停板签约失败,原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);
                        }
                    }
                    break;
                case 3:
                    {
                        if (!callBackR.CallStatus)
                        {
                            MessageBox.Show("火流星涨跌停板解约失败，原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);

                        }
                    }
                    break;
                default:
                    break;
            }
        }

        public void FrmConfimDelgateHandler(bool onOff)
        {
            // Nothing is sent when no HLX data is selected, because the investor id comes from
            // CurrentHLXData.
            if (CurrentHLXData == null) return;

            // The sign and unsign calls run on the thread pool so the UI thread is not blocked
            // while the presenter works.
            Task.Run(() =>
            {
                // A checked box signs with both flags false, and an unchecked box unsigns with
                // both flags true.
                if (onOff)//选中
                {
                    presenter.SignRight(false, false, CurrentHLXData.InverstroId);
                }
                else
                {
                    presenter.UnsignRight(true, true, CurrentHLXData.InverstroId);
                }
            });
        }

        /// <summary>
        /// Meant for a background thread: it blocks in Thread.Sleep and uses Invoke and BeginInvoke
        /// to reach the UI.
        /// </summary>
        private void DoUpdateZDTBSource()
        {
            int n = 0;
            while (true)
            {

                // The loop ends for good when the form is shown as a main form page, is disposed,
                // or has no presenter; nothing here restarts it.
                if (formDispType == FormDisplayType.MainFormPage)
                {
                    break;
                }

                if (this.IsDisposed)
                {
                    break;
                }
                if (this.presenter == null)
                {
                    break;
                }
                n++;
                bool UpdateData = false;

                // n counts passes of about two seconds each, so a full reload comes roughly every
                // 30 × 2 s = 60 s plus work time. QryNow forces a reload on the next pass and is
                // cleared at once so that it fires only once.
                if (n == 30 || QryNow)
                {
                    n = 0;
                    QryNow = false;
                    UpdateData = true;
                }
                // Each pass still patches quotes and rebinds even when UpdateData is false; only
                // the presenter reload is skipped.
                try
                {
                    GetZTBFund(UpdateData); //涨停板

                    GetDTBFund(UpdateData); //跌停板

                    GetLXZTBFund(UpdateData); //历史涨停板

                    GetLXDTBFund(UpdateData); //历史跌停板
                }
                catch (Exception)
                {
                }

                Thread.Sleep(2000);
            }
        }

        private void GetZTBFund(bool UptData)
        {
            if (UptData)
            {
                // The presenter uses 1 for ZTB here, while this form's own type code for the today
                // ZTB list is also 1.
                List<ZDTBCommonItem> zdList = presenter.GetTodayZDTBList(1);

                // A null result leaves the previous list untouched, so old rows stay on screen
                // until a later reload succeeds.
                if (zdList != null)
                {
                    MethodInvoker method = () =>
                    {
                        TodayZTBStockListSrcV2.Clear();
                        // The copy walks backwards, so the list ends up in reverse order: a
                        // presenter list [A, B, C] becomes [C, B, A].
                        for (int i = zdList.Count - 1; i >= 0; i--)
                        {
                            APPZDTBCommonItem newItemV2 = new APPZDTBCommonItem(zdList[i]);
                            TodayZTBStockListSrcV2.Add(newItemV2);
                        }
                    };
                    // Invoke is synchronous, so the list is fully rebuilt before
                    // DoReshSTKMarketData reads it on this thread.
                    this.Invoke(method);
                }
            }
            // The DTB list is passed as code 2 to the presenter but as code 3 to the form's own
            // helpers, which use 3 for today DTB.
            DoReshSTKMarketData(1);
            UpdateZDTBStockList(1);
        }

        private void GetDTBFund(bool UptData)
        {
            if (UptData)
            {

                // The presenter code 2 picks the DTB list; the form-side refresh below uses 3.
                List<ZDTBCommonItem> zdList = presenter.GetTodayZDTBList(2);

                if (zdList != null)
                {
                    //当前
                    this.Invoke(new MethodInvoker(() =>
                    {
                        TodayDTBStockListSrcV2.Clear();

                        for (int i = zdList.Count - 1; i >= 0; i--)
                        {
                            APPZDTBCommonItem newItemV2 = new APPZDTBCommonItem(zdList[i]);
                            TodayDTBStockListSrcV2.Add(newItemV2);
                        }
                    }));
                }
            }
            DoReshSTKMarketData(3);
            UpdateZDTBStockList(3);
        }

        private void GetLXZTBFund(bool UptData)
        {
            if (UptData)
            {
                // The LX lists come from a separate presenter call, with 1 for ZTB and 2 for DTB,
                // and map to form codes 2 and 4.
                List<ZDTBCommonItem> zdList = presenter.GetLXZDTBList(1);

                if (zdList != null)
                {
                    //当前
                    this.Invoke(new MethodInvoker(() =>
                    {
                        LXZTBStockListSrcV2.Clear();

                        for (int i = zdList.Count - 1; i >= 0; i--)
                        {
                            APPZDTBCommonItem newItemV2 = new APPZDTBCommonItem(zdList[i]);
                            LXZTBStockListSrcV2.Add(newItemV2);
                        }
                    }));
                }
            }
            DoReshSTKMarketData(2);
            UpdateZDTBStockList(2);
        }

        private void GetLXDTBFund(bool UptData)
        {
            if (UptData)
            {
                // Same steps as GetLXZTBFund, but for the LX DTB list and form code 4.
                List<ZDTBCommonItem> zdList = presenter.GetLXZDTBList(2);

                if (zdList != null)
                {
                    //当前
                    this.Invoke(new MethodInvoker(() =>
                    {
                        LXDTBStockListSrcV2.Clear();

                        for (int i = zdList.Count - 1; i >= 0; i--)
                        {
                            APPZDTBCommonItem newItemV2 = new APPZDTBCommonItem(zdList[i]);
                            LXDTBStockListSrcV2.Add(newItemV2);
                        }
                    }));
                }
            }
            DoReshSTKMarketData(4);
            UpdateZDTBStockList(4);
        }

        /// <summary>
        /// Updates the items in place, so the bound grid sees new values only after the rebind in
        /// UpdateZDTBStockList. An unknown type leaves aligeItemSrc null and does nothing.
        /// </summary>
        private void DoReshSTKMarketData(int type)
        {


            List<APPZDTBCommonItem> aligeItemSrc = null;

            switch (type)
            {
                case 1:
                    aligeItemSrc = TodayZTBStockListSrcV2;
                    break;
                case 2:
                    aligeItemSrc = LXZTBStockListSrcV2;
                    break;
                case 3:
                    aligeItemSrc = TodayDTBStockListSrcV2;
                    break;
                case 4:
                    aligeItemSrc = LXDTBStockListSrcV2;
                    break;
                default:
                    break;
            }

            if (aligeItemSrc != null)
            {
                for (int i = aligeItemSrc.Count - 1; i >= 0; i--)
                {
                    string prmkey = aligeItemSrc[i].id + "." + aligeItemSrc[i].exId;
                    // Quotes come from the shared market cache; an item with no cached quote keeps
                    // the values it already had.
                    var marketItem = PresenterHelper.FindCacheMarket(aligeItemSrc[i].id, aligeItemSrc[i].exId, true);

                    if (marketItem != null)
                    {
                        var BidPrice1 = marketItem.BidPrice1;
                        aligeItemSrc[i].bidPrice = BidPrice1; //买一价
                        var BidVolume1 = marketItem.BidVolume1;
                        // Volumes are cast to int, which drops any fractional part.
                        aligeItemSrc[i].bidVolume = (int)BidVolume1; //买一量
                        var AskPrice1 = marketItem.AskPrice1;
                        aligeItemSrc[i].askPrice = AskPrice1; //卖一价
                        var AskVolume1 = marketItem.AskVolume1;
                        aligeItemSrc[i].askVolume = (int)AskVolume1; //卖一量

                        aligeItemSrc[i].volume = (int)marketItem.Volume; //成交量
                        var amount = marketItem.TurnOverStr;
                        aligeItemSrc[i].amount = amount;
                        var LastPrice = marketItem.LastPrice;
                        aligeItemSrc[i].price = LastPrice;//最新价
                        // The "P" format multiplies by 100 and uses the current culture, so 0.1
                        // becomes about "10.00 %". The raw ratio is also kept in
                        // DPriceUpDownPercent, likely so the column can sort by number and not by
                        // text.
                        var PriceUpDownPercent = marketItem.PriceUpDownPercent.ToString("P");
                        aligeItemSrc[i].PriceUpDownPercent = PriceUpDownPercent; //最新价涨幅
                        aligeItemSrc[i].DPriceUpDownPercent = marketItem.PriceUpDownPercent; //最新价涨幅
                    }
                }
            }
        }

        /// <summary>
        /// Posted with BeginInvoke, so it returns before the rebind happens; several calls from one
        /// polling pass queue up in order.
        /// </summary>
        private void UpdateZDTBStockList(int type)
        {
            if (this.IsDisposed) return;

            this.BeginInvoke(new EventHandler((s, ev) =>
            {
                // All four cases lock the first binding source object, so every rebind here is
                // serialized on that one lock.
                lock (appToraLkInstrumentDataBindingSource)
                {
                    switch (type)
                    {
                        case 1:
                            appToraLkInstrumentDataBindingSource.DataSource = TodayZTBStockListSrcV2;
                            // ResetBindings(false) tells the grid that the list items changed but
                            // the columns did not.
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
                        default:
                            break;
                    }
                }
            }));
        }

        /// <summary>
        /// The key is the item id plus the given suffix; only the first item for a key is kept, and
        /// later duplicates are ignored.
        /// </summary>
        private void AppendZDTCoommonItemToKey(List<ZDTBCommonItem> item, string key)
        {
            // LockObj guards AllStockListSrc_Key against being added to from more than one thread
            // at a time.
            lock (LockObj)
            {
                for (int i = 0; i < item.Count; i++)
                {
                    string prmKey = item[i].id + key;
                    if (!AllStockListSrc_Key.ContainsKey(prmKey))
                    {
                        AllStockListSrc_Key.Add(prmKey, item[i]);
                    }
                }
            }
        }

        /// <summary>
        /// 重新加载1次
        /// </summary>
        public void ReloadInstrumentData()
        {
            // Reloads once, as the summary says; the actual load is queued on the UI thread by
            // ReLoadSecurity.
            ReLoadSecurity();
        }

        private void ReLoadSecurity()
        {
            var lkSecurity_reqList = PresenterHelper.GetLkSecurity(AppAssetType.ggA);

            MethodInvoker method = () =>
            {
                // presenter.LoadSecurity runs inside the queued delegate, so the load happens on
                // the UI thread, not on the caller's thread.
                stockOrderInputVw.UpdateSecuritySrc(presenter.LoadSecurity());//代码列表源
            };
            BeginInvoke(method);
        }

        private void LBL_ZTBClick(object obj, EventArgs e)
        {
            // Posted so the change happens after the click event has finished.
            BeginInvoke(new EventHandler((s, ev) =>
            {
                // The label's Tag must hold a number from 1 to 4; a non-numeric Tag makes
                // int.Parse throw inside the posted delegate.
                int iType = int.Parse(((Label)obj).Tag.ToString());
                UpdateZDTBStockList(iType);

                // ZDTBType is later passed to GetTradeType when a row is double-clicked, so the
                // shown list decides the trade type.
                ZDTBType = iType;
                // Codes 1 and 2 (both ZTB lists) give CurrentZDTBType 1; codes 3 and 4 (both DTB
                // lists) give 2.
                if (iType == 1 || iType == 2)
                {
                    CurrentZDTBType = 1;
                }
                else
                {
                    CurrentZDTBType = 2;
                }

                // The colZHSRate column is shown only for the LX lists, codes 2 and 4.
                if (iType == 2 || iType == 4)
                {
                    colZHSRate.Visible = true;
                }
                else colZHSRate.Visible = false;

            }));
        }

        private void ClearDataSoucerForQueue()
        {
            //清空子窗体数据源
            orderList.Clear();
            // The grid is rebound to the same emptied list so it redraws with no rows.
            bindingSource1.DataSource = orderList;
            bindingSource1.ResetBindings(false);
        }

        public void AssignOfflineStatus()
        {
            // A null status hides both fee rows at once on the calling thread, without
            // marshalling.
            if (hlxOfflineStatus == null)
            {
                lciFree.Visibility = LayoutVisibility.Never;
                lcRgFee.Visibility = LayoutVisibility.Never;
                return;
            }
            MethodInvoker method = () =>
            {
                // Only the exact string "Y" counts as offline; any other value hides both fee
                // rows.
                if (hlxOfflineStatus.isOffline == "Y")
                {
                    lciFree.Visibility = LayoutVisibility.Always;
                    lblFee.Text = "本订单将按照合同约定的3%标准收取佣金，请确保您的账户内资金充足; 在按合同约定的条款成交后，您还需支付成交金额的2%作为技术服务费。本订单信息技术服务费支付方式: ";
                    // The fee choice row is filled only when there are two or more options. With
                    // one option or none, lcRgFee keeps the visibility it already had.
                    if (hlxOfflineStatus.fee != null && hlxOfflineStatus.fee.Count > 1)
                    {
                        // BeginUpdate and EndUpdate batch the item changes so the radio group
                        // redraws once; the first option is then selected by default.
                        rgFee.Properties.BeginUpdate();
                        rgFee.Properties.Items.Clear();
                        hlxOfflineStatus.fee.ForEach(x =>
                        {
                            rgFee.Properties.Items.Add(new RadioGroupItem(null, x.unitDesc));
                        });
                        rgFee.Properties.EndUpdate();
                        rgFee.SelectedIndex = 0;
                        lcRgFee.Visibility = LayoutVisibility.Always;
                    }
                }
                else
                {
                    lciFree.Visibility = LayoutVisibility.Never;
                    lcRgFee.Visibility = LayoutVisibility.Never;
                }
            };
            BeginInvoke(method);
        }

        public void UpdateStockQueue(string name, List<OrdersItemData> orders, int volume)
        {
            this.BeginInvoke(new EventHandler((s, ev) =>
            {
                // Checked inside the posted delegate because the control may be disposed between
                // posting and running.
                if (base.IsDisposed) return;
                orderList.Clear();
                if (orders != null)
                    orderList.AddRange(orders);
                // Builds "side,volume" pairs joined by ";" with no trailing separator: sides 1 and
                // 2 with volumes 5 and 3 give "1,5;2,3".
                var hlxQue = string.Empty;
                foreach (OrdersItemData item in orderList)
                {
                    var sdv = item.side + "," + item.volume;
                    hlxQue += sdv + ";";
                }
                if (!string.IsNullOrEmpty(hlxQue))
                {
                    hlxQue = hlxQue.Substring(0, hlxQue.Length - 1);
                }
                // Takes the code before the first dot and maps the market text to a short suffix:
                // "000001.SZSE" becomes "000001.SZ". "SZSE" is checked before "BSE", and any other
                // name falls back to ".SH".
                string nameSuffix = name.Split('.')[0];
                if (name.Contains("SZSE"))
                {
                    nameSuffix = nameSuffix + ".SZ";
                }
                else if (name.Contains("BSE"))
                {
                    nameSuffix = nameSuffix + ".BJ";
                }
                else
                {
                    nameSuffix = nameSuffix + ".SH";
                }
                WebMarketHandler.Instance.HLXShowMsg(nameSuffix, hlxQue, true);
            }));
        }

        private void LoadOrders()//加载下方缩位
        {
            // RowIndex is reset before the rows are rebuilt.
            RowIndex = 0;
            var obj = StockFConceptPresenter.GetStockByName(presenter.GetQueueStock());
            // A null lookup returns before rebinding, so orderList and the grid keep their current
            // rows.
            if (obj == null) return;
            for (int j = 0; j < obj.Count; j++)
            {
                OrdersItemData item = new OrdersItemData();
                // Side is the 1-based position in the queue, and volume is divided by 100, so 500
                // shows as 5.
                item.side = (j + 1).ToString();
                item.volume = (obj[j].volume / 100).ToString();
                orderList.Add(item);
            }
            bindingSource1.DataSource = orderList;
            bindingSource1.ResetBindings(false);
        }
        /// <summary>
        /// Codes 1 and 2 map to ZTBNorTrade, 3 and 4 to DTBNorTrade, and anything else, including
        /// 0, to NorTrade.
        /// </summary>
        private HLXTradeType GetTradeType(int index)
        {
            switch (index)
            {
                case 1:
                case 2:
                    {
                        return HLXTradeType.ZTBNorTrade;
                    }
                case 3:
                case 4:
                    {
                        return HLXTradeType.DTBNorTrade;
                    }
                default:
                    {
                        return HLXTradeType.NorTrade;
                    }
            }
        }
        private void TabEnter_KeyDown(object sender, KeyEventArgs e)
        {
            // Turns Enter into Tab so the user can move to the next input with Enter.
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{Tab}");
        }

        private void StockPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the first selected row is used; with no selection the double-click does
            // nothing.
            if (gridViewSTKDT1.SelectedRowsCount == 0) return;
            var selectedrow = gridViewSTKDT1.GetSelectedRows()[0];
            // The visible row handle is converted to a data-source index, because the grid may be
            // sorted or filtered.
            var rowIndex = gridViewSTKDT1.GetDataSourceRowIndex(selectedrow);
            if (rowIndex >= 0)
            {
                var data = appToraLkInstrumentDataBindingSource[rowIndex] as ZDTBCommonItem;
                // The queue view is cleared before the lookup, so it ends up empty even when the
                // row or security cannot be resolved.
                ClearDataSoucerForQueue();
                if (data != null)
                {
                    var sys = PresenterHelper.FindSecurity(data.id + "." + data.exId);
                    if (sys != null)
                    {
                        var prmKey = sys.PrmKey;
                        // Queues the security with the trade type of the list being shown
                        // (ZDTBType) and the row's latest price.
                        presenter.AddSQorderVolumeList(prmKey, sys.SecurityId, sys.ExchangeId, GetTradeType(ZDTBType), data.price);
                        WebMarketHandler.Instance.ChangeHLXPara(sys.SysCode, sys.SecurityName, true);
                    }
                }
            }
        }

        private void StockOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0) return;
            var selectedrow = gridView1.GetSelectedRows()[0];
            var rowIndex = gridView1.GetDataSourceRowIndex(selectedrow);
            if (rowIndex >= 0)
            {
                var data = appToraOrderDataBindingSource[rowIndex] as AppToraOrderData;
                if (data != null)
                {
                    var direction = TTORATstpDirectionType.ORATS_TD_UNKNOWN;
                    // '0' is treated as buy and '1' as sell; any other direction leaves the form
                    // untouched.
                    if (data.Direction == '0')
                    {
                        direction = TTORATstpDirectionType.ORATS_TD_BUY;
                    }
                    else if (data.Direction == '1')
                    {
                        direction = TTORATstpDirectionType.ORATS_TD_SELL;
                    }
                    if (direction == TTORATstpDirectionType.ORATS_TD_UNKNOWN)
                        return;
                    doSwitchDirection(direction);

                    double dispPrice = (double)data.LimitPrice;
                    var sys = PresenterHelper.FindSecurity(data.DispPrmKey);
                    if (sys != null)
                    {
                        stockOrderInputVw.UpdateSecurity(sys.PrmKey, sys);
                        stockOrderInputVw.UpdateInvestorAndShareholder(data.InvestorID, data.ShareholderID);
                        // Both the max volume and the volume come from the order's original total
                        // volume.
                        stockOrderInputVw.UpdateMaxVolume(data.VolumeTotalOriginal, direction);
                        stockOrderInputVw.UpdateVolume(data.VolumeTotalOriginal.ToString());

                        monitorSecurity = sys;
                        UpdatePriceTick();

                        var marketItem = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeIDStr, true);
                        if (marketItem != null)
                        {
                            // Price type '2' keeps the order's own limit price. Every other type
                            // shows the upper limit for a buy or the lower limit for a sell, so a
                            // market-style order is refilled as a limit order at the band edge.
                            switch (data.OrderPriceType)
                            {
                                case '2': //限价
                                    break;

                                default:
                                    if (data.Direction == '0')
                                    {
                                        dispPrice = marketItem.UpperLmtPrice;
                                    }
                                    else
                                    {
                                        dispPrice = marketItem.LowerLmtPrice;
                                    }
                                    break;
                            }
                            // The price input is updated only when a cached quote exists. Without
                            // one, the price is left alone and a bare market object holding just
                            // the security and exchange ids is monitored.
                            UpdatePriceInput(marketItem, dispPrice);

                            monitorMarket = marketItem;
                            monitorMarket.ExchangeChar = sys.exchangeId;
                        }
                        else
                        {
                            monitorMarket = new AppMarketData();
                            monitorMarket.SecurityId = sys.SecurityId;
                            monitorMarket.ExchangeId = sys.ExchangeId;
                            monitorMarket.ExchangeChar = sys.exchangeId;
                        }
                        // The flags are set before UpdateMarket so that it does not overwrite the
                        // chosen price with the latest price.
                        isLimitPriceTypeChanaged = true;
                        IsGetLastPrice = false;
                        // marketItem may be null here, in the no-quote path.
                        UpdateMarket(marketItem);
                    }
                }
            }

        }

        /// <summary>
        /// Same flow as StockOrder_MouseDoubleClick, but it uses the fill amount as the volume and
        /// the fill price as the price, with no branch on price type.
        /// </summary>
        private void GridTrade_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewTrade.SelectedRowsCount > 0)
            {
                var selectedrow = gridViewTrade.GetSelectedRows()[0];
                var rowIndex = gridViewTrade.GetDataSourceRowIndex(selectedrow);
                if (rowIndex >= 0)
                {
                    var data = appCommonFillDataBindingSource[rowIndex] as AppCommonFillData;
                    if (data != null)
                    {
                        var direction = TTORATstpDirectionType.ORATS_TD_UNKNOWN;
                        if (data.Direction == '0')
                        {
                            direction = TTORATstpDirectionType.ORATS_TD_BUY;
                        }
                        else if (data.Direction == '1')
                        {
                            direction = TTORATstpDirectionType.ORATS_TD_SELL;
                        }
                        if (direction == TTORATstpDirectionType.ORATS_TD_UNKNOWN)
                            return;
                        doSwitchDirection(direction);

                        var sys = PresenterHelper.FindSecurity(data.DispPrmKey);
                        if (sys != null)
                        {
                            stockOrderInputVw.UpdateSecurity(sys.PrmKey, sys);
                            stockOrderInputVw.UpdateInvestorAndShareholder(data.InvestorId, data.ShareHolderId);
                            stockOrderInputVw.UpdateMaxVolume(data.FillAmount, direction);
                            stockOrderInputVw.UpdateVolume(data.FillAmount.ToString());

                            monitorSecurity = sys;
                            UpdatePriceTick();
                            //行情
                            var marketItem = PresenterHelper.FindCacheMarket(data.SecurityId, data.ExchangeIdStr, true);
                            if (marketItem != null)
                            {
                                UpdatePriceInput(marketItem, data.FillPrice);

                                monitorMarket = marketItem;
                                monitorMarket.ExchangeChar = sys.exchangeId;
                            }
                            else
                            {
                                monitorMarket = new AppMarketData();
                                monitorMarket.SecurityId = sys.SecurityId;
                                monitorMarket.ExchangeId = sys.ExchangeId;
                                monitorMarket.ExchangeChar = sys.exchangeId;
                            }
                            isLimitPriceTypeChanaged = true;
                            IsGetLastPrice = false;
                            UpdateMarket(marketItem);
                        }
                    }
                }
            }
        }

        private void StockHLXOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }
        #region ===========持仓查询==============
        /// <summary>
        /// 返回持仓集合
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private AppCommonPositionData GetPostion(string id, string exid)
        {
            // Returns the first position that matches both security and exchange, or null when
            // there is none.
            return stockPositionSrc.Find(x =>
            (x.SecurityID == id && x.ExchangeIdStr == exid)
            );
        }

        public void UpdatePosition(List< AppCommonPositionData> pPositionColl)
        {
            // The current IsSelected flags are saved by PrimaryKey before the list is cleared.
            // After the first call the bound list is stockPositionSrc itself, so clearing it first
            // would lose the flags.
            var allSrc = appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>;
            var t_slts = new Dictionary<string, bool>();
           
            if (allSrc != null)
            {
                allSrc.ForEach(x =>
               {
                   t_slts[x.PrimaryKey] = x.IsSelected;
               });
            }

            MethodInvoker method = () =>
            {
                if (stockPositionSrc.Count > 0)
                {
                    stockPositionSrc.Clear();
                }
                foreach (AppCommonPositionData item in pPositionColl)
                {


                    // Rows with zero or negative Position are left out of the grid, but their
                    // selection flag is still set below.
                    if (item.Position > 0)
                    {
                        stockPositionSrc.Add(item);
                    }
                    if (t_slts.ContainsKey(item.PrimaryKey))
                    {
                        item.IsSelected = t_slts[item.PrimaryKey];
                    }
                    else
                    {
                        // Keys not seen before take the current select-all state.
                        item.IsSelected = is_position_AllSelected;
                    }
                }
                
                appCommonPositionDataBindingSource.DataSource = stockPositionSrc;
                appCommonPositionDataBindingSource.ResetBindings(false);


            };
            updateGuiByInvoke(method);
            // The conditional form gets the whole unfiltered list, including zero positions, on
            // the calling thread.
            conditionalCaseForm?.UpdateStockPositions(pPositionColl);
        }
        #endregion

        #region ===========当日委托查询==============
        /// <summary>
        /// 委托回报
        /// </summary>
        /// <param name="data"></param>
        public void UpdateToraOrder(AppToraOrderData data)
        {
            MethodInvoker method = () =>
            {
                var r = presenter.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                // The name is filled from the security table only when the report has none and the
                // lookup succeeds; otherwise it is left as it was.
                if (r != null && string.IsNullOrEmpty(data.SecurityName))
                {
                    if (r != null)
                    {
                        data.SecurityName = r.SecurityName;
                    }
                    else
                    {
                        data.SecurityName = data.SecurityID;
                    }
                }

                // When Is_showHlxOrdersOnly is set, only orders whose SInfo contains "HLX" enter
                // orderMapSrc. Otherwise every order does, keyed by PrmKey, so a later report for
                // the same key replaces the earlier one.
                if ((presenter.Is_showHlxOrdersOnly && data.SInfo != null && data.SInfo.Contains("HLX")) || !presenter.Is_showHlxOrdersOnly)
                {
                    orderMapSrc[data.PrmKey] = data;
                    appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
                    appToraOrderDataBindingSource.ResetBindings(false);
                }
                if (data.SInfo != null && data.SInfo.Contains("HLX"))
                {
                    // Cancellable HLX orders stay in the live map, and any other HLX report
                    // removes its entry.
                    if (data.Cancellable())
                    {
                        AppToraOrderData currentData = null;
                        // An order already in the live map keeps the user's checkbox state.
                        if (liveorderMapSrc.TryGetValue(data.PrimaryKey, out currentData)==true)
                        {
                            data.IsSelected = currentData.IsSelected;
                        }
                        else
                        {
                            // New live orders take their default from liveOrder_SelectedType:
                            // "all" checks them, "part" checks only those whose UserProductInfo
                            // equals the fixed string in the code, and "none" unchecks them. Any
                            // other value leaves IsSelected as it came in.
                            switch(liveOrder_SelectedType)
                            {
                                case "all":
                                    data.IsSelected = true;
                                    break;
                                case "part":
                                    if(data.UserProductInfo== "Jallazo-PC")
                                    {
                                        data.IsSelected = true;
                                    }
                                    else
                                    {
                                        data.IsSelected = false;
                                    }
                                    break;
                                case "none":
                                    data.IsSelected = false;
                                    break;
                                default:
                                    break;
                            }
                        }
                        liveorderMapSrc[data.PrmKey] = data;
                    }
                    else
                    {
                        liveorderMapSrc.Remove(data.PrmKey);
                    }
                    appToraOrderHLXBindingSource.DataSource = liveorderMapSrc.Values.ToList();
                    appToraOrderHLXBindingSource.ResetBindings(false);
                }
                // Runs for every order report, whether or not it passed the HLX filter.
                ExplainConditonalOrder(data);
            };
            updateGuiByInvoke(method);
            // Called on the calling thread, outside the marshalled delegate, so it can run before
            // the grid update above.
            conditionalCaseForm?.UpdateStockOrder(data);
        }
        #endregion

        #region ===========成交回报==============
        /// <summary>
        /// 成交回报
        /// </summary>
        /// <param name="data"></param>
        public void UpdateToraTrade(AppCommonFillData data)
        {
            MethodInvoker method = () =>
            {
                if (string.IsNullOrEmpty(data.SecurityName))
                {
                    var r = PresenterHelper.FindSecurity(data.SecurityId + "." + data.ExchangeIdStr);
                    if (r != null)
                    {
                        data.SecurityName = r.SecurityName;
                    }
                }

                // With Is_showHlxTradesOnly set, a trade is stored only if orderMapSrc already
                // holds an order with the same OrderSysID. A trade that arrives before its order
                // report is dropped and is not added back later.
                if (presenter.Is_showHlxTradesOnly)
                {
                    var findOrder = orderMapSrc.Values.ToList().Find(x => x.OrderSysID == data.OrderSysId);
                    if (findOrder != null)
                    {
                        tradeMapSrc[data.PmKey] = data;
                        appCommonFillDataBindingSource.DataSource = tradeMapSrc.Values.ToList();
                        appCommonFillDataBindingSource.ResetBindings(false);
                    }
                }
                else
                {
                    // Trades are keyed by PmKey, so a repeated report for the same fill replaces
                    // the stored one.
                    tradeMapSrc[data.PmKey] = data;
                    appCommonFillDataBindingSource.DataSource = tradeMapSrc.Values.ToList();
                    appCommonFillDataBindingSource.ResetBindings(false);
                }
                // Runs for every trade report, even ones the filter above kept out of the grid.
                ExplainConditonalTrader(data);
            };
            updateGuiByInvoke(method);
        }

        #endregion
    }
}

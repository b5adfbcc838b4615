/*
 * Fetches four ZDTBCommonItem lists from the presenter in a background loop, merges them under
 * LockObj into a combined list and a keyed dictionary, and rebinds the stock grid on the UI thread
 * when the fetched list is the one selected. A label click sets ZDTBType, which picks the list
 * shown, the trade type handed to the presenter and the label styling. Double-clicks on the grids
 * and the security lookup push a security into the presenter's order-volume queue and the web
 * market handler, and open or reselect a per-security tab page. Order, fill, position, max-volume
 * and security callbacks run their UI work through updateGuiByInvoke, while conditional-order
 * callbacks only set a flag that a timer tick turns into one rebind. DisposeGuiDataSource clears
 * the bound collections and detaches the presenter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;

using Google.Protobuf;
using Jallazo.Framework.CommonPart;
using System.Collections.Concurrent;
using DevExpress.Data;

namespace Jallazo.Stock
{
    public partial class HLXOrderForm : DevExpress.XtraEditors.XtraUserControl, IStockHLXOrderView<TradeFastPresenter>, IViewDisposeGuiDataSource
    {

        /// <summary>
        /// Shows a dialog only when the status flag that matters for this EventType is false. Event
        /// 0 needs both ZTBStatus and CallStatus false, and EventType values outside 0 to 3 show
        /// nothing.
        /// </summary>
        void ShowMessage(HLXFastTradeCallBack callBackR)
        {
            switch (callBackR.EventType)
            {
                case 0:
                    if (!callBackR.ZTBStatus && !callBackR.CallStatus)
                    {
                        System.Windows.Forms.MessageBox.Show("火流星权限查找失败,原因:" + callBackR.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK);
                    }

                    break;
                case 1:
                    if (!callBackR.ZTBStatus)
                    {
                        System.Windows.Forms.MessageBox.Show("火流星涨停板签约失败,原因:" + callBackR.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    break;
                case 2:
                    if (!callBackR.DTBStatus)
                    {
                        System.Windows.Forms.MessageBox.Show("火流星跌停板签约失败,原因:" + callBackR.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    break;
                case 3:
                    if (!callBackR.CallStatus)
                    {
                        System.Windows.Forms.MessageBox.Show("火流星涨跌停板解约失败，原因:" + callBackR.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    break;
            }
        }


        /// <summary>
        /// Loops until the form's display type becomes System, the control is disposed or presenter
        /// is null. These are checked only at the top of each pass, so after DisposeGuiDataSource
        /// or HLXViewForm_FormClosing the loop can take up to one more sleep to stop. Thread.Sleep
        /// blocks the calling thread, so this must not run on the UI thread.
        /// </summary>
        void DoUpdateZDTBSource()
        {
            while (true)
            {
                if (this.formDispType == Jallazo.Common.FormDisplayType.System || IsDisposed || presenter == null)
                {
                    break;
                }
                // Both combined collections are emptied before the four fetches refill them, so
                // each pass rebuilds them from scratch instead of accumulating duplicates across
                // passes.
                lock (LockObj)
                {
                    AllStockListSrc.Clear();
                    AllStockListSrc_Key.Clear();
                }
                // The four fetches start without being awaited and run in parallel. Each one
                // appends to the shared collections under LockObj, so the order of items in
                // AllStockListSrc can differ from pass to pass.
                Task.Run(() => { GetZTBFund(); });
                Task.Run(() => {GetDTBFund(); });
                Task.Run(() => { GetLXZTBFund(); });
                Task.Run(() => { GetLXDTBFund(); });
                // 100000 ms, so each refresh pass starts about 100 seconds after the previous one
                // was launched.
                Thread.Sleep(100000);
            }
        }

        /// <summary>
        /// Refreshes the list fetched with GetTodayZDTBList(1), which is shown when ZDTBType is 1.
        /// A null result leaves the old list in place, and for that pass the combined collections
        /// hold none of its items.
        /// </summary>
        private void GetZTBFund()
        {
            var data = presenter.GetTodayZDTBList(1);
            if (data != null)
            {
                // Keeps the old reference so ClearListOnUi can empty it after the field already
                // points at the new data.
                var oldList = TodayZTBStockListSrc;
                TodayZTBStockListSrc = data;
                lock (LockObj)
                {
                    AllStockListSrc.AddRange(data);
                }
                // The key suffix is "0" for both ZTB lists and "1" for both DTB lists, so one id
                // can be stored once per suffix. For example, id 600000 becomes key 6000000 here
                // and 6000001 from a DTB fetch.
                AppendZDTCoommonItemToKey(data, "0");
                // Rebinds the grid only when this list is the one the user selected.
                if (ZDTBType == 1)
                {
                    UpdateZDTBStockList(1);
                }
                // Queued after the rebind above, so when this list is selected the binding already
                // points at the new list by the time the clear runs, and the old list is emptied.
                ClearListOnUi(oldList);

            }
        }

        /// <summary>
        /// Same flow as GetZTBFund for GetTodayZDTBList(2). It uses key suffix "1" and is shown
        /// when ZDTBType is 3.
        /// </summary>
        private void GetDTBFund()
        {
            var data = presenter.GetTodayZDTBList(2);
            if (data != null)
            {
                var oldList = TodayDTBStockListSrc;
                TodayDTBStockListSrc = data;
                lock (LockObj)
                {
                    AllStockListSrc.AddRange(data);
                }
                AppendZDTCoommonItemToKey(data, "1");
                if (ZDTBType == 3)
                {
                    UpdateZDTBStockList(3);
                }
                ClearListOnUi(oldList);
            }
        }

        /// <summary>
        /// Same flow for GetLXZDTBList(1). It uses key suffix "0" and is shown when ZDTBType is 2.
        /// </summary>
        private void GetLXZTBFund()
        {
            var data = presenter.GetLXZDTBList(1);
            if (data != null)
            {
                var oldList = LXZTBStockListSrc;
                LXZTBStockListSrc = data;
                lock (LockObj)
                {
                    AllStockListSrc.AddRange(data);
                }
                AppendZDTCoommonItemToKey(data, "0");
                if (ZDTBType == 2)
                {
                    UpdateZDTBStockList(2);
                }
                ClearListOnUi(oldList);
            }
        }

        /// <summary>
        /// Same flow for GetLXZDTBList(2). It uses key suffix "1" and is shown when ZDTBType is 4.
        /// </summary>
        private void GetLXDTBFund()
        {
            var data = presenter.GetLXZDTBList(2);
            if (data != null)
            {
                var oldList = LXDTBStockListSrc;
                LXDTBStockListSrc = data;
                lock (LockObj)
                {
                    AllStockListSrc.AddRange(data);
                }
                AppendZDTCoommonItemToKey(data, "1");
                if (ZDTBType == 4)
                {
                    UpdateZDTBStockList(4);
                }
                ClearListOnUi(oldList);
            }
        }

        /// <summary>
        /// Binds the stock grid to one of four list fields: 1 is today's ZTB, 2 is LX ZTB, 3 is
        /// today's DTB and 4 is LX DTB. Any other value changes nothing. The field is read when the
        /// queued delegate runs, not when it is queued, so the latest swapped-in list is the one
        /// shown.
        /// </summary>
        private void UpdateZDTBStockList(int type)
        {
            if (this.IsDisposed)
            {
                return;
            }
            // BeginInvoke queues the work on the UI thread without waiting, so the background
            // fetch tasks are never blocked by the UI.
            this.BeginInvoke(new EventHandler(delegate (object a, EventArgs b)
            {
                lock (this.appToraLkInstrumentDataBindingSource)
                {
                    switch (type)
                    {
                        case 1:
                            {
                                this.gridStockList.DataSource = appToraLkInstrumentDataBindingSource;
                                this.appToraLkInstrumentDataBindingSource.DataSource = TodayZTBStockListSrc;
                                // ResetBindings(false) refreshes the rows without treating the
                                // list schema as changed.
                                this.appToraLkInstrumentDataBindingSource.ResetBindings(false);
                            }
                            break;
                        case 2:
                            {
                                this.gridStockList.DataSource = appToraLkInstrumentDataBindingSource;
                                this.appToraLkInstrumentDataBindingSource.DataSource = LXZTBStockListSrc;
                                this.appToraLkInstrumentDataBindingSource.ResetBindings(false);
                            }
                            break;
                        case 3:
                            {
                                this.gridStockList.DataSource = appToraLkInstrumentDataBindingSource;
                                this.appToraLkInstrumentDataBindingSource.DataSource = TodayDTBStockListSrc;
                                this.appToraLkInstrumentDataBindingSource.ResetBindings(false);
                            }
                            break;
                        case 4:
                            {
                                this.gridStockList.DataSource = appToraLkInstrumentDataBindingSource;
                                this.appToraLkInstrumentDataBindingSource.DataSource = LXDTBStockListSrc;
                                this.appToraLkInstrumentDataBindingSource.ResetBindings(false);
                            }
                            break;
                    }
                }
            }));
        }

        /// <summary>
        /// Only adds keys that are not present yet, so the first item for a given id and suffix
        /// stays. The dictionary is emptied at the start of every refresh pass.
        /// </summary>
        void AppendZDTCoommonItemToKey(List<ZDTBCommonItem> item, string key)
        {
            lock (LockObj)
            {
                for (int i = 0; i < item.Count; i++)
                {
                    string k = item[i].id + key;
                    if (!this.AllStockListSrc_Key.ContainsKey(k))
                    {
                        AllStockListSrc_Key.Add(k, item[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread so that the check against the current DataSource and the Clear
        /// cannot interleave with a rebind.
        /// </summary>
        private void ClearListOnUi(List<ZDTBCommonItem> oldList)
        {
            if (this.IsDisposed)
            {
                return;
            }
            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                // A list that is still bound is left intact so the visible grid is not emptied.
                // Any list no longer bound is cleared.
                if (!ReferenceEquals(this.appToraLkInstrumentDataBindingSource.DataSource, oldList))
                {
                    oldList.Clear();
                }
            }));
        }

        public void ReloadInstrumentData()
        {
            ReLoadSecurity();
        }

        /// <summary>
        /// Initialises the lookup for the LeverFund asset type first, then fills it only when the
        /// helper returns data.
        /// </summary>
        private void ReLoadSecurity()
        {
            this.lueSecurity.Init(AppAssetType.LeverFund);
            AppInstrumentData[] data = PresenterHelper.GetLkSecurity(AppAssetType.LeverFund);
            if (data != null)
            {
                this.lueSecurity.InitDataSource(data.ToList());
            }
        }

        /// <summary>
        /// The clicked label's Tag must hold an integer; int.Parse throws on anything else. Types 1
        /// and 2 map to CurrentZDTBType 1 and types 3 and 4 map to 2. colZHSRate is shown only for
        /// the LX lists, types 2 and 4.
        /// </summary>
        private void LBL_ZTBClick(object obj, EventArgs e)
        {
            this.BeginInvoke(new EventHandler(delegate (object a, EventArgs b)
            {
                // Inside this delegate the rebind is queued before ZDTBType changes, but it
                // receives the type directly, so the order makes no difference to which list is
                // shown.
                int type = int.Parse(((Label)obj).Tag.ToString());
                UpdateZDTBStockList(type);
                ZDTBType = type;
                if (type == 1 || type == 2)
                {
                    CurrentZDTBType = 1;
                }
                else
                {
                    CurrentZDTBType = 2;
                }

                if (type == 2 || type == 4)
                {
                    colZHSRate.Visible = true;
                }
                else
                {
                    colZHSRate.Visible = false;
                }
                SetColor(type);

            }));
        }

        /// <summary>
        /// The selected label gets the 10.8pt bold font and the market-up colour for types 1 and 2,
        /// or the market-down colour for types 3 and 4. The other three labels get the 9pt bold
        /// font in gray. Values outside 1 to 4 leave the labels unchanged.
        /// </summary>
        void SetColor(int index)
        {
            Font fontBold = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Font fontBigger = new Font("Tahoma", 10.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Color defaultColor = Color.Gray;
            Color upForeColor = AppConstantString.AppGridMarketUpForeColor;
            Color downForeColor = AppConstantString.AppGridMarketDownForeColor;
            switch (index)
            {
                case 1:
                    lbl_ToadyZDTB.Font = fontBigger;
                    lbl_LXZDTB.Font = fontBold;
                    lblDTB.Font = fontBold;
                    lblLXDTB.Font = fontBold;
                    lbl_ToadyZDTB.ForeColor = upForeColor;
                    lbl_LXZDTB.ForeColor = defaultColor;
                    lblDTB.ForeColor = defaultColor;
                    lblLXDTB.ForeColor = defaultColor;
                    break;
                case 2:
                    lbl_ToadyZDTB.Font = fontBold;
                    lbl_LXZDTB.Font = fontBigger;
                    lblDTB.Font = fontBold;
                    lblLXDTB.Font = fontBold;
                    lbl_ToadyZDTB.ForeColor = defaultColor;
                    lbl_LXZDTB.ForeColor = upForeColor;
                    lblDTB.ForeColor = defaultColor;
                    lblLXDTB.ForeColor = defaultColor;
                    break;
                case 3:
                    lbl_ToadyZDTB.Font = fontBold;
                    lbl_LXZDTB.Font = fontBold;
                    lblDTB.Font = fontBigger;
                    lblLXDTB.Font = fontBold;
                    lbl_ToadyZDTB.ForeColor = defaultColor;
                    lbl_LXZDTB.ForeColor = defaultColor;
                    lblDTB.ForeColor = downForeColor;
                    lblLXDTB.ForeColor = defaultColor;
                    break;
                case 4:
                    lbl_ToadyZDTB.Font = fontBold;
                    lbl_LXZDTB.Font = fontBold;
                    lblDTB.Font = fontBold;
                    lblLXDTB.Font = fontBigger;
                    lbl_ToadyZDTB.ForeColor = defaultColor;
                    lbl_LXZDTB.ForeColor = defaultColor;
                    lblDTB.ForeColor = defaultColor;
                    lblLXDTB.ForeColor = downForeColor;
                    break;
            }
        }

        /// <summary>
        /// Empties the queue rows and rebinds them so the grid shows no stale entries for the
        /// previous security.
        /// </summary>
        void ClearDataSoucerForQueue()
		{
            orderList.Clear();
            bindingSource1.DataSource = orderList;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Does nothing when no security is selected. Otherwise it clears the queue, registers the
        /// security with the presenter at price 0 using the trade type of the current list, informs
        /// the web market handler and opens the tab.
        /// </summary>
        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            var rt = LKStockSecurity;
            if (rt == null)
            {
                return;
            }
            ClearDataSoucerForQueue();
            presenter.AddSQorderVolumeList(rt.PrmKey, rt.SecurityId, rt.ExchangeId, GetTradeType(ZDTBType), 0d);
            WebMarketHandler.Instance.ChangeHLXParaV2(rt.SysCode,rt.SecurityName);
            AppendUserTabControl(rt.SecurityName,rt);
        }

        /// <summary>
        /// The first argument becomes the tab caption, and callers pass the security name. Pages
        /// are keyed by PrmKey, so choosing the same security again reselects its existing page
        /// instead of adding a new one.
        /// </summary>
        private void AppendUserTabControl(string sysCode, AppInstrumentData pStock)
        {
            if (userPageDic.ContainsKey(pStock.PrmKey))
            {
                this.userTabControl.SelectedPage = userPageDic[pStock.PrmKey];
            }
            else
            {
                var newPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
                newPage.Caption = sysCode;
                // The tag stores the code and the key joined by '|', for example "X|Y" for SysCode
                // X and PrmKey Y.
                newPage.Tag = pStock.SysCode + "|" + pStock.PrmKey;
                this.userTabControl.Pages.Add(newPage);
                this.userTabControl.SelectedPage = newPage;
                var ttype = GetTradeType(ZDTBType);
                AppCommonPositionData pData = null;
                // A position is looked up only for the Sale trade type (lists 3 and 4). For other
                // types the control receives null.
                if (ttype == HLXTradeType.Sale)
                {
                    pData = this.GetPostion(pStock.SecurityId, pStock.ExchangeId);
                }

                var tmpControl = new HLXSingleTradeControl(pStock, this.presenter, ttype,0,pData);
                // Passes the offline status stored by UpdateOfflineRspData; only controls created
                // after that call receive it.
                tmpControl.AssignOfflineStatus(hlxOfflineStatus);
                tmpControl.HLXCloseEvent += CloseStockPage;
                newPage.Controls.Add(tmpControl);
                userPageDic.Add(pStock.PrmKey, newPage);
            }
            // Runs for both new and reselected pages, so the presenter's queue security always
            // follows the visible tab.
            presenter.SetQueueStock(pStock.PrmKey);
        }

        /// <summary>
        /// Rebuilds the queue list and sends it to the web market handler as "side,volume" pairs
        /// joined by ';'. For example, entries (1,500) and (2,300) produce "1,500;2,300". The
        /// disposed check runs inside the queued delegate because disposal can happen after
        /// queuing.
        /// </summary>
        public void UpdateStockQueue(string name,List<OrdersItemData> orders,int volume)
        {

            this.BeginInvoke(new EventHandler(delegate (object a, EventArgs b)
            {
                if (this.IsDisposed)
                {
                    return;
                }
                orderList.Clear();
                if (orders != null)
                {
                    orderList.AddRange(orders);
                }

                string hls_queueStr = string.Empty;
                foreach (var q in orderList)
                {
                    string subStr = q.side + "," + q.volume;
                    hls_queueStr += subStr + ";";
                }
                if (!string.IsNullOrEmpty(hls_queueStr))
                {
                    // Drops the trailing ';' that the loop always leaves after the last pair.
                    hls_queueStr = hls_queueStr.Substring(0, hls_queueStr.Length - 1);
                }

                // Keeps the text before the first '.' and maps the exchange by substring: "SZSE"
                // gives .SZ, "BSE" gives .BJ, and anything else gives .SH. For example,
                // "000001.SZSE" becomes "000001.SZ".
                var arr = name.Split('.');
                var tmpStr = arr[0];
                if (name.Contains("SZSE"))
                {
                    tmpStr += ".SZ";
                }
                else if (name.Contains("BSE"))
                {
                    tmpStr += ".BJ";
                }
                else
                {
                    tmpStr += ".SH";
                }
                WebMarketHandler.Instance.HLXShowMsgV2(tmpStr, hls_queueStr);
            }));
        }

        /// <summary>
        /// Resets RowIndex and adds one queue row per entry for the presenter's current queue
        /// security. Side is the 1-based position and volume is the source volume divided by 100. A
        /// null lookup leaves the queue unchanged.
        /// </summary>
        private void LoadOrders()
        {
            RowIndex = 0;
            var subs = StockFConceptPresenter.GetStockByName(presenter.GetQueueStock());

            if (subs == null)
            {
                return;
            }
            for (var i = 0; i < subs.Count; i++)
            {
                OrdersItemData hls_queueItem = new OrdersItemData();
                hls_queueItem.side = (i + 1).ToString();
                hls_queueItem.volume = (subs[i].volume / 100).ToString();
                orderList.Add(hls_queueItem);
            }

            bindingSource1.DataSource = orderList;
            bindingSource1.ResetBindings(false);
        }


        /// <summary>
        /// Lists 1 and 2 give NullType and lists 3 and 4 give Sale. Any other value, including 0
        /// before any label is clicked, gives PreSalel.
        /// </summary>
        HLXTradeType GetTradeType(int index)
        {
            switch (index)

            {
                case 1:
                case 2:
                    return HLXTradeType.NullType;
                case 3:
                case 4:
                    return HLXTradeType.Sale;
                default:
                    return HLXTradeType.PreSalel;
            }
        }

        /// <summary>
        /// Turns Enter into a Tab keystroke so focus moves to the next control.
        /// </summary>
        void TabEnter_KeyDown(Object sender,KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Uses only the first selected row. GetDataSourceRowIndex maps the view row to its list
        /// index so that sorting does not pick the wrong item, and a negative index (a non-data
        /// row) does nothing.
        /// </summary>
        void StockPosition_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            var rows = this.gridViewLiveOrder.GetSelectedRows();
            if (rows.Length == 0)
            {
                return;
            }
            var index = rows[0];
            var realIndex = this.gridViewLiveOrder.GetDataSourceRowIndex(index);
            if (realIndex >= 0)
            {
                var sKData = appToraLkInstrumentDataBindingSource[realIndex] as ZDTBCommonItem;
                // The queue is cleared even when the security lookup below fails, leaving an empty
                // queue.
                ClearDataSoucerForQueue();
                if (sKData != null)
                {
                    // The security key is the id and exchange joined by '.', and the presenter
                    // receives the row's price instead of 0.
                    var tmpData = PresenterHelper.FindSecurity(sKData.id + "." + sKData.exId);
                    if (tmpData != null)
                    {
                        lueSecurity.SetupEditValue(tmpData.PrmKey);
                        var pkey = tmpData.PrmKey;
                        presenter.AddSQorderVolumeList(pkey, tmpData.SecurityId, tmpData.ExchangeId, GetTradeType(ZDTBType), sKData.price);
                        WebMarketHandler.Instance.ChangeHLXParaV2(tmpData.SysCode, tmpData.SecurityName);
                        AppendUserTabControl(tmpData.SecurityName, tmpData);
                        return;
                    }
                }
            }
           
        }

        /// <summary>
        /// Direction '0' gives NullType and any other direction gives Sale. The key is the id and
        /// exchange joined by '_', and the order's limit price is passed on. No tab is opened here.
        /// </summary>
        void StockOrder_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            var rows = this.gridView1.GetSelectedRows();
            if (rows.Length == 0)
            {
                return;
            }
            var index = rows[0];
            var realIndex = this.gridView1.GetDataSourceRowIndex(index);
            if (realIndex >= 0)
            {
                var aData = appToraOrderDataBindingSource[realIndex] as AppToraOrderData;
                var tType = aData.Direction == '0' ? HLXTradeType.NullType : HLXTradeType.Sale;
                presenter.AddSQorderVolumeList(aData.SecurityID + "_" + aData.ExchangeIDStr, aData.SecurityID, aData.ExchangeIDStr, tType, (double)aData.LimitPrice);
            }
        }

        /// <summary>
        /// Same as StockOrder_MouseDoubleClick, but it reads from the live HLX order grid and its
        /// binding source.
        /// </summary>
        void StockHLXOrder_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            var rows = this.gridViewOrder.GetSelectedRows();
            if (rows.Length == 0)
            {
                return;
            }
            var index = rows[0];
            var realIndex = this.gridViewOrder.GetDataSourceRowIndex(index);
            if (realIndex >= 0)
            {
                var aData = appToraOrderHLXBindingSource[realIndex] as AppToraOrderData;
                var tType = aData.Direction == '0' ? HLXTradeType.NullType : HLXTradeType.Sale;
                presenter.AddSQorderVolumeList(aData.SecurityID+"_"+aData.ExchangeIDStr, aData.SecurityID, aData.ExchangeIDStr, tType, (double)aData.LimitPrice);
            }
        }

        /// <summary>
        /// Returns the first position matching both the security id and the exchange string, or
        /// null when none does.
        /// </summary>
        AppCommonPositionData GetPostion(string id,string exid)
        {
            return stockPositionSrc.Find(x => x.SecurityID == id && x.ExchangeIdStr == exid);
        }

        /// <summary>
        /// The selection flags of the currently bound rows are captured on the calling thread
        /// before marshalling, keyed by PrimaryKey. Rows seen before keep their checkbox state, and
        /// new rows take the select-all checkbox value.
        /// </summary>
        public void UpdatePosition(List<AppCommonPositionData> pPositionColl)
        {
            var pos = appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>;
            var t_slts = new Dictionary<string, bool>();
            if(pos!=null)
            {
                pos.ForEach(x => t_slts[x.PrimaryKey] = x.IsSelected);
            }
            MethodInvoker mi = new MethodInvoker(() =>
            {
                if (stockPositionSrc.Count > 0)
                {
                    stockPositionSrc.Clear();
                }
                foreach (var item in pPositionColl)
                {
                    // Only positive positions are listed, but IsSelected is still set on every
                    // incoming item, and the stop-profit/loss form receives the full unfiltered
                    // collection.
                    if (item.Position > 0)
                    {
                        this.stockPositionSrc.Add(item);
                    }
                    if(t_slts.ContainsKey(item.PrimaryKey))
                    {
                        item.IsSelected = t_slts[item.PrimaryKey];
                    }
                    else
                    {
                        item.IsSelected = ckePositionSltAll.Checked;
                    }
                }
                this.appCommonPositionDataBindingSource.DataSource = stockPositionSrc;
                this.appCommonPositionDataBindingSource.ResetBindings(false);
            });
            updateGuiByInvoke(mi);
           

            /* 同步更新至止盈止损 */
            this.stopProfitLossdFrm?.UpdateStockPositions(pPositionColl);
        }


        /// <summary>
        /// Orders whose SInfo contains "HLX" feed the order grid and the live-order grid. All other
        /// orders go to ExplainConditonalOrder. A missing name is filled from the security lookup,
        /// or from the security id when the lookup fails.
        /// </summary>
        public void UpdateToraOrder(AppToraOrderData data)
        {
            MethodInvoker mi = new MethodInvoker(delegate ()
            {
                if (data.SInfo != null && data.SInfo.Contains("HLX"))
                {
                    var tInstrument = presenter.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                    if (string.IsNullOrEmpty(data.SecurityName))
                    {
                        if (tInstrument != null)
                        {
                            data.SecurityName = tInstrument.SecurityName;
                        }
                        else
                        {
                            data.SecurityName = data.SecurityID;
                        }
                    }
                    // Upserts by PrmKey, and each rebind uses a fresh list copy of the dictionary
                    // values.
                    orderMapSrc[data.PrmKey] = data;
                    appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
                    appToraOrderDataBindingSource.ResetBindings(false);
                    // Orders with IInfo 1012 leave the live map untouched. Otherwise cancellable
                    // orders are kept or added and all others are removed, so the live grid holds
                    // only orders that can still be cancelled.
                    if (data.IInfo != 1012)
                    {
                        if (data.Cancellable())
                            liveorderMapSrc[data.PrmKey] = data;
                        else
                            liveorderMapSrc.Remove(data.PrmKey);
                    }

                    appToraOrderHLXBindingSource.DataSource = liveorderMapSrc.Values.ToList();
                    appToraOrderHLXBindingSource.ResetBindings(false);
                }
                else
                {
                    /* 在止盈止损单中的不做显示 */
                    ExplainConditonalOrder(data);
                }
            });
            updateGuiByInvoke(mi);

            /* 同步更新至止盈止损 */
            this.stopProfitLossdFrm?.UpdateStockOrder(data);
        }

        /// <summary>
        /// A fill is listed only when an order with the same OrderSysID is already in orderMapSrc,
        /// so fills for unknown orders are not listed. ExplainConditonalTrader runs for every fill
        /// either way.
        /// </summary>
        public void UpdateToraTrade(AppCommonFillData data)
        {
            MethodInvoker mi = new MethodInvoker(delegate ()
            {
                if (string.IsNullOrEmpty(data.SecurityName))
                {
                    var tool = PresenterHelper.FindSecurity(data.SecurityId + "." + data.ExchangeIdStr);
                    if (tool != null)
                    {
                        data.SecurityName = tool.SecurityName;
                    }
                }
                // A linear scan over a copy of the order values, which costs time in proportion to
                // the number of orders on each fill.
                var res = orderMapSrc.Values.ToList().Find(x =>  x.OrderSysID == data.OrderSysId);
                if (res!=null)
                {
                    tradeMapSrc[data.PmKey] = data;
                    appCommonFillDataBindingSource.DataSource = tradeMapSrc.Values.ToList();
                    appCommonFillDataBindingSource.ResetBindings(false);
                }
               

                /* 在止盈止损单中的不做显示 */
                ExplainConditonalTrader(data);
            });
            updateGuiByInvoke(mi);
        }


        /// <summary>
        /// Only conditional orders with cCondOrderFunc '1' are tracked. A delete removes the key
        /// and any other operation upserts it. No control is touched here; the grid is rebuilt
        /// later by UptCondOrderTimer_Tick.
        /// </summary>
        public void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType)
        {

            if (orderData.cCondOrderFunc == '1')
            {
                 
                if(operationType == SKOperationType.SKOperationTypeDelete)
                {
                    condOrderSrc.Remove(orderData.PrmKey);
                }
                else
                {
                    condOrderSrc[orderData.PrmKey] = orderData;
                }
                condOrderChanged = true;
            }
        }


        /// <summary>
        /// Any number of updates between two ticks are folded into a single rebind, and the flag is
        /// reset only after the rebind.
        /// </summary>
        void UptCondOrderTimer_Tick(object sender, EventArgs e)
        {
            if (condOrderChanged)
            {
                CondOderBindingToView();
                condOrderChanged = false;
            }
        }

        /// <summary>
        /// The negated CompareTo sorts by SzCondOrderID in descending order. The grid's top row is
        /// then restored to OrderFocusRowIndex so a refresh keeps the scroll position.
        /// </summary>
        void CondOderBindingToView()
        {
            var datas = condOrderSrc.Values.ToList();
            datas.Sort((x,y)=>
            {
                return -x.SzCondOrderID.CompareTo(y.SzCondOrderID);
            });
            condOrderMlgCtrl.UpdateDataSource(datas, -1, -1);
            condOrderMlgCtrl.gridView1.TopRowIndex = OrderFocusRowIndex;
        }

        /// <summary>
        /// Messages are dropped while the control is hidden. Otherwise the message box is shown on
        /// the UI thread.
        /// </summary>
        public void ShowErrMsg(string errMsg)
        {
            if (!this.Visible)
            {
                return;
            }

            MethodInvoker mi = new MethodInvoker(delegate ()
            {
                MessageBox.Show(errMsg);
            });
            updateGuiByInvoke(mi);
        }
        /// <summary>
        /// Invoke waits until the delegate has run on the UI thread, unlike the BeginInvoke calls
        /// elsewhere. When already on the UI thread the delegate runs directly.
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

        /// <summary>
        /// Updates every open tab whose first control is an HLXSingleTradeControl for the same
        /// security id and exchange. The pattern match skips any page without one. The rights grid
        /// is then rebound from hlxMapStrc.
        /// </summary>
        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data)
        {
            MethodInvoker mi = new MethodInvoker(delegate ()
            {
                foreach (var page in userPageDic.Values) if (page.Controls[0] is HLXSingleTradeControl tab && tab.Security.SecurityId == data.SecurityID && tab.Security.exchangeId == data.ExchangeID) tab.UpdateMaxOrderVolume(data);
                this.appHLXRightBindingSource.DataSource = hlxMapStrc.Values.ToList();
                this.appHLXRightBindingSource.ResetBindings(false);
            });
            updateGuiByInvoke(mi);

            /* 同步更新至止盈止损 */
            this.stopProfitLossdFrm?.UpdateMaxOrderVolume(data);
        }

        /// <summary>
        /// The page is looked up by SecurityId and ExchangeId joined by '.', so only a page
        /// registered under exactly that key is updated. A null argument returns before anything is
        /// queued.
        /// </summary>
        public void UpdateSpecificalSecurity(AppInstrumentData data)
        {
            if (data == null)
            {
                return;
            }
            MethodInvoker mi = new MethodInvoker(delegate ()
            {
                var pkey = data.SecurityId + "." + data.ExchangeId;
                if (userPageDic.ContainsKey(pkey))
                {
                    ((HLXSingleTradeControl)userPageDic[pkey].Controls[0]).UpdateSpecificalSecurity(data);
                }

            });
            updateGuiByInvoke(mi);

        }

        /// <summary>
        /// The status is only stored here; tabs that already exist keep the status they were
        /// created with.
        /// </summary>
        public void UpdateOfflineRspData(HLX_OfflineRspData_Item data)
        {
            hlxOfflineStatus = data;
            
        }
        /// <summary>
        /// Unsubscribes the callback before disposing the presenter. Setting presenter to null also
        /// ends DoUpdateZDTBSource at its next check.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            this.orderMapSrc.Clear();
            this.tradeMapSrc.Clear();
            this.liveorderMapSrc.Clear();
            this.hlxTrade.Clear();
            this.stockPositionSrc.Clear();
            this.hlxMapStrc.Clear();
            this.condOrderSrc.Clear();
            this.appToraLkInstrumentDataBindingSource.DataSource = null;
            this.appStockBingdingSource.DataSource = null;
            this.appHLXRightBindingSource.DataSource = null;
            this.appToraOrderHLXBindingSource.DataSource = null;
            this.appToraOrderDataBindingSource.DataSource = null;
            this.appCommonFillDataBindingSource.DataSource = null;
            this.condOrderMlgCtrl.ClearGui();
            this.condOrderMlgCtrl.StopTimer();
            WebMarketHandler.Instance.DestroyHLXUserControlV2();
            if (presenter != null)
            {
                presenter.hlxCallBackEvent -= HLXRightEventCallBack;
                presenter.Dispose();
                presenter = null;
            }

            
            LoginOut = true;
        }


        /// <summary>
        /// Cancels the selected live HLX order. With no selection nothing happens, so
        /// DoCancelOrder's null message is not reached from this path.
        /// </summary>
        private void repositoryItemButtonEdit2_Click(object sender, EventArgs e)
        {

            AppToraOrderData selOrder = XtraGridHelper.GetSelectedData<AppToraOrderData>(gridViewOrder, appToraOrderHLXBindingSource);
            if (null != selOrder)
            {
                this.DoCancelOrder(selOrder);
            }
        }

        /// <summary>
        /// A null order shows a prompt to select an order first. An order that is no longer
        /// cancellable shows a status message instead of sending a request.
        /// </summary>
        private void DoCancelOrder(AppToraOrderData pOrder)
        {
            if (pOrder == null)
            {
                this.ShowErrMsg("撤单前请先选择一条委托");
                return;
            }

            if (pOrder.Cancellable())
            {
                OrderInsertTemplatePresenter.Default.RequestOrderCancel(pOrder);
            }
            else
            {
                this.ShowErrMsg("该委托当前状态不允许撤单");
            }
        }

        /// <summary>
        /// Setting the display type to System also makes DoUpdateZDTBSource stop at its next check.
        /// </summary>
        private void HLXViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            presenter.Dispose();
            formDispType = FormDisplayType.System;
            this.Hide();

            if (this.HLXUserControl != null)
            {
                WebMarketHandler.Instance.DestroyHLXUserControlV2();
            }
        }

        /// <summary>
        /// Height is 1 when at least one of ZTBRight or DTBRight is held and 2 when neither is. The
        /// confirm dialog is modal, and its result comes back through FrmConfimDelgateHandler.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var pOrder = XtraGridHelper.GetSelectedData<APPHLXData>(gridViewHLX, appHLXRightBindingSource);
            CurrentHLXData = pOrder;
            int height = 0;
            if(CurrentHLXData.ZTBRight || CurrentHLXData.DTBRight)
            {
                height = 1;
            }
            if(!CurrentHLXData.ZTBRight && !CurrentHLXData.DTBRight)
            {
                height = 2;
            }
            var frm = new FastTradeConfimFrm(CurrentHLXData.ZTBRight,CurrentHLXData.DTBRight,height);
            frm.frmNewEvent += FrmConfimDelgateHandler;
            frm.ShowDialog();

        }

        /// <summary>
        /// The presenter call runs on the thread pool so the UI does not block. CurrentHLXData is
        /// read inside the task, so a later selection change before the task runs changes which
        /// investor is used. true calls SignRight(false, false, id) and false calls
        /// UnsignRight(true, true, id).
        /// </summary>
        public void FrmConfimDelgateHandler(bool onOff)
        {
            if (CurrentHLXData == null)
            {
                return;
            }

            Task.Run(() => 
            {
                if (onOff)
                {
                    /* 签约涨停板 */
                    presenter.SignRight(false,false, CurrentHLXData.InverstroId);
                }
                else
                {
                    /* 背书解约火流星权限*/
                    presenter.UnsignRight(true, true, CurrentHLXData.InverstroId);
                }
            });

        }

        /// <summary>
        /// Passes the selected row's current ZTBRight and DTBRight flags to UnsignRight on the
        /// thread pool.
        /// </summary>
        private void repositoryItemButtonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var pOrder = XtraGridHelper.GetSelectedData<APPHLXData>(gridViewHLX, appHLXRightBindingSource);
            CurrentHLXData = pOrder;
            /* 取消解约火流星权限*/
            Task.Run(() => 
            {
                presenter.UnsignRight(CurrentHLXData.ZTBRight, CurrentHLXData.DTBRight, pOrder.InverstroId);
            });
        }
    }
}

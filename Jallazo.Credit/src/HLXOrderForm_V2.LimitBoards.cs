/*
 * Drives the credit trading form's conditional-order grid and its limit-board panels. It colours
 * conditional-order status cells, cancels parent and child conditional orders, and copies
 * signing-right callbacks into both the presenter's data and the current data. A background
 * polling loop reloads four limit-board lists from the presenter every 30 passes, or when QryNow
 * is set. On every pass it refreshes those lists' quote fields from the market cache and rebinds
 * their four binding sources on the UI thread. Grid double-clicks fill the order input from a
 * board row, an order or a trade. Position and order updates rebuild their bound lists and keep
 * each row's IsSelected flag across refreshes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Google.Protobuf;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;

using System.Threading;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>, IViewDisposeGuiDataSource
    {
        #region "HLXForm"

        #region "强制下架的事件"

        /// <summary>
        /// Sets the font colour only in the error-message and trigger-status columns of the
        /// conditional-order grid; every other column and every status character not listed below
        /// keeps the grid's default appearance.
        /// </summary>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        { 
            // The row is always read from condOrderMlgCtrl.gridView1, whatever the sender is, and
            // any row that is not an AppConditionalOrderData leaves the cell unstyled.
            AppConditionalOrderData t_item = this.condOrderMlgCtrl.gridView1.GetRow(e.RowHandle) as AppConditionalOrderData;
            if (t_item == null)
            {
                return;
            }
            string colCaption = e.Column.Caption;
            if (colCaption == "错误信息")
            {
                e.Appearance.ForeColor = System.Drawing.Color.Gold;
                return;
            }
            // Past this point only the trigger-status column is coloured, and the colour comes
            // from a single status character.
            if (colCaption != "触发状态")
            {
                return;
            }
            //上下架的警告信息
            if (t_item.IsSkCond())
            {
                // For rows where IsSkCond holds, the parent's own status is used only once the
                // parent is created. Before that, a child's status is shown instead when a child
                // exists. For example, a parent not yet created whose child has status 'T' is
                // painted DeepSkyBlue.
                char state = t_item.CondStatusEnum;
                if (!t_item.IsCreated())
                {
                    if (t_item.childCondintialOrderData != null)
                    {
                        state = t_item.childCondintialOrderData.CondStatusEnum;
                    }
                       
                }
                #region 不同的颜色设置

                // 'Q' and 'S' end the switch without setting a colour, so they look the same as
                // any unlisted status.
                switch (state)
                {
                    case 'Q':
                    case 'S':
                        break;
                    case 'P':
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        break;
                    case 'R':
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                        break;
                    case 'C':
                        e.Appearance.ForeColor = System.Drawing.Color.Gray;
                        break;
                    case 'T':
                        e.Appearance.ForeColor = System.Drawing.Color.DeepSkyBlue;
                        break;
                    case 'E':
                        e.Appearance.ForeColor = System.Drawing.Color.Gold;
                        break;
                    case '4':
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                        break;
                }
                #endregion

            }
            else //非上下架 条件单
            {

                // Other conditional orders use only their own status, and '#' and '0' share the
                // market-down colour.
                char state =  t_item.CondStatusEnum;
                #region 不同的颜色设置
                switch (state)
                {
                    case '#':
                    case '0':
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                        break;
                    case '1':
                        e.Appearance.ForeColor = System.Drawing.Color.DeepSkyBlue;
                        break;
                    case '2':
                        e.Appearance.ForeColor = System.Drawing.Color.Gold;
                        break;
                    case '3':
                        e.Appearance.ForeColor = System.Drawing.Color.Gray;
                        break;
                    case 'P':
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        break;
                    case '4':
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                        break;
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Chooses, row by row, which button editor the cancel column shows: rows whose
        /// ShouldRemove is true get condOrderCancelBtnEndEdt, and all other rows get
        /// condOrderCancelBtnEdt. Any exception, such as a row that isn't a conditional order, is
        /// swallowed and leaves the editor unchanged.
        /// </summary>
        private void GridViewCondOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        { 
            if (e.Column == this.condOrderCancelCol)
            {
                try
                {
                    AppConditionalOrderData t_item = this.condOrderMlgCtrl.gridView1.GetRow(e.RowHandle) as AppConditionalOrderData;
                    
                    bool t_need_end_edit = t_item.ShouldRemove();
                    if (t_need_end_edit == true)
                    {
                        e.RepositoryItem = this.condOrderCancelBtnEndEdt;
                    }
                    else
                    {
                        e.RepositoryItem = this.condOrderCancelBtnEdt;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Acts on the first selected row handle, not on a row taken from the button event. Any
        /// exception on the way, an empty selection included, is only logged with a fixed message,
        /// and no cancel is sent.
        /// </summary>
        private void CondOrderCancelBtnEdt_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        { 
            //删除条件单
            try
            {
                var rowHandles = this.condOrderMlgCtrl.gridView1.GetSelectedRows();
                int t_selected_index = rowHandles[0];
                AppConditionalOrderData t_selected_item = this.condOrderMlgCtrl.gridView1.GetRow(t_selected_index) as AppConditionalOrderData;
                if (t_selected_item == null)
                {
                    ShowMsgBox("无效的条件单.");
                    return;
                }
                // With a child present, the child is cancelled first and then the parent, and each
                // only if its own CanBeCancel allows it, so two, one or no requests may go out.
                // Without a child, the parent is sent with no CanBeCancel check.
                if (t_selected_item.childCondintialOrderData != null)
                {
                    if (t_selected_item.childCondintialOrderData.CanBeCancel())
                    {
                        presenter.CancelConditionalOrder(t_selected_item.childCondintialOrderData);
                    }
                    //主条件单，需要撤掉他自己
                    if (t_selected_item.CanBeCancel())
                    {
                        presenter.CancelConditionalOrder(t_selected_item);
                    }
                }
                else
                {
                    presenter.CancelConditionalOrder(t_selected_item);
                }
            }
            catch(Exception ex)
            {
                Jallazo.Common.Utility.TraceHelper.Default.Error("条件单撤单异常");
            }
        }


        /// <summary>
        /// Goes through updateGuiByInvoke, so worker threads can raise a message box on the UI
        /// thread.
        /// </summary>
        public void ShowMsgBox(string msg)
        {
            MethodInvoker be = delegate ()
            {
                MessageBox.Show(msg);
            };
            updateGuiByInvoke(be);
        }
        #endregion "强制下架的事件"

        #region 新的火流星中市场推送的事件

        /// <summary>
        /// The disposed check comes before queuing, so no delegate is queued on a disposed control.
        /// The delegate removes the page entry if it exists and then drops the same key from the
        /// presenter's sources.
        /// </summary>
        private void CloseStockPage(string key, string stockId)
        { 
            if (this.IsDisposed)
            {
                return;
            }
            MethodInvoker mi = delegate()
                    {
                        if (this.userPageDic.ContainsKey(key))
                        {
                            this.userPageDic.Remove(key);
                        }
                        this.presenter.DelQStockSrcByPrmkey(key);//证券停牌，把pageDataSource pageValues 里面的对应选项删除了 不然还要查出来的。
                    };
            updateGuiByInvoke(mi);
        }
        //火流星
        private void HLXRightEventCallBack(HLXFastTradeCallBack callBackR)
        { 
            
            // Runs on the UI thread. With no CurrentHLXData, neither the failure message nor any
            // right flag is applied.
            MethodInvoker m = () =>
            {
                if (CurrentHLXData == null)
                {
                    return;
                }
                //如果已经有火流星权限信息页面，则将其关闭
                ShowMessage(callBackR);
                //权限查询/签约/解约
                this.presenter.HLXData.InverstroId = callBackR.InverstorId;
                // The names do not line up one to one: ZDTBFund takes ZTBStatus, DTBFund takes
                // DTBStatus, LXZDTBFund takes LxZDBStatus, LXZDFund takes LxZDStatus and CallFund
                // takes CallStatus.
                this.presenter.HLXData.ZDFund = callBackR.ZDFund;
                this.presenter.HLXData.DTFund = callBackR.DTFund;
                this.presenter.HLXData.ZHSFund = callBackR.ZHSFund;
                this.presenter.HLXData.ZDTBFund = callBackR.ZTBStatus;
                this.presenter.HLXData.DTBFund = callBackR.DTBStatus;
                this.presenter.HLXData.LXZDTBFund = callBackR.LxZDBStatus;
                this.presenter.HLXData.LXZDFund = callBackR.LxZDStatus;
                this.presenter.HLXData.CallFund = callBackR.CallStatus;
                
                // Must come after the assignments above, because AssignHLXData reads
                // presenter.HLXData and not the callback.
                AssignHLXData();
            };
            this.updateGuiByInvoke(m);
        }

        /// <summary>
        /// 把回调写入 presenter.HLXData 的签约状态带到当前火流星数据 (签约/解约对话框读取 ZTBRight、DTBRight)
        /// </summary>
        private void AssignHLXData()
        {
            // Expects CurrentHLXData to be non-null, which its caller checks. The chained
            // assignments set the form's ZTBRight and DTBRight fields and the current data's
            // properties to the same values.
            CurrentHLXData.InverstroId = this.presenter.HLXData.InverstroId;
            CurrentHLXData.ZTBRight = this.ZTBRight = this.presenter.HLXData.ZDTBFund;
            CurrentHLXData.DTBRight = this.DTBRight = this.presenter.HLXData.DTBFund;
        }

        /// <summary>
        /// V2 登录完成后重新加载火流星页面数据
        /// </summary>
        private void InitHLXTrade_V2()
        {
            // InitData is passed directly as the delegate, so the whole reload runs on the UI
            // thread.
            this.updateGuiByInvoke(InitData);
        }

        /// <summary>
        /// Shows a blocking message box only when the flag checked for that event type is false,
        /// and it appends the callback's Message text. A query counts as failed only when ZTBStatus
        /// and CallStatus are both false. Event types not listed show nothing.
        /// </summary>
        private void ShowMessage(HLXFastTradeCallBack callBackR)
        {
            switch (callBackR.EventType)
            { 
                case (int)HLXEventTypeEnum.QueryHLXFund:
                    if (!callBackR.ZTBStatus && !callBackR.CallStatus)
                    {
                        MessageBox.Show("火流星权限查找失败,原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);
                    }
                    break;
                case (int)HLXEventTypeEnum.SignLimitUpRight:
                    if (!callBackR.ZTBStatus)
                    {
                        MessageBox.Show("火流星涨停板签约失败,原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);
                    }
                    break;
                case (int)HLXEventTypeEnum.SignLimitDownRight:
                     if (!callBackR.DTBStatus)
                    {
                        MessageBox.Show("火流星跌停板签约失败,原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);
                    }
                    break;
                case (int)HLXEventTypeEnum.UnSignZTDTRight:
                     if (!callBackR.CallStatus)
                     {
                         MessageBox.Show("火流星涨跌停板解约失败，原因:" + callBackR.Message, "提示", MessageBoxButtons.OK);
                     }
                    break;
            }
        }

        /// <summary>
        /// Sends the sign or unsign request on the thread pool so the UI thread does not wait for
        /// it. Signing passes false, false and unsigning passes true, true, each with the investor
        /// id read from CurrentHLXData when the task runs.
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
                {//签约
                    presenter.SignRight(false, false, CurrentHLXData.InverstroId);
                }
                else
                {//解约

                    presenter.UnsignRight(true, true, CurrentHLXData.InverstroId);
                } 
            });
        }

        #endregion "新的火流星中市场推送的事件"

        #region "获取3个太空包来更新界面上的显示" 

        /// <summary>
        /// Polling loop that blocks with Thread.Sleep and returns only when the display type is
        /// TabPageHost3, the control is disposed or the presenter is null, so it has to run off the
        /// UI thread. Every pass refreshes quotes and rebinds all four boards. The lists themselves
        /// are reloaded only on the 30th pass or when QryNow is set. Traced from start: passes 1 to
        /// 29 skip the reload, and pass 30 comes after 29 sleeps of 2000 ms, about 58 s, and resets
        /// count to 0.
        /// </summary>
        private void DoUpdateZDTBSource()
        { 
            int count = 0;
            while (true)
            {
                if (formDispType == FormDisplayType.TabPageHost3 || this.IsDisposed || presenter == null)
                {
                    break;
                }
                count++;
                bool t_update_data = false;
                // Clearing QryNow here makes a requested reload happen once, and resetting count
                // restarts the 30-pass period from that reload.
                if (count == 30 || QryNow == true)
                {
                    count = 0;
                    QryNow = false;
                    t_update_data = true; 
                }
                // An exception in one fetch skips the later fetches for this pass only. It is
                // swallowed, and the loop sleeps and tries again.
                try
                {
                    GetZTBFund(t_update_data);
                    GetDTBFund(t_update_data);
                    //获取强势股的涨停板 跌停板
                    GetLXZTBFund(t_update_data);
                    GetLXDTBFund(t_update_data);
                }
                catch(Exception ex)
                { 
                }
                Thread.Sleep(2000);
            }
        }

        /// <summary>
        /// On reload, wraps each presenter item in a new APPZDTBCommonItem in reverse order, so [A,
        /// B, C] becomes [C, B, A]. A null result keeps the previous list. Quotes are refreshed and
        /// the grid rebound whether or not a reload happened.
        /// </summary>
        private void GetZTBFund(bool UptData)
        {
            if (UptData)
            { 
                var t_lst_ztb_list = this.presenter.GetTodayZDTBList((int)ZDTBTypeEnum.ZTB);
                if (t_lst_ztb_list != null)
                {
                    var t_new_list = new List<APPZDTBCommonItem>();
                    for (int i = t_lst_ztb_list.Count - 1; i >= 0; i--)
                    {
                        APPZDTBCommonItem t_item = new APPZDTBCommonItem(t_lst_ztb_list[i]);
                        t_new_list.Add(t_item);
                    }
                    // The bound list is replaced on the UI thread so the grid never sees it half
                    // filled.
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        this.TodayZTBStockListSrcV2.Clear();
                        this.TodayZTBStockListSrcV2.AddRange(t_new_list);
                    });
                }
            }
            DoReshSTKMarketData((int)AppZDTBEnum.ZTB);
            UpdateZDTBStockList((int)AppZDTBEnum.ZTB);
        }

        /// <summary>
        /// Same steps as GetZTBFund, but for today's falling-limit list, with its own source list
        /// and binding source.
        /// </summary>
        private void GetDTBFund(bool UptData)
        {
            if (UptData)
            {
                var t_lst_ztb_list = this.presenter.GetTodayZDTBList((int)ZDTBTypeEnum.DTB);
                if (t_lst_ztb_list != null)
                {
                    var t_new_list = new List<APPZDTBCommonItem>();
                    for (int i = t_lst_ztb_list.Count - 1; i >= 0; i--)
                    {
                        APPZDTBCommonItem t_item = new APPZDTBCommonItem(t_lst_ztb_list[i]);
                        t_new_list.Add(t_item);
                    }
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        this.TodayDTBStockListSrcV2.Clear();
                        this.TodayDTBStockListSrcV2.AddRange(t_new_list);
                    });
                }
            }
            DoReshSTKMarketData((int)AppZDTBEnum.DTB);
            UpdateZDTBStockList((int)AppZDTBEnum.DTB);
        }

        /// <summary>
        /// Same steps for the LX rising-limit list, which the presenter returns from GetLXZDTBList
        /// instead of GetTodayZDTBList.
        /// </summary>
        private void GetLXZTBFund(bool UptData)
        {
            if (UptData)
            {
                var t_lst_lx_ztb = this.presenter.GetLXZDTBList((int)ZDTBTypeEnum.ZTB);
                if (t_lst_lx_ztb != null)
                {
                    var t_new_list = new List<APPZDTBCommonItem>();
                    for (int i = t_lst_lx_ztb.Count - 1; i >= 0; i--)
                    {
                        APPZDTBCommonItem t_item = new APPZDTBCommonItem(t_lst_lx_ztb[i]);
                        t_new_list.Add(t_item);
                    }
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        this.LXZTBStockListSrcV2.Clear();
                        this.LXZTBStockListSrcV2.AddRange(t_new_list);
                    });
                }
            }
            DoReshSTKMarketData((int)AppZDTBEnum.LXZTB);
            UpdateZDTBStockList((int)AppZDTBEnum.LXZTB);
        }

        /// <summary>
        /// Same steps for the LX falling-limit list, and the last of the four fetches on each
        /// polling pass.
        /// </summary>
        private void GetLXDTBFund(bool UptData)
        {
            if (UptData)
            {
                var t_lst_lx_dtb = this.presenter.GetLXZDTBList((int)ZDTBTypeEnum.DTB);
                if (t_lst_lx_dtb != null)
                {
                    var t_new_list = new List<APPZDTBCommonItem>();
                    for (int i = t_lst_lx_dtb.Count - 1; i >= 0; i--)
                    {
                        APPZDTBCommonItem t_item = new APPZDTBCommonItem(t_lst_lx_dtb[i]);
                        t_new_list.Add(t_item);
                    }
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        this.LXDTBStockListSrcV2.Clear();
                        this.LXDTBStockListSrcV2.AddRange(t_new_list);
                    });
                }
            }
            DoReshSTKMarketData((int)AppZDTBEnum.LXDTB);
            UpdateZDTBStockList((int)AppZDTBEnum.LXDTB);
        }

        /// <summary>
        /// Updates, in place, the same item objects that are bound to the grid, and it runs on the
        /// polling thread. An unknown type selects no list and does nothing. Items with no cached
        /// quote keep their previous values.
        /// </summary>
        private void DoReshSTKMarketData(int type)
        { 
            List<APPZDTBCommonItem> t_lst = null;
            switch (type)
            { 
                case (int)AppZDTBEnum.ZTB:
                    t_lst = this.TodayZTBStockListSrcV2; 
                    break;
                case (int)AppZDTBEnum.LXZTB:
                    t_lst = this.LXZTBStockListSrcV2;
                    break;
                case (int)AppZDTBEnum.DTB:
                    t_lst = this.TodayDTBStockListSrcV2;
                    break;
                case (int)AppZDTBEnum.LXDTB:
                    t_lst = this.LXDTBStockListSrcV2;
                    break;
            }
            if (t_lst != null)
            {
                for (int i = t_lst.Count - 1; i >= 0; i--)
                {
                    string t_key = t_lst[i].id + "." + t_lst[i].exId;
                    AppMarketData t_cache = PresenterHelper.FindCacheMarket(t_lst[i].id, t_lst[i].exId, true);
                    if (t_cache != null)
                    {
                        t_lst[i].bidPrice = t_cache.BidPrice1;
                        // Volumes are narrowed to int when copied into the item.
                        t_lst[i].bidVolume = (int)t_cache.BidVolume1;
                        t_lst[i].askPrice = t_cache.AskPrice1;
                        t_lst[i].askVolume = (int)t_cache.AskVolume1;
                        t_lst[i].volume = (int)t_cache.Volume;
                        t_lst[i].amount = t_cache.TurnOverStr;
                        t_lst[i].price = t_cache.LastPrice;
                        // The "P" format multiplies by 100 and uses the current culture, so 0.1
                        // becomes "10.00%" under en-US. The raw ratio is kept alongside it in
                        // DPriceUpDownPercent.
                        string t_rate = t_cache.PriceUpDownPercent.ToString("P");
                        t_lst[i].PriceUpDownPercent = t_rate;
                        t_lst[i].DPriceUpDownPercent = t_cache.PriceUpDownPercent;
                    }
                }
            }
        }


        /// <summary>
        /// Each board type has its own binding source, but all four swaps take the lock on the
        /// first binding source. ResetBindings(false) refreshes values without re-reading the
        /// schema. The disposed check runs before BeginInvoke, because queuing on a disposed
        /// control throws.
        /// </summary>
        private void UpdateZDTBStockList(int type)
        {
            if (this.IsDisposed)
            {
                return;
            }
            this.BeginInvoke(new EventHandler((sender, evt) =>
            {
                lock (this.appToraLkInstrumentDataBindingSource)
                {
                    switch (type)
                    {
                        case (int)AppZDTBEnum.ZTB:
                            this.appToraLkInstrumentDataBindingSource.DataSource = this.TodayZTBStockListSrcV2; 
                            this.appToraLkInstrumentDataBindingSource.ResetBindings(false);
                            break;
                        case (int)AppZDTBEnum.LXZTB:
                            this.appToraLkInstrumentDataBindingSource2.DataSource = this.LXZTBStockListSrcV2; 
                            this.appToraLkInstrumentDataBindingSource2.ResetBindings(false);
                            break;
                        case (int)AppZDTBEnum.DTB:
                            this.appToraLkInstrumentDataBindingSource3.DataSource = this.TodayDTBStockListSrcV2; 
                            this.appToraLkInstrumentDataBindingSource3.ResetBindings(false);
                            break;
                        case (int)AppZDTBEnum.LXDTB:
                            this.appToraLkInstrumentDataBindingSource4.DataSource = this.LXDTBStockListSrcV2;
                            this.appToraLkInstrumentDataBindingSource4.ResetBindings(false);
                            break;
                    } 
                }
            } ));
        }

        #endregion "获取3个太空包来更新界面上的显示"

        #region "涨停日常板和跌停板常板的行情订阅"

        /// <summary>
        /// Builds each key by appending the suffix straight after the id with no separator, so id
        /// "600000" with suffix "_Z" gives "600000_Z". An existing key keeps its first item, later
        /// duplicates are ignored, and the whole pass holds LockObj.
        /// </summary>
        private void AppendZDTCoommonItemToKey(List<ZDTBCommonItem> item, string key)
        { 
            lock(LockObj)
            {
                for(int i=0;i<item.Count;i++)
                {
                    string t_key = item[i].id + key;
                    if(!this.AllStockListSrc_Key.ContainsKey(t_key))
                    {
                        this.AllStockListSrc_Key.Add(t_key, item[i]);
                    }
                }
            }
        }
        #endregion "涨停日常板和跌停板常板的行情订阅"

        /// <summary>
        /// 证券档案，发生变更时，触发的方法。
        /// </summary>
        public void ReloadInstrumentData()
        {
            // Security-master changes are handled through the same reload path as ReLoadSecurity.
            this.ReLoadSecurity();
        }
        private void ReLoadSecurity()
        {
            // LoadSecurity is called inside the queued delegate, so the load itself runs on the UI
            // thread, and this method returns before it finishes.
            MethodInvoker mvk = delegate
            {
                creditOrderInputVw.UpdateSecuritySrc(this.presenter.LoadSecurity());
            };
            this.BeginInvoke(mvk);
        }
        #endregion "HLXForm"

         
        /// <summary>
        /// TAB 页面切换时，进行刷新，确保呈现的是当前的选项
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void LBL_ZTBClick(object obj, EventArgs e)
        { 
            // The label's Tag must hold an integer string equal to an AppZDTBEnum value, otherwise
            // int.Parse throws inside the queued delegate. The chosen board is rebound, ZDTBType
            // is stored, the direction is set to buy for the two rising boards and to sell for the
            // other two, and colZHSRate is shown only for the two LX boards.
            this.BeginInvoke(new EventHandler((sender, evt) =>
            {
                var t_ztbType = int.Parse(((System.Windows.Forms.Label)obj).Tag.ToString());
                this.UpdateZDTBStockList(t_ztbType);
                ZDTBType = t_ztbType;
                //正常的模式下
                if (t_ztbType == (int)AppZDTBEnum.ZTB || t_ztbType == (int)AppZDTBEnum.LXZTB)
                {
                    this.CurrentZDTBType = (int)SecurityDirectionEnum.Buy;
                }
                else
                {
                    this.CurrentZDTBType = (int)SecurityDirectionEnum.Sell;
                }
                if (t_ztbType == (int)AppZDTBEnum.LXZTB || t_ztbType == (int)AppZDTBEnum.LXDTB)
                {
                    
                    this.colZHSRate.Visible = true;                    
                }
                else
                {
                    this.colZHSRate.Visible = false;
                }
            })); 
        }

        #region "火流星队列"

        /// <summary>
        /// Empties the queue list and rebinds it, so the grid goes blank before a new queue request
        /// is made.
        /// </summary>
        private void ClearDataSoucerForQueue()
        {
            this.orderList.Clear();
            this.bindingSource1.DataSource = this.orderList;
            this.bindingSource1.ResetBindings(false);
        }

        //新增加的火流星队列的数据源
        public void AssignOfflineStatus()
        {
            // A null status hides both layout items at once, on the calling thread. Any other
            // status is applied later through BeginInvoke.
            if (this.hlxOfflineStatus == null)
            {
                this.lciFree.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lcRgFee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return;
            }
            MethodInvoker delHLXOffline = delegate ()
            { 
                // An isOffline value of "Y" shows the fee notice. The fee radio group is filled
                // and shown only when fee has more than one entry, so with exactly one entry the
                // notice appears and lcRgFee keeps its current visibility.
                if (this.hlxOfflineStatus.isOffline == "Y")
                {
                    this.lciFree.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lblFee.Text = "本订单将按照合同约定的3%标准收取佣金，请确保您的账户内资金充足; 在按合同约定的条款成交后，您还需支付成交金额的2%作为技术服务费。本订单信息技术服务费支付方式: ";
                    if (this.hlxOfflineStatus.fee != null && this.hlxOfflineStatus.fee.Count > 1)
                    {
                        this.rgFee.Properties.BeginUpdate();
                        this.rgFee.Properties.Items.Clear();
                        // Items are added with a null value and only the unit description as text,
                        // so a choice can be told apart only by its index. Index 0 is then
                        // selected.
                        this.hlxOfflineStatus.fee.ForEach(x =>
                        {
                            this.rgFee.Properties.Items.Add(
                            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, x.unitDesc));
                             
                        });
                        this.rgFee.Properties.EndUpdate();
                        this.rgFee.SelectedIndex = 0;
                        this.lcRgFee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }
                else
                {
                    this.lciFree.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lcRgFee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            };
            this.BeginInvoke(delHLXOffline);
        }

        /// <summary>
        /// Replaces the queue list with the given orders (none when orders is null) on the UI
        /// thread. It then joins each entry as "side,volume" with ";" between entries and sends the
        /// result, with a suffixed security id, to WebMarketHandler. Two orders (1, 5) and (2, 3)
        /// give "1,5;2,3".
        /// </summary>
        public void UpdateStockQueue(string name, List<OrdersItemData> orders, int volume)
        { 
            this.BeginInvoke(new EventHandler((sender, evt) =>
            {
                if (this.IsDisposed)
                {
                    return;
                }
                this.orderList.Clear();
                if (orders != null)
                {
                    this.orderList.AddRange(orders);
                }

                string t_cand_list = string.Empty;

                foreach(var i in  orderList)
                {
                    var t_vari_pair = i.side + "," + i.volume;
                    t_cand_list += t_vari_pair + ";";                    
                }
                if(!string.IsNullOrEmpty(t_cand_list))
                {
                    // Drops the trailing ";" left by the loop. When there are no orders, the
                    // string stays empty.
                    t_cand_list = t_cand_list.Substring(0, t_cand_list.Length - 1);
                }
                // Takes the text before the first '.' and adds a suffix by exchange substring.
                // "X.SZSE" gives "X.SZ", a name containing "BSE" gives "X.BJ", and any other name
                // falls back to "X.SH". SZSE is checked first.
                string t_sec_id = name.Split(new char[] { '.' })[0];
                if (name.Contains("SZSE"))
                {
                    t_sec_id += ".SZ";
                }
                else if(name.Contains("BSE"))
                {
                    t_sec_id += ".BJ";
                }
                else
                {
                    t_sec_id += ".SH";
                } 
                WebMarketHandler.Instance.HLXShowMsg(t_sec_id, t_cand_list, true);
            }));
        }

        /// <summary>
        /// 加载ORDER_LIST 的数据
        /// </summary>
        private void LoadOrders()
        {
            // Resets RowIndex, then appends one queue row for each entry found for the presenter's
            // queue stock, without clearing orderList first. Side is the 1-based position, and
            // volume uses integer division by 100, so 1250 becomes "12". A null lookup leaves the
            // list untouched.
            this.RowIndex = 0;
            var t_lst_test = StockFConceptPresenter.GetStockByName(presenter.GetQueueStock());
            if (t_lst_test == null)
            {
                return;
            }
            for (int i = 0; i < t_lst_test.Count; i++)
            {
                OrdersItemData t_item = new OrdersItemData();
                t_item.side = (i+1).ToString();
                t_item.volume = (t_lst_test[i].volume / 100).ToString();
                this.orderList.Add(t_item);
            }
            this.bindingSource1.DataSource = this.orderList;
            this.bindingSource1.ResetBindings(false);
        }


        /// <summary>
        /// Both rising boards map to LimitUpYes and both falling boards to LimitDownYes. Any other
        /// index gives Normal.
        /// </summary>
        private HLXTradeType GetTradeType(int index)
        {
            switch (index)
            {
                case (int)AppZDTBEnum.ZTB:
                case (int)AppZDTBEnum.LXZTB:
                     return HLXTradeType.LimitUpYes;
                case (int)AppZDTBEnum.DTB:
                case (int)AppZDTBEnum.LXDTB:
                    return HLXTradeType.LimitDownYes;
                default:
                    return HLXTradeType.Normal;
            }
        }
         

        private void TabEnter_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter sends a Tab keystroke, which moves focus to the next control in tab
            // order.
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }
        #endregion "火流星队列"

        #region "火流星相关的界面事件处理" 

        #region "监视区-标的监视器双击事件的处理"

        /// <summary>
        /// THIS.TRADE_HLX_STK_MLG_CTRL -- TODAYZTB/LXZTB GENERAL
        /// 双击之后进行买入，数据好渲染
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StockPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Uses the first selected row. GetDataSourceRowIndex turns the row handle into an
            // index into the underlying list, which stays correct when the view is sorted or
            // filtered. The row is always read from appToraLkInstrumentDataBindingSource,
            // whichever board ZDTBType names.
            if (this.gridViewSTKDT1.SelectedRowsCount <= 0)
            {
                return;
            }
            int rowHandle = this.gridViewSTKDT1.GetSelectedRows()[0];
            int t_rowIndex = this.gridViewSTKDT1.GetDataSourceRowIndex(rowHandle);
            if (t_rowIndex >= 0)
            {
                ZDTBCommonItem tData = appToraLkInstrumentDataBindingSource[t_rowIndex] as ZDTBCommonItem;
                // The queue grid is cleared as soon as a valid row index is found, before the item
                // or its security is checked.
                this.ClearDataSoucerForQueue();
                if (tData != null)
                {
                    AppInstrumentData data = PresenterHelper.FindSecurity(tData.id + "." + tData.exId);
                    if (data != null)
                    {
                        string prmkey = data.PrmKey;
                        // The trade type comes from the board type last chosen through
                        // LBL_ZTBClick, and the price comes from the board item's refreshed last
                        // price.
                        presenter.AddSQorderVolumeList(prmkey, data.SecurityId, data.ExchangeId, GetTradeType(this.ZDTBType), tData.price);
                        WebMarketHandler.Instance.ChangeHLXPara(data.SysCode, data.SecurityName, true); 
                    }
                }
            }
        }

        /// <summary>
        /// THIS.TRADE_ORDR_LIST_CTRL -- ALLORDERS/HLXORDERS
        /// 委托的标的双击了
        /// </summary>
        private void StockOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Fills the order input from the double-clicked order. Only direction '0' (buy) and
            // '1' (sell) are handled, and any other direction returns before the input changes.
            // Nothing is filled when the credit security lookup fails.
            if (this.gridView1.SelectedRowsCount <= 0)
            {
                return;
            }
            int rowHandle = this.gridView1.GetSelectedRows()[0];
            int t_rowIndex = this.gridView1.GetDataSourceRowIndex(rowHandle);
            if (t_rowIndex >= 0)
            {
                AppCreditOrderData t_data = appToraOrderDataBindingSource[t_rowIndex] as AppCreditOrderData;
                if (t_data != null)
                {
                    TTORATstpDirectionType dire = TTORATstpDirectionType.NULL;
                    if (t_data.Direction == '0')
                    {
                        dire = TTORATstpDirectionType.TORA_TSTP_D_Buy;
                    }
                    else if (t_data.Direction == '1')
                    {
                        dire = TTORATstpDirectionType.TORA_TSTP_D_Sell;
                    }
                    if (dire == TTORATstpDirectionType.NULL)
                    {
                        return;
                    }
                    this.DoSwitchDirection(dire); 
                    AppCreditSecurityData data = PresenterHelper.FindCreditSecurity(t_data.SecurityID + "."+t_data.ExchangeIDStr);
                    // Starts from the order's own price, which is kept only when the order's price
                    // type is '2' or no cached quote exists.
                    double t_update_price = t_data.Price;
                    if (data != null)
                    {
                        creditOrderInputVw.UpdateSecurity(data.PrmKey, data);
                        creditOrderInputVw.UpdateInvestorAndShareholder(t_data.InvestorID, t_data.ShareholderID);
                        creditOrderInputVw.UpdateMaxVolume(t_data.VolumeTotalOriginal, dire);
                        creditOrderInputVw.UpdateVolume(t_data.VolumeTotalOriginal.ToString());
                        
                        this.monitorSecurity = data;
                        this.UpdatePriceTick();
                        AppMarketData market = PresenterHelper.FindCacheMarket(t_data.SecurityID, t_data.ExchangeIDStr, true);
                        if (market != null)
                        {
                            // Any other price type is replaced by the cached limit price for its
                            // side. A buy order at 10.00 whose upper limit price is 11.00 puts
                            // 11.00 into the price box, and a sell order takes the lower limit
                            // price.
                            if (t_data.OrderPriceType != '2')
                            {
                                if (t_data.Direction == '0')
                                {
                                    t_update_price = market.UpperLmtPrice;
                                }
                                else
                                { 
                                    t_update_price = market.LowerLmtPrice;
                                }
                            }
                            this.UpdatePriceInput(market, t_update_price);
                            this.monitorMarket = market;
                            this.monitorMarket.ExchangeChar = data.ExchangeID;
                        }
                        else
                        {
                            // Without a cached quote, a bare AppMarketData carrying only the ids
                            // takes its place, so monitorMarket is never left null. UpdateMarket
                            // still receives the null quote.
                            this.monitorMarket = new AppMarketData();
                            this.monitorMarket.SecurityId = data.SecurityID;
                            this.monitorMarket.ExchangeId = data.ExchangeIDStr;
                            this.monitorMarket.ExchangeChar = data.ExchangeID;
                        }
                        this.isLimitPriceTypeChanaged = true;
                        this.IsGetLastPrice = false;
                        UpdateMarket(market);
                    }
                }
            }
        }

        /// <summary>
        /// THIS.TRADE_TRADE_LST_G -- ALLTRADES/HLXTRADES
        /// 成交的标的双击了  
        /// </summary>
        private void GridTrade_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Like the other double-click handlers, this one checks that a row is selected
            // before indexing.
            if (this.gridViewTrade.SelectedRowsCount > 0)
            {
                // Same fill-in as the order double-click, but volume comes from the traded volume,
                // and the price box always takes the trade price with no limit-price substitution.
                int rowHandle = this.gridViewTrade.GetSelectedRows()[0];
                int t_rowIndex = this.gridViewTrade.GetDataSourceRowIndex(rowHandle);
                if (t_rowIndex >= 0)
                {
                    AppCreditTradeData t_data = appCommonFillDataBindingSource[t_rowIndex] as AppCreditTradeData;
                    if (t_data != null)
                    {
                        TTORATstpDirectionType dire = TTORATstpDirectionType.NULL;
                        if (t_data.Direction == '0')
                        {
                            dire = TTORATstpDirectionType.TORA_TSTP_D_Buy;
                        }
                        else if (t_data.Direction == '1')
                        {
                            dire = TTORATstpDirectionType.TORA_TSTP_D_Sell;
                        }
                        if (dire == TTORATstpDirectionType.NULL)
                        {
                            return;
                        }
                        this.DoSwitchDirection(dire);  
                        AppCreditSecurityData data = PresenterHelper.FindCreditSecurity(t_data.SecurityID + "." +t_data.ExchangeIDStr);
                        if (data != null)
                        {
                            creditOrderInputVw.UpdateSecurity(data.PrmKey, data);
                            creditOrderInputVw.UpdateInvestorAndShareholder(t_data.InvestorID, t_data.ShareholderID);
                            creditOrderInputVw.UpdateMaxVolume(t_data.Volume, dire);
                            creditOrderInputVw.UpdateVolume(t_data.Volume.ToString());
                            this.monitorSecurity = data;
                            this.UpdatePriceTick();
                            AppMarketData market = PresenterHelper.FindCacheMarket(t_data.SecurityID, t_data.ExchangeIDStr, true); 

                            if (market != null)
                            {
                                this.UpdatePriceInput(market, t_data.Price);
                                this.monitorMarket = market;
                                this.monitorMarket.ExchangeChar = data.ExchangeID;
                                
                            }
                            else
                            {
                                this.monitorMarket = new AppMarketData();
                                this.monitorMarket.SecurityId = data.SecurityID;
                                this.monitorMarket.ExchangeId = data.ExchangeIDStr;
                                this.monitorMarket.ExchangeChar = data.ExchangeID;
                            }
                            this.isLimitPriceTypeChanaged = true;
                            this.IsGetLastPrice = false;
                            UpdateMarket(market);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// THIS.TRADE_HLX_STK_HLX_ORDER_G_CTRL --- HLXORDERQUEUE
        /// </summary>
        private void StockHLXOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        #endregion "监视区-标的监视器双击事件的处理" 

        /// <summary>
        /// Returns the first position whose SecurityID and ExchangeIDStr both match, or null when
        /// none does.
        /// </summary>
        private AppCreditPositionData GetPostion(string id, string exid)
        {
            return this.stockPositionSrc.Find(x => x.SecurityID == id && x.ExchangeIDStr == exid); 
        }

        public  void UpdatePosition(List<AppCreditPositionData> pPositionColl)
        {
            #region "获取选中的ID清单"
            // The IsSelected snapshot is taken on the calling thread, before the UI delegate runs,
            // and is keyed by PrimaryKey. With no bound list, the snapshot is empty and every row
            // gets the default.
            var root_lst = this.appCommonPositionDataBindingSource.DataSource as List<AppCreditPositionData>;
            var t_slts = new Dictionary<string, bool>();
            if (root_lst == null)
            {
            }
            else
            {
                root_lst.ForEach(x => { t_slts[x.PrimaryKey] = x.IsSelected; });
            }
            #endregion "获取选中的ID清单"

            // Rebuilds the bound list with only the positions whose CurrentPosition is above zero.
            // Each incoming item gets its earlier IsSelected back, and a new key takes
            // is_post_AllSelected. For example, if A was selected and B was not, and A=100, B=0
            // and C=200 arrive with the default false, the grid shows A selected and C unselected,
            // and B is dropped.
            MethodInvoker mvk = delegate ()
            {
                if (this.stockPositionSrc.Count > 0)
                { 
                    this.stockPositionSrc.Clear();//持仓开空或者卖空 反而应该要添加新的数据
                }

                foreach (var item in pPositionColl)
                {
                    if (item.CurrentPosition > 0)
                    {
                        this.stockPositionSrc.Add(item);

                    }
                    //在重现设置记忆
                    if (t_slts.ContainsKey(item.PrimaryKey))
                    {
                        item.IsSelected = t_slts[item.PrimaryKey];
                    }
                    else
                    {
                        item.IsSelected = this.is_post_AllSelected;
                    }
                }
                this.appCommonPositionDataBindingSource.DataSource = this.stockPositionSrc;
                this.appCommonPositionDataBindingSource.ResetBindings(false);
            };
            this.updateGuiByInvoke(mvk);
            // The conditional-case form gets the full, unfiltered collection, zero positions
            // included. The call is made right away, so it may run before the UI delegate has
            // rebuilt the grid.
            this.conditionalCaseForm?.UpdateCreditPositions(pPositionColl);
        }

        public void UpdateCreditOrder(AppCreditOrderData data)
        {
            // Fills a missing name from the security lookup, falling back to SecurityID. The order
            // is stored only when HLX-only mode is off or SInfo contains "HLX". The map is keyed
            // by PrmKey, so a later update replaces the earlier row, and the binding source gets a
            // fresh list copy on every call.
            MethodInvoker mvk = delegate ()
            {
                //处理错单的需要填充名称不一样的地方      
                AppCreditSecurityData secri = this.presenter.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                if (string.IsNullOrEmpty(data.SecurityName))
                {
                    if (secri != null)
                    {
                        data.SecurityName = secri.SecurityName;
                    }
                    else
                    {
                        data.SecurityName = data.SecurityID;
                    }
                }
                if ((presenter.Is_showHlxOrdersOnly && data.SInfo != null && data.SInfo.Contains("HLX"))
                    || !presenter.Is_showHlxOrdersOnly)
                {
                    this.orderMapSrc[data.PrmKey] = data;
                    this.appToraOrderDataBindingSource.DataSource = this.orderMapSrc.Values.ToList();
                    this.appToraOrderDataBindingSource.ResetBindings(false);
                }
                if (data.SInfo != null && data.SInfo.Contains("HLX"))
                {
                    #region "HLXORDERQUEUE处理"
                    // A cancellable "HLX" order keeps the IsSelected it had in the live map. A new
                    // one takes the default chosen by liveOrder_SelectedType, and a value not
                    // listed in the switch leaves IsSelected as it arrived. An order that can no
                    // longer be cancelled is removed from the live queue.
                    if (data.Cancellable())
                    {
                        if (liveorderMapSrc.TryGetValue(data.PrmKey, out var lastdata))
                        {
                            data.IsSelected = lastdata.IsSelected;
                        }
                        else
                        {
                            switch (this.liveOrder_SelectedType)
                            {
                                case "all":
                                    data.IsSelected = true;
                                    break;
                                // Under "part", only orders whose UserProductInfo exactly equals
                                // the fixed product string in the code start selected.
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
                        this.liveorderMapSrc[data.PrmKey] = data;
                    }
                    else
                    {
                        this.liveorderMapSrc.Remove(data.PrmKey);
                    }
                    this.appToraOrderHLXBindingSource.DataSource = this.liveorderMapSrc.Values.ToList();
                    this.appToraOrderHLXBindingSource.ResetBindings(false);
                    #endregion "HLXORDERQUEUE处理"
                } 
                ExplainConditonalOrder(data);
            };
            this.updateGuiByInvoke(mvk);
            // The conditional-case form is told straight away, on the calling thread, and does not
            // wait for the queued grid update.
            this.conditionalCaseForm?.UpdateCreditOrder(data);
        }
        #endregion "火流星相关的界面事件处理"
    } 
}

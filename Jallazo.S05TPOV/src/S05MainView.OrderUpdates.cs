/*
 * Keeps an algorithmic-order screen in step with order, child-order and fill updates, and drives
 * its buttons. Update methods may be called from other threads, so each one hands its work to the
 * UI thread with BeginInvoke and edits the shared dictionaries mCombOrderSrc, mToraOrderSrc,
 * mToraLiveOrderSrc and mToraTradeSrc there. Single-item updates only set the isComberChanged,
 * isOrderChanged or isTradeChanged flag, and the background loops UpdateUpdateCombOrder,
 * UpdateStkOrder and UpdateStkTrade rebind the grids when they see that flag. Bulk loads and the
 * "All" actions run on worker tasks and use Invoke whenever they need grid data or a dialog. The
 * chosen order, mInterestedOrder, decides what the embedded market control shows and which volume
 * updates are passed on.
 */
using DevExpress.XtraEditors;
using Google.Protobuf;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
    public partial class S05MainView : XtraUserControl, IS05View<S05Presenter>
    {
        /// <summary>
        /// Appends a row to lv_Message with the current time as HH:mm:ss, a label for the workflow
        /// step and the message, then switches the tab panel to the error page. Types not in the
        /// switch get an empty label.
        /// </summary>
        public void ShowToast(AppWorkingFlowType type, string msg)
        {
            // BeginInvoke lets this be called from any thread; the row is added later, on the UI
            // thread.
            this.BeginInvoke(new EventHandler((e, s) => {


                string WorkflowStr = "";
                switch (type)
                {

                    case AppWorkingFlowType.S05_Start:
                        WorkflowStr = "添加算法策略";
                        break;
                    case AppWorkingFlowType.S05_End:
                        WorkflowStr = "删除算法策略";
                        break;
                    case AppWorkingFlowType.S05_Run:
                        WorkflowStr = "运行算法策略";
                        break;
                    case AppWorkingFlowType.S05_Stop:
                        WorkflowStr = "暂停算法策略";
                        break;


                }

                var item = new ListViewItem(DateTime.Now.ToString("HH:mm:ss"));
                item.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                item.SubItems.Add(WorkflowStr);
                item.SubItems.Add(msg);
                lv_Message.Items.Add(item);

                tradeTabPanel.SelectedPage = s5StkErroPage;

            }));
        }

        private void Btn_NewVWAP_MouseClick(object sender, MouseEventArgs e)
        {
            var form = new S05NewCombOrderForm(presenter, SKOperationType.Add, null, (int)AlgoType.ALGO_VWAP);
            form.ShowDialog();
        }

        /// <summary>
        /// Work runs on a pool thread; ZhanTAll itself uses Invoke to reach the grid and show its
        /// dialog.
        /// </summary>
        private void Btn_ALL_MouseClick(object obj, MouseEventArgs e)
        {
            System.Threading.Tasks.Task.Run(() => ZhanTAll());
        }
        public void Btn_BasketClick(object obj, MouseEventArgs e)
        {
            var form = new S05CombOrderAllForm(presenter);
            form.ShowDialog();
        }

        /// <summary>
        /// Pauses every selected comb order whose state allows pausing, after one confirmation.
        /// Invoke is synchronous, so hasChoosedList is filled before the count is checked.
        /// </summary>
        private void ZhanTAll()
        {
            List<S05CombOrderData> hasChoosedList = new List<S05CombOrderData>();
            this.Invoke(new EventHandler((e, s) => {
            // Walks the visible rows in view order and maps each one to its row in the binding
            // source, so sorting or filtering in the grid does not mix up orders. A row that
            // throws is skipped.
            for (int i = 0; i < gridViewCombOrder.RowCount; i++)
            {
                try
                {
                    int sourceRowIndex = gridViewCombOrder.GetDataSourceRowIndex(i);
                    S05CombOrderData existingOrder = s05CombOrderDataBindingSource[sourceRowIndex] as S05CombOrderData;
                    if (existingOrder.IsZhantingAllowed() && existingOrder.IsSecected)
                    {
                        hasChoosedList.Add(existingOrder);
                    }
                }
                catch
                {

                }
            }
            }));

            if (hasChoosedList!=null&& hasChoosedList.Count>0)
            {
                int hasChoosedCount = hasChoosedList.Count;
                DialogResult ReslutD = DialogResult.No;
                this.Invoke(new EventHandler((e, s) => {
                    // The Yes/No prompt shows how many orders were picked; any answer other than
                    // Yes sends nothing.
                    ReslutD = MessageBox.Show($"总共可运行数量{hasChoosedCount}条，是否立即暂停？", "提示", MessageBoxButtons.YesNo);
                }));
               
                if (ReslutD== DialogResult.Yes)
                {
                    // Each order is checked again before Stop is sent, because its state can
                    // change while the dialog is open. Stops go out in reverse list order, 10 ms
                    // apart, and a failure on one order does not halt the rest.
                    for (int k = hasChoosedList.Count - 1; k > -1; k--)
                    {
                        S05CombOrderData combOrder = hasChoosedList[k];
                        try
                        {
                            if (combOrder.IsZhantingAllowed() && combOrder.IsSecected)
                            {
                                presenter.OprtCombOrder(combOrder, SKOperationType.Stop, false);
                                System.Threading.Thread.Sleep(10);
                            }

                        }
                        catch (Exception)
                        {
                        }
                    }
                }
              
            }
        }
        private void Btn_NewTWAP_MouseClick(object sender, MouseEventArgs e)
        {
            var form = new S05NewCombOrderForm(presenter, SKOperationType.Add, null, (int)AlgoType.ALGO_TWAP);
            form.ShowDialog();
        }

        private void Btn_Iceberg_MouseClick(object sender, MouseEventArgs e)
        {
            var form = new S05NewCombOrderForm(presenter, SKOperationType.Add, null, (int)AlgoType.ALGO_ICEBERG);
            form.ShowDialog();
        }

        private void Btn_POV_MouseClick(object sender, MouseEventArgs e)
        {
            var form = new S05NewCombOrderForm(presenter, SKOperationType.Add, null, (int) AlgoType.ALGO_POV);
            form.ShowDialog();
        }

        private void Btn_VWAP_MouseClick(object sender, MouseEventArgs e)
        {
            var form = new S05NewCombOrderForm(presenter, SKOperationType.Add, null, (int)AlgoType.ALGO_VWAP);
            form.ShowDialog();
        }

        private void Btn_TWAP_MouseClick(object sender, MouseEventArgs e)
        {
            var form = new S05NewCombOrderForm(presenter, SKOperationType.Add, null, (int)AlgoType.ALGO_TWAP);
            form.ShowDialog();
        }
        private void Btn_TWAPAdd_MouseClick(object sender, MouseEventArgs e)
        {
            var form = new S05NewCombOrderForm(presenter, SKOperationType.Add, null, (int)AlgoType.ALGO_ESOTWAP);
            form.ShowDialog();
        }
        /// <summary>
        /// Runs RunAll on a pool thread so the click handler returns at once.
        /// </summary>
        private void RunSuanFaBtn_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() => RunAll());
        }

        private void StopSuanFaBtn_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() => StopAll());
        }

        private void EditSuanFaBtn_Click(object sender, EventArgs e)
        {
            var orderData = gridViewCombOrder.GetSelectedData<S05CombOrderData>(s05CombOrderDataBindingSource);
            if (orderData != null)
            {
                if (orderData.IsEditAllowed())
                {

                    // Update mode passes the selected order and -1 where the Add buttons pass an
                    // AlgoType value.
                    var form = new S05NewCombOrderForm(presenter, SKOperationType.Update, orderData, -1);

                    form.ShowDialog();
                }
                else
                {
                    ShowErrMsg("当前状态不允许编辑");
                }
            }
            else
            {
                ShowErrMsg("未选中算法委托");
            }
        }

        /// <summary>
        /// Does the same as EditSuanFaBtn_Click without sender arguments: it opens the edit form
        /// only for a selected order whose state allows editing, and otherwise shows an error
        /// message.
        /// </summary>
        private void EditSunfa()
        {
            var orderData = gridViewCombOrder.GetSelectedData<S05CombOrderData>(s05CombOrderDataBindingSource);
            if (orderData != null)
            {
                if (orderData.IsEditAllowed())
                {

                    var form = new S05NewCombOrderForm(presenter, SKOperationType.Update, orderData, -1);

                    form.ShowDialog();
                }
                else
                {
                    ShowErrMsg("当前状态不允许编辑");
                }
            }
            else
            {
                ShowErrMsg("未选中算法委托");
            }
        }

        private void DelSuanFaBtn_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() => DelAll());
        }

        /// <summary>
        /// Rebuilds mCombOrderSrc from a full list on the UI thread, then refreshes the market
        /// control, the average prices, the grid and the status bar. A null list skips the rebuild
        /// but still runs the refresh steps.
        /// </summary>
        public void UpdateCombOrders(List<S05CombOrderData> data)
        {
            this.BeginInvoke(new EventHandler((e, s) => {
                if (data != null)
                {
                    // Saves each current bSelected by order ID before the dictionary is cleared.
                    // An order that appears again keeps its check state; new orders keep whatever
                    // value they arrived with.
                    var t_selects = new Dictionary<string, bool>();
                    mCombOrderSrc.Values.ToList().ForEach(x => t_selects[x.szCombOrderID] = x.bSelected);

                    mCombOrderSrc.Clear();
                    foreach (var order in data)
                    {   
                        var securityData = presenter.FindSecurity(order.szSecurityID, order.ExchangeID);
                        if (securityData != null)
                        {
                            order.SecurityName = securityData.SecurityName;
                        }
                        if (t_selects.ContainsKey(order.szCombOrderID))
                        {
                            order.bSelected = t_selects[order.szCombOrderID];
                        }
                        mCombOrderSrc[order.szCombOrderID] = order;

                        //刷新拼盘列表
                        if(!basketNameList.Contains(order.szBasket)&& !string.IsNullOrEmpty(order.szBasket))
                        {
                            basketNameList.Add(order.szBasket);
                            cmb_AllPostion.Properties.Items.Add(order.szBasket);
                            cmbOrderComber.Properties.Items.Add(order.szBasket);
                        }

                        // mOrderMarketMap and CombOrderForSZBasket keep the first basket seen for
                        // an ID; a later basket for the same ID does not replace it.
                        if (!mOrderMarketMap.ContainsKey(order.szCombOrderID))
                        {
                            mOrderMarketMap.Add(order.szCombOrderID, order.szBasket);
                        }
                        AdSZBaskertToComberId(order.szBasket, order.szCombOrderID);

                    }

                    if (data.Count > 0)
                    {
                        // The newest list's first entry becomes the order shown in the market
                        // control.
                        mInterestedOrder = data[0];
                    }

                }

                InitUserMarketControl();
                UpdateMarketDllUserControl();
                DoCalculateTradeAvgPriceLoadS05Data();

                // The grid is bound to a new list sorted newest first by InsertOrderTime. The
                // basket filter is not applied here.
                s05CombOrderDataBindingSource.DataSource = mCombOrderSrc.Values.ToList().OrderByDescending(x => x.InsertOrderTime).ToList();
                s05CombOrderDataBindingSource.ResetBindings(false);

                UpdateComborderStatus();
                UpdateCmbOrderFilter(mCombOrderSrc.Values.ToList());
            }));
        }

        /// <summary>
        /// Records a basket for an ID only once, so a later call with another basket name leaves
        /// the first one in place.
        /// </summary>
        private void AdSZBaskertToComberId(string szName,string id)
        {
            if (!CombOrderForSZBasket.ContainsKey(id))
            {
                CombOrderForSZBasket.Add(id, szName);
            }
        }

        /// <summary>
        /// Sends Start at most once per order ID: PresenterHelper records each started ID, and only
        /// orders already in mCombOrderSrc are started.
        /// </summary>
        private void RunComborderAddSuccess(string szCombOrderID)
        {
            if (!PresenterHelper.ContinsCombOrderIDRun(szCombOrderID))
            {
                if (mCombOrderSrc.ContainsKey(szCombOrderID))
                {
                    presenter.OprtCombOrder(mCombOrderSrc[szCombOrderID], SKOperationType.Start, false);

                    PresenterHelper.AppendCombOrderID(szCombOrderID);
                }
            }
        }

        /// <summary>
        /// Applies one comb-order change on the UI thread and sets isComberChanged so the polling
        /// loop rebinds the grid within a second. Any exception is caught and the change is
        /// dropped.
        /// </summary>
        public void UpdateCombOrder(S05CombOrderData data, SKOperationType pOptType)
        {
            this.BeginInvoke(new EventHandler((sender, args) => {
            try
            {
                if (string.IsNullOrEmpty(data.SecurityName))
                {
                    var securityData = presenter.FindSecurity(data.szSecurityID, data.ExchangeID);
                    if (securityData != null)
                    {
                        data.SecurityName = securityData.SecurityName;
                    }
                }
                // An order with status 'I' that is already listed is sent Start straight away.
                if (data.iStatus == 'I'&&mCombOrderSrc.ContainsKey(data.szCombOrderID))
                {
                    //新增成功直接放入运行算法队列
                    presenter.OprtCombOrder(data, SKOperationType.Start, false);
                }
                if (pOptType == SKOperationType.Del)
                {
                    // After a delete the shown order moves to the first remaining entry, or to
                    // null when none are left. The market-control refresh is queued behind the
                    // current UI work.
                    mCombOrderSrc.Remove(data.szCombOrderID);
                    if (mCombOrderSrc.Values.Count > 0)
                    {
                        mInterestedOrder = mCombOrderSrc.Values.ToList()[0];
                    }
                    else
                    {
                        mInterestedOrder = null;
                    }

                    this.BeginInvoke(new EventHandler((e, s) => {
                        UpdateMarketDllUserControl();
                    }));
                }
                else
                {
                    //存储转换值
                    if (mCombOrderSrc.ContainsKey(data.szCombOrderID))
                    {
                        // TradeAvgPrice and IsSecected are worked out on this side, so they are
                        // copied from the old entry before the incoming object replaces it.
                        var tradeprice = mCombOrderSrc[data.szCombOrderID].TradeAvgPrice;
                        var bSelected = mCombOrderSrc[data.szCombOrderID].IsSecected;
                        data.TradeAvgPrice = tradeprice;
                        data.IsSecected = bSelected;
                    }
                    mCombOrderSrc[data.szCombOrderID] = data;

                    if (!basketNameList.Contains(data.szBasket) && !string.IsNullOrEmpty(data.szBasket))
                    {
                        basketNameList.Add(data.szBasket);
                        this.BeginInvoke(new EventHandler((e, s) => {
                            cmb_AllPostion.Properties.Items.Add(data.szBasket);
                            cmbOrderComber.Properties.Items.Add(data.szBasket);
                        }));
                    }
                    AdSZBaskertToComberId(data.szBasket, data.szCombOrderID);
                }
                isComberChanged = true;
            }
            catch (Exception)
            {
            }
            }));


        }

        /// <summary>
        /// Polling loop that runs until isDisposedThread is set. Once a second, if a comb order
        /// changed, it queues a grid rebind and then clears the flag.
        /// </summary>
        private void UpdateUpdateCombOrder()
        {
            while (!isDisposedThread)
            {
                if (isComberChanged)
                {
                    this.BeginInvoke(new EventHandler((e, s) => {

                        // "全部" means all baskets: the full list is sorted newest first. A basket
                        // filter keeps the dictionary's enumeration order.
                        if (selectBasketName=="全部")
                        {
                            s05CombOrderDataBindingSource.DataSource = mCombOrderSrc.Values.ToList().OrderByDescending(x => x.InsertOrderTime).ToList();
                        }
                        else
                        {
                            s05CombOrderDataBindingSource.DataSource = mCombOrderSrc.Values.ToList().FindAll(x => x.szBasket==selectBasketName);
                        }
                  
                        s05CombOrderDataBindingSource.ResetBindings(false);

                        UpdateCmbOrderFilter(mCombOrderSrc.Values.ToList());
                        // Restores the saved focused row and top row, so the rebind does not move
                        // the selection or scroll the grid.
                        gridViewCombOrder.FocusedRowHandle = livingOrderFocusRowIndex;
                        gridViewCombOrder.TopRowIndex = topRowHandleIndex;
                        UpdateComborderStatus();
                    }));

                }
                isComberChanged = false;
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Counts orders by status for the status label: 'I' and 'P' count as pending, 'R' and 'T'
        /// as running, 'E' as ended and 'F' as failed. Any other status adds only to the total.
        /// Example: statuses I, R, R, F, X give pending 1, running 2, failed 1, ended 0, total 5.
        /// </summary>
        private void UpdateComborderStatus()
        {
            this.BeginInvoke(new EventHandler((e, s) => {
                var srcS05CombOrderDataD = mCombOrderSrc.Values.ToArray();
                int RendingDatasCount = 0;
                int isRuningDataCount = 0;
                int isFailDataCount = 0;
                int isSuccessDataCount = 0;
                int totalCount = 0;
                foreach (var itemCombOrderData in srcS05CombOrderDataD)
                {
                    if (itemCombOrderData.iStatus == 'I' || itemCombOrderData.iStatus == 'P')
                    {
                        RendingDatasCount++;
                        continue;
                    }
                    else if (itemCombOrderData.iStatus == 'R' || itemCombOrderData.iStatus == 'T')
                    {
                        isRuningDataCount++;
                        continue;
                    }
                    else if (itemCombOrderData.iStatus == 'E')
                    {
                        isSuccessDataCount++;
                        continue;
                    }
                    else if (itemCombOrderData.iStatus == 'F')
                    {
                        isFailDataCount++;
                        continue;
                    }
                }
                totalCount = srcS05CombOrderDataD.Length;
                // The text uses inline color tags so each count shows in its own color.
                var szTILO = $"       <color=yellow>未执行:{RendingDatasCount}</color> | <color=green>运行:{isRuningDataCount}</color> | <color=red>失败:{isFailDataCount}</color> |<color=blue>结束:{isSuccessDataCount}</color>  合计:{totalCount}";
                lbl_Status.Text = szTILO;
            }));
        }

        /// <summary>
        /// Builds the list of order IDs with CombOrderFilter_All placed at index 0.
        /// </summary>
        private void UpdateCmbOrderFilter(List<S05CombOrderData> orderSrc)
        {
            var lstCombOrderID = orderSrc.Select(ord => ord.szCombOrderID).ToList();
            lstCombOrderID.Insert(0, CombOrderFilter_All);
        }

        /// <summary>
        /// A double-click makes the selected row the shown order and pushes its parameters to the
        /// market control.
        /// </summary>
        private void GridCombOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            mInterestedOrder = gridViewCombOrder.GetSelectedData<S05CombOrderData>(s05CombOrderDataBindingSource);
            UpdateMarketDllUserControl();
        }

        /// <summary>
        /// Sets up new market-control parameters and puts the returned control into
        /// splitTop.Panel2. When mCombOrderSrc is not empty the fields come from mInterestedOrder,
        /// with iType 1 for direction '0' and 2 for any other direction.
        /// </summary>
        private void InitUserMarketControl()
        {

            mMarketDllS05Para = new MarketDll_StS05Para();

            var data = GetFirstS05Comborder();
            if (data != null)
            {
                mMarketDllS05Para.sCombOrderID = mInterestedOrder.szCombOrderID;
                mMarketDllS05Para.sInstrumentID = mInterestedOrder.SysCode;
                mMarketDllS05Para.sInstrumentName = mInterestedOrder.SecurityName;
                mMarketDllS05Para.sStartTime = mInterestedOrder.szStartTime;
                mMarketDllS05Para.sEndTime = mInterestedOrder.szEndTime;
                mMarketDllS05Para.iType = mInterestedOrder.iDirection == '0' ? 1 : 2;
                mMarketDllS05Para.iOrderType = mInterestedOrder.mMarketDllOrderType;

            }


            // When no control is returned, the panel keeps what it already holds.
            var mWebControl = WebMarketHandler.Instance.InitS05UserControl(mMarketDllS05Para);
            if (mWebControl != null)
            {
                splitTop.Panel2.Controls.Clear();
                mWebControl.Dock = DockStyle.Fill;
                mWebControl.BackColor = System.Drawing.Color.Transparent;
                splitTop.Panel2.Controls.Add(mWebControl);
            }

        }

        /// <summary>
        /// Returns the first entry in the dictionary's enumeration order, or null when the
        /// dictionary is null or empty.
        /// </summary>
        private S05CombOrderData GetFirstS05Comborder()
        {
            if (mCombOrderSrc != null && mCombOrderSrc.Count > 0)
            {
                return mCombOrderSrc.First().Value;
            }
            return null;
        }

        /// <summary>
        /// Pushes the shown order's parameters, with order units added, to the shared
        /// WebMarketHandler. Nothing happens when no order is chosen.
        /// </summary>
        private void UpdateMarketDllUserControl()
        {
            if (mInterestedOrder == null) return;
            mMarketDllS05Para = new MarketDll_StS05Para()
            {
                sCombOrderID = mInterestedOrder.szCombOrderID,
                sInstrumentID = mInterestedOrder.SysCode,
                sInstrumentName = mInterestedOrder.SecurityName,
                sStartTime = mInterestedOrder.szStartTime,
                sEndTime = mInterestedOrder.szEndTime,
                iType = mInterestedOrder.iDirection == '0' ? 1 : 2,
                iOrderType = mInterestedOrder.mMarketDllOrderType
            };

            mMarketDllS05Para = AppendOrderUnit(mMarketDllS05Para);
            Jallazo.Common.Utility.WebMarketHandler.Instance.SetUserControPara(mMarketDllS05Para);
           

        }

        /// <summary>
        /// Builds the same parameters as UpdateMarketDllUserControl, but from the given order, and
        /// without the null check.
        /// </summary>
        private void UpdateCreateMarketDllUserControl(S05CombOrderData orderData)
        {

            mMarketDllS05Para = new MarketDll_StS05Para()
            {
                sCombOrderID = orderData.szCombOrderID,
                sInstrumentID = orderData.SysCode,
                sInstrumentName = orderData.SecurityName,
                sStartTime = orderData.szStartTime,
                sEndTime = orderData.szEndTime,
                iType = orderData.iDirection == '0' ? 1 : 2,
                iOrderType = orderData.mMarketDllOrderType
            };

            mMarketDllS05Para = AppendOrderUnit(mMarketDllS05Para);
            Jallazo.Common.Utility.WebMarketHandler.Instance.SetUserControPara(mMarketDllS05Para);

        }

        /// <summary>
        /// 计算各证券品种的最小买入单位与最小卖出单位
        /// </summary>
        private MarketDll_StS05Para AppendOrderUnit(MarketDll_StS05Para comOrder)
        {
            // Only iMarketSellTradingUnit gets an initial value; the other three are set only by
            // the out call.
            int mMinMarketOrderSellVolume, mMinMarketOrderBuyVolume, iMarketBuyTradingUnit, iMarketSellTradingUnit = 0;

            // Expects an ID such as "600000.SH", which gives code "600000" and exchange '1'. Any
            // suffix other than "SH" maps to '2'. IDs that do not split into exactly two parts
            // leave the unit fields unchanged.
            string[] instrument = comOrder.sInstrumentID.Split('.');
            if (instrument.Length == 2)
            {
                char exchangeID = instrument[1] == "SH" ? '1' : '2';
                OrderOddLotCheckPresenter.Instance.GetOrderUnit(instrument[0], exchangeID, out mMinMarketOrderSellVolume, out mMinMarketOrderBuyVolume, out iMarketBuyTradingUnit, out iMarketSellTradingUnit);
                comOrder.MinMarketOrderBuyVolume = mMinMarketOrderBuyVolume;
                comOrder.MinMarketOrderSellVolume = mMinMarketOrderSellVolume;
                comOrder.MarketBuyTradingUnit = iMarketBuyTradingUnit;
                comOrder.MarketSellTradingUnit = iMarketSellTradingUnit;
            }

            return comOrder;
        }

        /// <summary>
        /// Volume data is passed on only when it belongs to the order the market control is
        /// showing; other IDs are ignored.
        /// </summary>
        public void UpdateCombOrderVolume(string pCombOrderID, List<S05OrderVolumeData> data)
        {
            this.BeginInvoke(new EventHandler((e, s) => { 

                if(mInterestedOrder != null && mInterestedOrder.szCombOrderID == pCombOrderID)
                {
                    Jallazo.Common.Utility.WebMarketHandler.Instance.SetS05OrderVolume(mMarketDllControlID, data);
                }
            }));


        }

        /// <summary>
        /// Handles results for comb-order requests on the calling thread, with no BeginInvoke.
        /// Changes show in the grid through isComberChanged.
        /// </summary>
        public void CombOrdersFailed(S05CombOrderEventArgs e)
        {
           

            if (e.OptType == SKOperationType.Queue)
            {
                if (string.IsNullOrEmpty(e.target.SecurityName))
                {
                    var securityData = presenter.FindSecurity(e.target.szSecurityID, e.target.ExchangeID);
                    if (securityData != null)
                    {
                        e.target.SecurityName = securityData.SecurityName;
                    }
                }

                // A queued request is stored under its sequence ID as a string and shown in the
                // market control at once.
                mCombOrderSrc[e.seqenceId.ToString()] = e.target;

                UpdateCreateMarketDllUserControl(e.target);


                isComberChanged = true;
            }
            else if (e.OptType == SKOperationType.Add)
            {
                // For a failed add, an entry under the sequence ID is removed when there is no
                // message; otherwise the message is kept as its error text.
                string strSeqenID = e.seqenceId.ToString();
                if (mCombOrderSrc.ContainsKey(strSeqenID))
                {
                    if (string.IsNullOrEmpty(e.message))
                    {
                        mCombOrderSrc.Remove(strSeqenID);
                    }
                    else
                    {
                        mCombOrderSrc[strSeqenID].suanfaErroRst= e.message;
                    }

                }
                isComberChanged = true;

            }
            else
            {
                // For other operations the message is kept on the order by its comb-order ID, but
                // only when there is a message and the order is known.
                if (!string.IsNullOrEmpty(e.message)&&e.target!=null&& !string.IsNullOrEmpty(e.target.szCombOrderID))
                {
                    var id = e.target.szCombOrderID;
                    if (mCombOrderSrc.ContainsKey(id))
                    {
                        mCombOrderSrc[id].suanfaErroRst = e.message;
                        isComberChanged = true;

                    }                    
                }
            }
        }
    
        /// <summary>
        /// Asks the presenter to reload volumes for the shown order; mInterestedOrder is passed as
        /// it is, even when null.
        /// </summary>
        public void OnCombOrderVolumeUpdated()
        {
            presenter.LoadS5CombOrderVolume(mInterestedOrder);
        }
        /// <summary>
        /// Merges a batch of child orders by PrmKey and rebinds the live-order grid at once.
        /// mToraLiveOrderSrc holds only orders that are still cancellable, so an order drops out of
        /// it when it can no longer be cancelled.
        /// </summary>
        public void UpdateStkOrders(List<AppToraOrderData> data)
        {
            this.BeginInvoke(new EventHandler((e, s) => {
                foreach (var order in data)
                {
                    var securityData = presenter.FindSecurity(order.SecurityID, order.ExchangeIDStr);
                    if (securityData != null)
                    {
                        order.SecurityName = securityData.SecurityName;
                    }
                    mToraOrderSrc[order.PrmKey] = order;
                    if (order.Cancellable())
                    {
                        mToraLiveOrderSrc[order.PrmKey] = order;
                    }
                    else
                    {
                        mToraLiveOrderSrc.Remove(order.PrmKey);
                    }
                    UpdateStkErroOrder(order);
                }

                BingToraLiveOrder();

              
                appToraLiveeOrderDataBindingSource.DataSource = mToraLiveOrderSrc.Values.ToList();
                appToraLiveeOrderDataBindingSource.ResetBindings(false);
            }));
        }
        /// <summary>
        /// Applies one child order the same way as UpdateStkOrders, but leaves the rebind to the
        /// UpdateStkOrder polling loop.
        /// </summary>
        public void UpdateStkOrder(AppToraOrderData data)
        {
            this.BeginInvoke(new EventHandler((e, s) => {
            var securityData = presenter.FindSecurity(data.SecurityID, data.ExchangeIDStr);
            if (securityData != null)
            {
                data.SecurityName = securityData.SecurityName;
            }
            mToraOrderSrc[data.PrmKey] = data;
            if (data.Cancellable())
            {
                mToraLiveOrderSrc[data.PrmKey] = data;
            }
            else
            {
                mToraLiveOrderSrc.Remove(data.PrmKey);
            }
            UpdateStkErroOrder(data);

            isOrderChanged = true;
            }));
        }

        /// <summary>
        /// 更新算法感叹号
        /// </summary>
        private void UpdateStkErroOrder(AppToraOrderData data)
        {
            // BinfoOrderId links a child order to its parent comb order; a child with no link, or
            // with an unknown parent, changes nothing.
            string bInfoCombID = data.BinfoOrderId;

            if (!string.IsNullOrEmpty(bInfoCombID))
            {
                if (mCombOrderSrc.ContainsKey(bInfoCombID))
                {
                    if (data.IsRejected() || data.IsCancled())
                    {
                        // A rejected or cancelled child with an empty StatusMsg leaves any earlier
                        // error text in place.
                        if (!string.IsNullOrEmpty(data.StatusMsg))
                        {
                            mCombOrderSrc[bInfoCombID].suanfaErroRst = data.StatusMsg;
                            isComberChanged = true;
                        }

                    }
                    else
                    {
                        // Any other status clears the parent's error text, but does not set
                        // isComberChanged, so the grid shows it at its next rebind.
                        mCombOrderSrc[bInfoCombID].suanfaErroRst = "";
                    }
                }

            }
        }

        /// <summary>
        /// Polling loop that runs until isDisposedThread is set. Every 200 ms, if a child order
        /// changed, it rebinds the live-order grid and restores its focused row and scroll
        /// position.
        /// </summary>
        private void UpdateStkOrder()
        {
            while (!isDisposedThread)
            {
                if (isOrderChanged)
                {
                    this.BeginInvoke(new EventHandler((e, s) => {
                        BingToraLiveOrder();

                      

                        appToraLiveeOrderDataBindingSource.DataSource = mToraLiveOrderSrc.Values.ToList();
                        appToraLiveeOrderDataBindingSource.ResetBindings(false);
                        gridViewS5Order.FocusedRowHandle = toraOrderFocusRowIndex;
                        gridViewS5Order.TopRowIndex = toraTopRowHandleIndex;
                    }));
                }
                isOrderChanged = false;
                System.Threading.Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Merges fills by PmKey, works out average prices again over the loaded data, and lets the
        /// trade loop rebind the fill grid.
        /// </summary>
        public void UpdateStkTrades(List<AppCommonFillData> data)
        {
            this.BeginInvoke(new EventHandler((e, s) => {
            foreach (var trade in data)
            {
                var securityData = presenter.FindSecurity(trade.SecurityId, trade.ExchangeIdStr);
                if (securityData != null)
                {
                    trade.SecurityName = securityData.SecurityName;
                }
                mToraTradeSrc[trade.PmKey] = trade;
            }
            DoCalculateTradeAvgPriceLoadS05Data();

            isTradeChanged = true;
            }));
        }

        /// <summary>
        /// Polling loop that runs until isDisposedThread is set. Every 200 ms, if a fill changed,
        /// it rebinds the fill grid.
        /// </summary>
        private void UpdateStkTrade()
        {
            while (!isDisposedThread)
            {

                if (isTradeChanged)
                {
                    this.BeginInvoke(new EventHandler((e, s) => {
                        appCommonFillDataBindingSource.DataSource = mToraTradeSrc.Values.ToList();
                        appCommonFillDataBindingSource.ResetBindings(false);


                    }));
                }
                isTradeChanged = false;
                System.Threading.Thread.Sleep(200);

            }
        }

        /// <summary>
        /// Applies one fill by PmKey and updates the average price for that fill only, where the
        /// batch version recalculates across the loaded data.
        /// </summary>
        public void UpdateStkTrade(AppCommonFillData data)
        {
            this.BeginInvoke(new EventHandler((e, s) => {
                var securityData = presenter.FindSecurity(data.SecurityId, data.ExchangeIdStr);
                if (securityData != null)
                {
                    data.SecurityName = securityData.SecurityName;
                }
                mToraTradeSrc[data.PmKey] = data;

                DoCalculateTradeAvgPrice(data);

                isTradeChanged = true;



            }));


        }
    }
}

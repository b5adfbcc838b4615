/*
 * Drives the algorithmic combined-order part of the main view. Toolbar handlers open order forms,
 * or start batch run, suspend and delete work on thread-pool tasks. Update calls from the
 * presenter either enqueue S05CombTaskOrderData items on ProxyQueue or set change flags.
 * Background loops poll those flags, reload orders, trades, positions and comb-order totals, and
 * rebuild the grid data sources on the UI thread with BeginInvoke. State shared between threads
 * lives in mCombOrderSrc, mToraTradeSrc, mToraOrderSrc, the binding-source lists and the flags
 * isOrderChanged, isTradeChanged, isPositionChange and isComberChanged. The loops run until
 * isDisposedThread is set, which happens when the SK_ACC_TP account logs out.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Google.Protobuf;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Concurrent;
using DevExpress.Utils.Drawing;
using Jallazo.S05TPOV.separate_make;

namespace Jallazo.S05TPOV
{
    public partial class S05MainView_v2 : XtraUserControl, IS05View<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
    {

        // 策略信息消息级别公示
        public void ShowToast(AppWorkingFlowType type,string msg)
        {
            // BeginInvoke posts the work to the UI thread and returns at once, so any thread may
            // call ShowToast, and the row appears only after the UI thread processes the message.
            this.BeginInvoke(new EventHandler(delegate
            {
                string typeDesc = "";
                // Only the four algorithm-strategy operations get a type text; any other
                // AppWorkingFlowType leaves typeDesc empty, but the row is still added.
                switch (type)
                {
                    case AppWorkingFlowType.ADD_ALOG_COMB_ORDER:
                        typeDesc = "添加算法策略";
                        break;
                    case AppWorkingFlowType.DEL_ALOG_COMB_ORDER:
                        typeDesc = "删除算法策略";
                        break;                    
                    case AppWorkingFlowType.RUN_ALOG_COMB_ORDER:
                        typeDesc = "运行算法策略";
                        break;
                    case AppWorkingFlowType.Suspend_ALOG_COMB_ORDER:
                        typeDesc = "暂停算法策略";
                        break;
                }
                // Each call appends one row of time, type text and message; rows are never removed
                // here, so the list grows with every toast.
                ListViewItem item = new ListViewItem(DateTime.Now.ToString("HH:mm:ss"));
                item.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                item.SubItems.Add(typeDesc);
                item.SubItems.Add(msg);
                lv_Message.Items.Add(item);
                // Switching to s5StkErroPage brings the message list to the front on every toast.
                tradeTabPanel.SelectedPage = s5StkErroPage;

            }));
        }
        private void Btn_NewVWAP_MouseClick(object sender, MouseEventArgs e)
        {
            S05NewCombOrderForm orderForm = new S05NewCombOrderForm(presenter, SKOperationType.SK_OPRT_ADD_COMB_ORDER, null, 2);
            orderForm.ShowDialog();
        }
        private void Btn_ALL_MouseClick(object obj, MouseEventArgs e)
        {

            // The work runs on the thread pool so the click returns immediately; ZhanTAll marshals
            // back with Invoke for the grid read and the confirmation dialog.
            Task.Run(() => ZhanTAll());
        }
        public void Btn_BasketClick(object obj, MouseEventArgs e)
        {


        }
        /// <summary>
        /// Collects the selected rows that allow suspension, asks the user to confirm with their
        /// count, then sends one suspend request per order from the calling background thread.
        /// </summary>
        private void ZhanTAll()
        {
            var cOrders = new List<S05CombOrderData>();
            // The grid is read on the UI thread.
            this.Invoke(new EventHandler(delegate
            {
                // Rows are read by handle from 0 to RowCount-1 inside a synchronous Invoke, so
                // cOrders is fully built before the code below runs.
                for (int i = 0; i < mlgrid_CombOrder.gridView1.RowCount; i++)
                {
                    S05CombOrderData comData = (S05CombOrderData)mlgrid_CombOrder.gridView1.GetRow(i);
                    if (comData != null)
                    {
                        // A row is taken only when IsZhantingAllowed returns true and the row is
                        // ticked through IsSecected.
                        if (comData.IsZhantingAllowed() && comData.IsSecected)
                        {
                            cOrders.Add(comData);
                        }

                    }
                }
            }));

            if (cOrders != null)
            {

                int Runcount = cOrders.Count;
                DialogResult Suspendresult = DialogResult.No;
                this.Invoke(new EventHandler(delegate
                {
                    // The prompt shows the number of collected orders; with nothing collected the
                    // dialog still appears, showing 0.
                    Suspendresult = MessageBox.Show(string.Format("总共可运行数量{0}条，是否立即暂停？", Runcount), "提示", MessageBoxButtons.YesNo);
                }));
                // Any answer other than Yes ends the method without sending anything.
                if (Suspendresult == DialogResult.Yes)
                {
                    // Walking from the last index down sends the requests in the reverse of grid
                    // order.
                    for (int i = cOrders.Count - 1; i > -1; i--)
                    {
                        S05CombOrderData cOrder = cOrders[i];
                        try
                        {
                            // The checks are repeated because an order's status or selection can
                            // change while the dialog is open.
                            if (cOrder.IsZhantingAllowed() && cOrder.IsSecected)
                            {
                                presenter.OprtCombOrder(cOrder, SKOperationType.SK_OPRT_SUSPEND_COMB_ORDER);
                                // The 10 ms pause spaces out successive suspend requests to the
                                // presenter.
                                Thread.Sleep(10);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failing order is logged and the loop moves on to the next one.
                            TraceHelper.Default.Error(ex.ToString());
                        }


                    }
                }
            }
        }
        private void Btn_NewTWAP_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the combined-order form modally in mode 1, the same mode used by
            // Btn_TWAP_MouseClick.
            CombOrderForm orderForm = new CombOrderForm(presenter, 1);
            orderForm.ShowDialog();
        }

        private void Btn_Iceberg_MouseClick(object sender, MouseEventArgs e)
        {

            // Opens the same form modally with mode value 5.
            CombOrderForm orderForm = new CombOrderForm(presenter, 5);
            orderForm.ShowDialog();
        }

        private void Btn_POV_MouseClick(object sender, MouseEventArgs e)
        {
            CombOrderForm orderForm = new CombOrderForm(presenter, 0);
            orderForm.ShowDialog();
        }

        private void Btn_VWAP_MouseClick(object sender, MouseEventArgs e)
        {
            CombOrderForm orderForm = new CombOrderForm(presenter, 2);
            orderForm.ShowDialog();
        }
        private void Btn_TWAP_MouseClick(object sender, MouseEventArgs e)
        {
            CombOrderForm orderForm = new CombOrderForm(presenter, 1);
            orderForm.ShowDialog();
        }

        private void Btn_TWAPAdd_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the same form modally with mode value 6.
            CombOrderForm orderForm = new CombOrderForm(presenter, 6);
            orderForm.ShowDialog();
        }
        private void RunSuanFaBtn_Click(object sender, EventArgs e)
        {
            // The run, stop and delete buttons hand RunAll, StopAll and DelAll to the thread pool
            // so the UI thread is not blocked.
            Task.Run(() => RunAll());
        }
        private void StopSuanFaBtn_Click(object sender, EventArgs e)
        {
            Task.Run(() => StopAll());
        }

        private void DelSuanFaBtn_Click(object sender, EventArgs e)
        {
            Task.Run(() => DelAll());
        }
        /// <summary>
        /// Queues each incoming comb order as an add task. Trade totals are zeroed first;
        /// UpdateUpdateCombOrder rebuilds them from the trade list on its next pass.
        /// </summary>
        public void UpdateCombOrders(System.Collections.Generic.List<Jallazo.Common.MetaData.S05CombOrderData> data)
        {
            if (data != null)
            {
                // ToArray iterates a snapshot, so a change to the caller's list during the loop
                // does not break enumeration.
                foreach (S05CombOrderData order in data.ToArray())
                {
                    order.TradeTurnover = 0;
                    order.sum_trade_vol = 0;
                    order.TradeAvgPrice = 0;
                    S05CombTaskOrderData task = new S05CombTaskOrderData(order, SKOperationType.SK_OPRT_ADD_COMB_ORDER, 1);
                    ProxyQueue.Enqueue(task);
                }
            }
        }

        /// <summary>
        /// 下单篮子
        /// </summary>
        /// <param name="szName"></param>
        /// <param name="id"></param>
        private void AdSZBaskertToComberId(string szName, string id)
        {
            // On a duplicate id the first basket name is kept and later ones are ignored.
            if (!CombOrderForSZBasket.ContainsKey(id))
            {
                CombOrderForSZBasket.Add(id, szName);
            }
        }
        /// <summary>
        /// 运行子篮子的Comorder下单
        /// </summary>
        /// <param name="szCombOrderID"></param>
        private void RunComborderAddSuccess(string szCombOrderID)
        {
            // PresenterHelper records the ids that were already run, so the run request goes out
            // once per id. Ids missing from mCombOrderSrc are skipped without being recorded.
            if (!PresenterHelper.ContinsCombOrderIDRun(szCombOrderID))
            {
                if (mCombOrderSrc.ContainsKey(szCombOrderID))
                {
                    presenter.OprtCombOrder(mCombOrderSrc[szCombOrderID], SKOperationType.SK_OPRT_RUN_COMB_ORDE);
                    PresenterHelper.AppendCombOrderID(szCombOrderID);
                }
            }

        }
        public void UpdateCombOrder(S05CombOrderData data, SKOperationType pOptType)
        {
            try
            {
                // The update becomes a queued task carrying its operation type; errors while
                // building or enqueuing it are logged and not passed on to the caller.
                S05CombTaskOrderData task = new S05CombTaskOrderData(data, pOptType, 1);
                ProxyQueue.Enqueue(task);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
            }
        }
        /// <summary>
        /// Polling loop that refreshes the comb-order grid every 2 seconds until isDisposedThread
        /// is set. While stopChildGuiBasketCord is true it only sleeps.
        /// </summary>
        private void UpdateUpdateCombOrder()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }
                if (!stopChildGuiBasketCord)
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        // Both collections are copied to arrays inside the UI-thread delegate, so
                        // the loop below works on a stable snapshot.
                        S05CombOrderData[] combOrders = mCombOrderSrc.Values.ToArray();
                        List<AppCommonFillData> trades = mToraTradeSrc.Values.ToList();
                        for (int i = 0; i < combOrders.Length; i++)
                        {
                            S05CombOrderData comData = combOrders[i];
                            AppMarketData mData = PresenterHelper.FindCacheMarket(comData.szSecurityID, comData.ExchangeID);
                            comData.MarketData = mData;
                            // Totals are reset and rebuilt from every trade whose SkCombOrderId
                            // matches, so the displayed values depend only on the current contents
                            // of mToraTradeSrc.
                            comData.sum_trade_vol = 0;
                            comData.TradeTurnover = 0;
                            comData.TradeAvgPrice = 0;
                            trades.FindAll(x => x.SkCombOrderId == comData.szCombOrderID).ForEach(y =>
                            {
                                comData.sum_trade_vol += y.FillAmount;
                                comData.TradeTurnover += y.TradeMoney;

                            });


                            String szSecKey = comData.szSecurityID + "." + comData.ExchangeID;
                            // Rounding uses one more decimal place than GetPriceTick returns. For
                            // example, if GetPriceTick returns 2, turnover 10250 over 1000 shares
                            // gives 10.25, rounded to 3 places.
                            int iPriceTick = presenter.GetPriceTick(szSecKey) + 1;
                            // With no fills the average stays at 0, which avoids a division by
                            // zero.
                            if (comData.sum_trade_vol > 0)
                            {
                                comData.TradeAvgPrice = Math.Round(comData.TradeTurnover / comData.sum_trade_vol, iPriceTick);
                            }
                        }
                        mlgrid_CombOrder.UpdateDataSourceImmediately(combOrders.ToList());
                        UpdateComborderStatus();
                        if (combOrders != null && combOrders.Length != 0)
                        {
                            DoChangeOrderCKEStatus();
                            // _is_first_load_gt makes this block run only on the first non-empty
                            // refresh: it expands the chart panel if it is hidden, shows the first
                            // order's chart, and then clears the flag.
                            if (_is_first_load_gt)
                            {
                                if (splitContainerControl2.PanelVisibility == SplitPanelVisibility.Panel1)
                                {
                                    lblSize.Text = ">>";
                                    splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;

                                }
                                UpdateCreateMarketDllUserControl(combOrders[0]);
                                _is_first_load_gt = false;
                            }
                        }
                    });
                    BeginInvoke(method);


                }
                // isComberChanged is cleared on every pass, whether or not a refresh was queued.
                isComberChanged = false;
                System.Threading.Thread.Sleep(2000);
            }
        }
        /// <summary>
        /// Counts comb orders by status character and writes the summary to lbl_Status. It reads
        /// mCombOrderSrc directly, so it is called from the UI-thread refresh.
        /// </summary>
        private void UpdateComborderStatus()
        {
            var combOrders = mCombOrderSrc.Values.ToArray();

            int iNotStratCount = 0;
            int iRunCount = 0;
            int iEndCount = 0;
            int iSum = 0;
            int iFailCount = 0;
            int iSuspendCount = 0;
            for (int i = 0; i < combOrders.Length; i++)
            {
                S05CombOrderData comData = combOrders[i];
                if (comData.iStatus == 'I' || comData.iStatus == 'P')
                {
                    iNotStratCount++;
                }
                else if (comData.iStatus == 'R' || comData.iStatus == 'T')
                {
                    iRunCount++;
                }
                else if (comData.iStatus == 'E')
                {
                    iEndCount++;

                }
                else if (comData.iStatus == 'F')
                {
                    iFailCount++;

                }
                else if (comData.iStatus == 'S')
                {
                    iSuspendCount++;

                }

            }
            // The total counts every order, so orders with any other status appear only in it and
            // the five counters may add up to less.
            iSum = combOrders.Length;
            string value = String.Format("       未执行:{0} | <color=green>运行:{1}</color> | <color=red>失败:{2}</color> |<color=Gray>终止:{3}</color> |<color=red>暂停:{4}</color> 合计:{5}",
                 iNotStratCount, iRunCount, iFailCount, iEndCount, iSuspendCount, iSum);
            lbl_Status.Text = value;
        }

        /// <summary>
        /// Polling loop that, every 3 seconds, reloads positions when isPositionChange is set and
        /// refreshes the position grid on the UI thread.
        /// </summary>
        private void updatePosition()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }
                if (this.isPositionChange)
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {

                        List<AppCommonPositionData> positions = presenter.LoadPosition();
                        doUpdatePosition(positions);
                        this.gridViewPosition.RefreshData();
                    });
                    this.UpdateGuiByInvoker(method);
                    isPositionChange = false;
                }
                System.Threading.Thread.Sleep(3000);
            }
        }
        /// <summary>
        /// Replaces the contents of the bound position list with fresh data while keeping each
        /// row's tick box by PrimaryKey. Rows with no remaining position are dropped.
        /// </summary>
        private void doUpdatePosition(List<AppCommonPositionData> data)
        {
            List<AppCommonPositionData> positionSrc = appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>;

            // When both lists are empty there is nothing to do; when only the new data is empty,
            // the grid is cleared below.
            if (data.Count <= 0 && positionSrc.Count <= 0)
                return;

            Dictionary<string, Boolean> t_slts = new Dictionary<string, bool>(positionSrc.Count);
            // Saves the current selection keyed by PrimaryKey; if a key appears twice, the later
            // row's value wins.
            positionSrc.ForEach(x => t_slts[x.PrimaryKey] = x.IsSelected);

            AppCommonPositionData[] positions = data.ToArray();
            // Removing from the end keeps the indices not yet visited valid, so data[i] still
            // matches positions[i] when it is removed.
            for (int i = positions.Length - 1; i >= 0; i--)
            {
                AppCommonPositionData pos = positions[i];
                // A position of zero or less is removed, together with its profit configuration
                // keyed by DispPrmKey, unless IsCurrZeroPositionType says the row should stay.
                if (pos.IsCurrZeroPositionType() == false && pos.Position <= 0)
                {
                    PostionProfitCalcPresenter.Instance.DelConfigData(AppAssetType.SK_ACC_TP, data[i].DispPrmKey);
                    data.RemoveAt(i);
                }
            }

            // The list is cleared and refilled in place so the binding source keeps the same list
            // instance.
            positionSrc.Clear();
            positionSrc.AddRange(data);
            positionSrc.ForEach(x =>
            {
                // Positions that had no earlier row keep the selection value they were loaded
                // with.
                if (t_slts.TryGetValue(x.PrimaryKey, out bool t_s))
                {
                    x.IsSelected = t_s;
                }
            });

            t_slts = null;
        }

        private void UpdateCmbOrderFilter(List<S05CombOrderData> orderSrc)
        {
            var combOrderIDs = orderSrc.Select(ord => ord.szCombOrderID).ToList();
            combOrderIDs.Insert(0, CombOrderFilter_All);
        }

        private void InitDeftUserMarketControl(S05CombOrderData data = null)
        {
            // Overwriting data with null makes the argument unused, so the parameters always take
            // the defaults: order id "-1", empty instrument, iType 1 and iOrderType 0.
            data = null;//默认任一委托都跟新
            this.BeginInvoke(new EventHandler(delegate
            {
                mMarketDllS05Para = new MarketDll_StS05Para
                {
                    sCombOrderID = data == null ? "-1" : data.SZCombOrderId,
                     sInstrumentID = data == null ? "" : data.SysCode,
                     sInstrumentName = data == null ? "" : data.SecurityName,
                    sStartTime = data == null ? "" : data.szStartTime,
                    sEndTime = data == null ? " " : data.szEndTime
                };

                if (data != null)
                {
                    mMarketDllS05Para.iType = data.iDirection == '0' ? 1 : 2;
                    mMarketDllS05Para.iOrderType = data.mMarketDllOrderType;
                }
                else
                {
                    mMarketDllS05Para.iType = 1;
                    mMarketDllS05Para.iOrderType = 0;
                }
                // The chart is a shared instance. Panel2 is cleared now, the chart is added by a
                // second BeginInvoke after the current message finishes, and Init runs before that
                // add happens.
                var userControl = S05Mchart.Instance;
                if (userControl != null)
                {
                    splitContainerControl2.Panel2.Controls.Clear();

                    userControl.Dock = DockStyle.Fill;
                    userControl.BackColor = Color.Transparent;
                    this.BeginInvoke(new EventHandler(delegate
                           {
                               splitContainerControl2.Panel2.Controls.Add(userControl);

                           }));
                    S05Mchart.Instance.Init(presenter, cS05Order);
                }

            }));
        }

        private S05CombOrderData GetFirstS05Comborder()
        {
            // Returns the first entry the collection enumerates, or null when the collection is
            // null or empty.
            if (mCombOrderSrc != null && mCombOrderSrc.Count > 0)
            {
                return mCombOrderSrc.First().Value;
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the chart parameters from the order currently shown and pushes them to the
        /// chart; it does nothing when no order is selected.
        /// </summary>
        private void UpdateMarketDllUserControl()
        {

            if (mInterestedOrder == null)
            {
                return;
            }
            // Colons are stripped from the times, so "09:30:00" is sent as "093000". The direction
            // character '0' maps to iType 1 and every other value maps to 2.
            this.mMarketDllS05Para = new MarketDll_StS05Para
            {
                sCombOrderID = mInterestedOrder.szCombOrderID,
                sInstrumentID = mInterestedOrder.SysCodeSuanfa,
                sInstrumentName = mInterestedOrder.SecurityName,
                sStartTime = mInterestedOrder.szStartTime.Replace(":", ""),
                sEndTime = mInterestedOrder.szEndTime.Replace(":", ""),
                iType = mInterestedOrder.iDirection == '0' ? 1 : 2,
                iOrderType = mInterestedOrder.GetMarketDllOrderType()
            };
            this.mMarketDllS05Para = AppendOrderUnit(this.mMarketDllS05Para);
            S05Mchart.Instance.S05SetPara(this.mMarketDllS05Para);
        }

        private void UpdateCreateMarketDllUserControl(S05CombOrderData orderData)
        {
            // Storing the order here also decides which order UpdateCombOrderVolume and
            // OnCombOrderVolumeUpdated act on later.
            this.mInterestedOrder = orderData;
            this.mMarketDllS05Para = new MarketDll_StS05Para
            {
                sCombOrderID = orderData.szCombOrderID,
                sInstrumentID = orderData.SysCode,
                sInstrumentName = orderData.SecurityName,
                sStartTime = orderData.szStartTime.Replace(":", ""),
                sEndTime = orderData.szEndTime.Replace(":", ""),
                iType = orderData.iDirection == '0' ? 1 : 2,
                iOrderType = orderData.GetMarketDllOrderType()
            };
            this.mMarketDllS05Para = AppendOrderUnit(this.mMarketDllS05Para);
            S05Mchart.Instance.S05SetPara(this.mMarketDllS05Para);
        }

        /// <summary>
        /// 市价单委托量单位缓手
        /// </summary>
        private MarketDll_StS05Para AppendOrderUnit(MarketDll_StS05Para comOrder)
        {
            // Fills the market-order unit fields from OrderOddLotCheckPresenter when sInstrumentID
            // has the form "code.exchange". Otherwise the fields keep their existing values.
            int iBuyUnit = 0;
            int iSellUnit = 0;
            int miniBuyUnit = 0;
            int miniSellUnit = 0;
            var infos = comOrder.sInstrumentID.Split('.');
            if (infos.Length == 2)
            {
                // Only "SH" maps to exchange '1'; any other suffix maps to '2'. For example,
                // "X.SH" is looked up as code "X" with '1'.
                char exchange = infos[1] == "SH" ? '1' : '2';
                OrderOddLotCheckPresenter.Instance.GetOrderUnit(infos[0], exchange, out iBuyUnit, out iSellUnit, out miniBuyUnit, out miniSellUnit);
                comOrder.MinMarketOrderBuyVolume = iSellUnit;
                comOrder.MinMarketOrderSellVolume = iBuyUnit;
                comOrder.MarketBuyTradingUnit = miniBuyUnit;
                comOrder.MarketSellTradingUnit = miniSellUnit;
            }
            return comOrder;
        }

        /// <summary>
        /// 更新市价单委托量缓冲区
        /// </summary>
        /// <param name="pCombOrderID"></param>
        /// <param name="data"></param>
        public void UpdateCombOrderVolume(string pCombOrderID, List<S05OrderVolumeData> data)
        {
            // Runs on the UI thread and forwards the volumes only when they belong to the order
            // now on the chart; updates for other orders are dropped.
            this.BeginInvoke(new EventHandler(delegate
            {
                if (this.mInterestedOrder != null && this.mInterestedOrder.szCombOrderID == pCombOrderID)
                {
                    WebMarketHandler.Instance.SetS05OrderVolume(this.mMarketDllControlID, data);
                }
            }));
        }
        public void CombOrdersFailed(S05CombOrderEventArgs e)
        {
            // The failure event is queued as a task with kind 4, to be handled in order with the
            // other ProxyQueue tasks.
            S05CombTaskOrderData task = new S05CombTaskOrderData(e, 4);
            ProxyQueue.Enqueue(task);
        }

        public void OnCombOrderVolumeUpdated()
        {
            //此处用comorder的整个对象做参数，传OrderId，综合查询打单笔委托的接口
            this.presenter.LoadS5CombOrderVolume(this.mInterestedOrder);
        }

        /// <summary>
        /// Each order is passed to cS05Order first, then the change flag is set once; the grids
        /// refresh on the next UpdateStkOrder pass, up to a second later.
        /// </summary>
        public void UpdateStkOrders(List<AppToraOrderData> data)
        {
            foreach (AppToraOrderData ord in data.ToArray())
            {
                cS05Order.Stock_OnRtnOrder(ord, "");
            }
            this.onOrdersUpdated();
        }

        public void UpdateStkOrder(AppToraOrderData data)
        {
            cS05Order.Stock_OnRtnOrder(data, "");

          
            this.onOrdersUpdated();
        }

        private void onOrdersUpdated()
        {
            this.isOrderChanged = true;
        }

        /// <summary>
        /// Copies a rejected or cancelled order's status message onto its comb order's error text.
        /// Orders whose comb id is not yet known are queued as kind 2 tasks instead.
        /// </summary>
        private void UpdateStkErroOrder(AppToraOrderData data)
        {
            string szCombOrderId = data.BinfoOrderId;
            if (!string.IsNullOrEmpty(szCombOrderId))
            {
                if (mCombOrderSrc.ContainsKey(szCombOrderId))
                {
                    // A rejection or cancellation with an empty message leaves the earlier error
                    // text in place. Any other order status clears it.
                    if (data.IsRejected() || data.IsCancled())
                    {
                        if (!string.IsNullOrEmpty(data.StatusMsg))
                        {
                            mCombOrderSrc[szCombOrderId].suanfaErroRst = data.StatusMsg;
                            isComberChanged = true;
                        }
                    }
                    else
                    {
                        mCombOrderSrc[szCombOrderId].suanfaErroRst = "";
                    }
                }
                else
                {
                    S05CombTaskOrderData task = new S05CombTaskOrderData(data, 2);
                    ProxyQueue.Enqueue(task);
                }
            }
        }


        /// <summary>
        /// Polling loop that runs every second and, when its flags are set, rebuilds the order,
        /// live-order and trade lists from the presenter on the UI thread.
        /// </summary>
        private void UpdateStkOrder()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }
               
                if (isOrderChanged)
                {

                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        List<AppToraOrderData> orderSrc = (List<AppToraOrderData>)appToraOrderDataBindingSource.DataSource;
                        // The bound lists are cleared and refilled in place so the grids keep
                        // their data-source instances.
                        orderSrc.Clear();
                        List<AppToraOrderData> liveOrderSrc = (List<AppToraOrderData>)appToraLiveeOrderDataBindingSource.DataSource;
                        Dictionary<string, bool> lvOrdSelects = new Dictionary<string, bool>();
                        // Live-order ticks are saved by PrmKey before the list is cleared, so
                        // reloaded orders keep their selection.
                        liveOrderSrc.ForEach(x => { lvOrdSelects[x.PrmKey] = x.IsSelected; });
                        liveOrderSrc.Clear();

                        // The lookup dictionaries are rebuilt with each load; if a PrmKey repeats,
                        // the later order replaces the earlier one.
                        mToraOrderSrc.Clear();
                        mToraLiveOrderSrc.Clear();
                        var orders = presenter.LoadOrders().ToArray();
                        for (int i = 0, count = orders.Length; i < count; ++i)
                        {
                            AppToraOrderData ord = orders[i];
                            orderSrc.Add(ord);
                            mToraOrderSrc[ord.PrmKey] = ord;

                            // Only orders that can still be cancelled go into the live-order list.
                            if (ord.Cancellable())
                            {
                                Boolean bSelect;
                                if (lvOrdSelects.TryGetValue(ord.PrmKey, out bSelect))
                                {
                                    ord.IsSelected = bSelect;
                                }
                                else
                                {
                                    // A cancellable order seen for the first time is selected by
                                    // mode: "all" selects it, "part" selects it only when
                                    // UserProductInfo equals "Jallazo-PC", and "none" leaves it
                                    // unselected. Any other mode keeps the loaded value.
                                    switch (liveOrder_SelectedType)
                                    {
                                        case "all":
                                            ord.IsSelected = true;
                                            break;
                                        case "part":
                                            if (ord.UserProductInfo == "Jallazo-PC")
                                            {
                                                ord.IsSelected = true;
                                            }
                                            else
                                            {
                                                ord.IsSelected = false;
                                            }
                                            break;
                                        case "none":
                                            ord.IsSelected = false;
                                            break;
                                    }

                                }
                                liveOrderSrc.Add(ord);
                                mToraLiveOrderSrc[ord.PrmKey] = ord;
                            }
                        }
                        this.gridViewS5Order.RefreshData();
                        this.gridLiveOrderView.RefreshData();
                        DoChangeOrderCKEStatus();
                    });
                    this.BeginInvoke(method);
                }
                // Both flags are cleared right after the refresh is queued, without waiting for it
                // to run.
                isOrderChanged = false;
                if (isTradeChanged)
                {

                    MethodInvoker method1 = new MethodInvoker(() =>
                    {
                        // Trades follow the same clear-and-refill pattern, and the rebuilt
                        // mToraTradeSrc is what UpdateUpdateCombOrder sums from.
                        List<AppCommonFillData> tradeSrc = (List<AppCommonFillData>)appCommonFillDataBindingSource.DataSource;
                        tradeSrc.Clear();

                        mToraTradeSrc.Clear();
                        var trades = presenter.LoadTrades().ToArray();
                        for (int i = 0, count = trades.Length; i < count; ++i)
                        {
                            AppCommonFillData trd = trades[i];
                            tradeSrc.Add(trd);
                            mToraTradeSrc[trd.PrimaryKey] = trd;
                        }
                        this.gridViewS5Trade.RefreshData();
                    });
                    this.BeginInvoke(method1);
                }
                isTradeChanged = false;
                System.Threading.Thread.Sleep(1000);
            }
        }
        public void UpdateStkTrades(System.Collections.Generic.List<Jallazo.Common.MetaData.AppCommonFillData> data)
        {
            foreach (AppCommonFillData trd in data.ToArray())
            {
                cS05Order.Stock_OnRtnTrade(trd, "");
            }
            this.onTradesUpdated();
        }

        public void UpdateStkTrade(AppCommonFillData data)
        {
            // Here the flag is set before the trade is handed to cS05Order, the reverse of the
            // order used by UpdateStkTrades.
            this.onTradesUpdated();
            cS05Order.Stock_OnRtnTrade(data, "");
        }

        private void onTradesUpdated()
        {
            this.isTradeChanged = true;
        }



        /// <summary>
        /// Under a lock on mCombOrderSrc, recomputes rounded turnover and average price for every
        /// comb order from PresenterHelper's full trade list. The list is fetched again for each
        /// order, so the cost grows with orders times trades.
        /// </summary>
        private void DoCalculateTradeAvgPriceLoadS05Data()
        {
            lock (mCombOrderSrc)
            {
                foreach (S05CombOrderData data in mCombOrderSrc.Values.ToArray())
                {
                    string szCombOrderID = data.szCombOrderID;
                    if (!string.IsNullOrEmpty(szCombOrderID))
                    {
                        AppCommonFillData[] trades = PresenterHelper.GetAllToraTrades().ToArray();
                        double zongduoshigejishiguanlei = 0.00;
                        int iShuliang = 0;
                        for (int j = 0; j < trades.Length; j++)
                        {
                            AppCommonFillData trade = trades[j];
                            if (trade.SkCombOrderId == szCombOrderID)
                            {
                                zongduoshigejishiguanlei += trade.TradeMoney;
                                iShuliang += trade.FillAmount;
                            }
                        }
                        String szSecKey = data.szSecurityID + "." + data.ExchangeID;
                        int iPriceTick = presenter.GetPriceTick(szSecKey) + 1;
                        data.TradeTurnover = Math.Round(zongduoshigejishiguanlei, iPriceTick);
                        // When an order has no fills, its turnover is set to 0 but its previous
                        // average price is left as it was.
                        if (iShuliang > 0)
                        {
                            data.TradeAvgPrice = Math.Round(zongduoshigejishiguanlei / iShuliang, iPriceTick);
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Recomputes totals only for the comb order the incoming trade belongs to, then sets
        /// isComberChanged. Trades without a comb id, or with an unknown one, are ignored.
        /// </summary>
        private void DoCalculateTradeAvgPrice(AppCommonFillData data)
        {

            if (data == null)
            {
                return;
            }
            String szCombOrderId = data.SkCombOrderId;
            if (string.IsNullOrEmpty(szCombOrderId))
            {
                return;
            }
            if (mCombOrderSrc.ContainsKey(szCombOrderId))
            {
                S05CombOrderData comData = mCombOrderSrc[szCombOrderId];
                AppCommonFillData[] trades = PresenterHelper.GetAllToraTrades().ToArray();
                double zongduoshigejishiguanlei = 0.00;
                int iShuliang = 0;
                for (int i = 0; i < trades.Length; i++)
                {
                    AppCommonFillData trade = trades[i];
                    if (trade.SkCombOrderId == szCombOrderId)
                    {
                        zongduoshigejishiguanlei += trade.TradeMoney;
                        iShuliang += trade.FillAmount;
                    }
                }
                // Turnover is stored unrounded here, while DoCalculateTradeAvgPriceLoadS05Data
                // rounds it to the tick precision.
                comData.TradeTurnover = zongduoshigejishiguanlei;
                if (iShuliang > 0)
                {
                    String szSecKey = comData.szSecurityID + "." + comData.ExchangeID;
                    int iPriceTick = presenter.GetPriceTick(szSecKey) + 1;
                    comData.TradeAvgPrice = Math.Round(zongduoshigejishiguanlei / iShuliang, iPriceTick);
                }

                isComberChanged = true;
            }

        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only logouts of the SK_ACC_TP account affect this view.
            if (e.LogoutedAccountType != AppAssetType.SK_ACC_TP)
            {
                return;

            }
            // Invoke waits for the UI thread, so the data sources are cleared and the page closed
            // before the flags below are set.
            if (this.InvokeRequired)
            { 
                this.Invoke(new EventHandler(delegate
                {
                    DoClearGuiCache();
                }));
            }
            else
            {
                DoClearGuiCache();
            }

            // isDisposedThread makes UpdateUpdateCombOrder, updatePosition and UpdateStkOrder exit
            // at their next check; the thread fields are then dropped.
            this.isDisposedThread = true;
            this.stopProxyQueue = true;
            this.isLoginOut = true;
            tdorder = null;
            tdTrade = null;
            tdposition = null;
            tdcomborder = null;
         

        }

        private void DoClearGuiCache()
        {

            DisposeGuiDataSource();
            LayoutManager.ClosePage("普通", "算法交易");
        }

        /// <summary>
        /// 计算Twapadd周期剩余次数
        /// </summary>
        /// <param name="gData"></param>
        public int CaclcTwapAddRound(S05CombOrderData gData)
        {
            // The security is looked up by "id.exchange"; if it is not found, the method returns 0
            // rounds.
            var sec = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
            if (sec != null)
            {
                IFormatProvider q = new System.Globalization.CultureInfo("zh-CN", true);
                // Times are parsed after removing colons, as HHmmss, so "09:30:00" becomes
                // 09:30:00 today. A different layout makes ParseExact throw FormatException.
                DateTime startTm = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", q);
                DateTime endTm = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", q);
                int iTwapAddRound = PresenterHelper.CalculateLeftRounds(sec, startTm, endTm, gData.iInterTime);

                return iTwapAddRound;
            }
            return 0;

        }

        /// <summary>
        /// 根据TwapAdd的剩余次数判断改单是否合法
        /// </summary>
        /// <param name="TwapAddRound"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public string TwapAddRunlegal(int TwapAddRound, S05CombOrderData data)
        {
            // Zero or negative remaining rounds produce no warning, returned as an empty string.
            if (TwapAddRound <= 0)
            {
                return "";
            }
            // The warning is returned when the rounds left cannot reach the target even at the
            // maximum per round. For example, 10 rounds at most 500 each gives 5000, which is
            // below a target of 6000.
            if (TwapAddRound * data.iMaxVolume < data.iTarget)
            {
                return "最小和最大数量分布可能会导致在时间片内无法完成对应的数量，是否要继续？";
            }
            return "";
        }
    }
}

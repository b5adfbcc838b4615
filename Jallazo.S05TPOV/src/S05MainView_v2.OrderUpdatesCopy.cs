/*
 * Part of the main algorithmic-trading view: it shows combination orders, stock orders, trades and
 * positions, and sends run, stop and pause commands for combination orders through the presenter.
 * Incoming pushes do not touch the grids directly. They either enqueue an S05CombTaskOrderData
 * into ProxyQueue or set a dirty flag such as isOrderChanged, isTradeChanged or isComberChanged.
 * Long-running polling loops check those flags and schedule grid rebuilds on the UI thread with
 * BeginInvoke. The detail chart pane is fed a MarketDll_StS05Para built from the order of
 * interest. On logout, isDisposedThread is set and every polling loop shown here leaves on its
 * next pass.
 */
namespace Jallazo.S05TPOV
{
    using DevExpress.XtraEditors;
    using S05TPOV.separate_make;
    using Jallazo.BizAdapter;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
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

    public partial class S05MainView_v2 : XtraUserControl, IS05View<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Pauses every selected combination order that allows pausing. Grid reads and the
        /// confirmation dialog go to the UI thread through the blocking Invoke. The stop commands
        /// then run on the calling thread.
        /// </summary>
        private void ZhanTAll()
        {
            // Filled inside the first Invoke. Because Invoke blocks until the delegate finishes,
            // the list is complete before the count below is read.
            List<S05CombOrderData> list = new List<S05CombOrderData>();
            // The grid is read on the UI thread.
            this.Invoke(new EventHandler((object e, EventArgs s) =>
            {
                for (int i = 0; i < this.mlgrid_CombOrder.gridView1.RowCount; i++)
                {
                    object row = mlgrid_CombOrder.gridView1.GetRow(i);
                    if (row != null)
                    {
                        S05CombOrderData item = (S05CombOrderData)row;
                        // Only rows that are both allowed to pause and ticked are collected. The
                        // count shown in the dialog is therefore the number that will be stopped.
                        if (item.IsZhantingAllowed() && item.IsSecected)
                        {
                            list.Add(item);
                        }
                    }
                }
            }));
            if (list != null)
            {
                int count = list.Count;
                var dlg = DialogResult.No;
                this.Invoke(new EventHandler((object e, EventArgs s) =>
                {
                    // The dialog runs on the UI thread. Its result comes back through the captured
                    // dlg variable, which stays No unless the user picks Yes.
                    dlg = MessageBox.Show(string.Format("总共可运行数量{0}条，是否立即暂停？", count), "提示", MessageBoxButtons.YesNo);
                }));
                if (dlg == DialogResult.Yes)
                {
                    // Walks the list from the end. Each item is checked again before its command
                    // is sent, since its state may have changed while the dialog was open.
                    for (int j = list.Count - 1; j > -1; j--)
                    {
                        var data = list[j];
                        bool isExceptional = false;
                        try
                        {
                            if (data.IsZhantingAllowed() && data.IsSecected)
                            {
                                // isExceptional is always false on this path. The 10 ms sleep
                                // spaces out consecutive stop requests to the presenter.
                                this.presenter.OprtCombOrder(data, SKOperationType.Stop, isExceptional);
                                Thread.Sleep(10);
                            }
                        }
                        catch (Exception exception)
                        {
                            // A failure on one order is logged and the loop moves on to the
                            // remaining orders.
                            TraceHelper.Default.Error(exception.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each toolbar button opens a modal CombOrderForm on the same presenter. Only the integer
        /// mode passed to the form differs. This button and Btn_TWAP both pass 1.
        /// </summary>
        private void Btn_NewTWAP_MouseClick(object sender, MouseEventArgs e)
        {
            CombOrderForm form = new CombOrderForm(this.presenter, 1);
            form.ShowDialog();
        }

        private void Btn_Iceberg_MouseClick(object sender, MouseEventArgs e)
        {
            CombOrderForm form = new CombOrderForm(this.presenter, 5);
            form.ShowDialog();
        }

        private void Btn_POV_MouseClick(object sender, MouseEventArgs e)
        {
            CombOrderForm form = new CombOrderForm(this.presenter, 0);
            form.ShowDialog();
        }

        private void Btn_VWAP_MouseClick(object sender, MouseEventArgs e)
        {
            CombOrderForm form = new CombOrderForm(this.presenter, 2);
            form.ShowDialog();
        }

        private void Btn_TWAP_MouseClick(object sender, MouseEventArgs e)
        {
            CombOrderForm form = new CombOrderForm(this.presenter, 1);
            form.ShowDialog();
        }

        private void Btn_TWAPAdd_MouseClick(object sender, MouseEventArgs e)
        {
            CombOrderForm form = new CombOrderForm(this.presenter, 6);
            form.ShowDialog();
        }

        private void RunSuanFaBtn_Click(object sender, EventArgs e)
        {
            // The batch run, stop and delete actions are moved to thread-pool tasks so the UI
            // thread stays responsive. Anything in them that touches controls must marshal back
            // itself.
            Task.Run(new Action(() =>
            {
                RunAll();
            }));
        }
        private void StopSuanFaBtn_Click(object sender, EventArgs e)
        {
            Task.Run(new Action(() =>
            {
                StopAll();
            }));
        }

        private void DelSuanFaBtn_Click(object sender, EventArgs e)
        {
            Task.Run(new Action(() =>
            {
                DelAll();
            }));
        }

        /// <summary>
        /// Resets the fill totals of each incoming order to zero and enqueues a Query task with
        /// code 1 for it. Each order is processed later by the ProxyQueue consumer, not here.
        /// </summary>
        public void UpdateCombOrders(List<S05CombOrderData> data)
        {
            if (data != null)
            {
                // Iterates over an array copy, so changes the caller makes to the list during the
                // loop do not affect it.
                S05CombOrderData[] combDatas = data.ToArray();
                for (int i = 0; i < combDatas.Length; i++)
                {
                    combDatas[i].TradeTurnover = 0.0;
                    combDatas[i].sum_trade_vol = 0;
                    combDatas[i].TradeAvgPrice = 0.0;
                    var item = new S05CombTaskOrderData(combDatas[i], SKOperationType.Query, (ushort)1);
                    this.ProxyQueue.Enqueue(item);
                }
            }
        }

        private void AdSZBaskertToComberId(string szName, string id)
        {
            // Keeps the first basket name registered for an id. Later calls with the same id are
            // ignored.
            if (!CombOrderForSZBasket.ContainsKey(id))
            {
                CombOrderForSZBasket.Add(id, szName);
            }
        }
        /// <summary>
        /// Sends Run for a newly added combination order at most once. PresenterHelper records the
        /// id after the call, so a repeat call for the same id does nothing. Ids that are not in
        /// mCombOrderSrc are skipped.
        /// </summary>
        private void RunComborderAddSuccess(string szCombOrderID)
        {
            if (!PresenterHelper.ContinsCombOrderIDRun(szCombOrderID) && mCombOrderSrc.ContainsKey(szCombOrderID))
            {
                this.presenter.OprtCombOrder(mCombOrderSrc[szCombOrderID], SKOperationType.Run, false);
                PresenterHelper.AppendCombOrderID(szCombOrderID);
            }
        }

        /// <summary>
        /// Wraps a pushed order and its operation type into a task with code 1 and queues it.
        /// Enqueue errors are logged rather than thrown to the caller.
        /// </summary>
        public void UpdateCombOrder(S05CombOrderData data, SKOperationType pOptType)
        {
            try
            {
                var item = new S05CombTaskOrderData(data, pOptType, (ushort)1);
                this.ProxyQueue.Enqueue(item);
            }
            catch (Exception exception)
            {
                TraceHelper.Default.Error(exception.ToString());
            }
        }

        /// <summary>
        /// Background loop that redraws the combination-order grid every 2 seconds unless
        /// stopChildGuiBasketCord is set. It exits once isDisposedThread is true.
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
                    // The whole recomputation runs on the UI thread through BeginInvoke. It reads
                    // mCombOrderSrc and mToraTradeSrc there, and mToraTradeSrc is the dictionary
                    // the trade rebuild in UpdateStkOrder refills.
                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        S05CombOrderData[] combOrderData = this.mCombOrderSrc.Values.ToArray();
                        List<AppCommonFillData> combOrderFillData = this.mToraTradeSrc.Values.ToList();
                        for (int i = 0; i < combOrderData.Length; i++)
                        {
                            var comData = combOrderData[i];

                            AppMarketData marketData = PresenterHelper.FindCacheMarket(comData.szSecurityID, comData.ExchangeID, true);
                            comData.MarketData = marketData;

                            // Totals are rebuilt from scratch on every pass, by summing the fills
                            // whose SkCombOrderId matches this order. This stops fills from being
                            // counted twice across passes.
                            comData.sum_trade_vol = 0;
                            comData.TradeTurnover = 0.0;
                            comData.TradeAvgPrice = 0.0;
                            //calc 
                            combOrderFillData.FindAll(x => x.SkCombOrderId == comData.szCombOrderID)
                                .ForEach(y =>
                                {
                                    comData.sum_trade_vol += y.FillAmount;
                                    comData.TradeTurnover += y.TradeMoney;
                                });
                            string pSecurityID = comData.szSecurityID + "." + comData.ExchangeID;
                            // Decimal places are one more than the instrument's price tick.
                            // Example: tick 2 gives intPriceTick 3, so a turnover of 10050.0 over
                            // 1000 shares rounds to 10.050.
                            int intPriceTick = presenter.GetPriceTick(pSecurityID) + 1;
                            // With no fills, the average price stays at the 0.0 set above, which
                            // also avoids dividing by zero.
                            if (comData.sum_trade_vol > 0)
                                comData.TradeAvgPrice = Math.Round(comData.TradeTurnover / comData.sum_trade_vol, intPriceTick);

                        }
                        // The -1 arguments are passed straight to the grid helper. After this, the
                        // status summary is rebuilt from mCombOrderSrc.
                        mlgrid_CombOrder.UpdateDataSourceImmediately(combOrderData.ToList(), -1, -1);
                        //更新状态
                        UpdateComborderStatus();
                        if (combOrderData != null && combOrderData.Length != 0)
                        {
                            this.DoChangeOrderCKEStatus();
                            // On the first non-empty refresh only, the detail panel is opened if
                            // it is hidden. The first order in the array is then shown in it, and
                            // the flag is cleared so later refreshes leave the user's choice
                            // alone.
                            if (_is_first_load_gt)
                            {
                                if (splitContainerControl2.PanelVisibility == SplitPanelVisibility.Panel1)
                                {
                                    lblSize.Text = ">>";
                                    splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
                                }
                                UpdateCreateMarketDllUserControl( combOrderData[0]);
                                _is_first_load_gt = false;
                            }
                        }
                    });
                    base.BeginInvoke(method);
                }
                // Cleared after every pass, whether or not a redraw was scheduled.
                isComberChanged = false;
                Thread.Sleep(2000);
            }
        }

        /// <summary>
        /// Counts combination orders by status character for the summary label. Must run on the UI
        /// thread because it writes lbl_Status.
        /// </summary>
        private void UpdateComborderStatus() {
            S05CombOrderData[] combOrderData = this.mCombOrderSrc.Values.ToArray();
            int noRunCombOrder = 0;
            int RunCombOrder = 0;
            int FailCombOrder = 0;
            int StopCombOrder = 0;
            int SucCombOrder = 0;
            int ZhantingCombOrder = 0;
            for (int i = 0; i < combOrderData.Length; i++)
            {
                S05CombOrderData currentOrder = combOrderData[i];
                if (currentOrder.iStatus == 'I' || currentOrder.iStatus == 'P')
                {
                    noRunCombOrder++;
                }
                else if (currentOrder.iStatus == 'R' || currentOrder.iStatus == 'T')
                {
                    RunCombOrder++;
                }
                else if (currentOrder.iStatus == 'E')
                {
                    StopCombOrder++;
                }
                else if (currentOrder.iStatus == 'F')
                {
                    FailCombOrder++;
                }
                else if (currentOrder.iStatus == 'S')
                {
                    SucCombOrder++;
                }               
            }
            // Holds the total count of all orders. Example: statuses R, E and X give running 1,
            // terminated 1 and a total of 3.
            ZhantingCombOrder = combOrderData.Length;
            // The color tags are DevExpress label markup. They take effect only if the label
            // allows HTML formatting.
            string str = "       未执行:" + noRunCombOrder
                + " | <color=green>运行:" + RunCombOrder 
                + "</color> | <color=red>失败:" + FailCombOrder 
                + "</color> |<color=Gray>终止:" + StopCombOrder 
                + "</color> |<color=red>暂停:" + SucCombOrder + "</color> 合计:" + ZhantingCombOrder;
            lbl_Status.Text = str;
        }

        /// <summary>
        /// Background loop that reloads positions every 3 seconds when isPositionChange is set, and
        /// exits on isDisposedThread. The flag is cleared right after the update is handed to
        /// UpdateGuiByInvoker.
        /// </summary>
        private void updatePosition()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }

                if (isPositionChange)
                {
                    MethodInvoker method = new MethodInvoker(() =>
                    {
                        List<AppCommonPositionData> data = new List<AppCommonPositionData>();
                        data = this.presenter.LoadPosition();
                        this.doUpdatePosition(data);
                        gridViewPosition.RefreshData();
                    });
                    this.UpdateGuiByInvoker(method);
                    isPositionChange = false;
                }
                Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// Replaces the bound position list with fresh data while keeping each row's tick by
        /// PrimaryKey. Rows whose position has dropped to zero or below are removed unless their
        /// type keeps zero positions.
        /// </summary>
        private void doUpdatePosition(List<AppCommonPositionData> data)
        {
            var appCommonPositionDatas = this.appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>;
            // Nothing to do when both the new and the bound lists are empty.
            if (data.Count <= 0 && appCommonPositionDatas.Count <=0)
            {
                return;
            }
            // Snapshot of the current selections, taken before the bound list is cleared.
            Dictionary<string, bool> t_slts = new Dictionary<string, bool>(appCommonPositionDatas.Count);
            appCommonPositionDatas.ForEach(x =>
            {
                t_slts[x.PrimaryKey] = x.IsSelected;
            });
            var dataItems = data.ToArray();

            // Walks backwards so that RemoveAt(i) never shifts the lower indices. dataItems[i] and
            // data[i] therefore name the same position when the profit config is deleted.
            for (int i = dataItems.Length - 1; i >= 0; i--)
            {
                AppCommonPositionData d = dataItems[i];
                if (!d.IsCurrZeroPositionType() && d.Position <= 0)
                {
                    PostionProfitCalcPresenter.Instance.DelConfigData(AppAssetType.SecuritiesAccount, data[i].DispPrmKey);
                    data.RemoveAt(i);
                }
            }

            // The list is cleared and refilled in place rather than replaced, so the binding
            // source keeps the same list object. Selections are then restored from the snapshot.
            appCommonPositionDatas.Clear();
            appCommonPositionDatas.AddRange(data);
            appCommonPositionDatas.ForEach(x =>
            {
                bool t_s;
                if (t_slts.TryGetValue(x.PrimaryKey, out t_s))
                {
                    x.IsSelected = t_s;
                }
            });
            t_slts = null;
        }

        private void UpdateCmbOrderFilter(List<S05CombOrderData> orderSrc)
        {
            var orderIdFilterItems = orderSrc.Select(ord => ord.szCombOrderID).ToList();
            orderIdFilterItems.Insert(0, CombOrderFilter_All);
        }

        /// <summary>
        /// The optional argument is overwritten with null at once, so the parameters always take
        /// the defaults: id -1, empty instrument and start, a single space as end time, type 1 and
        /// order type 0.
        /// </summary>
        private void InitDeftUserMarketControl(S05CombOrderData data = null)
        {
            data = null;
            this.BeginInvoke(new EventHandler((object e, EventArgs s) =>
            {
                mMarketDllS05Para = new MarketDll_StS05Para();
                mMarketDllS05Para.sCombOrderID = data == null ? "-1" : data.SZCombOrderId;
                mMarketDllS05Para.sInstrumentID = data == null ? "" : data.SysCode;
                mMarketDllS05Para.sInstrumentName = data == null ? "" : data.SecurityName;
                mMarketDllS05Para.sStartTime = data == null ? "" : data.szStartTime;
                mMarketDllS05Para.sEndTime = data == null ? " " : data.szEndTime;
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


                // The chart is a shared singleton control. Panel2 is emptied first and the control
                // is added in a further queued BeginInvoke, so it does not end up in the panel
                // twice.
                UserControl userControl = S05Mchart.Instance;
                if (userControl != null)
                {
                    this.splitContainerControl2.Panel2.Controls.Clear();
                    userControl.Dock = DockStyle.Fill;
                    userControl.BackColor = Color.Transparent;
                    this.BeginInvoke(new EventHandler((object w, EventArgs @as) =>
                    {
                        this.splitContainerControl2.Panel2.Controls.Add(userControl);
                    }));
                    S05Mchart.Instance.Init(this.presenter, this.cS05Order);
                }
            }));
        }

        /// <summary>
        /// Returns whichever entry the dictionary enumerates first, or null when the source is
        /// missing or empty.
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
        /// 详情控件参数
        /// </summary>
        private void UpdateMarketDllUserControl()
        {
            // Does nothing until an order has been chosen for the detail pane.
            if (mInterestedOrder == null)
            {
                return;
            }
            // Builds a fresh parameter object for the current order of interest. Times lose their
            // colons, so "09:30:00" becomes "093000". Direction '0' maps to type 1 and any other
            // direction to 2.
            this.mMarketDllS05Para = new MarketDll_StS05Para();
            this.mMarketDllS05Para.sCombOrderID = this.mInterestedOrder.szCombOrderID;
            // Uses SysCodeSuanfa as the instrument id, while UpdateCreateMarketDllUserControl uses
            // SysCode. AppendOrderUnit only fills in units when this value splits into exactly two
            // parts on '.'.
            this.mMarketDllS05Para.sInstrumentID = this.mInterestedOrder.SysCodeSuanfa;
            this.mMarketDllS05Para.sInstrumentName = this.mInterestedOrder.SecurityName;
            this.mMarketDllS05Para.sStartTime = this.mInterestedOrder.szStartTime.Replace(":", "");
            this.mMarketDllS05Para.sEndTime = this.mInterestedOrder.szEndTime.Replace(":", "");
            this.mMarketDllS05Para.iType = (mInterestedOrder.iDirection == '0' ? 1 : 2);
            this.mMarketDllS05Para.iOrderType = mInterestedOrder.GetMarketDllOrderType();

            mMarketDllS05Para = AppendOrderUnit(this.mMarketDllS05Para);
            S05Mchart.Instance.S05SetPara(this.mMarketDllS05Para);
        }
       
        /// <summary>
        /// 1002、20200710新用户重见登录后更新点击详情
        /// </summary>
        private void UpdateCreateMarketDllUserControl( S05CombOrderData orderData)
        {
            // Also makes the given order the order of interest. Later volume pushes and
            // UpdateMarketDllUserControl calls then target it.
            mInterestedOrder = orderData;
            this.mMarketDllS05Para = new MarketDll_StS05Para();
            this.mMarketDllS05Para.sCombOrderID = orderData.szCombOrderID;
            this.mMarketDllS05Para.sInstrumentID = orderData.SysCode;
            this.mMarketDllS05Para.sInstrumentName = orderData.SecurityName;
            this.mMarketDllS05Para.sStartTime = orderData.szStartTime.Replace(":", "");
            this.mMarketDllS05Para.sEndTime = orderData.szEndTime.Replace(":", "");
            this.mMarketDllS05Para.iType = (orderData.iDirection == '0' ? 1 : 2);
            this.mMarketDllS05Para.iOrderType = orderData.GetMarketDllOrderType();
            mMarketDllS05Para = AppendOrderUnit(this.mMarketDllS05Para);
            S05Mchart.Instance.S05SetPara(this.mMarketDllS05Para);
        }

        /// <summary>
        /// Adds the exchange trading-unit limits to the chart parameters. The instrument id is
        /// expected as code.exchange.
        /// </summary>
        private MarketDll_StS05Para AppendOrderUnit(MarketDll_StS05Para comOrder)
        {
            int pMaxBuyQty = 0;
            int pMaxSellQty = 0;
            int pMultiple = 0;
            int intBuyMultiple = 0;
            string[] info = comOrder.sInstrumentID.Split('.');
            if (info.Length == 2)
            {
                // Only the suffix SH maps to '1'. Every other two-part suffix maps to '2'. Ids
                // without exactly one dot keep their unit fields unchanged.
                char cExchangeID = info[1] == "SH" ? '1' : '2';
                OrderOddLotCheckPresenter.Instance.GetOrderUnit(info[0], cExchangeID, out pMaxSellQty, out pMaxBuyQty, out pMultiple, out intBuyMultiple);
                // The values come from the out arguments in the order GetOrderUnit writes them:
                // sell quantity, buy quantity, then the two multiples.
                comOrder.MinMarketOrderBuyVolume = pMaxBuyQty;
                comOrder.MinMarketOrderSellVolume = pMaxSellQty;
                comOrder.MarketBuyTradingUnit = pMultiple;
                comOrder.MarketSellTradingUnit = intBuyMultiple;
            }
            return comOrder;
        }

        /// <summary>
        /// 订单下线以及推送的订单
        /// </summary>
        /// <param name="pCombOrderID"></param>
        /// <param name="data"></param>
        public void UpdateCombOrderVolume(string pCombOrderID, List<S05OrderVolumeData> data)
        {
            // Marshalled to the UI thread. Volume data is passed to the web market handler only
            // when it belongs to the order currently shown in the detail pane; data for other
            // orders is dropped.
            this.BeginInvoke(new EventHandler((object e, EventArgs s) =>
            {
                if (mInterestedOrder != null && mInterestedOrder.szCombOrderID == pCombOrderID)
                {
                        Jallazo.Common.Utility.WebMarketHandler.Instance.SetS05OrderVolume(mMarketDllControlID, data);
                }
            }));
        }

        public void CombOrdersFailed(S05CombOrderEventArgs e)
        {
            // Failure events are queued as code 4 tasks for the ProxyQueue consumer.
            var item = new S05CombTaskOrderData(e, (ushort)4);
            this.ProxyQueue.Enqueue(item);
        }

        public void OnCombOrderVolumeUpdated()
        {
            // Reloads volumes for the current order of interest, which may still be null if none
            // has been chosen.
            presenter.LoadS5CombOrderVolume(mInterestedOrder);
        }
        
        public void UpdateStkOrders(List<AppToraOrderData> data)
        {
            // Each order is fed to cS05Order first, then a single flag is set. The grids are
            // rebuilt later by the UpdateStkOrder loop, not here.
            foreach (var dataItem in data.ToArray())
            {
                cS05Order.Stock_OnRtnOrder(dataItem,"");
            }
            onOrdersUpdated();
        }

        public void UpdateStkOrder(AppToraOrderData data)
        {
            cS05Order.Stock_OnRtnOrder(data, "");
            onOrdersUpdated();
        }

        private void onOrdersUpdated()
        {
            this.isOrderChanged = true;
        }

        /// <summary>
        /// Keeps the error text on a combination order in step with its child stock orders, matched
        /// through BinfoOrderId. Orders with an empty id are ignored.
        /// </summary>
        private void UpdateStkErroOrder(AppToraOrderData data)
        {
            string str = data.BinfoOrderId;
            if (!string.IsNullOrEmpty(str))
            {
                if (this.mCombOrderSrc.ContainsKey(str))
                {
                    // A rejected or cancelled order with a status message stores that message and
                    // marks the grid dirty. Without a message, the existing text is left as it is.
                    if ((data.IsRejected() || data.IsCancled()))
                    {
                        if (!string.IsNullOrEmpty(data.StatusMsg))
                        {
                            this.mCombOrderSrc[str].suanfaErroRst = data.StatusMsg;
                            this.isComberChanged = true;
                        }
                    }
                    else
                    {
                        // Any other status clears the error text but does not set isComberChanged.
                        // The next 2-second pass still redraws it.
                        this.mCombOrderSrc[str].suanfaErroRst = "";
                    }
                }
                else
                {
                    // Orders whose id is not yet a known combination order are queued as code 2
                    // tasks instead.
                    var item = new S05CombTaskOrderData(data, (ushort)2);
                    this.ProxyQueue.Enqueue(item);
                }
            }
        }
        /// <summary>
        /// Background loop that polls every second. It rebuilds the order and live-order grids when
        /// isOrderChanged is set and the trade grid when isTradeChanged is set, and exits on
        /// isDisposedThread.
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
                        // The bound lists are cleared and refilled in place, as are the lookup
                        // dictionaries, so that they all match the presenter's current orders.
                        var orders = (List<AppToraOrderData>)this.appToraOrderDataBindingSource.DataSource;
                        orders.Clear();

                        var liveOrders = (List<AppToraOrderData>)this.appToraLiveeOrderDataBindingSource.DataSource;
                        // Live-order ticks are saved by PrmKey before clearing, so a user's
                        // selection survives each rebuild.
                        var lvOrdSelects = new Dictionary<string, bool>();
                        liveOrders.ForEach(x => {
                            lvOrdSelects[x.PrmKey] = x.IsSelected;
                        });

                        liveOrders.Clear();
                        this.mToraOrderSrc.Clear();
                        this.mToraLiveOrderSrc.Clear();

                        var toraOrders = this.presenter.LoadOrders().ToArray();
                        for (int i = 0; i < toraOrders.Length; i++)
                        {
                            var orderItem = toraOrders[i];
                            orders.Add(orderItem);
                            mToraOrderSrc[orderItem.PrmKey] = orderItem;

                            // Only cancellable orders go into the live-order list and
                            // mToraLiveOrderSrc. Every loaded order goes into the full list.
                            if (orderItem.Cancellable())
                            {
                                bool tmp_s;
                                if (lvOrdSelects.TryGetValue(orderItem.PrmKey, out tmp_s))
                                {
                                    orderItem.IsSelected = tmp_s;
                                }
                                else
                                {
                                    // Orders not seen before get the default tick from
                                    // liveOrder_SelectedType. "part" ticks only orders whose
                                    // UserProductInfo is "Jallazo-PC". Any other value leaves
                                    // IsSelected as loaded.
                                    switch (liveOrder_SelectedType)
                                    {
                                        case "all":
                                            orderItem.IsSelected = true;
                                            break;
                                        case "part":
                                            orderItem.IsSelected = orderItem.UserProductInfo == "Jallazo-PC";
                                            break;
                                        case "none":
                                            orderItem.IsSelected = false;
                                            break;
                                    }
                                }
                                liveOrders.Add(orderItem);
                                mToraLiveOrderSrc[orderItem.PrmKey] = orderItem;
                            }
                        }
                        gridViewS5Order.RefreshData();
                        //liveorders改变
                        gridLiveOrderView.RefreshData();
                        this.DoChangeOrderCKEStatus();
                    });
                    base.BeginInvoke(method);
                }
                // Reset right after the rebuild is queued, not after it runs. The queued delegate
                // reloads everything from the presenter when it runs.
                this.isOrderChanged = false;

                if (isTradeChanged)
                {
                    MethodInvoker method2 = new MethodInvoker(() =>
                    {
                        // Trades are rebuilt the same way. mToraTradeSrc is also the source the
                        // combination-order loop sums fills from.
                        var trades = (List<AppCommonFillData>)this.appCommonFillDataBindingSource.DataSource;
                        trades.Clear();
                        this.mToraTradeSrc.Clear();
                        var toraTrades = this.presenter.LoadTrades().ToArray();
                        for (int i = 0; i < toraTrades.Length; i++)
                        {
                            var tradeItem = toraTrades[i];
                            trades.Add(tradeItem);
                            mToraTradeSrc[((AbsMetaData)tradeItem).PrimaryKey] = tradeItem;
                        }
                        gridViewS5Trade.RefreshData();
                    });
                    base.BeginInvoke(method2);
                }
                isTradeChanged = false;
                Thread.Sleep(1000);
            }
        }
        public void UpdateStkTrades(List<AppCommonFillData> data)
        {
            foreach (var dataItem in data.ToArray())
            {
                cS05Order.Stock_OnRtnTrade(dataItem, "");
            }
            onTradesUpdated();
        }

        public void UpdateStkTrade(AppCommonFillData data)
        {
            // Here the flag is set before the trade is forwarded, while the batch version sets it
            // after. Either way, the grid is only rebuilt on the next one-second poll.
            onTradesUpdated();           
            cS05Order.Stock_OnRtnTrade(data, "");
        }

        private void onTradesUpdated()
        {
            this.isTradeChanged = true;
        }

        /// <summary>
        /// Recalculates turnover and average price for every combination order from all trades held
        /// by PresenterHelper. It holds the lock on mCombOrderSrc throughout and rescans the full
        /// trade list for each order.
        /// </summary>
        private void DoCalculateTradeAvgPriceLoadS05Data()
        {
            lock (mCombOrderSrc)
            {
                var orderDatas = mCombOrderSrc.Values.ToArray();
                foreach (var comOrderData in orderDatas)
                {
                    String comOrderId = comOrderData.szCombOrderID;
                    if (!String.IsNullOrEmpty(comOrderId))
                    {
                        var allTraders = PresenterHelper.GetAllToraTrades().ToArray();
                        double allMoney = 0.0;
                        int allVol = 0;
                        for (int i = 0; i < allTraders.Length; i++)
                        {
                            AppCommonFillData trader = allTraders[i];
                            if (trader.SkCombOrderId == comOrderId)
                            {
                                allMoney += trader.TradeMoney;
                                allVol += trader.FillAmount;
                            }
                        }
                        string pSecurityID = comOrderData.szSecurityID + "." + comOrderData.ExchangeID;
                        int intPriceTick = presenter.GetPriceTick(pSecurityID) + 1;
                        // Turnover is rounded to the same places as the average price. The average
                        // changes only when the order has fills, so otherwise the old value stays.
                        comOrderData.TradeTurnover = Math.Round(allMoney, intPriceTick);
                        if (allVol > 0)
                            comOrderData.TradeAvgPrice = Math.Round(allMoney / allVol, intPriceTick);
                    }
                }
            }
        }

        /// <summary>
        /// Recalculates the totals for just the combination order named by one fill. It does
        /// nothing for a null fill, an empty id or an id that is not in mCombOrderSrc.
        /// </summary>
        private void DoCalculateTradeAvgPrice(AppCommonFillData data)
        {
            if (data == null)
            {
                return;
            }
            String comOrderId = data.SkCombOrderId;
            if (String.IsNullOrEmpty(comOrderId))
            {
                return;
            }
            if (mCombOrderSrc.ContainsKey(comOrderId))
            {
                S05CombOrderData comOrderData = mCombOrderSrc[comOrderId];
                 
                var allTraders = PresenterHelper.GetAllToraTrades().ToArray();
                double allMoney = 0.0;
                int allVol = 0;
                for (int i = 0; i < allTraders.Length; i++)
                {
                    AppCommonFillData trader = allTraders[i];
                    if (trader.SkCombOrderId == comOrderId)
                    {
                        allMoney += trader.TradeMoney;
                        allVol += trader.FillAmount;
                    }
                }
                // Unlike the bulk version, turnover is stored unrounded here. Only the average is
                // rounded to tick plus one places.
                comOrderData.TradeTurnover = allMoney;
                if (allVol > 0)
                {
                    string pSecurityID = comOrderData.szSecurityID + "." + comOrderData.ExchangeID;
                    int intPriceTick = presenter.GetPriceTick(pSecurityID) + 1;
                    comOrderData.TradeAvgPrice = Math.Round(allMoney / allVol, intPriceTick);
                }
                // Marks the combination grid dirty so the figures reach the screen.
                isComberChanged = true;
            }
        }

        /// <summary>
        /// Reacts only to securities-account logouts. The GUI is cleared on the UI thread, with
        /// Invoke used when called from elsewhere.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType != AppAssetType.SecuritiesAccount)
            {
                return;
            }

            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((object w, EventArgs s) =>
                {
                    this.DoClearGuiCache();
                }));
            }
            else
            {
                this.DoClearGuiCache();
            }
            // Setting isDisposedThread makes each polling loop shown here exit on its next check.
            // The thread references are then dropped.
            isDisposedThread = true;
            stopProxyQueue = true;
            isLoginOut = true;
            tdorder = null;
            tdTrade = null;
            tdposition = null;
            tdcomborder = null;
        }

        private void DoClearGuiCache()
        {
            // Releases the bound data sources, then closes this page through the layout manager
            // using its two title strings.
            this.DisposeGuiDataSource();
            this.LayoutManager.ClosePage("证券", "算法交易");
        }

        /// <summary>
        /// Works out how many TWAP+ rounds fit between the order's start and end times. Times like
        /// "09:30:00" are stripped to "093000" and parsed with HHmmss, so other formats throw.
        /// Returns 0 when the instrument is not found.
        /// </summary>
        public int CaclcTwapAddRound(S05CombOrderData gData)
        {
            AppInstrumentData instrumentData = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
            if (instrumentData != null)
            {
                IFormatProvider provider = new CultureInfo("zh-CN", true);
                DateTime szStartTime = DateTime.ParseExact(gData.szStartTime.Replace(":", ""), "HHmmss", provider);
                DateTime szEndTime = DateTime.ParseExact(gData.szEndTime.Replace(":", ""), "HHmmss", provider);
                return PresenterHelper.CalculateLeftRounds(instrumentData, szStartTime, szEndTime, gData.iInterTime);
            }
            return 0;
        }

        /// <summary>
        /// Returns a confirmation prompt when the rounds times the per-round maximum cannot reach
        /// the target. Example: 10 rounds times 500 is 5000, below a target of 6000, so the prompt
        /// is returned. It returns an empty string when rounds are zero or below, or when the
        /// target can be reached.
        /// </summary>
        public string TwapAddRunlegal(int TwapAddRound, S05CombOrderData data)
        {
            if (TwapAddRound <= 0)
            {
                return "";
            }
            if (TwapAddRound * data.iMaxVolume < data.iTarget)
            {
                return "最小和最大数量分布可能会导致在时间片内无法完成对应的数量，是否要继续？";
            }
            return "";
        }

        /// <summary>
        /// Checks only TWAP+ orders with a positive interval. For each one whose rounds cannot
        /// reach its target, it adds an entry of security id, a dot and the security name.
        /// </summary>
        public List<string> CaclcTwapAddRound(List<S05CombOrderData> gData)
        {
            List<string> datas = new List<string>();
            var combOrders = gData.ToArray();
            for (int i = 0; i < combOrders.Length; i++)
            {
                if (combOrders[i].SuanFaMing == "TWAP+" && combOrders[i].iInterTime > 0)
                {
                    int TwapAddRound = CaclcTwapAddRound(combOrders[i]);
                    if (!string.IsNullOrEmpty(TwapAddRunlegal(TwapAddRound, combOrders[i])))
                    {
                        datas.Add(combOrders[i].szSecurityID + "." + combOrders[i].SecurityName);
                    }
                }
            }
            return datas;
        }
    }
}

/*
 * Keeps the algorithm-order grid, the stock order and trade stores, and the position grid in sync
 * with presenter callbacks. Incoming algorithm orders, order-error checks and retried trades are
 * wrapped in S05CombCreditTaskOrderData items tagged with a FuncType and put on ProxyQueue.
 * RunQueue drains that queue on its own loop into the shared dictionaries (mCombOrderSrc,
 * mToraOrderSrc, mToraLiveOrderSrc, mToraTradeSrc) and raises change flags. UpdateUpdateCombOrder
 * repaints the algorithm grid every two seconds, and updatePosition reloads positions once a
 * second when isPositionChange is set. Chart parameters for the panel-2 control are built from
 * mInterestedOrder, the algorithm order currently shown there.
 */
using DevExpress.Data;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.OrderMark;
using Jallazo.Framework;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.SharedControls;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Jallazo.S07
{
    public partial class S07MainViewFrm_v2 : DevExpress.XtraEditors.XtraUserControl, IS07CreditView<S07CreditPresenter>
    {
        /// <summary>
        /// 一键暂停
        /// </summary>
        private void ZhanTAll()
        {
            // Collects the rows that are both selected and allowed to be suspended, reading row
            // handles 0 to RowCount-1 of the algorithm-order grid.
            List<S05CombOrderData> orders = new List<S05CombOrderData>();
            int rowCount = this.mlgrid_CombOrder.gridView1.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                var tmp = this.mlgrid_CombOrder.gridView1.GetRow(i);
                if (tmp != null)
                {
                    S05CombOrderData comberOrder = (S05CombOrderData)tmp;
                    if (comberOrder.IsZhantingAllowed() && comberOrder.IsSecected)
                    {
                        orders.Add(comberOrder);
                    }
                }
            }
            if (orders != null)
            {
                int ii = orders.Count;
                DialogResult _pop = DialogResult.No;
                // Invoke blocks until the message box closes, so _pop holds the user's answer when
                // it is tested below. The count shown is the number of collected orders.
                this.Invoke(new EventHandler(delegate
                {
                    _pop = DialogResult.No;
                    _pop = MessageBox.Show(string.Format("总共可运行数量{0}条，是否立即暂停？", ii), "提示", MessageBoxButtons.YesNo);
                }));
                if (_pop == DialogResult.Yes)
                {
                    // Each order's state is checked again because it can change while the dialog
                    // is open. Orders are sent one at a time with a 10 ms pause between requests.
                    for (int i = orders.Count - 1; i > -1; --i)
                    {
                        var comberOrder = orders[i];
                        try
                        {
                            if (comberOrder.IsZhantingAllowed() && comberOrder.IsSecected)
                            {
                                presenter.OprtCombOrder(comberOrder, SKOperationType.CombOrder_Suspend, false);
                                Thread.Sleep(10);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure on one order is logged and the loop goes on with the
                            // remaining orders.
                            TraceHelper.Default.Error(ex.ToString());
                        }
                    }
                }
            }
        }

        private void Btn_TwapAdd_MouseClick(object sender, MouseEventArgs e)
        {
            // The integer passed to CombOrderForm picks the algorithm the dialog opens for. The
            // buttons pass 6, 5, 0, 2 and 1, and ShowDialog keeps the dialog modal.
            separate_make.CombOrderForm ff = new separate_make.CombOrderForm(this.presenter, 6);
            ff.ShowDialog();
        }

        private void Btn_Iceberg_MouseClick(object sender, MouseEventArgs e)
        {
            separate_make.CombOrderForm ff = new separate_make.CombOrderForm(this.presenter, 5);
            ff.ShowDialog();
        }

        private void Btn_POV_MouseClick(object sender, MouseEventArgs e)
        {
            separate_make.CombOrderForm ff = new separate_make.CombOrderForm(this.presenter, 0);
            ff.ShowDialog();
        }

        private void Btn_VWAP_MouseClick(object sender, MouseEventArgs e)
        {
            separate_make.CombOrderForm ff = new separate_make.CombOrderForm(this.presenter, 2);
            ff.ShowDialog();

        }

        private void Btn_TWAP_MouseClick(object sender, MouseEventArgs e)
        {
            separate_make.CombOrderForm ff = new separate_make.CombOrderForm(this.presenter, 1);
            ff.ShowDialog();
        }

        private void RunSuanFaBtn_Click(object sender, EventArgs e)
        {
            // The bulk action runs on a thread-pool task, so the click handler returns at once.
            Task.Run(new Action(() =>
            {
                RunAll();
            }));
        }

        private void StopSuanFaBtn_Click(object sender, EventArgs e)
        {
            // Same pattern as the run button: the bulk stop runs off the UI thread.
            Task.Run(new Action(() =>
            {
                StopAll();
            }));

        }

        private void DelSuanFaBtn_Click(object sender, EventArgs e)
        {
            // Same pattern: the bulk delete runs off the UI thread.
            Task.Run(new Action(() =>
            {
                DelAll();
            }));
        }

        #region 加载成功的订单集合
        /// <summary>
        /// 加载数据
        /// </summary>
        public void UpdateCombOrders(List<S05CombOrderData> data)
        {
            // A null list is ignored and leaves the current algorithm orders untouched.
            if (data != null)
            {
                // Each order's bSelected flag is saved by szCombOrderID before the store is
                // cleared, so an order that comes back in the new list keeps its checkbox state.
                Dictionary<string, bool> t_selects = new Dictionary<string, bool>();
                mCombOrderSrc.Values.ToList().ForEach(x => { t_selects[x.szCombOrderID] = x.bSelected; });
                mCombOrderSrc.Clear();
                // The loop walks a copy of the list, so changes the caller makes to it do not
                // disturb the loop.
                foreach (S05CombOrderData itm in data.ToArray())
                {
                    // A missing security name is filled from the presenter's lookup. If the lookup
                    // finds nothing, the name stays empty.
                    if (string.IsNullOrEmpty(itm.SecurityName))
                    {
                        AppCreditSecurityData inst = this.presenter.FindSecurity(itm.szSecurityID, itm.ExchangeID);
                        if (inst != null)
                            itm.SecurityName = inst.SecurityName;
                    }
                    AppMarketData amd = PresenterHelper.FindCacheMarket(itm.szSecurityID, itm.ExchangeID,true);
                    itm.MarketData = amd;
                    if (t_selects.ContainsKey(itm.szCombOrderID))
                    {
                        itm.bSelected = t_selects[itm.szCombOrderID];
                    }
                    if (itm.InsertOrderTime == DateTime.MinValue)
                        itm.InsertOrderTime = DateTime.Now;
                    // Trade totals are rebuilt from scratch out of every trade in mToraTradeSrc
                    // tagged with this order's ID. For example, trades of 100 for 1000 and 200 for
                    // 2060 give a volume of 300, a turnover of 3060 and an average price of 10.2.
                    itm.TradeTurnover = 0d;
                    itm.sum_trade_vol = 0;
                    itm.TradeAvgPrice = 0d;

                    mToraTradeSrc.Values.ToList().FindAll(x => x.SkCombOrderId == itm.szCombOrderID).ForEach(y =>
                    {
                        itm.sum_trade_vol += y.Volume;
                        itm.TradeTurnover += y.TradeMoney;
                    });
                    string key = itm.szSecurityID + "." + itm.ExchangeID;
                    // The average is rounded to one more digit than GetPriceTick returns for
                    // "security.exchange"; a return of 2 rounds to 3 digits. With zero volume the
                    // average is 0, which avoids a division by zero.
                    int tick = this.presenter.GetPriceTick(key) + 1;
                    itm.TradeAvgPrice = itm.sum_trade_vol > 0 ? Math.Round(itm.TradeTurnover / itm.sum_trade_vol, tick) : 0d;

                    // Entries are keyed by szCombOrderID, so duplicate IDs in the input overwrite
                    // each other and the last one wins.
                    mCombOrderSrc[itm.szCombOrderID] = itm;
                    // Only the first basket seen for an ID is kept in mOrderMarketMap and in
                    // CombOrderForSZBasket.
                    if (!mOrderMarketMap.ContainsKey(itm.szCombOrderID))
                    {
                        mOrderMarketMap.Add(itm.szCombOrderID, itm.szBasket);
                    }
                    AdSZBaskertToComberId(itm.szBasket, itm.szCombOrderID);
                    // Each loaded order is also queued as a FuncType 1 AddAttrs item, so RunQueue
                    // merges it through the same path as live updates.
                    S05CombCreditTaskOrderData ss = new S05CombCreditTaskOrderData(itm, SKOperationType.CombOrder_AddAttrs, funType: 1);
                    ProxyQueue.Enqueue(ss);
                }
            }
        }

        /// <summary>
        /// 更新算法状态统计
        /// </summary>
        void UpdateComborderStatus()
        {
            // Status counts come from a snapshot of the store. Codes 'I'/'P' count as not run,
            // 'R'/'T' as running, 'E' as terminated, 'F' as failed and 'S' as suspended. Any other
            // code counts only toward the total.
            var data = mCombOrderSrc.Values.ToArray();
            int noRun = 0;
            int run = 0;
            int stop = 0;
            int end = 0;
            int fail = 0;
            int Suspend = 0;
            foreach (S05CombOrderData comOrder in data)
            {
                if (comOrder.iStatus == 'I' || comOrder.iStatus == 'P')
                {
                    ++noRun;
                }
                else if (comOrder.iStatus == 'R' || comOrder.iStatus == 'T')
                {
                    ++run;
                }
                else if (comOrder.iStatus == 'E')
                {
                    ++stop;
                }
                else if (comOrder.iStatus == 'F')
                {
                    fail++;
                }
                else if (comOrder.iStatus == 'S')
                {
                    Suspend++;
                }
            }
            // "end" is the total number of orders, not the number that finished.
            end = data.Length;
            // The arguments follow the label order, so failed ({2}) comes before terminated ({3}).
            // The <color> tags colour the parts of the label text.
            string updata = string.Format("       未执行:{0} | <color=green>运行:{1}</color> | <color=red>失败:{2}</color> |<color=Gray>终止:{3}</color> |<color=red>暂停:{4}</color> 合计:{5}", noRun, run, fail, stop, Suspend, end);
            this.lbl_Status.Text = updata;
        }

        /// <summary>
        /// 记录算法单对应的篮子
        /// </summary>
        private void AdSZBaskertToComberId(string szName, string id)
        {
            // The first basket recorded for an algorithm order wins, and later calls with a
            // different basket are ignored.
            if (!CombOrderForSZBasket.ContainsKey(id))
            {
                CombOrderForSZBasket.Add(id, szName);
            }
        }
        #endregion

        public void UpdateCombOrder(S05CombOrderData data, SKOperationType pOptType)
        {
            // The update is only stamped and queued here. RunQueue applies it, and a
            // CombOrder_Delete update removes the order there.
            if (data.InsertOrderTime == DateTime.MinValue)
                data.InsertOrderTime = DateTime.Now;
            S05CombCreditTaskOrderData ss = new S05CombCreditTaskOrderData(data, pOptType, funType: 1);
            ProxyQueue.Enqueue(ss);
        }

        /// <summary>
        /// 队列中取出算法单、委托单、成交单和篮子单进行更新
        /// </summary>
        private void RunQueue()
        {
            // The queue loop waits one second before its first pass, then runs without end,
            // sleeping 10 ms between passes.
            Thread.Sleep(1000);
            while (true)
            {
                // While stopProxyQueue is set, queued items are dequeued and thrown away. Once a
                // pass finds the queue empty, the flag is cleared and normal processing resumes on
                // the next pass.
                if (stopProxyQueue)
                {
                    if (!ProxyQueue.IsEmpty)
                    {
                        for (int i = 0; i < ProxyQueue.Count; i++)
                        {
                            S05CombCreditTaskOrderData tt;
                            ProxyQueue.TryDequeue(out tt);
                        }
                    }
                    else
                    {
                        stopProxyQueue = false;
                    }
                }
                else
                {
                    try
                    {
                        if (!ProxyQueue.IsEmpty)
                        {
                            // At most 500 items are handled per pass, so a large burst is spread
                            // over several 10 ms cycles instead of holding the loop.
                            for (int iCount = 0; iCount < 500; iCount++)
                            {
                                S05CombCreditTaskOrderData item;
                                bool getNext = ProxyQueue.TryDequeue(out item);
                                if (getNext)
                                {
                                    if (item.FuncType == 1)
                                    {
                                        // Deleting an order also moves the chart's target
                                        // (mInterestedOrder) to the first remaining order, or to
                                        // null when none are left.
                                        if (item.OptType == SKOperationType.CombOrder_Delete)
                                        {
                                            mCombOrderSrc.Remove(item.comOrderData.szCombOrderID);
                                            if (mCombOrderSrc.Values.Count > 0)
                                            {
                                                mInterestedOrder = mCombOrderSrc.Values.ToList()[0];
                                            }
                                            else
                                            {
                                                mInterestedOrder = null;
                                            }
                                        }
                                        else
                                        {
                                            if (string.IsNullOrEmpty(item.comOrderData.SecurityName))
                                            {
                                                AppCreditSecurityData inst = this.presenter.FindSecurity(item.comOrderData.szSecurityID, item.comOrderData.ExchangeID);
                                                if (inst != null)
                                                    item.comOrderData.SecurityName = inst.SecurityName;
                                            }
                                            AppMarketData amd = PresenterHelper.FindCacheMarket(item.comOrderData.szSecurityID, item.comOrderData.ExchangeID,true);
                                            item.comOrderData.MarketData = amd;

                                            // An incoming order object does not carry the running
                                            // trade totals or the checkbox state. Both are copied
                                            // from the stored entry before it is replaced.
                                            if (mCombOrderSrc.ContainsKey(item.comOrderData.szCombOrderID))
                                            {
                                                var tradeavg = mCombOrderSrc[item.comOrderData.szCombOrderID].TradeAvgPrice;
                                                var tt1 = mCombOrderSrc[item.comOrderData.szCombOrderID].TradeTurnover;
                                                var tt2 = mCombOrderSrc[item.comOrderData.szCombOrderID].sum_trade_vol;
                                                var flag = mCombOrderSrc[item.comOrderData.szCombOrderID].IsSecected;
                                                item.comOrderData.TradeAvgPrice = tradeavg;
                                                item.comOrderData.IsSecected = flag;
                                                item.comOrderData.TradeTurnover = tt1;
                                                item.comOrderData.sum_trade_vol = tt2;
                                            }
                                            else
                                            {
                                                // A new order takes the grid's select-all state as
                                                // its checkbox state.
                                                item.comOrderData.IsSecected = this.is_skOrder_AllSelected;
                                            }
                                            mCombOrderSrc[item.comOrderData.szCombOrderID] = item.comOrderData;
                                            // basketNameList keeps each non-empty basket name
                                            // once.
                                            if (!basketNameList.Contains(item.comOrderData.szBasket) && !string.IsNullOrEmpty(item.comOrderData.szBasket))
                                            {
                                                basketNameList.Add(item.comOrderData.szBasket);
                                            }
                                            AdSZBaskertToComberId(item.comOrderData.szBasket, item.comOrderData.szCombOrderID);
                                        }
                                        isComberChanged = true;
                                    }
                                    else if (item.FuncType == 2)
                                    {
                                        var data = item.toraOrderData;
                                        if (string.IsNullOrEmpty(data.SecurityName))
                                        {
                                            AppInstrumentData inst = PresenterHelper.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                                            if (inst != null)
                                                data.SecurityName = inst.SecurityName;
                                        }
                                        // Every order is kept by PrmKey in mToraOrderSrc.
                                        // mToraLiveOrderSrc holds only orders that are still
                                        // cancellable, and an order leaves it as soon as it stops
                                        // being cancellable.
                                        mToraOrderSrc[data.PrmKey] = data;
                                        if (data.Cancellable())
                                            mToraLiveOrderSrc[data.PrmKey] = data;
                                        else
                                            mToraLiveOrderSrc.Remove(data.PrmKey);
                                        // The same order is queued again as FuncType 5, so its
                                        // error status reaches the parent algorithm order on a
                                        // later pass.
                                        UpdateStkErroOrder(data);
                                        isOrderChanged = true;
                                    }
                                    else if (item.FuncType == 3)
                                    {
                                        var toraData = item.fillData;
                                        if (string.IsNullOrEmpty(toraData.SecurityName))
                                        {
                                            AppCreditSecurityData inst = this.presenter.FindSecurity(toraData.SecurityID, toraData.ExchangeIDStr);
                                            if (inst != null)
                                                toraData.SecurityName = inst.SecurityName;
                                        }
                                        // The trade is stored before the parent check, so
                                        // mToraTradeSrc always has it, including trades with no
                                        // algorithm-order ID.
                                        mToraTradeSrc[toraData.PrmKey] = toraData;
                                        string combOrderID = toraData.SkCombOrderId;
                                        if (string.IsNullOrEmpty(combOrderID))
                                        {
                                            // continue moves on to the next item of the 500-item
                                            // batch.
                                            continue;
                                        }
                                        if (mCombOrderSrc.ContainsKey(combOrderID))
                                        {
                                            var combOrderData = mCombOrderSrc[combOrderID];
                                            // Totals grow incrementally; for example, adding 100
                                            // for 1020 to an order at 200 for 2040 gives 300 for
                                            // 3060 and an average of 10.2. The two-second repaint
                                            // loop recomputes these totals from all trades anyway.
                                            combOrderData.sum_trade_vol += toraData.Volume;
                                            combOrderData.TradeTurnover += toraData.TradeMoney;
                                            if (combOrderData.sum_trade_vol > 0)
                                            {
                                                string key = combOrderData.szSecurityID + "." + combOrderData.ExchangeID;
                                                int tick = this.presenter.GetPriceTick(key) + 1;
                                                combOrderData.TradeAvgPrice = Math.Round(combOrderData.TradeTurnover / combOrderData.sum_trade_vol, tick);
                                                isComberChanged = true;
                                            }
                                            isTradeChanged = true;
                                        }
                                        else
                                        {
                                            // When the parent algorithm order is not stored yet,
                                            // the trade is queued again as FuncType 3 and retried
                                            // on later passes until the parent appears.
                                            S05CombCreditTaskOrderData ss = new S05CombCreditTaskOrderData(toraData, 3);
                                            ProxyQueue.Enqueue(ss);
                                        }
                                    }
                                    else if (item.FuncType == 4)
                                    {
                                        var evt = item.comberEvt;
                                        if (evt.OptType == SKOperationType.CombOrder_AddNew)
                                        {
                                            if (string.IsNullOrEmpty(evt.target.SecurityName))
                                            {
                                                AppCreditSecurityData inst = this.presenter.FindSecurity(evt.target.szSecurityID, evt.target.ExchangeID);
                                                if (inst != null)
                                                    evt.target.SecurityName = inst.SecurityName;
                                            }
                                            evt.target.IsSecected = this.is_skOrder_AllSelected;
                                            // A newly created algorithm order is stored under its
                                            // sequence ID as text, not under szCombOrderID.
                                            mCombOrderSrc[evt.seqenceId.ToString()] = evt.target;
                                            isComberChanged = true;
                                        }
                                        else if (evt.OptType == SKOperationType.CombOrder_AddAttrs)
                                        {
                                            var orderId = evt.seqenceId.ToString();
                                            if (mCombOrderSrc.ContainsKey(orderId))
                                            {
                                                // For AddAttrs, the entry stored under the sequence
                                                // ID is removed when the event has no message.
                                                // Otherwise the message is kept on that entry as its
                                                // error text.
                                                if (string.IsNullOrEmpty(evt.message))
                                                {
                                                    mCombOrderSrc.Remove(orderId);
                                                }
                                                else
                                                {
                                                    mCombOrderSrc[orderId].suanfaErroRst = evt.message;
                                                }
                                            }
                                            isComberChanged = true;
                                        }
                                        else if (!string.IsNullOrEmpty(evt.message))
                                        {
                                            // For other event types, a message is attached as
                                            // error text only when the target is present and
                                            // already stored under its szCombOrderID.
                                            if (evt.target != null
                                                && !string.IsNullOrEmpty(evt.target.szCombOrderID)
                                                && mCombOrderSrc.ContainsKey(evt.target.szCombOrderID))
                                            {
                                                mCombOrderSrc[evt.target.szCombOrderID].suanfaErroRst = evt.message;
                                                isComberChanged = true;
                                            }
                                        }
                                    }
                                    else if (item.FuncType == 5)
                                    {
                                        var odata = item.toraOrderData;
                                        if (!String.IsNullOrEmpty(odata.SkCombOrderId))
                                        {
                                            var combOrderId = odata.SkCombOrderId.ToString();

                                            if (mCombOrderSrc.ContainsKey(combOrderId))
                                            {
                                                // An order with status '7' or '6', or with a status
                                                // message, sets its parent's error text only when
                                                // the message is non-empty. Any other status clears
                                                // the parent's error text.
                                                if (odata.OrderStatus == '7'
                                                 || odata.OrderStatus == '6'
                                                 || !String.IsNullOrEmpty(odata.StatusMsg))
                                                {
                                                    if (!String.IsNullOrEmpty(odata.StatusMsg))
                                                    {
                                                        mCombOrderSrc[combOrderId].suanfaErroRst = odata.StatusMsg;
                                                        isComberChanged = true;
                                                    }
                                                }
                                                else
                                                {
                                                    // The flag is not raised here, but
                                                    // UpdateUpdateCombOrder repaints on every pass
                                                    // regardless of it, so the cleared text shows within
                                                    // two seconds.
                                                    mCombOrderSrc[combOrderId].suanfaErroRst = "";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
                Thread.Sleep(10);
            }
        }

        private void UpdateUpdateCombOrder()
        {
            while (true)
            {
                // The loop ends once isDisposedThread is set. While stopChildGuiBasketCord is set,
                // it only resets the flag and sleeps.
                if (this.isDisposedThread)
                {
                    break;
                }
                if (!stopChildGuiBasketCord)
                {
                    // The work runs on the UI thread through BeginInvoke against snapshots of both
                    // stores. Every order's totals are recomputed from all stored trades on each
                    // pass, replacing the incremental totals set by RunQueue.
                    MethodInvoker childGuiLink = new MethodInvoker(() =>
                    {
                        var _arrMOrders = mCombOrderSrc.Values.ToArray();
                        var _tradeLst = mToraTradeSrc.Values.ToList();
                        for (int i = 0; i < _arrMOrders.Length; i++)
                        {
                            var comData = _arrMOrders[i];
                            AppMarketData amd = PresenterHelper.FindCacheMarket(comData.szSecurityID, comData.ExchangeID,true);
                            comData.MarketData = amd;
                            comData.sum_trade_vol = 0;
                            comData.TradeTurnover = 0;
                            comData.TradeAvgPrice = 0;
                            _tradeLst.FindAll(x => x.SkCombOrderId == comData.szCombOrderID).ForEach(y =>
                            {
                                comData.sum_trade_vol += y.Volume; comData.TradeTurnover += y.TradeMoney;
                            });
                            string key = comData.szSecurityID + "." + comData.ExchangeID;
                            int tick = this.presenter.GetPriceTick(key) + 1;
                            comData.TradeAvgPrice = comData.sum_trade_vol > 0 ? Math.Round(comData.TradeTurnover / comData.sum_trade_vol, tick) : 0d;
                        }
                        // The grid gets a new list built from the snapshot, so later changes to
                        // the dictionary do not reach the grid until the next pass.
                        this.mlgrid_CombOrder.UpdateDataSourceImmediately(_arrMOrders.ToList(), -1, -1);
                        UpdateComborderStatus();
                        if (_arrMOrders != null && _arrMOrders.Length != 0)
                        {
                            DoChangeOrderCKEStatus();
                            // The first time orders are present, the chart panel is opened if it
                            // is hidden and the chart is pointed at the first order. The flag is
                            // then cleared so this happens once.
                            if (this._is_first_load_gt)
                            {
                                if (this.splitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
                                {
                                    this.lblSize.Text = ">>";
                                    this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                                }
                                UpdateCreateMarketDllUserControl(_arrMOrders[0]);
                                this._is_first_load_gt = false;
                            }
                        }
                    });
                    // BeginInvoke does not wait, so the loop sleeps two seconds regardless of how
                    // long the UI update takes.
                    this.BeginInvoke(childGuiLink);
                }
                // isComberChanged is reset every cycle whether or not the grid update has run yet.
                isComberChanged = false;
                Thread.Sleep(2000);
            }
        }

        void UpdateCmbOrderFilter(List<S05CombOrderData> orderSrc)
        {
            orderSrc.Select(ord => ord.szCombOrderID).ToList().Insert(0, CombOrderFilter_All);
        }

        private void InitUserMarketControl()
        {
            // The default parameters use "-1" as the algorithm-order ID and empty instrument and
            // time fields until an order is chosen.
            mMarketDllS07Para = new MarketDll_StS07Para();
            mMarketDllS07Para.sCombOrderID = "-1";
            mMarketDllS07Para.sInstrumentID = "";
            mMarketDllS07Para.sInstrumentName = "";
            mMarketDllS07Para.sStartTime = "";
            mMarketDllS07Para.sEndTime = "";
            mMarketDllS07Para.iType = 1;// 0,1,2分别表示get,buy,sell
            mMarketDllS07Para.iOrderType = 0;
            // The chart control is a single shared instance. It replaces whatever panel 2 holds
            // and is initialised with the presenter and cS07Order.
            UserControl control = S07Mchart.Instance;
            if (control != null)
            {
                this.splitContainerControl1.Panel2.Controls.Clear();
                control.Dock = DockStyle.Fill;
                control.BackColor = Color.Transparent;
                this.splitContainerControl1.Panel2.Controls.Add(control);
                S07Mchart.Instance.Init(presenter, cS07Order);
            }
        }

        private S05CombOrderData GetFirstS05Comborder()
        {
            S05CombOrderData ret = null;
            // Returns the value of the first entry the store enumerates, or null when the store is
            // null or empty.
            if (mCombOrderSrc != null && mCombOrderSrc.Count > 0)
            {
                ret = mCombOrderSrc.First().Value;
            }
            return ret;
        }

        private void UpdateMarketDllUserControl()
        {
            // Nothing is sent to the chart when no order is selected.
            if (mInterestedOrder == null)
                return;

            mMarketDllS07Para = new MarketDll_StS07Para();
            mMarketDllS07Para.sCombOrderID = mInterestedOrder.szCombOrderID;
            // The instrument comes from SysCodeSuanfa here, while UpdateCreateMarketDllUserControl
            // uses SysCode. AppendOrderUnit reads whichever value is set.
            mMarketDllS07Para.sInstrumentID = mInterestedOrder.SysCodeSuanfa;
            mMarketDllS07Para.sInstrumentName = mInterestedOrder.SecurityName;
            // Colons are stripped from the times, so "09:30:00" becomes "093000".
            mMarketDllS07Para.sStartTime = mInterestedOrder.szStartTime.Replace(":", "");
            mMarketDllS07Para.sEndTime = mInterestedOrder.szEndTime.Replace(":", "");
            // Direction '0' maps to type 1 and any other direction to type 2.
            mMarketDllS07Para.iType = (mInterestedOrder.iDirection == '0') ? 1 : 2;
            mMarketDllS07Para.iOrderType = mInterestedOrder.GetMarketDllOrderType();
            mMarketDllS07Para = AppendOrderUnit(mMarketDllS07Para);

            S07Mchart.Instance.S07SetPara(mMarketDllS07Para);
        }


        private void UpdateCreateMarketDllUserControl(object obj)
        {
            // The argument must be an S05CombOrderData; any other type throws
            // InvalidCastException. The order also becomes mInterestedOrder, so later volume
            // updates are matched against it.
            S05CombOrderData primarycomb = (S05CombOrderData)obj;

            mInterestedOrder = primarycomb;
            mMarketDllS07Para = new MarketDll_StS07Para();
            mMarketDllS07Para.sCombOrderID = primarycomb.szCombOrderID;
            mMarketDllS07Para.sInstrumentID = primarycomb.SysCode;
            mMarketDllS07Para.sInstrumentName = primarycomb.SecurityName;
            mMarketDllS07Para.sStartTime = primarycomb.szStartTime.Replace(":", "");
            mMarketDllS07Para.sEndTime = primarycomb.szEndTime.Replace(":", "");
            mMarketDllS07Para.iType = (primarycomb.iDirection == '0') ? 1 : 2;
            mMarketDllS07Para.iOrderType = primarycomb.GetMarketDllOrderType();
            mMarketDllS07Para = AppendOrderUnit(mMarketDllS07Para);
            S07Mchart.Instance.S07SetPara(mMarketDllS07Para);
        }

        private MarketDll_StS07Para AppendOrderUnit(MarketDll_StS07Para comOrder)
        {
            int iCsVol = 0;
            int iBmVol = 0;
            int iBmUnit = 0;
            int iCsUnit = 0;
            // The instrument ID must have exactly two dot-separated parts, such as "ABC.SH".
            // Otherwise the unit fields are left unchanged.
            var tmparr = comOrder.sInstrumentID.Split('.');
            if (tmparr.Length == 2)
            {
                // A suffix of exactly "SH" maps to '1', and any other suffix maps to '2'.
                char exch = tmparr[1] == "SH" ? '1' : '2';
                OrderOddLotCheckPresenter.Instance.GetOrderUnit(tmparr[0], exch, out iCsVol, out iBmVol, out iBmUnit, out iCsUnit);
                // The buy-side minimum and unit come from the second and third out values, and the
                // sell side from the first and fourth. The same object is changed and returned.
                comOrder.MinMarketOrderBuyVolume = iBmVol;
                comOrder.MinMarketOrderSellVolume = iCsVol;
                comOrder.MarketBuyTradingUnit = iBmUnit;
                comOrder.MarketSellTradingUnit = iCsUnit;
            }
            return comOrder;
        }

        public void UpdateCombOrderVolume(string pCombOrderID, List<S05OrderVolumeData> data)
        {
            // Runs on the UI thread. Volume data is forwarded only when it belongs to the order
            // currently in the chart, so replies for any other order are dropped.
            this.BeginInvoke(new EventHandler(delegate
            {
                if (mInterestedOrder != null && mInterestedOrder.szCombOrderID == pCombOrderID)
                {
                    WebMarketHandler.Instance.SetS07OrderVolume(mMarketDllControlID, data);
                }
            }));
        }

        public void OnCombOrderVolumeUpdated()
        {
            // Requests volume for whatever order is in the chart, which can be null when none is
            // selected.
            presenter.LoadS5CombOrderVolume(mInterestedOrder);
        }

        public void UpdatePostion()
        {
            // Only sets the flag; updatePosition reloads within about a second, and several calls
            // before then cause a single reload.
            this.isPositionChange = true;
        }

        private void onOrdersUpdated()
        {
            isOrderChanged = true;
        }

        private void onTradesUpdated()
        {
            isTradeChanged = true;
        }

        public void UpdateStkOrders(List<AppCreditOrderData> data)
        {
            // Each order in a copy of the batch goes to cS07Order with an empty second argument.
            // The change flag is raised once per batch.
            foreach (var newStk in data.ToArray())
            {
                cS07Order.Credit_OnRtnOrder(newStk, "");
            }
            onOrdersUpdated();
        }

        public void UpdateStkOrder(AppCreditOrderData data)
        {
            cS07Order.Credit_OnRtnOrder(data, "");
            onOrdersUpdated();
        }

        private void UpdateStkErroOrder(AppCreditOrderData data)
        {
            // Constructor argument 5 makes this a FuncType 5 item, which RunQueue uses to copy the
            // order's error text onto its parent algorithm order.
            S05CombCreditTaskOrderData ss = new S05CombCreditTaskOrderData(data, 5);
            ProxyQueue.Enqueue(ss);
        }

        public void UpdateStkTrade(AppCreditTradeData data)
        {
            cS07Order.Credit_OnRtnTrade(data, "");
            onTradesUpdated();
        }

        public void UpdateStkTrades(List<AppCreditTradeData> data)
        {
            // Same batching as for orders: each trade is forwarded, then the flag is raised once.
            foreach (var newTrade in data.ToArray())
            {
                cS07Order.Credit_OnRtnTrade(newTrade, "");
            }
            onTradesUpdated();
        }

        #region 持仓数据
        private void updatePosition()
        {
            while (true)
            {
                // The loop ends once isDisposedThread is set, and polls the flag once a second
                // otherwise.
                if (this.isDisposedThread)
                {
                    break;
                }

                if (this.isPositionChange)
                {
                    MethodInvoker gtdxLink = new MethodInvoker(() =>
                    {
                        // Positions are loaded and applied inside the delegate, then the position
                        // grid is refreshed.
                        var _cddatasource = this.presenter.LoadCreditPositions(true);
                        doUpdatePosition(_cddatasource);
                        this.gridViewPosition.RefreshData();
                    });
                    XtraGridHelper.UpdateGuiByInvoker(this, gtdxLink);
                    // The flag is cleared after the update is scheduled, so a change reported
                    // during that window is merged into the update already scheduled.
                    this.isPositionChange = false;
                }
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// 更新持仓数据
        /// </summary>
        void doUpdatePosition(List<AppCreditPositionData> data)
        {
            // The grid's bound list is changed in place, so RefreshData shows the new rows without
            // rebinding.
            List<AppCreditPositionData> posLst = this.appCreditPositionDataBindingSource.DataSource as List<AppCreditPositionData>;
            // When both the incoming and the shown lists are empty there is nothing to do.
            if (data.Count <= 0 && posLst.Count <= 0)
                return;
            Dictionary<string, bool> t_slts = new Dictionary<string, bool>(posLst.Count);
            posLst.ForEach(x => { t_slts[x.PrimaryKey] = x.IsSelected; });
            //保留所有持仓变动不为零的合约
            var gtsLst = data.ToArray();
            // The loop runs backwards, so RemoveAt never shifts indices still to be visited.
            // gtsLst and data share indices until a removal happens at or above i.
            for (int i = gtsLst.Length - 1; i >= 0; --i)
            {
                var aod = gtsLst[i];
                // 不回写零持仓，存储过大
                if (!aod.IsCurrZeroPositionType() && aod.CurrentPosition <= 0 && aod.CreditBuyPos <= 0 && aod.CreditSellPos <= 0)
                {
                    Jallazo.BizAdapter.PostionProfitCalcPresenter.Instance.DelConfigData(AppAssetType.CreditEquity, data[i].DispPrmKey);
                    data.RemoveAt(i);
                }
            }
            // The bound list's contents are replaced by the filtered data.
            posLst.Clear();
            posLst.AddRange(data);
            t_slts = null;
        }
        #endregion
    }
}

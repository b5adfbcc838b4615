/*
 * Keeps the credit trading view's order, trade and algorithmic combination-order grids in step
 * with incoming data, and runs bulk actions on the selected combination orders. Incoming trades
 * are stored in mToraTradeSrc keyed by PrmKey, and the average fill price of each matching
 * combination order in mCombOrderSrc is then recomputed. Background loops poll the isOrderChanged
 * and isTradeChanged flags every 200 ms and rebind the grids through BeginInvoke. Logout sets
 * isDisposedThread to end those loops, and VisibleChanged restarts them after the next login. Run,
 * stop and delete walk the visible grid rows, collect the selected items whose state allows the
 * action, confirm with the user and hand each item to the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;

namespace Jallazo.S07
{
    public partial class S07MainViewFrm : DevExpress.XtraEditors.XtraUserControl, IS07CreditView<S07CreditPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Stores the algorithm error text of an order report on its combination order, looked up
        /// by the report's SkCombOrderId. Status '7' or '6', or any report carrying a StatusMsg,
        /// can only overwrite the text, and only when the message is non-empty. Every other report
        /// clears it. Example: status '6' with an empty StatusMsg leaves the earlier error text in
        /// place.
        /// </summary>
        private void UpdateStkErroOrder(AppCreditOrderData data)
        {
            string ID = data.SkCombOrderId.ToString();
            if (!String.IsNullOrEmpty(ID) && this.mCombOrderSrc.ContainsKey(ID))
            {
                if (data.OrderStatus == '7' || data.OrderStatus == '6' || !String.IsNullOrEmpty(data.StatusMsg))
                {
                    if (!String.IsNullOrEmpty(data.StatusMsg))
                    {
                        mCombOrderSrc[ID].suanfaErroRst = data.StatusMsg;
                        // Asks the combination-order refresh loop to rebind so the new error text
                        // shows.
                        this.isComberChanged = true;
                    }
                }
                else
                {
                    // isComberChanged is not raised here, so the cleared text appears at the next
                    // combination refresh triggered by another change.
                    mCombOrderSrc[ID].suanfaErroRst = "";
                }
            }
        }
        #region 更新和刷新数据并绑定到GridControl控件
        /// <summary>
        /// Thread body for the live order grid. It loads the stock orders once, then checks
        /// isOrderChanged every 200 ms and ends when isDisposedThread is set by logout.
        /// </summary>
        private void UpdateStkOrder()
        {
            presenter.LoadS5StkOrders();
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }
                if (isOrderChanged)
                {
                    // BeginInvoke queues the rebind on the UI thread without blocking this loop,
                    // so the flag below is reset before the queued rebind actually runs.
                    this.BeginInvoke(new EventHandler(delegate(object e, EventArgs s)
                    {
                        // Both sources are emptied first. BingToraLiveOrder then refills the order
                        // source through the basket filter, and the live source gets a fresh list
                        // copy of every order.
                        this.appToraOrderDataBindingSource.DataSource = null;
                        this.appToraLiveeOrderDataBindingSource.DataSource = null;
                        BingToraLiveOrder();
                        this.appToraLiveeOrderDataBindingSource.DataSource = this.mToraLiveOrderSrc.Values.ToList();

                        this.appToraLiveeOrderDataBindingSource.ResetBindings(false);
                    }));
                }
                // Reset on every pass; code that changes orders raises it again to request the
                // next rebind.
                isOrderChanged = false;
                // The 200 ms pause limits rebinding to about five times a second, however many
                // updates arrive.
                System.Threading.Thread.Sleep(200);
            }
        }
        /// <summary>
        /// Batch path for trades. It fills in each trade's security name and stores the trade under
        /// PrmKey, so a repeated report replaces the earlier entry. It then recomputes every
        /// combination average once and raises isTradeChanged for the polling loop. This path runs
        /// on the caller's thread and does not touch the grid itself.
        /// </summary>
        public void UpdateStkTrades(List<AppCreditTradeData> data)
        {
            foreach (AppCreditTradeData item in data)
            {
                // If the security is not found, the trade keeps whatever SecurityName it arrived
                // with.
                AppCreditSecurityData security = this.presenter.FindSecurity(item.SecurityID, item.ExchangeIDStr);
                if (security != null)
                {
                    item.SecurityName = security.SecurityName;
                }
                mToraTradeSrc[item.PrmKey] = item;
            }
            this.DoCalculateTradeAvgPriceLoadS05Data();
            this.isTradeChanged = true;
        }
        /// <summary>
        /// Thread body for the trade grid, following the same load-then-poll pattern as
        /// UpdateStkOrder, with its own flag and the same 200 ms interval.
        /// </summary>
        private void UpdateStkTrade()
        {
            presenter.LoadS5StkTrades();
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }
                if (isTradeChanged)
                {
                    this.BeginInvoke(new EventHandler(delegate(object e, EventArgs s)
                    {                        
                        // ToList binds the grid to a copy of the current trades rather than to the
                        // dictionary's live value collection.
                        this.appCommonFillDataBindingSource.DataSource = this.mToraTradeSrc.Values.ToList();
                        this.appCommonFillDataBindingSource.ResetBindings(false);

                    }));
                }
                isTradeChanged = false;
                System.Threading.Thread.Sleep(200);
            }
        }
        /// <summary>
        /// Single-trade path. It runs entirely inside BeginInvoke on the UI thread: it names and
        /// stores the trade, rebinds the trade grid at once without waiting for the polling loop,
        /// then updates the average of only this trade's combination order.
        /// </summary>
        public void UpdateStkTrade(AppCreditTradeData data)
        {
            this.BeginInvoke(new EventHandler(delegate(object e, EventArgs s)
            {
                AppCreditSecurityData security = this.presenter.FindSecurity(data.SecurityID, data.ExchangeIDStr);
                if (security != null)
                {
                    data.SecurityName = security.SecurityName;
                }
                mToraTradeSrc[data.PrmKey] = data;                
                this.appCommonFillDataBindingSource.DataSource = this.mToraTradeSrc.Values.ToList();
                this.appCommonFillDataBindingSource.ResetBindings(false);
                // This runs after the grid rebind; the combination grid picks up the new average
                // through the isComberChanged flag raised inside.
                DoCalculateTradeAvgPrice(data);
                
            }));
        }
        /// <summary>
        /// For every combination order, sums TradeMoney and Volume over the trades whose
        /// SkCombOrderId equals its szCombOrderID. It stores money divided by volume, rounded to
        /// one more decimal than GetPriceTick returns. Example: 1000 shares for 10250.0 and 500 for
        /// 5140.0 give 15390 / 1500 = 10.26, and a tick value of 2 rounds it to 3 places. Orders
        /// with zero total volume keep their previous average.
        /// </summary>
        private void DoCalculateTradeAvgPriceLoadS05Data()
        {
            try
            {
                lock (mCombOrderSrc)
                {
                    // Iterates over an array copy of the values while holding the lock on
                    // mCombOrderSrc.
                    var syms = this.mCombOrderSrc.Values.ToArray();
                    foreach (var item in syms)
                    {
                        string comOrderId = item.szCombOrderID;
                        // FindAll returns an empty list when nothing matches, so an order without
                        // trades ends with a zero volume sum and is skipped by the check below.
                        List<AppCreditTradeData> tradeList = this.mToraTradeSrc.Values.ToList().FindAll(x => x.SkCombOrderId == comOrderId);
                        if (tradeList != null)
                        {
                            double avgMoney = tradeList.Sum(x => x.TradeMoney);
                            int sumVolume = tradeList.Sum(x => x.Volume);
                            if (sumVolume > 0)
                            {
                                double avgPrice = avgMoney / sumVolume;
                                string stkCode = item.szSecurityID + "." + item.ExchangeID;
                                // The stock code is built from the combination order's
                                // szSecurityID and ExchangeID, joined by a dot.
                                int priceTick = this.presenter.GetPriceTick(stkCode) + 1;
                                item.TradeAvgPrice = Math.Round(avgPrice, priceTick);
                            }
                        }
                    }
                }

            }
            catch { }
           
        }
        /// <summary>
        /// Recomputes the average price of the one combination order that a new trade belongs to,
        /// using the same sum-and-round rule as the batch version. The stock code here comes from
        /// the trade's SecurityID and ExchangeIDStr.
        /// </summary>
        private void DoCalculateTradeAvgPrice(AppCreditTradeData data)
        {
            if (data == null)
            {
                return;
            }
            string comOrderId = data.SkCombOrderId;
            // A trade whose combination id is not in mCombOrderSrc changes nothing, and no refresh
            // is requested.
            if (this.mCombOrderSrc.ContainsKey(comOrderId))
            {                
                var comOrder = this.mCombOrderSrc[comOrderId];
                List<AppCreditTradeData> tradeList = this.mToraTradeSrc.Values.ToList().FindAll(x => x.SkCombOrderId == comOrderId);
                if (tradeList != null)
                {
                    double avgMoney = tradeList.Sum(x => x.TradeMoney);
                    int sumVolume = tradeList.Sum(x => x.Volume);                   
                    double avgPrice = avgMoney / sumVolume;
                    string stkCode = data.SecurityID + "." + data.ExchangeIDStr;
                    int priceTick = this.presenter.GetPriceTick(stkCode) + 1;
                    comOrder.TradeAvgPrice = Math.Round(avgPrice, priceTick);
                }
                // Raised whenever the order is known, so the combination grid shows the new
                // average.
                this.isComberChanged = true;
            }
        }

        #endregion


        /// <summary>
        /// Clears the GUI data on the UI thread, using Invoke when called from another thread;
        /// Invoke waits until the clearing finishes. It then sets isDisposedThread so the polling
        /// loops exit at their next check, and isLoginOut so VisibleChanged reloads everything and
        /// restarts the loops next time the view is shown.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(delegate(object t, EventArgs s)
                {
                    this.DoClearGuiCache();
                }));
            }
            else
            {
                this.DoClearGuiCache();
            }
            isDisposedThread = true;
            isLoginOut = true;
        }

        /// <summary>
        /// Releases the grids' data sources through DisposeGuiDataSource, then has LayoutManager
        /// close the page with the two given captions.
        /// </summary>
        private void DoClearGuiCache()
        {
            this.DisposeGuiDataSource();


            LayoutManager.ClosePage("证券", "算法交易");
        }

        #region 算法交易运行

        private void ckUpdate_CheckedChanged(object sender, EventArgs e)
        {
            
        }
       

        /// <summary>
        /// Runs on a worker thread started by the run button. Each visible row handle is mapped to
        /// its binding-source index, so sorting and filtering do not pick the wrong item. Selected
        /// items that allow run or add are collected. After the init check and a confirmation, an
        /// item gets Run if IsRunAllowed and QueueSwitch if IsAddAllowed. An item allowing both
        /// receives both operations.
        /// </summary>
        private void RunAll()
        {
            List<S05CombOrderData> run=new List<S05CombOrderData>();
            for (int i = 0; i < gridViewCombOrder.RowCount; i++)
            {
                try
                {                   
                    // GetDataSourceRowIndex turns the grid's display position into the index of
                    // the item in s05CombOrderDataBindingSource.
                    int index = gridViewCombOrder.GetDataSourceRowIndex(i);
                    S05CombOrderData item = (S05CombOrderData)s05CombOrderDataBindingSource[index];
                    
                    if (item.IsRunAllowed()||item.IsAddAllowed())
                    {
                        if (item.IsSecected)
                        {
                            run.Add(item);
                        }
                    }
                }
                catch
                { }
               
            }
            if (run != null && run.Count > 0)
            {
                if (!presenter.IsSKCreditInit())
                {
                    // Dialogs are shown through Invoke because this method runs off the UI thread.
                    this.Invoke(new EventHandler(delegate(object e, EventArgs s)
                    {
                        MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                    }));                   
                    return;
                }
                int maxRun = run.Count;
                DialogResult brsult = DialogResult.No;
                // Invoke blocks this worker until the user answers, so brsult holds the answer
                // before it is tested below.
                this.Invoke(new EventHandler(delegate(object e, EventArgs s)
                {
                    brsult = MessageBox.Show(string.Format("总共可运行数量{0}条，是否立即运行？", maxRun), "提示", MessageBoxButtons.YesNo);
                }));
               
                if (brsult == DialogResult.Yes)
                {
                    // The list is walked from last to first, with a 10 ms pause after each request
                    // to the presenter.
                    for (int i = run.Count - 1; i > -1; i--)
                    {
                        S05CombOrderData item = run[i];
                        try
                        {
                            // State and selection are tested again at send time, so an item that
                            // changed while the dialog was open is skipped.
                            if (item.IsRunAllowed() && item.IsSecected)
                            {

                                presenter.OprtCombOrder(item, SKOperationType.Run, false);
                                System.Threading.Thread.Sleep(10);
                            }
                            if (item.IsAddAllowed() && item.IsSecected)
                            {                                
                                presenter.OprtCombOrder(item, SKOperationType.QueueSwitch, false);
                                System.Threading.Thread.Sleep(10);
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }
            }
        }

        /// <summary>
        /// Task.Run keeps the dialogs and the per-item pauses in RunAll off the UI thread. RunAll
        /// itself marshals its dialogs back with Invoke.
        /// </summary>
        private void RunSunfaAllBtn_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(new Action(() =>
               {
                   RunAll();
               }));
           
           
        }
        #endregion

        #region 算法交易停止
        /// <summary>
        /// Runs on a worker thread. It collects the selected rows that allow stopping, confirms
        /// through Invoke, then sends each item newest-first with a 10 ms pause. Algorithms named
        /// TWAP, Iceberg, VWAP or POV get API_Stop, and any other name gets ForceStop.
        /// </summary>
        private void StopAll()
        {
            List<S05CombOrderData> stopList = new List<S05CombOrderData>();
            for (int i = 0; i < gridViewCombOrder.RowCount; i++)
            {
                 try
                {
                    int index = gridViewCombOrder.GetDataSourceRowIndex(i);
                    S05CombOrderData item = (S05CombOrderData)s05CombOrderDataBindingSource[index];

                    if (item.IsStopAllowed()) 
                    {
                        if (item.IsSecected)
                        {
                            stopList.Add(item);
                        }
                    }
                }
                catch
                { }
               
            }
            if (stopList != null && stopList.Count > 0)
            {
                int maxStop = stopList.Count;
                DialogResult brsult = DialogResult.No;
                this.Invoke(new EventHandler(delegate(object e, EventArgs s)
                {
                    brsult = MessageBox.Show(string.Format("总共选择{0}条，是否立即结束？", maxStop), "提示", MessageBoxButtons.YesNo);
                }));
               
                if (brsult == DialogResult.Yes)
                {
                    for (int i = stopList.Count - 1; i > -1; i--)
                    {
                        S05CombOrderData item = stopList[i];
                        try
                        {
                            // At send time an item also passes when its iStatus is 'P', even if
                            // IsStopAllowed now returns false.
                            if (item.IsStopAllowed() || item.iStatus == 'P')
                            {
                                if (item.IsSecected)
                                {
                                    if (item.SuanFaMing == "TWAP" || item.SuanFaMing == "Iceberg" || item.SuanFaMing == "VWAP" || item.SuanFaMing == "POV")
                                    {
                                        presenter.OprtCombOrder(item, SKOperationType.API_Stop, false);
                                        System.Threading.Thread.Sleep(10);
                                    }
                                    else
                                    {
                                        presenter.OprtCombOrder(item, SKOperationType.ForceStop, false);
                                        System.Threading.Thread.Sleep(10);
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        { }

                    }
                }
            }
        }
        #endregion


        #region 删除
        /// <summary>
        /// Collects selected rows that allow deletion or whose iStatus is 'F' or 'P'. After one
        /// confirmation, items allowing deletion are sent to the presenter as Remove. Other
        /// selected 'F' or 'P' items are only dropped from mCombOrderSrc by SeqenceId. The dialog
        /// is shown directly, without Invoke.
        /// </summary>
        private void DelAll()
        {
            List<S05CombOrderData> delList = new List<S05CombOrderData>();
            List<S05CombOrderData> finishedList = new List<S05CombOrderData>();
            for (int i = 0; i < gridViewCombOrder.RowCount; i++)
            {
               
                try
                {                  
                   
                     int index = gridViewCombOrder.GetDataSourceRowIndex(i);
                    S05CombOrderData item = (S05CombOrderData)s05CombOrderDataBindingSource[index];


                     if (item.IsDelAllowed())
                     {
                         if (item.IsSecected)
                         {
                             delList.Add(item);
                         }
                     }

                    if (item.iStatus == 'F'
                        || item.iStatus == 'P')
                     {
                         if (item.IsSecected)
                         {
                             delList.Add(item);
                         }
                     }                                      
                   
                }
                catch
                { }
            }
            if (delList != null && delList != null)
            {
                int maxDel = delList.Count + finishedList.Count;
                if (MessageBox.Show(string.Format("总共选择{0}条，是否立即删除？", maxDel), "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    for (int i = delList.Count - 1; i > -1; i--)
                    {
                        S05CombOrderData item = delList[i];
                        try
                        {
                            if (item.IsDelAllowed() && item.IsSecected)
                            {
                                presenter.OprtCombOrder(item, SKOperationType.Remove, false);
                                System.Threading.Thread.Sleep(10);
                                // Skips the local removal step for items already handed to the
                                // presenter.
                                continue;
                            }
                            if (item.iStatus == 'F' || item.iStatus == 'P')
                            {
                                if (item.IsSecected)
                                {
                                    if (mCombOrderSrc.ContainsKey(item.SeqenceId))
                                    {
                                        mCombOrderSrc.Remove(item.SeqenceId);                                       
                                    }
                                }

                            }

                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Raised once after the loop so the combination grid rebinds without the
                    // removed entries.
                    this.isComberChanged = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Keeps the most recent account data for the replace dialog. A null update is ignored and
        /// the previous value stays.
        /// </summary>
        public void UpdateAsset(AppCreditTradingAccountData pAsset)
        {
            if (pAsset == null)
            {
                return;
            }
            this.curAsset = pAsset;
            
        }

        /// <summary>
        /// Same thread-pool pattern as the run button; StopAll marshals its own dialog.
        /// </summary>
        private void StopSuanfaAllBtn_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(new Action(() =>
            {
                StopAll();
            }));            
        }

        /// <summary>
        /// Filters the combination grid by basket. The "全部" entry binds the dictionary's value
        /// collection itself. Any other name binds a new list of orders whose szBasket matches.
        /// That list is a copy, so orders added later appear only after the filter is chosen again.
        /// </summary>
        private void cmb_AllPostion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmb_AllPostion.SelectedItem == null)
            {
                return;
            }
            this.selectBasketName = this.cmb_AllPostion.SelectedItem.ToString();
            if (this.selectBasketName == "全部")
            {
                this.s05CombOrderDataBindingSource.DataSource = this.mCombOrderSrc.Values;
            }
            else
            {

                List<S05CombOrderData> datasrc = this.mCombOrderSrc.Values.ToList().FindAll(x => x.szBasket == selectBasketName);
                this.s05CombOrderDataBindingSource.DataSource = datasrc;
            }

            this.s05CombOrderDataBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Filters the order and trade grids by the basket chosen for orders. An order's
        /// combination id is the third dot-separated part of SInfo; for example, "a.b.123.c" gives
        /// "123". That id is looked up in CombOrderForSZBasket to find the basket name. Trades are
        /// matched by their SkCombOrderId directly.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbOrderComber.SelectedItem == null)
            {
                return;
            }
            this.selectBaskNameForOrder = this.cmbOrderComber.SelectedItem.ToString();
            if (this.selectBaskNameForOrder == "全部")
            {
                this.appToraOrderDataBindingSource.DataSource = this.mToraOrderSrc.Values.ToList();
                this.appCommonFillDataBindingSource.DataSource = this.mToraTradeSrc.Values.ToList();
            }
            else
            {
                List<AppCreditOrderData> datasrcOrder = new List<AppCreditOrderData>();
                for (int i = 0; i < this.mToraOrderSrc.Values.Count; i++)
                {
                    AppCreditOrderData item = this.mToraOrderSrc.Values.ToList()[i];
                    
                    string[] strGroup = item.SInfo.Split('.');
                    // Only SInfo values with exactly four parts are considered here, while
                    // BingToraLiveOrder accepts four or more.
                    if (strGroup.Length == 4)
                    {
                        string comderOrderID = strGroup[2];
                        if (!string.IsNullOrEmpty(comderOrderID) && this.CombOrderForSZBasket.ContainsKey(comderOrderID))
                        {
                            string bsketName = this.CombOrderForSZBasket[comderOrderID];
                            if (this.selectBaskNameForOrder==bsketName)
	                        {
                                datasrcOrder.Add(item);
	                        }
                        }                                              
                    }                   
                }
                // Both grids are rebound together after both filtered lists are built.
                this.appToraOrderDataBindingSource.DataSource = datasrcOrder.ToList();   
                List<AppCreditTradeData> datasrcTrade = new List<AppCreditTradeData>();
                
                for (int i = 0; i < this.mToraTradeSrc.Values.Count; i++)
                {
                    AppCreditTradeData item = this.mToraTradeSrc.Values.ToList()[i];                                                           
                    if (this.CombOrderForSZBasket.ContainsKey(item.SkCombOrderId))
                    {
                        string bsketName = this.CombOrderForSZBasket[item.SkCombOrderId];
                        if (this.selectBaskNameForOrder == bsketName)
                        {
                            datasrcTrade.Add(item);
                        }
                    }
                }
                this.appCommonFillDataBindingSource.DataSource = datasrcTrade.ToList();   
               
            }
            this.appToraOrderDataBindingSource.ResetBindings(false);
            this.appCommonFillDataBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// Acts only on the first visibility change after a logout. It raises all three change
        /// flags so each loop rebinds on its first pass. Only if a credit login is active does it
        /// reload the data and start the three background loops.
        /// </summary>
        private void S05MainView_VisibleChanged(object sender, EventArgs e)
        {
            if (this.isLoginOut)
            {
                isLoginOut = false;
                isComberChanged = true;
                isOrderChanged = true;
                isTradeChanged = true;
                if(Global.CreditLogined())
            {
                // Must be cleared before the threads start, or each loop would exit at its first
                // check.
                this.isDisposedThread = false;
                presenter.LoadS5CombOrders();
                presenter.LoadS5StkOrders();
                presenter.LoadS5StkTrades();

                // IsBackground lets the process exit without waiting for these endless loops; they
                // end through isDisposedThread.
                System.Threading.Thread t1 = new System.Threading.Thread(UpdateUpdateCombOrder);
                t1.IsBackground = true;
                t1.Start();
                System.Threading.Thread t2 = new System.Threading.Thread(UpdateStkOrder);
                t2.IsBackground = true;
                t2.Start();
                System.Threading.Thread t3 = new System.Threading.Thread(UpdateStkTrade);
                t3.IsBackground = true;
                t3.Start();
            }
            }
        }
        private void cb_OrderStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }
        private void BingOrderByOrderStatusSelected()
        {
            switch (this.orderStatusIndex)
            {
                case 0:
                    break;
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                default:
                    break;
            }
        }

        public void UpdateMaxOrderVolume(int Maxvolume)
        {
            
           
        }

        #region 撤销
        /// <summary>
        /// The pressed button's Tag must hold a boxed int. 0 cancels, 1 opens the replace dialog,
        /// and 2 cancels and re-submits at a market-style price. Confirmation dialogs appear only
        /// when the matching private setting is on; otherwise the result defaults to Yes and the
        /// action goes ahead.
        /// </summary>
        private void Order_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AppCreditOrderData curData = XtraGridHelper.GetSelectedData<AppCreditOrderData>(this.gridLiveOrderView, this.appToraLiveeOrderDataBindingSource);
            if (curData == null)
            {
                return;
            }
            int cmd = (int)e.Button.Tag;
            switch (cmd)
            {
              

                case 0: //cancel
                        DialogResult result = DialogResult.Yes;
                        if(PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                        {
                            result = MessageBox.Show(string.Format("{0}:{1},是否要撤单？",curData.SecurityName,curData.VolumeUnsettled), "撤单", MessageBoxButtons.YesNo);
                        }
                        
                   
                    if (result != DialogResult.Yes)
                    {
                        return;
                    }
                    this.DoCancelOrder(curData);
                    break;
                case 1: //replace
                    this.DoReplaceOrder(curData);
                    break;
                case 2://市价
                    DialogResult result2 = DialogResult.Yes;
                    if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
                    {
                        result2 = System.Windows.Forms.MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                   
                    if (result2== System.Windows.Forms.DialogResult.Yes)
                    {
                        this.MarketOrder(curData);
                    }                   
                    break;
                default:
                    break;
            }
        }
        //市价盘
        private void MarketOrder(AppCreditOrderData pOrder)
        {
            // Looks up the security by "SecurityID.ExchangeIDStr" and does nothing if it is not
            // found. Bonds take their price from a configured book level; stocks and STIB use a
            // time condition chosen by ToradOrderCheckPresenter. Any other product shows an error
            // message.
            AppCreditSecurityData security = PresenterHelper.FindCreditSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
            int Volume = pOrder.VolumeUnsettled;
            if (security != null)
            {
                double price = 0;
                AppMarketData pMarket = null;
                if (security.IsBond())
                {
                    pMarket = PresenterHelper.FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr, true);
                    if (pMarket != null)
                    {
                        // The setting plus one picks the book level. A buy order takes the bid at
                        // that level and any other direction takes the ask. Example: setting 2
                        // gives case 3, and a buy uses BidPrice3. Values outside 1 to 5 use
                        // LastPrice.
                        switch (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit.LivingOrderDirectFill_MarketOrderType_ZQ+1)
                        {
                            case 1:
                                price = pOrder.Direction == (char)ApiCreditDirectionType.Buy ? pMarket.BidPrice1 : pMarket.AskPrice1;
                                break;
                            case 2:
                                price = pOrder.Direction == (char)ApiCreditDirectionType.Buy ? pMarket.BidPrice2 : pMarket.AskPrice2;
                                break;
                            case 3:
                                price = pOrder.Direction == (char)ApiCreditDirectionType.Buy ? pMarket.BidPrice3 : pMarket.AskPrice3;
                                break;
                            case 4:
                                price = pOrder.Direction == (char)ApiCreditDirectionType.Buy ? pMarket.BidPrice4 : pMarket.AskPrice4;
                                break;
                            case 5:
                                price = pOrder.Direction == (char)ApiCreditDirectionType.Buy ? pMarket.BidPrice5 : pMarket.AskPrice5;
                                break;
                            default:
                                price = pMarket.LastPrice;
                                break;
                        }
                    }
                    // Runs even when no cached market was found, in which case the price stays 0.
                    OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(pOrder, security,
                                    (ApiCreditDirectionType)pOrder.Direction, MonitorPriceType.BidPrice1,
                                       ApiStockTimeConditionType.CancelOther_51,ApiStockVolumeConditionType.Any,
                                        Volume, price, false, -1);
                    return;
                }
                int productId = security.GetProductId();
                if (productId == (int)ProductIdOperByte.Stock || productId == (int)ProductIdOperByte.STIB)
                {
                    ToradOrderCheckPresenter pre = new ToradOrderCheckPresenter();
                    var type = pre.CheckCreditDirectFillMarketOrderType(productId);
                    // Outside SSE, a CancelOther_51 condition goes through the WuDangLimit request
                    // with price 0.
                    if (!security.IsSSE() && type == ApiStockTimeConditionType.CancelOther_51)
                    {
                        OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsertWuDangLimit(pOrder, security,
                                   (ApiCreditDirectionType)pOrder.Direction, Volume, 0, false);
                    }
                    else
                    {
                        if (security.IsSSE() && type == ApiStockTimeConditionType.CancelOther_51)
                        {
                            price = 0;
                            // Only Biaoge products send the cached last price; all others send
                            // price 0.
                            if (security.ProductID == (byte)ProductIdOperByte.Biaoge)
                            {
                                pMarket = PresenterHelper.FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr, true);
                                if (pMarket != null)
                                {
                                    price = pMarket.LastPrice;
                                }
                            }
                            OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(pOrder, security,
                                (ApiCreditDirectionType)pOrder.Direction, MonitorPriceType.LastPrice,
                                ApiStockTimeConditionType.CancelOther_51, ApiStockVolumeConditionType.Any, Volume, price, false, -1);
                        }
                        else
                        {
                            price = 0;
                            if (security.ProductID == (byte)ProductIdOperByte.Biaoge)
                            {
                                pMarket = PresenterHelper.FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr, true);
                                if (pMarket != null)
                                {
                                    price = pMarket.LastPrice;
                                }
                            }
                            // Any condition other than CancelOther_51 re-submits as
                            // CancelWithinDay_49.
                            OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(pOrder, security,
                                (ApiCreditDirectionType)pOrder.Direction, MonitorPriceType.LastPrice,
                                ApiStockTimeConditionType.CancelWithinDay_49, ApiStockVolumeConditionType.Any, Volume, price, false, -1);
                        }

                    }
                }
                else
                {
                    MessageBox.Show("发生错误.");
                }
            }
        }
        #endregion

        #region 撤单
        /// <summary>
        /// Only orders whose Cancellable() is true reach the cancel request; others get an error
        /// message.
        /// </summary>
        private void DoCancelOrder(AppCreditOrderData pOrder)
        {
            if (pOrder == null)
            {
                this.ShowErrMsg("撤单前请先选择一条委托");
                return;
            }
            if (pOrder.Cancellable())
            {
                OrderInsertTemplatePresenter.Default.RequestCreditOrderCancel(pOrder);
            }
            else
            {
                this.ShowErrMsg("该委托当前状态不允许撤单");
            }
        }
        #endregion
        #region 重发
        /// <summary>
        /// Opens the modal replace dialog with the order, the last stored account data and -1. The
        /// account data is null until UpdateAsset has received one.
        /// </summary>
        private void DoReplaceOrder(AppCreditOrderData pOrder)
        {
            if (pOrder == null)
            {
                this.ShowErrMsg("重发前请先选择一条委托");
                return;
            }
            XtraToraReplaceForm tipsDlg = new XtraToraReplaceForm(pOrder, this.curAsset, -1);
            tipsDlg.ShowDialog();
        }
        #endregion

       
        #region Toraoder
        private void tradeTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {            
        }



        private void rg_OrderStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            BingToraLiveOrder();
        }
        /// <summary>
        /// Rebuilds the order grid source for the selected basket. It uses the same third-part
        /// SInfo rule as comboBoxEdit1_SelectedIndexChanged but accepts four or more parts. It is
        /// called from the status radio group and from the order polling loop's rebind.
        /// </summary>
        private void BingToraLiveOrder()
        {
            List<AppCreditOrderData> data = new List<AppCreditOrderData>();
            if (this.selectBaskNameForOrder == "全部")
            {
                data = this.mToraOrderSrc.Values.ToList();
            }
            else
            {
                for (int i = 0; i < this.mToraOrderSrc.Values.Count; i++)
                {
                    AppCreditOrderData item = this.mToraOrderSrc.Values.ToList()[i];                   
                    string[] strGroup = this.mToraOrderSrc.Values.ToList()[i].SInfo.Split('.');
                    if (strGroup.Length >= 4)
                    {
                        string comderOrderID = strGroup[2];
                        if (!string.IsNullOrEmpty(comderOrderID) && this.CombOrderForSZBasket.ContainsKey(comderOrderID))
                        {
                            if (this.CombOrderForSZBasket[comderOrderID] == this.selectBaskNameForOrder)
                            {
                                data.Add(item);
                            }
                        }
                    }
                }
            }
            this.appToraOrderDataBindingSource.DataSource = data.ToList();
            this.appToraOrderDataBindingSource.ResetBindings(false);
        }
        #endregion
        #region 订单列表事件
        private void GridViewLiveOrder_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        #endregion

    }
}

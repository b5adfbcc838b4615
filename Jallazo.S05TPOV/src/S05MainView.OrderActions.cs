/*
 * Keeps the algorithmic combination-order view's trading actions. It recomputes the traded average
 * price of each combination order from its fills, and it runs, stops or deletes the selected
 * combination-order rows in bulk. It filters the order and fill grids by basket, and it cancels,
 * replaces or re-enters a live order at market. The bulk actions run on a thread-pool task and
 * confirm through Invoke on the UI thread. They then call the presenter once per row, with a 10 ms
 * pause between calls. Logout clears the GUI and sets flags, and the next visibility change
 * reloads the data.
 */
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
    public partial class S05MainView : XtraUserControl, IS05View<S05Presenter>
    {
        /// <summary>
        /// Recomputes TradeAvgPrice for every combination order while holding a lock on
        /// mCombOrderSrc. For each order it collects the fills whose SkCombOrderId equals the
        /// order's szCombOrderID. It divides their summed TradeMoney by their summed FillAmount and
        /// rounds the result to one decimal more than the security's price tick. Example: fills of
        /// 1000 for 10250 and 500 for 5100 give 15350 / 1500 = 10.2333…. With a tick of 2 this
        /// rounds to 3 decimals, giving 10.233.
        /// </summary>
        private void DoCalculateTradeAvgPriceLoadS05Data()
        {

            lock (mCombOrderSrc)
            {
                foreach (var data in mCombOrderSrc.Values)
                {
                    var comOrderId = data.szCombOrderID;
                    // The fills are copied to a list before filtering. FindAll returns an empty
                    // list rather than null when nothing matches, so the Count test is what skips
                    // orders without fills.
                    var list = mToraTradeSrc.Values.ToList().FindAll(x => x.SkCombOrderId == comOrderId);
                    if (list != null && list.Count > 0)
                    {
                        var sumAmount = list.Sum(x => x.TradeMoney);
                        var sumQty = list.Sum(x => x.FillAmount);
                        var avgprice = sumAmount / sumQty;
                        // The tick lookup key is the security id and the exchange id joined by a
                        // dot. The order-button handlers below build the same "security.exchange"
                        // form for FindSecurity.
                        var key = data.szSecurityID + "." + data.ExchangeID;
                        int tic = presenter.GetPriceTick(key) + 1;
                        data.TradeAvgPrice = Math.Round(avgprice, tic);
                    }
                }

            }




        }


        /// <summary>
        /// Updates one combination order's average price after a fill arrives. The fill's
        /// SkCombOrderId is used as the key into mCombOrderSrc, so fills for unknown keys change
        /// nothing. The average is rebuilt from all fills carrying that id, not only the new one.
        /// The rounding key comes from the fill's own SecurityId and ExchangeIdStr rather than from
        /// the combination order.
        /// </summary>
        private void DoCalculateTradeAvgPrice(AppCommonFillData data)
        {
            if (data == null)
                return;

            string comOrderId = data.SkCombOrderId;
            if (mCombOrderSrc.ContainsKey(comOrderId))
            {
                var cdata = mCombOrderSrc[comOrderId];
                var list = mToraTradeSrc.Values.ToList().FindAll(x => x.SkCombOrderId == comOrderId);
                if (list != null)
                {
                    var sumAmount = list.Sum(x => x.TradeMoney);
                    var sumQty = list.Sum(x => x.FillAmount);
                    var avgprice = sumAmount / sumQty;
                    var key = data.SecurityId + "." + data.ExchangeIdStr;
                    int tic = presenter.GetPriceTick(key) + 1;
                    cdata.TradeAvgPrice = Math.Round(avgprice, tic);
                }

                // The combination grid is flagged as changed whenever the order exists, even if no
                // fill list was summed.
                isComberChanged = true;

            }

        }

        /// <summary>
        /// The logout event may be raised off the UI thread, so clearing the GUI cache is
        /// marshalled with Invoke when required. Invoke is synchronous, so the clearing has
        /// finished before the two flags are set. isLoginOut is what makes
        /// S05MainView_VisibleChanged reload the data on the next show.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (base.InvokeRequired)
            {

                Invoke(new EventHandler((w, s) =>
                {
                    DoClearGuiCache();
                }));
            }
            else
            {
                DoClearGuiCache();
            }
            isDisposedThread = true;
            isLoginOut = true;

        }

        /// <summary>
        /// Releases the grid data sources first, then closes the layout page identified by the two
        /// names.
        /// </summary>
        private void DoClearGuiCache()
        {


            DisposeGuiDataSource();

            LayoutManager.ClosePage("证券", "算法交易");




        }


        private void ckUpdate_CheckedChanged(object sender, EventArgs e)
        {
        }






        /// <summary>
        /// Runs on a worker thread started by RunSunfaAllBtn_Click. It walks the grid's visible
        /// rows in display order and maps each to its binding-source index with
        /// GetDataSourceRowIndex, so sorting or filtering does not misalign rows and data. It keeps
        /// the selected rows that allow run or add. An exception on any row is swallowed, so that
        /// row is simply skipped.
        /// </summary>
        private void RunAll()
        {
            List<S05CombOrderData> runlist = new List<S05CombOrderData>();
            for (int i = 0; i < this.gridViewCombOrder.RowCount; i++)
            {
                try
                {
                    int index = gridViewCombOrder.GetDataSourceRowIndex(i);
                    var data = s05CombOrderDataBindingSource[index] as S05CombOrderData;
                    if (data.IsRunAllowed() || data.IsAddAllowed())
                    {
                        if (data.IsSecected == true)
                        {

                            runlist.Add(data);
                        }
                    }
                }

                catch { }
            }

            if ((runlist != null) && runlist.Count > 0)
            {

                // With the stock side not initialised nothing is sent. The warning is shown on the
                // UI thread because this method runs on a worker.
                if (!presenter.IsSKStockInit())
                {
                    Invoke(new EventHandler((e, s) =>
                    {
                        System.Windows.Forms.MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                    }));
                    return;
                }

                int totalCount = runlist.Count;
                // dr starts as No. The blocking Invoke assigns the user's answer before the
                // comparison below reads it.
                DialogResult dr = System.Windows.Forms.DialogResult.No;
                Invoke(new EventHandler((e, s) =>
                {
                    dr = System.Windows.Forms.MessageBox.Show(String.Format("总共可运行数量{0}条，是否立即运行？", totalCount),
                           "提示",
                           System.Windows.Forms.MessageBoxButtons.YesNo);

                }));


                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    // The loop starts with i equal to Count, and the pre-decrement in the
                    // condition visits indices Count-1 down to 0. For three rows it visits 2, 1
                    // and 0, so rows are sent last-to-first.
                    for (int i = runlist.Count; --i > -1;)
                    {
                        S05CombOrderData temp = runlist[i];
                        try
                        {
                            // Run and add are checked independently at send time. A row that
                            // allows both gets both a RUN and an ADD request, each followed by its
                            // own pause.
                            if (temp.IsRunAllowed() && temp.IsSecected == true)
                            {
                                presenter.OprtCombOrder(temp, SKOperationType.RUN, false);

                                // A 10 ms pause separates consecutive presenter requests, so n
                                // requests take at least n × 10 ms on this worker thread.
                                Thread.Sleep(10);
                            }

                            if (temp.IsAddAllowed() && temp.IsSecected == true)
                            {

                                presenter.OprtCombOrder(temp, SKOperationType.ADD, false);

                                Thread.Sleep(10);
                            }

                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts RunAll on the thread pool, so the per-row sleeps and presenter calls do not block
        /// the UI. RunAll reaches the UI only through Invoke for its dialogs.
        /// </summary>
        private void RunSunfaAllBtn_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                RunAll();
            });
        }


        /// <summary>
        /// Mirrors RunAll for ending orders. It collects the selected rows that allow stop in
        /// display order, confirms on the UI thread, and then sends requests last-to-first with 10
        /// ms pauses. Exceptions on individual rows are swallowed.
        /// </summary>
        private void StopAll()
        {


            List<S05CombOrderData> runlist = new List<S05CombOrderData>();
            for (int i = 0; i < this.gridViewCombOrder.RowCount; i++)
            {
                try
                {
                    int index = gridViewCombOrder.GetDataSourceRowIndex(i);
                    var data = s05CombOrderDataBindingSource[index] as S05CombOrderData;
                    ;
                    if (data.IsStopAllowed())
                    {
                        if (data.IsSecected == true)
                        {
                            runlist.Add(data);
                        }

                    }

                }
                catch { }
            }

            if ((runlist != null) && runlist.Count > 0)
            {
                int totalCount = runlist.Count;
                DialogResult dr = System.Windows.Forms.DialogResult.No;

                Invoke(new EventHandler((e, s) =>
                {
                    dr = System.Windows.Forms.MessageBox.Show(String.Format("总共选择{0}条，是否立即结束？", totalCount),
                           "提示",
                           System.Windows.Forms.MessageBoxButtons.YesNo);
                }));

                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    for (int i = runlist.Count; --i > -1;)
                    {
                        S05CombOrderData temp = runlist[i];
                        try
                        {
                            if (temp.IsStopAllowed() && temp.IsSecected == true)
                            {
                                // The exact, case-sensitive names TWAP, Iceberg, VWAP, POV and
                                // TWAP+ get IMMEDIATE_END. Any other algorithm name gets STOP. For
                                // example, "VWAP" ends immediately, while "vwap" or any other name
                                // is stopped.
                                if (temp.SuanFaMing == "TWAP" || temp.SuanFaMing == "Iceberg" || temp.SuanFaMing == "VWAP" || temp.SuanFaMing == "POV" || temp.SuanFaMing == "TWAP+")
                                {
                                    presenter.OprtCombOrder(temp, SKOperationType.IMMEDIATE_END, false);
                                    Thread.Sleep(10);

                                }
                                else
                                {
                                    presenter.OprtCombOrder(temp, SKOperationType.STOP, false);
                                    Thread.Sleep(10);

                                }


                            }

                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Collects selected rows from the grid in display order for deletion. It takes rows that
        /// allow delete and rows whose iStatus is 'F' or 'P'. After the user confirms on the UI
        /// thread, it processes them last-to-first.
        /// </summary>
        private void DelAll()
        {

            List<S05CombOrderData> removelist = new List<S05CombOrderData>();
            List<S05CombOrderData> removeDismisslist = new List<S05CombOrderData>();
            for (int i = 0; i < this.gridViewCombOrder.RowCount; i++)
            {
                try
                {
                    int index = gridViewCombOrder.GetDataSourceRowIndex(i);
                    var data = s05CombOrderDataBindingSource[index] as S05CombOrderData;

                    if (data.IsDelAllowed())
                    {
                        if (data.IsSecected == true)
                        {
                            removelist.Add(data);
                        }
                    }


                    if (data.iStatus == 'F' || data.iStatus == 'P')
                    {

                        if (data.IsSecected)
                        {
                            removelist.Add(data);

                        }
                    }

                }

                catch { }
            }

            if (removelist != null && removeDismisslist != null)
            {

                int totalCount = removelist.Count + removeDismisslist.Count;
                DialogResult dr = System.Windows.Forms.DialogResult.No;
                Invoke(new EventHandler((e, s) =>
                {
                    dr = System.Windows.Forms.MessageBox.Show(String.Format("总共选择{0}条，是否立即删除？", totalCount),
                           "提示",
                           System.Windows.Forms.MessageBoxButtons.YesNo);
                }));

                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    for (int i = removelist.Count; --i > -1;)
                    {
                        S05CombOrderData temp = removelist[i];
                        try
                        {
                            // A row that allows delete is sent to the presenter as DEL. A selected
                            // 'F' or 'P' row that does not allow delete is only removed from
                            // mCombOrderSrc by its SeqenceId, with no presenter call.
                            if (temp.IsDelAllowed() && temp.IsSecected == true)
                            {

                                presenter.OprtCombOrder(temp, SKOperationType.DEL, false);

                                Thread.Sleep(10);
                            }
                            else
                            if (temp.iStatus == 'F' || temp.iStatus == 'P')
                            {

                                if (temp.IsSecected)
                                {
                                    if (mCombOrderSrc.ContainsKey(temp.SeqenceId))
                                    {
                                        mCombOrderSrc.Remove(temp.SeqenceId);
                                    }

                                }

                            }








                        }
                        catch (Exception ex)
                        {

                        }
                    }

                    // After a Yes answer the combination grid is flagged as changed, even if every
                    // row failed.
                    isComberChanged = true;
                }
            }
        }

        /// <summary>
        /// Caches the latest asset snapshot for DoReplaceOrder's form. A null push is ignored, so
        /// the previous snapshot stays in use.
        /// </summary>
        public void UpdateAsset(AppAssetData pAsset)
        {
            if (pAsset == null)
                return;

            curAsset = pAsset;
        }

        /// <summary>
        /// Starts StopAll on the thread pool, following the same pattern as RunSunfaAllBtn_Click.
        /// </summary>
        private void StopSuanfaAllBtn_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                StopAll();
            });

        }


        public void UpdateMaxOrderVolume(int Maxvolume)
        {
        }

        // 本画面没有持仓和资金明细区, 两项推送不显示
        public void UpdatePosition(List<AppCommonPositionData> pPositionColl)
        {
        }

        public void UpdateToraOrderFundDetail(List<AppToraOrderFundDetailData> toraOrderFundDetail)
        {
        }


        /// <summary>
        /// Filters the combination-order grid by basket. The "全部" entry binds mCombOrderSrc.Values
        /// directly. Any other name binds a copied list of the orders whose szBasket equals that
        /// name. ResetBindings(false) redraws the rows without rereading the schema.
        /// </summary>
        private void cmb_AllPostion_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectBasketName = this.cmb_AllPostion.SelectedItem.ToString();
            if (selectBasketName == "全部")
              s05CombOrderDataBindingSource.DataSource = mCombOrderSrc.Values;
            else
            {
                var list = mCombOrderSrc.Values.ToList().FindAll(x => x.szBasket == selectBasketName);
                s05CombOrderDataBindingSource.DataSource = list;

            }

            s05CombOrderDataBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Filters both the order grid and the fill grid by the basket chosen in cmbOrderComber.
        /// "全部" shows copies of all orders and fills. Otherwise orders are matched through the
        /// third dot-separated part of SInfo, and fills through their SkCombOrderId. Each key is
        /// looked up in CombOrderForSZBasket, and the resulting basket name is compared with the
        /// selection.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectBaskNameForOrder = this.cmbOrderComber.SelectedItem.ToString();

            if (selectBaskNameForOrder == "全部")
            {
                appToraOrderDataBindingSource.DataSource = mToraOrderSrc.Values.ToList();
                appCommonFillDataBindingSource.DataSource = mToraTradeSrc.Values.ToList();

            }
            else
            {

                List<AppToraOrderData> tempList = new List<AppToraOrderData>();

                var count = mToraTradeSrc.Values.Count;
                for (int i = 0; i < mToraOrderSrc.Values.Count; i++)
                {
                    var items = mToraOrderSrc.Values.ToList()[i];
                    var aa = items.SInfo.Split('.');
                    // Only an SInfo with exactly four parts is used. For "a.b.K1.c" the key is
                    // "K1". Unlike BingToraLiveOrder, which accepts any SInfo with more than two
                    // parts, this method skips other shapes.
                    if (aa.Length == 4)
                    {
                        var ss = aa[2];
                        if (!string.IsNullOrEmpty(ss))
                        {
                            if (CombOrderForSZBasket.ContainsKey(ss))
                            {
                                var basketName = CombOrderForSZBasket[ss];

                                if (selectBaskNameForOrder == basketName)
                                {
                                    tempList.Add(items);
                                }
                            }

                        }
                    }


                }

                appToraOrderDataBindingSource.DataSource = tempList.ToList();







                List<AppCommonFillData> tempTradeList = new List<AppCommonFillData>();

                var count1 = mToraTradeSrc.Values.Count;
                for (int i = 0; i < mToraTradeSrc.Values.Count; i++)
                {
                    var items = mToraTradeSrc.Values.ToList()[i];
                    // Fills carry the combination id directly, so no SInfo parsing is needed. A
                    // fill whose id is missing from CombOrderForSZBasket is left out.
                    if (CombOrderForSZBasket.ContainsKey(items.SkCombOrderId))
                    {
                        var basketName = CombOrderForSZBasket[items.SkCombOrderId];

                        if (selectBaskNameForOrder == basketName)
                        {
                            tempTradeList.Add(items);
                        }
                    }
                }

                appCommonFillDataBindingSource.DataSource = tempTradeList;






            }
            // Both sources are reset after either branch, so the two grids redraw together.
            appToraOrderDataBindingSource.ResetBindings(false);
            appCommonFillDataBindingSource.ResetBindings(false);




        }


        /// <summary>
        /// Acts only on the first visibility change after a logout. It clears isLoginOut and flags
        /// the combination, order and trade data as changed. If the account is logged in again, it
        /// clears isDisposedThread, asks the presenter to load combination orders, orders and
        /// trades, and starts the three update loops. If the account is not logged in, the flag is
        /// still cleared, so no reload happens until the next logout.
        /// </summary>
        private void S05MainView_VisibleChanged(object sender, EventArgs e)
        {

            if (isLoginOut)
            {
                isLoginOut = false;

                isComberChanged = true;
                isOrderChanged = true;
                isTradeChanged = true;


                if ((Global.StockLogined()))
                {
                    isDisposedThread = false;

                    presenter.LoadS5CombOrders();

                    presenter.LoadS5StkOrders();
                    presenter.LoadS5StkTrades();
                    //重新加载数据，支持重新登陆
                    var tempThread = new Thread(UpdateUpdateCombOrder);
                    // Background threads do not keep the process alive when the application exits.
                    tempThread.IsBackground = true;
                    tempThread.Start();

                    var tempThread1 = new Thread(UpdateStkOrder);
                    tempThread1.IsBackground = true;
                    tempThread1.Start();

                    var tempThread2 = new Thread(UpdateStkTrade);
                    tempThread2.IsBackground = true;
                    tempThread2.Start();
                }



            }

        }

        private void cb_OrderStatus_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void BingOrderByOrderStatusSelected()
        {
            switch (orderStatusIndex)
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

        /// <summary>
        /// Handles the live-order row buttons, dispatched on the integer in the button's Tag. Tag 0
        /// cancels, with an optional confirmation. Tag 1 opens the replace form. Tag 2 cancels and
        /// re-enters the order at a market-style price. Nothing happens when no row is selected in
        /// gridLiveOrderView.
        /// </summary>
        private void Order_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var selectData = gridLiveOrderView.GetSelectedData<AppToraOrderData>(appToraLiveeOrderDataBindingSource);
            if (selectData != null)
            {

                int btnTag = (int)e.Button.Tag;



                switch (btnTag)
                {
                    case 0:

                        // dRst0 defaults to Yes, so when the cancel-confirmation setting is off
                        // the cancel goes straight through.
                        DialogResult dRst0 = DialogResult.Yes;

                        if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                        {
                            dRst0 = MessageBox.Show(String.Format("{0}:{1},是否要撤单？",
                                                          selectData.SecurityName, selectData.VolumeTotal), "撤单", MessageBoxButtons.YesNo);

                        }
                        if (dRst0 == DialogResult.Yes)
                        {
                            DoCancelOrder(selectData);
                        }
                        break;
                    case 1:
                        DoReplaceOrder(selectData);
                        break;
                    case 2:

                        DialogResult dRst = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
                        {

                            dRst = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        }
                        if (dRst == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The re-entered volume is the total volume minus the cancelled
                            // volume. For example, 1000 total with 300 cancelled re-enters 700.
                            int nVolume = selectData.VolumeTotal - selectData.VolumeCancle;
                            var sec = PresenterHelper.FindSecurity(selectData.SecurityID + "." + selectData.ExchangeIDStr);
                            if (sec != null)
                            {
                                // For bonds the reference price comes from the depth level chosen
                                // in the settings plus one. A setting of 0 uses level 1, and a
                                // setting of 2 uses level 3. A buy takes that level's bid and a
                                // sell takes its ask. Any value outside 1 to 5 falls back to the
                                // last price. Without cached market data no re-entry is sent.
                                if (sec.IsBond())
                                {
                                    double refprice = 0;
                                    var market = PresenterHelper.FindCacheMarket(selectData.SecurityID, selectData.ExchangeIDStr);
                                    if (market != null)
                                    {
                                        switch (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.LivingOrderDirectFill_MarketOrderType_ZQ +1)
                                        {
                                            case 1:
                                                if (selectData.Direction == (char)ApiDirectionType.BUY)
                                                    refprice = market.BidPrice1;
                                                else
                                                    refprice = market.AskPrice1;
                                                break;
                                            case 2:
                                                if (selectData.Direction == (char)ApiDirectionType.BUY)
                                                    refprice = market.BidPrice2;
                                                else
                                                    refprice = market.AskPrice2;
                                                break;
                                            case 3:
                                                if (selectData.Direction == (char)ApiDirectionType.BUY)
                                                    refprice = market.BidPrice3;
                                                else
                                                    refprice = market.AskPrice3;
                                                break;
                                            case 4:
                                                if (selectData.Direction == (char)ApiDirectionType.BUY)
                                                    refprice = market.BidPrice4;
                                                else
                                                    refprice = market.AskPrice4;
                                                break;
                                            case 5:
                                                if (selectData.Direction == (char)ApiDirectionType.BUY)
                                                    refprice = market.BidPrice5;
                                                else
                                                    refprice = market.AskPrice5;
                                                break;
                                            default:
                                                refprice = market.LastPrice;
                                                break;
                                        }

                                        //指定或限价直接成交 时间条件。。债券，此处改为 期限内有效
                                        OrderInsertTemplatePresenter.Default.RequestOrderReInsert(selectData, sec,
                                                    (ApiToraDirectionType)selectData.Direction, MonitorPriceType.MONITOR_CP, ApiStockTimeConditionType.KeepSession,
                                                    ApiStockVolumeConditionType.AV, nVolume, refprice);

                                    }

                                }
                                else
                                {
                                    // Only product ids 1 and 2 are re-entered. Any other id shows
                                    // an error box.
                                    var id = sec.GetProductId();
                                    if (id == 1 || id == 2)
                                    {
                                        var stkTimeCondition = CheckDirectFillMarketOrderType(id);
                                        // The time condition comes from the order check for this
                                        // product id. Outside SSE, an IOC result goes through the
                                        // WuDangLimit request with a reference price of 0. On SSE,
                                        // an IOC result is re-entered with KeepSession. Every
                                        // other result is re-entered as IOC.
                                        if (!sec.IsSSE() && stkTimeCondition == ApiStockTimeConditionType.IOC)
                                        {
                                            //深圳市场和香港市场单独处理 
                                            OrderInsertTemplatePresenter.Default.RequestOrderReInsertWuDangLimit(selectData, sec,
                                                        (ApiToraDirectionType)selectData.Direction, nVolume, 0);
                                        }
                                        else
                                            if (sec.IsSSE() && stkTimeCondition == ApiStockTimeConditionType.IOC)
                                        {
                                            // The reference price stays 0 unless the ProductId is
                                            // 'i'. In that case it is the cached last price, if a
                                            // market snapshot exists.
                                            double refprice = 0;
                                            //R301. 上海160 回填价用最新价
                                            if (sec.ProductId == 'i')
                                            {
                                                var market = PresenterHelper.FindCacheMarket(selectData.SecurityID, selectData.ExchangeIDStr);
                                                if (market != null)
                                                {
                                                    refprice = market.LastPrice;
                                                }
                                            }

                                            OrderInsertTemplatePresenter.Default.RequestOrderReInsert(selectData, sec,
                                                          (ApiToraDirectionType)selectData.Direction, MonitorPriceType.MONITOR_PL, ApiStockTimeConditionType.KeepSession,
                                                          ApiStockVolumeConditionType.AV, nVolume, refprice);
                                        }
                                        else
                                        {
                                            double refprice = 0;
                                            //R301. 上海160 回填价用最新价
                                            if (sec.ProductId == 'i')
                                            {
                                                var market = PresenterHelper.FindCacheMarket(selectData.SecurityID, selectData.ExchangeIDStr);
                                                if (market != null)
                                                {
                                                    refprice = market.LastPrice;
                                                }
                                            }

                                            OrderInsertTemplatePresenter.Default.RequestOrderReInsert(selectData, sec,
                                                          (ApiToraDirectionType)selectData.Direction, MonitorPriceType.MONITOR_PL, ApiStockTimeConditionType.IOC,
                                                          ApiStockVolumeConditionType.AV, nVolume, refprice);
                                        }

                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show("发生错误.");
                                    }

                                }





                            }
                        }



                        break;
                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// Creates a fresh ToradOrderCheckPresenter on each call and returns the time condition it
        /// gives for the product id.
        /// </summary>
        private ApiStockTimeConditionType CheckDirectFillMarketOrderType(int productId)
        {
            ToradOrderCheckPresenter toradOrderCheckPresenter = new ToradOrderCheckPresenter();
            var timeConditon = toradOrderCheckPresenter.CheckDirectFillMarketOrderType(productId);
            return timeConditon;
        }






        /// <summary>
        /// Shows an error message for a null order or for one whose Cancellable() is false. Only a
        /// cancellable order is passed to RequestOrderCancel.
        /// </summary>
        void DoCancelOrder(AppToraOrderData pOrder)
        {
            if (pOrder == null)
            {
                ShowErrMsg("撤单前请先选择一条委托");
                return;
            }
            if (pOrder.Cancellable())
            {
                OrderInsertTemplatePresenter.Default.RequestOrderCancel(pOrder);

            }
            else
            {
                ShowErrMsg("该委托当前状态不允许撤单");
            }
        }

        /// <summary>
        /// Opens the replace form modally with the order and the last asset snapshot stored by
        /// UpdateAsset.
        /// </summary>
        void DoReplaceOrder(AppToraOrderData pOrder)
        {
            if (pOrder == null)
            {
                ShowErrMsg("重发前请先选择一条委托");
                return;
            }

            XtraToraReplaceForm frm = new XtraToraReplaceForm(pOrder, curAsset);
            frm.ShowDialog();
        }

        /// <summary>
        /// Switching tabs clears the remembered focused-row and top-row indices by setting them to
        /// -1.
        /// </summary>
        private void tradeTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            toraOrderFocusRowIndex = -1;
            toraTopRowHandleIndex = -1;
        }

        /// <summary>
        /// Rebinds the order grid for the current basket selection, then clears the remembered row
        /// indices.
        /// </summary>
        private void rg_OrderStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            BingToraLiveOrder();
            toraOrderFocusRowIndex = -1;
            toraTopRowHandleIndex = -1;
        }
        /// <summary>
        /// Rebuilds the order grid's source for the basket chosen in selectBaskNameForOrder. "全部"
        /// copies all orders. Otherwise the third dot-separated part of SInfo is looked up in
        /// CombOrderForSZBasket, and this method accepts any SInfo with more than two parts.
        /// </summary>
        private void BingToraLiveOrder()
        {
            List<AppToraOrderData> tempList = new List<AppToraOrderData>();

            if (selectBaskNameForOrder == "全部")
            {
                tempList = mToraOrderSrc.Values.ToList();
            }
            else
            {

                var count = mToraTradeSrc.Values.Count;
                for (int i = 0; i < mToraOrderSrc.Values.Count; i++)
                {
                    var items = mToraOrderSrc.Values.ToList()[i];
                    var aa = mToraOrderSrc.Values.ToList()[i].SInfo.Split('.');

                    if (aa.Length > 2)
                    {
                        var ss = aa[2];
                        if (!string.IsNullOrEmpty(ss))
                        {
                            //P203 combCode 存储在这个字符串里面
                            if (CombOrderForSZBasket.ContainsKey(ss))
                            {
                                var basketName = CombOrderForSZBasket[ss];

                                if (selectBaskNameForOrder == basketName)
                                {
                                    tempList.Add(items);
                                }
                            }
                        }
                    }
                }
            }

            appToraOrderDataBindingSource.DataSource = tempList.ToList();
            appToraOrderDataBindingSource.ResetBindings(false);
        }


        private void GridViewLiveOrder_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// Uses the same tag dispatch as Order_ButtonClick: 0 cancels, 1 replaces and 2 re-enters
        /// at market. The re-entry differs in several ways. It has no bond branch and no product-id
        /// check, and it takes the time condition from the parameterless check. It also shows an
        /// error box when the security is not found.
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var selectData = gridLiveOrderView.GetSelectedData<AppToraOrderData>(appToraLiveeOrderDataBindingSource);
            if (selectData != null)
            {

                int btnTag = (int)e.Button.Tag;



                switch (btnTag)
                {
                    case 0:

                        DialogResult dRst0 = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                        {
                            dRst0 = MessageBox.Show(String.Format("{0}:{1},是否要撤单？",
                                                          selectData.SecurityName, selectData.VolumeTotal), "撤单", MessageBoxButtons.YesNo);

                        }
                        if (dRst0 == DialogResult.Yes)
                        {
                            DoCancelOrder(selectData);
                        }
                        break;
                    case 1:
                        DoReplaceOrder(selectData);
                        break;
                    case 2:

                        DialogResult dRst = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
                        {
                            dRst = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示",
                                                              MessageBoxButtons.YesNo,
                                                              MessageBoxIcon.Warning);
                        }
                        if (dRst == DialogResult.Yes)
                        {
                            int nVolume = selectData.VolumeTotal - selectData.VolumeCancle;
                            var sec = PresenterHelper.FindSecurity(selectData.SecurityID + "." + selectData.ExchangeIDStr);
                            if (sec != null)
                            {
                                // Outside SSE, an IOC result uses the WuDangLimit request. Its
                                // reference price is the cached last price for ProductId 'i', and
                                // 0 otherwise.
                                var stkTimeCondition = new ToradOrderCheckPresenter().CheckDirectFillMarketOrderType();
                                if (!sec.IsSSE() && stkTimeCondition == ApiStockTimeConditionType.IOC)
                                {
                                    //深圳市场和香港市场单独处理 
                                    double refprice = 0;
                                    if (sec.ProductId == 'i')
                                    {
                                        var market = PresenterHelper.FindCacheMarket(selectData.SecurityID, selectData.ExchangeIDStr);
                                        if (market != null)
                                        {
                                            refprice = market.LastPrice;
                                        }
                                    }
                                    OrderInsertTemplatePresenter.Default.RequestOrderReInsertWuDangLimit(selectData, sec,
                                                (ApiToraDirectionType)selectData.Direction, nVolume, refprice);
                                }
                                else
                                {
                                    // This path always re-enters as IOC, whatever time condition
                                    // the check returned.
                                    double refprice = 0;
                                    //R301. 上海160 回填价用最新价
                                    if (sec.ProductId == 'i')
                                    {
                                        var market = PresenterHelper.FindCacheMarket(selectData.SecurityID, selectData.ExchangeIDStr);
                                        if (market != null)
                                        {
                                            refprice = market.LastPrice;
                                        }
                                    }
                                    OrderInsertTemplatePresenter.Default.RequestOrderReInsert(selectData, sec,
                                                  (ApiToraDirectionType)selectData.Direction, MonitorPriceType.MONITOR_PL, ApiStockTimeConditionType.IOC,
                                                  ApiStockVolumeConditionType.AV, nVolume, refprice);
                                }

                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("发生错误");
                            }
                        }



                        break;
                    default:
                        break;
                }

            }
        }
    }
}

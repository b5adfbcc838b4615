/*
 * Refreshes the basket grid and the child-order grid from the basket record dictionary, rebuilds
 * an aggregated trade pool and per-basket fee and profit figures, loads stored orders and trades
 * into ProxyQueue at startup, and handles grid editor and button events. Grid work is posted to
 * the UI thread with BeginInvoke, while UpdateToraOrderFundDetail gathers its data on a
 * thread-pool task first. Mouse-down on the child editors sets stopChildGuiBasketCord, and
 * UpdateChdBarketDataSource returns at once while it is set, so a refresh can't overwrite a value
 * being edited. LoadIniData must run before the dequeue thread exists, because it starts that
 * thread once after filling the queue.
 */
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Stock.Basket
{
    public partial class BasketTradeControl : UserControl, IBasketTradeView<BasketTradePresenter>
    {
        #region 界面更新


        /// <summary>
        /// Rebinds the basket grid to the records with ShowToUser set, then restores the saved
        /// focus and scroll rows. If no basket is chosen yet, it picks one and refreshes the child
        /// grid. It then updates the status and check-state controls.
        /// </summary>
        private void UpdateBarketDataSource()
        {
            // Posts the work asynchronously, so the method returns before the grid is rebound, and
            // the rebinding runs on the control's UI thread.
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                // A new filtered list is built on each call. ResetBindings(false) reports changed
                // values without a change of schema.
                this.appBasketDataBingdingSource.DataSource =
                   basketTradeRecordSrc.Values.ToList().FindAll(x => x.ShowToUser);
                this.appBasketDataBingdingSource.ResetBindings(false);
                // Reapplies the stored focus and top-row indices, so rebinding does not move the
                // user's view.
                gridViewBasket.FocusedRowHandle = parentBasketFocusRowIndex;
                gridViewBasket.TopRowIndex = parentBasketTOPViewIndex;

                // The count includes hidden records. If every record is hidden, curLst is empty,
                // nothing is chosen, and UpdateChdBarketDataSource then clears the child grid
                // because mInterestedBasket is still null.
                if (mInterestedBasket == null && basketTradeRecordSrc.Values.Count > 0)
                {
                    var curLst = basketTradeRecordSrc.Values.ToList().FindAll(x => x.ShowToUser);
                    // curLst is already filtered on ShowToUser, so the first step of this backward
                    // scan matches. The last visible record is chosen: with 3 visible records, row
                    // 2 gets focus.
                    for (int i = curLst.Count - 1; i >= 0; i--)
                    {
                        if (curLst[i].ShowToUser)
                        {
                            mInterestedBasket = curLst[i];
                            gridViewBasket.FocusedRowHandle = i;
                            gridViewBasket.TopRowIndex = parentBasketTOPViewIndex;
                            break;
                        }
                    }
                    UpdateChdBarketDataSource();
                }
                UpdateBarketCeStatus();
                Cke_Trade_CheckChangeResertStatus("0");
                Cke_Trade_CheckChangeResertStatus("1");
                Cke_Trade_CheckChangeResertStatus("2");
                Cke_Trade_CheckChangeResertStatus("3");
                Cke_Trade_CheckChangeResertStatus("4");
            }));
        }
        /// <summary>
        /// Synchronous child refresh used by the double-click handler. It sets the basket of
        /// interest, pushes that basket's children to the grid, and recomputes the selection
        /// counters.
        /// </summary>
        private void UpdateUpdateChdBarketDataSourceImditly(BasketTradeRecordData data)
        {

            // A null record returns before mInterestedBasket is changed.
            if (data == null) return;
            this.mInterestedBasket = data;
            // An unknown ID leaves the new mInterestedBasket assigned but the grid untouched.
            if (!basketTradeRecordSrc.ContainsKey(mInterestedBasket.BasketRecordID)) return;
            var curdata = basketTradeRecordSrc[mInterestedBasket.BasketRecordID];
            multiLevelGridControl.UpdateDataSourceImmediately(curdata.ChildOrderRecords);
            /************************更新子篮checkedeist*/
            Jallazo.Common.MetaData.BasketChildOrderRecordData[] datarecords = data.ChildOrderRecords.ToArray();
            // The counters hold total, selected and unselected children, buy and sell children
            // with their selected subsets, and children per exchange id '1', '2' and '4' with
            // their selected subsets.
            int totalchild = 0;
            int seletedchild = 0;
            int unSltchild = 0;
            int buyChild = 0;
            int buySltchild = 0;
            int sellChild = 0;
            int sellSltchild = 0;
            int shChind = 0;
            int sShChind = 0;
            int SzChind = 0;
            int sSzChind = 0;
            int hkChind = 0;
            int sHKChind = 0;
            // Example: a selected Buy child on '1', an unselected Sell child on '2' and an
            // unselected Buy child on '9' give total 3, selected 1, unselected 2, buy 2 (1
            // selected), sell 1 (0 selected), '1' 1/1, '2' 1/0, '4' 0/0. Other directions and
            // exchange ids count only in the totals.
            for (int i = 0; i < datarecords.Length; i++)
            {
                if (datarecords[i].ExeSelected) seletedchild++;
                if (!datarecords[i].ExeSelected) unSltchild++;
                if (datarecords[i].GetDirectionType()==ApiToraDirectionType.Buy)
                {
                    buyChild++;
                    if (datarecords[i].ExeSelected) buySltchild++; ;
                }
                if (datarecords[i].GetDirectionType() == ApiToraDirectionType.Sell)
                {
                    sellChild++;

                    if (datarecords[i].ExeSelected) sellSltchild++;
                }
                var exchName = datarecords[i].GetExchangeId();
                if (exchName == '1')
                {
                    shChind++;
                    if (datarecords[i].ExeSelected) sShChind++;
                }
                else if (exchName == '2')
                {
                    SzChind++;
                    if (datarecords[i].ExeSelected) sSzChind++;
                }
                else if (exchName == '4')
                {
                    hkChind++;
                    if (datarecords[i].ExeSelected) sHKChind++;
                }
 
                totalchild++;
            }
            // Arguments are positional, so their order must match DoChangeCKEStatus's parameter
            // list.
            DoChangeCKEStatus(seletedchild, unSltchild, totalchild, buyChild, buySltchild, sellChild,
                  sellSltchild, shChind, sShChind, SzChind, sSzChind, hkChind, sHKChind, true);
        }

        /// <summary>
        /// Returns true only for a child whose status is "新建", that has instrument data and a
        /// positive volume, and whose volume is at least one unit but not a multiple of it. The
        /// unit is the larger of OrderBuyUnit and MinLimitOrderBuyVolume. Example: units 100 and
        /// 200 give 200, so volume 500 leaves 100 and returns true, 400 returns false, and 150 is
        /// below the unit and returns false.
        /// </summary>
        private bool NeedRemindSplitComberOrder(BasketChildOrderRecordData recordData)
        {
            if (recordData.InstruData != null && recordData.ExcuteVolume > 0 && recordData.ExeStatus.Equals("新建"))
            {
                if (recordData.InstruData.IsSHKC) return false; //不再关注沪市科创,服务器已处理此模式

                var unit = Math.Max(recordData.InstruData.OrderBuyUnit, recordData.InstruData.MinLimitOrderBuyVolume);
                // A unit of zero or less skips the check and returns false, which also avoids a
                // modulo by zero.
                if (unit > 0)
                {
                    if (recordData.ExcuteVolume < unit) return false;// 下单数量没有满足买入单位数量 则不提示拆单
                    if (recordData.ExcuteVolume % unit > 0)
                        return true;

                }
            }
            return false;
        }

        /// <summary>
        /// Refreshes the child grid for the basket of interest on the UI thread. It does nothing
        /// while stopChildGuiBasketCord is set. A null or hidden basket clears the grid. A visible
        /// basket whose ID is missing from the dictionary leaves the grid as it is.
        /// </summary>
        private void UpdateChdBarketDataSource()
        {
            if (stopChildGuiBasketCord) return;
            if (mInterestedBasket != null && mInterestedBasket.ShowToUser)
            {
                if (basketTradeRecordSrc.ContainsKey(mInterestedBasket.BasketRecordID))
                {
                    this.BeginInvoke(new EventHandler((a, b) =>
                    {
                        // The record is looked up again when the posted delegate runs, so the grid
                        // shows the record as it is at that moment.
                        var curdata = basketTradeRecordSrc[mInterestedBasket.BasketRecordID];
                        // the children's positions, execution volumes and order intervals, as the credit page's refresh does
                        AfterEditValuesFinished(a, b);
                        multiLevelGridControl.UpdateDataSourceImmediately(curdata.ChildOrderRecords);
                        /************************更新子篮checkedeist*/
                        Jallazo.Common.MetaData.BasketChildOrderRecordData[] datarecords = curdata.ChildOrderRecords.ToArray();
                        int totalchild = 0;
                        int seletedchild = 0;
                        int unSltchild = 0;
                        int buyChild = 0;
                        int buySltchild = 0;
                        int sellChild = 0;
                        int sellSltchild = 0;
                        int shChind = 0;
                        int sShChind = 0;
                        int SzChind = 0;
                        int sSzChind = 0;
                        int hkChind = 0;
                        int sHKChind = 0;
                        // Same counting as in the immediate refresh: the same example gives the
                        // same thirteen values.
                        for (int i = 0; i < datarecords.Length; i++)
                        {
                            if (datarecords[i].ExeSelected) seletedchild++;
                            if (!datarecords[i].ExeSelected) unSltchild++;
                            if (datarecords[i].GetDirectionType() == ApiToraDirectionType.Buy)
                            {
                                buyChild++;
                                if (datarecords[i].ExeSelected) buySltchild++; ;
                            }
                            if (datarecords[i].GetDirectionType() == ApiToraDirectionType.Sell)
                            {
                                sellChild++;

                                if (datarecords[i].ExeSelected) sellSltchild++;
                            }
                            var exchName = datarecords[i].GetExchangeId();
                            if (exchName == '1')
                            {
                                shChind++;
                                if (datarecords[i].ExeSelected) sShChind++;
                            }
                            else if (exchName == '2')
                            {
                                SzChind++;
                                if (datarecords[i].ExeSelected) sSzChind++;
                            }
                            else if (exchName == '4')
                            {
                                hkChind++;
                                if (datarecords[i].ExeSelected) sHKChind++;
                            }

                            totalchild++;
                        }
                        DoChangeCKEStatus(seletedchild, unSltchild, totalchild, buyChild, buySltchild, sellChild,
                              sellSltchild, shChind, sShChind, SzChind, sSzChind, hkChind, sHKChind, true);
                    }));
                    return;
                }
            }
            else
            {
                // An empty list clears the grid, so rows of a deselected or hidden basket are not
                // left on screen.
                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    multiLevelGridControl.UpdateDataSourceImmediately(new List<BasketChildOrderRecordData>());
                }));
            }
        }


        /// <summary>
        /// Merges trade items into stockTradePoolSrc, one entry per security, exchange and entrust
        /// type. Each entry sums volume and turnover, counts merged items in TradeCount, takes the
        /// fee of matching orders, copies cached market prices, and ends with an average price.
        /// </summary>
        public void CalcTrayPool(List<AppLiShiStockTradeDataItem> data)
        {
            // Null or empty input returns before the pool is cleared, so the old pool stays. The
            // caller clears the pool itself when there are no trades.
            if (data == null || data.Count <= 0) return;
            List<AppLiShiStockTradeDataItem> dataTemp = new List<AppLiShiStockTradeDataItem>();
            // The merge writes sums into the stored items, so it works on what CoptyData returns
            // rather than on the caller's items.
            data.ForEach(x => dataTemp.Add(x.CoptyData(x)));

            stockTradePoolSrc.Clear();
            Dictionary<string, AppLiShiStockTradeDataItem> temp = new Dictionary<string, AppLiShiStockTradeDataItem>();
            // Scanning from the end means the last item in the list becomes the stored entry that
            // later items with the same key are added into.
            for (int i = dataTemp.Count - 1; i >= 0; i--)
            {
                var tradeItm = dataTemp[i];
                var key = tradeItm.securityId + tradeItm.ExchangeStr + tradeItm.entrustTypeName;
                if (temp.ContainsKey(key))
                {
                    temp[key].volume += tradeItm.volume;
                    temp[key].turnover += tradeItm.turnover;
                }
                else
                {
                    // The fee is set only when a key is first seen. It is the sum of TotalFee over
                    // every order in toraOrderSrc with the same security, exchange and direction,
                    // so merging more trades does not add it again.
                    var lstOrders = toraOrderSrc.Values.ToList().FindAll(x => x.SecurityID == tradeItm.securityId
                    && x.ExchangeIDStr == tradeItm.ExchangeStr && x.DirectionStr == tradeItm.entrustTypeName);
                    tradeItm.Fee = 0;
                    lstOrders.ForEach(x => { tradeItm.Fee += x.TotalFee; });
                    temp.Add(key, tradeItm);
                }
                // Incremented for the first item as well as for merged ones, so each item adds
                // one.
                temp[key].TradeCount++;
                // When the cache has no entry, the price fields keep whatever the copied item
                // held.
                var mkData = PresenterHelper.FindCacheMarket(temp[key].securityId, temp[key].ExchangeStr, true);
                if (mkData != null)
                {
                    temp[key].LastPrice = mkData.LastPrice;
                    temp[key].HighestPrice = mkData.HighestPrice;
                    temp[key].LowestPrice = mkData.LowestPrice;
                }
            }
            stockTradePoolSrc.AddRange(temp.Values.ToList());
            // The average is rounded to 3 decimals and set on each pooled item in place.
            stockTradePoolSrc.ToList().ForEach(x => { x.PriceAvg = Math.Round(x.turnover / x.volume, 3); });

        }

        /// <summary>
        /// For each entry in BasketTradeList, sums fees from the fund details and a mark-to-market
        /// profit from its fills, then sends all entries to the Tora display page.
        /// </summary>
        void UpdateToraTradeFundDetail(List<AppToraOrderFundDetailData> creditOrderFundDetail)
        {
            var lstData = BasketTradeList.Values.ToList();
            for (int i = lstData.Count - 1; i >= 0; i--)
            {
                double feebuy = 0;
                double feeSell = 0;
                double buyprofit = 0;
                double sellprofit = 0;
                // An order with several fills in TradeList would otherwise have its fees summed
                // once per fill; this set keeps it to once per OrderSysId.
                var countedOrders = new HashSet<string>();
                lstData[i].TradeList.ForEach(x =>
                {
                    // FindAll returns an empty list when nothing matches, which adds 0. list is
                    // null only when the whole detail list is null, and then no fee is counted.
                    var list = creditOrderFundDetail?.FindAll(y => y.OrderSysID == x.OrderSysId);
                    if (list != null && countedOrders.Add(x.OrderSysId))
                    {
                        // Direction '0' goes to the buy sums and every other direction goes to the
                        // sell sums, both here and in the profit below.
                        if (x.Direction == '0')
                            feebuy += list.Sum(z => z.TotalFee);
                        else
                            feeSell += list.Sum(z => z.TotalFee);
                    }
                    // Profit is per fill. Example: a buy of 100 at 10 with last price 10.5 adds
                    // 50, and a sell of 100 at 10 with last price 9.8 adds 20. A fill whose market
                    // is not cached adds nothing.
                    var mkData = PresenterHelper.FindCacheMarket(x.SecurityId, x.ExchangeIdStr, true);
                    if (mkData != null)
                    {
                        if (x.Direction == '0')
                            buyprofit += ((mkData.LastPrice - x.FillPrice) * x.FillAmount);
                        else
                            sellprofit += ((x.FillPrice - mkData.LastPrice) * x.FillAmount);
                    }
                });
                lstData[i].BuyFee = feebuy;
                lstData[i].SellFee = feeSell;
                lstData[i].BuyProfit = buyprofit;
                lstData[i].SellProfit = sellprofit;
            }
            tradeDisplayCtrl.UpdateDataSource(BasketTradeList.Values.ToList(), TradeDataDisplayPageType.Tora);
        }

        /// <summary>
        /// On a thread-pool task, merges the display's current orders into toraOrderSrc, applies
        /// fund details, and snapshots trades. It then posts the pool rebuild and the fee and
        /// profit update to the UI thread.
        /// </summary>
        public void UpdateToraOrderFundDetail(List<AppToraOrderFundDetailData> toraOrderFundDetail)
        {
            Task.Run(() =>
            {
                try
                {
                    MethodInvoker handler = new MethodInvoker(() => { });


                    // Snapshots with ToArray so the loop does not run over the live collection.
                    foreach (var item in tradeDisplayCtrl.AllOrders.ToArray())
                    {
                        // Orders without OrderSysID are keyed by PrmKey, so they still get their
                        // own entry.
                        var fundKey = item.FundKey;
                        if (string.IsNullOrEmpty(item.OrderSysID))
                            fundKey = item.PrmKey;

                        // An existing entry is updated in place; a new key gets a new entry built
                        // from the item before the update is applied.
                        if (!toraOrderSrc.TryGetValue(fundKey, out CurrentDateStockOrderData toflOrder))
                        {
                            toflOrder = new CurrentDateStockOrderData(item);
                            toraOrderSrc[fundKey] = toflOrder;
                        }
                        toflOrder.UpdateToraOrder(item);
                    }
                    // Runs after the order merge, so details for orders first seen above find
                    // their entry. Details whose FundKey has no entry are ignored.
                    if (toraOrderFundDetail != null)
                        foreach (var item in toraOrderFundDetail.ToArray())
                        {
                            if (toraOrderSrc.TryGetValue(item.FundKey, out CurrentDateStockOrderData toflOrder))
                                toflOrder.UpdateOrderFundDetail(item);
                        }


                    Dictionary<string, AppLiShiStockTradeDataItem> curDict = new Dictionary<string, AppLiShiStockTradeDataItem>();

                    var tData = tradeDisplayCtrl.AllTrades.ToArray();
                    var tradeTmpLen = tData.Length;
                    if (tradeTmpLen > 0)
                    {
                        for (int i = 0; i < tradeTmpLen; i++)
                        {
                            var tradeItm = tData[i];
                            // Keyed by PmKey, so a later trade with the same key replaces the
                            // earlier one.
                            curDict[tradeItm.PmKey] = new AppLiShiStockTradeDataItem(tradeItm);
                        }
                    }

                    // CalcTrayPool reads toraOrderSrc and refills the pool the display is bound
                    // to, so this part runs on the UI thread.
                    handler = new MethodInvoker(() =>
                    {
                        if (tradeTmpLen > 0)
                            CalcTrayPool(curDict.Values.ToList());
                        else
                            stockTradePoolSrc.Clear();
                        tradeDisplayCtrl.UpdateDataSource(stockTradePoolSrc, TradeDataDisplayPageType.TodayWx);
                        UpdateToraTradeFundDetail(toraOrderFundDetail);
                    });
                    this.BeginInvoke(handler);

                }
                catch (Exception ex)
                {
                    // Errors are logged and not rethrown. Then nothing is posted and the displays
                    // keep their old data.
                    TraceHelper.Default.Error(ex.ToString());
                }
                finally
                {
                    // Runs on the worker thread whether or not an error occurred, and can run
                    // before the posted handler has executed.
                    tradeDisplayCtrl.ReLoadBtnResfhStatus();
                }
            });


        }

        #endregion



        #region  业务数据[在线也需加载]子单放入队列 -- 开启具体数据线程 放入篮子数据



        /// <summary>
        /// Removes every occurrence of the separator: "09:30:00" becomes "093000". A null time
        /// throws NullReferenceException.
        /// </summary>
        string GetStandTimeStr(string time, string split = ":")
        {
            return time.Replace(split, "");
        }
        /// <summary>
        /// Empties ProxyQueue and enqueues, in this order: S5 comb orders with a non-empty
        /// szBasket, orders whose SInfo starts with "BTR", sk and mm orders of a type listed in
        /// suanType, then all trades. It also fills the order and trade display pages, refreshes
        /// the basket grid and starts the dequeue thread.
        /// </summary>
        private void LoadIniData()
        {
            lock (ProxyQueue)
            {
                // The for loop compares i with a Count that shrinks as it dequeues, so one pass
                // removes about half the items (4 items: passes of 2, 1 and 1). The outer while
                // repeats until the queue is empty.
                while (!ProxyQueue.IsEmpty)
                {
                    for (int i = 0; i < ProxyQueue.Count; i++)
                    {
                        BasketTradeRecorDataQueue del;
                        ProxyQueue.TryDequeue(out del);
                    }
                }
            }
            //加载j5和s5数据
            var szData = presenter.LoadS5CombOrders();
            var lstOrder = szData.OrderBy(x => x.SZCombOrderId).ToList();
            if (lstOrder != null)
            {
                lstOrder.ForEach(x =>
                {
                    if (!string.IsNullOrEmpty(x.szBasket))
                    {
                        BasketTradeRecorDataQueue data = new BasketTradeRecorDataQueue(x);
                        ProxyQueue.Enqueue(data);
                    }
                });
            }
            // Oldest first by InsertComparTime, so queued orders keep insertion order.
            var tmpLst = presenter.LoadOrders().FindAll(x => x.SInfo.StartsWith("BTR")).OrderBy(x => x.InsertComparTime).ToList();

            if (tmpLst != null)
            {
                tmpLst.ForEach(x =>
                {
                    // Every loaded order ID is recorded once in MyOrderKeyLst.
                    if (!MyOrderKeyLst.Contains(x.OrderSysID))
                        MyOrderKeyLst.Add(x.OrderSysID);
                    BasketTradeRecorDataQueue data = new BasketTradeRecorDataQueue(x);
                    ProxyQueue.Enqueue(data);
                });
            }

            var tmpSkOrders = presenter.LoadOrders().FindAll(x => x.SInfo.StartsWith("sk") || x.SInfo.StartsWith("mm.2") ||
            x.SInfo.StartsWith("mm.3") || x.SInfo.StartsWith("mm.4")).ToList();
            if (tmpSkOrders != null)
            {
                tmpSkOrders.ForEach(x =>
                {
                    if (!MyOrderKeyLst.Contains(x.OrderSysID))
                        MyOrderKeyLst.Add(x.OrderSysID);
                    // The ID is recorded for every matched order, but only orders whose
                    // SkStrategyType is in suanType are queued. Passing 3 selects that
                    // constructor.
                    if (suanType.Contains(x.SkStrategyType))
                    {
                        BasketTradeRecorDataQueue data = new BasketTradeRecorDataQueue(x, 3);
                        ProxyQueue.Enqueue(data);
                    }
                });
            }

            // && binds tighter than ||, so "BTR" orders pass regardless of SkStrategyType. Orders
            // starting with "sk" (not containing "sk.p"), "mm.2", "mm.3" or "mm.4" must also have
            // their type in suanType.
            var tradeOrderTmp = presenter.LoadOrders().FindAll(x => (x.SInfo.StartsWith("BTR")) ||
               (x.SInfo.StartsWith("sk") && !x.SInfo.Contains("sk.p") || x.SInfo.StartsWith("mm.2") || x.SInfo.StartsWith("mm.3") || x.SInfo.StartsWith("mm.4"))
               && suanType.Contains(x.SkStrategyType)).ToList();
            tradeDisplayCtrl.UpdateDataSource(tradeOrderTmp, TradeDataDisplayPageType.Combin);
            var tmpTrades = presenter.LoadTrades().OrderBy(x => x.tradeComparTime).ToArray();

            if (tmpTrades != null)
            {
                List<AppCommonFillData> tradesFtData = new List<AppCommonFillData>();
                // Every trade is queued. Only trades belonging to an order on the combined page
                // are also sent to the WxOrder page.
                foreach (var data in tmpTrades)
                {
                    BasketTradeRecorDataQueue datax = new BasketTradeRecorDataQueue(data);
                    ProxyQueue.Enqueue(datax);
                    if (tradeOrderTmp.Find(x => x.OrderSysID == data.OrderSysId) != null)
                    {
                        tradesFtData.Add(data);
                    }
                }

                if (tradesFtData.Count > 0)
                {
                    tradeDisplayCtrl.UpdateDataSource(tradesFtData, TradeDataDisplayPageType.WxOrder);
                }
            }



            // Both UI updates are posted asynchronously, and posted delegates run in order, so
            // LoadBasketContent runs after the grid rebind.
            UpdateBarketDataSource();
            this.BeginInvoke(new EventHandler((a, b) => { LoadBasketContent(); }));

            // The thread is created only on the first call. It is a background thread, so it does
            // not keep the process alive.
            if (DoQueueThd == null)
            {
                DoQueueThd = new Thread(RunDeQueue);
                DoQueueThd.IsBackground = true;
                DoQueueThd.Start();
            }


        }


        #endregion
        #region 事件


        #region 一级篮子事件

        /// <summary>
        /// Makes the selected basket the one of interest, even when that is null, collapses the
        /// first master row, resets the child focus and scroll indices, and refreshes the child
        /// grid synchronously.
        /// </summary>
        private void GridBasket_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var OBJ = XtraGridHelper.GetSelectedBaksetData<BasketTradeRecordData>(gridViewBasket, appBasketDataBingdingSource);
            mInterestedBasket = OBJ;
            multiLevelGridControl.gridView1.CollapseMasterRow(0);
            CHDChangedAllowed = true;
            livingOrderFocusRowIndex = 0;
            CHDTOPViewIndex = 0;
            UpdateUpdateChdBarketDataSourceImditly(OBJ);
        }
        #endregion


        private void LcSmartMovePosition_Click(object sender, EventArgs e)
        {
            // Sends a cross-module request to switch the stock view to PriceMonitoring.
            var msg = new CrossDllMessage(CrossDllMessageType.UpdateStockView);
            msg.showType = CmdtShowType.PriceMonitoring;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }
        /// <summary>
        /// Writes a typed price straight into the selected child's exePrice. Text that does not
        /// parse leaves value at 0, and any value of zero or less is ignored.
        /// </summary>
        private void ChildRecordPriceTextCanEdit_EditValueChanged(object sender, EventArgs e)
        {
            double value;
            double.TryParse((sender as DevExpress.XtraEditors.TextEdit).EditValue.ToString(), out value);
            if (value > 0)
            {
                var f = XtraGridHelper.GetSelectedChdBaksetData<BasketChildOrderRecordData>(multiLevelGridControl.gridView1, multiLevelGridControl.bsData);
                if (f != null)
                    f.exePrice = value;
            }
        }
        /// <summary>
        /// Clears the flag set on mouse-down, so periodic child-grid refreshes resume.
        /// </summary>
        private void ChildRecordPriceTextCanEdit_MouseLeave(object sender, EventArgs e)
        {
            stopChildGuiBasketCord = false;
        }
        private void ChildRecordPriceTextCanEdit_MouseDown(object sender, MouseEventArgs e)
        {
            // Suspends child-grid refreshes while the editor is used, so a refresh cannot replace
            // the value being typed.
            stopChildGuiBasketCord = true;
        }
        private void RsDT2_MouseLeave(object sender, EventArgs e)
        {
            stopChildGuiBasketCord = false;
            var obj = XtraGridHelper.GetSelectedChdBaksetData<BasketChildOrderRecordData>(multiLevelGridControl.gridView1, multiLevelGridControl.bsData);
            // Recalculation is offered only for a new TWAP child whose spin value differs between
            // the Changing and Changed events. Example: 5 changed to 6 gives 5 and 6, so the user
            // is asked.
            if (obj != null && obj.ExeStatus == "新建" && obj.ExetradeMethodType == TradeMethodType.TWAP && spinEditValueDown != spinEditValueLeave)
            {
                if (AutoCalcVolConfimed() == DialogResult.Yes)
                {
                    int Extvol = 0;
                    int MaxVol = 0;
                    presenter.CalcAutoTWAPAddMinAndMaxVol(obj, out Extvol, out MaxVol);
                    // Nothing is written unless the computed minimum is positive. The maximum is
                    // written together with it.
                    if (Extvol > 0)
                    {
                        obj.childStragetSetting.MinVolume = Extvol;
                        obj.SingleMinVol = Extvol;
                        obj.childStragetSetting.MaxVolume = MaxVol;
                        obj.SingleMaxVol = MaxVol;
                        // Blocks the UI thread for 100 ms before the strategy status is
                        // reassigned.
                        System.Threading.Thread.Sleep(100);
                        obj.AssignChildStrategyOrderStatus(null);
                    }
                }
            }
            // Resetting both values to 0 makes a later leave without a change compare 0 with 0 and
            // skip the prompt.
            spinEditValueDown = 0;
            spinEditValueLeave = 0;
        }


        private void RsDT3_MouseLeave(object sender, EventArgs e)
        {
            stopChildGuiBasketCord = false;
        }

        private void RsDT2_MouseDown(object sender, MouseEventArgs e)
        {
            stopChildGuiBasketCord = true;
            var spdedit = (DevExpress.XtraEditors.SpinEdit)sender;

            // Hit-tests the editor's location in the basket view, and stores the row handle only
            // when it falls inside a row cell.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridViewBasket.CalcHitInfo(spdedit.Location);
            if (hitInfo.InRowCell)
                livingOrderFocusRowIndex = hitInfo.RowHandle;
        }

        private void RsDT2_EditValueChanged(object sender, EventArgs e)
        {
            var spdedit = (DevExpress.XtraEditors.SpinEdit)sender;
            int value;
            // Holds the value after the change. A value that isn't an integer is stored as 0.
            int.TryParse(spdedit.EditValue.ToString(), out value);
            spinEditValueLeave = value;
        }

        private void RsDT2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var spdedit = (DevExpress.XtraEditors.SpinEdit)sender;
            int value;
            // The Changing event fires before EditValue takes the new value, so this stores the
            // value before the edit.
            int.TryParse(spdedit.EditValue.ToString(), out value);
            spinEditValueDown = value;
        }

        private void RsDT3_MouseDown(object sender, MouseEventArgs e)
        {
            stopChildGuiBasketCord = true;
            var spdedit = (DevExpress.XtraEditors.SpinEdit)sender;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridViewBasket.CalcHitInfo(spdedit.Location);
            if (hitInfo.InRowCell)
                livingOrderFocusRowIndex = hitInfo.RowHandle;

        }

        /// <summary>
        /// Only a Yes answer makes RsDT2_MouseLeave recalculate the volumes.
        /// </summary>
        DialogResult AutoCalcVolConfimed()
        {
            return MessageBox.Show("参数设置更改会导致最小和最大委托数量变化，是否立即重新计算？", "提示", MessageBoxButtons.YesNo);
        }

        private void Btn_Import_Click(object sender, EventArgs e)
        {
            // Shown modally; nothing is read back from the form.
            BasketDataFrm frm = new BasketDataFrm();
            frm.ShowDialog();
        }

        #endregion


        #region 新增按钮的事件

        private void BtPolicySettings_MouseClick(object sender, MouseEventArgs e)
        {
            // For conditional orders, only a trigger time is asked for. Cancelling stores
            // DateTime.MaxValue.
            if (TgtOrderType == TradeMethodType.Cond)
            {
                var fm = new ConditionalInputrForm();
                if (fm.ShowDialog() == DialogResult.OK)
                    editingtrgTime = fm.trgTime;
                else
                    editingtrgTime = DateTime.MaxValue;
                return;
            }
            // Sets up the strategy form for the current direction with a single direction entry
            // and its price tick. Only OK replaces editingBTRStrategySetting; cancelling keeps the
            // previous setting.
            var sr = new BTRStrategySettingFormEx(TgtOrderType, showNoramalPage: false, isBasket: true);
            sr.InitExcuteDirectionType((char)this.TgtDirectionType);
            sr.SetPriceTickValue(TgtDirectionType == ApiToraDirectionType.Buy);
            List<string> lstbuys = new List<string>();
            lstbuys.Add(TgtDirectionType == ApiToraDirectionType.Buy ? "买入" : "卖出");
            sr.InitDelayControlVis(true); //总委托默认不延时设置
            sr.InitBuyAndSell(lstbuys);
            if (sr.ShowDialog() == DialogResult.OK)
                this.editingBTRStrategySetting = sr.myBTRSetting;
        }

        #endregion
    }
}

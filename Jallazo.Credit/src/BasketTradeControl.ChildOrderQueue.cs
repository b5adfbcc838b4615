/*
 * Keeps basket trade records in step with order, combination-order, trade and error messages
 * drained from ProxyQueue, and refreshes the child-order grid for the basket the user is looking
 * at. RunDeQueue loops forever and sends each message by its BasketTradeRecordType to a basket in
 * basketTradeRecordSrc, found by key or by searching child records; some types create a basket
 * through DoAppendOrder when none matches. Matching messages update the per-basket BasketOrderList
 * and BasketTradeList entries, toraOrderKey and the fee totals, and set changed flags. The grid is
 * refreshed at once on a double-click, or later through BeginInvoke unless a spin-edit interaction
 * has paused it; when the spin-edit value changes, the user may be asked to recalculate volumes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System.Collections.Concurrent;
using Google.Protobuf;
using DevExpress.XtraBars;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System.Threading;

namespace Jallazo.Credit
{
    public partial class BasketTradeControl : UserControl,
         IBasketCreditTradeView<BasketCreditTradePresenter>
    {
        /// <summary>
        /// Refreshes the child-order grid for a basket at once, on the calling thread, then counts
        /// its child orders by selection, direction and exchange and hands the counts to
        /// DoChangeCKEStatus. It returns early on a null record, or when mInterestedBasket's id is
        /// not a key of basketTradeRecordSrc. GridBasket_MouseDoubleClick sets mInterestedBasket to
        /// the selected record before calling, so there the check applies to the selected basket.
        /// </summary>
        private void UpdateUpdateChdBarketDataSourceImditly(BasketCreditTradeRecordData recordData)
        {
            if (recordData == null)
            {
                return;
            }
            if (!basketTradeRecordSrc.ContainsKey(mInterestedBasket.basketRecordID))
            {
                return;
            }
            mInterestedBasket = recordData;
            // The grid is bound to the record stored in basketTradeRecordSrc under that id, not to
            // the recordData argument.
            var trecordTarget = basketTradeRecordSrc[mInterestedBasket.basketRecordID];

            multiLevelGridControl.UpdateDataSourceImmediately(trecordTarget.ChildOrderRecords, -1, -1);

            // Counting runs over an array copy taken here, so entries added to ChildOrderRecords
            // while the loop runs are not counted.
            var lspSrc = recordData.ChildOrderRecords.ToArray();
            int totalAllCount = 0;
            int totalExeOrderSelectedCount = 0;
            int totalCommerialOrderSelectedCount = 0;

            int totalBuyStatusCount = 0;
            int totalBuyStatusSelectedCount = 0;
            int totalCoBuyStatusCount = 0;
            int totalCoBuyStatusSelectedCount = 0;
            int totalSellStatusCount = 0;
            int totalSellStatusSelectedCount = 0;
            int totalCoSellStatusCount = 0;
            int totalCoSellStatusSelectedCount = 0;

            int totalSHxStatusCount = 0;
            int totalSHxStatusSelectedCount = 0;
            int totalSZxStatusCount = 0;
            int totalSZxStatusSelectedCount = 0;
            int totalHkStatusCount = 0;
            int totalHkStatusSelectedCount = 0;

            // Each child adds one to totalAllCount and falls in exactly one of the selected or
            // unselected tallies; its direction and exchange tallies are independent of each
            // other. Example: a selected Buy on '1', an unselected Sell on '2' and a selected Buy
            // on '4' give all 3, selected 2, unselected 1, Buy 2/2, Sell 1/0, SHx 1/1, SZx 1/0, Hk
            // 1/1.
            for (int i = 0; i < lspSrc.Length; i++)
            {
                if (lspSrc[i].ExeSelected)
                {
                    totalExeOrderSelectedCount++;
                }
                if (!lspSrc[i].ExeSelected)
                {
                    // Despite its name, this counter counts every child whose ExeSelected is
                    // false, so it and totalExeOrderSelectedCount always add up to totalAllCount.
                    totalCommerialOrderSelectedCount++;
                }
                // The four direction checks are separate ifs; a child whose direction matches none
                // of them is counted only in the overall and selection tallies.
                if (lspSrc[i].GetDirectionType() == ApiCreditDirectionType.Buy)
                {
                    totalBuyStatusCount++;
                    if (lspSrc[i].ExeSelected)
                    {
                        totalBuyStatusSelectedCount++;
                    }
                }
                if (lspSrc[i].GetDirectionType() == ApiCreditDirectionType.CoBuy)
                {
                    totalCoBuyStatusCount++;
                    if (lspSrc[i].ExeSelected)
                    {
                        totalCoBuyStatusSelectedCount++;
                    }
                }
                if (lspSrc[i].GetDirectionType() == ApiCreditDirectionType.Sell)
                {
                    totalSellStatusCount++;
                    if (lspSrc[i].ExeSelected)
                    {
                        totalSellStatusSelectedCount++;
                    }
                }
                if (lspSrc[i].GetDirectionType() == ApiCreditDirectionType.CoSell)
                {
                    totalCoSellStatusCount++;
                    if (lspSrc[i].ExeSelected)
                    {
                        totalCoSellStatusSelectedCount++;
                    }
                }
                // Exchange ids other than '1', '2' and '4' add to no exchange tally, only to
                // totalAllCount and the selection counts.
                if (lspSrc[i].GetExchangeId() == '1')
                {
                    totalSHxStatusCount++;
                    if (lspSrc[i].ExeSelected)
                    {
                        totalSHxStatusSelectedCount++;
                    }
                }
                else if (lspSrc[i].GetExchangeId() == '2')
                {
                    totalSZxStatusCount++;
                    if (lspSrc[i].ExeSelected)
                    {
                        totalSZxStatusSelectedCount++;
                    }
                }
                else if (lspSrc[i].GetExchangeId() == '4')
                {
                    totalHkStatusCount++;
                    if (lspSrc[i].ExeSelected)
                    {
                        totalHkStatusSelectedCount++;
                    }
                }

                totalAllCount++;
            }

            // Arguments go as selected, unselected and overall, then a (total, selected) pair for
            // each direction and each exchange, in the same order as the counters were declared.
            DoChangeCKEStatus(totalExeOrderSelectedCount, totalCommerialOrderSelectedCount, totalAllCount, totalBuyStatusCount, totalBuyStatusSelectedCount, totalCoBuyStatusCount, totalCoBuyStatusSelectedCount,
                totalSellStatusCount, totalSellStatusSelectedCount, totalCoSellStatusCount, totalCoSellStatusSelectedCount, totalSHxStatusCount, totalSHxStatusSelectedCount,
                totalSZxStatusCount, totalSZxStatusSelectedCount, totalHkStatusCount, totalHkStatusSelectedCount, true);
            return;
        }

        /// <summary>
        /// 更新篮子子单数据显示
        /// </summary>
        private void UpdateChdBarketDataSource()
        {
            // stopChildGuiBasketCord is set by RsDT2_MouseDown and cleared by RsDT2_MouseLeave, so
            // deferred refreshes are skipped while the user is working the spin edit.
            if (stopChildGuiBasketCord)
            {
                return;
            }
            // BeginInvoke queues the call to the control's UI thread and returns at once; a null
            // basket, or one whose ShowToUser is false, gets the detail cleared instead of
            // refreshed.
            if (mInterestedBasket != null && mInterestedBasket.ShowToUser)
            {
                BeginInvoke(new EventHandler(RefreshBasketDetail));
            }
            else
            {
                BeginInvoke(new EventHandler(ClearBasketDetail));
            }
        }

        /// <summary>
        /// Returns true only for a child that has instrument data, a positive ExcuteVolume, status
        /// "新建", is not IsSHKC, and whose volume is at least one trading unit but not a whole
        /// multiple of it. Every other case returns false.
        /// </summary>
        private bool NeedRemindSplitComberOrder(BasketCreditChildOrderRecordData recordData)
        {
            if (recordData.InstrumentData != null && recordData.ExcuteVolume > 0 && recordData.ExeStatus.Equals("新建"))
            {
                if (recordData.InstrumentData.IsSHKC)
                {
                    return false;
                }
                // The trading unit is the larger of the minimum limit-order buy volume and the buy
                // trading unit. Example: 100 and 200 give 200; volume 450 leaves 50 and returns
                // true, 400 returns false, 150 is below one unit and returns false. A unit of zero
                // or less returns false.
                int tradingUnit = Math.Max(recordData.InstrumentData.MinLimitOrderBuyVolume, recordData.InstrumentData.BuyTradingUnit);
                if (tradingUnit > 0)
                {
                    if (recordData.ExcuteVolume< tradingUnit)
                    {
                        return false;
                    }
                    if (recordData.ExcuteVolume % tradingUnit > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 将时间转换为string
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        private string GetStandTimeStr(string time, string split = ":")
        {
            // Removes every occurrence of the separator, so "09:30:15" becomes "093015"; passing a
            // different split string removes that string instead.
            return time.Replace(split, "");
        }

        /// <summary>
        /// Never returns: each pass either discards queued messages (while stopProxyQueue is set)
        /// or handles up to 500 of them, then sleeps 20 ms. Any exception in a batch is caught by
        /// the outer catch, which ends that batch; the loop carries on with the next pass.
        /// </summary>
        private void RunDeQueue()
        {
            while (true)
            {
                // While stopProxyQueue is set, messages are thrown away instead of handled. The
                // flag is cleared only on a pass that finds the queue empty, so discarding goes on
                // over as many passes as it takes to empty it.
                if (stopProxyQueue)
                {
                    if (!ProxyQueue.IsEmpty)
                    {
                        // The bound re-reads Count after each dequeue while i grows, so a single
                        // pass may drop only part of the queue; the rest goes on later passes
                        // because the flag stays set.
                        for (int i = 0; i < ProxyQueue.Count; i++)
                        {
                            BasketCreditTradeRecorDataQueue orderData;
                            ProxyQueue.TryDequeue(out orderData);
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
                            // At most 500 messages per pass with a 20 ms sleep between passes caps
                            // throughput at about 500 / 0.02 s = 25,000 messages per second, not
                            // counting handling time.
                            for (int i = 0; i < 500; i++)
                            {
                                BasketCreditTradeRecorDataQueue orderData;
                                // A failed TryDequeue just uses up one of the 500 tries; the loop
                                // goes on until it has tried 500 times.
                                if (ProxyQueue.TryDequeue(out orderData))
                                {
                                    // The basket key is the numeric BasketSInfo of the order; a
                                    // value of zero or less skips the whole message, including the
                                    // toraOrderKey update.
                                    if (orderData.BasketTradeRecordType == 1)
                                    {
                                        var sInfoStr = orderData.toraOrder.BasketSInfo;
                                        if (sInfoStr > 0)
                                        {
                                            BasketCreditTradeRecordData basketData;
                                            // A missing key leaves basketData null, and
                                            // DoAppendOrder below then builds a new basket from
                                            // this order.
                                            basketTradeRecordSrc.TryGetValue(sInfoStr, out basketData);
                                            if (basketData != null)
                                            {

                                                basketData.UpdateChildOrderStatus(orderData.toraOrder);
                                                // The order-list entry for a basket is made on its
                                                // first order; NodeId and UserId come from that
                                                // order and are not changed by later ones.
                                                if (!BasketOrderList.ContainsKey(basketData.BasketRecordID))
                                                {
                                                    BaskekCreditOrderRecordData newRecord = new BaskekCreditOrderRecordData();
                                                    newRecord.BasketId = basketData.BasketRecordID;
                                                    newRecord.BasketName = basketData.BasketName;
                                                    newRecord.NodeId = orderData.toraOrder.ServerId;
                                                    newRecord.UserId = orderData.toraOrder.InvestorID;
                                                    newRecord.OrderList = new List<AppCreditOrderData>();
                                                    BasketOrderList.Add(newRecord.BasketId, newRecord);
                                                }
                                                // Removing any entry with the same OrderSysID before
                                                // adding keeps one entry per order id in OrderList,
                                                // with the latest version at the end.
                                                var exsedOrder = BasketOrderList[basketData.BasketRecordID].OrderList.Find(x => x.OrderSysID == orderData.toraOrder.OrderSysID);
                                                if (exsedOrder != null)
                                                {
                                                    BasketOrderList[basketData.BasketRecordID].OrderList.Remove(exsedOrder);
                                                }

                                                BasketOrderList[basketData.BasketRecordID].OrderList.Add(orderData.toraOrder);
                                                // DspProcess is copied after UpdateChildOrderStatus,
                                                // so the order list shows the progress as it stands
                                                // after this update.
                                                BasketOrderList[basketData.BasketRecordID].DspProcess = basketData.DspProcess;
                                                BasketOrderListChanged = true;
                                            }
                                            else
                                            {
                                                DoAppendOrder(orderData.toraOrder);
                                            }
                                            // Records the latest version of the order under its
                                            // OrderSysID, whether it went to an existing basket or
                                            // a new one.
                                            toraOrderKey[orderData.toraOrder.OrderSysID] = orderData.toraOrder;
                                        }
                                    }
                                    else if (orderData.BasketTradeRecordType == 2)
                                    {
                                        //组合单
                                        var order = orderData.combOrder;
                                        // A name that is empty or made only of digits (per
                                        // IsNumber) is replaced by the name the presenter finds
                                        // for the security and exchange; if none is found, the
                                        // security ID is used.
                                        if (string.IsNullOrEmpty(order.SecurityName) || IsNumber(order.SecurityName))
                                        {
                                            string szName = presenter.GetStockName(order.szSecurityID, order.ExchangeID);
                                            if (!string.IsNullOrEmpty(szName))
                                            {
                                                order.SecurityName = szName;
                                            }
                                            else
                                            {
                                                order.SecurityName = order.szSecurityID;
                                            }
                                        }
                                        BasketCreditTradeRecordData trecord;
                                        // Combination orders use iCommand as the key into the same
                                        // dictionary that type 1 orders key by BasketSInfo.
                                        basketTradeRecordSrc.TryGetValue(order.iCommand, out trecord);
                                        if (trecord != null)
                                        {
                                            // The child combination order is assigned first, so
                                            // the status update that follows can act on it.
                                            trecord.AssignChildComberOrder(order);
                                            trecord.UpdateChildOrderStatus(order);
                                        }
                                        else
                                        {
                                            // This overload builds the basket and applies the
                                            // status, but adds nothing to BasketOrderList and does
                                            // not refresh the grid.
                                            DoAppendOrder(order);
                                        }
                                    }
                                    else if (orderData.BasketTradeRecordType == 3)
                                    {
                                        //SK单
                                        var splitInfo = orderData.toraOrder.SInfo.Split('.');
                                        // The third dot-separated segment of SInfo is taken as the
                                        // combination order id, so "a.b.c" gives "c"; an SInfo
                                        // with fewer than three segments drops the message without
                                        // requeueing it.
                                        if (splitInfo.Length >= 3)
                                        {
                                            string szCombOrderID = splitInfo[2];
                                            // Linear search over every basket and every child's
                                            // orgPolicyOrderAG list; the inner break and the
                                            // hasFound check below end the search at the first
                                            // match.
                                            var trecord = basketTradeRecordSrc.Values.ToArray();
                                            bool hasFound = false;
                                            for (int x = 0; x < trecord.Length; x++)
                                            {
                                                var items = trecord[x].ChildOrderRecords.ToArray();
                                                foreach (var recordData in items)
                                                {
                                                    var Item = recordData.orgPolicyOrderAG.Find(y => y.szCombOrderID == szCombOrderID);
                                                    if (Item != null)
                                                    {
                                                        // The order is assigned on the basket record, which
                                                        // is left to place it; the matching child only
                                                        // identifies which basket to use.
                                                        trecord[x].AssignSKChildOrder(orderData.toraOrder);
                                                        hasFound = true;

                                                        toraOrderKey[orderData.toraOrder.OrderSysID] = orderData.toraOrder;
                                                        
                                                        // Unlike the type 1 path, the changed flag is also
                                                        // set when the entry is made, though it is set again
                                                        // after the add below either way.
                                                        if (!BasketOrderList.ContainsKey(trecord[x].BasketRecordID))
                                                        {
                                                            BaskekCreditOrderRecordData newRecord = new BaskekCreditOrderRecordData();
                                                            newRecord.BasketId = trecord[x].BasketRecordID;
                                                            newRecord.BasketName = trecord[x].BasketName;
                                                            newRecord.NodeId = orderData.toraOrder.ServerId;
                                                            newRecord.UserId = orderData.toraOrder.InvestorID;
                                                            newRecord.OrderList = new List<AppCreditOrderData>();
                                                            BasketOrderList.Add(newRecord.BasketId, newRecord);
                                                            BasketOrderListChanged = true;
                                                        }

                                                        var exsedOrder = BasketOrderList[trecord[x].BasketRecordID].OrderList.Find(y => y.OrderSysID == orderData.toraOrder.OrderSysID);
                                                        if (exsedOrder != null)
                                                        {
                                                            BasketOrderList[trecord[x].BasketRecordID].OrderList.Remove(exsedOrder);
                                                        }

                                                        BasketOrderList[trecord[x].BasketRecordID].OrderList.Add(orderData.toraOrder);
                                                        BasketOrderList[trecord[x].BasketRecordID].DspProcess = trecord[x].DspProcess;
                                                        BasketOrderListChanged = true;
                                                        break;
                                                    }
                                                }
                                                if (hasFound)
                                                {
                                                    break;
                                                }
                                            }
                                            // An order that matches no child yet goes back on the
                                            // queue as type 7, so the retry logic below handles it
                                            // on a later pass.
                                            if (!hasFound)
                                            {
                                                // The timestamp is now when SkCreditLogined is true,
                                                // else DateTime.MaxValue; type 7 treats MaxValue as
                                                // now, so the 60-second window starts on the first
                                                // pass made after login.
                                                var proxyQueueData = new BasketCreditTradeRecorDataQueue(orderData.toraOrder, 7, Global.SkCreditLogined()?DateTime.Now:DateTime.MaxValue);
                                                ProxyQueue.Enqueue(proxyQueueData);
                                            }
                                        }
                                    }
                                    else if (orderData.BasketTradeRecordType == 4)
                                    {
                                        //托管成交单
                                        if (myOrderSysIdKey.Contains(orderData.tradeData.OrderSysID))
                                        {
                                            // Trades whose OrderSysID is not in myOrderSysIdKey
                                            // are ignored: no basket update, no display update and
                                            // no flag.
                                            var trecord = basketTradeRecordSrc.Values.ToArray();
                                            bool hasFound = false;
                                            for (int x = 0; x < trecord.Length; x++)
                                            {
                                                var items = trecord[x].ChildOrderRecords.ToArray();
                                                for (int j = 0; j < items.Length; j++)
                                                {
                                                    // ContinsOrder finds the child holding this order;
                                                    // only the first such child in the first matching
                                                    // basket is used.
                                                    if (items[j].ContinsOrder(orderData.tradeData.OrderSysID))
                                                    {
                                                        // A true result leaves the inner loop without
                                                        // setting hasFound, so no fee is added and the trade
                                                        // list is not touched for this trade; the outer loop
                                                        // then goes on to the next basket.
                                                        if(items[j].AssignChildOrder(orderData.tradeData))
                                                        {
                                                            break;
                                                        }
                                                        //不是累计，避免重复添加计算手续费
                                                        hasFound = true;
                                                        AppCreditSecurityData stockData = items[j].InstrumentData;
                                                        if(stockData == null)
                                                        {
                                                            // Falls back to a presenter lookup keyed
                                                            // "SecurityID.ExchangeID" when the child has no
                                                            // cached instrument; with neither, no fee is added
                                                            // but the trade list is still updated.
                                                            stockData = presenter.FindSecurity(items[j].SecurityID + "." + items[j].ExchangeID);
                                                        }
                                                        if(stockData != null)
                                                        {
                                                            // Commission is worked out on this one trade's
                                                            // TradeMoney and added to TotalFee; directions '0'
                                                            // and 'i' also add it to TotalBuyFee, '1' to
                                                            // TotalSellFee, and any other direction only to
                                                            // TotalFee.
                                                            var acount = PresenterHelper.Calc_Commission((double)orderData.tradeData.TradeMoney, stockData, true, orderData.tradeData.Direction);
                                                            trecord[x].TotalFee += acount;
                                                            switch (orderData.tradeData.Direction)
                                                            {
                                                                case '0':
                                                                case 'i':
                                                                    trecord[x].TotalBuyFee += acount;
                                                                    break;
                                                                case '1':
                                                                    trecord[x].TotalSellFee += acount;
                                                                    break;
                                                            }
                                                            
                                                        }

                                                        // The trade-list entry for a basket is made on its
                                                        // first trade, with node and user taken from that
                                                        // trade.
                                                        if(!BasketTradeList.ContainsKey(trecord[x].BasketRecordID))
                                                        {
                                                            BaskekCreditTradeRecordData newRecord = new BaskekCreditTradeRecordData();
                                                            newRecord.BasketId = trecord[x].BasketRecordID;
                                                            newRecord.BasketName = trecord[x].BasketName;
                                                            newRecord.NodeId = orderData.tradeData.ServerId;
                                                            newRecord.UserId = orderData.tradeData.InvestorID;
                                                            newRecord.TradeList = new List<AppCreditTradeData>();
                                                            BasketTradeList.Add(newRecord.BasketId, newRecord);
                                                        }
                                                            BasketTradeList[trecord[x].BasketRecordID].AssignTradeData(orderData.tradeData);
                                                            if (BasketOrderList.ContainsKey(trecord[x].BasketRecordID))
                                                            {
                                                                BasketOrderList[trecord[x].BasketRecordID].DspProcess = trecord[x].DspProcess;
                                                            }
                                                        BasketTradeListChanged = true;
                                                        break;
                                                    }
                                                }
                                                if (hasFound)
                                                {
                                                    break;
                                                }
                                            }

                                            // The display is updated for every trade that passed
                                            // the myOrderSysIdKey check, whether or not a basket
                                            // child matched it.
                                            tradeDisplayCtrl.UpdateDataSource(orderData.tradeData, TradeDataDisplayPageType.券商委托管理);
                                            isLivingOrderStatusUpdated = true;
                                        }
                                    }
                                    else if (orderData.BasketTradeRecordType == 5)
                                    {
                                        //组合单成交回报、组合单撤单回报
                                        var order = orderData.combOrder;
                                        // Keyed by iCommand like type 2, but an unknown basket
                                        // simply drops the message; no basket is created.
                                        BasketCreditTradeRecordData trecord;
                                        basketTradeRecordSrc.TryGetValue(order.iCommand, out trecord);
                                        if (trecord != null)
                                        {
                                            // The error message carried with the queued item goes
                                            // along with the status update.
                                            trecord.UpdateChildOrderStatus(order,orderData.EroMsg);
                                            isOrderStatusUpdated = true;
                                        }
                                    }
                                    else if (orderData.BasketTradeRecordType == 7)
                                    {
                                        // Until SkCreditLogined reports true, the message goes
                                        // back on the queue (see the else branch) and is tried
                                        // again on a later pass.
                                        if (Global.SkCreditLogined())
                                        {
                                            // MaxValue is read as now, so an item queued before
                                            // login gets an age of zero. Example: an item
                                            // registered 45 s ago is searched again; one
                                            // registered 61 s ago fails the check and is dropped
                                            // without requeue.
                                            var registerTime = orderData.innsertTime == DateTime.MaxValue ? DateTime.Now : orderData.innsertTime;
                                            TimeSpan ts = new TimeSpan(DateTime.Now.Ticks - registerTime.Ticks);
                                            if (ts.TotalSeconds <= 60)
                                            {
                                                var splitInfo = orderData.toraOrder.SInfo.Split('.');
                                                if (splitInfo.Length >= 3)
                                                {
                                                    string szCombOrderID = splitInfo[2];
                                                    var trecord = basketTradeRecordSrc.Values.ToArray();
                                                    // The matched child is kept so that trade linking
                                                    // and fee calculation after the search work on it.
                                                    BasketCreditChildOrderRecordData child = null;
                                                    bool hasFound = false;
                                                    for (int j = 0; j < trecord.Length; j++)
                                                    {
                                                        var items = trecord[j].ChildOrderRecords.ToArray();
                                                        for (int y = 0; y < items.Length; y++)
                                                        {
                                                            var Item = items[y].orgPolicyOrderAG.Find(z => z.szCombOrderID == szCombOrderID);
                                                            if (Item != null)
                                                            {
                                                                trecord[j].AssignSKChildOrder(orderData.toraOrder);
                                                                hasFound = true;

                                                                toraOrderKey[orderData.toraOrder.OrderSysID] = orderData.toraOrder;
                                                                child = items[y];
                                                                // Errors while updating the order list are swallowed
                                                                // so that trade linking and fees below still run for
                                                                // the matched child.
                                                                try
                                                                {
                                                                    if (!BasketOrderList.ContainsKey(trecord[j].BasketRecordID))
                                                                    {
                                                                        BaskekCreditOrderRecordData newRecord = new BaskekCreditOrderRecordData();
                                                                        newRecord.BasketId = trecord[j].BasketRecordID;
                                                                        newRecord.BasketName = trecord[j].BasketName;
                                                                        newRecord.NodeId = orderData.toraOrder.ServerId;
                                                                        newRecord.UserId = orderData.toraOrder.InvestorID;
                                                                        newRecord.OrderList = new List<AppCreditOrderData>();
                                                                        BasketOrderList.Add(newRecord.BasketId, newRecord);
                                                                    }

                                                                    BasketOrderList[trecord[j].BasketRecordID].OrderList.Add(orderData.toraOrder);
                                                                    BasketOrderList[trecord[j].BasketRecordID].DspProcess = trecord[j].DspProcess;
                                                                    BasketOrderListChanged = true;
                                                                }
                                                                catch(Exception e)
                                                                {

                                                                }
                                                                break;
                                                            }
                                                        }
                                                        // Sits inside the basket loop; every exit below is a
                                                        // break from that loop, so a match always ends the
                                                        // search, even when trades or security data are
                                                        // missing.
                                                        if (hasFound)
                                                        {
                                                            // Shows the order on the order page before its
                                                            // trades are linked.
                                                            tradeDisplayCtrl.UpdateDataSource(orderData.toraOrder, TradeDataDisplayPageType.券商委托);

                                                            // Loads all trades through the presenter and sorts
                                                            // them by tradeComparTime, so trades already
                                                            // received for this order are applied to the child
                                                            // in time order.
                                                            var tradeInfos = presenter.LoadTrades().OrderBy(x => x.tradeComparTime).ToArray();
                                                            if(tradeInfos == null)
                                                            {
                                                                break;
                                                            }
                                                            var linkInfos = tradeInfos.Where(x=>x.OrderSysID == orderData.toraOrder.OrderSysID).ToList();
                                                            if(linkInfos == null ||child == null)
                                                            {
                                                                break;
                                                            }
                                                            // Links every earlier trade of this order to the
                                                            // child, which may have been recorded before the
                                                            // order itself reached a basket.
                                                            linkInfos.ForEach(x =>
                                                            {
                                                                child.AssignChildOrder(x);
                                                            });
                                                            try
                                                            {
                                                                // Each linked trade also goes into the basket's
                                                                // trade list, whose entry is made from the first
                                                                // trade if absent; errors here are swallowed, and
                                                                // the display update below still runs.
                                                                linkInfos.ForEach(x => {
                                                                    if (!BasketTradeList.ContainsKey(trecord[j].BasketRecordID))
                                                                    {
                                                                        BaskekCreditTradeRecordData newRecord = new BaskekCreditTradeRecordData();
                                                                        newRecord.BasketId = trecord[j].BasketRecordID;
                                                                        newRecord.BasketName = trecord[j].BasketName;
                                                                        newRecord.NodeId = x.ServerId;
                                                                        newRecord.UserId = x.InvestorID;
                                                                        newRecord.TradeList = new List<AppCreditTradeData>();
                                                                        BasketTradeList.Add(newRecord.BasketId, newRecord);
                                                                    }
                                                                    BasketTradeList[trecord[j].BasketRecordID].AssignTradeData(x);
                                                                if (BasketOrderList.ContainsKey(trecord[j].BasketRecordID))
                                                                {
                                                                    BasketOrderList[trecord[j].BasketRecordID].DspProcess = trecord[j].DspProcess;
                                                                }
                                                            });
                                                                BasketTradeListChanged = true;

                                                                
                                                            }
                                                            catch (Exception e)
                                                            {

                                                            }

                                                            // The linked trades are shown on the
                                                            // successful-trade page even when the list is empty.
                                                            tradeDisplayCtrl.UpdateDataSource(linkInfos, TradeDataDisplayPageType.成功单);

                                                            
                                                            var stockData = child.InstrumentData;

                                                                if (stockData == null)
                                                            {
                                                                    stockData = presenter.FindSecurity(child.SecurityID + "." + child.ExchangeID);
                                                                }
                                                            if (stockData == null)
                                                            {
                                                                break;
                                                            }
                                                            // Unlike the type 4 path, commission is worked out
                                                            // once on the child's total trade money, with a
                                                            // fixed '0' direction in the call; the result is put
                                                            // in the buy or sell bucket by the child's own
                                                            // direction.
                                                            var sum = child.GetTradeMoney();
                                                            var acount = PresenterHelper.Calc_Commission(sum, stockData, false, '0');
                                                                    trecord[j].TotalFee += acount;
                                                                    switch (child.Direction)
                                                                    {
                                                                        case '0':
                                                                        case 'i':
                                                                            trecord[j].TotalBuyFee += acount;
                                                                            break;
                                                                        case '1':
                                                                            trecord[j].TotalSellFee += acount;
                                                                            break;
                                                                    }
                                                                    break;
                                                        }
                                                    }
                                                    // Unmatched orders are requeued with the same
                                                    // registerTime, so the 60-second window counts from
                                                    // the first registration, not from each retry.
                                                    if (!hasFound)
                                                    {
                                                        var proxyQueueData = new BasketCreditTradeRecorDataQueue(orderData.toraOrder, 7, registerTime);
                                                        ProxyQueue.Enqueue(proxyQueueData);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            var proxyQueueData = new BasketCreditTradeRecorDataQueue(orderData.toraOrder, 7, DateTime.MaxValue);
                                            ProxyQueue.Enqueue(orderData);
                                        }

                                    }
                                    //托管错误回报
                                    else if(orderData.BasketTradeRecordType == 11)
                                    {
                                        // Error reports find their basket by BasketSInfo like type
                                        // 1; unknown or non-positive keys are ignored, but
                                        // needBasketDataUpdated is set in every case.
                                        var sInfoStr = orderData.toraOrder.BasketSInfo;
                                        if (sInfoStr > 0)
                                        {
                                            BasketCreditTradeRecordData basketData;
                                            basketTradeRecordSrc.TryGetValue(sInfoStr, out basketData);
                                            if (basketData != null)
                                            {
                                                basketData.UpdateChildEroOrderStatus(orderData.toraOrder);
                                            }
                                        }
                                        needBasketDataUpdated = true;
                                    }
                                }

                            }
                        }
                    }
                    catch (Exception e)
                    {

                    }

                }
                // The 20 ms pause runs after every pass, including passes that found the queue
                // empty.
                Thread.Sleep(20);
            }
        }
        /// <summary>
        /// 生成新的篮子单
        /// </summary>
        /// <param name="data"></param>
        private void DoAppendOrder(AppCreditOrderData data)
        {
            // Only orders whose SInfo starts with "BTR" create a basket; any other order returns
            // here without a grid refresh.
            if(!data.SInfo.StartsWith("BTR"))
            {
                return;
            }
            var sInfoStr = data.BasketSInfo;
            if (sInfoStr > 0)
            {
                // The display id joins the prefix and the numeric key, so key 17 gives "BTR.17",
                // the id used in BasketOrderList.
                var basketRecordID = "BTR." + sInfoStr;
                BasketCreditTradeRecordData basketData = new BasketCreditTradeRecordData();
                basketData.basketRecordID = sInfoStr;
                basketData.BasketRecordID = basketRecordID;
                basketData.directionType = (ApiCreditDirectionType)data.Direction;
                // A basket built from a single order gets fixed defaults: limit price, by-volume
                // method and the CaoPanYunHeBing policy.
                basketData.priceType = MonitorPriceType.Limit;

                basketData.tradeMethodType = TradeMethodType.ByVolume;
                basketData.tradePolicyType = BasketTradePolicyType.CaoPanYunHeBing;
                // The order's insert time, with colons removed, is passed to GBasketData.
                var queryTime = data.InsertTime.Replace(":", "");
                basketData.targetBasket = new GBasketData(queryTime);

                basketData.allToraInstrumentData = presenter.GetCreditInstruments();

                // A failure in Add is swallowed, and the status update below still runs on the
                // record built here.
                try
                {
                    basketTradeRecordSrc.Add(sInfoStr, basketData);
                }
                catch (Exception e)
                {

                }

                // The order is applied to the new record before the order list is updated, so
                // DspProcess below reflects it.
                basketData.UpdateChildOrderStatus(data);

                if (!BasketOrderList.ContainsKey(basketRecordID))
                {
                    BaskekCreditOrderRecordData newRecord = new BaskekCreditOrderRecordData();
                    newRecord.BasketId = basketRecordID;
                    newRecord.BasketName = basketData.BasketName;
                    newRecord.NodeId = data.ServerId;
                    newRecord.UserId = data.InvestorID;
                    newRecord.OrderList = new List<AppCreditOrderData>();
                    BasketOrderList.Add(newRecord.BasketId, newRecord);
                }
                
                // Same replace-by-OrderSysID step as the queue handler, so one entry per order id
                // is kept.
                var exsedOrder = BasketOrderList[basketRecordID].OrderList.Find(x => x.OrderSysID == data.OrderSysID);
                if (exsedOrder != null)
                {
                    BasketOrderList[basketRecordID].OrderList.Remove(exsedOrder);
                }

                BasketOrderList[basketRecordID].OrderList.Add(data);
                BasketOrderList[basketData.BasketRecordID].DspProcess = basketData.DspProcess;
                BasketOrderListChanged = true;
            }
            // Runs for every BTR order, including one whose numeric key is zero or less and which
            // created no basket.
            UpdateBarketDataSource();
        }

        /// <summary>
        /// 生成新的篮子单
        /// </summary>
        /// <param name="data"></param>
        private void DoAppendOrder(S05CombOrderData data)
        {
            // The basket key is iCommand; a value of zero or less creates nothing.
            var sInfoStr = data.iCommand;
            if (sInfoStr > 0)
            {
                BasketCreditTradeRecordData basketData = new BasketCreditTradeRecordData();
                basketData.basketRecordID = sInfoStr;
                var basketRecordID = "BTR." + sInfoStr;
                basketData.BasketRecordID = basketRecordID;
                basketData.directionType = (ApiCreditDirectionType)data.iDirection;
                basketData.priceType = MonitorPriceType.Limit;

                basketData.tradeMethodType = TradeMethodType.ByVolume;

                basketData.tradePolicyType = BasketTradePolicyType.CaoPanYunHeBing;
                var queryTime = DateTime.Now.ToString("HHmmss");
                // The basket is built from the message's szBasket.
                basketData.targetBasket = new GBasketData(data.szBasket);


                basketData.allToraInstrumentData = presenter.GetCreditInstruments();

                try
                {
                    // As in the other overload, a failure in Add is swallowed and the status
                    // update still runs.
                    basketTradeRecordSrc.Add(sInfoStr, basketData);
                }
                catch (Exception e)
                {

                }

                basketData.UpdateChildOrderStatus(data);

            }
        }

        /// <summary>
        /// Remembers the focused row, makes the selected record the basket of interest, then
        /// refreshes its children at once instead of waiting for a deferred refresh.
        /// </summary>
        private void GridBasket_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            livingOrderFocusRowIndex = gridViewBasket.FocusedRowHandle;
            var selectedData = XtraGridHelper.GetSelectedCreditBaksetData<BasketCreditTradeRecordData>(gridViewBasket, appCreditBasketDataBingdingSource);
            mInterestedBasket = selectedData;
            UpdateUpdateChdBarketDataSourceImditly(selectedData);
        }

        /// <summary>
        /// Sends a cross-DLL message asking for the bond trade monitor to be shown; nothing here
        /// waits for a reply.
        /// </summary>
        private void LcSmartMovePosition_Click(object sender, EventArgs e)
        {
            CrossDllMessage message = new CrossDllMessage(CrossDllMessageType.BondTradeList_Message);
            message.showType = CmdtShowType.BondTradeMonitor;
            CrossDllMessageHandler.Instance.SendMessage(message);
        }

        /// <summary>
        /// Runs when the pointer leaves the spin edit: resumes deferred grid refreshes, then, for a
        /// new child using AutoByTimeTrend whose spin value changed, asks whether to recalculate
        /// the min and max volumes.
        /// </summary>
        private void RsDT2_MouseLeave(object sender, EventArgs e)
        {
            stopChildGuiBasketCord = false;
            var data = XtraGridHelper.GetSelectedCreditChdBaksetData<BasketCreditChildOrderRecordData>(multiLevelGridControl.gridView1, multiLevelGridControl.bsData);
            if (data != null)
            {
                if (data.ExeStatus == "新建" && data.ExetradeMethodType == TradeMethodType.AutoByTimeTrend)
                {
                    // Both values come from the Changing and Changed handlers. Example: editing 5
                    // to 6 to 7 leaves down 6 and leave 7, so the prompt appears; no edit leaves
                    // both at 0 and nothing happens.
                    if (spinEditValueDown != spinEditValueLeave)
                    {
                        if (AutoCalcVolConfimed() == DialogResult.Yes)
                        {
                            int newMin, newMax;
                            presenter.CalcAutoTWAPAddMinAndMaxVol(data, out newMin, out newMax);
                            // A new minimum of zero or less leaves the settings unchanged;
                            // otherwise min and max are written both to the strategy setting and
                            // to the record's single-volume fields.
                            if (newMin > 0)
                            {
                                data.childStragetSetting.MinVolume = newMin;
                                data.SingleMinVol = newMin;
                                data.childStragetSetting.MaxVolume = newMax;
                                data.SingleMaxVol = newMax;
                                Thread.Sleep(100);
                                data.AssignChildStrategyOrderStatus(null);
                            }
                        }
                    }

                }
            }
            // Both captured values go back to zero so the next interaction is compared from
            // scratch.
            spinEditValueDown = 0;
            spinEditValueLeave = 0;
        }

        /// <summary>
        /// Pauses deferred refreshes until MouseLeave, and records the row handle when the spin
        /// edit's location falls in a row cell of gridViewBasket.
        /// </summary>
        private void RsDT2_MouseDown(object sender, MouseEventArgs e)
        {
            stopChildGuiBasketCord = true;
            SpinEdit myEdit = (SpinEdit)sender;
            var gridPosiion = gridViewBasket.CalcHitInfo(myEdit.Location);
            if (gridPosiion.InRowCell)
            {
                livingCHDOrderFocusRowIndex = gridPosiion.RowHandle;
            }
        }

        /// <summary>
        /// Stores the value after the change; a value that does not parse as an integer leaves 0.
        /// </summary>
        private void RsDT2_EditValueChanged(object sender, EventArgs e)
        {
            SpinEdit spinEdit = (SpinEdit)sender;
            object value = spinEdit.EditValue;
            int.TryParse(value.ToString(), out spinEditValueLeave);
        }

        /// <summary>
        /// Fires before each change and stores the value about to be replaced, so after several
        /// steps it holds the value from before the last step, not the first.
        /// </summary>
        private void RsDT2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            SpinEdit spinEdit = (SpinEdit)sender;
            object oldValue = spinEdit.EditValue;
            int.TryParse(oldValue.ToString(), out spinEditValueDown);
        }

        /// <summary>
        /// Returns the user's Yes or No answer; only Yes leads RsDT2_MouseLeave to recalculate.
        /// </summary>
        private DialogResult AutoCalcVolConfimed()
        {
            return MessageBox.Show("参数设置更改会导致最小和最大委托数量变化，是否立即重新计算？","提示",MessageBoxButtons.YesNo);
        }
    }
}

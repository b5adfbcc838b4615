/*
 * Runs a background consumer loop that drains ProxyQueue of order reports, combination-order
 * updates, broker status reports and trade fills, and routes each one by its BasketTradeRecordType
 * into the basket records kept in basketTradeRecordSrc. Matched data updates each basket's child
 * orders, its fee totals and the per-basket order and trade lists (BasketOrderList,
 * BasketTradeList). Reports that cannot yet be matched to a basket are put back on the queue, some
 * as type 7 retries that give up after 60 seconds. The consumer never touches the grids; it only
 * raises shared flags (BasketOrderListChanged, BasketTradeListChanged, needBasketDataUpdated,
 * isOrderStatusUpdated). The timer handlers further down read those flags, recompute market-driven
 * basket figures, rebind the displays and clear each flag once it has been handled.
 */
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.Basket
{
    public partial class BasketTradeControl : UserControl, IBasketTradeView<BasketTradePresenter>
    {
        #region Member

        /// <summary>
        /// Loops forever with no exit path, so it has to run on a thread of its own; called on the
        /// UI thread it would block it. Each pass handles at most 500 queued items and then sleeps
        /// 10 ms. For example, a burst of 1200 items is worked off as 500, 500 and 200, with a 10
        /// ms pause after each pass.
        /// </summary>
        private void RunDeQueue()
        {
            while (true)
            {
                // While stopProxyQueue is set, queued items are thrown away instead of processed.
                // The flag clears itself only on a pass that finds the queue already empty, so
                // normal processing resumes on the pass after that. Items discarded this way are
                // not recovered.
                if (stopProxyQueue)
                {
                    if (!ProxyQueue.IsEmpty)
                    {
                        // The bound re-reads Count after every dequeue, so one pass can leave
                        // items behind. For example, with 4 items the loop stops after 2 dequeues;
                        // the next pass sees a non-empty queue and keeps discarding, so the outer
                        // loop still drains it completely.
                        for (int i = 0; i < ProxyQueue.Count; ++i)
                        {
                            BasketTradeRecorDataQueue item;
                            ProxyQueue.TryDequeue(out item);
                        }
                    }
                    else
                    {
                        this.stopProxyQueue = false;
                    }
                    // The sleep keeps the discard mode from spinning the CPU while it waits for
                    // the queue to empty.
                    System.Threading.Thread.Sleep(10);
                    continue;
                }
                // Any exception that escapes the batch is swallowed here, so the consumer thread
                // keeps running and goes on to the next pass.
                try
                {
                    if (!ProxyQueue.IsEmpty)
                    {

                        // Caps one batch at 500 items so the loop pauses at least every 500 items
                        // even while producers keep the queue full.
                        for (int n = 0; n < 500; ++n)
                        {
                            BasketTradeRecorDataQueue orderData;
                            // A failed dequeue means the queue is empty at that moment, so the
                            // batch ends early instead of counting up to 500.
                            if (!ProxyQueue.TryDequeue(out orderData)) break;
                            // A failure while handling one item is logged through TraceHelper and
                            // only that item is dropped; the rest of the batch still runs.
                            try
                            {
                                if (orderData.BasketTradeRecordType == 1)// 报单，F I X  +  T O R A   Order Data 
                                {
                                    // Order reports name their basket directly: BasketSInfo is
                                    // used as the key into basketTradeRecordSrc.
                                    var t_basketId = orderData.toraOrder.BasketSInfo;
                                    BasketTradeRecordData t_bskRd;
                                    basketTradeRecordSrc.TryGetValue(t_basketId, out t_bskRd);
                                    // A report for a known basket updates the matching child order
                                    // and is mirrored into that basket's entry in BasketOrderList.
                                    // A report whose key matches no basket is passed to
                                    // DoAppendOrder instead.
                                    if (t_bskRd != null)
                                    {
                                        t_bskRd.UpdateChildOrderStatus(orderData.toraOrder);

                                        // BasketOrderList is locked because UpdGruiTimer_Tick
                                        // takes the same lock while it copies the values for
                                        // display.
                                        lock (BasketOrderList)
                                        {
                                        // The basket's order entry is created the first time an
                                        // order for that basket arrives. Its NodeId and UserId are
                                        // taken from that first order.
                                        if (!BasketOrderList.ContainsKey(t_bskRd.BasketRecordID))
                                        {
                                            var t_bskOrder = new BaskekOrderRecordData();
                                            t_bskOrder.BasketId = t_bskRd.BasketRecordID;
                                            t_bskOrder.BasketName = t_bskRd.BasketName;
                                            t_bskOrder.NodeId = orderData.toraOrder.ServerId;
                                            t_bskOrder.UserId = orderData.toraOrder.InvestorID;
                                            t_bskOrder.OrderList = new List<AppToraOrderData>();
                                            BasketOrderList.Add(t_bskOrder.BasketId, t_bskOrder);
                                        }
                                        // 有些订单信息回的太慢，保证视图及时更新
                                        var t_sOrder = BasketOrderList[t_bskRd.BasketRecordID].OrderList.Find(x => x.OrderSysID == orderData.toraOrder.OrderSysID);
                                        // Finding and removing any earlier report with the same
                                        // OrderSysID before adding keeps one entry per OrderSysID
                                        // in the list, always the newest report.
                                        if (t_sOrder != null)
                                        {
                                            BasketOrderList[t_bskRd.BasketRecordID].OrderList.Remove(t_sOrder);
                                        }

                                        BasketOrderList[t_bskRd.BasketRecordID].OrderList.Add(orderData.toraOrder);
                                        // The display progress is copied from the basket record
                                        // after each report, so the order page shows the same
                                        // progress as the basket grid.
                                        BasketOrderList[t_bskRd.BasketRecordID].DspProcess = t_bskRd.DspProcess;
                                        BasketOrderListChanged = true;
                                        }
                                    }
                                    else
                                    {
                                        DoAppendOrder(orderData.toraOrder);
                                    }
                                    // toraOrderKey holds the latest report for each OrderSysID. It
                                    // is written for basket and non-basket orders alike.
                                    toraOrderKey[orderData.toraOrder.OrderSysID] = orderData.toraOrder;
                                }
                                else if (orderData.BasketTradeRecordType == 2)//  COMB ORDER DATA 
                                {
                                    // Type 2 carries a combination order. Before it is stored, its
                                    // security name is filled in when it is missing.
                                    var t_combOrder = orderData.combOrder;

                                    // A name that is empty or made only of digits is replaced with
                                    // the name the presenter finds for the security and exchange.
                                    // If that lookup also returns nothing, the security ID itself
                                    // is used as the name.
                                    if (string.IsNullOrEmpty(t_combOrder.SecurityName) || IsNumber(t_combOrder.SecurityName))
                                    {
                                        var t_securityName = this.presenter.GetStockName(t_combOrder.szSecurityID, t_combOrder.ExchangeID);
                                        if (!string.IsNullOrEmpty(t_securityName))
                                        {
                                            t_combOrder.SecurityName = t_securityName;
                                        }
                                        else
                                        {
                                            t_combOrder.SecurityName = t_combOrder.szSecurityID;
                                        }
                                    }

                                    // Combination orders are tied to their basket through the key
                                    // "BTR." plus iCommand; an iCommand of 42 looks up "BTR.42".
                                    // Type 5 uses the same key scheme.
                                    string t_bkey = "BTR." + t_combOrder.iCommand;
                                    BasketTradeRecordData t_bskRd;
                                    basketTradeRecordSrc.TryGetValue(t_bkey, out t_bskRd);

                                    if (t_bskRd != null)
                                    {
                                        // The combination order is attached to the basket first
                                        // and the child status is then updated from it. Orders
                                        // with no matching basket go to DoAppendOrder.
                                        t_bskRd.AssignChildComberOrder(t_combOrder);
                                        t_bskRd.UpdateChildOrderStatus(t_combOrder);
                                    }
                                    else
                                    {
                                        DoAppendOrder(t_combOrder);
                                    }
                                }
                                else if (orderData.BasketTradeRecordType == 3)//  经纪商状态的回报
                                {
                                    // The combination order ID is the third dot-separated part of
                                    // SInfo; for "a.b.c" it is "c". Reports with fewer than three
                                    // parts are ignored entirely.
                                    string[] strList = orderData.toraOrder.SInfo.Split('.');
                                    if (strList.Length >= 3)// 只有大于3说明是集中交易系统的订单
                                    {
                                        string szCombOrderID = strList[2];
                                        // Works over copied arrays of the baskets and of each
                                        // basket's children. A match is a child whose
                                        // orgPolicyOrderAG contains an entry with that combination
                                        // order ID.
                                        BasketTradeRecordData[] bkLst = basketTradeRecordSrc.Values.ToArray();
                                        bool hasAdd = false;
                                        for (int i = 0; i < bkLst.Length; i++)
                                        {
                                            foreach (var child in bkLst[i].ChildOrderRecords.ToArray())
                                            {
                                                // Only the first matching child is used. The break
                                                // leaves the child loop, and hasAdd then ends the
                                                // basket loop.
                                                if (child.orgPolicyOrderAG.Find(x => x.szCombOrderID == szCombOrderID) != null)
                                                {
                                                    bkLst[i].AssignSKChildOrder(orderData.toraOrder);
                                                    hasAdd = true;
                                                    toraOrderKey[orderData.toraOrder.OrderSysID] = orderData.toraOrder;


                                                    lock (BasketOrderList)
                                                    {
                                                    // Unlike the type 1 path, this path also sets the
                                                    // changed flag when it creates the entry, and again
                                                    // after the order has been added.
                                                    if (!BasketOrderList.ContainsKey(bkLst[i].BasketRecordID))
                                                    {
                                                        var t_bskOrder = new BaskekOrderRecordData();
                                                        t_bskOrder.BasketId = bkLst[i].BasketRecordID;
                                                        t_bskOrder.BasketName = bkLst[i].BasketName;
                                                        t_bskOrder.NodeId = orderData.toraOrder.ServerId;
                                                        t_bskOrder.UserId = orderData.toraOrder.InvestorID;
                                                        t_bskOrder.OrderList = new List<AppToraOrderData>();
                                                        BasketOrderList.Add(t_bskOrder.BasketId, t_bskOrder);

                                                        BasketOrderListChanged = true;
                                                    }
                                                    // 有些订单回的太慢，保证视图及时更新
                                                    var t_sOrder = BasketOrderList[bkLst[i].BasketRecordID].OrderList.Find(x => x.OrderSysID == orderData.toraOrder.OrderSysID);
                                                    if (t_sOrder != null)
                                                    {
                                                        BasketOrderList[bkLst[i].BasketRecordID].OrderList.Remove(t_sOrder);
                                                    }

                                                    BasketOrderList[bkLst[i].BasketRecordID].OrderList.Add(orderData.toraOrder);
                                                    BasketOrderList[bkLst[i].BasketRecordID].DspProcess = bkLst[i].DspProcess;
                                                    BasketOrderListChanged = true;
                                                    }

                                                    break;
                                                }
                                            }
                                            if (hasAdd) break;
                                        }
                                        // An unmatched report is retried only if its OrderSysID is
                                        // in MyOrderKeyLst; others are dropped. It goes back on
                                        // the queue as type 7. Its start time is now when
                                        // Global.SkStockLogined() is true, and DateTime.MaxValue
                                        // otherwise, which the type 7 branch treats as "start the
                                        // clock on the first pass while logged in".
                                        if (!hasAdd && MyOrderKeyLst.Contains(orderData.toraOrder.OrderSysID))
                                        {
                                            var t_proxy = new BasketTradeRecorDataQueue(orderData.toraOrder, 7, Global.SkStockLogined() ? System.DateTime.Now : DateTime.MaxValue);//开始时间为最大值
                                            ProxyQueue.Enqueue(t_proxy);
                                        }
                                    }
                                }
                                else if (orderData.BasketTradeRecordType == 4)//  F I X  Trade Message
                                {
                                    // Type 4 is a trade fill. It is matched to the first child
                                    // whose ContinsOrder accepts the fill's OrderSysId. The fill
                                    // is then applied to the child, its commission is added to the
                                    // basket, and it is recorded in BasketTradeList.
                                    var t_bskbrd = basketTradeRecordSrc.Values.ToArray();
                                    bool t_isNeedQuery = false;
                                    for (int j = 0; j < t_bskbrd.Length; ++j)
                                    {
                                        var t_chds = t_bskbrd[j].ChildOrderRecords.ToArray();
                                        for (int k = 0; k < t_chds.Length; ++k)
                                        {
                                            if (t_chds[k].ContinsOrder(orderData.tradeData.OrderSysId))
                                            {
                                                t_chds[k].AssignChildOrder(orderData.tradeData);
                                                t_isNeedQuery = true;
                                                var t_instru = t_chds[k].InstruData;
                                                // The child's own instrument data is preferred.
                                                // Otherwise the instrument is looked up through the
                                                // presenter with the key "SecurityID.ExchangeID".
                                                if (t_instru == null)
                                                {
                                                    t_instru = presenter.FindSecurity(t_chds[k].SecurityID + "." + t_chds[k].ExchangeID);
                                                }
                                                if (t_instru != null)
                                                {
                                                    // With instrument data, the commission for this
                                                    // fill's TradeMoney is added straight onto the
                                                    // running totals. The per-security entry in
                                                    // ToalFeeLst is only created with 0 here.
                                                    double t_fee = PresenterHelper.Calc_Commission(orderData.tradeData.TradeMoney, t_instru, true, orderData.tradeData.Direction);
                                                    if (!t_bskbrd[j].ToalFeeLst.ContainsKey(t_chds[k].SecurityIdKey))
                                                    {
                                                        t_bskbrd[j].ToalFeeLst.Add(t_chds[k].SecurityIdKey, 0.0d);
                                                    }
                                                    t_bskbrd[j].TotalFee += t_fee;
                                                    // Direction '0' counts toward the buy fee and '1'
                                                    // toward the sell fee. Any other direction adds to
                                                    // TotalFee only.
                                                    if (orderData.tradeData.Direction == '0')
                                                    {
                                                        t_bskbrd[j].TotalBuyFee += t_fee;
                                                    }
                                                    else if (orderData.tradeData.Direction == '1')
                                                    {
                                                        t_bskbrd[j].TotalSellFee += t_fee;
                                                    }
                                                }
                                                else
                                                {
                                                    // Without instrument data, the commission is worked
                                                    // out from the fill's money alone. It is accumulated
                                                    // per SecurityIdKey, and each total is then
                                                    // recomputed as the sum of its dictionary. For
                                                    // example, fills costing 5 and 3 on the same key
                                                    // leave ToalFeeLst at 8 for that key, and TotalFee
                                                    // becomes the sum over all keys.
                                                    double t_cmmssnTtl = PresenterHelper.Calc_Commission(orderData.tradeData.TradeMoney);
                                                    if (!t_bskbrd[j].ToalFeeLst.ContainsKey(t_chds[k].SecurityIdKey))
                                                    {
                                                        t_bskbrd[j].ToalFeeLst.Add(t_chds[k].SecurityIdKey, 0.0d);
                                                    }
                                                    t_bskbrd[j].ToalFeeLst[t_chds[k].SecurityIdKey] += t_cmmssnTtl;
                                                    t_bskbrd[j].TotalFee = t_bskbrd[j].ToalFeeLst.Values.ToList().Sum();
                                                    if (orderData.tradeData.Direction == '0')
                                                    {
                                                        if (!t_bskbrd[j].ToalBuyFeeLst.ContainsKey(t_chds[k].SecurityIdKey))
                                                        {
                                                            t_bskbrd[j].ToalBuyFeeLst.Add(t_chds[k].SecurityIdKey, 0.0d);
                                                        }
                                                        t_bskbrd[j].ToalBuyFeeLst[t_chds[k].SecurityIdKey] += t_cmmssnTtl;
                                                        t_bskbrd[j].TotalBuyFee = t_bskbrd[j].ToalBuyFeeLst.Values.ToList().Sum();
                                                    }
                                                    else if (orderData.tradeData.Direction == '1')
                                                    {
                                                        if (!t_bskbrd[j].ToalSellFeeLst.ContainsKey(t_chds[k].SecurityIdKey))
                                                        {
                                                            t_bskbrd[j].ToalSellFeeLst.Add(t_chds[k].SecurityIdKey, 0.0d);
                                                        }
                                                        t_bskbrd[j].ToalSellFeeLst[t_chds[k].SecurityIdKey] += t_cmmssnTtl;
                                                        t_bskbrd[j].TotalSellFee = t_bskbrd[j].ToalSellFeeLst.Values.ToList().Sum();
                                                    }
                                                }


                                                // The basket's trade entry is created on its first
                                                // fill, with NodeId and UserId taken from that fill.
                                                // Each fill is then handed to AssignTradeData.
                                                if (!BasketTradeList.ContainsKey(t_bskbrd[j].BasketRecordID))
                                                {
                                                    var t_trade = new BaskekTradeRecordData();
                                                    t_trade.BasketId = t_bskbrd[j].BasketRecordID;
                                                    t_trade.BasketName = t_bskbrd[j].BasketName;
                                                    t_trade.NodeId = orderData.tradeData.ServerId;
                                                    t_trade.UserId = orderData.tradeData.InvestorId;
                                                    t_trade.TradeList = new List<AppCommonFillData>();
                                                    BasketTradeList.Add(t_trade.BasketId, t_trade);
                                                }
                                                BasketTradeList[t_bskbrd[j].BasketRecordID].AssignTradeData(orderData.tradeData);

                                                // Keeps the order page's progress in step with the
                                                // basket after a fill, but only when the basket
                                                // already has an order entry.
                                                if (BasketOrderList.ContainsKey(t_bskbrd[j].BasketRecordID))
                                                {
                                                    BasketOrderList[t_bskbrd[j].BasketRecordID].DspProcess = t_bskbrd[j].DspProcess;
                                                }
                                                BasketTradeListChanged = true;
                                                // Only the first matching child takes the fill.
                                                // t_isNeedQuery then stops the basket loop as well.
                                                break;
                                            }
                                        }
                                        if (t_isNeedQuery)
                                        {
                                            break;
                                        }
                                    }
                                    // A fill that matched no child, for an order listed in
                                    // MyOrderKeyLst, is queued again so a later pass can try it
                                    // once the child order is known.
                                    if (!t_isNeedQuery && MyOrderKeyLst.Contains(orderData.tradeData.OrderSysId))
                                    {
                                        var t_proxy = new BasketTradeRecorDataQueue(orderData.tradeData);
                                        ProxyQueue.Enqueue(t_proxy);
                                    }
                                }
                                else if (orderData.BasketTradeRecordType == 5)
                                {
                                    // Type 5 is a combination-order status update that may carry
                                    // an error message. Setting isOrderStatusUpdated makes the
                                    // next UpdGruiTimer_Tick refresh the basket grid. EndSunfaFlag
                                    // is called only after the status has been applied.
                                    S05CombOrderData t_combOrder = orderData.combOrder;
                                    string t_bkey = "BTR." + t_combOrder.iCommand;
                                    BasketTradeRecordData t_bskRd;
                                    basketTradeRecordSrc.TryGetValue(t_bkey, out t_bskRd);
                                    if (t_bskRd != null)
                                    {
                                        t_bskRd.UpdateChildOrderStatus(t_combOrder, orderData.EroMsg);
                                        this.isOrderStatusUpdated = true;

                                        t_bskRd.EndSunfaFlag();
                                    }
                                }
                                else if (orderData.BasketTradeRecordType == 7)
                                {
                                    // Type 7 is the retry path for broker status reports that
                                    // could not be matched yet. It works only while the login
                                    // check passes.
                                    if (Global.SkStockLogined())
                                    {
                                        // A DateTime.MaxValue start time means the clock has not
                                        // started. It starts now, and the re-queued item below
                                        // carries this time forward.
                                        System.DateTime startTime = orderData.innsertTime == System.DateTime.MaxValue ? DateTime.Now : orderData.innsertTime;
                                        TimeSpan tmSpan = new TimeSpan(DateTime.Now.Ticks - startTime.Ticks);
                                        // Retries are dropped once 60 seconds have passed since
                                        // the start time. An item that started at T and is still
                                        // unmatched at T+61 s is not queued again.
                                        if (tmSpan.TotalSeconds <= 60)//超过60秒就不查询了
                                        {
                                            string[] strList = orderData.toraOrder.SInfo.Split('.');
                                            if (strList.Length >= 3)
                                            {
                                                string szCombOrderID = strList[2];
                                                BasketTradeRecordData[] bkLst = basketTradeRecordSrc.Values.ToArray();
                                                BasketChildOrderRecordData child = null;
                                                bool hasAdd = false;
                                                for (int i = 0; i < bkLst.Length; i++)
                                                {
                                                    // Uses the same matching rule as type 3, but also
                                                    // keeps the matched child so its trades and fees can
                                                    // be updated below.
                                                    var t_childOrderAry = bkLst[i].ChildOrderRecords.ToArray();
                                                    for (int j = 0; j < t_childOrderAry.Length; j++)
                                                    {
                                                        if (t_childOrderAry[j].orgPolicyOrderAG.Find(x => x.szCombOrderID == szCombOrderID) != null)
                                                        {
                                                            bkLst[i].AssignSKChildOrder(orderData.toraOrder);
                                                            hasAdd = true;
                                                            toraOrderKey[orderData.toraOrder.OrderSysID] = orderData.toraOrder;
                                                            child = t_childOrderAry[j];


                                                            // If building the order entry throws, the loop is
                                                            // left with hasAdd already true, so the trade
                                                            // loading below still runs.
                                                            try
                                                            {
                                                                lock (BasketOrderList)
                                                                {
                                                                if (!BasketOrderList.ContainsKey(bkLst[i].BasketRecordID))
                                                                {
                                                                    var t_bskOrder = new BaskekOrderRecordData();
                                                                    t_bskOrder.BasketId = bkLst[i].BasketRecordID;
                                                                    t_bskOrder.BasketName = bkLst[i].BasketName;
                                                                    t_bskOrder.NodeId = orderData.toraOrder.ServerId;
                                                                    t_bskOrder.UserId = orderData.toraOrder.InvestorID;
                                                                    t_bskOrder.OrderList = new List<AppToraOrderData>();
                                                                    BasketOrderList.Add(t_bskOrder.BasketId, t_bskOrder);
                                                                }
                                                                BasketOrderList[bkLst[i].BasketRecordID].OrderList.Add(orderData.toraOrder);
                                                                BasketOrderList[bkLst[i].BasketRecordID].DspProcess = bkLst[i].DspProcess;
                                                                BasketOrderListChanged = true;
                                                                }
                                                                break;
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    // After a match, the order is pushed to the order
                                                    // page. All trades are then loaded and sorted by
                                                    // tradeComparTime, those with this OrderSysID are
                                                    // applied to the child and to BasketTradeList, they
                                                    // are pushed to the trade page, and finally a
                                                    // commission on the child's whole traded money is
                                                    // added.
                                                    if (hasAdd)
                                                    {
                                                        //transform skOrder => vm && set new data source to linkLst
                                                        tradeDisplayCtrl.UpdateDataSource(orderData.toraOrder, TradeDataDisplayPageType.skOrder);
                                                        var t_trados = presenter.LoadTrades().OrderBy(x => x.tradeComparTime).ToArray();
                                                        if (t_trados == null)
                                                        {
                                                            // This break leaves the basket loop, so the fee step
                                                            // below is skipped.
                                                            break;
                                                        }
                                                        var t_trList = t_trados.Where(x => x.OrderSysId == orderData.toraOrder.OrderSysID).ToList();
                                                        if (t_trList == null || child == null) break;
                                                        // Trades are applied to the child in time order,
                                                        // because the list was sorted by tradeComparTime.
                                                        t_trList.ForEach(x => child.AssignChildOrder(x));
                                                        try
                                                        {
                                                            // The lambda reads the loop variable i. ForEach runs
                                                            // it right away, so i still refers to the matched
                                                            // basket.
                                                            t_trList.ForEach(x =>
                                                            {
                                                                if (!BasketTradeList.ContainsKey(bkLst[i].BasketRecordID))
                                                                {
                                                                    var t_trade = new BaskekTradeRecordData();
                                                                    t_trade.BasketId = bkLst[i].BasketRecordID;
                                                                    t_trade.BasketName = bkLst[i].BasketName;
                                                                    t_trade.NodeId = x.ServerId;
                                                                    t_trade.UserId = x.InvestorId;
                                                                    t_trade.TradeList = new List<AppCommonFillData>();
                                                                    BasketTradeList.Add(t_trade.BasketId, t_trade);
                                                                }
                                                                BasketTradeList[bkLst[i].BasketRecordID].AssignTradeData(x);

                                                                if (BasketOrderList.ContainsKey(bkLst[i].BasketRecordID))
                                                                {
                                                                    BasketOrderList[bkLst[i].BasketRecordID].DspProcess = bkLst[i].DspProcess;
                                                                }
                                                            });
                                                            BasketTradeListChanged = true;
                                                        }
                                                        catch (System.Exception e)
                                                        {
                                                        }
                                                        //转换刷新数据源
                                                        tradeDisplayCtrl.UpdateDataSource(t_trList, TradeDataDisplayPageType.skTrade);
                                                        // The fee here is based on the child's total traded
                                                        // money from GetTradeMoney. It is added to the
                                                        // running totals only, not to the per-security
                                                        // dictionaries.
                                                        var t_matchedInstru = child.InstruData;
                                                        if (t_matchedInstru == null)
                                                        {
                                                            t_matchedInstru = presenter.FindSecurity(child.SecurityID + "." + child.ExchangeID);
                                                        }
                                                        if (t_matchedInstru == null)
                                                        {
                                                            break;
                                                        }
                                                        var t_fee = PresenterHelper.Calc_Commission(child.GetTradeMoney(), t_matchedInstru, false, child.Direction);
                                                        bkLst[i].TotalFee += t_fee;
                                                        if (child.Direction == '0')
                                                        {
                                                            bkLst[i].TotalBuyFee += t_fee;
                                                        }
                                                        else if (child.Direction == '1')
                                                        {
                                                            bkLst[i].TotalSellFee += t_fee;
                                                        }
                                                        // Processing ends after the first matched basket.
                                                        break;
                                                    }
                                                }
                                                // An unmatched item goes back with its original
                                                // start time, so the 60-second window keeps counting
                                                // from the first attempt rather than restarting.
                                                if (!hasAdd)
                                                {
                                                    var t_proxy = new BasketTradeRecorDataQueue(orderData.toraOrder, 7, startTime);//开始时间重默认的系统时间开始
                                                    ProxyQueue.Enqueue(t_proxy);
                                                }
                                            }
                                        }
                                    }
                                    else//可能是fix or tora 发返回来的
                                    {
                                        var t_proxy = new BasketTradeRecorDataQueue(orderData.toraOrder, 7, System.DateTime.MaxValue);//开始时间重默认的系统时间开始
                                        // While the login check fails, the item goes back on the
                                        // queue unchanged. It is therefore looked at again on
                                        // every pass, and its 60-second window does not start
                                        // until the check passes.
                                        ProxyQueue.Enqueue(orderData);
                                    }
                                }
                                else if (orderData.BasketTradeRecordType == 11)
                                {
                                    // Type 11 marks an error on a child order of the basket named
                                    // by BasketSInfo. Reports for an unknown basket are ignored.
                                    string t_bid = orderData.toraOrder.BasketSInfo;
                                    BasketTradeRecordData t_bskRd;
                                    basketTradeRecordSrc.TryGetValue(t_bid, out t_bskRd);
                                    if (t_bskRd != null)
                                    {
                                        t_bskRd.UpdateChildOrderEroStatus(orderData.toraOrder);
                                    }
                                }
                                // Set after every item that did not throw, whatever its type,
                                // including types with no branch above. Any handled item therefore
                                // makes the next timer tick rebind the basket grid.
                                this.needBasketDataUpdated = true;
                            }
                            catch (Exception ex)
                            {
                                TraceHelper.Default.Error(ex.ToString());
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                }
                // The pause between passes sets the consumer's polling rate when the queue is
                // empty.
                System.Threading.Thread.Sleep(10);
            }
        }
        #endregion


        /// <summary>
        /// Periodic refresh. It first snapshots cached market data for every child security into
        /// refreshMarketSrc. It then updates each basket's children with instrument and market
        /// data, predicted money and automatic split volumes. Finally it rebinds each display whose
        /// flag was raised, here or by RunDeQueue, and clears that flag.
        /// </summary>
        private void UpdGruiTimer_Tick(object sender, EventArgs e)
        {
            var hasMarketUpdated = false;
            var t_basketArry = basketTradeRecordSrc.Values.ToArray();
            for (int i = t_basketArry.Length - 1; i >= 0; --i)
            {
                var t_childArry = t_basketArry[i].ChildOrderRecords.ToArray();
                for (int j = t_childArry.Length - 1; j >= 0; --j)
                {
                    string t_sKey = t_childArry[j].SecurityID + "." + t_childArry[j].ExchangeID;
                    var t_md = PresenterHelper.FindCacheMarket(t_childArry[j].SecurityID, t_childArry[j].ExchangeID, true);

                    // Entries are keyed by "SecurityID.ExchangeID" and overwritten on each tick.
                    // Keys are not removed here.
                    this.refreshMarketSrc[t_sKey] = t_md;
                }
            }

            #region 处理Memory Orders子对象
            basketTradeRecordSrc.Values.ToList().ForEach(x =>
            {
                // A basket with no children is skipped, and its predicted money keeps whatever
                // value it had.
                if (x.ChildOrderRecords == null || x.ChildOrderRecords.Count <= 0)
                {
                    return;
                }
                int noMarketCnt = 0;
                double CalculateMoney = 0;
                double CalculateBuyMoney = 0;
                double CalculateSellMoney = 0;

                x.ChildOrderRecords.ForEach(y =>
                {

                    // The instrument lookup is retried on each tick until it succeeds. While it
                    // fails, the child is marked with EroSecurityID.
                    if (y.InstruData == null)
                    {
                        var rt_InstruData = PresenterHelper.FindSecurity(y.SecurityID + "." + y.ExchangeID);
                        if (rt_InstruData != null)
                        {
                            y.AssignInstrmnetData(rt_InstruData);
                        }
                        else
                        {
                            y.EroSecurityID = true;
                        }
                    }

                    var t_sKey = y.SecurityID + "." + y.ExchangeID;
                    // This loop walks the live child list, not the copies used above. A child
                    // added after the snapshot therefore has no entry yet and gets its market data
                    // directly.
                    if (refreshMarketSrc.ContainsKey(t_sKey))
                    {
                        y.AssignMarket(refreshMarketSrc[t_sKey]);
                    }
                    else
                    {
                        var t_md = PresenterHelper.FindCacheMarket(y.SecurityID, y.ExchangeID, true);
                        y.AssignMarket(t_md);
                    }

                    // A child adds to noMarketCnt when it has no execution price and IsRightStock
                    // holds, and again when PaceVolumeRead is false, so one child can count twice.
                    // Any nonzero count makes the basket recompute its volumes below.
                    if (y.exePrice <= 0 && x.IsRightStock(y.SecurityID, y.ExchangeID))
                    {
                        noMarketCnt++;
                    }
                    if (!y.PaceVolumeRead)
                    {
                        noMarketCnt++;
                    }
                    // Predicted money is summed over all children and also split by direction. For
                    // example, a buy child of 1000, a sell child of 400 and a child of another
                    // direction worth 50 give a total of 1450, with 1000 for buys and 400 for
                    // sells.
                    CalculateMoney += y.CalculateMoney;
                    if (y.Direction == '0')
                    {
                        CalculateBuyMoney += y.CalculateMoney;
                    }
                    else if (y.Direction == '1')
                    {
                        CalculateSellMoney += y.CalculateMoney;
                    }

                    #region 21.09.29 - XQN09 - 如果设置了拆单策略，当价格和市场量是新的时候，计算数量
                    // Split volumes are worked out only when the minimum or maximum is unset,
                    // ExcuteVolume is positive and the insert frequency is positive. The result is
                    // written to both the strategy setting and the child, and only when the
                    // minimum is positive. Once both are set, the condition fails, so each child
                    // is computed once unless its volumes are reset.
                    if (y.ExetradeMethodType == TradeMethodType.VWAP)
                    {
                        // 21.09.29没有拆单数量，且拆单间隔>0,则应用自动拆分数量
                        if ((y.SingleMinVol <= 0 || y.SingleMaxVol <= 0) && y.ExcuteVolume > 0 && y.childStragetSetting.OrderInsertFreq > 0)
                        {
                            int t_minV, t_maxV;
                            presenter.CalcAutoTWAPAddMinAndMaxVol(y, out t_minV, out t_maxV);
                            if (t_minV > 0)
                            {
                                y.childStragetSetting.MinVolume = t_minV;
                                y.SingleMinVol = t_minV;
                                y.childStragetSetting.MaxVolume = t_maxV;
                                y.SingleMaxVol = t_maxV;
                                y.AssignChildStrategyOrderStatus(null);
                            }
                        }
                    }
                    #endregion
                });

                if (noMarketCnt > 0)
                {
                    // CalcVolumeByPolicy runs only for baskets that had a child counted above.
                    // hasMarketUpdated then forces a basket grid refresh.
                    x.CalcVolumeByPolicy();
                    hasMarketUpdated = true;
                }
                x.predictMoney = CalculateMoney;
                x.predictBuyMoney = CalculateBuyMoney;
                x.predictSellMoney = CalculateSellMoney;
                // Set for every basket that has children, so a tick with any such basket always
                // rebinds the basket grid in the block below.
                this.needBasketDataUpdated = true;
            });
            #endregion

            #region 更新篮子显示
            // stopUpdGruiBaketCord suppresses only this refresh. isOrderStatusUpdated is cleared
            // either way, and the needBasketDataUpdated check below can still rebind the grid.
            if ((this.isOrderStatusUpdated | hasMarketUpdated))
            {
                if (!this.stopUpdGruiBaketCord)
                {
                    this.UpdateBarketDataSource();
                }
                this.isOrderStatusUpdated = false;
            }

            if (needBasketDataUpdated)
            {
                this.UpdateBarketDataSource();
                this.needBasketDataUpdated = false;
            }

            if (BasketOrderListChanged)
            {
                // The same lock as in RunDeQueue, so the values are copied while no order is being
                // added to the lists.
                lock (BasketOrderList)
                {
                    tradeDisplayCtrl.UpdateDataSource(BasketOrderList.Values.ToList(), TradeDataDisplayPageType.basketOrder);
                    BasketOrderListChanged = false;
                }
            }


            if (BasketTradeListChanged)
            {
                // The trade page is rebound with a fresh list of the per-basket trade entries.
                tradeDisplayCtrl.UpdateDataSource(BasketTradeList.Values.ToList(), TradeDataDisplayPageType.basketTrade);
                BasketTradeListChanged = false;
            }

            if (this.isPositionChange)
            {
                // The position refresh is passed to UpdateGuiByInvoker. It keeps only positions of
                // TgtInvestor, rebinds them through doUpdatePosition, refreshes the grid and
                // reselects the row that was focused before.
                MethodInvoker task = new MethodInvoker(() =>
                {
                    if (presenter != null)
                    {
                        var pos = presenter.GetToraPositions().FindAll(x => x.InvestorID == TgtInvestor);
                        int sltIdx = -1;
                        this.doUpdatePosition(pos, out sltIdx);

                        gridViewPosition.RefreshData();

                        int rowHandle2 = gridViewPosition.GetRowHandle(sltIdx);
                        gridViewPosition.SelectRow(rowHandle2);
                    }
                });
                this.UpdateGuiByInvoker(task);
                this.isPositionChange = false;
            }

            if (this.isAssetChange)
            {
                // UpdateAsset runs only when isAssetChange has been raised, and the flag is
                // cleared right after.
                this.UpdateAsset();
                this.isAssetChange = false;
            }
            #endregion
        }
        /// <summary>
        /// Replaces the contents of the list behind appCommonPositionDataBindingSource with data
        /// and removes closed positions from data itself. dsID returns the new index of the
        /// previously focused row, or -1 when there is none, and the return value is the new row
        /// count.
        /// </summary>
        private int doUpdatePosition(List<AppCommonPositionData> data, out int dsID)
        {
            dsID = -1;
            List<AppCommonPositionData> lst_pag = appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>;
            // When both the new and the bound lists are empty, nothing changes, 0 is returned and
            // dsID stays -1.
            if (data.Count <= 0 && lst_pag.Count <= 0)
            {
                return 0;
            }

            Dictionary<string, bool> t_slts = new Dictionary<string, bool>(lst_pag.Count);
            lst_pag.ForEach(x =>
            {
                t_slts[x.PrimaryKey] = x.IsSelected;
            });

            var t_sltRow = (AppCommonPositionData)gridViewPosition.GetRow(gridViewPosition.FocusedRowHandle);
            AppCommonPositionData[] datas = data.ToArray();
            // Walking backwards lets RemoveAt(i) drop an entry without moving the entries still to
            // be visited. Removing index 3 of 5 leaves indexes 0 to 2 where they were.
            for (int i = datas.Length - 1; i >= 0; --i)
            {
                var pos = datas[i];
                // A position is dropped when its quantity is zero or below and it is not of the
                // current-zero type. Its profit-calculation configuration is deleted as well,
                // keyed by DispPrmKey.
                if (!pos.IsCurrZeroPositionType() && pos.Position <= 0)
                {
                    PostionProfitCalcPresenter.Instance.DelConfigData(AppAssetType.Position, data[i].DispPrmKey);
                    //应该是数量==0 就去掉  --
                    data.RemoveAt(i);
                    continue;
                }
                if ((t_sltRow != null) && (pos.PrimaryKey == t_sltRow.PrimaryKey))
                {
                    dsID = i;
                }
            }

            // Rows before the focused one may have been removed after it was found, so its index
            // is looked up again in the final list.
            if (dsID >= 0)
            {
                dsID = data.FindIndex(x => x.PrimaryKey == t_sltRow.PrimaryKey);
            }

            // Clearing and refilling keeps the same list instance that the binding source holds,
            // so the grid shows the new rows after RefreshData.
            lst_pag.Clear();
            lst_pag.AddRange(data);
            t_slts = null;
            return lst_pag.Count;
        }


        #region Timer
        /// <summary>
        /// Refreshes the child-order grid for the basket of interest. The record is fetched again
        /// by its ID so the current instance in basketTradeRecordSrc is used. Nothing is refreshed
        /// when the basket is gone or has no children.
        /// </summary>
        private void UpdGruiChdTimer_Tick(object sender, EventArgs e)
        {
            if (mInterestedBasket != null)
            {
                if (!basketTradeRecordSrc.ContainsKey(mInterestedBasket.BasketRecordID))
                {
                    return;
                }
                mInterestedBasket = basketTradeRecordSrc[mInterestedBasket.BasketRecordID];
                if (mInterestedBasket.ChildOrderRecords.Count <= 0)
                {
                    return;
                }
                this.UpdateChdBarketDataSource();
            }
        }

        /// <summary>
        /// The living-order list is read on the timer's call, and the rebinding is posted with
        /// BeginInvoke. ResetBindings(false) tells bound controls that the values changed but the
        /// list's schema did not. The flag is cleared as soon as the work is posted.
        /// </summary>
        private void UpdGruiChdLivingOrderTimer_Tick(object sender, EventArgs e)
        {
            if (isLivingOrderStatusUpdated)
            {
                var liveOrders = tradeDisplayCtrl.LivingOrdersWt;
                this.BeginInvoke(new EventHandler((a, b) => { appLiveToraOrderDataBindingSource.DataSource = liveOrders; appLiveToraOrderDataBindingSource.ResetBindings(false); }));
                this.isLivingOrderStatusUpdated = false;
            }
        }
        #endregion
    }
}

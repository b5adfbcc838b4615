/*
 * Maintains ETF arbitrage order summaries grouped by a '#'-separated key and rebuilt by a
 * background thread that polls once per second. start must run first: it creates the trade and
 * instrument models, subscribes to order updates and launches the loop. Order updates and ReLoad
 * only set a change flag. When the loop sees the flag, it clears the map, regroups every matching
 * order through hndETFOrder and raises OnMtLayerOrdersUpdated. Readers get lists through
 * GetMtLayerOrders, filtered by ETF and server id.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// ETF 套利 ， 我的订单
    /// </summary>
    public class ETFMyLayerOrderCollection : IDisposable
    {

        #region 声明事件
        /// <summary>
        /// Raised by the polling thread after each rebuild, and invoked on that thread.
        /// </summary>
        public event EventHandler OnMtLayerOrdersUpdated;
        #endregion
        #region 成员变量
        /// <summary>
        /// Keyed by order key; each value folds together all orders that share that key.
        /// </summary>
        ConcurrentDictionary<string, ETFMtLayerOrderData> ml_data = new ConcurrentDictionary<string, ETFMtLayerOrderData>();
        Thread hndOrders = null;
        /// <summary>
        /// Set by the order-update handler or by ReLoad, and cleared by the polling thread before
        /// each rebuild.
        /// </summary>
        bool isOrderChanged = false;
        /// <summary>
        /// Guards start so that the models and the thread are created only once.
        /// </summary>
        bool shouldStart = true;
        #endregion



        #region 成员方法
        /// <summary>
        /// Subscribing the empty handler keeps the event non-null, so run can raise it without a
        /// null check.
        /// </summary>
        private ETFMyLayerOrderCollection()
        {
            //仅仅保证只有一个线程监控订单变化。
            this.OnMtLayerOrdersUpdated += ETFMyLayerOrderCollection_OnMtLayerOrdersUpdated;
        }

        private void ETFMyLayerOrderCollection_OnMtLayerOrdersUpdated(object sender, EventArgs e)
        {

        }

        TradeUpdateModel mdl_trade = null;
        MvpInstrumentModel mdl_inst = null;
        /// <summary>
        /// Only flags a rebuild; the polling thread does the work. In Apex login mode, an SInfo
        /// that parses as an ETF Apex order id counts. In either mode, an SInfo starting with
        /// "etfarb" counts.
        /// </summary>
        private void Mdl_trade_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (Global.LoginApexSys)
            {
                if (!string.IsNullOrEmpty(ETFBasketApexPresenter.IsETFAPEXOrder(data.SInfo)))
                {
                    isOrderChanged = true;
                }
            }
            if (data.SInfo != null && data.SInfo.StartsWith("etfarb"))
            {
                isOrderChanged = true;
            }
        }

        /// <summary>
        /// Dispose dereferences mdl_trade and hndOrders, so it expects this method to have run
        /// first.
        /// </summary>
        public void start()
        {
            if (shouldStart)
            {
                mdl_trade = new TradeUpdateModel();
                mdl_inst = new MvpInstrumentModel();
                mdl_trade.evtToraOrderUpdated += Mdl_trade_evtToraOrderUpdated;
                hndOrders = new Thread(run);
                hndOrders.IsBackground = true;
                hndOrders.Start();
                shouldStart = false;
            }
        }
        private void run()
        {
            while (true)
            {
                // While the map is empty and orders exist, a rebuild is flagged on every pass.
                // This fills the map after start or Clear without waiting for an update event.
                if (this.ml_data.Count == 0)
                {
                    var orders = mdl_trade.GetToraOrders(true).ToArray();
                    if (orders.Length > 0)
                    {
                        isOrderChanged = true;
                    }
                }
                if (isOrderChanged)
                {
                    // Reset before the rebuild reads the orders, so a change flagged meanwhile
                    // brings another rebuild on the next pass.
                    isOrderChanged = false;
                    // The map is emptied and rebuilt from the full order list, so no summary
                    // carries over between passes.
                    ml_data.Clear();
                    var odrs = mdl_trade.GetToraOrders(true).ToArray();
                    var ocnt = odrs.Length;
                    for (int i = 0; i < ocnt; ++i)
                    {
                        var r = odrs[i];
                        if (Global.LoginApexSys)
                        {
                            if (r.SInfo != null)
                            {
                                string etfKey = "";
                                etfKey = ETFBasketApexPresenter.IsETFAPEXOrder(r.SInfo);
                                if (!string.IsNullOrEmpty(etfKey))
                                {
                                    // In Apex mode the key is built from the order id: characters
                                    // 8 to 13 give the time, and the direction text gives the
                                    // side. For example, etfKey "510300", exchange "SH", time
                                    // "093015" and a buy give "etfarb#510300.SH#093015#b". Orders
                                    // with any other direction are skipped.
                                    string orderTime = r.SInfo.Substring(8, 6);
                                    if (r.DirectionStr.Equals("买入") || r.DirectionStr.Equals("卖出"))
                                    {
                                        //可能是部分补单
                                        string dj = r.DirectionStr.Equals("买入") ? "b" : "s";
                                        string detailKey = "etfarb#" + etfKey + "." + r.ExchangeIDStr + "#" + orderTime + "#" + dj;
                                        hndETFOrder(r, detailKey);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Outside Apex mode, the SInfo string itself serves as the key.
                            if (r.SInfo != null && r.SInfo.StartsWith("etfarb"))
                            {
                                hndETFOrder(r);
                            }
                        }
                    }

                    this.OnMtLayerOrdersUpdated(this, EventArgs.Empty);
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// keyV, when given, replaces SInfo as the key. A key that hndETFKey cannot split into four
        /// '#' parts, or whose second part is empty, yields an empty code, and that order is
        /// dropped.
        /// </summary>
        private void hndETFOrder(AppToraOrderData data, string keyV = "")
        {
            string key = data.SInfo;
            if (!string.IsNullOrEmpty(keyV))
            {
                key = keyV;
            }
            var i = this.hndETFKey(key);
            if (i.Item1 != "")
            {
                ETFMtLayerOrderData e = null;
                // Header fields come only from the first order seen for a key; later orders with
                // the same key are folded in through Merge.
                if (!ml_data.TryGetValue(key, out e))
                {
                    e = new ETFMtLayerOrderData();
                    e.NodeID = data.ServerId;
                    e.ShareholderID = data.ShareholderID;
                    e.OrderKey = key;
                    e.ETFCodeID = i.Item1;
                    e.ETFName = i.Item2;
                    e.OrderTime = i.Item3;
                    e.ActionTx = i.Item4;
                }
                e.Merge(data);
                ml_data[key] = e;
            }
        }

        /// <summary>
        /// Splits a key such as "etfarb#510300.SH#093015#b" into code, name, formatted time and
        /// side label. When no instrument matches, the raw code also serves as the name. Sides a, b
        /// and s map to the 补单, 买入 and 卖出 labels; any other side leaves the label empty. A key
        /// without four parts returns four empty strings.
        /// </summary>
        private Tuple<string, string, string, string> hndETFKey(string key)
        {
            string etfCode = "";
            string etfName = "";
            string orderTime = "";
            string actionTx = "";
            var marr = key.Split(new char[] { '#' });
            if (marr.Length == 4)
            {
                etfCode = marr[1];

                var x = mdl_inst.GetEtfInstruments().Find(it => (it.ETFSecurityID + "." + it.ExchangeStr) == etfCode || it.ETFSecurityID == etfCode);
                if (Global.LoginApexSys)
                {
                    // In Apex mode, this lookup on the part before '.' replaces the first result,
                    // even when the first lookup found a match.
                    x = mdl_inst.GetEtfInstruments().Find(it => it.ETFSecurityID == etfCode.Split(new char[] { '.' })[0]);
                }
                if (x != null)
                {
                    etfCode = x.ETFSecurityID;
                    etfName = x.ETFSecurityName;
                }
                else
                {
                    etfName = etfCode;
                }
                orderTime = marr[2];
                if (orderTime.Length == 6)
                {
                    // Insert(2) turns "093015" into "09:3015", then Insert(5), at the shifted
                    // index, gives "09:30:15".
                    orderTime = orderTime.Insert(2, ":").Insert(5, ":");
                }
                if (marr[3] == "a")
                {
                    actionTx = "补单";
                }
                else if (marr[3] == "b")
                {
                    actionTx = "买入";
                }
                else if (marr[3] == "s")
                {
                    actionTx = "卖出";
                }
            }
            return Tuple.Create(etfCode, etfName, orderTime, actionTx);
        }

        /// <summary>
        /// Only empties the map. If orders exist, the next polling pass sees the empty map and
        /// rebuilds it.
        /// </summary>
        public void Clear()
        {
            ml_data.Clear();
        }

        /// <summary>
        /// Flags a rebuild, which the polling thread performs on its next pass, within about a
        /// second.
        /// </summary>
        public void ReLoad()
        {
            isOrderChanged = true;
        }

        /// <summary>
        /// Shared instance; the constructor is private, so this is the only one created.
        /// </summary>
        readonly public static ETFMyLayerOrderCollection Dft = new ETFMyLayerOrderCollection();

        /// <summary>
        /// With no instrument, returns every summary, or only those whose NodeID equals serverId.
        /// With an instrument, keeps keys containing "code.exchange", filtered by server when
        /// serverId is set. In Apex mode, keys containing just the code also match, without the
        /// server filter.
        /// </summary>
        public List<ETFMtLayerOrderData> GetMtLayerOrders(AppEtfInstrumentData inst = null, string serverId = null)
        {
            if (inst == null)
            {
                if (!string.IsNullOrWhiteSpace(serverId))
                {
                    return ml_data.Values.Where(m => m.NodeID == serverId).ToList(); //常见线程安全问题
                }
                return ml_data.Values.ToList(); //常见线程安全问题
            }
            List<ETFMtLayerOrderData> rst = new List<ETFMtLayerOrderData>();
            foreach (var m in ml_data)
            {
                if (m.Key.Contains(inst.ETFSecurityID + "." + inst.ExchangeStr))
                {
                    if (!string.IsNullOrWhiteSpace(serverId))
                    {
                        if (m.Value.NodeID == serverId)
                        {
                            rst.Add(m.Value);
                        }
                    }
                    else
                    {
                        rst.Add(m.Value);
                    }
                }
                else
                {
                    if (Global.LoginApexSys)
                    {
                        if (m.Key.Contains(inst.ETFSecurityID))
                        {
                            rst.Add(m.Value);
                        }
                    }
                }
            }
            return rst;
        }

        /// <summary>
        /// Unsubscribes from and disposes the trade model, then aborts the polling thread.
        /// </summary>
        public void Dispose()
        {
            mdl_trade.evtToraOrderUpdated -= Mdl_trade_evtToraOrderUpdated;
            mdl_trade.Dispose();
            hndOrders.Abort();
        }
        #endregion
    }
}

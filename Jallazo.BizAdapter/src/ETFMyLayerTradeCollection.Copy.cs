/*
 * Keeps a single background polling loop that watches trade orders once per second and raises
 * OnMtLayerTradesUpdated whenever the order set is marked as changed. Changes are marked by the
 * order-update callback, by ReLoad, or by the loop itself when its cache is empty and orders
 * exist. start must run before the loop or hndETFKey is used, because it creates the trade and
 * instrument models they read. Callers reach the only instance through Dft, since the constructor
 * is private.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.MetaData.App;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// ETF 套利 ， 我的交割单
    /// </summary>
    public class ETFMyLayerTradeCollection : IDisposable
    {

        #region 声明事件
        /// <summary>
        /// Raised from the polling thread, so subscribers run off the UI thread.
        /// </summary>
        public event EventHandler OnMtLayerTradesUpdated;
        #endregion
        #region 成员变量
        ConcurrentDictionary<string, ETFMtLayerTradeData> ml_data = new ConcurrentDictionary<string, ETFMtLayerTradeData>();
        Thread hndOrders = null;
        /// <summary>
        /// Set from other threads and read by the polling loop; the loop clears it only after a
        /// full refresh pass.
        /// </summary>
        bool isTradeChanged = false;
        /// <summary>
        /// Guards start so that only the first call creates the models and the polling thread.
        /// </summary>
        bool shouldStart = true;
        #endregion



        #region 成员方法
        /// <summary>
        /// The empty handler attached here keeps the event non-null, so raising it in run cannot
        /// throw NullReferenceException when nobody else has subscribed.
        /// </summary>
        private ETFMyLayerTradeCollection()
        {
            //仅仅保证只有一个线程监控订单变化。
            this.OnMtLayerTradesUpdated += ETFMyLayerTradeCollection_OnMtLayerTradesUpdated;
        }

        private void ETFMyLayerTradeCollection_OnMtLayerTradesUpdated(object sender, EventArgs e)
        {

        }

        TradeUpdateModel mdl_trade = null;
        MvpInstrumentModel mdl_inst = null;
        /// <summary>
        /// Only flags a change; the actual reload happens on the next pass of the polling loop.
        /// </summary>
        public void Mdl_trade_evtTradeOrderUpdated(AppCommonFillData data)
        {
            isTradeChanged = true;
        }
        public void start()
        {
            if (shouldStart)
            {
                mdl_trade = new TradeUpdateModel();
                mdl_inst = new MvpInstrumentModel();
                hndOrders = new Thread(run);
                // A background thread does not keep the process alive when the application exits.
                hndOrders.IsBackground = true;
                hndOrders.Start();
                shouldStart = false;
            }
        }
        /// <summary>
        /// Runs forever on the thread created by start, polling once per second; it stops only when
        /// Dispose aborts the thread.
        /// </summary>
        private void run()
        {
            while (true)
            {
                // While the cache is empty, any existing order counts as a change, so the first
                // pass after start loads data without waiting for an update callback.
                if (this.ml_data.Count == 0)
                {
                    var orders = mdl_trade.GetToraOrders(true).ToArray();
                    if (orders.Length > 0)
                    {
                        isTradeChanged = true;
                    }
                }
                if (isTradeChanged)
                {
                    // The cache is cleared before the rescan, so each refresh starts from nothing
                    // rather than merging with the previous pass.
                    ml_data.Clear();
                    var odrs = mdl_trade.GetToraOrders(true).ToArray();
                    var ocnt = odrs.Length;
                    for (int i = 0; i < ocnt; ++i)
                    {
                        var r = odrs[i];
                        if (r.SInfo != null && r.SInfo.StartsWith("etfarb"))
                        {
                        }
                    }

                    // Raised after every refresh pass, even when no order's SInfo starts with
                    // "etfarb".
                    this.OnMtLayerTradesUpdated(this, EventArgs.Empty);
                    isTradeChanged = false;
                }
                Thread.Sleep(1000);
            }
        }

        private void hndETFOrder(AppCommonFillData data)
        {
        }

        /// <summary>
        /// Turns a '#'-separated key of exactly four parts into ETF code, ETF name, time text and
        /// action text; any other part count returns four empty strings. Example: a time part
        /// "093015" becomes "09:30:15", and action "a", "b" or "s" maps to 补单, 买入 or 卖出, while any
        /// other letter leaves the action empty. It needs mdl_inst, so start must have run first.
        /// </summary>
        private Tuple<string, string, string, string> hndETFKey(string key)
        {
            string etfCode = "";
            string etfName = "";
            string tradeTime = "";
            string actionTx = "";
            var marr = key.Split(new char[] { '#' });
            if (marr.Length == 4)
            {
                etfCode = marr[1];
                // The code part matches an ETF written either as "ID.Exchange" or as the bare ID;
                // on a match the bare ID replaces it, otherwise the code also serves as the name.
                var x = mdl_inst.GetEtfInstruments().Find(it => (it.ETFSecurityID + "." + it.ExchangeStr) == etfCode || it.ETFSecurityID == etfCode);
                if (x != null)
                {
                    etfCode = x.ETFSecurityID;
                    etfName = x.ETFSecurityName;
                }
                else
                {
                    etfName = etfCode;
                }
                tradeTime = marr[2];
                if (tradeTime.Length == 6)
                {
                    // The second Insert sees the string already lengthened by the first: "093015"
                    // becomes "09:3015" and then "09:30:15".
                    tradeTime = tradeTime.Insert(2, ":").Insert(5, ":");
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
            return Tuple.Create(etfCode, etfName, tradeTime, actionTx);
        }

        public void Clear()
        {
            ml_data.Clear();
        }

        /// <summary>
        /// Does no work itself; it makes the next polling pass reload everything.
        /// </summary>
        public void ReLoad()
        {
            isTradeChanged = true;
        }

        /// <summary>
        /// The only instance; start still has to be called on it before polling begins.
        /// </summary>
        readonly public static ETFMyLayerTradeCollection Dft = new ETFMyLayerTradeCollection();

        public List<ETFMtLayerOrderData> GetMtLayerOrders(AppEtfInstrumentData inst = null)
        {
            return null;
        }

        public void Dispose()
        {
            mdl_trade?.Dispose();
            // Aborting the thread is the only way the infinite loop in run ends.
            hndOrders?.Abort();
        }
        #endregion
    }
}

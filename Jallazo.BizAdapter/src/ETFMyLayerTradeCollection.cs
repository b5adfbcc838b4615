/*
 * Provides a trade collection that follows the order collection's polling design. A singleton's
 * start creates the trade and instrument models and a background thread that checks a change flag
 * once per second. Nothing is subscribed to a model event. The flag is set by ReLoad, by
 * Mdl_trade_evtTradeOrderUpdated when called, or by the loop itself when the map is empty and
 * orders exist. Each rebuild clears the map and raises OnMtLayerTradesUpdated.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 成交数据集合类
    /// </summary>
    public class ETFMyLayerTradeCollection : IDisposable
    {
        /// <summary>
        /// 本地订单更新
        /// </summary>
        public event EventHandler OnMtLayerTradesUpdated;

        /// <summary>
        /// Keyed by order key; cleared at the start of every rebuild.
        /// </summary>
        private ConcurrentDictionary<string, ETFMtLayerTradeData> ml_data =
    new ConcurrentDictionary<string, ETFMtLayerTradeData>();

        /// <summary>
        /// 订单线程
        /// </summary>
        private System.Threading.Thread hndOrders = null;

        /// <summary>
        /// 订单更新标志
        /// </summary>
        private bool isTradeChanged = false;

        /// <summary>
        /// Guards start so that the models and the thread are created only once.
        /// </summary>
        private bool shouldStart = true;

        /// <summary>
        /// 交易数据
        /// </summary>
        private TradeUpdateModel mdl_trade = null;

        /// <summary>
        /// 合约数据
        /// </summary>
        private MvpInstrumentModel mdl_inst = null;

        /// <summary>
        /// Subscribing the empty handler keeps the event non-null, so run can raise it without a
        /// null check.
        /// </summary>
        private ETFMyLayerTradeCollection()
        {
            OnMtLayerTradesUpdated += ETFMyLayerTradeCollection_OnMtLayerTradesUpdated;
        }

        private void ETFMyLayerTradeCollection_OnMtLayerTradesUpdated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only flags a rebuild; the work happens on the polling thread.
        /// </summary>
        public void Mdl_trade_evtTradeOrderUpdated(AppCommonFillData data)
        {
            isTradeChanged = true;
        }

        /// <summary>
        /// Creates the models and the polling thread once. Unlike the order collection, it
        /// subscribes to no trade-model event.
        /// </summary>
        public void start()
        {
            if (shouldStart)
            {
                mdl_trade = new TradeUpdateModel();
                mdl_inst = new MvpInstrumentModel();

                hndOrders = new System.Threading.Thread(run);
                hndOrders.IsBackground = true;
                hndOrders.Start();

                shouldStart = false;
            }
        }

        private void run()
        {
            while (true)
            {
                // While the map is empty and the trade model reports orders, a rebuild is flagged
                // on that pass.
                if (ml_data.Count == 0)
                {
                    var orders = mdl_trade.GetToraOrders().ToArray();
                    if (orders.Length != 0)
                    {
                        isTradeChanged = true;
                    }

                }

                if (isTradeChanged)
                {
                    // The map is cleared before the order list is re-read, so entries never
                    // survive from one rebuild to the next.
                    ml_data.Clear();
                    var orders = mdl_trade.GetToraOrders().ToArray();
                    for (int i = 0, iend = orders.Length; i < iend; i++)
                    {
                        AppToraOrderData item = orders[i];
                        if (item.SInfo != null && item.SInfo.StartsWith("etfarb"))
                        {
                        }
                    }
                    // Raised on the polling thread after every rebuild.
                    OnMtLayerTradesUpdated(this, EventArgs.Empty);
                }

                Thread.Sleep(1000);
            }
        }

        private void hndETFOrder(AppCommonFillData data)
        {
        }

        /// <summary>
        /// Uses the same key parsing as the order collection, but resolves the code by
        /// "code.exchange" or by plain code in every mode, with no Apex-specific lookup. For
        /// example, time part "143000" becomes "14:30:00", side "s" gives 卖出, and an unmatched code
        /// doubles as the name.
        /// </summary>
        private Tuple<string, string, string, string> hndETFKey(string key)
        {
            string code = "";
            string name = "";
            string time = "";
            string ac = "";

            string[] akeys = key.Split('#');
            if (akeys.Length == 4)
            {
                code = akeys[1];
                var inst = mdl_inst.GetEtfInstruments().Find(x => (x.ETFSecurityID + "." + x.ExchangeStr) == code || x.ETFSecurityID == code);
                if (inst != null)
                {
                    code = inst.ETFSecurityID;
                    name = inst.ETFSecurityName;
                }
                else
                {
                    name = code;
                }

                time = akeys[2];
                if (time.Length == 6)
                {
                    time = time.Insert(2, ":").Insert(5, ":");
                }

                if (akeys[3] == "a")
                {
                    ac = "补单";
                }
                else if (akeys[3] == "b")
                {
                    ac = "买入";
                }
                else if (akeys[3] == "s")
                {
                    ac = "卖出";
                }
            }

            return Tuple.Create(code, name, time, ac);
        }

        /// <summary>
        /// Empties the map. If orders exist, the next pass flags a rebuild.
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
            isTradeChanged = true;
        }

        public List<ETFMtLayerOrderData> GetMtLayerOrders(AppEtfInstrumentData inst = null)
        {
            return null;
        }

        /// <summary>
        /// Shared instance; the private constructor makes it the only one created.
        /// </summary>
        public static readonly ETFMyLayerTradeCollection Dft = new ETFMyLayerTradeCollection();

        /// <summary>
        /// Stops the polling thread by aborting it.
        /// </summary>
        public void Dispose()
        {
            // hndOrders is null if start was never called.
            if (hndOrders != null)
                hndOrders.Abort();
        }
    }
}

/*
 * Tracks orders sent by an ETF basket system. A static registry maps ETF names to distinct order
 * IDs, and static helpers read a six-character ETF id out of 16-character order info strings that
 * start with "9". The singleton ETFMyLayerOrderCollection.Dft, once start() has run, listens for
 * trade updates that only set a flag. A background thread checks once a second and, when flagged,
 * rebuilds its order records from every current trade order. Each record is grouped under a
 * '#'-separated key whose four parts hndETFKey turns into ETF code, name, time and action label.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Utilities;
using Jallazo.WorkingFlow4;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;

namespace Jallazo.BizAdapter
{
    public class ETFBasketApexPresenter
    {

        /// <summary>
        /// Registry of order IDs per ETF name, filled only through AppendOrder; each list holds an
        /// ID at most once.
        /// </summary>
        public static Dictionary<string, List<string>> ETFOrderList = new Dictionary<string, List<string>>();

        /// <summary>
        /// Creates the ETF's list on first use; adding an ID that is already present does nothing.
        /// </summary>
        public static void AppendOrder(string etfName, string orderId)
        {
            if (!ETFOrderList.ContainsKey(etfName))
            {
                ETFOrderList.Add(etfName, new List<string>());
            }

            if (!ETFOrderList[etfName].Contains(orderId))
            {
                ETFOrderList[etfName].Add(orderId);
            }
        }

        /// <summary>
        /// Copies the key set first and re-checks each key before reading its list; returns the
        /// first ETF name whose list holds the ID, or an empty string when none does.
        /// </summary>
        public static string HasETFAPEXOrder(string orderId)
        {
            var etfNames = ETFOrderList.Keys.ToList();
            foreach (var etfName in etfNames)
            {
                if (ETFOrderList.ContainsKey(etfName) && ETFOrderList[etfName].Contains(orderId))
                {
                    return etfName;
                }
            }
            return "";
        }

        /// <summary>
        /// 验证是否是一篮子系统发出的订单,并返回etfID
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public static string IsETFAPEXOrder(string orderId)
        {
            // Example: "9123456812345678" has 16 characters and starts with '9', so "123456"
            // (indexes 1 to 6) is returned; any other length, first character, or a null or empty
            // value gives an empty string.
            if (!string.IsNullOrEmpty(orderId) && orderId.Length == 16 && orderId.StartsWith("9"))
            {
                return orderId.Substring(1, 6);
            }
            return "";
        }

        /// <summary>
        /// 验证是否是自动前端的一篮子系统发出的订单,并返回etfID
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public static string IsETFAPEXOrderAuto(string orderId)
        {
            // Same test plus index 7 must be '8'; "9123456812345678" passes and returns "123456",
            // while "9123456712345678" gives an empty string.
            if (!string.IsNullOrEmpty(orderId) && orderId.Length == 16 && orderId.StartsWith("9") && orderId.Substring(7, 1) == "8")
            {
                return orderId.Substring(1, 6);
            }
            return "";
        }

        /// <summary>
        /// 验证订单是否属于指定一篮子
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="etfId"></param>
        /// <returns></returns>
        public static bool GetETFAPEXOrderKey(string orderId, string etfId)
        {
            // Matching uses substring containment, so a key only has to contain etfId, not equal
            // it.
            foreach (var key in ETFOrderList.Keys)
            {
                if (ETFOrderList[key].Contains(orderId))
                {
                    if (key.Contains(etfId))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 返回属于指定一篮子的所有订单
        /// </summary>
        /// <param name="etfID"></param>
        /// <returns></returns>
        public static List<string> GetETFAPEXOrderIdList(string etfID)
        {
            // Returns the stored list itself, so changes made by the caller change the registry;
            // an unknown id gets a new empty list that is not stored.
            if (ETFOrderList.ContainsKey(etfID))
            {
                return ETFOrderList[etfID];
            }
            return new List<string>();
        }
    }

    /// <summary>
    /// 订单数据集合类
    /// </summary>
    public class ETFMyLayerOrderCollection : IDisposable
    {
        /// <summary>
        /// 本地订单更新(对ETF无用)
        /// </summary>
        public event EventHandler OnMtLayerOrdersUpdated;

        /// <summary>
        /// Order records keyed by the built order key; run clears and refills it on each rebuild.
        /// </summary>
        private ConcurrentDictionary<string, ETFMtLayerOrderData> ml_data =
    new ConcurrentDictionary<string, ETFMtLayerOrderData>();

        /// <summary>
        /// 订单线程
        /// </summary>
        private System.Threading.Thread hndOrders = null;

        /// <summary>
        /// 订单更新标志
        /// </summary>
        private bool isOrderChanged = false;

        /// <summary>
        /// Cleared by start so that the models and the thread are set up only once.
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
        /// Only the static Dft instance is created; the empty handler keeps OnMtLayerOrdersUpdated
        /// non-null when run raises it.
        /// </summary>
        private ETFMyLayerOrderCollection()
        {
            OnMtLayerOrdersUpdated += ETFMyLayerOrderCollection_OnMtLayerOrdersUpdated;
        }
        /// <summary>
        /// 一篮子系统订单更新(无用)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ETFMyLayerOrderCollection_OnMtLayerOrdersUpdated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 每次更新订单
        /// </summary>
        /// <param name="data"></param>
        private void Mdl_trade_evtToraOrderUpdated(AppToraOrderData data)
        {
            // 分辨订单是否由一篮子系统发出
            if (Global.LoginApexSys)
            {
                // Updates only set the flag; the rebuild itself happens on the background thread's
                // next pass.
                if (!string.IsNullOrEmpty(ETFBasketApexPresenter.IsETFAPEXOrder(data.SInfo)))
                {
                    isOrderChanged = true;
                }
            }

            // Checked in both login modes, so an "etfarb" order also flags a rebuild when Apex
            // login is on.
            if (data.SInfo != null && data.SInfo.StartsWith("etfarb"))
            {
                isOrderChanged = true;
            }
        }

        public void start()
        {
            if (shouldStart)
            {
                // The models exist only after start, and run, hndETFKey and Dispose all use them.
                mdl_trade = new TradeUpdateModel();
                mdl_inst = new MvpInstrumentModel();
                mdl_trade.evtToraOrderUpdated += Mdl_trade_evtToraOrderUpdated;

                hndOrders = new System.Threading.Thread(run);
                // A background thread does not keep the process alive on exit.
                hndOrders.IsBackground = true;
                hndOrders.Start();

                shouldStart = false;
            }
        }

        /// <summary>
        /// 构建ETF订单的Key,
        /// 将服务器发送的订单
        /// 构建成以etfarb#{ETF代码}#{订单时间}#{订单方向}为key的字段
        /// </summary>
        private void run()
        {
            while (true)
            {
                // An empty collection with existing orders forces a rebuild, which covers orders
                // that were there before subscribing or after Clear.
                if (ml_data.Count == 0)
                {
                    var orders = mdl_trade.GetToraOrders().ToArray();
                    if (orders.Length != 0)
                    {
                        isOrderChanged = true;
                    }

                }

                if (isOrderChanged)
                {
                    // Reset before the rebuild reads the orders, so a change flagged meanwhile
                    // brings another rebuild on the next pass.
                    isOrderChanged = false;
                    // The rebuild starts from empty, so records for orders that no longer qualify
                    // drop out.
                    ml_data.Clear();
                    var orders = mdl_trade.GetToraOrders().ToArray();
                    for (int i = 0, iend = orders.Length; i < iend; i++)
                    {
                        AppToraOrderData item = orders[i];

                        if (Global.LoginApexSys)
                        {
                            if (item.SInfo != null)
                            {
                                string etfID = "";
                                etfID = ETFBasketApexPresenter.IsETFAPEXOrder(item.SInfo);
                                if (!string.IsNullOrEmpty(etfID))
                                {
                                    // 写入Key
                                    string key = item.SInfo.Substring(8, 6);

                                    // In Apex mode, orders whose direction text is neither buy nor
                                    // sell get no record.
                                    if (item.DirectionStr.Equals("买入") || item.DirectionStr.Equals("卖出"))
                                    {
                                        string dir = item.DirectionStr.Equals("买入") ? "b" : "s";
                                        // 组合成一篮子系统的订单号 etfarb#代码.市场#编号#方向
                                        string key2 = "etfarb#" + etfID + "." + item.ExchangeIDStr + "#" + key + "#" + dir;
                                        hndETFOrder(item, key2);
                                    }

                                }
                            }
                        }
                        else
                        {
                            if (item.SInfo != null && item.SInfo.StartsWith("etfarb"))
                            {
                                // Outside Apex mode, SInfo itself serves as the four-part key.
                                hndETFOrder(item);
                            }
                        }
                    }
                    // Raised once per rebuild, even when no order qualified.
                    OnMtLayerOrdersUpdated(this, EventArgs.Empty);
                }

                // Sets the one-second polling interval, so a flag set by ReLoad or an update takes
                // effect within about a second.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 每次产生新订单时,
        /// 将新订单数据赋给ETFMtLayerOrderData类对象,
        /// 存放在ml_data
        /// 中,以etfarb#{ETF代码}#{订单时间}#{订单方向}为key
        /// </summary>
        /// <param name="data"></param>
        /// <param name="keyV"></param>
        private void hndETFOrder(AppToraOrderData data, string keyV = "")
        {
            var dKey = data.SInfo;
            // A built key from Apex mode replaces SInfo as the grouping key.
            if (!string.IsNullOrEmpty(keyV))
            {
                dKey = keyV;
            }
            var keyInfo = hndETFKey(dKey);

            // Keys that do not split into exactly four parts give an empty code and are dropped.
            if (keyInfo.Item1 != "")
            {
                ETFMtLayerOrderData et_order;
                // The first order under a key creates the record with fields taken from the key;
                // later orders with the same key merge into that record, so one record can cover
                // several orders.
                if (!ml_data.TryGetValue(dKey, out et_order))
                {
                    et_order = new ETFMtLayerOrderData();
                    et_order.NodeID = data.ServerId;
                    et_order.ShareholderID = data.ShareholderID;
                    et_order.OrderKey = dKey;
                    et_order.ETFCodeID = keyInfo.Item1;
                    et_order.ETFName = keyInfo.Item2;
                    et_order.OrderTime = keyInfo.Item3;
                    et_order.ActionTx = keyInfo.Item4;
                }

                et_order.Merge(data);

                ml_data[dKey] = et_order;
            }
        }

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
                // Matches either "code.exchange" or the bare code; in Apex mode this is replaced
                // by a match on the part before the first '.' only.
                var inst = mdl_inst.GetEtfInstruments().Find(x => (x.ETFSecurityID + "." + x.ExchangeStr) == code || x.ETFSecurityID == code);

                if (Global.LoginApexSys)
                {
                    inst = mdl_inst.GetEtfInstruments().Find(x => (x.ETFSecurityID) == code.Split('.')[0]);
                }

                if (inst != null)
                {
                    code = inst.ETFSecurityID;
                    name = inst.ETFSecurityName;
                }
                else
                {
                    // With no matching ETF instrument, the name falls back to the code as written
                    // in the key.
                    name = code;
                }

                time = akeys[2];
                if (time.Length == 6)
                {
                    // "123456" becomes "12:34:56"; other lengths are kept as they are.
                    time = time.Insert(2, ":").Insert(5, ":");
                }

                // Only "a", "b" and "s" map to labels; any other letter leaves the action empty.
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

        public void Clear()
        {
            ml_data.Clear();
        }

        /// <summary>
        /// Only sets the flag; the background thread does the rebuild on its next pass.
        /// </summary>
        public void ReLoad()
        {
            isOrderChanged = true;
        }

        /// <summary>
        /// 返回ETFMtLayerOrderData类数据的List列表
        /// 未指定ETF时返回全部订单,
        /// 指定ETF时返回key中含该ETF代码的订单。
        /// </summary>
        /// <param name="inst"></param>
        /// <returns></returns>
        public List<ETFMtLayerOrderData> GetMtLayerOrders(AppEtfInstrumentData inst = null)
        {
            if (inst == null)
            {
                // Without an instrument, every record is returned.
                return ml_data.Values.ToList();
            }
            else
            {
                List<ETFMtLayerOrderData> ret = new List<ETFMtLayerOrderData>();
                foreach (var item in ml_data)
                {
                    // A record matches when its key contains "code.exchange"; in Apex mode a key
                    // holding the bare code is also accepted, as a substring.
                    if (item.Key.Contains(inst.ETFSecurityID + "." + inst.ExchangeStr))
                    {
                        ret.Add(item.Value);
                    }
                    else
                    {
                        if (Global.LoginApexSys)
                        {
                            if (item.Key.Contains(inst.ETFSecurityID))
                            {
                                ret.Add(item.Value);
                            }

                        }
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// 保存ETFMyLayerOrderCollection对象
        /// </summary>
        public static readonly ETFMyLayerOrderCollection Dft = new ETFMyLayerOrderCollection();

        public void Dispose()
        {
            // Unsubscribes, disposes the trade model and stops the order thread; all three were
            // set up in start.
            mdl_trade.evtToraOrderUpdated -= Mdl_trade_evtToraOrderUpdated;
            mdl_trade.Dispose();
            hndOrders.Abort();
        }
    }
}

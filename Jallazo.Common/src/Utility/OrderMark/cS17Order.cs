/*
 * Tracks fills on margin accounts and passes them to the chart views subscribed to them.
 * Credit_OnRtnOrder maps an exchange order id to the order id parsed from the order's tag and
 * releases any fills waiting under that exchange id. Credit_OnRtnTrade either parks a fill in
 * m_LeftTrade or hands it to PushTrade. PushTrade stores the fill per symbol and order id, then
 * calls the callbacks registered for that pair in m_triggerMap. Subscribe and UnSubscribe edit
 * m_triggerMap, Logout drops the stored fills of one system and node, and Get_Trade copies out the
 * fills for one key. Only m_tradedata is accessed under a lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility.Network;

namespace Jallazo.Common.Utility.OrderMark
{
    /// <summary>
    /// Same flow as cS15Order, for margin (credit) accounts and their fill data type.
    /// </summary>
    public class cS17Order
    {
        private S05OrderTrigger m_triggerMap = new S05OrderTrigger();

        /// <summary>
        /// The lock is static, so every cS17Order instance takes the same lock when it touches its
        /// own fill store.
        /// </summary>
        private static readonly object m_tradelock = new object();
        /// <summary>
        /// Holds one bucket per symbol and order id pair. Buckets are never removed here; Logout
        /// only empties them.
        /// </summary>
        Dictionary<stS05TradeKey, MarkData_Trade> m_tradedata = new Dictionary<stS05TradeKey, MarkData_Trade>();

        /// <summary>
        /// Maps an exchange order id to the tag's order id. Only Credit_OnRtnOrder adds entries,
        /// and none are ever removed.
        /// </summary>
        Dictionary<string, string> m_OrderIDMap = new Dictionary<string, string>();
        /// <summary>
        /// Holds fills whose exchange order id has no mapping yet. Credit_OnRtnOrder releases them
        /// when the matching order arrives.
        /// </summary>
        List<AppCreditTradeData> m_LeftTrade = new List<AppCreditTradeData>();
        /// <summary>
        /// The tag in front of each console line depends on the mark type. Any type not listed
        /// falls back to the default tag.
        /// </summary>
        private void LOG(String str, eMarkType type = eMarkType.eDefault)
        {
            String otype = "";
            switch (type)
            {
                case eMarkType.eDefault:
                    otype = "{S17标识}";
                    break;
                case eMarkType.eOrder:
                    otype = "{S17下单标识}";
                    break;
                case eMarkType.eTrade:
                    otype = "{S17成交标识}";
                    break;
                default:
                    otype = "{S17标识}";
                    break;
            }
            Console.WriteLine(otype + str);
        }

        public cS17Order()
        {

        }

        

        public void Subscribe(Int32 id, String syscode, String orderid, Triggerfun_TradeMark_NoSys tradefun)
        {
            // A null callback returns before anything is registered or logged. Unlike UnSubscribe,
            // this method does not check syscode or orderid for empty values.
            if (tradefun == null) return;

            stS05BigTradeKey key;
            key.sSyscode = syscode;
            key.sOrderID = orderid;
            key.id = id;
            m_triggerMap.Add(key, tradefun);
            LOG(String.Format("订阅{0};id:{1};orderid:{2}", syscode, id, orderid), eMarkType.eDefault);
        }

        public void UnSubscribe(Int32 id, String syscode, String orderid)
        {
            // A null or empty symbol or order id returns without touching m_triggerMap and without
            // logging.
            if (String.IsNullOrEmpty(syscode) || String.IsNullOrEmpty(orderid)) return;

            stS05BigTradeKey key;
            key.sSyscode = syscode;
            key.sOrderID = orderid;
            key.id = id;

            m_triggerMap.Remove(key);
            LOG(String.Format("退订;id:{0};syscode:{1};orderid:{2}", id, syscode, orderid), eMarkType.eDefault);
        }

        public void UnSubscribe(Int32 id)
        {
            m_triggerMap.Remove(id);
            LOG("退订;id:" + id, eMarkType.eDefault);
        }

        public void Logout(stSysNode sysnode)
        {
            // ClearSys adds to delnum and never resets it, so the logged count is the total across
            // all buckets.
            int delnum = 0;
            lock (m_tradelock)
            {
                foreach (var item in m_tradedata)
                {
                    item.Value.ClearSys(sysnode, ref delnum);
                }
            }
            LOG("删除" + sysnode.sys + "-" + sysnode.node + "系统成交数据" + delnum + "条", eMarkType.eDefault);
        }

        /// <summary>
        /// The tag must split on '.' with "sk" as the first part and a non-empty third part. For
        /// example, "sk.a.7" sets orderid to "7", and "ab.a.7" returns false. On false, orderid
        /// keeps its previous value.
        /// </summary>
        private Boolean ParseOrderid(string str, ref string orderid)
        {
            if (string.IsNullOrEmpty(str)) return false;
            List<string> list = new List<string>();
            GCommon.StringToList(str, ref list, '.');
            if (list.Count < 3 || list[0] != "sk" || list[2].Length == 0)
                return false;
            orderid = list[2];
            return true;
        }

        public void Credit_OnRtnOrder(AppCreditOrderData order,string node)
        {
            // Six direction codes are accepted. An order with any other code is dropped before any
            // mapping is made.
            if (order.Direction != '0' && order.Direction != '1' && order.Direction != 'i' && order.Direction != 'j' && order.Direction != 'k' && order.Direction != 'l') return;
            // Orders already mapped and untagged orders are skipped. Only tags that parse as
            // "sk.<x>.<orderid>" register a mapping.
            if (order.SInfo.Length == 0 || m_OrderIDMap.ContainsKey(order.OrderSysID)) return;
            

            string orderid = "";
            if (!ParseOrderid(order.SInfo,ref orderid))
                return;

            m_OrderIDMap.Add(order.OrderSysID, orderid);

            // Backwards iteration keeps the indexes valid while released fills are removed.
            for (int i = m_LeftTrade.Count - 1; i >= 0; i-- )
            {
                if (order.OrderSysID == m_LeftTrade[i].OrderSysID)
                {
                    PushTrade(orderid, m_LeftTrade[i],node);
                    m_LeftTrade.RemoveAt(i);
                }
            }
        }


        /// <summary>
        /// Stores a margin fill under its symbol and order id and notifies every subscribed view
        /// outside the lock.
        /// </summary>
        public void PushTrade(String sOrderID, AppCreditTradeData trade,string node)
        {
            String sSysCode = trade.SysCode;
            TradeMarkItem item = new TradeMarkItem();

            item.sysCode = trade.SysCode;
            item.time = trade.TradeTime;
            // Margin direction codes '0', 'i' and 'l' count as direction 0 and every other code as
            // 1. This differs from the cash mapping in cS15Order.
            item.direction = (trade.Direction == '0' || trade.Direction == 'i' || trade.Direction == 'l') ? 0 : 1;
            // The margin fill type supplies Volume and Price, where the cash fill type uses
            // FillAmount and FillPrice.
            item.VolumeTraded = trade.Volume;
            item.price = trade.Price;
            item.sys = eSysType.eCredit;
            item.node = node;
            // The UID is built from the exchange id, the direction code, the trade id and the
            // system type. A fill reported again with the same values overwrites its stored copy
            // instead of adding a second one.
            item.UID = GCommon.GenerateKey_Trade(trade.ExchangeID.ToString(), trade.Direction.ToString(), trade.TradeID, eSysType.eCredit);

            bool bNew = true;
            stS05TradeKey key;
            key.sSyscode = sSysCode;
            key.sOrderID = sOrderID;
            // Only the dictionary and its buckets are guarded by the lock. The callbacks below run
            // after it is released.
            lock (m_tradelock)
            {
                if (m_tradedata.ContainsKey(key))
                {
                    m_tradedata[key].Add(item, out bNew);
                }
                else
                {
                    LOG("首次加入:" + key.sSyscode + "," + key.sOrderID, eMarkType.eDefault);
                    var data = new MarkData_Trade();
                    data.Add(item, out bNew);
                    m_tradedata.Add(key, data);
                }
            }

            var m_trigger = new List<Triggerfun_TradeMark_NoSys>();
            m_triggerMap.GetTriggers(key,ref m_trigger);
           


            // Each value is passed with a trailing comma, and the time is cut to its first five
            // characters. For example, TradeTime "09:31:05" with direction code 'i' is sent as
            // "09:31," and "0,". A TradeTime shorter than five characters makes Substring throw.
            foreach(var m_fun in m_trigger)
            {
                if (m_fun != null)
                    m_fun(sSysCode, item.time.Substring(0,5) + ",", item.direction + ",",item.price + ",", item.VolumeTraded + ",",1);
            }
            LOG(String.Format("推送显示:{0},时间:{1},价格:{2},页面数量:{3}", item.sysCode, item.time, item.price, m_trigger.Count), eMarkType.eDefault);
        }
        /// <summary>
        /// An unmapped fill waits in m_LeftTrade until Credit_OnRtnOrder sees its order.
        /// </summary>
        public void Credit_OnRtnTrade(AppCreditTradeData trade,string node)
        {
            // A fill with no mapped order is parked rather than dropped. m_OrderIDMap and
            // m_LeftTrade are read and changed here without a lock.
            if (!m_OrderIDMap.ContainsKey(trade.OrderSysID))
                m_LeftTrade.Add(trade);
            else
                PushTrade(m_OrderIDMap[trade.OrderSysID],trade,node);
        }

        /// <summary>
        /// Appends copies of the key's fills to list. An unknown symbol and order id pair leaves
        /// list unchanged.
        /// </summary>
        public void Get_Trade(string sysCode, string orderid, ref List<TradeMarkItem> list)
        {
            stS05TradeKey key;
            key.sSyscode = sysCode;
            key.sOrderID = orderid;
            lock (m_tradelock)
            {
                if (!m_tradedata.ContainsKey(key))
                    return;

                m_tradedata[key].ToList(ref list);
            }
        }
    }
}

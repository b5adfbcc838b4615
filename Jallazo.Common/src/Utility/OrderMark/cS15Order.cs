/*
 * Collects stock trade reports per security code and order id and pushes each one to the
 * subscribed callbacks. An order report whose info string parses to an order id records a mapping
 * from its system order id. A trade whose system order id is already mapped goes straight to
 * PushTrade, while earlier trades wait in a pending list and are replayed when the matching order
 * arrives. PushTrade stores the trade under a static lock, then looks up the callbacks by code and
 * order id and calls each one. Logout removes one system node's trades, and Get_Trade copies the
 * stored trades for one key.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility.Network;


namespace Jallazo.Common.Utility.OrderMark
{
    public struct stS05TradeKey
    {
        public String sSyscode;
        public String sOrderID;

        public String ToPrint()
        {
            return "stS05TradeKey:" + sSyscode + "." + sOrderID;
        }
    }

    /// <summary>
    /// Trade record for one fill. Items with equal UIDs share a single stored record in
    /// MarkData_Trade.
    /// </summary>
    public class TradeMarkItem
    {
        public String UID;
        public String sysCode;
        public String time;
        public int direction;
        public Int64 VolumeTraded;
        public Double price;
        public eSysType sys;
        public String node;

        public TradeMarkItem()
        {
            UID = "";
            sysCode = "";
            direction = 0;
            time = "";
            VolumeTraded = 0;
            price = 0;
            node = "";
        }
        public TradeMarkItem(TradeMarkItem i) { copy(i); }
        public void copy(TradeMarkItem i)
        {
            UID = i.UID;
            sysCode = i.sysCode;
            direction = i.direction;
            time = i.time;
            VolumeTraded = i.VolumeTraded;
            price = i.price;
            sys = i.sys;
            node = i.node;
        }
    };
    class MarkData_Trade
    {
        List<TradeMarkItem> m_list = new List<TradeMarkItem>();

        public int GetCount()
        {
            return m_list.Count;
        }
        /// <summary>
        /// Linear search by UID: a match is overwritten in place with bNew false; otherwise a copy
        /// is appended and bNew is true.
        /// </summary>
        public void Add(TradeMarkItem value, out bool bNew)
        {
            foreach ( var item in m_list)
            {
                if (item.UID == value.UID)
                {
                    item.copy(value);
                    bNew = false;
                    return;
                }
            }
            m_list.Add(new TradeMarkItem(value));
            bNew = true;
        }

     

        /// <summary>
        /// Appends copies, so the caller cannot change stored items through the list, and keeps
        /// whatever the list already held.
        /// </summary>
        public void ToList(ref List<TradeMarkItem> list)
        {
            for (int i = 0; i < m_list.Count; i++)
            {
                TradeMarkItem item = new TradeMarkItem(m_list[i]);
                list.Add(item);
            }
        }

        public void ClearSys(stSysNode sysnode, ref int delnum)
        {
            for (int i = m_list.Count - 1; i >= 0; i--)
            {
                if (m_list[i].sys == sysnode.sys && m_list[i].node == sysnode.node)
                {
                    delnum++;
                    m_list.Remove(m_list[i]);
                }
            }
        }
    };
    
    public class cS15Order
    {
        private S05OrderTrigger m_triggerMap = new S05OrderTrigger();

        /// <summary>
        /// Static, so all instances share this lock for their trade dictionaries.
        /// </summary>
        private static readonly object m_tradelock = new object();
        Dictionary<stS05TradeKey, MarkData_Trade> m_tradedata = new Dictionary<stS05TradeKey, MarkData_Trade>();
        
        /// <summary>
        /// Maps a system order id to the order id parsed from that order's info string.
        /// </summary>
        Dictionary<string, string> m_OrderIDMap = new Dictionary<string, string>();
        /// <summary>
        /// Trades whose order has not been seen yet, held until Stock_OnRtnOrder maps their system
        /// order id.
        /// </summary>
        List<AppCommonFillData> m_LeftTrade = new List<AppCommonFillData>();
        /// <summary>
        /// Unknown mark types fall back to the default prefix, and the output goes to the console.
        /// </summary>
        private void LOG(String str, eMarkType type = eMarkType.eDefault)
        {
            String otype = "";
            switch(type)
            {
                case eMarkType.eDefault:
                    otype = "{S15标识}";
                    break;
                case eMarkType.eOrder:
                    otype = "{S15下单标识}";
                    break;
                case eMarkType.eTrade:
                    otype = "{S15成交标识}";
                    break;
                default:
                    otype = "{S15标识}";
                    break;
            }
            Console.WriteLine(otype + str);
        }

        public cS15Order()
        {

        }

        public void Subscribe(Int32 id, String syscode, String orderid, Triggerfun_TradeMark_NoSys tradefun)
        {
            if (tradefun == null) return;

            stS05BigTradeKey key;
            key.sSyscode = syscode;
            key.sOrderID = orderid;
            key.id = id;
            m_triggerMap.Add(key, tradefun);
            LOG(String.Format("订阅{0};id:{1};orderid:{2}",syscode,id,orderid),eMarkType.eDefault);
        }

        public void UnSubscribe(Int32 id, String syscode, String orderid)
        {
            // Calls with an empty code or order id do nothing; the id-only overload removes every
            // key for that subscriber.
            if (String.IsNullOrEmpty(syscode) || String.IsNullOrEmpty(orderid)) return;

            stS05BigTradeKey key;
            key.sSyscode = syscode;
            key.sOrderID = orderid;
            key.id = id;

            m_triggerMap.Remove(key);
            LOG(String.Format("退订;id:{0};syscode:{1};orderid:{2}",id,syscode,orderid), eMarkType.eDefault);
        }

        public void UnSubscribe(Int32 id)
        {
            m_triggerMap.Remove(id);
            LOG("退订;id:" + id, eMarkType.eDefault);
        }

        public void Logout(stSysNode sysnode)
        {
            int delnum = 0;
            lock (m_tradelock)
            {
                // Keys whose lists become empty stay in the dictionary.
                foreach (var item in m_tradedata)
                {
                    item.Value.ClearSys(sysnode, ref delnum);
                }
            }
            LOG("删除" + sysnode.sys + "-" + sysnode.node + "系统成交数据" + delnum + "条", eMarkType.eDefault);
        }

        private Boolean ParseOrderid(string str, ref string orderid)
        {
            if (string.IsNullOrEmpty(str)) return false;
            List<string> list = new List<string>();
            GCommon.StringToList(str, ref list, '.');
            // If the parts are sk, x and 42, the order id is 42. A first part other than sk, fewer
            // than three parts, or an empty third part rejects the string.
            if (list.Count < 3 || list[0] != "sk" || list[2].Length == 0)
                return false;
            orderid = list[2];
            return true;
        }

        public void Stock_OnRtnOrder(AppToraOrderData order,string node)
        {
            if (order.Direction != '0' && order.Direction != '1') return;
            // Once a system order id is mapped, later reports for it are ignored.
            if (order.SInfo.Length == 0 || m_OrderIDMap.ContainsKey(order.OrderSysID)) return;


            string orderid = "";
            if (!ParseOrderid(order.SInfo, ref orderid))
                return;

            m_OrderIDMap.Add(order.OrderSysID, orderid);

            // Walks backwards so RemoveAt does not shift trades not yet checked; each pending
            // trade for this order is pushed once and then dropped.
            for (int i = m_LeftTrade.Count - 1; i >= 0; i--)
            {
                if (order.OrderSysID == m_LeftTrade[i].OrderSysId)
                {
                    PushTrade(orderid, m_LeftTrade[i],node);
                    m_LeftTrade.RemoveAt(i);
                }
            }
        }


        public void PushTrade(String sOrderID, AppCommonFillData trade,string node)
        {
            
            String sSysCode = trade.SysCode;
            TradeMarkItem item = new TradeMarkItem();

            item.sysCode = trade.SysCode;
            item.time = trade.TradeTime;
            // Direction '0' maps to 0, and any other character maps to 1.
            item.direction = trade.Direction == '0' ? 0 : 1;
            item.VolumeTraded = trade.FillAmount;
            item.price = trade.FillPrice;
            item.sys = eSysType.eStock;
            item.node = node;
            item.UID = GCommon.GenerateKey_Trade(trade.ExchangeId.ToString(), trade.Direction.ToString(), trade.TradeId, eSysType.eStock);

            bool bNew = true;
            stS05TradeKey key;
            key.sSyscode = sSysCode;
            key.sOrderID = sOrderID;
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

            // Callbacks are gathered after the trade lock is released and fire whether or not the
            // fill was new. Each value is sent with a trailing comma, and time must have at least
            // five characters or Substring throws.
            var m_trigger = new List<Triggerfun_TradeMark_NoSys>();
            m_triggerMap.GetTriggers(key, ref m_trigger);


            foreach (var m_fun in m_trigger)
            {
                if (m_fun != null)
                    m_fun(sSysCode, item.time.Substring(0, 5) + ",", item.direction + ",", item.price + ",", item.VolumeTraded+"," , 1);
            }
            LOG(String.Format("推送显示:{0},时间:{1},价格:{2},页面数量:{3}", item.sysCode, item.time, item.price, m_trigger.Count), eMarkType.eDefault);
        }
        public void Stock_OnRtnTrade(AppCommonFillData trade,string node)
        {
            // A trade that arrives before its order report is held in the pending list rather than
            // dropped.
            if (!m_OrderIDMap.ContainsKey(trade.OrderSysId))
                m_LeftTrade.Add(trade);
            else
                PushTrade(m_OrderIDMap[trade.OrderSysId], trade,node);
        }

        public void Get_Trade(string sysCode, string orderid, ref List<TradeMarkItem> list)
        {
            stS05TradeKey key;
            key.sSyscode = sysCode;
            key.sOrderID = orderid;
            lock (m_tradelock)
            {
                // An unknown key leaves the list unchanged.
                if (!m_tradedata.ContainsKey(key))
                    return;

                m_tradedata[key].ToList(ref list);
            }
        }
    }
}

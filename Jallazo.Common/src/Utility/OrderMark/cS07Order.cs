/*
 * Does for margin-credit reports what the stock tracker does for plain stock: it ties each credit
 * trade to an order ID taken from its order's SInfo and pushes the trade to subscribed callbacks.
 * Credit_OnRtnOrder records the OrderSysID-to-order-ID mapping and then pushes any trades already
 * parked in m_LeftTrade for that OrderSysID. Credit_OnRtnTrade either parks a trade or hands it to
 * PushTrade, which stores it under m_tradelock per syscode and order ID and then calls the
 * subscribers found in m_triggerMap. Get_Trade returns the stored trades and Logout clears one
 * system node; the ID map and the parked list are used outside the lock.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility.Network;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Common.Utility.OrderMark
{
    public class cS07Order
    {
        /// <summary>
        /// Reuses the S05 trigger and key types; subscriptions are keyed by syscode, order ID and
        /// subscriber id.
        /// </summary>
        S05OrderTrigger m_triggerMap = new S05OrderTrigger();
        /// <summary>
        /// Stored trades per syscode and order ID, touched only inside lock(m_tradelock).
        /// </summary>
        Dictionary<stS05TradeKey, MarkData_Trade> m_tradedata = new Dictionary<stS05TradeKey, MarkData_Trade>();
        /// <summary>
        /// Maps OrderSysID to the order ID parsed from SInfo; only the first order report per
        /// OrderSysID is stored.
        /// </summary>
        Dictionary<string, string> m_OrderIDMap = new Dictionary<string, string>();
        /// <summary>
        /// Credit trades whose order report has not arrived yet; they are removed as they are
        /// pushed.
        /// </summary>
        List<AppCreditTradeData> m_LeftTrade = new List<AppCreditTradeData>();
        /// <summary>
        /// Static per class: all cS07Order instances share it, and it is a different object from
        /// the lock in cS05Order.
        /// </summary>
        private static readonly object m_tradelock = new object();

        /// <summary>
        /// Every call here passes eDefault, so output always carries the default S07 prefix.
        /// </summary>
        private void LOG(string str, eMarkType type = eMarkType.eDefault)
        {
            string log;
            switch (type)
            {
                case eMarkType.eOrder:
                    log = "{S07下单标识}";
                    break;
                case eMarkType.eTrade:
                    log = "{S07成交标识}";
                    break;
                default:
                    log = "{S07标识}";
                    break;
            }
            Console.WriteLine(log + str);
        }

        /// <summary>
        /// 订阅单子
        /// </summary>
        /// <param name="id"></param>
        /// <param name="orderid"></param>
        public void Subscribe(int id, string syscode, string orderid, Triggerfun_TradeMark_NoSys tradefun)
        {
            // A null callback is ignored; the key fields themselves are not validated.
            if (tradefun == null)
                return;
            stS05BigTradeKey key;
            key.sSyscode = syscode;
            key.sOrderID = orderid;
            key.id = id;
            m_triggerMap.Add(key, tradefun);
            LOG(string.Format("订阅{0};id:{1};orderid:{2}", syscode, id, orderid), eMarkType.eDefault);
        }
        /// <summary>
        /// 退订单子
        /// </summary>
        /// <param name="id"></param>
        /// <param name="orderid"></param>
        public void UnSubscribe(int id, string syscode, string orderid)
        {
            // A null or empty syscode or orderid leaves subscriptions unchanged.
            if (string.IsNullOrEmpty(syscode) || string.IsNullOrEmpty(orderid))
                return;
            stS05BigTradeKey key;
            key.sSyscode = syscode;
            key.sOrderID = orderid;
            key.id = id;
            m_triggerMap.Remove(key);
            LOG(string.Format("退订;id:{0};syscode:{1};orderid:{2}", id, syscode, orderid), eMarkType.eDefault);
        }
        /// <summary>
        /// 退订单子
        /// </summary>
        /// <param name="id"></param>
        public void UnSubscribe(int id)
        {
            // Removes by subscriber id alone through the int overload of m_triggerMap.Remove.
            m_triggerMap.Remove(id);
            LOG("退订;id:" + id, eMarkType.eDefault);
        }

        /// <summary>
        /// 登出清理数据
        /// </summary>
        /// <param name="sys"></param>
        public void Logout(stSysNode sysnode)
        {
            // The total is reported through ClearSys by ref and is used only in the log below.
            int count = 0;
            // This loop runs under m_tradelock.
            lock (m_tradelock)
            {
                foreach (var pair in m_tradedata)
                    pair.Value.ClearSys(sysnode, ref count);
            }
            LOG("删除" + sysnode.sys + "-" + sysnode.node + "系统成交数据" + count + "条", eMarkType.eDefault);
        }

        /// <summary>
        /// 解析订单Sinfo
        /// </summary>
        /// <param name="str"></param>
        /// <param name="orderid"></param>
        /// <returns></returns>
        private bool ParseOrderid(string str, ref string orderid)
        {
            if (string.IsNullOrEmpty(str))
                return false;
            List<string> list = new List<string>();
            GCommon.StringToList(str, ref list, '.');
            // Same rule as the stock tracker: "sk" first, at least three parts and a non-empty
            // third, so "sk.b.2002" yields "2002".
            if (list.Count < 3 || list[0] != "sk" || list[2].Length == 0)
                return false;
            orderid = list[2];
            return true;
        }

        /// <summary>
        /// 股票签约回调
        /// </summary>
        /// <param name="order"></param>
        public void Credit_OnRtnOrder(AppCreditOrderData order, string node)
        {
            // Only buy, sell and margin direction ('0', '1', 'i', 'j', 'k', 'l') orders are taken,
            // and only the first record for each OrderSysID.
            if ((order.Direction != '0' && order.Direction != '1' && order.Direction != 'i' && order.Direction != 'j' && order.Direction != 'k' && order.Direction != 'l') || order.SInfo.Length <= 0 || m_OrderIDMap.ContainsKey(order.OrderSysID))
                return;
            // Reached only for a new OrderSysID with one of the accepted directions and a
            // non-empty SInfo.
            string orderid = "";
            if (!ParseOrderid(order.SInfo, ref orderid))
                return;
            // The order is mapped before draining, so trades pushed below and later trades share
            // one order ID.
            m_OrderIDMap.Add(order.OrderSysID, orderid);
            //推送之前已经有的成交数据
            for (int i = m_LeftTrade.Count - 1; i >= 0; --i)
            {
                // The reverse scan keeps indices valid across RemoveAt; matching parked trades go
                // out newest first.
                if (order.OrderSysID == m_LeftTrade[i].OrderSysID)
                {
                    PushTrade(orderid, m_LeftTrade[i], node);
                    m_LeftTrade.RemoveAt(i);
                }
            }
        }
        public void PushTrade(string sOrderID, AppCreditTradeData trade, string node)
        {
            string sysCode = trade.SysCode;
            TradeMarkItem tradeMark = new TradeMarkItem();
            tradeMark.sysCode = trade.SysCode;
            tradeMark.time = trade.TradeTime;
            // '0', 'i' and 'l' map to 0, while '1', 'j', 'k' and any other character map to 1; a
            // 'k' trade, for example, is shown with direction 1.
            tradeMark.direction = (trade.Direction == '0' || trade.Direction == 'i' || trade.Direction == 'l')? 0 : 1;
            tradeMark.VolumeTraded = trade.Volume;
            tradeMark.price = trade.Price;
            tradeMark.sys = eSysType.eCredit;
            tradeMark.node = node;
            // The UID gets the raw direction character, not the mapped 0 or 1, together with
            // exchange ID, trade ID and the credit system type.
            tradeMark.UID = GCommon.GenerateKey_Trade(trade.ExchangeID.ToString(), trade.Direction.ToString(), trade.TradeID, eSysType.eCredit);

            bool add = true;
            stS05TradeKey key;
            key.sSyscode = sysCode;
            key.sOrderID = sOrderID;
            // Only the dictionary update is locked; the callbacks run afterward without it.
            lock (m_tradelock)
            {
                if (m_tradedata.ContainsKey(key))
                    m_tradedata[key].Add(tradeMark, out add);
                else
                {
                    LOG("首次加入:" + key.sSyscode + "," + key.sOrderID, eMarkType.eDefault);
                    var pair = new MarkData_Trade();
                    pair.Add(tradeMark, out add);
                    m_tradedata.Add(key, pair);
                }
            }
            //推送
            var funList = new List<Triggerfun_TradeMark_NoSys>();
            // The lookup uses syscode and order ID; the subscriber id is not part of this key.
            m_triggerMap.GetTriggers(key, ref funList);
            foreach (var fun in funList)
            {
                // Skips null callbacks. The time is cut to five characters and each value is
                // followed by a comma, so price 8.2 becomes "8.2,", with 1 as the last argument.
                if (fun != null)
                    fun(sysCode, tradeMark.time.Substring(0, 5) + ",", tradeMark.direction + ",", tradeMark.price + ",", tradeMark.VolumeTraded + ",", 1);
            }
            // Logs how many callbacks were found, including any null ones skipped above.
            LOG(string.Format("推送显示:{0},时间:{1},价格:{2},页面数量:{3}", tradeMark.sysCode, tradeMark.time, tradeMark.price, funList.Count), eMarkType.eDefault);
        }
        /// <summary>
        /// 股票成交回调
        /// </summary>
        /// <param name="trade"></param>
        public void Credit_OnRtnTrade(AppCreditTradeData trade, string node)
        {
            //如果还没有推送出对应的订单，保存然后等订单推送出来
            if (!m_OrderIDMap.ContainsKey(trade.OrderSysID))
                m_LeftTrade.Add(trade);
            else
                PushTrade(m_OrderIDMap[trade.OrderSysID], trade, node);
        }

        /// <summary>
        /// 查询成交数据
        /// </summary>
        /// <param name="sysCode"></param>
        /// <param name="orderid"></param>
        /// <param name="list"></param>
        public void Get_Trade(string sysCode, string orderid, ref List<TradeMarkItem> list)
        {
            stS05TradeKey key;
            key.sSyscode = sysCode;
            key.sOrderID = orderid;
            lock (m_tradelock)
            {
                // An unknown pair returns with list unchanged.
                if (!m_tradedata.ContainsKey(key))
                    return;
                m_tradedata[key].ToList(ref list);
            }
        }
    }
}

/*
 * Keeps a trigger id, three callbacks (one for trade marks, one for adding order marks and one for
 * removing them) and a set of subscribed symbol codes. Init stores the id and the callbacks.
 * Subscribe and Unsubscribe edit the set, and NeedProcess checks whether a code is in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;



namespace Jallazo.Common.Utility.OrderMark
{
    // 触发器回调: 成交标记, 委托标记的添加与移除
    public delegate void triggerfun_TradeMark(eSysType sys, string syscode, string times, string directions, string prices, string volumes, int size);
    public delegate void triggerfun_AddOrderMark(OrderMarkItem item);
    public delegate void triggerfun_RemoveOrderMark(OrderMarkItem item);

    /* 触发器
     */
    class OrderMarkTrigger
    {
        private static readonly object m_lock = new object();

        private Int32 m_ID = 0;
        private triggerfun_TradeMark m_trademark = null;
        private triggerfun_AddOrderMark m_addordermark = null;
        private triggerfun_RemoveOrderMark m_removeordermark = null;

        /// <summary>
        /// Because this is a set, subscribing the same code twice stores it once, and one
        /// Unsubscribe call removes it.
        /// </summary>
        private HashSet<String> m_sublist = new HashSet<String>();



        /// <summary>
        /// Each call overwrites the earlier id and callbacks. The values are stored as given, with
        /// no null check.
        /// </summary>
        public void Init(Int32 id, triggerfun_TradeMark tradefun, triggerfun_AddOrderMark addorderfun, triggerfun_RemoveOrderMark removeorderfun)
        {
            m_ID = id;
            m_trademark = tradefun;
            m_addordermark = addorderfun;
            m_removeordermark = removeorderfun;
        }

        public void Subscribe(String syscode)
        {
            m_sublist.Add(syscode);
        }
        public void Unsubscribe(String syscode)
        {
            m_sublist.Remove(syscode);
        }

        /// <summary>
        /// True only for symbol codes added through Subscribe and not removed since.
        /// </summary>
        public bool NeedProcess(String syscode)
        {
            return m_sublist.Contains(syscode);
        }
        public void GetOrderTriggers(ref triggerfun_AddOrderMark addorderlist, ref triggerfun_RemoveOrderMark removeorderlist)
        {

        }

        public void GetTradeTriggersbySyscode(ref triggerfun_TradeMark tradelist)
        {

        }

    }
}

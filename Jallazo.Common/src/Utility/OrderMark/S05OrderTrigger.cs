/*
 * Holds trade callbacks keyed by subscriber id, security code and order id, guarded by one static
 * lock that every instance shares. Add replaces any callback already stored under the same key.
 * Lookups for a trade match on code and order id only, so every subscriber id registered for that
 * order gets its callback.
 */
using System.Collections.Generic;
using System.Linq;



namespace Jallazo.Common.Utility.OrderMark
{
    class S05OrderTrigger
    {
        private static readonly object m_lock = new object();
        private Dictionary<stS05BigTradeKey, Triggerfun_TradeMark_NoSys> m_tradefuncs = new Dictionary<stS05BigTradeKey, Triggerfun_TradeMark_NoSys>();
        public void Add(stS05BigTradeKey key, Triggerfun_TradeMark_NoSys fun)
        {
            lock (m_lock)
            {
                if (m_tradefuncs.ContainsKey(key))
                    m_tradefuncs[key] = fun;
                else
                    m_tradefuncs.Add(key, fun);
            }
        }
        public void Remove(stS05BigTradeKey key)
        {
            lock (m_lock)
            {
                // Iterating over a ToList snapshot allows removing from the dictionary inside the
                // loop. The three-field match can hit at most one key.
                foreach (var item in m_tradefuncs.ToList())
                {
                    if (item.Key.id == key.id && item.Key.sOrderID == key.sOrderID && item.Key.sSyscode == key.sSyscode)
                    {
                        m_tradefuncs.Remove(item.Key);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Removes every entry registered under the id, so a view subscribed to several orders
        /// keeps none.
        /// </summary>
        public void Remove(int id)
        {
            lock (m_lock)
            {
                foreach (var item in m_tradefuncs.ToList())
                {
                    if (item.Key.id == id)
                    {
                        m_tradefuncs.Remove(item.Key);
                    }
                }
            }
        }

        public bool GetTriggers(stS05TradeKey key,ref List<Triggerfun_TradeMark_NoSys> list)
        {
            bool bret = false;
            lock (m_lock)
            {
                foreach (var item in m_tradefuncs.ToList())
                {
                    // The id is ignored here. Matching callbacks are appended to the caller's
                    // list, which is not cleared, and the caller invokes them after the lock is
                    // released.
                    if (item.Key.sOrderID == key.sOrderID && item.Key.sSyscode == key.sSyscode)
                    {
                        list.Add(item.Value);
                        bret = true;
                    }
                }
            }
            return bret;
        }


    }
}

/*
 * Keeps order marks in a list matched by UID and tracks, in a hash set, the UIDs whose latest
 * state was judged not showable. Add inserts or updates an item and recomputes its show flag.
 * NeedProcess lets callers skip UIDs that are already hidden. ToList filters again and copies the
 * showable items, and ClearSys drops every item from one system and node.
 */
using System;
using System.Collections.Generic;
using System.Linq;



namespace Jallazo.Common.Utility.OrderMark
{
    /* 下单标识数据管理
     */
    class MarkData
    {
   

        private List<OrderMarkItem> m_list = new List<OrderMarkItem>();
        private HashSet<String> m_hashSet = new HashSet<String>();

        /// <summary>
        /// An item is shown only while its status differs from the code listed for its system,
        /// nothing has traded, and the original volume is positive. Any other system value is never
        /// shown.
        /// </summary>
        private Boolean CheckShow(ref OrderMarkItem item)
        {
            switch (item.sys)
            {
                case eSysType.eStock: return item.status != '6' && item.VolumeTraded == 0 && item.VolumeTotalOriginal > 0;
                case eSysType.eCtp: return item.status != '5' && item.VolumeTraded == 0 && item.VolumeTotalOriginal > 0;
                case eSysType.eCredit: return item.status != '6' && item.VolumeTraded == 0 && item.VolumeTotalOriginal > 0;
                case eSysType.eOption: return item.status != '5' && item.VolumeTraded == 0 && item.VolumeTotalOriginal > 0;
            }
            return false;
        }

        public Boolean NeedProcess(String key)
        {
            return !m_hashSet.Contains(key);
        }
        public void Add(OrderMarkItem value, out bool bNew, out bool bShow)
        {
            bNew = true;
            OrderMarkItem pItem = null;
            foreach (var item in m_list)
            {
                if (item.UID == value.UID)
                {
                    item.copy(value);
                    pItem = item;
                    bNew = false;
                    break;
                }
            }

            if (bNew)
            {
                pItem = new OrderMarkItem(value);
                m_list.Add(pItem);
            }

            pItem.show = CheckShow(ref pItem);
            // A UID stays in the hash set until ClearSys removes it, even if a later update makes
            // the item showable again.
            if (!pItem.show) m_hashSet.Add(value.UID);
            bShow = pItem.show;
        }

        public void ToList(ref List<OrderMarkItem> list)
        {
            int nCounter = m_list.Count();
            for (int i = 0; i < nCounter; i++)
            {
                var m_item = m_list[i];
                if (CheckShow(ref m_item))
                {
                    var item = new OrderMarkItem(m_list[i]);
                    list.Add(item);
                }
            }
        }

        public void ClearSys(stSysNode sysnode, ref int delnum)
        {

            // Walking backwards keeps the indices of unvisited items stable as entries are
            // removed. delnum is added to, not reset.
            for (int i = m_list.Count - 1; i >= 0; i--)
            {
                if (m_list[i].sys == sysnode.sys && m_list[i].node == sysnode.node)
                {
                    delnum++;
                    m_hashSet.Remove(m_list[i].UID);
                    m_list.Remove(m_list[i]);
                }
            }
        }
    }


  


}

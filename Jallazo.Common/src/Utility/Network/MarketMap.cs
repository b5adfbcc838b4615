/*
 * Holds the latest depth market data for each key in one pool, identified by an id that tags its
 * log lines. SetOne stores a Clone of the caller's data and logs only the first insert of each
 * key. GetOne returns false for an unknown key and otherwise fills data with a Clone.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.Utility.Network.Fields;

namespace Jallazo.Common.Utility.Network
{
    class MarketMap
    {
        int m_ID = 0;
        void LOG(string str)
        {
            Console.WriteLine("{行情池"+m_ID+"}" + str);
        }

        private Dictionary<string, FtdcDepthMarketDataField> m_map = new Dictionary<string, FtdcDepthMarketDataField>();
        public MarketMap(int id)
        {
            m_ID = id;
        }
        public void SetOne(string key, ref FtdcDepthMarketDataField data)
        {
            if(m_map.ContainsKey(key))
                m_map[key] = data.Clone();
            else
            {
                m_map.Add(key, data.Clone());
                LOG("初始化:"+key);
            }
        }
        public bool GetOne(string key, ref FtdcDepthMarketDataField data)
        {
            if(!m_map.ContainsKey(key)) return false;
        data =m_map[key].Clone();
        return true;
        }
    }
}

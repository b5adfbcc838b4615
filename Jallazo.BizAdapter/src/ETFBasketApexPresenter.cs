/*
 * Keeps a process-wide map from an ETF key to the order ids recorded under it, and reads
 * 16-character order ids that start with '9' to extract the six characters after that digit.
 * AppendOrder fills the map without duplicates. The other methods search the map by order id or by
 * key, or test an id's format.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.BizAdapter
{
    public class ETFBasketApexPresenter
    {
        /// <summary>
        /// Each list holds distinct order ids, because AppendOrder skips an id its key already has.
        /// </summary>
        public static Dictionary<string, List<string>> ETFOrderList = new Dictionary<string, List<string>>();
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
        public static string HasETFAPEXOrder(string orderId)
        {
            // Returns the first key, in key order, whose list holds the id, or an empty string
            // when none does.
            var keyList = ETFOrderList.Keys.ToList();
            foreach (var key in keyList)
            {
                if (ETFOrderList.ContainsKey(key) && (ETFOrderList[key].Contains(orderId)))
                {
                    return key;
                }
            }
            return "";
        }
        public static string IsETFAPEXOrder(string orderId)
        {
            // For a 16-character id starting with '9', such as "9" + "510300" + nine more
            // characters, this returns "510300" (indices 1 to 6). Any other id, including null or
            // empty, gives an empty string.
            if (!string.IsNullOrEmpty(orderId) && orderId.Length == 16 && orderId.StartsWith("9"))
            {
                return orderId.Substring(1, 6);
            }
            return "";
        }
        public static string IsETFAPEXOrderAuto(string orderId)
        {
            // Same test as IsETFAPEXOrder, plus the character at index 7 must be '8'.
            if (!string.IsNullOrEmpty(orderId) && orderId.Length == 16 && orderId.StartsWith("9") && orderId.Substring(7, 1) == "8")
            {
                return orderId.Substring(1, 6);
            }
            return "";
        }
        /// <summary>
        /// The key is matched by substring, so etfId only needs to appear somewhere within a key
        /// whose list holds the order id.
        /// </summary>
        public static bool GetETFAPEXOrderKey(string orderId, string etfId)
        {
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

        public static List<string> GetETFAPEXOrderIdList(string etfID)
        {
            if (ETFOrderList.ContainsKey(etfID))
            {
                // Returns the stored list itself, so changes the caller makes to it show up in the
                // map. An unknown key gets a new empty list.
                return ETFOrderList[etfID];
            }
            return new List<string>();
        }
    }
}

/*
 * Fetches two kinds of per-stock data over HTTP and caches them in static, lock-guarded
 * dictionaries. QueryStockQueue gets an order queue from the configured volume URL using the token
 * header, stores it and raises stockOrderEvent; on failure it raises the event with a null list
 * instead. QueryF gets an F10 info record from the news URL and caches it by stock name. Init must
 * run before QueryStockQueue, because it sets the url and Token that QueryStockQueue reads. The
 * getters return the cached entry, or null when there is none.
 */
using Jallazo.Cache;
using Jallazo.Cache.SqlDb;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System.Collections.Generic;
using System.Net;
using System.IO;

namespace Jallazo.BizAdapter.Mvp
{
    public class StockFConceptPresenter
    {
        /// <summary>
        /// Raised with the "security.exchange" key and the order list, or with a null list on
        /// failure; it fires before the cache is updated, so a handler calling GetStockByName still
        /// sees the previous list.
        /// </summary>
        public static event StockOrderDelgate stockOrderEvent;

        /// <summary>
        /// Keyed by the bare stock name given to QueryF, without the exchange; an entry is added
        /// once and never replaced.
        /// </summary>
        static Dictionary<string, StockF10RootItem> ModleStockFList = new Dictionary<string, StockF10RootItem>();
        /// <summary>
        /// Keyed by "security.exchange", for example "600000.SSE"; each successful query overwrites
        /// the entry.
        /// </summary>
        static Dictionary<string, List<OrdersItem>> ModleStockOrder = new Dictionary<string, List<OrdersItem>>();

        static string AutoKey;
        static string Token;
        static string url;

        /// <summary>
        /// The URL and token are captured once, and the token uses the mobile number logged in at
        /// this moment; a later login change is reflected only after Init runs again.
        /// </summary>
        public static void Init(string key)
        {
            AutoKey = key;
            url = AppConfig.Instance.Jallazo_QueryVolume;
            // The token is built from the logged-in mobile number and the auth key, then
            // AES-encrypted. It goes in the Jallazo-Token header.
            string strTyhe = "phone=" + Global.LoginedMobileNo + "&authkey=" + AutoKey;
            Token = AESCoder.encrypt(strTyhe);
        }

        public static StockF10RootItem GetStockF10Info(string stockName)
        {
            lock (ModleStockFList)
            {
                if (ModleStockFList.ContainsKey(stockName))
                {
                    return ModleStockFList[stockName];
                }
                return null;
            }
        }

        public static void QueryTokenInfo()
        {
            string str_url = AppConfig.Instance.Jallazo_QueryVolume;
        }

        public static void QueryStockQueue(string id, string exID, double p)
        {
            // The default gives "1" for SSE and "2" for anything else, and the switch then maps
            // BSE to "3"; for example "BSE" becomes "3" and an unlisted "XYZ" becomes "2".
            string excode = exID == "SSE" ? "1" : "2";
            switch (exID)
            {
                case "SSE": excode = "1"; break;
                case "SZSE": excode = "2"; break;
                case "BSE": excode = "3"; break;
            }
            string newURL = string.Format("{0}?exchangeId={1}&securityId={2}&price={3}", url, excode, id, p);
            string key = id + "." + exID;

            HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(newURL);
            httpWebRequest.Method = "GET";
            httpWebRequest.Headers["Jallazo-Token"] = Token;

            // GetResponse is outside any try block, so network errors and error HTTP statuses
            // reach the caller as a WebException and no event is raised.
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            Stream stream = httpWebResponse.GetResponseStream();
            string briefInfo = "";
            using (StreamReader reader = new StreamReader(stream))
            {
                briefInfo = reader.ReadToEnd();
            }

            StockQueuRoot stockQueuRoot = null;
            // Parse errors are swallowed, which leaves stockQueuRoot null and sends the null-list
            // notification below.
            try
            {
                stockQueuRoot = JsonHelper.DeserializeAppData<StockQueuRoot>(briefInfo);
            }
            catch
            {
            }
            // Success is judged by code 200 inside the JSON body, not by the HTTP status, together
            // with non-null data and orders.
            if (stockQueuRoot != null && stockQueuRoot.code == 200 && stockQueuRoot.data != null && stockQueuRoot.data.orders != null)
            {
                stockOrderEvent.Invoke(key, stockQueuRoot.data.orders);
                lock (ModleStockOrder)
                {
                    // Either branch ends with the latest list stored under key.
                    if (!ModleStockOrder.ContainsKey(key))
                    {
                        ModleStockOrder.Add(key, stockQueuRoot.data.orders);
                    }
                    else
                    {
                        ModleStockOrder[key] = stockQueuRoot.data.orders;
                    }
                }

            }
            else
            {
                stockOrderEvent.Invoke(key, null);
            }
        }

        /// <summary>
        /// The name must use the "security.exchange" key form that QueryStockQueue stores.
        /// </summary>
        public static List<OrdersItem> GetStockByName(string name)
        {
            lock (ModleStockOrder)
            {
                if (ModleStockOrder.ContainsKey(name))
                {
                    return ModleStockOrder[name];
                }
                return null;
            }
        }

        public static void QueryF(string stockName, string exID)
        {
            //SH? SZ
            string mNewsBaseAddress1 = AppConfig.Instance.KChart_MarketNewsUrl1;
            // The time part is minutes, seconds and four fraction digits, so 12:34:56.7891 gives
            // "34567891"; sending it as t makes successive URLs differ.
            string strTime = System.DateTime.Now.ToString("mmssffff");
            // The suffix is ".SH" for SSE, ".BJ" for BSE and ".SZ" for any other exchange, so
            // stock 600000 on SSE gives base + "600000.SH/600000?t=…".
            string strsh = exID == "SSE" ? ".SH" : ".SZ";
            switch (exID)
            {
                case "SSE": strsh = ".SH"; break;
                case "SZSE": strsh = ".SZ"; break;
                case "BSE": strsh = ".BJ"; break;
            }
            // This local url hides the static field set by Init.
            string url = mNewsBaseAddress1 + stockName + strsh + "/" + stockName + "?t=" + strTime;

            StockF10Root stockF10Root = null;
            string briefInfo = null;
            // Both HTTP errors and parse errors are swallowed; a failure leaves the cache
            // unchanged and sends no notification.
            try
            {
                briefInfo = ApiHttpRequest.HttpGetResult(url);
                stockF10Root = JsonHelper.DeserializeAppData<StockF10Root>(briefInfo);
            }
            catch
            {
            }
            if (stockF10Root != null && stockF10Root.code == 200 && stockF10Root.data != null)
            {
                lock (ModleStockFList)
                {
                    // Only the first successful result is kept, and a code listed on two exchanges
                    // shares a single entry.
                    if (!ModleStockFList.ContainsKey(stockName))
                    {
                        ModleStockFList.Add(stockName, stockF10Root.data);
                    }
                }
            }
        }
    }
}

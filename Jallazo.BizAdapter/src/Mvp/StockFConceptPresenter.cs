/*
 * Fetches over HTTP the order queue at a price and a company profile for a security, and caches
 * both in static dictionaries guarded by locks. Init must run first, because QueryStockQueue reads
 * the URL and token it sets. QueryStockQueue raises stockOrderEvent with each result, or with null
 * on failure, and keeps successful queues for GetStockByName, while QueryF stores profiles for
 * GetStockF10Info. All state is static, so every caller shares the same caches and token.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 股票Level2分析
    /// </summary>
    public class StockFConceptPresenter
    {
        static string AutoKey;
        static string Token;
        static string  url;
        /// <summary>
        /// Raised by QueryStockQueue on the calling thread with the "security.exchange" key and
        /// either the new queue or null.
        /// </summary>
        public static event StockOrderDelgate stockOrderEvent;
        /// <summary>
        /// Profiles are keyed by the bare security id, so the same id on two exchanges shares one
        /// entry.
        /// </summary>
        private static Dictionary<string, StockF10RootItem> ModleStockFList = new Dictionary<string, StockF10RootItem>();
        /// <summary>
        /// Order queues are keyed by "security.exchange", the same key that is passed to
        /// stockOrderEvent.
        /// </summary>
        private static Dictionary<string, List<OrdersItem>> ModleStockOrder = new Dictionary<string, List<OrdersItem>>();
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="key"></param>
        public static void Init(string key)
        {
            AutoKey = key;

            // Only the queue query uses this URL; QueryF reads its own base URL from AppConfig on
            // every call.
            url = AppConfig.Instance.Jallazo_QueryVolume;

            // The token is built from the logged-in phone number and the key passed to Init, then
            // sent as the Jallazo-Token header on every queue query.
            string baseStr = "phone=" + Global.LoginedMobileNo + "&authkey=" + AutoKey;


            Token = AESCoder.encrypt(baseStr);

        }

        /// <summary>
        /// 根据产品名获取产品主营业务
        /// </summary>
        /// <param name="stockName"></param>
        /// <returns></returns>
        public static StockF10RootItem GetStockF10Info(string stockName)
        {
            lock (ModleStockFList)
            {
                // Returns null both when the id was never fetched and when the cached entry is
                // null.
                if (ModleStockFList.ContainsKey(stockName))
                {
                    if (ModleStockFList[stockName] == null)
                    {
                        return null;
                    }
                    else
                    {
                        return ModleStockFList[stockName];
                    }

                }
            }

            return null;
        }

        public static void QueryTokenInfo()
        {
            string url = AppConfig.Instance.Jallazo_QueryVolume;
        }

        /// <summary>
        /// 根据股票查询委托队列
        /// </summary>
        /// <param name="id"></param>
        /// <param name="exID"></param>
        public static  void QueryStockQueue(string id, string exID,double p)
        {
           // Any exchange other than SSE first becomes "2", and the switch then sets "3" for BSE,
           // so an unknown exchange is sent as "2". For example, id "600000", exID "SSE" and price
           // 10.5 give "?exchangeId=1&securityId=600000&price=10.5" after the configured URL.
           string  exchangeId = exID == "SSE" ? "1" : "2";

            switch (exID)
            {
                case ("SSE"):
                    exchangeId = "1";
                    break;
                case ("SZSE"):
                    exchangeId = "2";
                    break;
                case ("BSE"):
                    exchangeId = "3";
                    break;
            }

            var url_ = string.Format("{0}?exchangeId={1}&securityId={2}&price={3}", url, exchangeId, id, p);

            string key = id + "." + exID;

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url_);
            request.Method = "GET";
            request.Headers["Jallazo-Token"] = Token;

            // The request runs synchronously and blocks the caller. Errors from sending it or
            // reading the response are not caught here and reach the caller, while a body that
            // fails to parse only leaves dataRoot null.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Stream sr = response.GetResponseStream();

            string jsonText = "";

            using (StreamReader sw = new StreamReader(sr))
            {
                jsonText = sw.ReadToEnd();
            }

            StockQueuRoot dataRoot = null;
            try
            {
                dataRoot = JsonHelper.DeserializeAppData<StockQueuRoot>(jsonText);
            }
            catch
            {
            }

            // A queue is stored and announced only when the reply parses, has code 200 and carries
            // an orders list; otherwise subscribers get null and the cached queue for the key
            // stays as it was.
            if (dataRoot != null && dataRoot.code == 200 && dataRoot.data != null && dataRoot.data.orders != null)
            {
                stockOrderEvent.Invoke(key, dataRoot.data.orders);

                // The event is raised before the cache is updated, so a handler that calls
                // GetStockByName during the event still sees the previous queue.
                lock (ModleStockOrder)
                {
                    if (!ModleStockOrder.ContainsKey(key))
                    {
                        ModleStockOrder.Add(key, dataRoot.data.orders);
                    }
                    else
                    {
                        ModleStockOrder[key] = dataRoot.data.orders;
                    }
                }
            }
            else
            {
                stockOrderEvent.Invoke(key, null);
            }

        }

        public static List<OrdersItem>  GetStockByName(string name)
        {
            lock (ModleStockOrder)
            {
                if (ModleStockOrder.ContainsKey(name))
                {
                    if (ModleStockOrder[name] == null)
                    {
                        return null;
                    }
                    else
                    {
                        return ModleStockOrder[name];
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// A个股详情
        /// </summary>
        /// <param name="stockName">证券id</param>
        /// <param name="exID">证券交易所</param>
        public static void QueryF(string stockName,string exID)
        {
            string basicUrl = AppConfig.Instance.KChart_MarketNewsUrl1;
        
            // The "t" value changes with the clock's minutes, seconds and fractions of a second,
            // so repeated calls send different URLs.
            string t = DateTime.Now.ToString("mmssffff");

            string secuID = exID == "SSE" ? ".SH" : ".SZ";
            switch (exID)
            {
                case ("SSE"):
                    secuID = ".SH";
                    break;
                case ("SZSE"):
                    secuID = ".SZ";
                    break;
                case ("BSE"):
                    secuID = ".BJ";
                    break;
            }

            // For "600000" on "SSE", the URL is the base URL followed by "600000.SH/600000?t=" and
            // the time value; exchanges other than SSE, SZSE and BSE get ".SZ".
            string url = basicUrl+stockName+secuID + "/" + stockName+"?t="+t;

            StockF10Root row = null;

            string result = null;

            // Network and parse errors are swallowed, so a failed fetch leaves the cache unchanged
            // and gives the caller no signal.
            try
            {
                result = ApiHttpRequest.HttpGetResult(url);
                row = JsonHelper.DeserializeAppData<StockF10Root>(result);

            }catch
            {

            }

            if (row != null && row.code == 200 && row.data != null)
            {
                lock (ModleStockFList)
                {
                    // The first profile stored for an id is kept, and later successful fetches do
                    // not replace it.
                    if (!ModleStockFList.ContainsKey(stockName))
                    {
                        ModleStockFList.Add(stockName, row.data);
                    }
                }
            }
        }
    }
}

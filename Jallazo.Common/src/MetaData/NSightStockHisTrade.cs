/*
 * Models a historical stock trade query response with the same envelope shape as the order query:
 * code, kind, response and error. The response holds a total and a content list of trade rows.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.Common.MetaData
{
    public class NSightStockHisTrade
    {
        [JsonProperty("code")]
        public int code { get; set; }


        [JsonProperty("kind")]
        public string kind { get; set; }

        [JsonProperty("response")]
        public NSightStockHisTradeResp response { get; set; }

        [JsonProperty("error")]
        public string error { get; set; }

        public NSightStockHisTrade()
        {

        }

    }

    public class NSightStockHisTradeResp
    {
        /// <summary>
        /// The JSON key total is stored in pageTotal.
        /// </summary>
        [JsonProperty("total")]
        public int pageTotal { get; set; }

        [JsonProperty("content")]
        public List<NSightStockHisTradeItem> content { get; set; }

        public NSightStockHisTradeResp()
        {

        }
    }

}

/*
 * Models a historical stock order query response in three layers. An envelope holds code, kind,
 * response and error; the response holds a total count and a content list; and each order row has
 * char codes that are turned into display text by enum lookups.
 */
using Newtonsoft.Json;
using Jallazo.Common.Utility;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.Common.MetaData
{
    public class NSightStockHisOrder
    {
        [JsonProperty("code")]
        public int code { get; set; }


        [JsonProperty("kind")]
        public string kind { get; set; }

        [JsonProperty("response")]
        public NSightStockHisOrderResp response { get; set; }

        [JsonProperty("error")]
        public string error { get; set; }

        public NSightStockHisOrder()
        {

        }

    }

    public class NSightStockHisOrderResp
    {
        /// <summary>
        /// The JSON key total is stored in pageTotal.
        /// </summary>
        [JsonProperty("total")]
        public int pageTotal { get; set; }

        [JsonProperty("content")]
        public List<NSightStockHisOrderItem> content { get; set; }

        public NSightStockHisOrderResp()
        {

        }
    }

    public class NSightStockHisOrderItem
    {
        public string InvestorID { get; set; }

        public string ClientID { get; set; }


        public string InstrumentID { get; set; }

        public string InstrumentName { get; set; }


        public char Direction { get; set; }

        /// <summary>
        /// Casts the char to TTORATstpDirectionType and returns that enum field's description.
        /// </summary>
        public string DirectionStr { get { return ((Common4.TTORATstpDirectionType)Direction).GetEnumFieldDescription(); } }

        public long VolumeTotalOriginal { get; set; }


        public long VolumeTraded { get; set; }


        public double LimitPrice { get; set; }


        public char OrderStatus { get; set; }

        /// <summary>
        /// Translated through the shared EnumTranslateHelper instance under the CtpOrderStatus key,
        /// rather than through an enum cast as DirectionStr is.
        /// </summary>
        public string OrderStatusStr { get { return EnumTranslateHelper.Instance.GetValueByEnum("CtpOrderStatus", this.OrderStatus); } }

        public string InsertDate { get; set; }

        public string InsertTime { get; set; }


        /// <summary>
        /// PageLocate is a string here, unlike the int paging fields in the other result items.
        /// </summary>
        public string PageLocate { get; set; }


        public string TradingDay { get; set; }


        public string OrderLocalID { get; set; }


        public string ExchangeID { get; set; }


        public char OrderPriceType { get; set; }



        public string OrderSysID { get; set; }
    }

}

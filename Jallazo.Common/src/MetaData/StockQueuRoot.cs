/*
 * Shapes the order-queue JSON reply shown below. StockQueuRoot holds the status code and message,
 * and Data holds the orders list with exchange, security and price.
 */
using System.Collections.Generic;
/*
 {"code":200,"message":"成功","data":{
    "orders":[
       {"side":"1","volume":139470},{"side":"1","volume":100000},{"side":"1","volume":61314},
       {"side":"1","volume":35163},{"side":"1","volume":3852},
       {"side":"0","volume":48225},{"side":"0","volume":140500},{"side":"0","volume":1983},
       {"side":"0","volume":17918},{"side":"0","volume":12250},{"side":"0","volume":5346}],
       "exchangeId":"s",
       "securityId":"601899",
       "price":"30.88"
    }
}
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Entry in Data.orders, where side is kept as the string "0" or "1" as in the sample and
    /// volume is an integer.
    /// </summary>
    public class OrdersItem
    {
        public string side { get; set; }
        public int volume { get; set; }

    }
    /// <summary>
    /// 尾盘抢筹
    /// </summary>
    public class OrdersItemData
    {
        public string side { get; set; }
        public string volume { get; set; }
    }

    public class Data
    {
        public List<OrdersItem> orders { get; set; }
        public string exchangeId { get; set; }
        public string securityId { get; set; }
        /// <summary>
        /// The sample sends price as a quoted string, while this property is a double.
        /// </summary>
        public double price { get; set; }
    }

    public class StockQueuRoot
    {
        public int code { get; set; }
        public string message { get; set; }
        public Data data { get; set; }
    }
}

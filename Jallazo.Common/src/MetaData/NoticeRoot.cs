/*
 * Plain data shapes for a notice result: a root with an integer code, a message and an item list,
 * each item holding id, title, content and creation time.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class NoticeRoot
    {
        public int code { get; set; }

        public string message { get; set; }

        public List<NoticeDataItem> data { get; set; }
    }

    public class NoticeDataItem
    { 
        public int id { get; set; }

        public string title { get; set; }

        public string content { get; set;}

        public string createTime { get; set;}
    }
}

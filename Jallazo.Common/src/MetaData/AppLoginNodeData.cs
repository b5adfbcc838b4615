/*
 * Wraps a list of account, market-type and node records; the constructor creates the list empty,
 * so a new instance never holds a null list.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class AppLoginNodeData
    {
        public List<LoginNodeItem> data { get; set; }

        public AppLoginNodeData()
        {
            data = new List<LoginNodeItem>();
        }

        public class LoginNodeItem
        {
            public string AccountID { get; set; }       // 账号
            public string MarketType { get; set; }     // 市场类型
            public string Node { get; set; }             // 交易节点
        }
    }
}

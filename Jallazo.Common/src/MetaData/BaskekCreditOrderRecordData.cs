using System;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    //两融篮子交易 拆单列表 针对算法订单 增加进度条 (credit counterpart of BaskekOrderRecordData)
    public class BaskekCreditOrderRecordData
    {
        /// <summary>
        /// 篮子ID
        /// </summary>
        public string BasketId { get; set; }
        /// <summary>
        /// 节点号
        /// </summary>
        public string NodeId { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 篮子名称
        /// </summary>
        public string BasketName { get; set; }

        public List<AppCreditOrderData> OrderList { get; set; }

        public string DspProcessStr
        {
            get
            {
                return ((int)Math.Ceiling(DspProcess)).ToString() + "%";
            }
        }
        public double DspProcess { get; set; }
    }
}

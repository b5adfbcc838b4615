using System;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    //篮子交易 拆单列表 针对算法订单 增加进度条
    public class BaskekOrderRecordData
    {
        /// <summary>
        /// 篮子ID
        /// </summary>
        public string BasketId { get; set; }
        /// <summary>
        /// VaR算法组合子单的主键
        /// </summary>
        public string NodeId { get; set; }
        /// <summary>
        /// 股票代码
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 篮子名称
        /// </summary>
        public string BasketName { get; set; }
        /// <summary>
        /// Left null unless it is assigned; nothing here creates the list.
        /// </summary>
        public List<AppToraOrderData> OrderList { get; set; }

        public string DspProcessStr
        {
            get
            {
                // Rounds up, so 12.1 shows as "13%" and any value above 99 shows as "100%".
                return ((int)Math.Ceiling(DspProcess)).ToString()+"%";
            }
        }
        public double DspProcess { get; set; }
    }
}

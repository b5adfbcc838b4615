/*
 * Holds one queue-position estimate for a price level of a security, built from a PELBELIX
 * queueing order field. The constructor does not fill QueueState, so it stays 0 until assigned.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 排队估计数据
    /// </summary>
    public class AppQueueOrderData
    {
        /// <summary>
        /// 合约
        /// </summary>
        public string SecurityID;

        /// <summary>
        /// 市场
        /// </summary>
        public char ExchangeId;

        /// <summary>
        /// 价格
        /// </summary>
        public double Price;

        /// <summary>
        /// 挂单量
        /// </summary>
        public long Volume;

        /// <summary>
        /// 状态，0-无意义，1-超过该档位最后一个订单，2-该档位无订单（可能是被该交易日无交易订单），3-无效股票
        /// </summary>
        public int QueueState;

        /// <summary>
        /// The security code, a dot and the raw exchange char, e.g. "ABC.1".
        /// </summary>
        public string PrmKey
        {
            get
            {
                return $"{SecurityID}.{ExchangeId}";
            }
        }

        /// <summary>
        /// Maps exchange chars '1' to '4' to the suffixes .SH, .SZ, .HK and .BJ, so "ABC" with '2'
        /// gives "ABC.SZ". Any other char returns the bare code.
        /// </summary>
        public string SysCode
        {
            get
            {
                if (ExchangeId == '1') return SecurityID + ".SH";
                else if (ExchangeId == '2') return SecurityID + ".SZ";
                else if (ExchangeId == '3') return SecurityID + ".HK";
                else if (ExchangeId == '4') return SecurityID + ".BJ";
                else return SecurityID;
            }
        }

        public AppQueueOrderData(PELBELIX.CQCVDQueueingOrderField filed)
        {
            SecurityID = filed.SecurityID;
            ExchangeId = filed.ExchangeID;
            Price = filed.Price;
            Volume = filed.Volume;
        }
    }
}


/*
 * Holds one fund account's two package rights and the fund and signing values a callback brings
 * back. ZTBStatus and DTBStatus are read-only text derived from the two bool rights, so only the
 * bools need setting.
 */
namespace Jallazo.Common.MetaData {
    public class APPHLXData {
 

        /// <summary>
        /// 资金账户
        /// </summary>
        public string InverstroId { get; set; }


        /// <summary>
        /// 专题包权限
        /// </summary>
        public bool ZTBRight { get; set; }

        /// <summary>
        /// 专题包状态
        /// </summary>
        public string ZTBStatus {
            get {
                // Read fresh from ZTBRight on every get: true gives 已开通 and false gives 未开通, so
                // there is no stored copy to keep in sync.
                return ZTBRight ? "已开通" : "未开通";
            }
        }

        /// <summary>
        /// 大屏包权限
        /// </summary>
        public bool DTBRight { get; set; }

        /// <summary>
        /// 大屏包状态
        /// </summary>
        public string DTBStatus {
            get {
                return DTBRight ? "已开通" : "未开通";
            }
        }

        // 两融火流星: 回调带回的资金与各板签约状态
        public double ZDFund { get; set; }
        public double DTFund { get; set; }
        public double ZHSFund { get; set; }
        public bool ZDTBFund { get; set; }
        public bool DTBFund { get; set; }
        public bool LXZDTBFund { get; set; }
        public bool LXZDFund { get; set; }
        public bool CallFund { get; set; }

    }
}

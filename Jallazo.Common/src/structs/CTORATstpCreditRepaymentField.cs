using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 信用负债偿还信息
    /// </summary>
    public struct CTORATstpCreditRepaymentField
    {
        /// <summary>
        /// 信用偿还编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CreditRepayID;
        /// <summary>
        /// 信用负债编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CreditDebtID;
        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        /// <summary>
        /// 报单编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string OrderSysID;
        /// <summary>
        /// 交易所代码
        /// </summary>

        public char ExchangeID;
        /// <summary>
        /// 偿还金额
        /// </summary>

        public double RepaidAmount;
        /// <summary>
        /// 偿还数量
        /// </summary>

        public int RepaidVolume;
        /// <summary>
        /// 偿还交易费用
        /// </summary>

        public double RepaidTradingFee;
        /// <summary>
        /// 偿还利息费用
        /// </summary>

        public double RepaidInterestFee;
        /// <summary>
        /// 偿还方向
        /// </summary>

        public char RepayDirection;
    }
}

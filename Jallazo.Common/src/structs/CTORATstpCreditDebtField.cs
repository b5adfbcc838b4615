using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 信用负债信息
    /// </summary>
    public struct CTORATstpCreditDebtField
    {
        /// <summary>
        /// 信用负债编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CreditDebtID;

        /// <summary>
        /// 信用负债类型
        /// </summary>

        public char CreditDebtType;
        /// <summary>
        /// 信用负债状态
        /// </summary>

        public char CreditDebtStatus;
        /// <summary>
        /// 信用额度类型
        /// </summary>

        public char CreditQuotaType;
        /// <summary>
        /// 部门代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        /// <summary>
        /// 交易单元代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        /// <summary>
        /// 市场代码
        /// </summary>

        public char MarketID;
        /// <summary>
        /// 股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        /// <summary>
        /// 交易所代码
        /// </summary>

        public char ExchangeID;
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        /// <summary>
        /// 开仓日期
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string OpenDate;
        /// <summary>
        /// 开仓时间
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string OpenTime;
        /// <summary>
        /// 负债到期日
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string ExpireDate;
        /// <summary>
        /// 成交数量
        /// </summary>

        public int Volume;
        /// <summary>
        /// 成交金额
        /// </summary>

        public double Amount;
        /// <summary>
        /// [v3.0.0.1]未结数量
        /// </summary>

        public int UnpaidVolume;
        /// <summary>
        /// [v3.0.0.1]未结金额
        /// </summary>

        public double UnpaidAmount;
        /// <summary>
        /// 未结交易费用
        /// </summary>

        public double UnpaidTradingFee;
        /// <summary>
        /// 未结融资或融券利息费用
        /// </summary>

        public double UnpaidInterestFee;
        /// <summary>
        /// 已偿还未成交数量
        /// </summary>

        public int RepayUntradeVolume;
        /// <summary>
        /// [v3.0.0.6]展期次数
        /// </summary>

        public int ExtendNum;
        /// <summary>
        /// [v3.0.0.6]展期前利率
        /// </summary>

        public double PreInterestRate;
        /// <summary>
        /// 当前利率
        /// </summary>

        public double InterestRate;
        /// <summary>
        /// [v3.0.0.10]使用融资券息票ID
        /// </summary>

        public int DiscountCouponID;
    }
}

using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// Same fields as the fund transfer detail query, but InvestorID comes first here. The offsets
    /// therefore differ, so the two records are not interchangeable.
    /// </summary>
    public struct CTORATstpQryPeripheryFundTransferDetailField
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        /// <summary>
        /// 机构代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        /// <summary>
        /// 资金账号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        /// <summary>
        /// 币种
        /// </summary>
        public char CurrencyID;
        /// <summary>
        /// 划转方向
        /// </summary>
        public char TransferDirection;
    }
}

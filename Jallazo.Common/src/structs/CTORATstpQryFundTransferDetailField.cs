using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// CurrencyID and TransferDirection are one byte each. Their position between strings matters
    /// for offsets. AccountID holds up to 20 characters.
    /// </summary>
    public struct CTORATstpQryFundTransferDetailField
    {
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
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        /// <summary>
        /// 划转方向
        /// </summary>
        public char TransferDirection;
    }
}

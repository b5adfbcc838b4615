using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 出入金请求
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct CTORATstpSPInputTransferFundField
    {
        /// <summary>
        /// 请求序列号
        /// </summary>
        public Int32 ApplySerial;
        /// <summary>
        /// 用户代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public String AccountID;
        /// <summary>
        /// 币种代码
        /// </summary>
        public TTORATstpSPCurrencyIDType CurrencyID;
        /// <summary>
        /// 转账方向
        /// </summary>
        public TTORATstpSPTransferDirectionType TransferDirection;
        /// <summary>
        /// 出入金金额
        /// </summary>
        public Double Amount;
        /// <summary>
        /// 部门代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public String DepartmentID;
        /// <summary>
        /// 资金账户密码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public String TradingAccountPassword;
        /// <summary>
        /// 银行代码
        /// </summary>
        public TTORATstpSPBankIDType BankID;
        /// <summary>
        /// 银行密码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public String BankAccountPassword;
    }
}

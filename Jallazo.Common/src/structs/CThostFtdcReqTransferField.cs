/*
 * Fixed-layout value type that the interop marshaller copies field by field, in declaration order,
 * as one packed block with no gaps. Each string becomes an inline null-terminated buffer of
 * SizeConst bytes, each char one byte, each int four and each double eight, so the managed field
 * order alone sets every byte offset.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 期货发起银期转账请求 (期货转银行 / 银行转期货), 字段顺序同原生结构。
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct CThostFtdcReqTransferField
    {
        /// <summary>
        /// Each ByValTStr buffer includes its terminating null, so it carries at most SizeConst-1
        /// characters, and longer strings are cut on marshalling; TradeCode keeps at most 6.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string TradeCode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string BankID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string BankBranchID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string BrokerID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string BrokerBranchID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradeDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradeTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string BankSerial;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        /// <summary>
        /// The nine strings before this total 98 bytes (7+4+5+11+31+9+9+13+9), so PlateSerial
        /// starts at offset 98; Pack = 1 adds no alignment padding.
        /// </summary>
        public int PlateSerial;
        /// <summary>
        /// Under CharSet.Ansi a char field marshals as a single byte, so SessionID follows at
        /// offset 103.
        /// </summary>
        public char LastFragment;
        public int SessionID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string CustomerName;
        public char IdCardType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
        public string IdentifiedCardNo;
        public char CustType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string BankAccount;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string BankPassWord;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string AccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string Password;
        public int InstallID;
        public int FutureSerial;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        public char VerifyCertNoFlag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string CurrencyID;
        /// <summary>
        /// Inserting, removing or resizing any field above shifts this and every later offset.
        /// </summary>
        public double TradeAmount;
        public double FutureFetchAmount;
        public char FeePayFlag;
        public double CustFee;
        public double BrokerFee;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 129)]
        public string Message;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]
        public string Digest;
        public char BankAccType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string DeviceID;
        public char BankSecuAccType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string BrokerIDByBank;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string BankSecuAcc;
        public char BankPwdFlag;
        public char SecuPwdFlag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string OperNo;
        public int RequestID;
        public int TID;
        public char TransferStatus;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 161)]
        public string LongCustomerName;
    }
}

/*
 * Describes a fund transfer request for one account and currency, marshaled in declaration order.
 * It carries both Amount and RealAmount as doubles, plus a BankID char and an Int32 ForceFlag.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInputTransferFundField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        public char CurrencyID;
        public Int32 ApplySerial;
        public char TransferDirection;
        public double Amount;
        public char BankID;
        /// <summary>
        /// AccountPassword and BankPassword are 41-slot inline buffers, so each keeps at most 40
        /// characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string AccountPassword;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string BankPassword;
        public Int32 ExternalNodeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CreditDebtID;
        public char ForceCloseReason;
        public double RealAmount;
        public Int32 ForceFlag;
    };
}

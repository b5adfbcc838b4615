/*
 * Describes one native fund-transfer record as a sequentially laid out value type for marshaling.
 * It has four int serials and identifiers, then the account, currency, direction, amount, status
 * and operator fields.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpSPTransferFundField
    {
        public int FundSerial;
        public int ApplySerial;
        public int FrontID;
        public int SessionID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        public TTORATstpSPCurrencyIDType CurrencyID;
        public TTORATstpSPTransferDirectionType TransferDirection;
        /// <summary>
        /// Amount is a single double, and its sign convention is not set here; the separate
        /// TransferDirection field carries the direction.
        /// </summary>
        public double Amount;
        public TTORATstpSPTransferStatusType TransferStatus;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OperatorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string OperateDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string OperateTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string BankAccountID;
        public TTORATstpSPBankIDType BankID;
    }
}

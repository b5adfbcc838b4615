/*
 * Describes a transfer of a 32-bit Volume of one security for one shareholder. It carries
 * ApplySerial, the TransferDirection and TransferPositionType codes, and an ExternalNodeID,
 * marshaled in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInputTransferPositionField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        public char ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        public Int32 ApplySerial;
        public char TransferDirection;
        public Int32 Volume;
        public char TransferPositionType;
        public char MarketID;
        public Int32 ExternalNodeID;
    };
}

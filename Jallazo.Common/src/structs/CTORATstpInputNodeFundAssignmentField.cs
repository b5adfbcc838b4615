/*
 * Describes how one account's funds are split across five node slots. Each slot is a NodeID and
 * AmtRatio pair, written as numbered fields rather than an array and marshaled in that order.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInputNodeFundAssignmentField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        public char CurrencyID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        public Int32 NodeID1;
        public double AmtRatio1;
        public Int32 NodeID2;
        public double AmtRatio2;
        public Int32 NodeID3;
        public double AmtRatio3;
        public Int32 NodeID4;
        public double AmtRatio4;
        public Int32 NodeID5;
        public double AmtRatio5;
    };
}

/*
 * Declares structs for bond conversion info, bond putback info and broker credit security info.
 * Each string carries a ByValTStr size, so marshaling makes it a fixed inline buffer of that
 * length including the terminator; for example, SecurityID holds up to 30 characters. C# structs
 * default to sequential layout, so field order defines the native layout and must not be changed.
 */
using System.Runtime.InteropServices;
using Jallazo.Common.Utility;

namespace Jallazo.Common.structs
{
    public struct CTORATstpBondConversionInfoField
    {
        /// <summary>
        /// With no CharSet given, char and string fields marshal as single-byte ANSI characters.
        /// </summary>
        public char ExchangeID;
        public char MarketID;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string ConvertOrderID;
        public double ConvertPrice;
        public int ConvertVolUnit;
        public int ConvertVolMax;
        public int ConvertVolMin;
        /// <summary>
        /// Size 9 fits eight characters plus the terminator; longer strings are cut short when
        /// marshaled.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string BeginDate;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string EndDate;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string ConvertName;
    }

    public struct CTORATstpBondPutbackInfoField
    {
        public char ExchangeID;
        public char MarketID;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string PutbackOrderID;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string PutbackName;
        /// <summary>
        /// Here the name comes before the price, while the conversion struct puts the price before
        /// the name, so the two layouts differ and need separate mappings.
        /// </summary>
        public double PutbackPrice;
        public int PutbackVolUnit;
        public int PutbackVolMax;
        public int PutbackVolMin;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string PutbackBeginDate;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string PutbackEndDate;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string RelieveBeginDate;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string RelieveEndDate;
    }


    public struct CTORATstpBrokerCreditSecurityField
    {
        public char ExchangeID;
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        /// <summary>
        /// These flags are ints holding 0 or 1, as the inline comments state, so code compares the
        /// numbers rather than reading a bool.
        /// </summary>
        public int bCollateral;//是否作为担保品 0不能做为合约担保品1能做为合约担保品
        public int bCreditSell;//是否融券标的股0不是1是
        public int bCreditBuy;//是否融资标的股0不是1是
        public double ConversionRate;//折算率
        public double CreditBuyRate;//融资保证金比例
        public double CreditSellRate;//融券保证金比例
        public int SecurityCreditStatus;//标的证券融资融券状态 0表示正常1表示暂停2表示注销
        public int IsWhiteList;
        public int MaxExtendNum;
    }
}

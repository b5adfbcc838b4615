/*
 * Declares fixed-layout order records for several execution-algorithm kinds, each copied to and
 * from native memory by field order. The records share a long common run of fields, from
 * szCombOrderID through the account strings and szNode. They differ in a few fields dropped,
 * inserted after iActualErrNum, or appended after szNode. With no StructLayout attribute they lay
 * out sequentially with default ANSI marshaling, so each char field becomes one byte and each
 * ByValTStr string becomes a fixed inline buffer whose SizeConst includes the terminating null.
 * Reordering, inserting or resizing any field shifts every later offset.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// This is the only record here that ends with iSendType, iMaxVolume and iMinVolume after
    /// szNode. It is also the only one that names its info pair szInfo and iInfo, instead of the
    /// string iInfo and int iInfoI used by the others.
    /// </summary>
    public struct S223StSTICEOrder
    {
        /// <summary>
        /// Each size counts the null terminator: 32 leaves room for 31 characters, 31 for 30, and 9
        /// for 8.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        /// <summary>
        /// The single-character codes, such as exchange and direction, each marshal as one byte.
        /// </summary>
        public char iExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char iDirection;
        /// <summary>
        /// iPriceType is a one-byte char, while the price enums in this namespace are int-backed.
        /// An int code above 255, such as the hex SKPosMan_PriceType members, does not fit this
        /// field.
        /// </summary>
        public char iPriceType;
        /// <summary>
        /// Despite its i prefix, iPrice is a double, so prices travel as floating point.
        /// </summary>
        public double iPrice;
        public char iPriority;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        /// <summary>
        /// These five values are plain 32-bit ints. The char codes and doubles after them are
        /// aligned by the marshaler, so a type change here moves those later fields.
        /// </summary>
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        public char iStatus;
        public char iVipType;
        public char iOrderType;
        /// <summary>
        /// cPriceLimitType is followed by a double upper limit, a double lower limit and a double
        /// dFloatRatio.
        /// </summary>
        public char cPriceLimitType;
        public double dPriceUpperLimit;
        public double dPriceLowerLimit;
        public double dFloatRatio;
        public int iTick;
        public char cAllocateType;
        public int iErrorNumber;
        public int iActualErrNum;
        /// <summary>
        /// Account identity strings with 16, 16, 11 and 21 byte buffers, holding at most 15, 15, 10
        /// and 20 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;
        public int iInfo;
        /// <summary>
        /// szNode has the largest buffer, 128 bytes, so it holds up to 127 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
        public int iSendType;
        public int iMaxVolume;
        public int iMinVolume;
    }

    /// <summary>
    /// Has the same fields as S223TWAPOrder, plus iDepth and a double iRatio after szNode.
    /// </summary>
    public struct S223TPOVOrder
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        public char iExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char iDirection;
        public char iPriceType;
        /// <summary>
        /// iPrice is a double here too.
        /// </summary>
        public double iPrice;
        public char iPriority;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        public char iStatus;
        public char iVipType;
        public char iOrderType;
        public char cPriceLimitType;
        public double dPriceUpperLimit;
        public double dPriceLowerLimit;
        public double dFloatRatio;
        public int iTick;
        public char cAllocateType;
        public int iErrorNumber;
        public int iActualErrNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string iInfo;
        public int iInfoI;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
        /// <summary>
        /// Fields appended after szNode; the native side must expect them at the end.
        /// </summary>
        public int iDepth;
        public double iRatio;
    }

    /// <summary>
    /// The base shape of the 223 family, ending at szNode; the other 223 records add fields to it.
    /// </summary>
    public struct S223TWAPOrder
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        public char iExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char iDirection;
        public char iPriceType;
        public double iPrice;
        public char iPriority;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        public char iStatus;
        public char iVipType;
        public char iOrderType;
        public char cPriceLimitType;
        public double dPriceUpperLimit;
        public double dPriceLowerLimit;
        public double dFloatRatio;
        public int iTick;
        public char cAllocateType;
        public int iErrorNumber;
        public int iActualErrNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string iInfo;
        public int iInfoI;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] 
        public string szNode;
    }

    /// <summary>
    /// Same as S223TWAPOrder, with szStartDate and szEndDate appended. Each is a 9-byte buffer
    /// holding up to 8 characters.
    /// </summary>
    public struct S223VWAPOrder
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)] 
        public string szCombOrderID;
        public char iExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)] 
        public string szSecurityID;
        public char iDirection;
        public char iPriceType;
        public double iPrice;
        public char iPriority;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)] 
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)] 
        public string szEndTime;
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        public char iStatus;
        public char iVipType;
        public char iOrderType;
        public char cPriceLimitType;
        public double dPriceUpperLimit;
        public double dPriceLowerLimit;
        public double dFloatRatio;
        public int iTick;
        public char cAllocateType;
        public int iErrorNumber;
        public int iActualErrNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)] 
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)] 
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] 
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)] 
        public string AccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)] 
        public string iInfo;
        public int iInfoI;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] 
        public string szNode;
        /// <summary>
        /// The dates come after szNode, so the offsets of the shared fields match S223TWAPOrder.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndDate;
    };

    /// <summary>
    /// Unlike the 223 and 3031 records, this record has no cAllocateType between iTick and
    /// iErrorNumber, so every later field sits at a different offset. It appends iMaxVolume,
    /// iMinVolume and a cFinalOrder char after szNode.
    /// </summary>
    public struct S245TWAPOrder
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        public char iExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char iDirection;
        public char iPriceType;
        public double iPrice;
        public char iPriority;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        public char iStatus;
        public char iVipType;
        public char iOrderType;
        public char cPriceLimitType;
        public double dPriceUpperLimit;
        public double dPriceLowerLimit;
        public double dFloatRatio;
        public int iTick;
        public int iErrorNumber;
        public int iActualErrNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string iInfo;
        public int iInfoI;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
        public int iMaxVolume;
        public int iMinVolume;
        /// <summary>
        /// cFinalOrder is the last field. As a one-byte char, it is followed by padding up to the
        /// struct's alignment.
        /// </summary>
        public char cFinalOrder;
    };

    /// <summary>
    /// Matches S223TWAPOrder except that iVolumeMin is inserted after iActualErrNum. This moves
    /// InvestorID and every field after it by four bytes.
    /// </summary>
    public struct S3031TWAPOrder
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        public char iExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char iDirection;
        public char iPriceType;
        public double iPrice;
        public char iPriority;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        public char iStatus;
        public char iVipType;
        public char iOrderType;
        public char cPriceLimitType;
        public double dPriceUpperLimit;
        public double dPriceLowerLimit;
        public double dFloatRatio;
        public int iTick;
        public char cAllocateType;
        public int iErrorNumber;
        public int iActualErrNum;
        /// <summary>
        /// iVolumeMin sits between two ints, so it adds no padding; the later strings and ints keep
        /// their alignment.
        /// </summary>
        public int iVolumeMin;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string iInfo;
        public int iInfoI;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
    };

    /// <summary>
    /// S3031TWAPOrder with the two 9-byte date buffers appended, mirroring how S223VWAPOrder
    /// extends S223TWAPOrder.
    /// </summary>
    public struct S3031VWAPOrder
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        public char iExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char iDirection;
        public char iPriceType;
        public double iPrice;
        public char iPriority;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        public char iStatus;
        public char iVipType;
        public char iOrderType;
        public char cPriceLimitType;
        public double dPriceUpperLimit;
        public double dPriceLowerLimit;
        public double dFloatRatio;
        public int iTick;
        public char cAllocateType;
        public int iErrorNumber;
        public int iActualErrNum;
        public int iVolumeMin;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string iInfo;
        public int iInfoI;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
        /// <summary>
        /// Each date holds at most 8 characters plus the terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndDate;
    };
}

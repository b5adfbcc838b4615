/*
 * Plain data records that cross a native interop boundary, each mirroring a C struct field for
 * field, with no methods, no shared state and no required call order. Because C# structs without a
 * StructLayout attribute default to sequential layout with ANSI characters, the marshaler writes
 * fields in declaration order, so moving, adding or removing a field shifts every later offset and
 * breaks agreement with the native side. Each string marked ByValTStr becomes an inline char array
 * of exactly SizeConst bytes. The terminating null is part of that count, so the usable text is
 * one character shorter.
 */
namespace Jallazo.Common.structs
{
    /// <summary>
    /// Pairs one investor and department with an exchange, product, security type, security and
    /// business class, plus a set of fee figures. The first string is inline at 11 bytes, so it
    /// carries at most 10 characters. For SecurityID, SizeConst 31 gives a 30-character limit, and
    /// a longer managed string is cut when marshaled. The enum-typed fields take their marshaled
    /// width from their own type definitions, which must match the native field widths. Sequential
    /// layout aligns each of the six trailing doubles to its natural boundary, so padding may
    /// precede RatioByAmt.
    /// </summary>
    public struct CTORATstpSPInvestorTradingFeeField
    {
        /// char[11]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;

        /// char[13]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;

        /// TTORATstpSPExchangeIDType
        public TTORATstpSPExchangeIDType ExchangeID;

        /// TTORATstpSPProductIDType
        public TTORATstpSPProductIDType ProductID;

        /// TTORATstpSPSecurityTypeType
        public TTORATstpSPSecurityTypeType SecurityType;

        /// char[31]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;

        /// TTORATstpSPBusinessClassType
        public TTORATstpSPBusinessClassType BusinessClass;

        /// TTORATstpSPBrokerageTypeType
        public TTORATstpSPBrokerageTypeType BrokerageType;

        /// double
        public double RatioByAmt;

        /// double
        public double RatioByPar;

        /// double
        public double FeePerOrder;

        /// double
        public double FeeMin;

        /// double
        public double FeeMax;

        /// double
        public double FeeByVolume;
    }

    /// <summary>
    /// Carries a lock action record. It names the target by LockLocalID or LockSysID, or by the
    /// FrontID, SessionID and LockRef triple. The action's own origin is ActionFrontID,
    /// ActionSessionID and LockActionRef, with CancelLockLocalID alongside. Its field names closely
    /// track CTORATstpSPOrderActionField, with Lock in place of Order. BranchID and PbuID sit right
    /// after TradingDay here, but after ErrorID in that struct, so the two layouts differ and
    /// neither can be reinterpreted as the other. StatusMsg reserves 121 bytes, which gives up to
    /// 120 characters of text. Short fields such as InsertDate and InsertTime hold at most 8.
    /// </summary>
    public struct CTORATstpSPLockActionField
    {
        /// char[9]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;

        /// char[11]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 11)]
        public string BranchID;

        /// char[11]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID;

        /// char[13]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CancelLockLocalID;

        /// int
        public int ActionFrontID;

        /// int
        public int ActionSessionID;

        /// int
        public int LockActionRef;

        /// char[13]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 13)]
        public string LockLocalID;

        /// char[21]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 21)]
        public string LockSysID;

        /// int
        public int FrontID;

        /// int
        public int SessionID;

        /// int
        public int LockRef;

        /// char[13]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;

        /// char[17]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;

        /// TTORATstpSPMarketIDType
        public TTORATstpSPMarketIDType MarketID;

        /// char[11]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;

        /// TTORATstpSPExchangeIDType
        public TTORATstpSPExchangeIDType ExchangeID;

        /// char[31]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;

        /// TTORATstpSPOrderActionFlagType
        public TTORATstpSPOrderActionFlagType LockActionFlag;

        /// TTORATstpSPCancelOrderStatusType
        public TTORATstpSPCancelOrderStatusType CancelOrderStatus;

        /// int
        public int VolumeCanceled;

        /// char[121]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 121)]
        public string StatusMsg;

        /// int
        public int ErrorID;

        /// char[16]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InsertUserID;

        /// char[9]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertDate;

        /// char[9]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTime;

        /// int
        public int InsertMillisec;

        /// char[16]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InnerIPAddress;

        /// char[21]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;

        /// int
        public int RequestID;

        /// char[33]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 33)]
        public string BInfo;

        /// char[9]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 9)]
        public string SInfo;

        /// int
        public int IInfo;

        /// TTORATstpSPOperwayType
        public TTORATstpSPOperwayType Operway;

        /// char[33]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 33)]
        public string HDSerial;

        /// char[41]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 41)]
        public string Mobile;

        /// char[16]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OuterIPAddress;

        /// int
        public int OuterPort;
    }

    /// <summary>
    /// The smallest record here, a market identifier paired with a market status. It holds only two
    /// enum-typed fields, so its native size is the sum of those two types' widths plus any
    /// alignment padding between them. Both underlying types must keep the widths the native side
    /// expects.
    /// </summary>
    public struct CTORATstpSPMarketStatusField
    {
        /// TTORATstpSPMarketIDType
        public TTORATstpSPMarketIDType MarketID;

        /// TTORATstpSPMarketStatusType
        public TTORATstpSPMarketStatusType MarketStatus;
    }

    /// <summary>
    /// Carries an order action record. The target order is named by OrderLocalID or OrderSysID, or
    /// by FrontID, SessionID and OrderRef. ActionFrontID, ActionSessionID and OrderActionRef
    /// identify the action itself, and CancelOrderLocalID is held alongside them. OrderActionFlag,
    /// CancelOrderStatus, VolumeCanceled, StatusMsg and ErrorID describe how the action was
    /// applied. The trailing block from InsertUserID through OuterPort records when and from which
    /// terminal the action was inserted. InnerIPAddress and OuterIPAddress reserve 16 bytes each,
    /// enough for 15 characters. The field order must stay exactly as written, because it differs
    /// from the similar lock action record.
    /// </summary>
    public struct CTORATstpSPOrderActionField
    {
        /// char[9]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;

        /// char[13]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CancelOrderLocalID;

        /// int
        public int ActionFrontID;

        /// int
        public int ActionSessionID;

        /// int
        public int OrderActionRef;

        /// char[13]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 13)]
        public string OrderLocalID;

        /// char[21]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 21)]
        public string OrderSysID;

        /// int
        public int FrontID;

        /// int
        public int SessionID;

        /// int
        public int OrderRef;

        /// char[13]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;

        /// char[17]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;

        /// TTORATstpSPMarketIDType
        public TTORATstpSPMarketIDType MarketID;

        /// char[11]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;

        /// TTORATstpSPExchangeIDType
        public TTORATstpSPExchangeIDType ExchangeID;

        /// char[31]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;

        /// TTORATstpSPOrderActionFlagType
        public TTORATstpSPOrderActionFlagType OrderActionFlag;

        /// TTORATstpSPCancelOrderStatusType
        public TTORATstpSPCancelOrderStatusType CancelOrderStatus;

        /// int
        public int VolumeCanceled;

        /// char[121]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 121)]
        public string StatusMsg;

        /// int
        public int ErrorID;

        /// char[11]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 11)]
        public string BranchID;

        /// char[11]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID;

        /// char[16]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InsertUserID;

        /// char[9]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertDate;

        /// char[9]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTime;

        /// int
        public int InsertMillisec;

        /// char[16]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InnerIPAddress;

        /// char[21]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;

        /// int
        public int RequestID;

        /// char[33]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 33)]
        public string BInfo;

        /// char[9]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 9)]
        public string SInfo;

        /// int
        public int IInfo;

        /// TTORATstpSPOperwayType
        public TTORATstpSPOperwayType Operway;

        /// char[33]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 33)]
        public string HDSerial;

        /// char[41]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 41)]
        public string Mobile;

        /// char[16]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OuterIPAddress;

        /// int
        public int OuterPort;
    }

    /// <summary>
    /// Describes one position transfer entry for an investor and security. PositionSerial and
    /// ApplySerial are paired with the FrontID and SessionID that submitted it. TransferDirection,
    /// TransferPositionType and TransferStatus are enum-typed, so their widths depend on those
    /// types. HistoryVolume and TodayVolume are separate 32-bit counts rather than one total.
    /// StatusMsg is 81 bytes, holding up to 80 characters, unlike the 121-byte message fields in
    /// the action records. Text longer than 80 characters is truncated when the struct is marshaled
    /// to native memory. OperatorID, OperateDate and OperateTime follow the same inline-string
    /// rules as the rest of the file.
    /// </summary>
    public struct CTORATstpSPPositionTransferDetailField
    {
        /// int
        public int PositionSerial;

        /// int
        public int ApplySerial;

        /// int
        public int FrontID;

        /// int
        public int SessionID;

        /// char[13]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;

        /// char[17]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;

        /// TTORATstpSPExchangeIDType
        public TTORATstpSPExchangeIDType ExchangeID;

        /// char[11]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;

        /// TTORATstpSPMarketIDType
        public TTORATstpSPMarketIDType MarketID;

        /// TTORATstpSPPosiDirectionType
        public TTORATstpSPPosiDirectionType PosiDirection;

        /// TTORATstpSPHedgeFlagType
        public TTORATstpSPHedgeFlagType HedgeFlag;

        /// char[31]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;

        /// char[9]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;

        /// TTORATstpSPTransferDirectionType
        public TTORATstpSPTransferDirectionType TransferDirection;

        /// TTORATstpSPTransferPositionTypeType
        public TTORATstpSPTransferPositionTypeType TransferPositionType;

        /// int
        public int HistoryVolume;

        /// int
        public int TodayVolume;

        /// TTORATstpSPTransferStatusType
        public TTORATstpSPTransferStatusType TransferStatus;

        /// char[16]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OperatorID;

        /// char[9]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 9)]
        public string OperateDate;

        /// char[9]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 9)]
        public string OperateTime;

        /// char[81]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 81)]
        public string StatusMsg;
    }

    /// <summary>
    /// Holds the filter fields of a combined exercise action query: investor, exchange, market,
    /// shareholder, business unit, PBU and the two local IDs. It ends with BInfo, SInfo and IInfo,
    /// the same trailing trio the action records carry. BInfo allows 32 characters, SInfo 8, and
    /// IInfo is a plain int. Like every struct here, it is a value type. Assigning it or passing it
    /// by value copies all fields, so changes to a copy never reach the original.
    /// </summary>
    public struct CTORATstpSPQryCombExerciseActionField
    {
        /// char[13]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;

        /// TTORATstpSPExchangeIDType
        public TTORATstpSPExchangeIDType ExchangeID;

        /// TTORATstpSPMarketIDType
        public TTORATstpSPMarketIDType MarketID;

        /// char[11]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;

        /// char[17]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;

        /// char[11]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID;

        /// char[13]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CancelCombExerciseLocalID;

        /// char[13]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CombExerciseLocalID;

        /// char[33]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 33)]
        public string BInfo;

        /// char[9]
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 9)]
        public string SInfo;

        /// int
        public int IInfo;
    }
}

/*
 * Wraps one native record behind a managed object so its fields can be read and written from C#.
 * Every property getter and setter passes the stored handle swigCPtr to a matching
 * thostmdapiPINVOKE call, so no field values are kept on the managed side. The public constructor
 * asks thostmdapiPINVOKE for a new record and marks it owned, while the internal constructor wraps
 * an existing pointer with whatever ownership the caller states. Ownership decides cleanup:
 * Dispose, or the finalizer if Dispose was never called, deletes the record only when swigCMemOwn
 * is true, and swigRelease hands an owned pointer to other code without deleting it. After
 * disposal the handle is zero, so any later property access passes a zero handle on.
 */
namespace FTDC_MdApi {
    using System;
    using System.Runtime.InteropServices;

    public class CThostFtdcSyncDeltaDepthMarketDataField : IDisposable {
        /// <summary>
        /// Handle to the native record. HandleRef also ties the pointer to this wrapper, so the
        /// wrapper stays reachable for the duration of each call that takes it. Once disposed, it
        /// becomes a zero handle with no wrapper attached.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper is responsible for deleting the native record. It is cleared
        /// before deletion in Dispose and by swigRelease, so the record is deleted at most once
        /// through this wrapper. It is protected so a derived wrapper can read or change ownership.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps a pointer obtained elsewhere. With cMemoryOwn false, disposing this wrapper only
        /// forgets the pointer and leaves the record to its other owner.
        /// </summary>
        internal CThostFtdcSyncDeltaDepthMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Gives callers the raw handle to pass into thostmdapiPINVOKE. A null wrapper maps to a
        /// zero handle instead of throwing, so a null argument reaches the native call as a zero
        /// pointer.
        /// </summary>
        internal static HandleRef getCPtr(CThostFtdcSyncDeltaDepthMarketDataField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Transfers ownership out of the wrapper: the caller gets the pointer and becomes
        /// responsible for freeing it, and this wrapper is left empty.
        /// </summary>
        internal static HandleRef swigRelease(CThostFtdcSyncDeltaDepthMarketDataField obj) {
            if (obj != null) {
                // A wrapper cannot give away a pointer it only borrows, so non-owning wrappers
                // throw here before anything is changed.
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                // The handle is copied first because Dispose below replaces swigCPtr with a zero
                // handle.
                HandleRef ptr = obj.swigCPtr;
                // Clearing ownership before Dispose is what stops Dispose from deleting the
                // record. Example: for an owned wrapper, the flag becomes false, Dispose skips the
                // delete and zeroes swigCPtr, and ptr still holds the original address for the
                // caller.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                // A null wrapper releases to a zero handle, matching getCPtr.
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Runs only if Dispose was not called, since Dispose suppresses finalization. It still
        /// frees an owned native record that would otherwise stay allocated.
        /// </summary>
        ~CThostFtdcSyncDeltaDepthMarketDataField() {
            Dispose(false);
        }

        /// <summary>
        /// Frees the native record now. Suppressing the finalizer afterwards avoids a second,
        /// redundant pass through Dispose(false).
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Can be called repeatedly: the first call zeroes the handle, so later calls fail the
        /// handle check and do nothing. The finalizer path and the explicit path take the same
        /// steps.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            // Locks on the wrapper so two Dispose calls on different threads cannot both see a
            // nonzero handle and delete the record twice.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Ownership is dropped before the delete call, so even if that call
                        // throws, a later Dispose only zeroes the handle and does not attempt the
                        // delete again.
                        swigCMemOwn = false;
                        thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaDepthMarketDataField(swigCPtr);
                    }
                    // The handle is zeroed for owned and borrowed pointers alike, so a wrapper
                    // around a borrowed pointer also stops referring to it.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// String fields such as this one go straight to thostmdapiPINVOKE in both directions. This
        /// class does no length check, trimming or null handling of its own, and each get makes a
        /// fresh call instead of returning a cached value.
        /// </summary>
        public string TradingDay {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_TradingDay_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_TradingDay_get(swigCPtr);
            } 
        }

        public string InstrumentID {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_InstrumentID_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_InstrumentID_get(swigCPtr);
            } 
        }

        public string ExchangeID {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_ExchangeID_get(swigCPtr);
            } 
        }

        public string ExchangeInstID {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_ExchangeInstID_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_ExchangeInstID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Price fields are plain double values passed through unchanged. Reading a field twice
        /// makes two native calls, so copy the value into a local when using it repeatedly.
        /// </summary>
        public double LastPrice {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_LastPrice_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_LastPrice_get(swigCPtr);
            } 
        }

        public double PreSettlementPrice {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_PreSettlementPrice_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_PreSettlementPrice_get(swigCPtr);
            } 
        }

        public double PreClosePrice {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_PreClosePrice_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_PreClosePrice_get(swigCPtr);
            } 
        }

        public double PreOpenInterest {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_PreOpenInterest_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_PreOpenInterest_get(swigCPtr);
            } 
        }

        public double OpenPrice {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_OpenPrice_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_OpenPrice_get(swigCPtr);
            } 
        }

        public double HighestPrice {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_HighestPrice_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_HighestPrice_get(swigCPtr);
            } 
        }

        public double LowestPrice {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_LowestPrice_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_LowestPrice_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Volume is an int, while Turnover and the interest fields around it are double, so mixing
        /// them in arithmetic promotes the result to double.
        /// </summary>
        public int Volume {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_Volume_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_Volume_get(swigCPtr);
            } 
        }

        public double Turnover {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_Turnover_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_Turnover_get(swigCPtr);
            } 
        }

        public double OpenInterest {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_OpenInterest_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_OpenInterest_get(swigCPtr);
            } 
        }

        public double ClosePrice {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_ClosePrice_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_ClosePrice_get(swigCPtr);
            } 
        }

        public double SettlementPrice {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_SettlementPrice_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_SettlementPrice_get(swigCPtr);
            } 
        }

        public double UpperLimitPrice {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_UpperLimitPrice_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_UpperLimitPrice_get(swigCPtr);
            } 
        }

        public double LowerLimitPrice {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_LowerLimitPrice_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_LowerLimitPrice_get(swigCPtr);
            } 
        }

        public double PreDelta {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_PreDelta_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_PreDelta_get(swigCPtr);
            } 
        }

        public double CurrDelta {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_CurrDelta_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_CurrDelta_get(swigCPtr);
            } 
        }

        /// <summary>
        /// UpdateTime is a string and UpdateMillisec is a separate int. Combining them into one
        /// timestamp is left to the caller.
        /// </summary>
        public string UpdateTime {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_UpdateTime_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_UpdateTime_get(swigCPtr);
            } 
        }

        public int UpdateMillisec {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_UpdateMillisec_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_UpdateMillisec_get(swigCPtr);
            } 
        }

        /// <summary>
        /// From here through AskVolume5, the same pattern repeats for five numbered levels. Each
        /// level has a double price and an int volume for the bid side, then the same pair for the
        /// ask side, each backed by its own thostmdapiPINVOKE getter and setter.
        /// </summary>
        public double BidPrice1 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidPrice1_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidPrice1_get(swigCPtr);
            } 
        }

        public int BidVolume1 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidVolume1_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidVolume1_get(swigCPtr);
            } 
        }

        public double AskPrice1 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskPrice1_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskPrice1_get(swigCPtr);
            } 
        }

        public int AskVolume1 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskVolume1_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskVolume1_get(swigCPtr);
            } 
        }

        public double BidPrice2 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidPrice2_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidPrice2_get(swigCPtr);
            } 
        }

        public int BidVolume2 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidVolume2_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidVolume2_get(swigCPtr);
            } 
        }

        public double AskPrice2 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskPrice2_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskPrice2_get(swigCPtr);
            } 
        }

        public int AskVolume2 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskVolume2_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskVolume2_get(swigCPtr);
            } 
        }

        public double BidPrice3 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidPrice3_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidPrice3_get(swigCPtr);
            } 
        }

        public int BidVolume3 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidVolume3_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidVolume3_get(swigCPtr);
            } 
        }

        public double AskPrice3 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskPrice3_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskPrice3_get(swigCPtr);
            } 
        }

        public int AskVolume3 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskVolume3_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskVolume3_get(swigCPtr);
            } 
        }

        public double BidPrice4 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidPrice4_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidPrice4_get(swigCPtr);
            } 
        }

        public int BidVolume4 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidVolume4_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidVolume4_get(swigCPtr);
            } 
        }

        public double AskPrice4 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskPrice4_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskPrice4_get(swigCPtr);
            } 
        }

        public int AskVolume4 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskVolume4_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskVolume4_get(swigCPtr);
            } 
        }

        public double BidPrice5 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidPrice5_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidPrice5_get(swigCPtr);
            } 
        }

        public int BidVolume5 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidVolume5_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BidVolume5_get(swigCPtr);
            } 
        }

        public double AskPrice5 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskPrice5_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskPrice5_get(swigCPtr);
            } 
        }

        public int AskVolume5 {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskVolume5_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AskVolume5_get(swigCPtr);
            } 
        }

        public double AveragePrice {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AveragePrice_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_AveragePrice_get(swigCPtr);
            } 
        }

        /// <summary>
        /// ActionDay is a second day string next to TradingDay. The two are read and written
        /// separately, and this class does not compare or reconcile them.
        /// </summary>
        public string ActionDay {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_ActionDay_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_ActionDay_get(swigCPtr);
            } 
        }

        public double BandingUpperPrice {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BandingUpperPrice_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BandingUpperPrice_get(swigCPtr);
            } 
        }

        public double BandingLowerPrice {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BandingLowerPrice_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_BandingLowerPrice_get(swigCPtr);
            } 
        }

        /// <summary>
        /// A single char passed through as-is. This class defines no constants for its allowed
        /// values, so the setter here accepts any char.
        /// </summary>
        public char ActionDirection {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_ActionDirection_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_ActionDirection_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Sequence number stored as an int; this wrapper enforces no ordering or uniqueness.
        /// </summary>
        public int SyncDeltaSequenceNo {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_SyncDeltaSequenceNo_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaDepthMarketDataField_SyncDeltaSequenceNo_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Creates a fresh native record and owns it, so Dispose or the finalizer will delete it.
        /// This constructor sets no fields; values are written through the properties.
        /// </summary>
        public CThostFtdcSyncDeltaDepthMarketDataField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaDepthMarketDataField(), true) {
        }

    }
}

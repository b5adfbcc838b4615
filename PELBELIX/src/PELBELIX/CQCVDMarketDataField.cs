/*
 * Wraps a native market-data record so .NET code can read and write its fields, holding only a
 * pointer to the native object and an ownership flag. Every property getter and setter forwards
 * straight to a matching pelbelixPINVOKE function with that pointer, so no value is cached on the
 * managed side and each read asks the native record again. Instances come either from the public
 * constructor, which creates a native object and owns it, or from the internal constructor, which
 * wraps an existing pointer with caller-chosen ownership. Dispose, the finalizer and swigRelease
 * share the pointer and the flag, so this wrapper runs the native delete call at most once, and
 * only while it owns the memory.
 */
namespace PELBELIX {
    using System;
    using System.Runtime.InteropServices;
    
    public class CQCVDMarketDataField : IDisposable {
        /// <summary>
        /// Pointer to the native object, paired with this wrapper so that the wrapper stays
        /// reachable while a native call that receives the handle is running; it is reset to
        /// IntPtr.Zero once the object is disposed or released.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper is responsible for deleting the native object; it is cleared
        /// before deletion or release so the delete call cannot be repeated, and it is protected so
        /// derived wrappers can read or change ownership.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Wraps an existing native pointer without copying the record; pass cMemoryOwn true only
        /// if this wrapper should delete the object on Dispose or finalization, and with false the
        /// pointer must stay valid for as long as this wrapper is used.
        /// </summary>
        internal CQCVDMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Returns the handle for passing to native calls without changing ownership; a null
        /// wrapper maps to a zero handle, so a null argument reaches the native side as a zero
        /// pointer.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDMarketDataField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Hands ownership of the native object to the caller, leaving this wrapper empty without
        /// deleting the object. Trace for an owning wrapper: the flag goes from true to false,
        /// Dispose then finds a non-zero handle but skips the delete because the flag is false,
        /// zeroes the handle, and the saved HandleRef is returned. A null argument yields a zero
        /// handle.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDMarketDataField obj) {
            if ((obj != null)) {
                // A wrapper that does not own its memory, including one already released or
                // disposed after owning it, throws ApplicationException instead of returning a
                // pointer.
                if (!obj.swigCMemOwn) {
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                }
                HandleRef ptr = obj.swigCPtr;
                // Must be cleared before Dispose runs; otherwise Dispose would delete the native
                // object whose pointer is about to be returned.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Runs only for wrappers never disposed explicitly, deleting owned native memory when the
        /// garbage collector reclaims the wrapper.
        /// </summary>
        ~CQCVDMarketDataField() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            // After an explicit Dispose the native object is already deleted or detached, so the
            // finalizer is no longer needed.
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Shared by Dispose, the finalizer and swigRelease; a second call finds a zero handle and
        /// does nothing, so repeated Dispose calls are harmless.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            // Locks on the wrapper itself so that concurrent calls on the same wrapper cannot both
            // reach the delete call.
            lock (this) {
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        // Clearing the flag before the delete call means that even if that call
                        // throws, a later Dispose only zeroes the handle and does not try to
                        // delete again.
                        swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDMarketDataField(swigCPtr);
                    }
                    // The handle is zeroed for owned and unowned pointers alike, so after Dispose
                    // the properties pass IntPtr.Zero to their native calls.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        /// <summary>
        /// Each get asks the native side again, so a string read earlier does not change when the
        /// field is set later.
        /// </summary>
        public string TradingDay {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_TradingDay_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDMarketDataField_TradingDay_get(swigCPtr);
                return ret;
            } 
        }
        
        public string SecurityID {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_SecurityID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDMarketDataField_SecurityID_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Held as a single char rather than a string; the setter passes exactly one character and
        /// the getter returns one.
        /// </summary>
        public char ExchangeID {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDMarketDataField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string SecurityName {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_SecurityName_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDMarketDataField_SecurityName_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Price fields are doubles passed by value to and from the native record, and the managed
        /// side applies no rounding, range check or validation.
        /// </summary>
        public double PreClosePrice {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_PreClosePrice_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_PreClosePrice_get(swigCPtr);
                return ret;
            } 
        }
        
        public double OpenPrice {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_OpenPrice_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_OpenPrice_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Volume and TradingCount are 64-bit longs, while UpdateMillisec and HWFlag further down
        /// are 32-bit ints.
        /// </summary>
        public long Volume {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_Volume_set(swigCPtr, value);
            } 
            get {
                long ret = pelbelixPINVOKE.CQCVDMarketDataField_Volume_get(swigCPtr);
                return ret;
            } 
        }
        
        public double Turnover {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_Turnover_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_Turnover_get(swigCPtr);
                return ret;
            } 
        }
        
        public long TradingCount {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_TradingCount_set(swigCPtr, value);
            } 
            get {
                long ret = pelbelixPINVOKE.CQCVDMarketDataField_TradingCount_get(swigCPtr);
                return ret;
            } 
        }
        
        public double LastPrice {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_LastPrice_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_LastPrice_get(swigCPtr);
                return ret;
            } 
        }
        
        public double HighestPrice {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_HighestPrice_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_HighestPrice_get(swigCPtr);
                return ret;
            } 
        }
        
        public double LowestPrice {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_LowestPrice_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_LowestPrice_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// BidPrice1 through BidPrice5 and AskPrice1 through AskPrice5 pair with BidVolume1 through
        /// BidVolume5 and AskVolume1 through AskVolume5; the order of declaration here does not
        /// matter, since each property reaches the native record through its own named accessor.
        /// </summary>
        public double BidPrice1 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_BidPrice1_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_BidPrice1_get(swigCPtr);
                return ret;
            } 
        }
        
        public double AskPrice1 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_AskPrice1_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_AskPrice1_get(swigCPtr);
                return ret;
            } 
        }
        
        public double UpperLimitPrice {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_UpperLimitPrice_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_UpperLimitPrice_get(swigCPtr);
                return ret;
            } 
        }
        
        public double LowerLimitPrice {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_LowerLimitPrice_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_LowerLimitPrice_get(swigCPtr);
                return ret;
            } 
        }
        
        public double PERatio1 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_PERatio1_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_PERatio1_get(swigCPtr);
                return ret;
            } 
        }
        
        public double PERatio2 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_PERatio2_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_PERatio2_get(swigCPtr);
                return ret;
            } 
        }
        
        public double PriceUpDown1 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_PriceUpDown1_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_PriceUpDown1_get(swigCPtr);
                return ret;
            } 
        }
        
        public double PriceUpDown2 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_PriceUpDown2_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_PriceUpDown2_get(swigCPtr);
                return ret;
            } 
        }
        
        public double OpenInterest {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_OpenInterest_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_OpenInterest_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Declared apart from BidPrice1 and written independently of it, so setting a price never
        /// updates the matching volume or the reverse.
        /// </summary>
        public long BidVolume1 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_BidVolume1_set(swigCPtr, value);
            } 
            get {
                long ret = pelbelixPINVOKE.CQCVDMarketDataField_BidVolume1_get(swigCPtr);
                return ret;
            } 
        }
        
        public long AskVolume1 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_AskVolume1_set(swigCPtr, value);
            } 
            get {
                long ret = pelbelixPINVOKE.CQCVDMarketDataField_AskVolume1_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BidPrice2 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_BidPrice2_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_BidPrice2_get(swigCPtr);
                return ret;
            } 
        }
        
        public long BidVolume2 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_BidVolume2_set(swigCPtr, value);
            } 
            get {
                long ret = pelbelixPINVOKE.CQCVDMarketDataField_BidVolume2_get(swigCPtr);
                return ret;
            } 
        }
        
        public double AskPrice2 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_AskPrice2_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_AskPrice2_get(swigCPtr);
                return ret;
            } 
        }
        
        public long AskVolume2 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_AskVolume2_set(swigCPtr, value);
            } 
            get {
                long ret = pelbelixPINVOKE.CQCVDMarketDataField_AskVolume2_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BidPrice3 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_BidPrice3_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_BidPrice3_get(swigCPtr);
                return ret;
            } 
        }
        
        public long BidVolume3 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_BidVolume3_set(swigCPtr, value);
            } 
            get {
                long ret = pelbelixPINVOKE.CQCVDMarketDataField_BidVolume3_get(swigCPtr);
                return ret;
            } 
        }
        
        public double AskPrice3 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_AskPrice3_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_AskPrice3_get(swigCPtr);
                return ret;
            } 
        }
        
        public long AskVolume3 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_AskVolume3_set(swigCPtr, value);
            } 
            get {
                long ret = pelbelixPINVOKE.CQCVDMarketDataField_AskVolume3_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BidPrice4 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_BidPrice4_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_BidPrice4_get(swigCPtr);
                return ret;
            } 
        }
        
        public long BidVolume4 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_BidVolume4_set(swigCPtr, value);
            } 
            get {
                long ret = pelbelixPINVOKE.CQCVDMarketDataField_BidVolume4_get(swigCPtr);
                return ret;
            } 
        }
        
        public double AskPrice4 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_AskPrice4_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_AskPrice4_get(swigCPtr);
                return ret;
            } 
        }
        
        public long AskVolume4 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_AskVolume4_set(swigCPtr, value);
            } 
            get {
                long ret = pelbelixPINVOKE.CQCVDMarketDataField_AskVolume4_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BidPrice5 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_BidPrice5_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_BidPrice5_get(swigCPtr);
                return ret;
            } 
        }
        
        public long BidVolume5 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_BidVolume5_set(swigCPtr, value);
            } 
            get {
                long ret = pelbelixPINVOKE.CQCVDMarketDataField_BidVolume5_get(swigCPtr);
                return ret;
            } 
        }
        
        public double AskPrice5 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_AskPrice5_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_AskPrice5_get(swigCPtr);
                return ret;
            } 
        }
        
        public long AskVolume5 {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_AskVolume5_set(swigCPtr, value);
            } 
            get {
                long ret = pelbelixPINVOKE.CQCVDMarketDataField_AskVolume5_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// UpdateTime is a string and UpdateMillisec a separate int, each read with its own native
        /// call; combining them into one timestamp is left to the caller.
        /// </summary>
        public string UpdateTime {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_UpdateTime_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDMarketDataField_UpdateTime_get(swigCPtr);
                return ret;
            } 
        }
        
        public int UpdateMillisec {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_UpdateMillisec_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDMarketDataField_UpdateMillisec_get(swigCPtr);
                return ret;
            } 
        }
        
        public double ClosePrice {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_ClosePrice_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDMarketDataField_ClosePrice_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Any char passes through unchecked in both directions.
        /// </summary>
        public char MDSecurityStat {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_MDSecurityStat_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDMarketDataField_MDSecurityStat_get(swigCPtr);
                return ret;
            } 
        }
        
        public int HWFlag {
            set {
                pelbelixPINVOKE.CQCVDMarketDataField_HWFlag_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDMarketDataField_HWFlag_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Creates a fresh native record through pelbelixPINVOKE.new_CQCVDMarketDataField and takes
        /// ownership, so Dispose or the finalizer will delete it.
        /// </summary>
        public CQCVDMarketDataField() : this(pelbelixPINVOKE.new_CQCVDMarketDataField(), true) {
        }
    }
}

/*
 * Exposes a native record of per-security position figures (holdings, frozen amounts, costs,
 * margin and short-sell quantities) to managed code through a single wrapper class. The object
 * holds a HandleRef to the native memory and a flag saying whether it owns that memory. Dispose,
 * the finalizer and swigRelease all check that flag, so an owned struct is deleted at most once
 * and a borrowed one is never deleted here. Every property forwards to a TSTPPINVOKE function with
 * the handle, so no field value is cached in managed memory. The public constructor allocates and
 * owns a fresh native struct; the internal one wraps a pointer with whatever ownership its caller
 * states.
 */
namespace TSTP_CreditTraderApi {
    using System;
    using System.Runtime.InteropServices;
    
    public class CTORATstpRspInquiryStockPositionField : IDisposable {
        /// <summary>
        /// Handle to the native struct. HandleRef keeps this wrapper reachable for the length of
        /// each P/Invoke call, so the finalizer cannot delete the memory while a getter or setter
        /// is still using it. It becomes a zero handle after disposal or release.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native struct itself. It is cleared just
        /// before deletion and by swigRelease, so each owned struct is deleted at most once.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Wraps an existing native pointer without allocating. When cMemoryOwn is false, disposal
        /// only drops the handle and leaves the memory to whoever owns it.
        /// </summary>
        internal CTORATstpRspInquiryStockPositionField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Lets other wrappers pass this struct to native calls. A null object becomes a zero
        /// handle, and ownership stays where it was.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpRspInquiryStockPositionField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Transfers ownership out. For an object built by the public constructor (owned = true),
        /// the flag is cleared and Dispose then zeroes the handle without deleting. The saved
        /// pointer is returned, and the receiver becomes responsible for freeing it.
        /// </summary>
        internal static HandleRef swigRelease(CTORATstpRspInquiryStockPositionField obj) {
            if ((obj != null)) {
                if (!obj.swigCMemOwn) {
                    // A non-owning wrapper has nothing to hand over, so the request fails rather
                    // than return a pointer the caller would wrongly believe it owns.
                    throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
                }
                // The pointer is saved before Dispose because Dispose overwrites swigCPtr with a
                // zero handle.
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Runs only if Dispose was never called, since Dispose suppresses finalization. It frees
        /// an owned struct through the same path.
        /// </summary>
        ~CTORATstpRspInquiryStockPositionField() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            // After the native memory is handled there is nothing left for the finalizer to do, so
            // it is skipped.
            global::System.GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing) {
            // The lock serializes concurrent Dispose calls, so the delete below cannot run twice
            // for the same pointer.
            lock(this) {
                // A zero handle means the object was already disposed or released, so repeated
                // calls do nothing.
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the native delete. If the delete throws, a
                        // later Dispose still skips it and only resets the handle.
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpRspInquiryStockPositionField(swigCPtr);
                    }
                    // The handle is reset for both owned and borrowed structs, so later property
                    // calls pass a zero handle instead of a pointer that may already be freed.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        public string InvestorID {
            set {
                // Setting a property writes straight into the native struct; there is no managed
                // copy to keep in sync.
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_InvestorID_set(swigCPtr, value);
            } 
            get {
                // Each get makes a fresh native call, so repeated reads return whatever the struct
                // holds now, including changes made through another wrapper of the same pointer.
                string ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_InvestorID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string BusinessUnitID {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_BusinessUnitID_get(swigCPtr);
                return ret;
            } 
        }
        
        public char MarketID {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_MarketID_set(swigCPtr, value);
            } 
            get {
                char ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_MarketID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string ShareholderID {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_ShareholderID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string TradingDay {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TradingDay_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TradingDay_get(swigCPtr);
                return ret;
            } 
        }
        
        public char ExchangeID {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                char ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string SecurityID {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_SecurityID_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_SecurityID_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Quantity fields are 32-bit ints on the managed side and pass through unchanged, with no
        /// range check in this class.
        /// </summary>
        public int HistoryPos {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_HistoryPos_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_HistoryPos_get(swigCPtr);
                return ret;
            } 
        }
        
        public int HistoryPosFrozen {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_HistoryPosFrozen_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_HistoryPosFrozen_get(swigCPtr);
                return ret;
            } 
        }
        
        public int TodayBSPos {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TodayBSPos_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TodayBSPos_get(swigCPtr);
                return ret;
            } 
        }
        
        public int TodayBSPosFrozen {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TodayBSPosFrozen_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TodayBSPosFrozen_get(swigCPtr);
                return ret;
            } 
        }
        
        public int TodayPRPos {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TodayPRPos_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TodayPRPos_get(swigCPtr);
                return ret;
            } 
        }
        
        public int TodayPRPosFrozen {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TodayPRPosFrozen_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TodayPRPosFrozen_get(swigCPtr);
                return ret;
            } 
        }
        
        public int TodaySMPos {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TodaySMPos_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TodaySMPos_get(swigCPtr);
                return ret;
            } 
        }
        
        public int TodaySMPosFrozen {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TodaySMPosFrozen_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TodaySMPosFrozen_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Cost fields are doubles that are read and written as is; no rounding or validation
        /// happens in this wrapper.
        /// </summary>
        public double HistoryPosCost {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_HistoryPosCost_set(swigCPtr, value);
            } 
            get {
                double ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_HistoryPosCost_get(swigCPtr);
                return ret;
            } 
        }
        
        public double TotalPosCost {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TotalPosCost_set(swigCPtr, value);
            } 
            get {
                double ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TotalPosCost_get(swigCPtr);
                return ret;
            } 
        }
        
        public int MarginBuyPos {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_MarginBuyPos_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_MarginBuyPos_get(swigCPtr);
                return ret;
            } 
        }
        
        public int ShortSellPos {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_ShortSellPos_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_ShortSellPos_get(swigCPtr);
                return ret;
            } 
        }
        
        public int TodayShortSellPos {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TodayShortSellPos_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_TodayShortSellPos_get(swigCPtr);
                return ret;
            } 
        }
        
        public int PrePosition {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_PrePosition_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_PrePosition_get(swigCPtr);
                return ret;
            } 
        }
        
        public int AvailablePosition {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_AvailablePosition_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_AvailablePosition_get(swigCPtr);
                return ret;
            } 
        }
        
        public int CurrentPosition {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_CurrentPosition_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_CurrentPosition_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Like every other property, this one needs a live handle. After Dispose or swigRelease,
        /// the handle it passes is zero.
        /// </summary>
        public int UserRequestID {
            set {
                TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_UserRequestID_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_UserRequestID_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Resets the struct through its own native routine. Because properties keep no managed
        /// copy, later getters return whatever this leaves in memory.
        /// </summary>
        public void ZeroMemory() {
            TSTPPINVOKE.CTORATstpRspInquiryStockPositionField_ZeroMemory(swigCPtr);
        }
        
        /// <summary>
        /// Allocates a new native struct and passes true, so this wrapper owns it and must be
        /// disposed or finalized to free it.
        /// </summary>
        public CTORATstpRspInquiryStockPositionField() : this(TSTPPINVOKE.new_CTORATstpRspInquiryStockPositionField(), true) {
        }
        
    }
    
}

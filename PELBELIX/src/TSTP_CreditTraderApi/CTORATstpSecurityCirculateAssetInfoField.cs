/*
 * Makes a native record of one security's tradable and non-tradable holdings available to managed
 * code, covering position, market value, asset and rate for each side, plus last price, plan type
 * and update time. The wrapper keeps a HandleRef to the native struct and a flag for whether it
 * owns that memory. Dispose and the finalizer delete the struct only while the flag is set, and
 * swigRelease clears the flag to hand the pointer elsewhere. Each property forwards its get or set
 * to a TSTPPINVOKE function with the handle, so the native struct is the only copy of the data.
 */
namespace TSTP_CreditTraderApi {
    using System;
    using System.Runtime.InteropServices;
    
    public class CTORATstpSecurityCirculateAssetInfoField : IDisposable {
        /// <summary>
        /// HandleRef keeps this wrapper from being finalized while a native call is using the
        /// pointer. A zero handle marks a disposed or released wrapper.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Set when the wrapper must free the native struct; turned off before the delete and by
        /// swigRelease.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Wraps a given pointer. Ownership follows cMemoryOwn, and with false the struct is never
        /// deleted from here.
        /// </summary>
        internal CTORATstpSecurityCirculateAssetInfoField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Null maps to a zero handle; a live object returns its own handle and keeps ownership.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpSecurityCirculateAssetInfoField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Example: a wrapper owning its struct gives it up here. The flag is cleared, Dispose
        /// empties the wrapper without deleting, and the original pointer goes to the caller.
        /// </summary>
        internal static HandleRef swigRelease(CTORATstpSecurityCirculateAssetInfoField obj) {
            if ((obj != null)) {
                if (!obj.swigCMemOwn) {
                    // A wrapper that never owned the struct cannot transfer it, so this throws.
                    throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
                }
                HandleRef ptr = obj.swigCPtr;
                // Clearing ownership first makes the following Dispose skip the native delete.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Used only when Dispose was not called; it deletes an owned struct the same way.
        /// </summary>
        ~CTORATstpSecurityCirculateAssetInfoField() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            // Nothing is left for the finalizer after explicit disposal.
            global::System.GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing) {
            // The lock serializes concurrent Dispose calls, so two callers cannot both reach the
            // delete.
            lock(this) {
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        // The flag is turned off before the delete, so a failing delete is never
                        // attempted again.
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSecurityCirculateAssetInfoField(swigCPtr);
                    }
                    // The handle is zeroed for borrowed structs too, so a disposed wrapper no
                    // longer refers to foreign memory.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        public string InvestorID {
            set {
                // Writes go directly into the native struct; nothing is held on the managed side.
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_InvestorID_set(swigCPtr, value);
            } 
            get {
                // Reads always call native code, so they return current contents.
                string ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_InvestorID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string BusinessUnitID {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_BusinessUnitID_get(swigCPtr);
                return ret;
            } 
        }
        
        public char MarketID {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_MarketID_set(swigCPtr, value);
            } 
            get {
                char ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_MarketID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string ShareholderID {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_ShareholderID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string TradingDay {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_TradingDay_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_TradingDay_get(swigCPtr);
                return ret;
            } 
        }
        
        public char ExchangeID {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                char ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string SecurityID {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_SecurityID_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_SecurityID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string SecurityName {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_SecurityName_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_SecurityName_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Position counts are 32-bit ints, passed without range checks.
        /// </summary>
        public int CirculatePos {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_CirculatePos_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_CirculatePos_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Values are stored and returned as is; this class computes nothing from position and
        /// price.
        /// </summary>
        public double CirculateMarketValue {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_CirculateMarketValue_set(swigCPtr, value);
            } 
            get {
                double ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_CirculateMarketValue_get(swigCPtr);
                return ret;
            } 
        }
        
        public double CirculateAsset {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_CirculateAsset_set(swigCPtr, value);
            } 
            get {
                double ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_CirculateAsset_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Returned exactly as the native struct holds it, not derived here from the positions or
        /// values above.
        /// </summary>
        public double CirculateRate {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_CirculateRate_set(swigCPtr, value);
            } 
            get {
                double ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_CirculateRate_get(swigCPtr);
                return ret;
            } 
        }
        
        public int NonCirculatePos {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_NonCirculatePos_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_NonCirculatePos_get(swigCPtr);
                return ret;
            } 
        }
        
        public double NonCirculateMarketValue {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_NonCirculateMarketValue_set(swigCPtr, value);
            } 
            get {
                double ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_NonCirculateMarketValue_get(swigCPtr);
                return ret;
            } 
        }
        
        public double NonCirculateAsset {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_NonCirculateAsset_set(swigCPtr, value);
            } 
            get {
                double ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_NonCirculateAsset_get(swigCPtr);
                return ret;
            } 
        }
        
        public double NonCirculateRate {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_NonCirculateRate_set(swigCPtr, value);
            } 
            get {
                double ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_NonCirculateRate_get(swigCPtr);
                return ret;
            } 
        }
        
        public double LastPrice {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_LastPrice_set(swigCPtr, value);
            } 
            get {
                double ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_LastPrice_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Single-character code passed through unchanged; this class gives its values no meaning.
        /// </summary>
        public char PlanType {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_PlanType_set(swigCPtr, value);
            } 
            get {
                char ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_PlanType_get(swigCPtr);
                return ret;
            } 
        }
        
        public string UpdateTime {
            set {
                TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_UpdateTime_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_UpdateTime_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Resets the struct through its native routine, and later reads show the result because
        /// nothing is cached.
        /// </summary>
        public void ZeroMemory() {
            TSTPPINVOKE.CTORATstpSecurityCirculateAssetInfoField_ZeroMemory(swigCPtr);
        }
        
        /// <summary>
        /// Allocates a fresh native struct owned by this wrapper, to be freed by Dispose or the
        /// finalizer.
        /// </summary>
        public CTORATstpSecurityCirculateAssetInfoField() : this(TSTPPINVOKE.new_CTORATstpSecurityCirculateAssetInfoField(), true) {
        }
        
    }
    
}

/*
 * Gives managed code access to a native record of login-session details: front and session
 * numbers, an order-reference ceiling, flow counts, per-category traffic limits, and user,
 * password-expiry and address fields. A HandleRef plus an ownership flag tie the wrapper to the
 * native memory. The public constructor allocates a struct and owns it, the internal constructor
 * adopts a pointer with caller-chosen ownership, and swigRelease gives ownership away. Dispose and
 * the finalizer delete the struct only while ownership is held. All properties read and write the
 * native struct directly through TSTPPINVOKE calls, so each read reflects its current contents.
 */
namespace TSTP_CreditTraderApi {
    using System;
    using System.Runtime.InteropServices;
    
    public class CTORATstpRspUserLoginField : IDisposable {
        /// <summary>
        /// Native pointer wrapped in a HandleRef, which keeps this object alive during each
        /// P/Invoke call so finalization cannot free the struct mid-call. It is replaced by a zero
        /// handle once disposed or released.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether disposal deletes the native struct. It is set from the constructor
        /// argument and turned off by swigRelease or by the first deleting Dispose.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Adopts a pointer that already exists. Passing false leaves deletion to someone else, so
        /// this wrapper only forgets the handle when disposed.
        /// </summary>
        internal CTORATstpRspUserLoginField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Returns the handle without changing ownership. Passing null yields a zero handle, which
        /// lets callers hand an absent struct to native code.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpRspUserLoginField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Moves ownership to the caller. The sequence is to check that this wrapper owns the
        /// struct, keep the pointer, clear the flag so Dispose will not delete, dispose to empty
        /// the wrapper, and return the kept pointer.
        /// </summary>
        internal static HandleRef swigRelease(CTORATstpRspUserLoginField obj) {
            if ((obj != null)) {
                if (!obj.swigCMemOwn) {
                    // Only an owner can give ownership away. A borrowed struct makes this throw
                    // instead of producing a pointer nobody should free.
                    throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
                }
                // Captured first because the Dispose call below replaces swigCPtr with a zero
                // handle.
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
        /// Safety net for wrappers that are dropped without Dispose. It performs the same
        /// owned-only delete.
        /// </summary>
        ~CTORATstpRspUserLoginField() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            // The native struct is already dealt with, so finalization is suppressed.
            global::System.GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing) {
            // Locking the wrapper serializes overlapping Dispose calls on it, which keeps the
            // delete from running twice.
            lock(this) {
                // An already zeroed handle makes disposal a no-op, so Dispose may be called any
                // number of times.
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        // Cleared ahead of the delete, so a throwing delete still cannot be
                        // retried by a second Dispose.
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpRspUserLoginField(swigCPtr);
                    }
                    // Zeroed whether or not this wrapper owned the memory; a borrowed struct is
                    // simply forgotten.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        public int UserRequestID {
            set {
                // The value goes straight into the native field; nothing is stored on the managed
                // object.
                TSTPPINVOKE.CTORATstpRspUserLoginField_UserRequestID_set(swigCPtr, value);
            } 
            get {
                // Read anew from native memory on every access rather than cached.
                int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_UserRequestID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string DepartmentID {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_DepartmentID_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_DepartmentID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string LogInAccount {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_LogInAccount_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_LogInAccount_get(swigCPtr);
                return ret;
            } 
        }
        
        public char LogInAccountType {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_LogInAccountType_set(swigCPtr, value);
            } 
            get {
                char ret = TSTPPINVOKE.CTORATstpRspUserLoginField_LogInAccountType_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Integer identifiers and counts are passed through as 32-bit ints, with no checks in this
        /// class.
        /// </summary>
        public int FrontID {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_FrontID_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_FrontID_get(swigCPtr);
                return ret;
            } 
        }
        
        public int SessionID {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_SessionID_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_SessionID_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Returned exactly as the native struct holds it. This wrapper does not track or advance
        /// order references itself.
        /// </summary>
        public int MaxOrderRef {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_MaxOrderRef_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_MaxOrderRef_get(swigCPtr);
                return ret;
            } 
        }
        
        public int PrivateFlowCount {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_PrivateFlowCount_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_PrivateFlowCount_get(swigCPtr);
                return ret;
            } 
        }
        
        public int PublicFlowCount {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_PublicFlowCount_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_PublicFlowCount_get(swigCPtr);
                return ret;
            } 
        }
        
        public string LoginTime {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_LoginTime_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_LoginTime_get(swigCPtr);
                return ret;
            } 
        }
        
        public string SystemName {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_SystemName_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_SystemName_get(swigCPtr);
                return ret;
            } 
        }
        
        public string TradingDay {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_TradingDay_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_TradingDay_get(swigCPtr);
                return ret;
            } 
        }
        
        public string UserID {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_UserID_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_UserID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string UserName {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_UserName_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_UserName_get(swigCPtr);
                return ret;
            } 
        }
        
        public char UserType {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_UserType_set(swigCPtr, value);
            } 
            get {
                char ret = TSTPPINVOKE.CTORATstpRspUserLoginField_UserType_get(swigCPtr);
                return ret;
            } 
        }
        
        public int OrderInsertCommFlux {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_OrderInsertCommFlux_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_OrderInsertCommFlux_get(swigCPtr);
                return ret;
            } 
        }
        
        public int OrderActionCommFlux {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_OrderActionCommFlux_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_OrderActionCommFlux_get(swigCPtr);
                return ret;
            } 
        }
        
        public string PasswordExpiryDate {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_PasswordExpiryDate_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_PasswordExpiryDate_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Exposed as an int, not a bool, so callers interpret its value themselves.
        /// </summary>
        public int NeedUpdatePassword {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_NeedUpdatePassword_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_NeedUpdatePassword_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// String fields are set and read only through native calls, so their content always comes
        /// from the native struct.
        /// </summary>
        public string CertSerial {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_CertSerial_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_CertSerial_get(swigCPtr);
                return ret;
            } 
        }
        
        public string InnerIPAddress {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_InnerIPAddress_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_InnerIPAddress_get(swigCPtr);
                return ret;
            } 
        }
        
        public string OuterIPAddress {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_OuterIPAddress_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_OuterIPAddress_get(swigCPtr);
                return ret;
            } 
        }
        
        public string MacAddress {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_MacAddress_set(swigCPtr, value);
            } 
            get {
                string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_MacAddress_get(swigCPtr);
                return ret;
            } 
        }
        
        public int TradeCommFlux {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_TradeCommFlux_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_TradeCommFlux_get(swigCPtr);
                return ret;
            } 
        }
        
        public int QueryCommFlux {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_QueryCommFlux_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_QueryCommFlux_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Like the other traffic-limit fields, this is a plain int read from the struct with no
        /// derived logic.
        /// </summary>
        public int OrderCommFlux {
            set {
                TSTPPINVOKE.CTORATstpRspUserLoginField_OrderCommFlux_set(swigCPtr, value);
            } 
            get {
                int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_OrderCommFlux_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Resets the struct through its native routine; later getters show the resulting contents
        /// because nothing is cached.
        /// </summary>
        public void ZeroMemory() {
            TSTPPINVOKE.CTORATstpRspUserLoginField_ZeroMemory(swigCPtr);
        }
        
        /// <summary>
        /// Creates and owns a new native struct, so Dispose or the finalizer will delete it.
        /// </summary>
        public CTORATstpRspUserLoginField() : this(TSTPPINVOKE.new_CTORATstpRspUserLoginField(), true) {
        }
        
    }
    
}

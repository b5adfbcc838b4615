/*
 * Wraps a pointer to a native struct and exposes its members through properties that each forward
 * to a TSTPPINVOKE getter or setter with that pointer, keeping no copy of any value. The public
 * constructor creates and owns a struct, while the internal one wraps a given pointer with
 * ownership as passed. Dispose and the finalizer run one locked routine that deletes an owned
 * struct once and then zeroes the handle.
 */
namespace TSTP_SPTraderApi {
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpSPUserField : IDisposable {
        /// <summary>
        /// Stored as a HandleRef so that the wrapper stays alive for the length of any platform
        /// invoke call that uses this handle.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// When false, the wrapper never deletes the struct, and the pointer's lifetime is the
        /// caller's concern.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Takes a pointer as is. With cMemoryOwn true, this wrapper becomes the sole deleter
        /// through Dispose.
        /// </summary>
        internal  CTORATstpSPUserField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null argument yields a zero handle, so native calls receive a null pointer instead of
        /// this code throwing.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpSPUserField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases an owned struct only if Dispose was never called, because Dispose turns
        /// finalization off.
        /// </summary>
        ~CTORATstpSPUserField() {
          Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
          // Locking on the wrapper keeps two Dispose calls from both seeing a nonzero owned handle
          // and deleting twice.
          lock(this) {
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              if (swigCMemOwn) {
                // Clearing ownership before the delete means a repeat call can never reach the
                // delete for this pointer.
                swigCMemOwn = false;
                TSTPPINVOKE.delete_CTORATstpSPUserField(swigCPtr);
              }
              // After this, the wrapper holds IntPtr.Zero. Accessors still run, but they forward a
              // zero handle.
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
          }
        }

        /// <summary>
        /// String values go straight to the native setter on each assignment and are fetched anew
        /// on each read; the wrapper holds no string copies.
        /// </summary>
        public string UserID {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_UserID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPUserField_UserID_get(swigCPtr);
            return ret;
          } 
        }

        public string UserName {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_UserName_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPUserField_UserName_get(swigCPtr);
            return ret;
          } 
        }

        public char UserType {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_UserType_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPUserField_UserType_get(swigCPtr);
            return ret;
          } 
        }

        public string DepartmentID {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_DepartmentID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPUserField_DepartmentID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Int properties forward values unchanged, with no range check here, so zero and negative
        /// numbers reach the native setter as given.
        /// </summary>
        public int LoginLimit {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_LoginLimit_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPUserField_LoginLimit_get(swigCPtr);
            return ret;
          } 
        }

        public int PasswordFailLimit {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_PasswordFailLimit_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPUserField_PasswordFailLimit_get(swigCPtr);
            return ret;
          } 
        }

        public char Status {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_Status_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPUserField_Status_get(swigCPtr);
            return ret;
          } 
        }

        public string Contacter {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_Contacter_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPUserField_Contacter_get(swigCPtr);
            return ret;
          } 
        }

        public string Fax {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_Fax_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPUserField_Fax_get(swigCPtr);
            return ret;
          } 
        }

        public string Telephone {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_Telephone_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPUserField_Telephone_get(swigCPtr);
            return ret;
          } 
        }

        public string Email {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_Email_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPUserField_Email_get(swigCPtr);
            return ret;
          } 
        }

        public string Address {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_Address_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPUserField_Address_get(swigCPtr);
            return ret;
          } 
        }

        public string ZipCode {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_ZipCode_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPUserField_ZipCode_get(swigCPtr);
            return ret;
          } 
        }

        public string OpenDate {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_OpenDate_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPUserField_OpenDate_get(swigCPtr);
            return ret;
          } 
        }

        public string CloseDate {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_CloseDate_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPUserField_CloseDate_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// These six int fields are independent values; nothing on this side ties any of them to
        /// another.
        /// </summary>
        public int OrderInsertCommFlux {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_OrderInsertCommFlux_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPUserField_OrderInsertCommFlux_get(swigCPtr);
            return ret;
          } 
        }

        public int OrderActionCommFlux {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_OrderActionCommFlux_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPUserField_OrderActionCommFlux_get(swigCPtr);
            return ret;
          } 
        }

        public int SSEOrderInsertCommFlux {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_SSEOrderInsertCommFlux_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPUserField_SSEOrderInsertCommFlux_get(swigCPtr);
            return ret;
          } 
        }

        public int SSEOrderActionCommFlux {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_SSEOrderActionCommFlux_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPUserField_SSEOrderActionCommFlux_get(swigCPtr);
            return ret;
          } 
        }

        public int SZSEOrderInsertCommFlux {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_SZSEOrderInsertCommFlux_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPUserField_SZSEOrderInsertCommFlux_get(swigCPtr);
            return ret;
          } 
        }

        public int SZSEOrderActionCommFlux {
          set {
            TSTPPINVOKE.CTORATstpSPUserField_SZSEOrderActionCommFlux_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPUserField_SZSEOrderActionCommFlux_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Creates a struct through TSTPPINVOKE and owns it, so Dispose or the finalizer deletes
        /// it.
        /// </summary>
        public CTORATstpSPUserField() : this(TSTPPINVOKE.new_CTORATstpSPUserField(), true) {
        }
    }
}

/*
 * Wraps a native password-update record with a user ID, old and new password strings, and a
 * request ID. Each property reads or writes native memory through TSTPPINVOKE, so the wrapper
 * holds no copy of the fields itself. Ownership decides cleanup: an owned record is deleted once
 * by Dispose or the finalizer, and swigRelease detaches the wrapper without deleting.
 */
namespace TSTP_TraderAPI {
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpUserPasswordUpdateField : IDisposable {
        /// <summary>
        /// HandleRef stops the wrapper from being finalized while a native call is still using this
        /// pointer.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing pointer; cMemoryOwn says whether disposal should free it.
        /// </summary>
        internal CTORATstpUserPasswordUpdateField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CTORATstpUserPasswordUpdateField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Returns the handle with ownership moved to the caller. The flag is cleared first so
        /// Dispose does not delete the record. Throws if the record was never owned.
        /// </summary>
        internal static HandleRef swigRelease(CTORATstpUserPasswordUpdateField obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~CTORATstpUserPasswordUpdateField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Locked and guarded by the zero check, so the delete runs at most once; the handle is
        /// zeroed whether or not the record was owned.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            TSTPPINVOKE.delete_CTORATstpUserPasswordUpdateField(swigCPtr);
                        }
                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Strings go to native code exactly as given, with no length or content check here.
        /// </summary>
        public string UserID {
            set {
                TSTPPINVOKE.CTORATstpUserPasswordUpdateField_UserID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserPasswordUpdateField_UserID_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Both password properties have no backing field in the wrapper; each get reads the
        /// current value from native memory.
        /// </summary>
        public string OldPassword {
            set {
                TSTPPINVOKE.CTORATstpUserPasswordUpdateField_OldPassword_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserPasswordUpdateField_OldPassword_get(swigCPtr);
            } 
        }
        
        public string NewPassword {
            set {
                TSTPPINVOKE.CTORATstpUserPasswordUpdateField_NewPassword_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserPasswordUpdateField_NewPassword_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Plain int forwarded to the native accessor.
        /// </summary>
        public int UserRequestID {
            set {
                TSTPPINVOKE.CTORATstpUserPasswordUpdateField_UserRequestID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserPasswordUpdateField_UserRequestID_get(swigCPtr);
            } 
        }
        

        /// <summary>
        /// Allocates and owns a new native record, so Dispose or the finalizer frees it.
        /// </summary>
        public CTORATstpUserPasswordUpdateField() : this(TSTPPINVOKE.new_CTORATstpUserPasswordUpdateField(), true) {
        }

    }

}

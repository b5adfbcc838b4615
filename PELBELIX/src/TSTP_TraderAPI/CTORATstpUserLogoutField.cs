/*
 * Wraps a small native logout record holding a request ID and a user ID. Property access goes
 * straight to TSTPPINVOKE accessors. The native memory is freed by Dispose or the finalizer only
 * while the wrapper owns it, and swigRelease passes that ownership to a caller instead.
 */
namespace TSTP_TraderAPI {
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpUserLogoutField : IDisposable {
        /// <summary>
        /// HandleRef keeps the wrapper alive until each native call using the pointer returns.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing pointer and owns it only if told to.
        /// </summary>
        internal CTORATstpUserLogoutField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CTORATstpUserLogoutField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Clears ownership before Dispose so the record survives and its handle can be returned;
        /// it throws if the memory was never owned.
        /// </summary>
        internal static HandleRef swigRelease(CTORATstpUserLogoutField obj) {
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

        ~CTORATstpUserLogoutField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Lock plus zero check make disposal run once, even with a concurrent finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            TSTPPINVOKE.delete_CTORATstpUserLogoutField(swigCPtr);
                        }
                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Int forwarded as is; UserID below is a string passed unchanged.
        /// </summary>
        public int UserRequestID {
            set {
                TSTPPINVOKE.CTORATstpUserLogoutField_UserRequestID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserLogoutField_UserRequestID_get(swigCPtr);
            } 
        }
        
        public string UserID {
            set {
                TSTPPINVOKE.CTORATstpUserLogoutField_UserID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserLogoutField_UserID_get(swigCPtr);
            } 
        }
        

        /// <summary>
        /// Creates an owned native record that disposal will free.
        /// </summary>
        public CTORATstpUserLogoutField() : this(TSTPPINVOKE.new_CTORATstpUserLogoutField(), true) {
        }

    }

}

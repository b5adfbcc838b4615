/*
 * Wraps a pointer to a native struct whose single string member is read and written through
 * TSTPPINVOKE, with the same ownership and release rules as its sibling wrappers.
 */
namespace TSTP_SPTraderApi {
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpSPUserLogoutField : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal  CTORATstpSPUserLogoutField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null becomes a zero handle instead of an exception.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpSPUserLogoutField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPUserLogoutField() {
          Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Under a lock, this deletes an owned struct once, then zeroes the handle so later calls
        /// do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
          lock(this) {
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                TSTPPINVOKE.delete_CTORATstpSPUserLogoutField(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
          }
        }

        public string UserID {
          set {
            TSTPPINVOKE.CTORATstpSPUserLogoutField_UserID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPUserLogoutField_UserID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Creates an owned struct that is deleted on Dispose or finalization.
        /// </summary>
        public CTORATstpSPUserLogoutField() : this(TSTPPINVOKE.new_CTORATstpSPUserLogoutField(), true) {
        }
    }
}

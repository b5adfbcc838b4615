/*
 * Wraps the native response-information record, an ErrorID and ErrorMsg pair, in a managed
 * IDisposable object whose properties read and write the native fields through TSTPPINVOKE. The
 * record is deleted on disposal only when swigCMemOwn is true.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

    public class CTORATstpRspInfoField : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CTORATstpRspInfoField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper becomes a zero handle for native calls.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpRspInfoField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Transfers ownership out: the old handle is returned and this instance is left disposed
        /// without deleting the record.
        /// </summary>
        internal static HandleRef swigRelease(CTORATstpRspInfoField obj) {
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

        ~CTORATstpRspInfoField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Under the lock, an owned record is deleted once and the handle is then zeroed, so
            // later calls see zero and skip.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpRspInfoField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public int ErrorID {
            set {
                TSTPPINVOKE.CTORATstpRspInfoField_ErrorID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpRspInfoField_ErrorID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Read from native memory on each get, so the message reflects the record's current
        /// contents.
        /// </summary>
        public string ErrorMsg {
            set {
                TSTPPINVOKE.CTORATstpRspInfoField_ErrorMsg_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpRspInfoField_ErrorMsg_get(swigCPtr);
            } 
        }

        public void ZeroMemory() {
            TSTPPINVOKE.CTORATstpRspInfoField_ZeroMemory(swigCPtr);
        }

        /// <summary>
        /// Allocates and owns a new record; dispose the wrapper to free it.
        /// </summary>
        public CTORATstpRspInfoField() : this(TSTPPINVOKE.new_CTORATstpRspInfoField(), true) {
        }

    }

}

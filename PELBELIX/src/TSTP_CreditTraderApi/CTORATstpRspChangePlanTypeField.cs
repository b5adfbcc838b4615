/*
 * Wraps the native response record for a plan type change and reads and writes its InvestorID,
 * PlanType and UserRequestID through TSTPPINVOKE. The record is freed on disposal only when
 * swigCMemOwn says this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

    public class CTORATstpRspChangePlanTypeField : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps a pointer without copying it. Passing false leaves deletion to whoever allocated
        /// the record.
        /// </summary>
        internal CTORATstpRspChangePlanTypeField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CTORATstpRspChangePlanTypeField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Hands the pointer to the caller along with the duty to delete it, and throws if this
        /// wrapper never owned the record.
        /// </summary>
        internal static HandleRef swigRelease(CTORATstpRspChangePlanTypeField obj) {
          if (obj != null) {
            if (!obj.swigCMemOwn)
              throw new ApplicationException("Cannot release ownership as memory is not owned");
            HandleRef ptr = obj.swigCPtr;
            // Must be cleared before Dispose, or Dispose would delete the record that is being
            // handed out.
            obj.swigCMemOwn = false;
            obj.Dispose();
            return ptr;
          } else {
            return new HandleRef(null, IntPtr.Zero);
          }
        }

        ~CTORATstpRspChangePlanTypeField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means the wrapper was already disposed or released, so repeated
                // Dispose calls do nothing.
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpRspChangePlanTypeField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public string InvestorID {
            set {
                TSTPPINVOKE.CTORATstpRspChangePlanTypeField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpRspChangePlanTypeField_InvestorID_get(swigCPtr);
            } 
        }

        public char PlanType {
            set {
                TSTPPINVOKE.CTORATstpRspChangePlanTypeField_PlanType_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpRspChangePlanTypeField_PlanType_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Read from the native record on each access, like the other properties.
        /// </summary>
        public int UserRequestID {
            set {
                TSTPPINVOKE.CTORATstpRspChangePlanTypeField_UserRequestID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpRspChangePlanTypeField_UserRequestID_get(swigCPtr);
            } 
        }

        public void ZeroMemory() {
            TSTPPINVOKE.CTORATstpRspChangePlanTypeField_ZeroMemory(swigCPtr);
        }

        /// <summary>
        /// Allocates an owned native record. Without Dispose, the record is freed only when the
        /// finalizer runs.
        /// </summary>
        public CTORATstpRspChangePlanTypeField() : this(TSTPPINVOKE.new_CTORATstpRspChangePlanTypeField(), true) {
        }

    }

}

/*
 * Holds one pointer to a native struct and exposes its members as properties whose getters and
 * setters each pass that pointer to a TSTPPINVOKE accessor, so no field value lives on the managed
 * side. The public constructor gets a new struct and owns it, while the internal constructor wraps
 * an existing pointer with ownership set by the caller. Dispose, or else the finalizer, hands an
 * owned pointer to the delete call once and then zeroes the handle.
 */
namespace TSTP_SPTraderApi {
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpSPTransferFundField : IDisposable {
        /// <summary>
        /// HandleRef ties the pointer to this wrapper, so the wrapper stays reachable, and
        /// unfinalized, while a platform invoke call that uses the handle is still running.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper must delete the struct. Dispose clears it before the delete
        /// call, so the struct is never deleted twice through this object.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps a pointer obtained elsewhere. Pass false when some other owner releases the
        /// struct; otherwise disposing this wrapper deletes it.
        /// </summary>
        internal  CTORATstpSPTransferFundField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle with no owning object, so code passing an optional
        /// struct needs no separate null check.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpSPTransferFundField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPTransferFundField() {
          Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
          // Concurrent Dispose calls test and clear the handle one at a time, so the delete call
          // runs at most once.
          lock(this) {
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                TSTPPINVOKE.delete_CTORATstpSPTransferFundField(swigCPtr);
              }
              // Calling Dispose twice on an owned wrapper deletes the struct on the first call;
              // the second call finds IntPtr.Zero and returns. A borrowed struct is only forgotten
              // here, never deleted.
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
          }
        }

        /// <summary>
        /// Nothing is cached: every read and write crosses to TSTPPINVOKE with the current handle,
        /// which is zero after Dispose.
        /// </summary>
        public int FundSerial {
          set {
            TSTPPINVOKE.CTORATstpSPTransferFundField_FundSerial_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferFundField_FundSerial_get(swigCPtr);
            return ret;
          } 
        }

        public int ApplySerial {
          set {
            TSTPPINVOKE.CTORATstpSPTransferFundField_ApplySerial_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferFundField_ApplySerial_get(swigCPtr);
            return ret;
          } 
        }

        public int FrontID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferFundField_FrontID_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferFundField_FrontID_get(swigCPtr);
            return ret;
          } 
        }

        public int SessionID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferFundField_SessionID_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferFundField_SessionID_get(swigCPtr);
            return ret;
          } 
        }

        public string AccountID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferFundField_AccountID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferFundField_AccountID_get(swigCPtr);
            return ret;
          } 
        }

        public char CurrencyID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferFundField_CurrencyID_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferFundField_CurrencyID_get(swigCPtr);
            return ret;
          } 
        }

        public char TransferDirection {
          set {
            TSTPPINVOKE.CTORATstpSPTransferFundField_TransferDirection_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferFundField_TransferDirection_get(swigCPtr);
            return ret;
          } 
        }

        public double Amount {
          set {
            TSTPPINVOKE.CTORATstpSPTransferFundField_Amount_set(swigCPtr, value);
          } 
          get {
            double ret = TSTPPINVOKE.CTORATstpSPTransferFundField_Amount_get(swigCPtr);
            return ret;
          } 
        }

        public char TransferStatus {
          set {
            TSTPPINVOKE.CTORATstpSPTransferFundField_TransferStatus_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferFundField_TransferStatus_get(swigCPtr);
            return ret;
          } 
        }

        public string OperatorID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferFundField_OperatorID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferFundField_OperatorID_get(swigCPtr);
            return ret;
          } 
        }

        public string OperateDate {
          set {
            TSTPPINVOKE.CTORATstpSPTransferFundField_OperateDate_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferFundField_OperateDate_get(swigCPtr);
            return ret;
          } 
        }

        public string OperateTime {
          set {
            TSTPPINVOKE.CTORATstpSPTransferFundField_OperateTime_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferFundField_OperateTime_get(swigCPtr);
            return ret;
          } 
        }

        public string DepartmentID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferFundField_DepartmentID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferFundField_DepartmentID_get(swigCPtr);
            return ret;
          } 
        }

        public string BankAccountID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferFundField_BankAccountID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferFundField_BankAccountID_get(swigCPtr);
            return ret;
          } 
        }

        public char BankID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferFundField_BankID_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferFundField_BankID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Passes true for ownership, so Dispose or finalization deletes this struct. Disposing
        /// explicitly releases it without waiting for the finalizer.
        /// </summary>
        public CTORATstpSPTransferFundField() : this(TSTPPINVOKE.new_CTORATstpSPTransferFundField(), true) {
        }
    }
}

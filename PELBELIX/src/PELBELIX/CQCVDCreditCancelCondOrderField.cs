/*
 * Presents one native record as a managed object made of string, int and char properties, each
 * read or written through its own pelbelixPINVOKE get or set call. The field values are never
 * stored in managed memory. swigCPtr holds the native address and swigCMemOwn says whether this
 * object must delete it. The public constructor creates and owns a new native instance. A wrapper
 * made through the internal constructor may only borrow memory owned elsewhere. Dispose, the
 * finalizer and swigRelease each end the link to native memory, and afterwards every accessor
 * receives a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

    /// <summary>
    /// Implements IDisposable because it owns unmanaged memory the garbage collector cannot free;
    /// callers should dispose it or wrap it in a using block.
    /// </summary>
    public class CQCVDCreditCancelCondOrderField : IDisposable {
        /// <summary>
        /// HandleRef instead of a bare IntPtr keeps this wrapper reachable during each native call,
        /// so the finalizer cannot delete the memory while that call is still using it.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Protected so a derived wrapper can see whether it owns the native instance; it must stay
        /// false for borrowed memory, or the same memory would be deleted twice.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// The pointer is not checked here, so a zero cPtr gives a wrapper that is already empty,
        /// and Dispose on it does nothing.
        /// </summary>
        internal CQCVDCreditCancelCondOrderField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets other wrappers pass this object to native calls without reaching its private field;
        /// a null argument becomes a zero handle.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDCreditCancelCondOrderField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Used when native code takes over the instance; afterwards this wrapper must not be used
        /// for property access.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDCreditCancelCondOrderField obj) {
            if (obj != null) {
              // Releasing a borrowed pointer is refused, because the caller would then delete
              // memory that another owner also frees.
              if (!obj.swigCMemOwn)
                throw new ApplicationException("Cannot release ownership as memory is not owned");
              // Copied before Dispose, which replaces swigCPtr with a zero handle.
              HandleRef ptr = obj.swigCPtr;
              // With ownership cleared, the Dispose call below only empties the wrapper and skips
              // the native delete.
              obj.swigCMemOwn = false;
              // Dispose also suppresses finalization, so the finalizer will not touch the pointer
              // now owned by the caller.
              obj.Dispose();
              return ptr;
            } else {
              // Null releases nothing, and native code receives a null pointer.
              return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Reached only when Dispose was skipped; it goes through the same checks, so owned memory
        /// is freed once and borrowed memory is left alone.
        /// </summary>
        ~CQCVDCreditCancelCondOrderField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Called after the cleanup so that an exception thrown during the native delete leaves
            // the finalizer still registered.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Serializes concurrent Dispose calls so the zero check and the delete act as one
            // step.
            lock(this) {
                // A zero handle marks a wrapper that is already disposed or released, so this
                // branch runs at most once per object.
                if(swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                    // Cleared before the native delete so that a later call cannot delete the same
                    // instance again.
                    swigCMemOwn = false;
                    pelbelixPINVOKE.delete_CQCVDCreditCancelCondOrderField(swigCPtr);
                }
                // Emptied in every case, owned or borrowed, so later accessors pass a zero handle
                // instead of a freed address.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// String setters pass the value straight to the native setter; this code checks no length
        /// or format.
        /// </summary>
        public string TradingDay {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_TradingDay_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_TradingDay_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Char properties pass and return a single C# char with no conversion or check in managed
        /// code.
        /// </summary>
        public char ExchangeID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ExchangeID_set(swigCPtr, value);
          } 
          get {
            char ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ExchangeID_get(swigCPtr);
            return ret;
          } 
        }

        public int FrontID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_FrontID_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_FrontID_get(swigCPtr);
            return ret;
          } 
        }

        public int SessionID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_SessionID_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_SessionID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Int properties such as CondOrderRef and CondOrderID have independent accessor pairs, and
        /// any int, including zero or negative, is forwarded unchanged.
        /// </summary>
        public int CondOrderRef {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_CondOrderRef_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_CondOrderRef_get(swigCPtr);
            return ret;
          } 
        }

        public int CondOrderID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_CondOrderID_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_CondOrderID_get(swigCPtr);
            return ret;
          } 
        }

        public char ActionFlag {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ActionFlag_set(swigCPtr, value);
          } 
          get {
            char ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ActionFlag_get(swigCPtr);
            return ret;
          } 
        }

        public char Operway {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_Operway_set(swigCPtr, value);
          } 
          get {
            char ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_Operway_get(swigCPtr);
            return ret;
          } 
        }

        public int CondOrderActionRef {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_CondOrderActionRef_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_CondOrderActionRef_get(swigCPtr);
            return ret;
          } 
        }

        public int CancelCondOrderID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_CancelCondOrderID_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_CancelCondOrderID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// SInfo and IInfo, below, are a string and an int reached through separate native calls;
        /// setting one does not go through the other's accessor.
        /// </summary>
        public string SInfo {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_SInfo_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_SInfo_get(swigCPtr);
            return ret;
          } 
        }

        public int IInfo {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_IInfo_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_IInfo_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Every read crosses into native code, so code that reads RequestID in a loop should keep
        /// it in a local variable.
        /// </summary>
        public int RequestID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_RequestID_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_RequestID_get(swigCPtr);
            return ret;
          } 
        }

        public int ActionFrontID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ActionFrontID_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ActionFrontID_get(swigCPtr);
            return ret;
          } 
        }

        public int ActionSessionID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ActionSessionID_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ActionSessionID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Accessors do not take the lock that Dispose uses, so calling code has to keep property
        /// access and disposal on other threads from overlapping.
        /// </summary>
        public string DepartmentID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_DepartmentID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_DepartmentID_get(swigCPtr);
            return ret;
          } 
        }

        public string InvestorID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_InvestorID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_InvestorID_get(swigCPtr);
            return ret;
          } 
        }

        public string BusinessUnitID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_BusinessUnitID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_BusinessUnitID_get(swigCPtr);
            return ret;
          } 
        }

        public string ShareholderID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ShareholderID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ShareholderID_get(swigCPtr);
            return ret;
          } 
        }

        public string ActionUser {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ActionUser_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ActionUser_get(swigCPtr);
            return ret;
          } 
        }

        public string ActionDate {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ActionDate_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ActionDate_get(swigCPtr);
            return ret;
          } 
        }

        public string ActionTime {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ActionTime_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ActionTime_get(swigCPtr);
            return ret;
          } 
        }

        public string IPAddress {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_IPAddress_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_IPAddress_get(swigCPtr);
            return ret;
          } 
        }

        public string MacAddress {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_MacAddress_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_MacAddress_get(swigCPtr);
            return ret;
          } 
        }

        public string ServerID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ServerID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCondOrderField_ServerID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Creates an owned native instance; fill it through the setters, then dispose it once
        /// native code no longer needs it.
        /// </summary>
        public CQCVDCreditCancelCondOrderField() : this(pelbelixPINVOKE.new_CQCVDCreditCancelCondOrderField(), true) {
        }

    }

}

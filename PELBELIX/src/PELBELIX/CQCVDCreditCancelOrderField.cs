/*
 * Wraps a native cancel-order record that lives in unmanaged memory and is reached through a
 * handle. The managed object stores no field values of its own: every property getter and setter
 * passes the handle to a matching accessor in pelbelixPINVOKE. The swigCMemOwn flag decides
 * whether disposal also deletes the native record. Dispose, the finalizer and swigRelease all end
 * in Dispose(bool), which deletes the record at most once and then zeroes the handle, so later
 * disposal calls do nothing.
 */
namespace PELBELIX {
    using System;
    using System.Runtime.InteropServices;
    
    public class CQCVDCreditCancelOrderField : global::System.IDisposable {
        /// <summary>
        /// Handle to the native record, kept as a HandleRef so this wrapper stays reachable for the
        /// length of each native call and cannot be finalized mid-call. After disposal or release
        /// it is reset to a zero handle.
        /// </summary>
        private HandleRef swigCPtr;
      
        /// <summary>
        /// True when this wrapper is responsible for deleting the native record. It is cleared
        /// before deletion and by swigRelease, so the record is deleted at most once.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Wraps an existing native pointer without allocating anything. Pass cMemoryOwn as false
        /// when something else will free the record, or disposing this wrapper will delete memory
        /// it does not own.
        /// </summary>
        internal CQCVDCreditCancelOrderField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Lets callers pass a possibly null wrapper straight to native calls: null maps to a zero
        /// handle instead of throwing a NullReferenceException.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDCreditCancelOrderField obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Hands ownership of the native record to the caller and leaves this wrapper empty. For an
        /// owned wrapper holding pointer P, it returns P, the wrapper's handle becomes zero, and
        /// the record is not deleted, so the caller must free it later.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDCreditCancelOrderField obj) {
            if (obj != null) {
                // Releasing a pointer this wrapper does not own would let two parties believe they
                // must free it, so the call fails instead.
                if (!obj.swigCMemOwn)
                    throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                // Clearing the flag first makes the following Dispose skip the native delete and
                // only zero the handle.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                // A null wrapper yields a zero handle, the same result getCPtr gives.
                return new HandleRef(null, global::System.IntPtr.Zero);
            }
        }
        
      /// <summary>
      /// Runs only if Dispose was never called, since Dispose suppresses finalization. It still
      /// frees an owned native record that would otherwise leak.
      /// </summary>
      ~CQCVDCreditCancelOrderField() {
        Dispose(false);
      }
      
      /// <summary>
      /// Frees the native record now if owned. SuppressFinalize then removes the finalizer's work,
      /// because the handle is already zero.
      /// </summary>
      public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Both the explicit and the finalizer path run the same body. The disposing flag is not
      /// read, because only unmanaged memory is released. Safe to call repeatedly: a second call
      /// finds a zero handle and returns.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        // Locking makes the check, delete and reset one step, so two threads disposing the same
        // wrapper cannot both reach the native delete.
        lock(this) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            // A wrapper that does not own its pointer only forgets the handle and leaves the
            // native record alive.
            if(swigCMemOwn) {
              swigCMemOwn = false;
              pelbelixPINVOKE.delete_CQCVDCreditCancelOrderField(swigCPtr);
            }
            // Zeroing the handle marks the wrapper as disposed, and it is what makes later Dispose
            // calls and the finalizer skip all work.
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
          }
        }
      }
      
        /// <summary>
        /// Character fields are passed to and from native code as one char. No check here limits
        /// the value to any particular set of codes.
        /// </summary>
        public char ExchangeID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                // Each read goes to native code, so the value always reflects the record's current
                // contents, including changes made by native code, and is never cached on the
                // managed side.
                char ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }
        
        public int FrontID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_FrontID_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_FrontID_get(swigCPtr);
                return ret;
            } 
        }
        
        public int SessionID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_SessionID_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_SessionID_get(swigCPtr);
                return ret;
            } 
        }
        
        public int OrderRef {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_OrderRef_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_OrderRef_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// String setters pass the value straight to native code with no managed check on null or
        /// length. Any truncation or limit is whatever the native setter applies.
        /// </summary>
        public string OrderSysID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_OrderSysID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_OrderSysID_get(swigCPtr);
                return ret;
            } 
        }
        
        public char ActionFlag {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_ActionFlag_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_ActionFlag_get(swigCPtr);
                return ret;
            } 
        }
        
        public string CancelOrderLocalID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_CancelOrderLocalID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_CancelOrderLocalID_get(swigCPtr);
                return ret;
            } 
        }
        
        public char Operway {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_Operway_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_Operway_get(swigCPtr);
                return ret;
            } 
        }
        
        public string SInfo {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_SInfo_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_SInfo_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// IInfo and SInfo are plain int and string fields, read and written like the others, and
        /// this class does not interpret either of them.
        /// </summary>
        public int IInfo {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_IInfo_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_IInfo_get(swigCPtr);
                return ret;
            } 
        }
        
        public string DepartmentID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_DepartmentID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_DepartmentID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string InvestorID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_InvestorID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_InvestorID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string BusinessUnitID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_BusinessUnitID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string ShareholderID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_ShareholderID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string OrderLocalID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_OrderLocalID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_OrderLocalID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string ActionUser {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_ActionUser_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_ActionUser_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// TradingDay, ActionDate and ActionTime stay strings end to end. Nothing here parses or
        /// validates them as dates or times, so callers must supply them in the format the native
        /// side expects.
        /// </summary>
        public string TradingDay {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_TradingDay_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_TradingDay_get(swigCPtr);
                return ret;
            } 
        }
        
        public string ActionDate {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_ActionDate_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_ActionDate_get(swigCPtr);
                return ret;
            } 
        }
        
        public string ActionTime {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_ActionTime_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_ActionTime_get(swigCPtr);
                return ret;
            } 
        }
        
        public char CancelOrderStatus {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_CancelOrderStatus_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_CancelOrderStatus_get(swigCPtr);
                return ret;
            } 
        }
        
        public string StatusMsg {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_StatusMsg_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_StatusMsg_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Integer fields accept any int, including zero and negative values, because no range
        /// check happens before the native call.
        /// </summary>
        public int RequestID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_RequestID_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_RequestID_get(swigCPtr);
                return ret;
            } 
        }
        
        public int ActionFrontID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_ActionFrontID_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_ActionFrontID_get(swigCPtr);
                return ret;
            } 
        }
        
        public int ActionSessionID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_ActionSessionID_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_ActionSessionID_get(swigCPtr);
                return ret;
            } 
        }
        
        public int OrderActionRef {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_OrderActionRef_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_OrderActionRef_get(swigCPtr);
                return ret;
            } 
        }
        
        public string CancelOrderSysID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_CancelOrderSysID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_CancelOrderSysID_get(swigCPtr);
                return ret;
            } 
        }
        
        public char CancelOrderType {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_CancelOrderType_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_CancelOrderType_get(swigCPtr);
                return ret;
            } 
        }
        
        public string PbuID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_PbuID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_PbuID_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// VolumeCanceled is an int like the other numeric fields, so its range is that of int, and
        /// this class does not check it against any order volume.
        /// </summary>
        public int VolumeCanceled {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_VolumeCanceled_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_VolumeCanceled_get(swigCPtr);
                return ret;
            } 
        }
        
        public string IPAddress {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_IPAddress_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_IPAddress_get(swigCPtr);
                return ret;
            } 
        }
        
        public string MacAddress {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_MacAddress_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_MacAddress_get(swigCPtr);
                return ret;
            } 
        }
        
        public int RecordNumber {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_RecordNumber_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_RecordNumber_get(swigCPtr);
                return ret;
            } 
        }
        
        public int TraderOfferID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_TraderOfferID_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_TraderOfferID_get(swigCPtr);
                return ret;
            } 
        }
        
        public char MarketID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_MarketID_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_MarketID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string ServerID {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_ServerID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_ServerID_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// PageLocate is read and written like the other int fields, and nothing in this class uses
        /// it to page through anything.
        /// </summary>
        public int PageLocate {
            set {
                pelbelixPINVOKE.CQCVDCreditCancelOrderField_PageLocate_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDCreditCancelOrderField_PageLocate_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Allocates a new native record and passes true for ownership, so disposing or finalizing
        /// this wrapper deletes the record unless swigRelease first hands ownership away.
        /// </summary>
        public CQCVDCreditCancelOrderField() : this(pelbelixPINVOKE.new_CQCVDCreditCancelOrderField(), true) {
        }
        
    }

}

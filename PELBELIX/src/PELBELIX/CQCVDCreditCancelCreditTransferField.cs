/*
 * Maps one native record onto a managed object with string, int and char properties, each backed
 * by a get and set pair in pelbelixPINVOKE keyed by swigCPtr. Values live only in native memory,
 * so every property access is a native call, and writing a value then reading it back goes through
 * two separate calls. Ownership follows swigCMemOwn. The public constructor owns the instance it
 * creates, the internal constructor may borrow one, and swigRelease passes ownership on. Dispose
 * and the finalizer share one path that deletes owned memory once and then empties the handle.
 * After that path runs, accessors receive a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

    /// <summary>
    /// Holds unmanaged memory, so instances should be disposed rather than left for the finalizer.
    /// </summary>
    public class CQCVDCreditCancelCreditTransferField : IDisposable {
        /// <summary>
        /// Replaced by a zero handle on Dispose or swigRelease; a non-zero value means the wrapper
        /// still points at live native memory.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether this wrapper's cleanup calls the native delete; it is cleared before the
        /// delete and by swigRelease so the delete cannot repeat.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// cMemoryOwn true makes this wrapper delete the instance later; false leaves freeing to
        /// whoever supplied cPtr.
        /// </summary>
        internal CQCVDCreditCancelCreditTransferField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// For a null obj the result is a zero handle rather than an exception, so native calls
        /// receive a null pointer.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDCreditCancelCreditTransferField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Returns the pointer and gives up ownership, leaving this wrapper empty; it throws for a
        /// wrapper that never owned the memory.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDCreditCancelCreditTransferField obj) {
            if (obj != null) {
              if (!obj.swigCMemOwn)
                throw new ApplicationException("Cannot release ownership as memory is not owned");
              // Read before Dispose, since Dispose resets swigCPtr to zero and the pointer would
              // otherwise be lost.
              HandleRef ptr = obj.swigCPtr;
              // Must come before Dispose, or Dispose would delete the instance the caller is about
              // to receive.
              obj.swigCMemOwn = false;
              obj.Dispose();
              return ptr;
            } else {
              return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Only runs if Dispose was not called; it frees owned memory late, at a time the collector
        /// chooses.
        /// </summary>
        ~CQCVDCreditCancelCreditTransferField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Tells the collector not to run the finalizer, because the native memory has already
            // been handled.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock makes the check, delete and reset happen together when several threads
            // dispose the same object.
            lock(this) {
                // Once the handle is zero, the body is skipped, so a second Dispose or a finalizer
                // after swigRelease does nothing.
                if(swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                    // Cleared before the native delete, so ownership is already off if that call
                    // fails or is reached again.
                    swigCMemOwn = false;
                    pelbelixPINVOKE.delete_CQCVDCreditCancelCreditTransferField(swigCPtr);
                }
                // Applies to owned and borrowed wrappers alike, so neither keeps a stale address
                // after disposal.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// The setter passes the string as given; no date format is enforced in managed code.
        /// </summary>
        public string TradingDay {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_TradingDay_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_TradingDay_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// CancelOrderLocalID and OrderLocalID, further down, are separate string properties with
        /// their own native accessors.
        /// </summary>
        public string CancelOrderLocalID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_CancelOrderLocalID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_CancelOrderLocalID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// ActionFrontID and ActionSessionID have their own accessor pair, separate from FrontID
        /// and SessionID below, so setting one pair leaves the other pair's calls untouched.
        /// </summary>
        public int ActionFrontID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_ActionFrontID_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_ActionFrontID_get(swigCPtr);
            return ret;
          } 
        }

        public int ActionSessionID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_ActionSessionID_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_ActionSessionID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Int setters here forward any value, so 0 or a negative number passes with no check.
        /// </summary>
        public int OrderActionRef {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_OrderActionRef_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_OrderActionRef_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// The char passes unchanged in both directions, with no mapping or check on the managed
        /// side.
        /// </summary>
        public char ActionFlag {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_ActionFlag_set(swigCPtr, value);
          } 
          get {
            char ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_ActionFlag_get(swigCPtr);
            return ret;
          } 
        }

        public string OrderLocalID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_OrderLocalID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_OrderLocalID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Every get makes a fresh native call; two reads in a row may return equal but separate
        /// string objects.
        /// </summary>
        public string OrderSysID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_OrderSysID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_OrderSysID_get(swigCPtr);
            return ret;
          } 
        }

        public int FrontID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_FrontID_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_FrontID_get(swigCPtr);
            return ret;
          } 
        }

        public int SessionID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_SessionID_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_SessionID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// OrderRef is an int, while OrderLocalID and OrderSysID are strings; each is read and
        /// written only through its own native functions.
        /// </summary>
        public int OrderRef {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_OrderRef_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_OrderRef_get(swigCPtr);
            return ret;
          } 
        }

        public string InvestorID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_InvestorID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_InvestorID_get(swigCPtr);
            return ret;
          } 
        }

        public string BusinessUnitID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_BusinessUnitID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_BusinessUnitID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Like ExchangeID, MarketID is a single char forwarded as is.
        /// </summary>
        public char MarketID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_MarketID_set(swigCPtr, value);
          } 
          get {
            char ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_MarketID_get(swigCPtr);
            return ret;
          } 
        }

        public string ShareholderID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_ShareholderID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_ShareholderID_get(swigCPtr);
            return ret;
          } 
        }

        public char ExchangeID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_ExchangeID_set(swigCPtr, value);
          } 
          get {
            char ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_ExchangeID_get(swigCPtr);
            return ret;
          } 
        }

        public string SecurityID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_SecurityID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_SecurityID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// CancelOrderStatus is a char with no managed enum, so callers compare raw char values.
        /// </summary>
        public char CancelOrderStatus {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_CancelOrderStatus_set(swigCPtr, value);
          } 
          get {
            char ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_CancelOrderStatus_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// VolumeCanceled is forwarded unchecked, so a negative count or one above the order size
        /// is not rejected here.
        /// </summary>
        public int VolumeCanceled {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_VolumeCanceled_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_VolumeCanceled_get(swigCPtr);
            return ret;
          } 
        }

        public string StatusMsg {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_StatusMsg_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_StatusMsg_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// ErrorID is a plain int; no managed code here reacts to a non-zero value.
        /// </summary>
        public int ErrorID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_ErrorID_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_ErrorID_get(swigCPtr);
            return ret;
          } 
        }

        public string BranchID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_BranchID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_BranchID_get(swigCPtr);
            return ret;
          } 
        }

        public string PbuID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_PbuID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_PbuID_get(swigCPtr);
            return ret;
          } 
        }

        public string InsertUser {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_InsertUser_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_InsertUser_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// InsertDate and InsertTime are plain strings with no parsing or check here; combine them
        /// in calling code if a DateTime is needed.
        /// </summary>
        public string InsertDate {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_InsertDate_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_InsertDate_get(swigCPtr);
            return ret;
          } 
        }

        public string InsertTime {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_InsertTime_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_InsertTime_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// InsertMillisec is an int kept apart from InsertTime; no range check, so 1500 or -1 are
        /// passed unchanged.
        /// </summary>
        public int InsertMillisec {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_InsertMillisec_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_InsertMillisec_get(swigCPtr);
            return ret;
          } 
        }

        public string IPAddress {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_IPAddress_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_IPAddress_get(swigCPtr);
            return ret;
          } 
        }

        public string MacAddress {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_MacAddress_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_MacAddress_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Reading RequestID inside a loop costs one native call per read; copy it to a local
        /// variable when it is used repeatedly.
        /// </summary>
        public int RequestID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_RequestID_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_RequestID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Operway is a char forwarded unchanged, like the other char properties.
        /// </summary>
        public char Operway {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_Operway_set(swigCPtr, value);
          } 
          get {
            char ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_Operway_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// RecordNumber is an int with no managed check, so zero or a negative number is accepted.
        /// </summary>
        public int RecordNumber {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_RecordNumber_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_RecordNumber_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// SInfo is a string and IInfo, below, an int; each has its own native get and set.
        /// </summary>
        public string SInfo {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_SInfo_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_SInfo_get(swigCPtr);
            return ret;
          } 
        }

        public int IInfo {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_IInfo_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_IInfo_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// The last property follows the same pattern: a get and a set call with swigCPtr and no
        /// managed caching.
        /// </summary>
        public string ServerID {
          set {
            pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_ServerID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDCreditCancelCreditTransferField_ServerID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Creates a native instance owned by this wrapper, so Dispose or the finalizer deletes it;
        /// the internal constructor is the way to wrap memory owned elsewhere.
        /// </summary>
        public CQCVDCreditCancelCreditTransferField() : this(pelbelixPINVOKE.new_CQCVDCreditCancelCreditTransferField(), true) {
        }

    }

}

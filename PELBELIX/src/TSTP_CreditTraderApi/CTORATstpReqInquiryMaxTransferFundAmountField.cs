/*
 * Holds the native request record for the maximum-transfer-fund-amount inquiry behind a managed
 * IDisposable wrapper, and each property passes straight through to TSTPPINVOKE. Ownership follows
 * swigCMemOwn: the public constructor allocates and owns the record, and the internal constructor
 * takes whatever ownership its caller states. swigRelease or Dispose ends that ownership, and
 * after either one the wrapper holds a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

    public class CTORATstpReqInquiryMaxTransferFundAmountField : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// No copy is made. With cMemoryOwn false, the wrapper never deletes the record, however it
        /// is disposed.
        /// </summary>
        internal CTORATstpReqInquiryMaxTransferFundAmountField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null argument becomes IntPtr.Zero, so callers can pass an absent record to native
        /// code.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpReqInquiryMaxTransferFundAmountField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Transfers ownership: the caller receives the pointer and becomes responsible for
        /// deleting it.
        /// </summary>
        internal static HandleRef swigRelease(CTORATstpReqInquiryMaxTransferFundAmountField obj) {
          if (obj != null) {
            if (!obj.swigCMemOwn)
              throw new ApplicationException("Cannot release ownership as memory is not owned");
            HandleRef ptr = obj.swigCPtr;
            // Must run before Dispose; otherwise Dispose would delete the record that is being
            // handed out.
            obj.swigCMemOwn = false;
            obj.Dispose();
            return ptr;
          } else {
            return new HandleRef(null, IntPtr.Zero);
          }
        }

        /// <summary>
        /// Deletes an owned record that was left undisposed once the collector finalizes the
        /// wrapper.
        /// </summary>
        ~CTORATstpReqInquiryMaxTransferFundAmountField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // Both the flag and the handle are checked, so a released or borrowed record is
                // never deleted and an owned one is deleted only once.
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the native delete so that no later path
                        // repeats the delete.
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpReqInquiryMaxTransferFundAmountField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public int UserRequestID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxTransferFundAmountField_UserRequestID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxTransferFundAmountField_UserRequestID_get(swigCPtr);
            } 
        }

        public string DepartmentID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxTransferFundAmountField_DepartmentID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxTransferFundAmountField_DepartmentID_get(swigCPtr);
            } 
        }

        public string AccountID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxTransferFundAmountField_AccountID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxTransferFundAmountField_AccountID_get(swigCPtr);
            } 
        }

        public char CurrencyID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxTransferFundAmountField_CurrencyID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxTransferFundAmountField_CurrencyID_get(swigCPtr);
            } 
        }

        public char TransferDirection {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxTransferFundAmountField_TransferDirection_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxTransferFundAmountField_TransferDirection_get(swigCPtr);
            } 
        }

        public char ForceCloseReason {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxTransferFundAmountField_ForceCloseReason_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxTransferFundAmountField_ForceCloseReason_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Like every property here, this reads the native field each time, so a value filled in by
        /// native code is visible without refreshing the wrapper.
        /// </summary>
        public double MaxAmount {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxTransferFundAmountField_MaxAmount_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxTransferFundAmountField_MaxAmount_get(swigCPtr);
            } 
        }

        public void ZeroMemory() {
            TSTPPINVOKE.CTORATstpReqInquiryMaxTransferFundAmountField_ZeroMemory(swigCPtr);
        }

        /// <summary>
        /// Owns the newly allocated record. Pair it with using or Dispose to free the record
        /// promptly rather than at finalization.
        /// </summary>
        public CTORATstpReqInquiryMaxTransferFundAmountField() : this(TSTPPINVOKE.new_CTORATstpReqInquiryMaxTransferFundAmountField(), true) {
        }

    }

}

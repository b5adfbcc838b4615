/*
 * Wraps one native request record for the maximum-order-volume inquiry in a disposable managed
 * object whose properties read and write the native fields through TSTPPINVOKE. The record is
 * reached only through swigCPtr, and swigCMemOwn decides whether this wrapper frees it. The public
 * constructor allocates a record and owns it, while the internal constructor wraps a pointer from
 * elsewhere with whatever ownership its caller states. Dispose, the finalizer and swigRelease
 * share those two fields. Once any of them has run, the handle is zero, so later property calls
 * pass a zero handle to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

    public class CTORATstpReqInquiryMaxOrderVolumeField : IDisposable {
        /// <summary>
        /// Handle to the native record. HandleRef keeps this wrapper reachable until each platform
        /// invoke call that uses it returns, so the finalizer cannot free the record in the middle
        /// of a call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper is responsible for deleting the native record. It is
        /// cleared before the delete or on an ownership transfer, so the delete can happen at most
        /// once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing pointer without copying it. With cMemoryOwn false, the record stays
        /// with whoever allocated it, and disposing this wrapper only forgets the pointer.
        /// </summary>
        internal CTORATstpReqInquiryMaxOrderVolumeField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets native calls accept a null wrapper: null becomes a zero handle rather than a
        /// NullReferenceException.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpReqInquiryMaxOrderVolumeField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Hands the native record to a new owner. It returns the handle and leaves this wrapper
        /// empty without deleting anything.
        /// </summary>
        internal static HandleRef swigRelease(CTORATstpReqInquiryMaxOrderVolumeField obj) {
          if (obj != null) {
            // Fails for a wrapper that never owned its record, because it has no ownership to pass
            // on.
            if (!obj.swigCMemOwn)
              throw new ApplicationException("Cannot release ownership as memory is not owned");
            HandleRef ptr = obj.swigCPtr;
            // Clearing the flag first makes the following Dispose skip the delete and only zero
            // the handle. For example, a wrapper from the public constructor returns its live
            // pointer here and afterwards has Handle equal to IntPtr.Zero.
            obj.swigCMemOwn = false;
            obj.Dispose();
            return ptr;
          } else {
            return new HandleRef(null, IntPtr.Zero);
          }
        }

        /// <summary>
        /// Runs only if Dispose was never called, and then deletes an owned record through the same
        /// path.
        /// </summary>
        ~CTORATstpReqInquiryMaxOrderVolumeField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Dispose has already released everything, so the finalizer is no longer needed.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock keeps concurrent Dispose calls on this instance from interleaving their
            // check-then-clear of the two fields.
            lock(this) {
                // A zero handle means the wrapper was already disposed or released, so repeated
                // calls do nothing.
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpReqInquiryMaxOrderVolumeField(swigCPtr);
                    }
                    // The handle is zeroed whether or not the record was owned, so a non-owning
                    // wrapper also stops pointing at memory it does not control.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Each property reads or writes the native field directly on every access. Nothing is
        /// cached on the managed side, so a value set here is exactly what the native call sees.
        /// </summary>
        public int UserRequestID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_UserRequestID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_UserRequestID_get(swigCPtr);
            } 
        }

        public char ExchangeID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_ExchangeID_get(swigCPtr);
            } 
        }

        public string SecurityID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_SecurityID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_SecurityID_get(swigCPtr);
            } 
        }

        public string InvestorID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_InvestorID_get(swigCPtr);
            } 
        }

        public string BusinessUnitID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_BusinessUnitID_get(swigCPtr);
            } 
        }

        public string ShareholderID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_ShareholderID_get(swigCPtr);
            } 
        }

        public char Direction {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_Direction_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_Direction_get(swigCPtr);
            } 
        }

        public char OrderPriceType {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_OrderPriceType_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_OrderPriceType_get(swigCPtr);
            } 
        }

        public char TimeCondition {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_TimeCondition_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_TimeCondition_get(swigCPtr);
            } 
        }

        public char VolumeCondition {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_VolumeCondition_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_VolumeCondition_get(swigCPtr);
            } 
        }

        public double LimitPrice {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_LimitPrice_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_LimitPrice_get(swigCPtr);
            } 
        }

        public char LotType {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_LotType_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_LotType_get(swigCPtr);
            } 
        }

        public int MaxVolume {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_MaxVolume_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_MaxVolume_get(swigCPtr);
            } 
        }

        public string CreditDebtID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_CreditDebtID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_CreditDebtID_get(swigCPtr);
            } 
        }

        public char CreditQuotaType {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_CreditQuotaType_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_CreditQuotaType_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Acts on the native record in place. Since the properties cache nothing, every later get
        /// reflects the result.
        /// </summary>
        public void ZeroMemory() {
            TSTPPINVOKE.CTORATstpReqInquiryMaxOrderVolumeField_ZeroMemory(swigCPtr);
        }

        /// <summary>
        /// Allocates a fresh native record and takes ownership of it, so this instance must be
        /// disposed or finalized for the record to be freed.
        /// </summary>
        public CTORATstpReqInquiryMaxOrderVolumeField() : this(TSTPPINVOKE.new_CTORATstpReqInquiryMaxOrderVolumeField(), true) {
        }

    }

}

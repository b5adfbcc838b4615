/*
 * Wraps a native object reached through swigCPtr and exposes its values as int, char, string,
 * double and long properties, each getter and setter making one pelbelixPINVOKE call with that
 * handle. Construction either allocates through new_CQCVDFileOrderField, taking ownership, or
 * wraps an existing pointer with the ownership passed in. swigCMemOwn decides whether disposal
 * frees the native object through delete_CQCVDFileOrderField, and swigRelease moves that duty to
 * the caller. After disposal the handle is zero, and properties keep passing that zero handle to
 * pelbelixPINVOKE.
 */
namespace PELBELIX {
    using System;
    using System.Runtime.InteropServices;
    
    public class CQCVDFileOrderField : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        
        /// <summary>
        /// With cMemoryOwn false the wrapper never frees the pointer, so the native object's
        /// lifetime is governed elsewhere. HandleRef keeps this wrapper reachable for the length of
        /// each native call made with it.
        /// </summary>
        internal CQCVDFileOrderField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper yields a zero handle instead of a NullReferenceException, so callers can
        /// pass an absent object on to a native call.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDFileOrderField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        internal static HandleRef swigRelease(CQCVDFileOrderField obj) {
            if (obj != null) {
                // Ownership can be passed on only if it is held, so a non-owning wrapper throws
                // ApplicationException here.
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                // The handle is copied before Dispose zeroes swigCPtr, and the flag is cleared
                // first so Dispose skips the delete. Reversing these steps would free the native
                // object and return a dangling pointer.
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Runs only if Dispose was never called, and frees the native object when the collected
        /// wrapper still owns it.
        /// </summary>
        ~CQCVDFileOrderField() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            // Once the native side is released the finalizer has nothing left to do, so it is
            // suppressed.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock makes concurrent Dispose calls on one object run one at a time, so only the
            // first sees a nonzero handle.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is dropped before the delete call so that no later path can
                        // free the same pointer twice.
                        swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDFileOrderField(swigCPtr);
                    }
                    // Non-owning wrappers are detached here too, so any property used after
                    // disposal passes IntPtr.Zero to pelbelixPINVOKE.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        /// <summary>
        /// Nothing is cached in this class: this property and every one below forwards each get and
        /// set straight to pelbelixPINVOKE with swigCPtr. Two reads can therefore return different
        /// values if the native object changes in between.
        /// </summary>
        public int RequestID {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_RequestID_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDFileOrderField_RequestID_get(swigCPtr);
                return ret;
            } 
        }
        
        public char ExchangeID {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDFileOrderField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// String setters pass the value on unchanged; this class makes no null, length or format
        /// check.
        /// </summary>
        public string ShareholderID {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFileOrderField_ShareholderID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string InvestorID {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_InvestorID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFileOrderField_InvestorID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string SecurityID {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_SecurityID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFileOrderField_SecurityID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string OrderRef {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_OrderRef_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFileOrderField_OrderRef_get(swigCPtr);
                return ret;
            } 
        }
        
        public char FileOrderType {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_FileOrderType_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDFileOrderField_FileOrderType_get(swigCPtr);
                return ret;
            } 
        }
        
        public char Direction {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_Direction_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDFileOrderField_Direction_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// The double goes through as is, with no rounding or range check here.
        /// </summary>
        public double LimitPrice {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_LimitPrice_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFileOrderField_LimitPrice_get(swigCPtr);
                return ret;
            } 
        }
        
        public int VolumeTotalOriginal {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_VolumeTotalOriginal_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDFileOrderField_VolumeTotalOriginal_get(swigCPtr);
                return ret;
            } 
        }
        
        public char Operway {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_Operway_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDFileOrderField_Operway_get(swigCPtr);
                return ret;
            } 
        }
        
        public string OrderActionRef {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_OrderActionRef_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFileOrderField_OrderActionRef_get(swigCPtr);
                return ret;
            } 
        }
        
        public string OrderSysID {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_OrderSysID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFileOrderField_OrderSysID_get(swigCPtr);
                return ret;
            } 
        }
        
        public char CondCheck {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_CondCheck_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDFileOrderField_CondCheck_get(swigCPtr);
                return ret;
            } 
        }
        
        public int OrderSerial {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_OrderSerial_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDFileOrderField_OrderSerial_get(swigCPtr);
                return ret;
            } 
        }
        
        public char CommitStatus {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_CommitStatus_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDFileOrderField_CommitStatus_get(swigCPtr);
                return ret;
            } 
        }
        
        public string StatusMsg {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_StatusMsg_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFileOrderField_StatusMsg_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// The 64-bit value passes through unchanged; no conversion to a date or time type is done
        /// here.
        /// </summary>
        public long TimeStamp {
            set {
                pelbelixPINVOKE.CQCVDFileOrderField_TimeStamp_set(swigCPtr, value);
            } 
            get {
                long ret = pelbelixPINVOKE.CQCVDFileOrderField_TimeStamp_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Allocates through new_CQCVDFileOrderField and chains to the internal constructor with
        /// ownership true, so this wrapper frees the native object on Dispose or finalization.
        /// </summary>
        public CQCVDFileOrderField() : this(pelbelixPINVOKE.new_CQCVDFileOrderField(), true) {
        }

    }

}

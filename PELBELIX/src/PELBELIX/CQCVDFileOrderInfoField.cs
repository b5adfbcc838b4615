/*
 * Wraps a native object through swigCPtr and exposes int, char, string and double properties whose
 * accessors each call the matching pelbelixPINVOKE function with that handle and keep nothing
 * locally. The public constructor allocates with new_CQCVDFileOrderInfoField and owns the result;
 * the internal constructor adopts a pointer with the ownership it is given. Dispose, or the
 * finalizer if Dispose was skipped, calls delete_CQCVDFileOrderInfoField only while swigCMemOwn is
 * set. swigRelease clears that flag first, so the caller takes over the pointer instead.
 */
namespace PELBELIX {
    using System;
    using System.Runtime.InteropServices;
    
    public class CQCVDFileOrderInfoField : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Storing the pointer in a HandleRef tied to this wrapper keeps the wrapper alive during
        /// each native call that uses it. Passing cMemoryOwn false leaves the native object to be
        /// freed elsewhere.
        /// </summary>
        internal CQCVDFileOrderInfoField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Returns a zero handle for a null wrapper rather than throwing.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDFileOrderInfoField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Only an owning wrapper may release, otherwise ApplicationException is thrown. The order
        /// matters: save the handle, clear the flag, then Dispose. This detaches the wrapper
        /// without deleting the native object, and the saved handle is still returned.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDFileOrderInfoField obj) {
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
        
        /// <summary>
        /// Safety net for wrappers never disposed: it releases the native object through the same
        /// path as Dispose.
        /// </summary>
        ~CQCVDFileOrderInfoField() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            // Suppressing finalization after an explicit Dispose avoids a second, empty pass
            // later.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Taking the lock on this object keeps two threads from both reaching the delete call.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // Clearing swigCMemOwn before deleting means a repeat Dispose, or a
                        // swigRelease afterwards, cannot act on freed memory as if it were still
                        // owned.
                        pelbelixPINVOKE.delete_CQCVDFileOrderInfoField(swigCPtr);
                    }
                    // Runs for owning and non-owning wrappers alike, leaving a zero handle that
                    // later calls skip.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        /// <summary>
        /// Each access crosses into native code through pelbelixPINVOKE with swigCPtr; no field in
        /// this class holds the value.
        /// </summary>
        public int RequestID {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_RequestID_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_RequestID_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// The char is passed through as a single character; this class maps it to no named
        /// constants.
        /// </summary>
        public char ExchangeID {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string ShareholderID {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_ShareholderID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string InvestorID {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_InvestorID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_InvestorID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string SecurityID {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_SecurityID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_SecurityID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string OrderRef {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_OrderRef_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_OrderRef_get(swigCPtr);
                return ret;
            } 
        }
        
        public char FileOrderType {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_FileOrderType_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_FileOrderType_get(swigCPtr);
                return ret;
            } 
        }
        
        public char Direction {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_Direction_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_Direction_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// The price is forwarded as a raw double, unchanged.
        /// </summary>
        public double LimitPrice {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_LimitPrice_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_LimitPrice_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Any int, including zero or negative, is forwarded; this class enforces no range.
        /// </summary>
        public int VolumeTotalOriginal {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_VolumeTotalOriginal_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_VolumeTotalOriginal_get(swigCPtr);
                return ret;
            } 
        }
        
        public char Operway {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_Operway_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_Operway_get(swigCPtr);
                return ret;
            } 
        }
        
        public string OrderActionRef {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_OrderActionRef_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_OrderActionRef_get(swigCPtr);
                return ret;
            } 
        }
        
        public string OrderSysID {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_OrderSysID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_OrderSysID_get(swigCPtr);
                return ret;
            } 
        }
        
        public char CondCheck {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_CondCheck_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_CondCheck_get(swigCPtr);
                return ret;
            } 
        }
        
        public int OrderSerial {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_OrderSerial_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_OrderSerial_get(swigCPtr);
                return ret;
            } 
        }
        
        public char CommitStatus {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_CommitStatus_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_CommitStatus_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// The returned string comes straight from pelbelixPINVOKE with no trimming or null
        /// substitution here.
        /// </summary>
        public string StatusMsg {
            set {
                pelbelixPINVOKE.CQCVDFileOrderInfoField_StatusMsg_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFileOrderInfoField_StatusMsg_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Allocates through new_CQCVDFileOrderInfoField and marks the wrapper as owner, so the
        /// native object is freed when this wrapper is disposed or collected.
        /// </summary>
        public CQCVDFileOrderInfoField() : this(pelbelixPINVOKE.new_CQCVDFileOrderInfoField(), true) {
        }

    }

}

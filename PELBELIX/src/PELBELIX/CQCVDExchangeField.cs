/*
 * Wraps a small native exchange record, with a char ExchangeID and string name and trading-day
 * fields, each read and written through pelbelixPINVOKE on every access. The ownership rules match
 * the other field wrappers: only an owned record is deleted on Dispose or finalization, and
 * swigRelease gives the pointer away by clearing ownership first.
 */
namespace PELBELIX {
    using System;
    using System.Runtime.InteropServices;
    
    public class CQCVDExchangeField : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// Set by the constructor; it must be true for swigRelease to succeed and for Dispose to
        /// delete the record.
        /// </summary>
        protected bool swigCMemOwn;
        
        internal CQCVDExchangeField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(CQCVDExchangeField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Returns the pointer and leaves this wrapper with a zero handle and no ownership; it
        /// throws ApplicationException if ownership was never held.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDExchangeField obj) {
            if ((obj != null)) {
                if ((obj.swigCMemOwn == false)) {
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                }
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        ~CQCVDExchangeField() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing) {
            // The lock and the zero-handle check together make repeated Dispose or finalizer calls
            // do nothing after the first.
            lock(this) {
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if ((swigCMemOwn == true)) {
                        swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDExchangeField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        /// <summary>
        /// The properties hold no managed copy, so every get calls the native getter again.
        /// </summary>
        public char ExchangeID {
            set {
                pelbelixPINVOKE.CQCVDExchangeField_ExchangeID_set(swigCPtr, value);  
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDExchangeField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string ExchangeName {
            set {
                pelbelixPINVOKE.CQCVDExchangeField_ExchangeName_set(swigCPtr, value);  
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDExchangeField_ExchangeName_get(swigCPtr);
                return ret;
            } 
        }
        
        public string TradingDay {
            set {
                pelbelixPINVOKE.CQCVDExchangeField_TradingDay_set(swigCPtr, value);  
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDExchangeField_TradingDay_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Creates and owns a fresh native record through new_CQCVDExchangeField.
        /// </summary>
        public CQCVDExchangeField() : this(pelbelixPINVOKE.new_CQCVDExchangeField(), true) {
        }
        
    }
    
}

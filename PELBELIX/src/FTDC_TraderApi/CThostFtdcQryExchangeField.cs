/*
 * Wraps a native query record with only an exchange ID, stored in the native struct and read or
 * written through thosttraderapiPINVOKE; the wrapper deletes the struct only while swigCMemOwn is
 * true.
 */
namespace FTDC_TraderApi {
    using System;
    using System.Runtime.InteropServices;
    
    public class CThostFtdcQryExchangeField : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        
        /// <summary>
        /// HandleRef ties the pointer to this wrapper so it stays alive through native calls that
        /// use it.
        /// </summary>
        internal CThostFtdcQryExchangeField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(CThostFtdcQryExchangeField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        internal static HandleRef swigRelease(CThostFtdcQryExchangeField obj) {
            if (obj != null) {
                // An unowned pointer cannot be given away, so releasing a borrowed wrapper throws.
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                // Cleared first so the following Dispose keeps the struct alive for the new owner.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~CThostFtdcQryExchangeField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock and the zero check together make repeated or concurrent disposal delete at
            // most once.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        thosttraderapiPINVOKE.delete_CThostFtdcQryExchangeField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public string ExchangeID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Owning constructor: the new native struct lives until Dispose or finalization.
        /// </summary>
        public CThostFtdcQryExchangeField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryExchangeField(), true) {
        }

    }
}

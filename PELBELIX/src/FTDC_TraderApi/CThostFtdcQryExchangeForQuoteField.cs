/*
 * Wraps a native query record with participant, client, exchange, trader and exchange instrument
 * strings plus reserve1, all living in the native struct and reached through per-field
 * thosttraderapiPINVOKE calls. The HandleRef pointer and the ownership flag together decide
 * disposal: an owned struct is deleted once, by Dispose or the finalizer, and a released or
 * borrowed one is never deleted here.
 */
namespace FTDC_TraderApi {
    using System;
    using System.Runtime.InteropServices;
    
    public class CThostFtdcQryExchangeForQuoteField : IDisposable {
        /// <summary>
        /// Set to zero on disposal; every accessor passes whatever value it holds.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Turned false by swigRelease and by Dispose, so no path deletes the struct twice.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// With cMemoryOwn false this wrapper never deletes the struct, even on finalization.
        /// </summary>
        internal CThostFtdcQryExchangeForQuoteField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(CThostFtdcQryExchangeForQuoteField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Example: an owning wrapper returns its pointer, ends with the flag false and a zero
        /// handle, and a second swigRelease on it then throws.
        /// </summary>
        internal static HandleRef swigRelease(CThostFtdcQryExchangeForQuoteField obj) {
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
        /// Frees an owned struct if the wrapper is collected without Dispose.
        /// </summary>
        ~CThostFtdcQryExchangeForQuoteField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Locks on the wrapper itself so two Dispose calls cannot both reach the delete.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Flag cleared before the delete so a repeated call cannot free the struct
                        // twice.
                        swigCMemOwn = false;
                        thosttraderapiPINVOKE.delete_CThostFtdcQryExchangeForQuoteField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Getters read the native struct on every access; there is no managed field behind any
        /// property.
        /// </summary>
        public string ParticipantID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeForQuoteField_ParticipantID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeForQuoteField_ParticipantID_get(swigCPtr);
                return ret;
            } 
        }

        public string ClientID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeForQuoteField_ClientID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeForQuoteField_ClientID_get(swigCPtr);
                return ret;
            } 
        }

        public string reserve1 {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeForQuoteField_reserve1_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeForQuoteField_reserve1_get(swigCPtr);
                return ret;
            } 
        }

        public string ExchangeID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeForQuoteField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeForQuoteField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }

        public string TraderID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeForQuoteField_TraderID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeForQuoteField_TraderID_get(swigCPtr);
                return ret;
            } 
        }

        public string ExchangeInstID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeForQuoteField_ExchangeInstID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeForQuoteField_ExchangeInstID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Allocates a new native struct owned by this wrapper.
        /// </summary>
        public CThostFtdcQryExchangeForQuoteField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryExchangeForQuoteField(), true) {
        }

    }
}

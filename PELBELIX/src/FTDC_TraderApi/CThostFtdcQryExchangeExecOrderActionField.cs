/*
 * Holds a pointer to a native query record carrying participant, client, exchange and trader
 * strings, each exposed as a property that calls straight into thosttraderapiPINVOKE. Lifetime
 * follows one flag: an owning wrapper deletes the struct once on Dispose or finalization, while a
 * borrowed or released one only drops its pointer.
 */
namespace FTDC_TraderApi {
    using System;
    using System.Runtime.InteropServices;
    
    public class CThostFtdcQryExchangeExecOrderActionField : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Pass cMemoryOwn false for a pointer freed elsewhere, or disposal would delete memory
        /// this wrapper does not own.
        /// </summary>
        internal CThostFtdcQryExchangeExecOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper yields a zero pointer rather than throwing.
        /// </summary>
        internal static HandleRef getCPtr(CThostFtdcQryExchangeExecOrderActionField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        internal static HandleRef swigRelease(CThostFtdcQryExchangeExecOrderActionField obj) {
            if (obj != null) {
                // Releasing is only allowed from an owning wrapper; on success the wrapper is left
                // disposed with a zero handle.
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
        /// Reached only when Dispose was never called; deletes an owned struct during collection.
        /// </summary>
        ~CThostFtdcQryExchangeExecOrderActionField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Dispose already did the finalizer's work, so finalization is skipped.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    // A non-owning wrapper skips the delete but still zeroes its handle below.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        thosttraderapiPINVOKE.delete_CThostFtdcQryExchangeExecOrderActionField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Setters write into the native struct at once; there is no managed copy to flush later.
        /// </summary>
        public string ParticipantID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeExecOrderActionField_ParticipantID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeExecOrderActionField_ParticipantID_get(swigCPtr);
                return ret;
            } 
        }

        public string ClientID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeExecOrderActionField_ClientID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeExecOrderActionField_ClientID_get(swigCPtr);
                return ret;
            } 
        }

        public string ExchangeID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeExecOrderActionField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeExecOrderActionField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }

        public string TraderID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeExecOrderActionField_TraderID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeExecOrderActionField_TraderID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Creates and owns a new native struct; if never disposed, the finalizer frees it.
        /// </summary>
        public CThostFtdcQryExchangeExecOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryExchangeExecOrderActionField(), true) {
        }

    }
}

/*
 * Wraps a native query record with broker, exchange and instrument strings, reserve1 and a
 * single-character HedgeFlag, each read and written in the native struct through
 * thosttraderapiPINVOKE. Dispose and the finalizer delete an owned struct once, and swigRelease
 * clears ownership first so the caller receives a live pointer.
 */
namespace FTDC_TraderApi {
    using System;
    using System.Runtime.InteropServices;
    
    public class CThostFtdcQryExchangeMarginRateField : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        
        /// <summary>
        /// The wrapper stored in the HandleRef is this object, keeping it reachable while native
        /// calls run.
        /// </summary>
        internal CThostFtdcQryExchangeMarginRateField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(CThostFtdcQryExchangeMarginRateField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Example: for a wrapper from the public constructor, the pointer is copied out, ownership
        /// dropped, the handle zeroed by Dispose, and the returned copy still points at the
        /// undeleted struct.
        /// </summary>
        internal static HandleRef swigRelease(CThostFtdcQryExchangeMarginRateField obj) {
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
        /// Runs Dispose(false) only for wrappers never disposed explicitly.
        /// </summary>
        ~CThostFtdcQryExchangeMarginRateField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Locking the wrapper keeps concurrent disposals from both deleting the struct.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared ahead of the delete so no later call can repeat it.
                        swigCMemOwn = false;
                        thosttraderapiPINVOKE.delete_CThostFtdcQryExchangeMarginRateField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public string BrokerID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateField_BrokerID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateField_BrokerID_get(swigCPtr);
                return ret;
            } 
        }

        public string reserve1 {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateField_reserve1_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateField_reserve1_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// HedgeFlag is passed and returned as one char.
        /// </summary>
        public char HedgeFlag {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateField_HedgeFlag_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateField_HedgeFlag_get(swigCPtr);
                return ret;
            } 
        }

        public string ExchangeID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Like the other accessors, this works on the native struct, so after disposal it passes a
        /// zero handle.
        /// </summary>
        public string InstrumentID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateField_InstrumentID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateField_InstrumentID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Allocates a native struct and owns it until disposal or finalization.
        /// </summary>
        public CThostFtdcQryExchangeMarginRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryExchangeMarginRateField(), true) {
        }

    }
}

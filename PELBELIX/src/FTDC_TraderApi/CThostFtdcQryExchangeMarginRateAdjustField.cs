/*
 * Exposes a native query record through properties for broker ID, reserve1, a one-character
 * HedgeFlag and instrument ID, each mapped to its own thosttraderapiPINVOKE getter and setter. The
 * wrapper owns the struct when made by its public constructor and frees it once; swigRelease gives
 * that duty away.
 */
namespace FTDC_TraderApi {
    using System;
    using System.Runtime.InteropServices;
    
    public class CThostFtdcQryExchangeMarginRateAdjustField : IDisposable {
        /// <summary>
        /// Native address; HandleRef keeps this wrapper alive during each native call that receives
        /// it.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        
        internal CThostFtdcQryExchangeMarginRateAdjustField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Null maps to a zero pointer so callers can pass an absent record without a check.
        /// </summary>
        internal static HandleRef getCPtr(CThostFtdcQryExchangeMarginRateAdjustField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        internal static HandleRef swigRelease(CThostFtdcQryExchangeMarginRateAdjustField obj) {
            if (obj != null) {
                // Only an owning wrapper may hand over its pointer; otherwise the method throws.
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
        /// Frees owned structs whose wrapper was never disposed.
        /// </summary>
        ~CThostFtdcQryExchangeMarginRateAdjustField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // The struct is already handled, so the finalizer need not run.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means already disposed or released, so nothing more happens.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        thosttraderapiPINVOKE.delete_CThostFtdcQryExchangeMarginRateAdjustField(swigCPtr);
                    }
                    // Reset for borrowed pointers too, so a later call finds the zero handle and
                    // returns.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public string BrokerID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateAdjustField_BrokerID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateAdjustField_BrokerID_get(swigCPtr);
                return ret;
            } 
        }

        public string reserve1 {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateAdjustField_reserve1_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateAdjustField_reserve1_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// HedgeFlag is passed and returned as a single char, not a string.
        /// </summary>
        public char HedgeFlag {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateAdjustField_HedgeFlag_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateAdjustField_HedgeFlag_get(swigCPtr);
                return ret;
            } 
        }

        public string InstrumentID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateAdjustField_InstrumentID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeMarginRateAdjustField_InstrumentID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Creates an owned native struct that Dispose or the finalizer deletes.
        /// </summary>
        public CThostFtdcQryExchangeMarginRateAdjustField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryExchangeMarginRateAdjustField(), true) {
        }

    }
}

/*
 * Wraps one native query record held by pointer, letting managed code set broker, investor,
 * exchange, unit and instrument strings in place; each property reads or writes the native struct
 * through thosttraderapiPINVOKE, and the class holds no managed copy of any field. The wrapper
 * deletes the struct only while it owns it, through Dispose or the finalizer, and swigRelease
 * passes that ownership to another holder.
 */
namespace FTDC_TraderApi {
    using System;
    using System.Runtime.InteropServices;
    
    public class CThostFtdcQryEWarrantOffsetField : IDisposable {
        /// <summary>
        /// HandleRef keeps this wrapper reachable until each native call using the pointer returns,
        /// so the finalizer cannot delete the struct mid-call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native struct.
        /// </summary>
        protected bool swigCMemOwn;
        
        internal CThostFtdcQryEWarrantOffsetField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(CThostFtdcQryEWarrantOffsetField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Example: a wrapper from the public constructor owns its struct, so the flag goes false,
        /// Dispose just zeroes the handle, and the caller receives the still-live pointer; a
        /// borrowed wrapper throws instead.
        /// </summary>
        internal static HandleRef swigRelease(CThostFtdcQryEWarrantOffsetField obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                // Cleared before Dispose, otherwise Dispose would delete the struct being
                // returned.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~CThostFtdcQryEWarrantOffsetField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Serializes concurrent Dispose calls so the struct is deleted at most once.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        thosttraderapiPINVOKE.delete_CThostFtdcQryEWarrantOffsetField(swigCPtr);
                    }
                    // Zeroed whether or not it was owned, so later Dispose calls do nothing.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Nothing is cached; after Dispose or swigRelease these accessors pass a zero handle.
        /// </summary>
        public string BrokerID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryEWarrantOffsetField_BrokerID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryEWarrantOffsetField_BrokerID_get(swigCPtr);
                return ret;
            } 
        }

        public string InvestorID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryEWarrantOffsetField_InvestorID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryEWarrantOffsetField_InvestorID_get(swigCPtr);
                return ret;
            } 
        }

        public string ExchangeID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryEWarrantOffsetField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryEWarrantOffsetField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }

        public string reserve1 {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryEWarrantOffsetField_reserve1_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryEWarrantOffsetField_reserve1_get(swigCPtr);
                return ret;
            } 
        }

        public string InvestUnitID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryEWarrantOffsetField_InvestUnitID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryEWarrantOffsetField_InvestUnitID_get(swigCPtr);
                return ret;
            } 
        }

        public string InstrumentID {
            set {
                thosttraderapiPINVOKE.CThostFtdcQryEWarrantOffsetField_InstrumentID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcQryEWarrantOffsetField_InstrumentID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Allocates a fresh native struct and takes ownership, so disposal or finalization frees
        /// it.
        /// </summary>
        public CThostFtdcQryEWarrantOffsetField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryEWarrantOffsetField(), true) {
        }

    }
}

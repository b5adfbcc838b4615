/*
 * Wraps the native request record for a stock position inquiry, exposing its identifiers and
 * UserRequestID as properties that forward to TSTPPINVOKE. swigCPtr and swigCMemOwn are the only
 * state: construction sets them, and Dispose, the finalizer and swigRelease clear them. Any
 * property used after disposal sends a zero handle to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

    public class CTORATstpReqInquiryStockPositionField : IDisposable {
        /// <summary>
        /// Pairs the native pointer with this wrapper, so the wrapper cannot be finalized while a
        /// native call is using the pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Protected so that derived wrappers can read it. When it is false, disposal leaves the
        /// native record alone.
        /// </summary>
        protected bool swigCMemOwn;

        internal CTORATstpReqInquiryStockPositionField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Maps null to a zero handle, so a missing record reaches native code as a null pointer
        /// instead of throwing.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpReqInquiryStockPositionField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Returns the live handle and leaves this instance disposed and no longer owning the
        /// record. A null argument yields a zero handle.
        /// </summary>
        internal static HandleRef swigRelease(CTORATstpReqInquiryStockPositionField obj) {
          if (obj != null) {
            // Releasing a borrowed record is refused with an ApplicationException.
            if (!obj.swigCMemOwn)
              throw new ApplicationException("Cannot release ownership as memory is not owned");
            HandleRef ptr = obj.swigCPtr;
            // Clearing the flag before Dispose keeps the record alive for the caller who receives
            // the pointer below.
            obj.swigCMemOwn = false;
            obj.Dispose();
            return ptr;
          } else {
            return new HandleRef(null, IntPtr.Zero);
          }
        }

        /// <summary>
        /// Called by the collector with disposing false; the cleanup path is the same as explicit
        /// disposal.
        /// </summary>
        ~CTORATstpReqInquiryStockPositionField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Cleanup is already done, so the pending finalization is cancelled.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Serialises disposal on this instance, so two threads cannot both see a live owned
            // handle and delete it twice.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpReqInquiryStockPositionField(swigCPtr);
                    }
                    // After this, a second Dispose finds a zero handle and returns at once.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public string InvestorID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_InvestorID_get(swigCPtr);
            } 
        }

        public string BusinessUnitID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_BusinessUnitID_get(swigCPtr);
            } 
        }

        public char MarketID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_MarketID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_MarketID_get(swigCPtr);
            } 
        }

        public string ShareholderID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_ShareholderID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// TradingDay is passed through as a string, and no format is checked on the managed side.
        /// </summary>
        public string TradingDay {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_TradingDay_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_TradingDay_get(swigCPtr);
            } 
        }

        public char ExchangeID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_ExchangeID_get(swigCPtr);
            } 
        }

        public string SecurityID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_SecurityID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_SecurityID_get(swigCPtr);
            } 
        }

        public int UserRequestID {
            set {
                TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_UserRequestID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_UserRequestID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Operates on the native record in place, and property values read afterwards come from
        /// the result.
        /// </summary>
        public void ZeroMemory() {
            TSTPPINVOKE.CTORATstpReqInquiryStockPositionField_ZeroMemory(swigCPtr);
        }

        /// <summary>
        /// Owning constructor: the native allocation happens first, and the wrapper then takes
        /// ownership with true.
        /// </summary>
        public CTORATstpReqInquiryStockPositionField() : this(TSTPPINVOKE.new_CTORATstpReqInquiryStockPositionField(), true) {
        }

    }

}

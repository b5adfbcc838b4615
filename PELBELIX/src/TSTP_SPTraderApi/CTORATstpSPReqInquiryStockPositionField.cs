/*
 * Wraps a native request record for a stock-position inquiry, identified by investor, seat,
 * market, shareholder, trading day, exchange and security. All data lives in the native block.
 * Each property only forwards to a TSTPPINVOKE accessor on the stored handle. An instance made
 * with the public constructor allocates and owns its block, while one made internally from a
 * pointer owns it only when asked. Dispose or the finalizer frees an owned block once, after which
 * the handle is zero and the object should not be used.
 */
namespace TSTP_SPTraderApi {
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpSPReqInquiryStockPositionField : IDisposable {
        /// <summary>
        /// Handle to the native record; the HandleRef ties this wrapper's lifetime to each interop
        /// call using the pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Ownership marker consulted during disposal; a non-owning wrapper never deletes the
        /// block.
        /// </summary>
        protected bool swigCMemOwn;

        internal CTORATstpSPReqInquiryStockPositionField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            // Adopts the given pointer without copying its contents.
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CTORATstpSPReqInquiryStockPositionField obj) {
            // Null input yields a zero handle so interop can treat the request as absent.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPReqInquiryStockPositionField() {
            // Called by the garbage collector only if Dispose was skipped; it uses the same
            // release path.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Finalization is no longer needed once the block has been freed here.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Guards the release sequence against two threads disposing the same instance
            // together.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Reset before the delete so the block cannot be freed twice.
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSPReqInquiryStockPositionField(swigCPtr);
                    }
                    // A zero handle marks the wrapper as released and makes further Dispose calls
                    // do nothing.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { 
            set {
                // Writes the string into the native record immediately.
                TSTPPINVOKE.CTORATstpSPReqInquiryStockPositionField_InvestorID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryStockPositionField_InvestorID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 席位代码
        /// </summary>
        public string BusinessUnitID { 
            set {
                TSTPPINVOKE.CTORATstpSPReqInquiryStockPositionField_BusinessUnitID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryStockPositionField_BusinessUnitID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 市场代码
        /// </summary>
        public char MarketID {
            set {
                TSTPPINVOKE.CTORATstpSPReqInquiryStockPositionField_MarketID_set(swigCPtr, (char)value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryStockPositionField_MarketID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 股东代码
        /// </summary>
        public string ShareholderID { 
            set {
                TSTPPINVOKE.CTORATstpSPReqInquiryStockPositionField_ShareholderID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryStockPositionField_ShareholderID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay { 
            set {
                // The trading day is passed through as a plain string, and this wrapper does no
                // date parsing or checking.
                TSTPPINVOKE.CTORATstpSPReqInquiryStockPositionField_TradingDay_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryStockPositionField_TradingDay_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID {
            set {
                // The char is written unchanged into the native field.
                TSTPPINVOKE.CTORATstpSPReqInquiryStockPositionField_ExchangeID_set(swigCPtr, (char)value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryStockPositionField_ExchangeID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { 
            set {
                TSTPPINVOKE.CTORATstpSPReqInquiryStockPositionField_SecurityID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryStockPositionField_SecurityID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// <br/>Initializes a new instance of the <see cref="CTORATstpSPReqInquiryStockPositionField"/> class.
        /// </summary>
        public CTORATstpSPReqInquiryStockPositionField() : this(TSTPPINVOKE.new_CTORATstpSPReqInquiryStockPositionField(), true) {
        }

    }

}

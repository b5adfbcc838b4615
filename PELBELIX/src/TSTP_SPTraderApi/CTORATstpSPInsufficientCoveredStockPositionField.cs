/*
 * Wraps a native record of insufficient covered stock position figures for one investor and
 * security on a trading day. It uses the same handle-and-ownership scheme as the other wrappers:
 * the public constructor allocates and owns the record, and the internal constructor adopts a
 * pointer with caller-chosen ownership. Each property getter and setter forwards to one
 * TSTPPINVOKE function with the handle, so values live only in native memory. The three volume
 * properties are independent ints; this class does not derive any of them from the others. Cleanup
 * deletes an owned record exactly once under a lock.
 */
namespace TSTP_SPTraderApi {
    
    using System;
    
    public class CTORATstpSPInsufficientCoveredStockPositionField : IDisposable {
        /// <summary>
        /// A HandleRef keeps this wrapper reachable during each native call, so the finalizer
        /// cannot delete the record while a call is using it.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Set from the constructor argument and cleared just before deletion, so the delete runs
        /// at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Adopts cPtr. When cMemoryOwn is false the record outlives this wrapper.
        /// </summary>
        internal CTORATstpSPInsufficientCoveredStockPositionField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CTORATstpSPInsufficientCoveredStockPositionField obj) {
            // A null wrapper turns into a zero handle, so native callers get a null pointer rather
            // than an exception here.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPInsufficientCoveredStockPositionField() {
            // Performs the same cleanup as Dispose for objects that were never disposed
            // explicitly.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Once the record is freed, finalization is no longer needed.
            global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Guards the check and the delete together, so concurrent Dispose calls or a finalizer
            // cannot both free the record.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSPInsufficientCoveredStockPositionField(swigCPtr);
                    }
                    // After this line the wrapper holds a zero handle, which makes later Dispose
                    // calls do nothing.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        public string InvestorID {
            set {
                TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_InvestorID_get(swigCPtr);
            } 
        }

        
        public string BusinessUnitID {
            set {
                TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_BusinessUnitID_get(swigCPtr);
            } 
        }

        
        public char MarketID {
            set {
                TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_MarketID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_MarketID_get(swigCPtr);
            } 
        }

        
        public string ShareholderID {
            set {
                TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_ShareholderID_get(swigCPtr);
            } 
        }

        
        /// <summary>
        /// The trading day is passed as a string; no date parsing or format check happens on this
        /// side.
        /// </summary>
        public string TradingDay {
            set {
                TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_TradingDay_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_TradingDay_get(swigCPtr);
            } 
        }

        
        public char ExchangeID {
            set {
                TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_ExchangeID_get(swigCPtr);
            } 
        }

        
        public string SecurityID {
            set {
                TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_SecurityID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_SecurityID_get(swigCPtr);
            } 
        }

        
        /// <summary>
        /// The insufficient, pre-frozen and repaid volumes are separate ints read straight from the
        /// record, and no relation between them is enforced here.
        /// </summary>
        public int TotalInsufficientVolume {
            set {
                TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_TotalInsufficientVolume_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_TotalInsufficientVolume_get(swigCPtr);
            } 
        }

        
        public int PreFrozenVolume {
            set {
                TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_PreFrozenVolume_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_PreFrozenVolume_get(swigCPtr);
            } 
        }

        
        public int RepaidVolume {
            set {
                TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_RepaidVolume_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInsufficientCoveredStockPositionField_RepaidVolume_get(swigCPtr);
            } 
        }


        /// <summary>
        /// Allocates a record that this wrapper owns.
        /// </summary>
        public CTORATstpSPInsufficientCoveredStockPositionField() : this(TSTPPINVOKE.new_CTORATstpSPInsufficientCoveredStockPositionField(), true) {
        }

    }

}

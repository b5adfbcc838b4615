/*
 * Wraps a native stock position transfer record, including a single-character transfer reason,
 * behind a handle and an ownership flag. Creating an instance with the public constructor
 * allocates a native record that this wrapper owns. The internal constructor adopts a pointer
 * whose ownership is set by the caller. Property accessors send the handle to matching TSTPPINVOKE
 * functions, so reads and writes go straight to native memory. Dispose and the finalizer share one
 * locked routine that deletes an owned record once and then zeroes the handle.
 */
namespace TSTP_SPTraderApi {
    
    using System;
    
    public class CTORATstpSPInputTransferStockPositionField : IDisposable {
        /// <summary>
        /// The native pointer, wrapped so that the wrapper stays alive while any native call using
        /// it is still running.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// When false, this wrapper only views the record, and disposal leaves the memory to its
        /// real owner.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Native code that hands back a pointer picks cMemoryOwn; passing true for a record that
        /// is freed elsewhere would lead to a second delete.
        /// </summary>
        internal CTORATstpSPInputTransferStockPositionField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CTORATstpSPInputTransferStockPositionField obj) {
            // A null argument yields a zero handle, letting native calls receive a null pointer
            // instead of raising an exception here.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPInputTransferStockPositionField() {
            // Fallback cleanup for instances that were never disposed.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Keeps the finalizer from running again on an object whose record is already gone.
            global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Serializes cleanup. A zero handle means the wrapper was already disposed, so the
            // body is skipped.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSPInputTransferStockPositionField(swigCPtr);
                    }
                    // Zeroed whether or not the record was owned. For example, a non-owning
                    // wrapper skips the delete but still ends with a zero handle.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        public int ApplySerial {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_ApplySerial_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_ApplySerial_get(swigCPtr);
            } 
        }

        
        public string InvestorID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_InvestorID_get(swigCPtr);
            } 
        }

        
        public string BusinessUnitID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_BusinessUnitID_get(swigCPtr);
            } 
        }

        
        public char ExchangeID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_ExchangeID_get(swigCPtr);
            } 
        }

        
        public char MarketID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_MarketID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_MarketID_get(swigCPtr);
            } 
        }

        
        public string ShareholderID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_ShareholderID_get(swigCPtr);
            } 
        }

        
        public string SecurityID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_SecurityID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_SecurityID_get(swigCPtr);
            } 
        }

        
        /// <summary>
        /// One character, forwarded unchanged; its allowed values are not checked here.
        /// </summary>
        public char SPStockTransferReason {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_SPStockTransferReason_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_SPStockTransferReason_get(swigCPtr);
            } 
        }

        
        /// <summary>
        /// Plain int volume; no sign or range check happens before the value is forwarded.
        /// </summary>
        public int Volume {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_Volume_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_Volume_get(swigCPtr);
            } 
        }

        
        public char TransferPositionType {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_TransferPositionType_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferStockPositionField_TransferPositionType_get(swigCPtr);
            } 
        }


        /// <summary>
        /// The new record is owned by this wrapper and is deleted when it is disposed.
        /// </summary>
        public CTORATstpSPInputTransferStockPositionField() : this(TSTPPINVOKE.new_CTORATstpSPInputTransferStockPositionField(), true) {
        }

    }

}

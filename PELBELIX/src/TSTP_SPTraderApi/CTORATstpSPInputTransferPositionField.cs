/*
 * Wraps a native position transfer record through a handle and an ownership flag. The public
 * constructor creates a record that this wrapper owns, while the internal constructor adopts an
 * existing pointer and ownership is decided by its caller. Each property reads or writes one field
 * by calling a TSTPPINVOKE function with the handle, so the C# object holds no copy of the data.
 * Disposal deletes the record once, and only if it is owned, then zeroes the handle so that
 * repeated Dispose calls, or a later finalizer run, do nothing.
 */
namespace TSTP_SPTraderApi {
    
    using System;
    
    public class CTORATstpSPInputTransferPositionField : IDisposable {
        /// <summary>
        /// A HandleRef rather than a bare IntPtr, so the wrapper stays reachable for the length of
        /// each native call that receives it.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the native record. It starts false for wrappers around
        /// memory owned elsewhere.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Used for pointers that come from native code. When cMemoryOwn is false, disposing this
        /// wrapper leaves the record alive.
        /// </summary>
        internal CTORATstpSPInputTransferPositionField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CTORATstpSPInputTransferPositionField obj) {
            // Maps a null wrapper to a zero handle instead of throwing, so null can be passed as a
            // native argument.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPInputTransferPositionField() {
            // Runs only if Dispose was skipped, because Dispose suppresses finalization. It takes
            // the same path as Dispose.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Called after the record is freed so the finalizer does not repeat the work.
            global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock makes the check-then-delete sequence atomic, so an explicit Dispose racing
            // the finalizer cannot free the record twice.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete, so even a re-entrant call finds
                        // nothing left to free.
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSPInputTransferPositionField(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        public int ApplySerial {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferPositionField_ApplySerial_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferPositionField_ApplySerial_get(swigCPtr);
            } 
        }

        
        public string InvestorID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferPositionField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferPositionField_InvestorID_get(swigCPtr);
            } 
        }

        
        public string BusinessUnitID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferPositionField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferPositionField_BusinessUnitID_get(swigCPtr);
            } 
        }

        
        /// <summary>
        /// Char fields carry a single UTF-16 character; no value is checked on this side before it
        /// is forwarded.
        /// </summary>
        public char ExchangeID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferPositionField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferPositionField_ExchangeID_get(swigCPtr);
            } 
        }

        
        public char MarketID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferPositionField_MarketID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferPositionField_MarketID_get(swigCPtr);
            } 
        }

        
        public string ShareholderID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferPositionField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferPositionField_ShareholderID_get(swigCPtr);
            } 
        }

        
        public string SecurityID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferPositionField_SecurityID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferPositionField_SecurityID_get(swigCPtr);
            } 
        }

        
        public char TransferDirection {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferPositionField_TransferDirection_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferPositionField_TransferDirection_get(swigCPtr);
            } 
        }

        
        /// <summary>
        /// Volume is an int, so a quantity above int.MaxValue (2147483647) cannot be expressed
        /// through this property.
        /// </summary>
        public int Volume {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferPositionField_Volume_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferPositionField_Volume_get(swigCPtr);
            } 
        }

        
        public char TransferPositionType {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferPositionField_TransferPositionType_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferPositionField_TransferPositionType_get(swigCPtr);
            } 
        }

        
        public char PosiDirection {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferPositionField_PosiDirection_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferPositionField_PosiDirection_get(swigCPtr);
            } 
        }

        
        public char HedgeFlag {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferPositionField_HedgeFlag_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferPositionField_HedgeFlag_get(swigCPtr);
            } 
        }

        
        public int RequestID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferPositionField_RequestID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferPositionField_RequestID_get(swigCPtr);
            } 
        }


        /// <summary>
        /// Creates a new native record with ownership set to true; dispose it to release the memory
        /// promptly rather than waiting for the finalizer.
        /// </summary>
        public CTORATstpSPInputTransferPositionField() : this(TSTPPINVOKE.new_CTORATstpSPInputTransferPositionField(), true) {
        }

    }

}

/*
 * Wraps a native fund transfer record so C# code can fill it in and read it back. The object keeps
 * a handle to native memory and a flag saying whether this wrapper must free it. The public
 * constructor allocates a new record and owns it, while the internal constructor wraps a pointer
 * it may or may not own. Every property getter and setter passes the handle to a TSTPPINVOKE
 * function, so field values are not stored in the C# object. Dispose, or the finalizer if Dispose
 * is never called, deletes the record only when this wrapper owns it.
 */
namespace TSTP_SPTraderApi {
    
    using System;
    
    public class CTORATstpSPInputTransferFundField : IDisposable {
        /// <summary>
        /// Pairs the native pointer with this wrapper. Passing a HandleRef to a platform invoke
        /// call keeps the wrapper from being collected and finalized until the call returns, so the
        /// record cannot be freed mid-call.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper must delete the native record. Dispose clears it before
        /// deleting, so the record is freed at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Takes ownership only when cMemoryOwn is true. A false value leaves freeing the record to
        /// whoever supplied cPtr.
        /// </summary>
        internal CTORATstpSPInputTransferFundField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CTORATstpSPInputTransferFundField obj) {
            // A null wrapper becomes a zero handle, so callers can pass null through to native
            // code without checking first.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPInputTransferFundField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock keeps a Dispose call and the finalizer from both reaching the delete. For
            // example, the first call sees a nonzero, owned handle: it clears the flag, deletes
            // the record and zeroes the handle. A second call then sees zero and does nothing.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSPInputTransferFundField(swigCPtr);
                    }
                    // The handle is zeroed even when it was not owned, so later Dispose calls skip
                    // this block.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        public int ApplySerial {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferFundField_ApplySerial_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferFundField_ApplySerial_get(swigCPtr);
            } 
        }

        
        public string AccountID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferFundField_AccountID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferFundField_AccountID_get(swigCPtr);
            } 
        }

        
        public char CurrencyID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferFundField_CurrencyID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferFundField_CurrencyID_get(swigCPtr);
            } 
        }

        
        public char TransferDirection {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferFundField_TransferDirection_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferFundField_TransferDirection_get(swigCPtr);
            } 
        }

        
        /// <summary>
        /// The double is forwarded as given, with no rounding or range check on this side.
        /// </summary>
        public double Amount {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferFundField_Amount_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferFundField_Amount_get(swigCPtr);
            } 
        }

        
        public string DepartmentID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferFundField_DepartmentID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferFundField_DepartmentID_get(swigCPtr);
            } 
        }

        
        public string TradingAccountPassword {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferFundField_TradingAccountPassword_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferFundField_TradingAccountPassword_get(swigCPtr);
            } 
        }

        
        public char BankID {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferFundField_BankID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferFundField_BankID_get(swigCPtr);
            } 
        }

        
        public string BankAccountPassword {
            set {
                TSTPPINVOKE.CTORATstpSPInputTransferFundField_BankAccountPassword_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInputTransferFundField_BankAccountPassword_get(swigCPtr);
            } 
        }


        /// <summary>
        /// Allocates a fresh native record and passes true, so this wrapper frees it when disposed
        /// or finalized.
        /// </summary>
        public CTORATstpSPInputTransferFundField() : this(TSTPPINVOKE.new_CTORATstpSPInputTransferFundField(), true) {
        }

    }

}

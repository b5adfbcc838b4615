/*
 * Exposes a native fund-transfer record to .NET as a disposable wrapper. It holds serial numbers,
 * session identifiers, account and bank details, the amount, status codes and client network
 * details. Each property forwards its get or set to a TSTPPINVOKE accessor with the wrapped
 * pointer, so the data lives only in native memory. Lifetime depends on the ownership flag:
 * records made by the public constructor are owned and deleted once by Dispose or the finalizer.
 * Records wrapped through the internal constructor are deleted only if they were passed in as
 * owned, and swigRelease lets a caller take ownership without deleting anything.
 */
namespace TSTP_TraderAPI {
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpTransferFundField : IDisposable {
        /// <summary>
        /// The HandleRef ties the wrapper's lifetime to each platform-invoke call, so the object
        /// cannot be finalized while native code is using the pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether disposal deletes the native record; it is cleared whenever ownership
        /// ends, so the delete runs at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Used for pointers that already exist; cMemoryOwn tells the wrapper whether freeing them
        /// is its job.
        /// </summary>
        internal CTORATstpTransferFundField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the wrapper's own handle without changing ownership; a null argument yields a
        /// zero pointer instead of throwing.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpTransferFundField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Gives ownership of the native record to the caller. It throws if this wrapper never
        /// owned it, and returns a zero handle for null.
        /// </summary>
        internal static HandleRef swigRelease(CTORATstpTransferFundField obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                // The handle is copied first because Dispose resets swigCPtr to zero.
                HandleRef ptr = obj.swigCPtr;
                // With the flag already cleared, the Dispose call below skips the delete and only
                // detaches the wrapper.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// The garbage collector calls this only when Dispose was skipped, because Dispose
        /// suppresses finalization.
        /// </summary>
        ~CTORATstpTransferFundField() {
            Dispose(false);
        }

        /// <summary>
        /// Cleanup comes first, then finalization is suppressed so the finalizer does not repeat
        /// it.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs under a lock on this object, so an explicit Dispose and the finalizer cannot both
        /// pass the zero check and delete twice.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // Already zero after an earlier Dispose or swigRelease, so the method is
                // idempotent.
                if (swigCPtr.Handle != IntPtr.Zero) {
                        // The flag is cleared before the native delete so that no later path tries
                        // to free the same memory again.
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            TSTPPINVOKE.delete_CTORATstpTransferFundField(swigCPtr);
                        }
                        // Detaches the wrapper from the pointer in both the owned and the unowned
                        // case.
                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Integer fields go straight to the native accessor; the wrapper applies no range or sign
        /// check.
        /// </summary>
        public int FundSerial {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_FundSerial_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_FundSerial_get(swigCPtr);
            } 
        }
        
        public int ApplySerial {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_ApplySerial_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_ApplySerial_get(swigCPtr);
            } 
        }
        
        public int FrontID {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_FrontID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_FrontID_get(swigCPtr);
            } 
        }
        
        public int SessionID {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_SessionID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_SessionID_get(swigCPtr);
            } 
        }
        
        public string DepartmentID {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_DepartmentID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_DepartmentID_get(swigCPtr);
            } 
        }
        
        public string AccountID {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_AccountID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_AccountID_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Single-character code fields are passed as a C# char with no validation here; the
        /// allowed codes are whatever the native side accepts.
        /// </summary>
        public char CurrencyID {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_CurrencyID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_CurrencyID_get(swigCPtr);
            } 
        }
        
        public char TransferDirection {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_TransferDirection_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_TransferDirection_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Stored as a double exactly as passed; there is no rounding or range check on this side.
        /// </summary>
        public double Amount {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_Amount_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_Amount_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Status is another single-character code and is read fresh from native memory on every
        /// get.
        /// </summary>
        public char TransferStatus {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_TransferStatus_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_TransferStatus_get(swigCPtr);
            } 
        }
        
        public string OperatorID {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_OperatorID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_OperatorID_get(swigCPtr);
            } 
        }
        
        public string OperateDate {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_OperateDate_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_OperateDate_get(swigCPtr);
            } 
        }
        
        public string OperateTime {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_OperateTime_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_OperateTime_get(swigCPtr);
            } 
        }
        
        public string BankAccountID {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_BankAccountID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_BankAccountID_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Bank identifier is a single char, unlike BankAccountID, which is a string.
        /// </summary>
        public char BankID {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_BankID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_BankID_get(swigCPtr);
            } 
        }
        
        public string InvestorID {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_InvestorID_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Plain int forwarded as is, like the serial and session fields above.
        /// </summary>
        public int ExternalNodeID {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_ExternalNodeID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_ExternalNodeID_get(swigCPtr);
            } 
        }
        
        public char ForceCloseReason {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_ForceCloseReason_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_ForceCloseReason_get(swigCPtr);
            } 
        }
        
        public string IPAddress {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_IPAddress_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_IPAddress_get(swigCPtr);
            } 
        }
        
        public string MacAddress {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_MacAddress_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_MacAddress_get(swigCPtr);
            } 
        }
        
        public string BusinessUnitID {
            set {
                TSTPPINVOKE.CTORATstpTransferFundField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferFundField_BusinessUnitID_get(swigCPtr);
            } 
        }
        

        /// <summary>
        /// Creates and owns a new native record, so it must be disposed, or left to the finalizer,
        /// to free the memory.
        /// </summary>
        public CTORATstpTransferFundField() : this(TSTPPINVOKE.new_CTORATstpTransferFundField(), true) {
        }

    }

}

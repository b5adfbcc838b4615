/*
 * Wraps a native position-transfer record so .NET callers can fill or inspect it through
 * properties. The fields include investor and shareholder identifiers, exchange and market codes,
 * the security, the trading day, transfer direction and type, several volume counts, status and
 * operator details. Every get and set is a direct call into TSTPPINVOKE using the stored pointer;
 * the wrapper keeps no copies. Ownership follows one rule: if the flag is set, Dispose or the
 * finalizer deletes the record exactly once; if it is clear, the wrapper only forgets the pointer.
 * swigRelease clears the flag before disposing so the caller keeps a live record.
 */
namespace TSTP_TraderAPI {
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpTransferPositionField : IDisposable {
        /// <summary>
        /// Wraps the native pointer together with this object, so the object stays alive for the
        /// duration of each platform-invoke call made with it.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// An owning wrapper frees the native record when disposed; a borrowed wrapper does not.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Internal entry point for pointers that already exist; nothing is allocated here.
        /// </summary>
        internal CTORATstpTransferPositionField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Gives the raw handle to interop code; for null it returns a zero pointer so callers need
        /// no null check.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpTransferPositionField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Hands the record over: after this, the wrapper is detached and the caller is responsible
        /// for the native memory.
        /// </summary>
        internal static HandleRef swigRelease(CTORATstpTransferPositionField obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                // Captured before Dispose, which replaces swigCPtr with a zero handle.
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                // Ownership was already cleared, so this call only zeroes the handle and does not
                // delete anything.
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Safety net for wrappers that were never disposed; it deletes the record only if the
        /// wrapper still owns it.
        /// </summary>
        ~CTORATstpTransferPositionField() {
            Dispose(false);
        }

        /// <summary>
        /// After the explicit cleanup, the finalizer is turned off because there is nothing left
        /// for it to do.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock guards the check-then-delete sequence against a concurrent Dispose call.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // Skips all work once the pointer is zero, so a second Dispose is harmless.
                if (swigCPtr.Handle != IntPtr.Zero) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            // Runs only for owned records, and only once, because the flag was
                            // cleared on the line above.
                            TSTPPINVOKE.delete_CTORATstpTransferPositionField(swigCPtr);
                        }
                        // From here on, the properties pass a zero pointer to native code.
                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Integer identifiers and serials are forwarded unchanged; the wrapper does not validate
        /// them.
        /// </summary>
        public int PositionSerial {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_PositionSerial_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_PositionSerial_get(swigCPtr);
            } 
        }
        
        public int ApplySerial {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_ApplySerial_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_ApplySerial_get(swigCPtr);
            } 
        }
        
        public int FrontID {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_FrontID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_FrontID_get(swigCPtr);
            } 
        }
        
        public int SessionID {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_SessionID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_SessionID_get(swigCPtr);
            } 
        }
        
        public string InvestorID {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_InvestorID_get(swigCPtr);
            } 
        }
        
        public string BusinessUnitID {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_BusinessUnitID_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Exchange and market are single-character codes passed as char; the wrapper does not
        /// check which codes are valid.
        /// </summary>
        public char ExchangeID {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_ExchangeID_get(swigCPtr);
            } 
        }
        
        public string ShareholderID {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_ShareholderID_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Read back from native memory on each get, so a change made through another wrapper
        /// sharing this pointer is visible.
        /// </summary>
        public char MarketID {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_MarketID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_MarketID_get(swigCPtr);
            } 
        }
        
        public string SecurityID {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_SecurityID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_SecurityID_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// TradingDay is a string, like OperateDate, and is passed to native code exactly as given,
        /// with no parsing here.
        /// </summary>
        public string TradingDay {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_TradingDay_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_TradingDay_get(swigCPtr);
            } 
        }
        
        public char TransferDirection {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_TransferDirection_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_TransferDirection_get(swigCPtr);
            } 
        }
        
        public char TransferPositionType {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_TransferPositionType_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_TransferPositionType_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Volume fields are 32-bit ints; the wrapper adds no bounds or sign check.
        /// </summary>
        public int HistoryVolume {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_HistoryVolume_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_HistoryVolume_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Each of the three today-volume fields is a separate native field with its own accessor
        /// pair.
        /// </summary>
        public int TodayBSVolume {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_TodayBSVolume_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_TodayBSVolume_get(swigCPtr);
            } 
        }
        
        public int TodayPRVolume {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_TodayPRVolume_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_TodayPRVolume_get(swigCPtr);
            } 
        }
        
        public int TodaySMVolume {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_TodaySMVolume_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_TodaySMVolume_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Status is a single-character code set and read through native accessors.
        /// </summary>
        public char TransferStatus {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_TransferStatus_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_TransferStatus_get(swigCPtr);
            } 
        }
        
        public string OperatorID {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_OperatorID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_OperatorID_get(swigCPtr);
            } 
        }
        
        public string OperateDate {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_OperateDate_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_OperateDate_get(swigCPtr);
            } 
        }
        
        public string OperateTime {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_OperateTime_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_OperateTime_get(swigCPtr);
            } 
        }
        
        public string IPAddress {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_IPAddress_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_IPAddress_get(swigCPtr);
            } 
        }
        
        public string MacAddress {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_MacAddress_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_MacAddress_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Integer node identifier, forwarded like the other int fields.
        /// </summary>
        public int ExternalNodeID {
            set {
                TSTPPINVOKE.CTORATstpTransferPositionField_ExternalNodeID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTransferPositionField_ExternalNodeID_get(swigCPtr);
            } 
        }
        

        /// <summary>
        /// Allocates a new native record and marks it owned, so disposal frees it.
        /// </summary>
        public CTORATstpTransferPositionField() : this(TSTPPINVOKE.new_CTORATstpTransferPositionField(), true) {
        }

    }

}

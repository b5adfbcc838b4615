/*
 * Exposes the members of a native struct as properties backed by one pointer, with every get and
 * set forwarded to TSTPPINVOKE. The struct's lifetime follows the ownership flag. The
 * parameterless constructor creates and owns a struct, and the internal constructor borrows or
 * adopts a pointer as told. Dispose and the finalizer share one release path that deletes an owned
 * struct once, then zeroes the handle so later calls and accessors see IntPtr.Zero.
 */
namespace TSTP_SPTraderApi {
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpSPTransferPositionField : IDisposable {
        /// <summary>
        /// This field is the only link to the struct. Using HandleRef keeps the wrapper alive
        /// across each platform invoke call, so the finalizer cannot delete the struct while a call
        /// is still reading or writing it.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether releasing this wrapper also deletes the native struct. It is set once by
        /// the constructor and cleared only inside Dispose.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// With cMemoryOwn false, the wrapper never deletes the struct, so the pointer must stay
        /// valid for as long as the wrapper is used.
        /// </summary>
        internal  CTORATstpSPTransferPositionField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the wrapper's own handle, or a zero handle for null, so a missing wrapper
        /// reaches native code as a null pointer.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpSPTransferPositionField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only when Dispose was skipped, because Dispose suppresses finalization.
        /// </summary>
        ~CTORATstpSPTransferPositionField() {
          Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          // Without this call, the finalizer would run Dispose(false) again after an explicit
          // Dispose. That second call would be harmless but wasted, because the handle is already
          // zero.
          global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
          // The lock makes the check of the handle, the clearing of the flag and the delete call
          // one step, so two threads disposing at once cannot both reach the delete.
          lock(this) {
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              if (swigCMemOwn) {
                // The flag is cleared before the delete call, so re-entry or a repeat call cannot
                // issue a second delete for the same pointer.
                swigCMemOwn = false;
                TSTPPINVOKE.delete_CTORATstpSPTransferPositionField(swigCPtr);
              }
              // Runs whether or not the struct was owned. Afterwards every property passes
              // IntPtr.Zero, and a second Dispose skips the whole block.
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
          }
        }

        /// <summary>
        /// Each int property goes through a native getter and setter on every access. The value is
        /// never kept in the wrapper.
        /// </summary>
        public int PositionSerial {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_PositionSerial_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_PositionSerial_get(swigCPtr);
            return ret;
          } 
        }

        public int ApplySerial {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_ApplySerial_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_ApplySerial_get(swigCPtr);
            return ret;
          } 
        }

        public int FrontID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_FrontID_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_FrontID_get(swigCPtr);
            return ret;
          } 
        }

        public int SessionID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_SessionID_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_SessionID_get(swigCPtr);
            return ret;
          } 
        }

        public string InvestorID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_InvestorID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_InvestorID_get(swigCPtr);
            return ret;
          } 
        }

        public string BusinessUnitID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_BusinessUnitID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_BusinessUnitID_get(swigCPtr);
            return ret;
          } 
        }

        public char ExchangeID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_ExchangeID_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_ExchangeID_get(swigCPtr);
            return ret;
          } 
        }

        public string ShareholderID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_ShareholderID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_ShareholderID_get(swigCPtr);
            return ret;
          } 
        }

        public char MarketID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_MarketID_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_MarketID_get(swigCPtr);
            return ret;
          } 
        }

        public char PosiDirection {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_PosiDirection_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_PosiDirection_get(swigCPtr);
            return ret;
          } 
        }

        public char HedgeFlag {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_HedgeFlag_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_HedgeFlag_get(swigCPtr);
            return ret;
          } 
        }

        public string SecurityID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_SecurityID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_SecurityID_get(swigCPtr);
            return ret;
          } 
        }

        public string TradingDay {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_TradingDay_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_TradingDay_get(swigCPtr);
            return ret;
          } 
        }

        public char TransferDirection {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_TransferDirection_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_TransferDirection_get(swigCPtr);
            return ret;
          } 
        }

        public char TransferPositionType {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_TransferPositionType_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_TransferPositionType_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// The value passes unchanged, with no range check on this side, so negative volumes reach
        /// the native setter as given.
        /// </summary>
        public int HistoryVolume {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_HistoryVolume_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_HistoryVolume_get(swigCPtr);
            return ret;
          } 
        }

        public int TodayVolume {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_TodayVolume_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_TodayVolume_get(swigCPtr);
            return ret;
          } 
        }

        public char TransferStatus {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_TransferStatus_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_TransferStatus_get(swigCPtr);
            return ret;
          } 
        }

        public string OperatorID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_OperatorID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_OperatorID_get(swigCPtr);
            return ret;
          } 
        }

        public string OperateDate {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_OperateDate_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_OperateDate_get(swigCPtr);
            return ret;
          } 
        }

        public string OperateTime {
          set {
            TSTPPINVOKE.CTORATstpSPTransferPositionField_OperateTime_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferPositionField_OperateTime_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Builds a fresh struct through TSTPPINVOKE and marks it owned, so this wrapper is
        /// responsible for deleting it on Dispose or finalization.
        /// </summary>
        public CTORATstpSPTransferPositionField() : this(TSTPPINVOKE.new_CTORATstpSPTransferPositionField(), true) {
        }
    }
}

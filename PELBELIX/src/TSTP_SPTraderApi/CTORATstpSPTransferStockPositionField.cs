/*
 * Gives managed code property access to a native struct held by pointer, where every accessor
 * forwards to a TSTPPINVOKE function and nothing is copied into managed fields. Ownership is fixed
 * at construction: owned when the public constructor creates the struct, and caller-chosen when
 * the internal constructor wraps one. The release path deletes an owned struct at most once and
 * leaves a zero handle, which later accessor calls then pass along.
 */
namespace TSTP_SPTraderApi {
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpSPTransferStockPositionField : IDisposable {
        /// <summary>
        /// The HandleRef pairs the pointer with this object, which keeps the wrapper from being
        /// finalized during a platform invoke call that uses it.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Marks whether Dispose should delete the struct. A borrowed pointer keeps this false, so
        /// its memory is left to its real owner.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Adopts a pointer from elsewhere without copying it, so changes made through the
        /// properties land directly in that struct.
        /// </summary>
        internal  CTORATstpSPTransferStockPositionField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// For null, this builds a zero handle instead of dereferencing, which lets an absent
        /// wrapper be passed where a pointer is expected.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpSPTransferStockPositionField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Acts as a fallback release for wrappers that were never disposed, using the same guarded
        /// path as Dispose.
        /// </summary>
        ~CTORATstpSPTransferStockPositionField() {
          Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          // Dispose has already released the struct and zeroed the handle, so the finalizer is no
          // longer needed.
          global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
          // Serializes disposal on this wrapper, so the handle check and the delete call cannot
          // interleave between threads.
          lock(this) {
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              if (swigCMemOwn) {
                // Clearing the flag first guarantees one delete per owned pointer, even if Dispose
                // is entered again.
                swigCMemOwn = false;
                TSTPPINVOKE.delete_CTORATstpSPTransferStockPositionField(swigCPtr);
              }
              // Leaves the wrapper empty. Later Dispose calls do nothing, and property accesses
              // forward IntPtr.Zero.
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
          }
        }

        /// <summary>
        /// Every property maps one-to-one onto a TSTPPINVOKE getter and setter, so each access is a
        /// native call and reads always return whatever the struct currently holds.
        /// </summary>
        public int PositionSerial {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_PositionSerial_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_PositionSerial_get(swigCPtr);
            return ret;
          } 
        }

        public int ApplySerial {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_ApplySerial_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_ApplySerial_get(swigCPtr);
            return ret;
          } 
        }

        public int FrontID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_FrontID_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_FrontID_get(swigCPtr);
            return ret;
          } 
        }

        public int SessionID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_SessionID_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_SessionID_get(swigCPtr);
            return ret;
          } 
        }

        public string InvestorID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_InvestorID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_InvestorID_get(swigCPtr);
            return ret;
          } 
        }

        public string BusinessUnitID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_BusinessUnitID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_BusinessUnitID_get(swigCPtr);
            return ret;
          } 
        }

        public char ExchangeID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_ExchangeID_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_ExchangeID_get(swigCPtr);
            return ret;
          } 
        }

        public string ShareholderID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_ShareholderID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_ShareholderID_get(swigCPtr);
            return ret;
          } 
        }

        public char MarketID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_MarketID_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_MarketID_get(swigCPtr);
            return ret;
          } 
        }

        public string SecurityID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_SecurityID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_SecurityID_get(swigCPtr);
            return ret;
          } 
        }

        public string TradingDay {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_TradingDay_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_TradingDay_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Char fields take any character here; no set of allowed codes is checked before the value
        /// reaches the setter.
        /// </summary>
        public char SPStockTransferReason {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_SPStockTransferReason_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_SPStockTransferReason_get(swigCPtr);
            return ret;
          } 
        }

        public char TransferPositionType {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_TransferPositionType_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_TransferPositionType_get(swigCPtr);
            return ret;
          } 
        }

        public int HistoryVolume {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_HistoryVolume_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_HistoryVolume_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// This is a separate int from TodayPRVolume and HistoryVolume; nothing here keeps the
        /// three in any relation to one another.
        /// </summary>
        public int TodayBSVolume {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_TodayBSVolume_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_TodayBSVolume_get(swigCPtr);
            return ret;
          } 
        }

        public int TodayPRVolume {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_TodayPRVolume_set(swigCPtr, value);
          } 
          get {
            int ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_TodayPRVolume_get(swigCPtr);
            return ret;
          } 
        }

        public char TransferStatus {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_TransferStatus_set(swigCPtr, value);
          } 
          get {
            char ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_TransferStatus_get(swigCPtr);
            return ret;
          } 
        }

        public string OperatorID {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_OperatorID_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_OperatorID_get(swigCPtr);
            return ret;
          } 
        }

        public string OperateDate {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_OperateDate_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_OperateDate_get(swigCPtr);
            return ret;
          } 
        }

        public string OperateTime {
          set {
            TSTPPINVOKE.CTORATstpSPTransferStockPositionField_OperateTime_set(swigCPtr, value);
          } 
          get {
            string ret = TSTPPINVOKE.CTORATstpSPTransferStockPositionField_OperateTime_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Ownership is true, so the struct created here is deleted when this wrapper is disposed
        /// or finalized.
        /// </summary>
        public CTORATstpSPTransferStockPositionField() : this(TSTPPINVOKE.new_CTORATstpSPTransferStockPositionField(), true) {
        }
    }
}

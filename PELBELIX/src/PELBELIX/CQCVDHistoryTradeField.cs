/*
 * Wraps one native historical-trade record as an IDisposable object whose properties forward each
 * read and write to pelbelixPINVOKE accessors, keeping only a pointer and an ownership flag. The
 * public constructor allocates and owns a new record, while the internal constructor wraps an
 * existing pointer with ownership chosen by the caller. getCPtr lends the pointer to native calls
 * and swigRelease hands ownership away. Dispose or the finalizer deletes the record only while it
 * is owned, then zeroes the pointer.
 */
namespace PELBELIX {
    using global::System;
    using global::System.Runtime.InteropServices;

    public class CQCVDHistoryTradeField : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// cMemoryOwn decides whether Dispose or the finalizer deletes the record: pass true for
        /// records this wrapper must free and false for records freed elsewhere. The HandleRef
        /// keeps this wrapper reachable during native calls that use swigCPtr.
        /// </summary>
        internal CQCVDHistoryTradeField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for null, so passing no trade to a native function sends a null
        /// pointer instead of raising an exception.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDHistoryTradeField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// For an owning wrapper, this returns the pointer and disposes without deleting, which
        /// leaves the caller responsible for the record. A non-owning wrapper, or a second release
        /// of the same object, throws ApplicationException.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDHistoryTradeField obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                // Runs after ownership is cleared, so Dispose only zeroes swigCPtr. Later property
                // access on this object passes a zero handle.
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Reached only by wrappers that were never disposed explicitly; it still deletes an owned
        /// record.
        /// </summary>
        ~CQCVDHistoryTradeField() {
            Dispose(false);
        }

        /// <summary>
        /// Frees the record, then suppresses finalization so the cleanup cannot run a second time.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Safe to call repeatedly, because once the handle is zero the body is skipped. The lock
        /// keeps concurrent callers from both reaching the delete.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    // A non-owning wrapper only drops the pointer. The flag is cleared before the
                    // delete so that it cannot run again.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDHistoryTradeField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// String properties move values to and from the native record without any length check or
        /// trimming here.
        /// </summary>
        public string InvestorID {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_InvestorID_get(swigCPtr);
            } 
        }

        public string SecurityID {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_SecurityID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_SecurityID_get(swigCPtr);
            } 
        }

        public string UserID {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_UserID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_UserID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Char properties carry a single character, and this wrapper places no limit on which
        /// characters are accepted.
        /// </summary>
        public char ExchangeID {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_ExchangeID_get(swigCPtr);
            } 
        }

        public string TradeID {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_TradeID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_TradeID_get(swigCPtr);
            } 
        }

        public char Direction {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_Direction_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_Direction_get(swigCPtr);
            } 
        }

        public string OrderSysID {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_OrderSysID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_OrderSysID_get(swigCPtr);
            } 
        }

        public char MarketID {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_MarketID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_MarketID_get(swigCPtr);
            } 
        }

        public string ShareholderID {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_ShareholderID_get(swigCPtr);
            } 
        }

        public string ExchangeInstID {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_ExchangeInstID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_ExchangeInstID_get(swigCPtr);
            } 
        }

        public char OffsetFlag {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_OffsetFlag_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_OffsetFlag_get(swigCPtr);
            } 
        }

        public char HedgeFlag {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_HedgeFlag_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_HedgeFlag_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Price and ActualBrokerage are doubles stored and read as given, with no rounding or sign
        /// check here.
        /// </summary>
        public double Price {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_Price_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_Price_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Volume is an int, so quantities outside the int range cannot pass through this property.
        /// </summary>
        public int Volume {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_Volume_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_Volume_get(swigCPtr);
            } 
        }

        /// <summary>
        /// TradeDate, TradeTime and TradingDay are separate string fields. The wrapper neither
        /// derives one from another nor checks their format.
        /// </summary>
        public string TradeDate {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_TradeDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_TradeDate_get(swigCPtr);
            } 
        }

        public string TradeTime {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_TradeTime_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_TradeTime_get(swigCPtr);
            } 
        }

        public string TraderID {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_TraderID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_TraderID_get(swigCPtr);
            } 
        }

        public string OrderLocalID {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_OrderLocalID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_OrderLocalID_get(swigCPtr);
            } 
        }

        public string TradingDay {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_TradingDay_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_TradingDay_get(swigCPtr);
            } 
        }

        public string BusinessUnitID {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_BusinessUnitID_get(swigCPtr);
            } 
        }

        public string AccountID {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_AccountID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_AccountID_get(swigCPtr);
            } 
        }

        public string OrderRef {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_OrderRef_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_OrderRef_get(swigCPtr);
            } 
        }

        public string DepartmentID {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_DepartmentID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_DepartmentID_get(swigCPtr);
            } 
        }

        public double ActualBrokerage {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_ActualBrokerage_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_ActualBrokerage_get(swigCPtr);
            } 
        }

        /// <summary>
        /// A plain int field, with no range enforced here.
        /// </summary>
        public int PageLocate {
            set {
                pelbelixPINVOKE.CQCVDHistoryTradeField_PageLocate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHistoryTradeField_PageLocate_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Allocates a new native record and owns it. Dispose it when done so the record is deleted
        /// promptly rather than at finalization.
        /// </summary>
        public CQCVDHistoryTradeField() : this(pelbelixPINVOKE.new_CQCVDHistoryTradeField(), true) {
        }
    }
}

/*
 * Wraps one native share-event record as a managed IDisposable object that holds only a native
 * pointer and an ownership flag. Every public property reads or writes a native field through a
 * pelbelixPINVOKE accessor. The public constructor allocates a record and owns it, while the
 * internal constructor wraps an existing pointer with ownership chosen by the caller. Disposal,
 * whether explicit or by finalizer, deletes the record only while it is still owned and then
 * zeroes the pointer.
 */
namespace PELBELIX {
    using global::System;
    using global::System.Runtime.InteropServices;

    public class CQCVDHKshareEventField : IDisposable {
        /// <summary>
        /// Native address paired with this wrapper. Dispose replaces it with a zero handle, after
        /// which getCPtr returns that zero handle too.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper is responsible for deleting the native record. Dispose and
        /// swigRelease clear it, so this object makes the delete call at most once. It is
        /// protected, so a subclass can read or change ownership.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Pass cMemoryOwn true only when this wrapper should delete the record on Dispose or
        /// finalization. Pass false when some other owner frees it.
        /// </summary>
        internal CQCVDHKshareEventField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            // Passing this as the HandleRef wrapper keeps the object reachable for the whole of
            // each native call that receives swigCPtr. As a result, the finalizer cannot delete
            // the record while such a call is running.
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets other wrapper code pass this object to native functions without taking ownership. A
        /// null argument yields a zero handle rather than throwing, so the native side receives a
        /// null pointer.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDHKshareEventField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Transfers ownership to the caller by returning the current pointer, clearing the flag
        /// and disposing; Dispose then skips the delete and only zeroes swigCPtr. Example: a
        /// wrapper built with the public constructor hands its pointer back here, and any later
        /// property access on it passes a zero handle.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDHKshareEventField obj) {
            if (obj != null) {
                // Throws for a wrapper built with cMemoryOwn false, and also for a second
                // swigRelease on the same object, because the first release already cleared the
                // flag.
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                // This must be cleared before Dispose runs; otherwise Dispose would delete the
                // very record being handed to the caller.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization. It
        /// still passes an owned record to the delete call.
        /// </summary>
        ~CQCVDHKshareEventField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Suppressed after the record has been handled, so the finalizer cannot repeat the
            // cleanup.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The first call deletes or abandons the record and zeroes the handle. Any later call
        /// finds a zero handle and does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            // The lock serializes concurrent Dispose calls on one object, so the ownership check
            // and the delete happen together.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    // A non-owning wrapper skips the delete but still drops its pointer. The flag
                    // is cleared before the delete so that no later call can repeat it.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDHKshareEventField(swigCPtr);
                    }
                    // A zero handle marks the object as disposed. Properties used afterwards
                    // forward this zero pointer to the native accessors.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// String properties pass values straight to the native setter and return whatever the
        /// native getter yields. No length check or trimming happens in this wrapper.
        /// </summary>
        public string SecurityID {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_SecurityID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_SecurityID_get(swigCPtr);
            } 
        }

        public string EventType {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_EventType_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_EventType_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Date fields like this one are plain strings, not DateTime, so nothing here parses or
        /// validates them.
        /// </summary>
        public string ExDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_ExDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_ExDate_get(swigCPtr);
            } 
        }

        public string StartDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_StartDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_StartDate_get(swigCPtr);
            } 
        }

        public string EndDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_EndDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_EndDate_get(swigCPtr);
            } 
        }

        public string GMDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_GMDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_GMDate_get(swigCPtr);
            } 
        }

        public string PaymentDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_PaymentDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_PaymentDate_get(swigCPtr);
            } 
        }

        public string BonusShareDDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_BonusShareDDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_BonusShareDDate_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Ratio and price fields are doubles stored and read as given, with no range check or
        /// rounding here; for example, 0.5 is passed through as 0.5.
        /// </summary>
        public double CashDivRatio {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_CashDivRatio_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_CashDivRatio_get(swigCPtr);
            } 
        }

        public double BonusShareRatio {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_BonusShareRatio_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_BonusShareRatio_get(swigCPtr);
            } 
        }

        public double InSpecieRatio {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_InSpecieRatio_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_InSpecieRatio_get(swigCPtr);
            } 
        }

        public double BonusWarrantRatio {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_BonusWarrantRatio_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_BonusWarrantRatio_get(swigCPtr);
            } 
        }

        public double RightIssueRatio {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_RightIssueRatio_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_RightIssueRatio_get(swigCPtr);
            } 
        }

        public double RightIssuePrice {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_RightIssuePrice_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_RightIssuePrice_get(swigCPtr);
            } 
        }

        public double ConsolidationRatio {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_ConsolidationRatio_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_ConsolidationRatio_get(swigCPtr);
            } 
        }

        public double SplitRatio {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_SplitRatio_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_SplitRatio_get(swigCPtr);
            } 
        }

        public double ExchangeRatio {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_ExchangeRatio_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_ExchangeRatio_get(swigCPtr);
            } 
        }

        public double CancellationRatio {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_CancellationRatio_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_CancellationRatio_get(swigCPtr);
            } 
        }

        public string CrncyCode {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_CrncyCode_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_CrncyCode_get(swigCPtr);
            } 
        }

        public string FAnnDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_FAnnDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_FAnnDate_get(swigCPtr);
            } 
        }

        public string NAnnDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_NAnnDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_NAnnDate_get(swigCPtr);
            } 
        }

        public string RStartDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_RStartDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_RStartDate_get(swigCPtr);
            } 
        }

        public string REndDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_REndDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_REndDate_get(swigCPtr);
            } 
        }

        public int ReType {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_ReType_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_ReType_get(swigCPtr);
            } 
        }

        public string BonusWarrantDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_BonusWarrantDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_BonusWarrantDate_get(swigCPtr);
            } 
        }

        public string InSpecieDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_InSpecieDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_InSpecieDate_get(swigCPtr);
            } 
        }

        public string RightIssueDDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_RightIssueDDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_RightIssueDDate_get(swigCPtr);
            } 
        }

        public string BonusShareLDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_BonusShareLDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_BonusShareLDate_get(swigCPtr);
            } 
        }

        public string RightIssueLDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_RightIssueLDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_RightIssueLDate_get(swigCPtr);
            } 
        }

        public double TransferRatio {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_TransferRatio_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_TransferRatio_get(swigCPtr);
            } 
        }

        public double PresentRatio {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_PresentRatio_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_PresentRatio_get(swigCPtr);
            } 
        }

        /// <summary>
        /// DividendCurrency and CrncyCode are separate native fields, and this wrapper does not
        /// keep them in step.
        /// </summary>
        public string DividendCurrency {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_DividendCurrency_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_DividendCurrency_get(swigCPtr);
            } 
        }

        public double CashDivRatio1 {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_CashDivRatio1_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_CashDivRatio1_get(swigCPtr);
            } 
        }

        public string ShareRecordDate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_ShareRecordDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_ShareRecordDate_get(swigCPtr);
            } 
        }

        public int EventTypeCode {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_EventTypeCode_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_EventTypeCode_get(swigCPtr);
            } 
        }

        /// <summary>
        /// PageLocate and PageTotal are ordinary int fields, and the wrapper enforces no relation
        /// between them.
        /// </summary>
        public int PageLocate {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_PageLocate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_PageLocate_get(swigCPtr);
            } 
        }

        public int PageTotal {
            set {
                pelbelixPINVOKE.CQCVDHKshareEventField_PageTotal_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDHKshareEventField_PageTotal_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Allocates a fresh native record through new_CQCVDHKshareEventField and owns it. Dispose
        /// it, or leave it to the finalizer, so the record is deleted.
        /// </summary>
        public CQCVDHKshareEventField() : this(pelbelixPINVOKE.new_CQCVDHKshareEventField(), true) {
        }
    }
}

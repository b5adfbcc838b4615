/*
 * Wraps a native object held through swigCPtr and exposes date and period strings, many double
 * figures, a char, a security string and an int, each as a property whose getter and setter make
 * one pelbelixPINVOKE call with that handle. The managed object stores none of these values
 * itself. The public constructor allocates with new_CQCVDFinancialIndicatorDataField and owns the
 * result, while the internal constructor wraps a pointer with the ownership it is handed. Disposal
 * calls delete_CQCVDFinancialIndicatorDataField only while swigCMemOwn is true, and swigRelease
 * clears that flag so the caller inherits the pointer.
 */
namespace PELBELIX {
    using System;
    using System.Runtime.InteropServices;
    
    public class CQCVDFinancialIndicatorDataField : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        
        /// <summary>
        /// HandleRef binds the native pointer to this wrapper so the wrapper cannot be collected
        /// while a native call uses the handle. With cMemoryOwn false, disposal just detaches and
        /// never deletes.
        /// </summary>
        internal CQCVDFinancialIndicatorDataField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Maps a null wrapper to a zero handle so native calls can receive an absent object
        /// without a NullReferenceException.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDFinancialIndicatorDataField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Refuses with ApplicationException when the wrapper does not own its pointer, since there
        /// is no ownership to hand over.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDFinancialIndicatorDataField obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                // The handle is saved and swigCMemOwn cleared before Dispose runs. Dispose then
                // zeroes the wrapper's handle without deleting, and the saved handle goes to the
                // caller as the new owner. Clearing the flag after Dispose instead would delete
                // the object first.
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Runs only for wrappers that were never disposed, and frees the native object if this
        /// wrapper still owns it.
        /// </summary>
        ~CQCVDFinancialIndicatorDataField() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            // After an explicit Dispose the native side is already released, so finalization is
            // suppressed.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock serializes Dispose calls on one object. The nonzero-handle check lets only
            // the first call do any work, so later calls are no-ops.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // The flag drops before the delete so no later Dispose or swigRelease can
                        // treat the freed pointer as owned.
                        pelbelixPINVOKE.delete_CQCVDFinancialIndicatorDataField(swigCPtr);
                    }
                    // Every wrapper ends with a zero handle here, owning or not. Properties used
                    // after this point pass IntPtr.Zero to pelbelixPINVOKE.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        /// <summary>
        /// The date is kept as a string; this class does no parsing or format validation on the way
        /// in or out.
        /// </summary>
        public string AnnouncementDate {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_AnnouncementDate_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_AnnouncementDate_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Also a plain string, passed through unchanged in both directions.
        /// </summary>
        public string ReportPeriod {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_ReportPeriod_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_ReportPeriod_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Every double property from here down works the same way: each get and set calls
        /// pelbelixPINVOKE with swigCPtr, and no value is cached or converted. A read therefore
        /// reflects whatever the native object holds at that moment.
        /// </summary>
        public double EPSBasic {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_EPSBasic_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_EPSBasic_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Values pass through as raw doubles; any sign, including negative, and any magnitude are
        /// accepted here.
        /// </summary>
        public double BPS {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_BPS_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_BPS_get(swigCPtr);
                return ret;
            } 
        }
        
        public double SurplusCapitalPS {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_SurplusCapitalPS_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_SurplusCapitalPS_get(swigCPtr);
                return ret;
            } 
        }
        
        public double UndistributedPS {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_UndistributedPS_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_UndistributedPS_get(swigCPtr);
                return ret;
            } 
        }
        
        public double OCFPS {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_OCFPS_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_OCFPS_get(swigCPtr);
                return ret;
            } 
        }
        
        public double ROE {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_ROE_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_ROE_get(swigCPtr);
                return ret;
            } 
        }
        
        public double ROA {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_ROA_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_ROA_get(swigCPtr);
                return ret;
            } 
        }
        
        public double ORPS {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_ORPS_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_ORPS_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// The class neither computes nor cross-checks figures against one another. Each is set and
        /// read on its own, so related values are not kept consistent by this class.
        /// </summary>
        public double TotOperRev {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_TotOperRev_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_TotOperRev_get(swigCPtr);
                return ret;
            } 
        }
        
        public double OperProfit {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_OperProfit_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_OperProfit_get(swigCPtr);
                return ret;
            } 
        }
        
        public double TotProfit {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_TotProfit_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_TotProfit_get(swigCPtr);
                return ret;
            } 
        }
        
        public double NetProfitInclMinIntInc {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_NetProfitInclMinIntInc_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_NetProfitInclMinIntInc_get(swigCPtr);
                return ret;
            } 
        }
        
        public double NetProfitExclMinIntInc {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_NetProfitExclMinIntInc_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_NetProfitExclMinIntInc_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Forwarded as a raw double with no rounding.
        /// </summary>
        public double Tot_Assets {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_Tot_Assets_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_Tot_Assets_get(swigCPtr);
                return ret;
            } 
        }
        
        public double Tot_Liab {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_Tot_Liab_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_Tot_Liab_get(swigCPtr);
                return ret;
            } 
        }
        
        public double MinorityInt {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_MinorityInt_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_MinorityInt_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// The two equity figures are separate native values; setting one does not update the other
        /// through this class.
        /// </summary>
        public double TotShrhldrEqyExclMinInt {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_TotShrhldrEqyExclMinInt_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_TotShrhldrEqyExclMinInt_get(swigCPtr);
                return ret;
            } 
        }
        
        public double TotShrhldrEqyInclMinInt {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_TotShrhldrEqyInclMinInt_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_TotShrhldrEqyInclMinInt_get(swigCPtr);
                return ret;
            } 
        }
        
        public double TotLiabShrhldrEqy {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_TotLiabShrhldrEqy_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_TotLiabShrhldrEqy_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// The cash flow values can be any double, including negative, since no range check is made
        /// here.
        /// </summary>
        public double NetCashFlowsOperAct {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_NetCashFlowsOperAct_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_NetCashFlowsOperAct_get(swigCPtr);
                return ret;
            } 
        }
        
        public double NetCashFlowsInvAct {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_NetCashFlowsInvAct_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_NetCashFlowsInvAct_get(swigCPtr);
                return ret;
            } 
        }
        
        public double NetCashFlowsFncAct {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_NetCashFlowsFncAct_set(swigCPtr, value);
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_NetCashFlowsFncAct_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// A single char crosses unchanged, with no mapping to named constants in this class.
        /// </summary>
        public char ExchangeID {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// The identifier string is forwarded unchanged; no trimming or length check happens here.
        /// </summary>
        public string SecurityID {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_SecurityID_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_SecurityID_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// The int goes through as is, so zero or negative values are not rejected by this class.
        /// </summary>
        public int PageLocate {
            set {
                pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_PageLocate_set(swigCPtr, value);
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDFinancialIndicatorDataField_PageLocate_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Allocates through new_CQCVDFinancialIndicatorDataField and passes ownership true to the
        /// internal constructor. Unless swigRelease takes the pointer, this wrapper deletes it on
        /// Dispose or finalization.
        /// </summary>
        public CQCVDFinancialIndicatorDataField() : this(pelbelixPINVOKE.new_CQCVDFinancialIndicatorDataField(), true) {
        }

    }

}

/*
 * Wraps one native calculation record behind a handle and exposes its many fields as properties.
 * Each getter and setter passes the handle to its own pelbelixPINVOKE accessor, so the values live
 * only in native memory. Ownership follows the same rule as the other field wrappers: the public
 * constructor allocates and owns a record, and the internal constructor adopts a pointer with the
 * ownership it is given. Dispose and the finalizer delete the record only while it is owned.
 * swigRelease clears ownership first and then returns the pointer, which leaves the record alive
 * for the new holder.
 */
namespace PELBELIX {
    using System;
    using System.Runtime.InteropServices;
    
    public class CQCVDETFCalculationField : IDisposable {
        /// <summary>
        /// Pointer to the native record, kept with this wrapper so a native call never sees the
        /// wrapper collected mid-call; after Dispose it is a zero handle.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the record; it is false for pointers adopted without
        /// ownership and becomes false after deletion or release.
        /// </summary>
        protected bool swigCMemOwn;
        
        internal CQCVDETFCalculationField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Hands the raw handle to other wrappers' native calls; for a null argument it returns a
        /// zero handle, so callers need no null check of their own.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDETFCalculationField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// The order matters: clearing swigCMemOwn before Dispose turns Dispose into a handle reset
        /// with no delete. For example, an owned wrapper returns its pointer and is left with a
        /// zero handle while the record survives. Calling this on a wrapper that does not own its
        /// record throws ApplicationException instead.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDETFCalculationField obj) {
            if ((obj != null)) {
                if ((obj.swigCMemOwn == false)) {
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                }
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~CQCVDETFCalculationField() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            // Finalization is suppressed after cleanup, since the handle is already zero and a
            // finalizer pass would do nothing.
            GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing) {
            // Locking on the instance keeps a finalizer and an explicit Dispose from both passing
            // the zero check and deleting twice; the flag is reset before
            // delete_CQCVDETFCalculationField runs.
            lock(this) {
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if ((swigCMemOwn == true)) {
                        swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDETFCalculationField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        /// <summary>
        /// The char is passed to and from the native accessor as is; this class applies no range
        /// check or mapping.
        /// </summary>
        public char ExchangeID {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_ExchangeID_set(swigCPtr, value);  
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDETFCalculationField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// String setters pass value to the native setter without a null or length check, so any
        /// limit is that of the native field.
        /// </summary>
        public string ETFSecurityID {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_ETFSecurityID_set(swigCPtr, value);  
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDETFCalculationField_ETFSecurityID_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Double properties pass their values through unchanged, with no rounding or range check
        /// here; this holds for every double below.
        /// </summary>
        public double DiscountProfit {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_DiscountProfit_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_DiscountProfit_get(swigCPtr);
                return ret;
            } 
        }
        
        public double PremiumProfit {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_PremiumProfit_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_PremiumProfit_get(swigCPtr);
                return ret;
            } 
        }
        
        public double IOPV {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_IOPV_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_IOPV_get(swigCPtr);
                return ret;
            } 
        }
        
        public double ETFBuyAmount {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_ETFBuyAmount_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_ETFBuyAmount_get(swigCPtr);
                return ret;
            } 
        }
        
        public double ETFSellAmount {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_ETFSellAmount_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_ETFSellAmount_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketBuyAmount {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketBuyAmount_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketBuyAmount_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketSellAmount {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketSellAmount_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketSellAmount_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// TradingDay and UpdateTime are plain strings with no parsing or format check in this
        /// class.
        /// </summary>
        public string TradingDay {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_TradingDay_set(swigCPtr, value);  
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDETFCalculationField_TradingDay_get(swigCPtr);
                return ret;
            } 
        }
        
        public string UpdateTime {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_UpdateTime_set(swigCPtr, value);  
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDETFCalculationField_UpdateTime_get(swigCPtr);
                return ret;
            } 
        }
        
        public double ETFLastAmount {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_ETFLastAmount_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_ETFLastAmount_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// The amounts suffixed SH, SZ and BJ repeat the buy and sell pair, and each reads and
        /// writes its own native accessor; this class keeps no sum that links them to
        /// BasketBuyAmount or BasketSellAmount.
        /// </summary>
        public double BasketBuyAmountSH {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketBuyAmountSH_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketBuyAmountSH_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketSellAmountSH {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketSellAmountSH_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketSellAmountSH_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketBuyAmountSZ {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketBuyAmountSZ_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketBuyAmountSZ_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketSellAmountSZ {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketSellAmountSZ_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketSellAmountSZ_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketBuyAmountBJ {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketBuyAmountBJ_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketBuyAmountBJ_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketSellAmountBJ {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketSellAmountBJ_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketSellAmountBJ_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// B1, S1, Last, Creation and Redemption form a set of five BasketAmount properties, and
        /// the same set is repeated below with SH, SZ and BJ inserted, giving twenty properties in
        /// four groups of five.
        /// </summary>
        public double BasketAmountB1 {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountB1_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountB1_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountS1 {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountS1_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountS1_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountLast {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountLast_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountLast_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountCreation {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountCreation_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountCreation_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountRedemption {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountRedemption_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountRedemption_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// This is the SH group of five, in the same order as the unsuffixed set.
        /// </summary>
        public double BasketAmountSHB1 {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSHB1_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSHB1_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountSHS1 {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSHS1_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSHS1_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountSHLast {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSHLast_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSHLast_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountSHCreation {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSHCreation_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSHCreation_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountSHRedemption {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSHRedemption_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSHRedemption_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// This is the SZ group of five, in the same order again, and each property has its own
        /// native accessor.
        /// </summary>
        public double BasketAmountSZB1 {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSZB1_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSZB1_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountSZS1 {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSZS1_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSZS1_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountSZLast {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSZLast_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSZLast_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountSZCreation {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSZCreation_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSZCreation_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountSZRedemption {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSZRedemption_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountSZRedemption_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// This is the BJ group of five and the last of the four sets.
        /// </summary>
        public double BasketAmountBJB1 {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountBJB1_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountBJB1_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountBJS1 {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountBJS1_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountBJS1_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountBJLast {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountBJLast_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountBJLast_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountBJCreation {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountBJCreation_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountBJCreation_get(swigCPtr);
                return ret;
            } 
        }
        
        public double BasketAmountBJRedemption {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountBJRedemption_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_BasketAmountBJRedemption_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// The numbered variants 1 and 2 sit beside DiscountProfit and PremiumProfit, but each uses
        /// a separate native accessor; setting one does not set the unnumbered property through
        /// this class.
        /// </summary>
        public double DiscountProfit1 {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_DiscountProfit1_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_DiscountProfit1_get(swigCPtr);
                return ret;
            } 
        }
        
        public double PremiumProfit1 {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_PremiumProfit1_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_PremiumProfit1_get(swigCPtr);
                return ret;
            } 
        }
        
        public double DiscountProfit2 {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_DiscountProfit2_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_DiscountProfit2_get(swigCPtr);
                return ret;
            } 
        }
        
        public double PremiumProfit2 {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_PremiumProfit2_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_PremiumProfit2_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// It goes through this record's own accessor and is separate from the property of the same
        /// name on CQCVDETFFileField; nothing here copies a value between the two.
        /// </summary>
        public double EstimateCashComponent {
            set {
                pelbelixPINVOKE.CQCVDETFCalculationField_EstimateCashComponent_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFCalculationField_EstimateCashComponent_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Allocates a new native record and marks it owned, so it is deleted on Dispose or by the
        /// finalizer.
        /// </summary>
        public CQCVDETFCalculationField() : this(pelbelixPINVOKE.new_CQCVDETFCalculationField(), true) {
        }
        
    }
    
}

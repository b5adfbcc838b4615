/*
 * Wraps one native ETF file record behind a handle and exposes its fields as properties that
 * forward to pelbelixPINVOKE getters and setters on each access. Ownership decides cleanup. The
 * public constructor allocates and owns a record, and the internal constructor takes a pointer
 * plus an ownership flag. Dispose and the finalizer delete only an owned record and then zero the
 * handle. swigRelease clears ownership and then returns the pointer so another holder can keep the
 * record.
 */
namespace PELBELIX {
    using System;
    using System.Runtime.InteropServices;
    
    public class CQCVDETFFileField : IDisposable {
        /// <summary>
        /// The handle passed to every native accessor; it is replaced by a zero handle once the
        /// wrapper is disposed or released.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// When false, cleanup only forgets the pointer and never deletes the native record.
        /// </summary>
        protected bool swigCMemOwn;
        
        internal CQCVDETFFileField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// For a null wrapper this returns a zero handle, so it never throws on null.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDETFFileField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// The flag is cleared before Dispose so that the record outlives this wrapper; asking to
        /// release a record the wrapper does not own throws ApplicationException.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDETFFileField obj) {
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
        /// The finalizer covers wrappers that are dropped without Dispose.
        /// </summary>
        ~CQCVDETFFileField() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing) {
            // Serialised with the lock, so only the first of several Dispose or finalizer calls
            // reaches delete_CQCVDETFFileField; later calls see a zero handle and return.
            lock(this) {
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if ((swigCMemOwn == true)) {
                        swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDETFFileField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        public string TradingDay {
            set {
                pelbelixPINVOKE.CQCVDETFFileField_TradingDay_set(swigCPtr, value);  
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDETFFileField_TradingDay_get(swigCPtr);
                return ret;
            } 
        }
        
        public char ExchangeID {
            set {
                pelbelixPINVOKE.CQCVDETFFileField_ExchangeID_set(swigCPtr, value);  
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDETFFileField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string ETFSecurityID {
            set {
                pelbelixPINVOKE.CQCVDETFFileField_ETFSecurityID_set(swigCPtr, value);  
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDETFFileField_ETFSecurityID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string ETFCreRedSecurityID {
            set {
                pelbelixPINVOKE.CQCVDETFFileField_ETFCreRedSecurityID_set(swigCPtr, value);  
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDETFFileField_ETFCreRedSecurityID_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// The int properties here cast the native result to int, which changes nothing; values
        /// pass through without a range check.
        /// </summary>
        public int CreationRedemptionUnit {
            set {
                pelbelixPINVOKE.CQCVDETFFileField_CreationRedemptionUnit_set(swigCPtr, value);  
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDETFFileField_CreationRedemptionUnit_get(swigCPtr);
                return (int)ret;
            } 
        }
        
        /// <summary>
        /// Double fields pass through unchanged to and from native storage.
        /// </summary>
        public double Maxcashratio {
            set {
                pelbelixPINVOKE.CQCVDETFFileField_Maxcashratio_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFFileField_Maxcashratio_get(swigCPtr);
                return ret;
            } 
        }
        
        public int CreationStatus {
            set {
                pelbelixPINVOKE.CQCVDETFFileField_CreationStatus_set(swigCPtr, value);  
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDETFFileField_CreationStatus_get(swigCPtr);
                return (int)ret;
            } 
        }
        
        public int RedemptionStatus {
            set {
                pelbelixPINVOKE.CQCVDETFFileField_RedemptionStatus_set(swigCPtr, value);  
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDETFFileField_RedemptionStatus_get(swigCPtr);
                return (int)ret;
            } 
        }
        
        public double EstimateCashComponent {
            set {
                pelbelixPINVOKE.CQCVDETFFileField_EstimateCashComponent_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFFileField_EstimateCashComponent_get(swigCPtr);
                return ret;
            } 
        }
        
        public double CashComponent {
            set {
                pelbelixPINVOKE.CQCVDETFFileField_CashComponent_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFFileField_CashComponent_get(swigCPtr);
                return ret;
            } 
        }
        
        public double NAV {
            set {
                pelbelixPINVOKE.CQCVDETFFileField_NAV_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFFileField_NAV_get(swigCPtr);
                return ret;
            } 
        }
        
        public double NAVperCU {
            set {
                pelbelixPINVOKE.CQCVDETFFileField_NAVperCU_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFFileField_NAVperCU_get(swigCPtr);
                return ret;
            } 
        }
        
        public double DividendPerCU {
            set {
                pelbelixPINVOKE.CQCVDETFFileField_DividendPerCU_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFFileField_DividendPerCU_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// A single char, passed as is; CQCVDETFBasketField has a property of the same name with
        /// its own native accessor.
        /// </summary>
        public char ETFCreRedType {
            set {
                pelbelixPINVOKE.CQCVDETFFileField_ETFCreRedType_set(swigCPtr, value);  
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDETFFileField_ETFCreRedType_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// The setter passes value straight to the native setter with no null or length check.
        /// </summary>
        public string ETFSecurityName {
            set {
                pelbelixPINVOKE.CQCVDETFFileField_ETFSecurityName_set(swigCPtr, value);  
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDETFFileField_ETFSecurityName_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Allocates a new native record and passes true, so this wrapper owns and later deletes
        /// it.
        /// </summary>
        public CQCVDETFFileField() : this(pelbelixPINVOKE.new_CQCVDETFFileField(), true) {
        }
        
    }
    
}

/*
 * Wraps one native basket record behind a handle and exposes its fields as properties, each of
 * which reads or writes native memory through a pelbelixPINVOKE call; no managed field holds the
 * values. The public constructor allocates a record and owns it, while the internal constructor
 * adopts an existing pointer with whatever ownership it is given. Dispose or the finalizer deletes
 * the record only while swigCMemOwn is true and then zeroes the handle. swigRelease hands the
 * pointer to a caller by clearing ownership before it disposes.
 */
namespace PELBELIX {
    using System;
    using System.Runtime.InteropServices;
    
    public class CQCVDETFBasketField : IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper, so the wrapper stays reachable while a native
        /// call uses the pointer; it becomes a zero handle once disposed or released.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper must delete the native record; it is cleared before
        /// deletion or release so this class never deletes the same record twice.
        /// </summary>
        protected bool swigCMemOwn;
        
        internal CQCVDETFBasketField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Gives other wrappers the pointer to pass to native calls; a null wrapper becomes a zero
        /// handle instead of throwing.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDETFBasketField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Ownership is cleared before Dispose, so Dispose only zeroes the handle and leaves the
        /// record alive for the caller, who gets the saved pointer; an unowned wrapper throws
        /// ApplicationException, and null returns a zero handle.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDETFBasketField obj) {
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
        /// Backstop for wrappers that were never disposed; it takes the same path as Dispose.
        /// </summary>
        ~CQCVDETFBasketField() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            // The record is already handled, so a later finalizer run would only find a zero
            // handle; suppressing it skips that pass.
            GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing) {
            // The lock serialises an explicit Dispose with the finalizer or a second Dispose, and
            // the zero-handle check makes every call after the first do nothing; the disposing
            // flag is not consulted.
            lock(this) {
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if ((swigCMemOwn == true)) {
                        swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDETFBasketField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        /// <summary>
        /// This and every property below pass the current handle to a matching native getter or
        /// setter, so each read goes to the native record and nothing is cached here.
        /// </summary>
        public string TradingDay {
            set {
                pelbelixPINVOKE.CQCVDETFBasketField_TradingDay_set(swigCPtr, value);  
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDETFBasketField_TradingDay_get(swigCPtr);
                return ret;
            } 
        }
        
        public char ExchangeID {
            set {
                pelbelixPINVOKE.CQCVDETFBasketField_ExchangeID_set(swigCPtr, value);  
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDETFBasketField_ExchangeID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string ETFSecurityID {
            set {
                pelbelixPINVOKE.CQCVDETFBasketField_ETFSecurityID_set(swigCPtr, value);  
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDETFBasketField_ETFSecurityID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string SecurityID {
            set {
                pelbelixPINVOKE.CQCVDETFBasketField_SecurityID_set(swigCPtr, value);  
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDETFBasketField_SecurityID_get(swigCPtr);
                return ret;
            } 
        }
        
        public string SecurityName {
            set {
                pelbelixPINVOKE.CQCVDETFBasketField_SecurityName_set(swigCPtr, value);  
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDETFBasketField_SecurityName_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// The (int) cast has no effect because the native getter already returns int.
        /// </summary>
        public int Volume {
            set {
                pelbelixPINVOKE.CQCVDETFBasketField_Volume_set(swigCPtr, value);  
            } 
            get {
                int ret = pelbelixPINVOKE.CQCVDETFBasketField_Volume_get(swigCPtr);
                return (int)ret;
            } 
        }
        
        public char ETFCurrenceReplaceStatus {
            set {
                pelbelixPINVOKE.CQCVDETFBasketField_ETFCurrenceReplaceStatus_set(swigCPtr, value);  
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDETFBasketField_ETFCurrenceReplaceStatus_get(swigCPtr);
                return ret;
            } 
        }
        
        public double Premium {
            set {
                pelbelixPINVOKE.CQCVDETFBasketField_Premium_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFBasketField_Premium_get(swigCPtr);
                return ret;
            } 
        }
        
        public double CreationReplaceAmount {
            set {
                pelbelixPINVOKE.CQCVDETFBasketField_CreationReplaceAmount_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFBasketField_CreationReplaceAmount_get(swigCPtr);
                return ret;
            } 
        }
        
        public double RedemptionReplaceAmount {
            set {
                pelbelixPINVOKE.CQCVDETFBasketField_RedemptionReplaceAmount_set(swigCPtr, value);  
            } 
            get {
                double ret = pelbelixPINVOKE.CQCVDETFBasketField_RedemptionReplaceAmount_get(swigCPtr);
                return ret;
            } 
        }
        
        public char MarketID {
            set {
                pelbelixPINVOKE.CQCVDETFBasketField_MarketID_set(swigCPtr, value);  
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDETFBasketField_MarketID_get(swigCPtr);
                return ret;
            } 
        }
        
        public char ETFCreRedType {
            set {
                pelbelixPINVOKE.CQCVDETFBasketField_ETFCreRedType_set(swigCPtr, value);  
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDETFBasketField_ETFCreRedType_get(swigCPtr);
                return ret;
            } 
        }
        
        /// <summary>
        /// Allocates a fresh native record and passes true, so this wrapper deletes it on Dispose
        /// or finalization.
        /// </summary>
        public CQCVDETFBasketField() : this(pelbelixPINVOKE.new_CQCVDETFBasketField(), true) {
        }
        
    }
    
}

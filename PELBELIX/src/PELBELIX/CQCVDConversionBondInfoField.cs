/*
 * Wraps one native record in a managed object whose properties hold no data themselves. The public
 * constructor asks pelbelixPINVOKE for a new native instance and takes ownership of it. Each
 * property get or set passes swigCPtr to the matching pelbelixPINVOKE accessor. swigCMemOwn
 * decides whether Dispose or the finalizer deletes the native instance, and swigRelease gives that
 * job to the caller instead. After Dispose or swigRelease, swigCPtr is a zero handle, and any
 * later property call passes that zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

    public class CQCVDConversionBondInfoField : IDisposable {
        /// <summary>
        /// Native address paired with this wrapper as its owner, so the garbage collector keeps the
        /// wrapper alive until a native call that receives it returns; it becomes a zero handle
        /// once disposed or released.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper is responsible for deleting the native instance; both Dispose
        /// and swigRelease clear it so the native delete runs at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing native pointer; pass cMemoryOwn as false when other code frees that
        /// memory, so Dispose only drops the handle.
        /// </summary>
        internal CQCVDConversionBondInfoField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null maps to a zero handle, so a missing object reaches native code as a null pointer
        /// instead of throwing here.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDConversionBondInfoField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Hands ownership to the caller: null gives a zero handle, a non-owning wrapper throws
        /// ApplicationException, and an owning one returns its live pointer and is left empty.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDConversionBondInfoField obj) {
            if (obj != null) {
              if (!obj.swigCMemOwn)
                throw new ApplicationException("Cannot release ownership as memory is not owned");
              // Saved first because the Dispose call below overwrites swigCPtr with a zero handle.
              HandleRef ptr = obj.swigCPtr;
              // Clearing ownership before Dispose makes Dispose skip the native delete, so the
              // returned pointer stays valid for its new owner.
              obj.swigCMemOwn = false;
              obj.Dispose();
              return ptr;
            } else {
              return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization; it
        /// deletes owned native memory that was not released explicitly.
        /// </summary>
        ~CQCVDConversionBondInfoField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // The native memory is already gone, so finalizing this object would do no work.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Locking stops two threads calling Dispose at once from both passing the zero check
            // and deleting the same instance twice.
            lock(this) {
                // A zero handle means the wrapper is already disposed or released, so repeated
                // Dispose calls do nothing.
                if(swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    pelbelixPINVOKE.delete_CQCVDConversionBondInfoField(swigCPtr);
                }
                // The handle is dropped even for a wrapper that never owned the memory, so a
                // borrowed wrapper also ends up empty.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Every get and every set makes one native call with swigCPtr and nothing is cached, so
        /// reading a property twice calls native code twice.
        /// </summary>
        public char ExchangeID {
          set {
            pelbelixPINVOKE.CQCVDConversionBondInfoField_ExchangeID_set(swigCPtr, value);
          } 
          get {
            char ret = pelbelixPINVOKE.CQCVDConversionBondInfoField_ExchangeID_get(swigCPtr);
            return ret;
          } 
        }

        public char MarketID {
          set {
            pelbelixPINVOKE.CQCVDConversionBondInfoField_MarketID_set(swigCPtr, value);
          } 
          get {
            char ret = pelbelixPINVOKE.CQCVDConversionBondInfoField_MarketID_get(swigCPtr);
            return ret;
          } 
        }

        public string SecurityID {
          set {
            pelbelixPINVOKE.CQCVDConversionBondInfoField_SecurityID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDConversionBondInfoField_SecurityID_get(swigCPtr);
            return ret;
          } 
        }

        public string ConvertOrderID {
          set {
            pelbelixPINVOKE.CQCVDConversionBondInfoField_ConvertOrderID_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDConversionBondInfoField_ConvertOrderID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// The double goes to the native setter unchanged; managed code does not reject NaN,
        /// infinity or negative prices.
        /// </summary>
        public double ConvertPrice {
          set {
            pelbelixPINVOKE.CQCVDConversionBondInfoField_ConvertPrice_set(swigCPtr, value);
          } 
          get {
            double ret = pelbelixPINVOKE.CQCVDConversionBondInfoField_ConvertPrice_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Setters for the int properties do no range check, so values such as 0, -1 or a minimum
        /// above the maximum pass through unchanged.
        /// </summary>
        public int ConvertVolUnit {
          set {
            pelbelixPINVOKE.CQCVDConversionBondInfoField_ConvertVolUnit_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDConversionBondInfoField_ConvertVolUnit_get(swigCPtr);
            return ret;
          } 
        }

        public int ConvertVolMax {
          set {
            pelbelixPINVOKE.CQCVDConversionBondInfoField_ConvertVolMax_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDConversionBondInfoField_ConvertVolMax_get(swigCPtr);
            return ret;
          } 
        }

        public int ConvertVolMin {
          set {
            pelbelixPINVOKE.CQCVDConversionBondInfoField_ConvertVolMin_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDConversionBondInfoField_ConvertVolMin_get(swigCPtr);
            return ret;
          } 
        }

        public string BeginDate {
          set {
            pelbelixPINVOKE.CQCVDConversionBondInfoField_BeginDate_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDConversionBondInfoField_BeginDate_get(swigCPtr);
            return ret;
          } 
        }

        public string EndDate {
          set {
            pelbelixPINVOKE.CQCVDConversionBondInfoField_EndDate_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDConversionBondInfoField_EndDate_get(swigCPtr);
            return ret;
          } 
        }

        public int IsSupportCancel {
          set {
            pelbelixPINVOKE.CQCVDConversionBondInfoField_IsSupportCancel_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDConversionBondInfoField_IsSupportCancel_get(swigCPtr);
            return ret;
          } 
        }

        public string ConvertName {
          set {
            pelbelixPINVOKE.CQCVDConversionBondInfoField_ConvertName_set(swigCPtr, value);
          } 
          get {
            string ret = pelbelixPINVOKE.CQCVDConversionBondInfoField_ConvertName_get(swigCPtr);
            return ret;
          } 
        }

        public int IsSupportConvert {
          set {
            pelbelixPINVOKE.CQCVDConversionBondInfoField_IsSupportConvert_set(swigCPtr, value);
          } 
          get {
            int ret = pelbelixPINVOKE.CQCVDConversionBondInfoField_IsSupportConvert_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Allocates a new native instance and owns it, so Dispose or the finalizer deletes it;
        /// call Dispose to free that memory without waiting for a collection.
        /// </summary>
        public CQCVDConversionBondInfoField() : this(pelbelixPINVOKE.new_CQCVDConversionBondInfoField(), true) {
        }

    }

}

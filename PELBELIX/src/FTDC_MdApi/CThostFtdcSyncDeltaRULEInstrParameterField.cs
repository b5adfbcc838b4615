/*
 * Exposes a native per-instrument parameter record held in unmanaged memory as managed properties.
 * Each accessor calls a matching native getter or setter in thostmdapiPINVOKE with the stored
 * handle, so no field values live in this object. Lifetime is tied to an ownership flag. An owned
 * record is deleted once, by Dispose or by the finalizer, while a borrowed or released record is
 * never deleted here. swigRelease moves ownership out by clearing the flag before disposing.
 */
namespace FTDC_MdApi {
  using System;
  using System.Runtime.InteropServices;

  public class CThostFtdcSyncDeltaRULEInstrParameterField : IDisposable {
    /// <summary>
    /// Holds the native address together with this wrapper, so the wrapper stays reachable for the
    /// length of each native call that is given it.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing native pointer. The cMemoryOwn argument fixes whether this wrapper will
    /// free it.
    /// </summary>
    internal CThostFtdcSyncDeltaRULEInstrParameterField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle so that it can still be marshaled to native code.
    /// </summary>
    internal static HandleRef getCPtr(CThostFtdcSyncDeltaRULEInstrParameterField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// For an owned wrapper, the flag is cleared, then Dispose resets the handle without deleting,
    /// and the caller gets back the pointer it now owns. An unowned wrapper throws rather than hand
    /// over memory it cannot free.
    /// </summary>
    internal static HandleRef swigRelease(CThostFtdcSyncDeltaRULEInstrParameterField obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Called by the runtime only when Dispose was skipped. It frees an owned record through the
    /// same path.
    /// </summary>
    ~CThostFtdcSyncDeltaRULEInstrParameterField() {
      Dispose(false);
    }

    /// <summary>
    /// Cleanup has already happened at this point, so the finalizer is suppressed.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock on this object keeps the finalizer and Dispose from running the body at the same
    /// time. After the first pass the handle is zero, so later calls skip the delete.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaRULEInstrParameterField(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Strings are passed straight to and from the native field on every access, and nothing is
    /// cached.
    /// </summary>
    public string TradingDay {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_TradingDay_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_TradingDay_get(swigCPtr);
        return ret;
      } 
    }

    public string ExchangeID {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_ExchangeID_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_ExchangeID_get(swigCPtr);
        return ret;
      } 
    }

    public string InstrumentID {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_InstrumentID_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_InstrumentID_get(swigCPtr);
        return ret;
      } 
    }

    public char InstrumentClass {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_InstrumentClass_set(swigCPtr, value);
      } 
      get {
        char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_InstrumentClass_get(swigCPtr);
        return ret;
      } 
    }

    public string StdInstrumentID {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_StdInstrumentID_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_StdInstrumentID_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Each ratio and margin property reads and writes its native double in the same way. Nothing
    /// is checked or converted here.
    /// </summary>
    public double BSpecRatio {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_BSpecRatio_set(swigCPtr, value);
      } 
      get {
        double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_BSpecRatio_get(swigCPtr);
        return ret;
      } 
    }

    public double SSpecRatio {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SSpecRatio_set(swigCPtr, value);
      } 
      get {
        double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SSpecRatio_get(swigCPtr);
        return ret;
      } 
    }

    public double BHedgeRatio {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_BHedgeRatio_set(swigCPtr, value);
      } 
      get {
        double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_BHedgeRatio_get(swigCPtr);
        return ret;
      } 
    }

    public double SHedgeRatio {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SHedgeRatio_set(swigCPtr, value);
      } 
      get {
        double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SHedgeRatio_get(swigCPtr);
        return ret;
      } 
    }

    public double BAddOnMargin {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_BAddOnMargin_set(swigCPtr, value);
      } 
      get {
        double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_BAddOnMargin_get(swigCPtr);
        return ret;
      } 
    }

    public double SAddOnMargin {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SAddOnMargin_set(swigCPtr, value);
      } 
      get {
        double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SAddOnMargin_get(swigCPtr);
        return ret;
      } 
    }

    public int CommodityGroupID {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_CommodityGroupID_set(swigCPtr, value);
      } 
      get {
        int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_CommodityGroupID_get(swigCPtr);
        return ret;
      } 
    }

    public char ActionDirection {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_ActionDirection_set(swigCPtr, value);
      } 
      get {
        char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_ActionDirection_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The getter returns the value held natively at the time of the call, so it reflects updates
    /// made by native code.
    /// </summary>
    public int SyncDeltaSequenceNo {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SyncDeltaSequenceNo_set(swigCPtr, value);
      } 
      get {
        int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRULEInstrParameterField_SyncDeltaSequenceNo_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Creates a native record through the native allocator and owns it, so disposing this instance
    /// deletes that record.
    /// </summary>
    public CThostFtdcSyncDeltaRULEInstrParameterField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaRULEInstrParameterField(), true) {
    }

  }
}

/*
 * Presents a native adjustment-parameter record as a managed object whose properties forward every
 * read and write to unmanaged memory through thostmdapiPINVOKE. A handle and an ownership flag
 * decide whether Dispose or the finalizer deletes the record. The wrapper owns the record when it
 * created it through the public constructor. A record handed to native code by swigRelease is no
 * longer owned and is left alone.
 */
namespace FTDC_MdApi {
  using System;
  using System.Runtime.InteropServices;

  public class CThostFtdcSyncDeltaRCAMSSOptAdjParamField : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Marks whether deleting the native record falls to this object. Dispose checks it before
    /// deleting, and swigRelease clears it.
    /// </summary>
    protected bool swigCMemOwn;

    internal CThostFtdcSyncDeltaRCAMSSOptAdjParamField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CThostFtdcSyncDeltaRCAMSSOptAdjParamField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// On an owned wrapper, the flag is cleared before Dispose, so the record survives while the
    /// handle in this object is zeroed. The original handle is returned to the new owner. A null
    /// wrapper gives a zero handle.
    /// </summary>
    internal static HandleRef swigRelease(CThostFtdcSyncDeltaRCAMSSOptAdjParamField obj) {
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
    /// This is the fallback cleanup for a wrapper that was never disposed.
    /// </summary>
    ~CThostFtdcSyncDeltaRCAMSSOptAdjParamField() {
      Dispose(false);
    }

    /// <summary>
    /// Finalization is suppressed after cleanup because the native record has already been dealt
    /// with.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The check on a non-zero handle makes this idempotent. Owned memory is deleted exactly once,
    /// and the handle is always reset to zero afterwards.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaRCAMSSOptAdjParamField(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public string TradingDay {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_TradingDay_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_TradingDay_get(swigCPtr);
        return ret;
      } 
    }

    public string ExchangeID {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_ExchangeID_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_ExchangeID_get(swigCPtr);
        return ret;
      } 
    }

    public string CombProductID {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_CombProductID_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_CombProductID_get(swigCPtr);
        return ret;
      } 
    }

    public char HedgeFlag {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_HedgeFlag_set(swigCPtr, value);
      } 
      get {
        char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_HedgeFlag_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// A double that travels directly to and from the native field. Nothing is validated or rounded
    /// on the managed side.
    /// </summary>
    public double AdjustValue {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_AdjustValue_set(swigCPtr, value);
      } 
      get {
        double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_AdjustValue_get(swigCPtr);
        return ret;
      } 
    }

    public char ActionDirection {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_ActionDirection_set(swigCPtr, value);
      } 
      get {
        char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_ActionDirection_get(swigCPtr);
        return ret;
      } 
    }

    public int SyncDeltaSequenceNo {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_SyncDeltaSequenceNo_set(swigCPtr, value);
      } 
      get {
        int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSSOptAdjParamField_SyncDeltaSequenceNo_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The native side allocates the record, and true makes this instance its owner.
    /// </summary>
    public CThostFtdcSyncDeltaRCAMSSOptAdjParamField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaRCAMSSOptAdjParamField(), true) {
    }

  }
}

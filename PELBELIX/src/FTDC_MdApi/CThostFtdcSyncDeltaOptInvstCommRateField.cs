/*
 * Presents a native record of commission ratios as a disposable class, with every property
 * forwarding one get or set through thostmdapiPINVOKE to the struct behind swigCPtr. Ownership of
 * the native memory, held in swigCMemOwn, decides whether Dispose or the finalizer deletes it; the
 * internal constructor and swigRelease let ownership be adopted or handed away. Once disposed or
 * released the wrapper keeps only a zero handle, and a second Dispose does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

public class CThostFtdcSyncDeltaOptInvstCommRateField : IDisposable {
  /// <summary>
  /// Native address; as a HandleRef it stops the garbage collector from finalizing this wrapper
  /// during an interop call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper owns the native memory and must delete it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer from elsewhere; ownership is whatever the caller passes in cMemoryOwn.
  /// </summary>
  internal CThostFtdcSyncDeltaOptInvstCommRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, which native code receives as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaOptInvstCommRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership of the record to the caller: the handle is returned and this wrapper ends
  /// with a zero handle and nothing to delete.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaOptInvstCommRateField obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a borrowing one throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Saved first, because Dispose overwrites swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Dropping ownership before Dispose keeps the native record alive for the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Backstop for wrappers never disposed explicitly; Dispose suppresses it otherwise.
  /// </summary>
  ~CThostFtdcSyncDeltaOptInvstCommRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The record is already freed, so finalization is no longer needed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises Dispose, swigRelease and the finalizer on this object, so the delete cannot run
    // twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only owned memory is deleted; a borrowed record is left for its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaOptInvstCommRateField(swigCPtr);
        }
        // The address is forgotten in both branches, so later disposal is a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Properties read and write the native field on each access and keep no managed copy.
  /// </summary>
  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single character code, stored without validation in this wrapper.
  /// </summary>
  public char InvestorRange {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_InvestorRange_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Ratio properties move plain double values across the boundary with no range check.
  /// </summary>
  public double OpenRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_OpenRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_OpenRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_OpenRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_OpenRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseTodayRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseTodayRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseTodayRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseTodayRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseTodayRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_CloseTodayRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double StrikeRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_StrikeRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_StrikeRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double StrikeRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_StrikeRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_StrikeRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstCommRateField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record owned by this wrapper, so disposal frees it.
  /// </summary>
  public CThostFtdcSyncDeltaOptInvstCommRateField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaOptInvstCommRateField(), true) {
  }

}

}

/*
 * Holds one native struct of nine values behind an IDisposable handle wrapper. Each property is a
 * thin pass-through to the matching thosttraderapiPINVOKE getter or setter, so nothing is cached
 * on the managed side. The wrapper's only state is the handle and whether it owns the memory. The
 * dispose logic frees owned memory under a lock and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaSPMMModelParamField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so derived wrappers can read ownership. It is set to false before the native
  /// delete, so later dispose calls do not delete again.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaSPMMModelParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPMMModelParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership can be released only once. After the first call the flag is false, so a second call
  /// on the same object throws ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPMMModelParamField obj) {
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

  ~CThostFtdcSyncDeltaSPMMModelParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Explicit and finalizer calls take the same steps under lock(this): delete the struct if it is
  /// owned, then zero the handle. With the handle already zero, the call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaSPMMModelParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SPMMModelID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_SPMMModelID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_SPMMModelID_get(swigCPtr);
    } 
  }

  public string CommodityGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_CommodityGroupID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This and the three doubles after it pass through unchanged. The wrapper applies no range
  /// check, so any double, including a negative value or NaN, is handed to the native setter.
  /// </summary>
  public double IntraCommodityRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_IntraCommodityRate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_IntraCommodityRate_get(swigCPtr);
    } 
  }

  public double InterCommodityRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_InterCommodityRate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_InterCommodityRate_get(swigCPtr);
    } 
  }

  public double OptionDiscountRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_OptionDiscountRate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_OptionDiscountRate_get(swigCPtr);
    } 
  }

  public double MiniMarginRatio {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_MiniMarginRatio_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_MiniMarginRatio_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPMMModelParamField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owning constructor: the new native struct lives until Dispose or finalization deletes it.
  /// </summary>
  public CThostFtdcSyncDeltaSPMMModelParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaSPMMModelParamField(), true) {
  }

}

}

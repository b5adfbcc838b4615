/*
 * Wraps a native query record describing combination legs. It holds reserve1, an integer LegID,
 * reserve2, a combination instrument ID and a leg instrument ID. Properties call native getters
 * and setters every time and keep nothing in managed memory. Ownership taken at construction
 * decides whether Dispose or the finalizer deletes the record. After disposal or release, the
 * pointer is zero.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryCombinationLegField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryCombinationLegField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryCombinationLegField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper. It throws when the wrapper does not own its record,
  /// and it returns a zero handle for a null wrapper. Otherwise the handle is returned, and the
  /// wrapper can no longer reach the record.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryCombinationLegField obj) {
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

  ~CThostFtdcQryCombinationLegField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryCombinationLegField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryCombinationLegField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryCombinationLegField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A 32-bit integer that crosses to native code unchanged and is not range-checked on this side.
  /// </summary>
  public int LegID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryCombinationLegField_LegID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcQryCombinationLegField_LegID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryCombinationLegField_reserve2_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryCombinationLegField_reserve2_get(swigCPtr);
      return ret;
    } 
  }

  public string CombInstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryCombinationLegField_CombInstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryCombinationLegField_CombInstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string LegInstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryCombinationLegField_LegInstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryCombinationLegField_LegInstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true, so the freshly allocated native record belongs to this wrapper and is freed by
  /// Dispose or the finalizer.
  /// </summary>
  public CThostFtdcQryCombinationLegField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryCombinationLegField(), true) {
  }

}

}

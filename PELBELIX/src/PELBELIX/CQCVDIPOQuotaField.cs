/*
 * Exposes a native quota record as managed properties, each getter and setter forwarding to the
 * matching pelbelixPINVOKE accessor with the stored handle. Lifetime follows one rule: whoever
 * holds swigCMemOwn deletes the native record once. That holder can be this wrapper through
 * Dispose or the finalizer, or a caller that took the pointer through swigRelease.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDIPOQuotaField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows the pointer, and disposing it never deletes the
  /// native record.
  /// </summary>
  internal CQCVDIPOQuotaField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDIPOQuotaField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDIPOQuotaField obj) {
    if (obj != null) {
      // Releasing a borrowed pointer would hand out memory this wrapper does not own, so the
      // release is refused with an exception.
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

  ~CQCVDIPOQuotaField() {
    // Runs only when Dispose was never called, because Dispose suppresses finalization once it has
    // finished.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDIPOQuotaField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDIPOQuotaField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIPOQuotaField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDIPOQuotaField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDIPOQuotaField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDIPOQuotaField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDIPOQuotaField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDIPOQuotaField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIPOQuotaField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read and written as long, so values beyond the int range reach the interop call unchanged.
  /// </summary>
  public long MaxVolume {
    set {
      pelbelixPINVOKE.CQCVDIPOQuotaField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDIPOQuotaField_MaxVolume_get(swigCPtr);
      return ret;
    } 
  }

  public long KCMaxVolume {
    set {
      pelbelixPINVOKE.CQCVDIPOQuotaField_KCMaxVolume_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDIPOQuotaField_KCMaxVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDIPOQuotaField_ServerID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDIPOQuotaField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it.
  /// </summary>
  public CQCVDIPOQuotaField() : this(pelbelixPINVOKE.new_CQCVDIPOQuotaField(), true) {
  }

}

}

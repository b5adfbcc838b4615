/*
 * Wraps a native record holding a security identifier string and an exchange character. Each
 * property reads or writes the native field through pelbelixPINVOKE accessors on the held pointer.
 * The public constructor allocates that record and owns it, so Dispose or the finalizer deletes it
 * at most once. A wrapper built from an existing pointer may not own it, and then only the handle
 * is cleared.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
 
public class CQCVDQryPHMarketDataField : IDisposable {
  /// <summary>
  /// Held as a HandleRef so the wrapper stays reachable for the whole of each native call that
  /// receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose must delete the native record. swigRelease and Dispose both set it to false
  /// before anything else happens.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryPHMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryPHMarketDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryPHMarketDataField obj) {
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

  ~CQCVDQryPHMarketDataField() {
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
          pelbelixPINVOKE.delete_CQCVDQryPHMarketDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryPHMarketDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPHMarketDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryPHMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryPHMarketDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryPHMarketDataField() : this(pelbelixPINVOKE.new_CQCVDQryPHMarketDataField(), true) {
  }

}

}

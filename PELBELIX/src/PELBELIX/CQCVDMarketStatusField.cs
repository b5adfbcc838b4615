/*
 * Wraps a native record holding just a MarketID and MarketStatus char pair, with each property
 * forwarding to its own pelbelixPINVOKE getter or setter and no value kept on the managed side.
 * Owned memory is deleted once by Dispose or the finalizer, or handed off without deletion by
 * swigRelease.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public
class CQCVDMarketStatusField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDMarketStatusField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDMarketStatusField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only an owning wrapper may be released; the flag is cleared before Dispose so the returned
  /// pointer is not deleted.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDMarketStatusField obj) {
    if ((obj != null)) {
      if (!obj.swigCMemOwn) {
        throw new System.ApplicationException(
            "Cannot release ownership as memory is not owned");
      }
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDMarketStatusField() { Dispose(false); }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps concurrent calls on one wrapper from both deleting the same native object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if ((swigCPtr.Handle != IntPtr.Zero)) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDMarketStatusField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDMarketStatusField_MarketID_set(swigCPtr, value);
    }
    get {
      char ret =
    pelbelixPINVOKE.CQCVDMarketStatusField_MarketID_get(swigCPtr);
      return ret;
    }
  }

  public char MarketStatus {
    set {
      pelbelixPINVOKE.CQCVDMarketStatusField_MarketStatus_set(swigCPtr,
                                                                      value);
    }
    get {
      char ret =
    pelbelixPINVOKE.CQCVDMarketStatusField_MarketStatus_get(swigCPtr);
      return ret;
    }
  }

  public CQCVDMarketStatusField()
      : this(pelbelixPINVOKE.new_CQCVDMarketStatusField(), true) {}
}
}

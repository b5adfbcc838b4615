/*
 * Wraps a native market record with char codes for MarketID, ExchangeID and MarketStatus and a
 * string MarketName, each property forwarding to its own pelbelixPINVOKE accessor with the wrapped
 * pointer; Dispose, the finalizer and swigRelease share that pointer and an ownership flag.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public
class CQCVDMarketField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDMarketField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDMarketField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException if this wrapper does not own the memory; otherwise it clears
  /// ownership first so Dispose zeroes the handle without deleting, then returns the original
  /// pointer.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDMarketField obj) {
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

  ~CQCVDMarketField() { Dispose(false); }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when the handle is non-zero and owned, and zeroes any non-zero handle, so a
  /// second call is a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if ((swigCPtr.Handle != IntPtr.Zero)) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDMarketField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char MarketID {
    set { pelbelixPINVOKE.CQCVDMarketField_MarketID_set(swigCPtr, value); }
    get { char ret = pelbelixPINVOKE.CQCVDMarketField_MarketID_get(swigCPtr);
      return ret;
    }
  }

  public string MarketName {
    set { pelbelixPINVOKE.CQCVDMarketField_MarketName_set(swigCPtr, value); }
    get { string ret = pelbelixPINVOKE.CQCVDMarketField_MarketName_get(swigCPtr);
      return ret;
    }
  }

  public char ExchangeID {
    set { pelbelixPINVOKE.CQCVDMarketField_ExchangeID_set(swigCPtr, value); }
    get { char ret = pelbelixPINVOKE.CQCVDMarketField_ExchangeID_get(swigCPtr);
      return ret;
    }
  }

  public char MarketStatus {
    set {
      pelbelixPINVOKE.CQCVDMarketField_MarketStatus_set(swigCPtr, value);
    }
    get {
      char ret =
    pelbelixPINVOKE.CQCVDMarketField_MarketStatus_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Allocates a new native record and owns it.
  /// </summary>
  public CQCVDMarketField()
      : this(pelbelixPINVOKE.new_CQCVDMarketField(), true) {}
}
}

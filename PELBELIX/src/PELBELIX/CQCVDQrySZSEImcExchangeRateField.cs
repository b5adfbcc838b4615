/*
 * Wraps a native object with two string fields, FromCurrency and ToCurrency, each read and written
 * in native memory on every property access. A wrapper built by the public constructor owns its
 * native object and later deletes it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQrySZSEImcExchangeRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will delete it or only
  /// drop the handle.
  /// </summary>
  internal CQCVDQrySZSEImcExchangeRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQrySZSEImcExchangeRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQrySZSEImcExchangeRateField obj) {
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

  ~CQCVDQrySZSEImcExchangeRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both passing the checks and deleting the
    // same object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQrySZSEImcExchangeRateField(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so any property used after
        // disposal passes a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string FromCurrency {
    set {
      pelbelixPINVOKE.CQCVDQrySZSEImcExchangeRateField_FromCurrency_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQrySZSEImcExchangeRateField_FromCurrency_get(swigCPtr);
      return ret;
    } 
  }

  public string ToCurrency {
    set {
      pelbelixPINVOKE.CQCVDQrySZSEImcExchangeRateField_ToCurrency_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQrySZSEImcExchangeRateField_ToCurrency_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQrySZSEImcExchangeRateField() : this(pelbelixPINVOKE.new_CQCVDQrySZSEImcExchangeRateField(), true) {
  }

}

}

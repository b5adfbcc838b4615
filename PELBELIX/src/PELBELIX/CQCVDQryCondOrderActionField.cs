/*
 * Wraps a native record of investor, exchange, shareholder and several info fields, reached
 * through swigCPtr. Reads and writes go straight to native memory through pelbelixPINVOKE, so two
 * reads can differ if native code changes the record in between. The public constructor allocates
 * and owns a new record. The internal constructor wraps an existing pointer with whatever
 * ownership it is given. Disposal deletes the record only while swigCMemOwn is true.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryCondOrderActionField : IDisposable {
  /// <summary>
  /// Holding this object inside the HandleRef keeps the wrapper from being collected while a native
  /// accessor is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for pointers that come from native code. cMemoryOwn false means the record must outlive
  /// this wrapper and is never deleted here.
  /// </summary>
  internal CQCVDQryCondOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryCondOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A null argument gives a zero handle rather than an exception. A non-owning wrapper throws,
  /// because it has no ownership to pass on.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryCondOrderActionField obj) {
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

  ~CQCVDQryCondOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Both the explicit path and the finalizer path run this same body. The zero-handle check
    // makes it safe to reach more than once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryCondOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCondOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The only single-character field here. Every other text field is passed as a string.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryCondOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCondOrderActionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCondOrderActionField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCondOrderActionField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Plain int passed by value to and from native code.
  /// </summary>
  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryCondOrderActionField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string StrInfo {
    set {
      pelbelixPINVOKE.CQCVDQryCondOrderActionField_StrInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryCondOrderActionField_StrInfo_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryCondOrderActionField() : this(pelbelixPINVOKE.new_CQCVDQryCondOrderActionField(), true) {
  }

}
}

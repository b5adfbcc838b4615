/*
 * Holds one natively allocated object behind a handle so managed code can fill it in and pass it
 * on. The public constructor gets the object from pelbelixPINVOKE, and each property forwards to a
 * pelbelixPINVOKE getter or setter with that handle, so no field value is kept on the managed
 * side. The ownership flag decides whether Dispose or the finalizer deletes the native object, and
 * swigRelease hands that ownership away by clearing the flag before disposing. After disposal the
 * handle is zero, so getCPtr and every property call then pass a zero handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryOrderActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The internal caller chooses ownership; with false, disposing this wrapper only forgets the
  /// pointer and leaves deletion to whoever owns it.
  /// </summary>
  internal CQCVDQryOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Pairing the pointer with this wrapper in a HandleRef keeps the wrapper from being collected
    // while a native call that received the handle is still running, so its finalizer cannot
    // delete the object mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryOrderActionField obj) {
    // A null wrapper maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryOrderActionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose zeroes the handle without deleting and the
      // caller gets a still-live pointer. Example: an object from the public constructor starts
      // owned, so release returns its pointer and leaves this wrapper empty.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderActionField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderActionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDQryOrderActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderActionField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDQryOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDQryOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderActionField_IInfo_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryOrderActionField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderActionField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryOrderActionField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderActionField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryOrderActionField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderActionField_PageLocate_get(swigCPtr);
    } 
  }

  public string StrInfo {
    set {
      pelbelixPINVOKE.CQCVDQryOrderActionField_StrInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderActionField_StrInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose or the finalizer deletes the object
  /// created here.
  /// </summary>
  public CQCVDQryOrderActionField() : this(pelbelixPINVOKE.new_CQCVDQryOrderActionField(), true) {
  }

}

}

/*
 * Wraps a native object that is created, read, written and deleted only through pelbelixPINVOKE,
 * with its address kept in one HandleRef. Properties hold no managed copy: every get and set is a
 * call with the current handle, so a value written is read back from the native side. Lifetime
 * follows the usual dispose pattern. An explicit Dispose or the finalizer frees the object once if
 * this wrapper owns it, while swigRelease moves ownership out and leaves the wrapper with a zero
 * handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper never deletes the pointer; some other holder must free it.
  /// </summary>
  internal CQCVDQryOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef ties the wrapper's lifetime to the pointer, so the wrapper stays reachable for
    // the length of any native call that receives the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership can only be handed over by an owner, so an unowned wrapper makes this throw
  /// ApplicationException, while null simply yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryOrderField obj) {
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

  /// <summary>
  /// Runs only when Dispose was never called, and frees the object through the same path with
  /// disposing set to false.
  /// </summary>
  ~CQCVDQryOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two threads disposing at once from both deleting; the owned check plus
    // clearing the flag lets delete run at most once, and zeroing the handle turns later calls
    // into no-ops.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_OrderSysID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// InsertTimeStart and InsertTimeEnd are plain strings; this wrapper neither parses them nor
  /// checks their order.
  /// </summary>
  public string InsertTimeStart {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_InsertTimeStart_get(swigCPtr);
    } 
  }

  public string InsertTimeEnd {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_InsertTimeEnd_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// IsCancel is an int, not a bool, and any value is forwarded unchanged.
  /// </summary>
  public int IsCancel {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_IsCancel_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_IsCancel_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_PageLocate_get(swigCPtr);
    } 
  }

  public string StrInfo {
    set {
      pelbelixPINVOKE.CQCVDQryOrderField_StrInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderField_StrInfo_get(swigCPtr);
    } 
  }

  public CQCVDQryOrderField() : this(pelbelixPINVOKE.new_CQCVDQryOrderField(), true) {
  }

}

}

/*
 * Exposes a native query record through properties that each forward to a pelbelixPINVOKE getter
 * or setter with the stored handle. The record holds application and listing date ranges, exchange
 * and security identifiers, flags and paging values. swigCMemOwn decides whether Dispose(bool)
 * deletes the native object, and every teardown path ends with a zero handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqQryShareIssuanceField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native pointer already exists. With cMemoryOwn false the wrapper never deletes it,
  /// so whoever allocated it stays responsible.
  /// </summary>
  internal CQCVDReqQryShareIssuanceField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqQryShareIssuanceField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: an owned wrapper with handle P returns P; afterwards its own handle is zero and P has
  /// not been deleted.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqQryShareIssuanceField obj) {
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
  /// Runs only if Dispose was never called, since Dispose suppresses finalization. It reaches the
  /// same delete path through Dispose(false).
  /// </summary>
  ~CQCVDReqQryShareIssuanceField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance serializes concurrent Dispose calls on the same wrapper, so the
    // ownership check and delete happen once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQryShareIssuanceField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegApplyDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_BegApplyDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_BegApplyDate_get(swigCPtr);
    } 
  }

  public string EndApplyDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_EndApplyDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_EndApplyDate_get(swigCPtr);
    } 
  }

  public string BegListDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_BegListDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_BegListDate_get(swigCPtr);
    } 
  }

  public string EndListDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_EndListDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_EndListDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ExchangeID, IsFailure and OrderType are single chars rather than strings, matching the
  /// char-typed native accessors.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_SecurityID_get(swigCPtr);
    } 
  }

  public char IsFailure {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_IsFailure_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_IsFailure_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareIssuanceField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true, so this wrapper owns the newly created native object and deletes it on Dispose or
  /// finalization.
  /// </summary>
  public CQCVDReqQryShareIssuanceField() : this(pelbelixPINVOKE.new_CQCVDReqQryShareIssuanceField(), true) {
  }

}

}

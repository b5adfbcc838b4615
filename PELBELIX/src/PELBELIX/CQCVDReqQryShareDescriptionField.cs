/*
 * Wraps a native CQCVDReqQryShareDescriptionField so its fields can be set and read from managed
 * code. No values are cached: each property calls the matching pelbelixPINVOKE accessor with
 * swigCPtr. The wrapper deletes the struct on disposal only when swigCMemOwn is true, and
 * swigRelease can move that duty out to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqQryShareDescriptionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the ownership flag before wrapping the pointer. With cMemoryOwn false, disposal only
  /// zeroes swigCPtr.
  /// </summary>
  internal CQCVDReqQryShareDescriptionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDReqQryShareDescriptionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqQryShareDescriptionField obj) {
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
  /// Finalizer path for wrappers never disposed; it deletes owned memory and otherwise only clears
  /// the handle.
  /// </summary>
  ~CQCVDReqQryShareDescriptionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Double disposal does nothing, because the first call leaves swigCPtr.Handle at IntPtr.Zero and
  /// the outer check then fails.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQryShareDescriptionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ExchangeID and OrderType are marshalled as single char values, not strings.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareDescriptionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareDescriptionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareDescriptionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareDescriptionField_SecurityID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareDescriptionField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareDescriptionField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareDescriptionField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareDescriptionField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDReqQryShareDescriptionField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryShareDescriptionField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates the native struct and sets ownership to true.
  /// </summary>
  public CQCVDReqQryShareDescriptionField() : this(pelbelixPINVOKE.new_CQCVDReqQryShareDescriptionField(), true) {
  }

}

}

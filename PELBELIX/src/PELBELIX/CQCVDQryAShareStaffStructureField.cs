namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Gives managed access to a native query record with an exchange character, a security ID, begin
/// and end date strings, an order character and two paging integers. No property keeps a managed
/// copy. Each getter and setter calls pelbelixPINVOKE with the stored handle. The wrapper deletes
/// the native record only while swigCMemOwn is true. That holds after the public constructor, can
/// be false for a wrapped existing pointer, and becomes false after swigRelease.
/// </summary>
public class CQCVDQryAShareStaffStructureField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer supplied by the caller. The second argument decides whether this wrapper will
  /// delete it.
  /// </summary>
  internal CQCVDQryAShareStaffStructureField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryAShareStaffStructureField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the caller ownership: throws unless this wrapper owns the record, clears the flag so
  /// Dispose does not delete, and returns the pointer. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryAShareStaffStructureField obj) {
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
  /// Runs only for wrappers that were not disposed explicitly, and deletes the record only if it is
  /// still owned.
  /// </summary>
  ~CQCVDQryAShareStaffStructureField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal against the finalizer, and the zero-handle test makes every call after
    // the first do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so ownership is never reported for memory that
          // has been freed.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryAShareStaffStructureField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryAShareStaffStructureField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareStaffStructureField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryAShareStaffStructureField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareStaffStructureField_SecurityID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareStaffStructureField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareStaffStructureField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareStaffStructureField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareStaffStructureField_EndDate_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryAShareStaffStructureField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareStaffStructureField_OrderType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Forwarded to native code unchanged. No range check happens on the managed side.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryAShareStaffStructureField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareStaffStructureField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareStaffStructureField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareStaffStructureField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDQryAShareStaffStructureField() : this(pelbelixPINVOKE.new_CQCVDQryAShareStaffStructureField(), true) {
  }

}

}

/*
 * Holds, in native memory, a query record made of an exchange character, a security ID, begin and
 * end estimate dates, an order character and paging counters. The managed object keeps only a
 * HandleRef to the record and an ownership flag. Its properties call pelbelixPINVOKE on each
 * access. Disposal, finalization and swigRelease share that flag, so the native record is deleted
 * at most once, and only by a wrapper that owns it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryAShareEarningEstField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists. Passing false leaves deletion to whoever allocated the
  /// record, and this wrapper then only views it.
  /// </summary>
  internal CQCVDQryAShareEarningEstField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null rather than throwing, so native calls can receive an empty
  /// record reference.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryAShareEarningEstField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryAShareEarningEstField obj) {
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
  /// The finalizer covers wrappers that were never disposed. It deletes the record only if
  /// ownership was still held at that point.
  /// </summary>
  ~CQCVDQryAShareEarningEstField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once Dispose has run, the finalizer has nothing left to do, so suppressing it avoids a
    // redundant pass through Dispose(false).
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryAShareEarningEstField(swigCPtr);
        }
        // After zeroing, later Dispose calls fail the handle check and skip all work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryAShareEarningEstField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareEarningEstField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryAShareEarningEstField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareEarningEstField_SecurityID_get(swigCPtr);
    } 
  }

  public string BegEstDate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareEarningEstField_BegEstDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareEarningEstField_BegEstDate_get(swigCPtr);
    } 
  }

  public string EndEstDate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareEarningEstField_EndEstDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareEarningEstField_EndEstDate_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryAShareEarningEstField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareEarningEstField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryAShareEarningEstField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareEarningEstField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareEarningEstField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareEarningEstField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDQryAShareEarningEstField() : this(pelbelixPINVOKE.new_CQCVDQryAShareEarningEstField(), true) {
  }

}

}

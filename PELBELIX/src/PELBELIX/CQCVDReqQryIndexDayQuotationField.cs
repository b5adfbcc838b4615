/*
 * Wraps a native CQCVDReqQryIndexDayQuotationField so managed code can fill it in. Every property
 * reads or writes the native struct directly through pelbelixPINVOKE, so no value is cached on the
 * managed side. swigCPtr holds the pointer, and swigCMemOwn says whether this wrapper must free
 * it. Dispose, the finalizer and swigRelease all end in Dispose(bool).
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqQryIndexDayQuotationField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false, disposing only forgets the pointer
  /// and never deletes it.
  /// </summary>
  internal CQCVDReqQryIndexDayQuotationField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqQryIndexDayQuotationField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. Clearing swigCMemOwn before Dispose makes Dispose zero this wrapper
  /// without deleting anything, while the returned HandleRef still carries the live pointer. Throws
  /// if the wrapper never owned the memory.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqQryIndexDayQuotationField obj) {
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

  ~CQCVDReqQryIndexDayQuotationField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the finalizer and an explicit Dispose from both deleting. The flag is cleared
    // before the delete and the handle is zeroed after it, so a repeat call does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQryIndexDayQuotationField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryIndexDayQuotationField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryIndexDayQuotationField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryIndexDayQuotationField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryIndexDayQuotationField_EndDate_get(swigCPtr);
    } 
  }

  public string IndexCode {
    set {
      pelbelixPINVOKE.CQCVDReqQryIndexDayQuotationField_IndexCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryIndexDayQuotationField_IndexCode_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDReqQryIndexDayQuotationField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryIndexDayQuotationField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDReqQryIndexDayQuotationField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryIndexDayQuotationField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDReqQryIndexDayQuotationField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryIndexDayQuotationField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and takes ownership, so disposing or finalizing this wrapper
  /// deletes it.
  /// </summary>
  public CQCVDReqQryIndexDayQuotationField() : this(pelbelixPINVOKE.new_CQCVDReqQryIndexDayQuotationField(), true) {
  }

}

}

/*
 * Holds one native top-ten-holders detail query record so managed code can fill it field by field.
 * Every property reads or writes the native record through pelbelixPINVOKE using the stored
 * pointer, so nothing is kept on the managed side. The public constructor allocates the record and
 * takes ownership of it. Dispose or the finalizer frees it at most once, and swigRelease hands
 * ownership to native code instead.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqQryTopTenHoldersDetailField : IDisposable {
  /// <summary>
  /// Native address wrapped in a HandleRef, which keeps this object reachable while a P/Invoke call
  /// that receives it is still running. It becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this object must delete the native record. It is cleared before deletion or on
  /// release, so the delete can never run twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDReqQryTopTenHoldersDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the pointer without changing ownership. A null wrapper yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDReqQryTopTenHoldersDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqQryTopTenHoldersDetailField obj) {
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

  ~CQCVDReqQryTopTenHoldersDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls run one at a time, so only the first one that sees
    // the owned flag reaches the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQryTopTenHoldersDetailField(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned, so a borrowed pointer is
        // dropped without being freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegAnnDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryTopTenHoldersDetailField_BegAnnDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryTopTenHoldersDetailField_BegAnnDate_get(swigCPtr);
    } 
  }

  public string EndAnnDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryTopTenHoldersDetailField_EndAnnDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryTopTenHoldersDetailField_EndAnnDate_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqQryTopTenHoldersDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryTopTenHoldersDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqQryTopTenHoldersDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryTopTenHoldersDetailField_SecurityID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDReqQryTopTenHoldersDetailField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryTopTenHoldersDetailField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDReqQryTopTenHoldersDetailField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryTopTenHoldersDetailField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDReqQryTopTenHoldersDetailField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryTopTenHoldersDetailField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true, so this wrapper frees it on Dispose.
  /// </summary>
  public CQCVDReqQryTopTenHoldersDetailField() : this(pelbelixPINVOKE.new_CQCVDReqQryTopTenHoldersDetailField(), true) {
  }

}

}

/*
 * Wraps a native query record for history money detail, carrying an investor, a begin and end
 * date, an order type and paging values. Properties have no local state: each get and set calls
 * into pelbelixPINVOKE with swigCPtr. swigCMemOwn is shared by Dispose, the finalizer and
 * swigRelease, and it decides whether the native record is deleted or only the handle cleared.
 * Once swigCPtr is zero, repeated teardown is a no-op.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionQryHistoryMoneyDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOptionQryHistoryMoneyDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives callers the raw handle without touching ownership; null maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionQryHistoryMoneyDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owned wrapper gives up its pointer: the flag drops to false before Dispose, so Dispose
  /// skips the delete and only zeroes swigCPtr.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryHistoryMoneyDetailField obj) {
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
  /// Acts as a fallback for wrappers that were never disposed; an unowned wrapper reaching here
  /// only loses its pointer.
  /// </summary>
  ~CQCVDOptionQryHistoryMoneyDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// If swigCMemOwn is false, for example a wrapper built with cMemoryOwn false, the native record
  /// is left alone and only the handle is cleared.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryHistoryMoneyDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyDetailField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyDetailField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyDetailField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyDetailField_EndDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// One char is passed to and from the native field; no set of valid values is enforced here.
  /// </summary>
  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyDetailField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyDetailField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyDetailField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyDetailField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyDetailField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyDetailField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates the native instance first, then wraps it as owned through the internal constructor.
  /// </summary>
  public CQCVDOptionQryHistoryMoneyDetailField() : this(pelbelixPINVOKE.new_CQCVDOptionQryHistoryMoneyDetailField(), true) {
  }

}

}

/*
 * Wraps a native query record for history money info, holding an investor, a date range, an order
 * type and paging fields. Each property calls a pelbelixPINVOKE accessor with swigCPtr instead of
 * keeping a value. The wrapper either creates and owns a native instance or wraps a pointer it is
 * handed, with the ownership given to it. Dispose deletes the record only when owned and then
 * zeroes the handle, so a second Dispose finds nothing to do.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionQryHistoryMoneyInfoField : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper; after disposal it is reset to a zero
  /// handle with no wrapper attached.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOptionQryHistoryMoneyInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryHistoryMoneyInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets a new owner take over the pointer. An unowned wrapper throws, because it cannot give away
  /// what it does not own.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryHistoryMoneyInfoField obj) {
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

  ~CQCVDOptionQryHistoryMoneyInfoField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize follows the explicit Dispose, so the finalizer will not repeat the work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete call means a later call cannot reach the delete, even
  /// if the handle were still set.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryHistoryMoneyInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyInfoField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyInfoField_InvestorID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyInfoField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyInfoField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyInfoField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyInfoField_EndDate_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyInfoField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyInfoField_OrderType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PageCount and PageLocate go through as plain ints; this wrapper does not validate them.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyInfoField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryMoneyInfoField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The native instance made here belongs to this wrapper, since the ownership argument is true.
  /// </summary>
  public CQCVDOptionQryHistoryMoneyInfoField() : this(pelbelixPINVOKE.new_CQCVDOptionQryHistoryMoneyInfoField(), true) {
  }

}

}

/*
 * Wraps one native record whose fields are read and written through pelbelixPINVOKE on each
 * property access, with the pointer and ownership flag shared by swigRelease, Dispose and the
 * finalizer. A wrapper made by the public constructor owns its record and deletes it once, on
 * Dispose or finalization. One adopted through the internal constructor deletes it only if it was
 * marked as the owner.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionQryCombinationStrategyHoldField : IDisposable {
  /// <summary>
  /// Zero after disposal or release; the HandleRef keeps the wrapper alive during native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Governs whether Dispose deletes the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOptionQryCombinationStrategyHoldField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryCombinationStrategyHoldField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the record is handed to the caller instead of deleted;
  /// throws if it is not owned.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryCombinationStrategyHoldField obj) {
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

  ~CQCVDOptionQryCombinationStrategyHoldField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so the handle check and the delete run as one step; the handle is zeroed afterwards,
  /// making repeat calls no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryCombinationStrategyHoldField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombinationStrategyHoldField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombinationStrategyHoldField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// BegDate and EndDate are plain strings; no format or ordering check is made here.
  /// </summary>
  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombinationStrategyHoldField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombinationStrategyHoldField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombinationStrategyHoldField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombinationStrategyHoldField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombinationStrategyHoldField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryCombinationStrategyHoldField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageCount and PageLocate are ints forwarded unchanged, so zero or negative values reach the
  /// native record as given.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombinationStrategyHoldField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionQryCombinationStrategyHoldField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombinationStrategyHoldField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionQryCombinationStrategyHoldField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native record and owns it by passing true.
  /// </summary>
  public CQCVDOptionQryCombinationStrategyHoldField() : this(pelbelixPINVOKE.new_CQCVDOptionQryCombinationStrategyHoldField(), true) {
  }

}

}

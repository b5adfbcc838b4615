/*
 * Exposes one native record to managed code through pelbelixPINVOKE: every property reads or
 * writes the native field directly, so the record, not the wrapper, holds the data. An instance
 * built with the public constructor allocates and owns its record. The internal constructor adopts
 * a pointer with a caller-chosen ownership flag. The pointer and the ownership flag are shared by
 * swigRelease, Dispose and the finalizer, which together ensure the record is deleted at most
 * once, and only by an owning wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionQryCombOrderField : IDisposable {
  /// <summary>
  /// Passing this HandleRef to native calls keeps the wrapper from being finalized mid-call; it
  /// becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor; cleared either just before the native delete or when swigRelease
  /// hands the record to another owner.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOptionQryCombOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero-pointer handle for null so callers need no separate null check before a native
  /// call.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionQryCombOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native record to the caller. Because the flag is cleared before Dispose, the record
  /// survives while this wrapper's handle is zeroed. For example, releasing an owning wrapper
  /// around P returns P, and disposing that wrapper later does nothing. Releasing a non-owning
  /// wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryCombOrderField obj) {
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
  /// Calls Dispose(false) when the object was never disposed, so an owned record is still deleted.
  /// </summary>
  ~CQCVDOptionQryCombOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After Dispose(true) there is nothing left for the finalizer to free, so it is skipped.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal on this instance so the handle check and the delete cannot interleave
    // between threads.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryCombOrderField(swigCPtr);
        }
        // Zeroed even when the record is not owned, which turns any later Dispose into a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Getters and setters forward to native calls with the current handle; no managed copy exists to
  /// fall out of step with the native record.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID, MarketID, CombinationStrategy and CombDirection are all single-char fields.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombOrderSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderField_CombOrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderField_CombOrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both time bounds are free strings; this wrapper does not validate their format or their order.
  /// </summary>
  public string InsertTimeStart {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderField_InsertTimeStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeEnd {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderField_InsertTimeEnd_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The char is passed through as given; this wrapper does not check the value against any set of
  /// allowed codes.
  /// </summary>
  public char CombinationStrategy {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderField_CombinationStrategy_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderField_CombinationStrategy_get(swigCPtr);
      return ret;
    } 
  }

  public char CombDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderField_CombDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderField_CombDirection_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IInfo is the one int field; BInfo and SInfo next to it are strings.
  /// </summary>
  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates the native record and passes true, making this wrapper responsible for deleting it.
  /// </summary>
  public CQCVDOptionQryCombOrderField() : this(pelbelixPINVOKE.new_CQCVDOptionQryCombOrderField(), true) {
  }

}

}

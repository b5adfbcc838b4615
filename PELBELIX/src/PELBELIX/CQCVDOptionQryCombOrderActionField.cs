/*
 * Gives managed code a handle on one native record through pelbelixPINVOKE: each property setter
 * writes into the native record and each getter reads it back, with nothing cached on the managed
 * side. A wrapper either allocates and owns its record (public constructor) or adopts an existing
 * pointer with a given ownership flag (internal constructor). swigRelease, Dispose and the
 * finalizer share the pointer and the ownership flag, so the record is deleted at most once and
 * only by its owner.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionQryCombOrderActionField : IDisposable {
  /// <summary>
  /// Zero after disposal; the HandleRef also keeps this wrapper alive during native calls that take
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record; a non-owning wrapper only forgets its
  /// pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOptionQryCombOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero pointer so native calls can receive a null wrapper without a managed
  /// exception.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionQryCombOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: the pointer is saved, the flag is cleared so Dispose skips the
  /// delete, and the saved handle is returned still pointing at the live record. It throws when
  /// this wrapper does not own the record, and returns a zero handle for null.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryCombOrderActionField obj) {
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
  /// Reached only when Dispose was not called; it deletes the record if the wrapper still owns it.
  /// </summary>
  ~CQCVDOptionQryCombOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already zeroed the handle, so finalization is suppressed rather than left
    // to run as a no-op.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes disposal so the nonzero check and the delete happen as
    // one step.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryCombOrderActionField(swigCPtr);
        }
        // The handle is reset whether or not the record was deleted, so later Dispose calls are
        // no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No value is stored in managed fields; every access goes to the native record through the
  /// current handle.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID and MarketID travel as single chars.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CancelCombOrderLocalID and CombOrderLocalID are separate string fields, each set and read
  /// independently.
  /// </summary>
  public string CancelCombOrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_CancelCombOrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_CancelCombOrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombOrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_CombOrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_CombOrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IInfo is passed as an int, next to the string fields BInfo and SInfo.
  /// </summary>
  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionQryCombOrderActionField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native record and takes ownership by passing true.
  /// </summary>
  public CQCVDOptionQryCombOrderActionField() : this(pelbelixPINVOKE.new_CQCVDOptionQryCombOrderActionField(), true) {
  }

}

}

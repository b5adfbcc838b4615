/*
 * Holds a pointer to one native record and exposes its fields as properties that call
 * pelbelixPINVOKE on every get and set, so the data lives only on the native side. The public
 * constructor allocates and owns the record. The internal constructor adopts a given pointer and
 * ownership flag. swigRelease, Dispose and the finalizer coordinate through swigCPtr and
 * swigCMemOwn so that only an owner deletes the record, and at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionQryCombPosDetailField : IDisposable {
  /// <summary>
  /// Zero once disposed or released; as a HandleRef it keeps this wrapper reachable during native
  /// calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Only an owning wrapper deletes the record in Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOptionQryCombPosDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero pointer rather than a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionQryCombPosDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the live pointer to the caller after clearing ownership, so the Dispose that follows
  /// only zeroes the handle; it throws if ownership was never held.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryCombPosDetailField obj) {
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
  /// Runs only for wrappers never disposed, deleting an owned record.
  /// </summary>
  ~CQCVDOptionQryCombPosDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check-and-delete sequence atomic per instance.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryCombPosDetailField(swigCPtr);
        }
        // Reset regardless of ownership, so repeated Dispose calls do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each access is a native call; values written are not echoed in any managed field.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombSecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_CombSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_CombSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CombinationStrategy and CombinationStatus are single chars, passed through unchecked.
  /// </summary>
  public char CombinationStrategy {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_CombinationStrategy_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_CombinationStrategy_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeCombID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_ExchangeCombID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_ExchangeCombID_get(swigCPtr);
      return ret;
    } 
  }

  public char CombinationStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_CombinationStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryCombPosDetailField_CombinationStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true so the newly created native record is owned and later deleted by this wrapper.
  /// </summary>
  public CQCVDOptionQryCombPosDetailField() : this(pelbelixPINVOKE.new_CQCVDOptionQryCombPosDetailField(), true) {
  }

}

}

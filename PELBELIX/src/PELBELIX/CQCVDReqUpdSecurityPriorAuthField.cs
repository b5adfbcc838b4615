/*
 * Wraps a native request record that updates a security's prior authorization for a shareholder.
 * Each property is a direct pass-through to a native getter or setter on the pointer held in
 * swigCPtr. The ownership flag decides whether disposal deletes the record or only forgets the
 * pointer.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqUpdSecurityPriorAuthField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor argument. Only an owning wrapper deletes the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDReqUpdSecurityPriorAuthField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqUpdSecurityPriorAuthField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of this wrapper. For an owned object, the flag is cleared first, so
  /// the following Dispose zeroes the handle without deleting. The saved original handle is then
  /// returned for native code to own. A wrapper that does not own its memory throws, and null
  /// returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqUpdSecurityPriorAuthField obj) {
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

  ~CQCVDReqUpdSecurityPriorAuthField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Nothing happens once the handle is zero, so repeated Dispose calls and a later finalizer
    // pass are harmless.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so any later pass skips deletion.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqUpdSecurityPriorAuthField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqUpdSecurityPriorAuthField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUpdSecurityPriorAuthField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDReqUpdSecurityPriorAuthField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUpdSecurityPriorAuthField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDReqUpdSecurityPriorAuthField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUpdSecurityPriorAuthField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqUpdSecurityPriorAuthField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUpdSecurityPriorAuthField_SecurityID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDReqUpdSecurityPriorAuthField_Direction_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUpdSecurityPriorAuthField_Direction_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The field is exposed as a plain int rather than bool, so callers pass whatever integer the
  /// native field expects.
  /// </summary>
  public int bForbidden {
    set {
      pelbelixPINVOKE.CQCVDReqUpdSecurityPriorAuthField_bForbidden_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqUpdSecurityPriorAuthField_bForbidden_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record. It is freed when this object is disposed or finalized.
  /// </summary>
  public CQCVDReqUpdSecurityPriorAuthField() : this(pelbelixPINVOKE.new_CQCVDReqUpdSecurityPriorAuthField(), true) {
  }

}

}

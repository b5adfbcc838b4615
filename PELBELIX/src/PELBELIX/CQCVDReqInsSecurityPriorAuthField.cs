/*
 * Exposes a native record with exchange, market and direction characters, shareholder and security
 * strings, and an integer bForbidden. The object owns the record only when its flag says so. The
 * handle stored here goes with every property call to pelbelixPINVOKE, and getCPtr and swigRelease
 * hand that handle to other interop code. Dispose, or the finalizer when Dispose is skipped, frees
 * an owned record once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqInsSecurityPriorAuthField  : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDReqInsSecurityPriorAuthField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Other interop code uses this to get the raw handle of a wrapper; ownership stays with the
  /// wrapper.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDReqInsSecurityPriorAuthField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqInsSecurityPriorAuthField obj) {
    if (obj != null) {
      // Release is refused for a non-owning wrapper, because handing on a record this object never
      // owned would let two parties free it.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) does the same work either way: it frees the
  /// record if owned and zeroes the handle.
  /// </summary>
  ~CQCVDReqInsSecurityPriorAuthField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes the check, the flag change and the delete call one step when disposal runs from
  /// more than one thread.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqInsSecurityPriorAuthField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so later property calls
        // receive a zero handle rather than a stale pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqInsSecurityPriorAuthField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsSecurityPriorAuthField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDReqInsSecurityPriorAuthField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsSecurityPriorAuthField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDReqInsSecurityPriorAuthField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsSecurityPriorAuthField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqInsSecurityPriorAuthField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsSecurityPriorAuthField_SecurityID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDReqInsSecurityPriorAuthField_Direction_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsSecurityPriorAuthField_Direction_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The value is an int, not a bool, so any integer passes through unchanged to the native record.
  /// </summary>
  public int bForbidden {
    set {
      pelbelixPINVOKE.CQCVDReqInsSecurityPriorAuthField_bForbidden_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInsSecurityPriorAuthField_bForbidden_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A new record from pelbelixPINVOKE, owned by this wrapper from the moment it is built.
  /// </summary>
  public CQCVDReqInsSecurityPriorAuthField() : this(pelbelixPINVOKE.new_CQCVDReqInsSecurityPriorAuthField(), true) {
  }

}

}

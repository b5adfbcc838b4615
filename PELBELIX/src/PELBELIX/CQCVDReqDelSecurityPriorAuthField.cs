/*
 * Wraps a pointer to an unmanaged object with exchange, market, shareholder, security and
 * direction values. Three of the five fields are single chars and two are strings. All access goes
 * through pelbelixPINVOKE with swigCPtr, and swigCMemOwn settles which side deletes the object.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqDelSecurityPriorAuthField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDReqDelSecurityPriorAuthField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqDelSecurityPriorAuthField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only an owning wrapper can give up ownership. Afterwards the caller is responsible for the
  /// address in the returned handle, because this wrapper's handle is zero and its Dispose does
  /// nothing.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqDelSecurityPriorAuthField obj) {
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
  /// Runs only if Dispose was never called, and frees the object if this wrapper still owns it.
  /// </summary>
  ~CQCVDReqDelSecurityPriorAuthField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqDelSecurityPriorAuthField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ExchangeID, MarketID and Direction are each passed as one char.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqDelSecurityPriorAuthField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqDelSecurityPriorAuthField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDReqDelSecurityPriorAuthField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqDelSecurityPriorAuthField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDReqDelSecurityPriorAuthField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqDelSecurityPriorAuthField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqDelSecurityPriorAuthField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqDelSecurityPriorAuthField_SecurityID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDReqDelSecurityPriorAuthField_Direction_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqDelSecurityPriorAuthField_Direction_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Ownership is true here, so disposing or finalizing this wrapper deletes what
  /// new_CQCVDReqDelSecurityPriorAuthField returned.
  /// </summary>
  public CQCVDReqDelSecurityPriorAuthField() : this(pelbelixPINVOKE.new_CQCVDReqDelSecurityPriorAuthField(), true) {
  }

}

}

/*
 * Exposes a small native record with investor, exchange and shareholder fields plus a spare
 * string/int pair as properties. Each access goes straight to a native getter or setter through
 * the stored handle, so nothing is kept on the managed side. Ownership and disposal follow the
 * same handle-and-flag rule as the other record wrappers.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditQryCondOrderActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is whatever the caller states; with false the record is never deleted through this
  /// wrapper.
  /// </summary>
  internal CQCVDCreditQryCondOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryCondOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owner detaches and returns its handle, so the caller becomes responsible for deleting it.
  /// Releasing a borrowed wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditQryCondOrderActionField obj) {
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

  ~CQCVDCreditQryCondOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the delete, and the handle is zeroed whether or not a delete
  /// happened.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryCondOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCondOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCondOrderActionField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCondOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCondOrderActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCondOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCondOrderActionField_ShareholderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// SInfo and IInfo are plain native fields that this wrapper does not interpret.
  /// </summary>
  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCondOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCondOrderActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCondOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCondOrderActionField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record.
  /// </summary>
  public CQCVDCreditQryCondOrderActionField() : this(pelbelixPINVOKE.new_CQCVDCreditQryCondOrderActionField(), true) {
  }

}

}

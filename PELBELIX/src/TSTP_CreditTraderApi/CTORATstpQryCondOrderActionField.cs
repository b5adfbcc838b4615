/*
 * Carries exchange, investor, business unit and shareholder identifiers, two integer
 * condition-order IDs and SInfo/IInfo in a native record whose address lives in swigCPtr, with no
 * managed fields for those values. Callers create the wrapper, set properties (each one
 * TSTPPINVOKE call) and hand the record on through getCPtr. Disposal then frees the record once,
 * and only if this wrapper owns it.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryCondOrderActionField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; swigRelease and Dispose both clear it, so the record is
  /// deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpQryCondOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryCondOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets another owner take over the record. The address is copied before the wrapper is emptied,
  /// and an unowned wrapper throws ApplicationException. A null argument returns a zero handle
  /// instead.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryCondOrderActionField obj) {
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

  ~CTORATstpQryCondOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Runs for both Dispose and the finalizer; the disposing flag is not consulted.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryCondOrderActionField(swigCPtr);
        }
        // Cleared whether or not this wrapper owned the record, so a borrowing wrapper also stops
        // referring to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCondOrderActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCondOrderActionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCondOrderActionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCondOrderActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public int CondOrderID {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCondOrderActionField_CondOrderID_get(swigCPtr);
    } 
  }

  public int CancelCondOrderID {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_CancelCondOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCondOrderActionField_CancelCondOrderID_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCondOrderActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCondOrderActionField_IInfo_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryCondOrderActionField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// The native allocation happens before the internal constructor runs, and true makes this
  /// wrapper responsible for deleting the record.
  /// </summary>
  public CTORATstpQryCondOrderActionField() : this(TSTPPINVOKE.new_CTORATstpQryCondOrderActionField(), true) {
  }

}

}

/*
 * Wraps a native query record with eleven fields. Six are string identifiers: investor, security,
 * shareholder, business unit, local order and trade. Five are single-character codes: exchange,
 * market, product, security type and direction. Each property get or set is one pelbelixPINVOKE
 * call against swigCPtr, so nothing is cached on the managed side. The public constructor
 * allocates and owns the record; Dispose, the finalizer or swigRelease end that ownership, and
 * only an owned record is deleted.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
 
public class CQCVDQryPrematurityRepoOrderField : IDisposable {
  /// <summary>
  /// Set to a zero handle once disposed or released. Every property passes it to native code
  /// unchanged.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryPrematurityRepoOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryPrematurityRepoOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A null argument returns a zero handle with no exception. Only a non-null wrapper that does not
  /// own its memory throws.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryPrematurityRepoOrderField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose so the native record survives and the returned handle still points
      // to live memory for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryPrematurityRepoOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a later Dispose cannot delete the same
          // record again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryPrematurityRepoOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ProductID, SecurityType and Direction are single chars, unlike the string identifiers. Callers
  /// pass one character code, not a string.
  /// </summary>
  public char ProductID {
    set {
      pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_ProductID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public char SecurityType {
    set {
      pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_SecurityType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeID {
    set {
      pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_TradeID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPrematurityRepoOrderField_TradeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true as the ownership flag, so this instance is responsible for deleting the native
  /// record it just created.
  /// </summary>
  public CQCVDQryPrematurityRepoOrderField() : this(pelbelixPINVOKE.new_CQCVDQryPrematurityRepoOrderField(), true) {
  }

}

}

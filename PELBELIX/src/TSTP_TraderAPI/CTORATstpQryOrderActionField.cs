/*
 * Holds a native record of exchange, investor, business unit, shareholder, order local ID, cancel
 * order local ID and two info fields, accessed only through TSTPPINVOKE calls on a HandleRef.
 * Nothing is stored on the managed side except that handle and an ownership flag. Construction
 * decides ownership, Dispose and the finalizer delete the native instance when owned, and
 * swigRelease lets a caller take over ownership before that happens.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpQryOrderActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryOrderActionField obj) {
    // Ownership transfer: a non-owning wrapper throws ApplicationException, while an owning one is
    // disposed without deletion and its former handle returned.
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
  /// Runs only if Dispose was not called, because Dispose suppresses finalization; Dispose(bool)
  /// never reads its disposing argument, so both paths do the same cleanup.
  /// </summary>
  ~CTORATstpQryOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means already disposed or released, so nothing is done.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every accessor forwards to TSTPPINVOKE with the stored handle; after Dispose that handle is
  /// IntPtr.Zero.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderActionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderActionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderActionField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderActionField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string CancelOrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderActionField_CancelOrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderActionField_CancelOrderLocalID_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpQryOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpQryOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderActionField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Starts with a new native instance owned by this wrapper.
  /// </summary>
  public CTORATstpQryOrderActionField() : this(TSTPPINVOKE.new_CTORATstpQryOrderActionField(), true) {
  }

}

}

/*
 * Wraps a native query record of filter fields: an exchange code; investor, business unit,
 * shareholder and order-local IDs; a cancel order-local ID; and the SInfo string and IInfo
 * integer. Every property is a direct TSTPPINVOKE get or set on the wrapped pointer, so the
 * managed object keeps no field values of its own. Ownership of the native memory follows the flag
 * set at construction, and Dispose(bool) is the single place that deletes it.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpQryNegoOrderActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for pointers produced elsewhere; pass cMemoryOwn true only when this wrapper should
  /// delete the record on cleanup.
  /// </summary>
  internal CTORATstpQryNegoOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryNegoOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when ownership is not held. Otherwise it clears ownership, disposes the wrapper without
  /// deleting the record, and returns the original pointer for the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryNegoOrderActionField obj) {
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
  /// Runs on the finalizer thread when Dispose was skipped, so an owned record is still deleted.
  /// </summary>
  ~CTORATstpQryNegoOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryNegoOrderActionField(swigCPtr);
        }
        // Resetting the handle after deletion means no property or later Dispose works on the
        // freed record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryNegoOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryNegoOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryNegoOrderActionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryNegoOrderActionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderActionField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryNegoOrderActionField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelOrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderActionField_CancelOrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryNegoOrderActionField_CancelOrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryNegoOrderActionField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IInfo is the only integer field, and it is passed to and from native code as an int.
  /// </summary>
  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpQryNegoOrderActionField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Builds an owned record, which Dispose will delete.
  /// </summary>
  public CTORATstpQryNegoOrderActionField() : this(TSTPPINVOKE.new_CTORATstpQryNegoOrderActionField(), true) {
  }	

}

}

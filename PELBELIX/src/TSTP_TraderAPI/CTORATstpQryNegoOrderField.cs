/*
 * Holds one native record of exchange, investor, business unit, security, shareholder, order
 * system ID, insert-time range and two info fields, reached only through a HandleRef. Each
 * property get and set calls TSTPPINVOKE with that handle, so nothing is cached in managed memory.
 * Dispose, the finalizer and swigRelease share the handle and the ownership flag, and whichever
 * clears them first decides whether the native delete call runs.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpQryNegoOrderField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must run the native delete; it is cleared before that call or on
  /// release, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpQryNegoOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass it on as a null native pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryNegoOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives native ownership to the caller: throws if this wrapper is not the owner, clears the flag
  /// so Dispose zeroes the handle without deleting, then returns the saved handle; null input
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryNegoOrderField obj) {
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

  ~CTORATstpQryNegoOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serialises this with the finalizer and other threads, and a second call finds a zero
    // handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryNegoOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoOrderField_OrderSysID_get(swigCPtr);
    } 
  }

  public string InsertTimeStart {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoOrderField_InsertTimeStart_get(swigCPtr);
    } 
  }

  public string InsertTimeEnd {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoOrderField_InsertTimeEnd_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpQryNegoOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryNegoOrderField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Gets a new native instance and passes true, so Dispose or the finalizer deletes it.
  /// </summary>
  public CTORATstpQryNegoOrderField() : this(TSTPPINVOKE.new_CTORATstpQryNegoOrderField(), true) {
  }

}

}

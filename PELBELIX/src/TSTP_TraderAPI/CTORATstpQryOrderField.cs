/*
 * Carries a native record of exchange, investor, business unit, security, shareholder, order
 * system ID, insert-time range, two info fields and an IsCancel integer, held through a HandleRef.
 * Each property forwards its get or set to TSTPPINVOKE, so values live only in native memory. The
 * handle and ownership flag are shared by Dispose, the finalizer and swigRelease. Clearing the
 * flag first keeps the native delete from running twice, or from running for a pointer handed to
 * another owner.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpQryOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a pointer already exists; ownership is exactly what cMemoryOwn says.
  /// </summary>
  internal CTORATstpQryOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle; otherwise the live handle is returned, which is zero once
  /// the wrapper is disposed.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryOrderField obj) {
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

  ~CTORATstpQryOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // lock(this) keeps the finalizer thread and explicit Dispose calls from interleaving over the
    // handle and flag.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryOrderField(swigCPtr);
        }
        // Reset whether or not a delete ran, which also makes later Dispose calls no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderField_OrderSysID_get(swigCPtr);
    } 
  }

  public string InsertTimeStart {
    set {
      TSTPPINVOKE.CTORATstpQryOrderField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderField_InsertTimeStart_get(swigCPtr);
    } 
  }

  public string InsertTimeEnd {
    set {
      TSTPPINVOKE.CTORATstpQryOrderField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderField_InsertTimeEnd_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpQryOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpQryOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// An int rather than a bool; whatever value is set is passed through unchanged.
  /// </summary>
  public int IsCancel {
    set {
      TSTPPINVOKE.CTORATstpQryOrderField_IsCancel_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderField_IsCancel_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owning constructor: true means Dispose or the finalizer deletes this native instance.
  /// </summary>
  public CTORATstpQryOrderField() : this(TSTPPINVOKE.new_CTORATstpQryOrderField(), true) {
  }

}

}

/*
 * Gives managed code a disposable object over a native product exchange-rate query record with
 * three string fields: reserve1, ExchangeID and ProductID. Each property forwards to
 * thosttraderapiPINVOKE with swigCPtr. The object should therefore not be used after Dispose or
 * swigRelease have zeroed that handle. Ownership is held in swigCMemOwn and decides whether
 * Dispose deletes the record or only forgets it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryProductExchRateField : IDisposable {
  /// <summary>
  /// HandleRef pairs the pointer with this wrapper, keeping it reachable while a native call uses
  /// the handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryProductExchRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryProductExchRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing ownership before Dispose is what keeps the returned pointer from being deleted.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryProductExchRateField obj) {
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

  ~CThostFtdcQryProductExchRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; a borrowed record is just detached.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryProductExchRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryProductExchRateField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryProductExchRateField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryProductExchRateField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryProductExchRateField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryProductExchRateField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryProductExchRateField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks it owned.
  /// </summary>
  public CThostFtdcQryProductExchRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryProductExchRateField(), true) {
  }

}

}

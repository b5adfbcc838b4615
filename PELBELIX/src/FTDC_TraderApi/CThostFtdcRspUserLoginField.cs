/*
 * Wraps a native login-response record in a managed object. The TradingDay and SessionID
 * properties read and write that record through thosttraderapiPINVOKE on every access. Dispose or
 * the finalizer passes the pointer to the native delete function only when this wrapper owns it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcRspUserLoginField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcRspUserLoginField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The callback dispatch in CThostFtdcTraderSpi builds these wrappers with cMemoryOwn false, so
  /// such wrappers never delete the record they point at.
  /// </summary>
  internal CThostFtdcRspUserLoginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRspUserLoginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcRspUserLoginField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcRspUserLoginField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspUserLoginField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcRspUserLoginField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspUserLoginField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcRspUserLoginField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so Dispose or finalization hands it
  /// to delete_CThostFtdcRspUserLoginField.
  /// </summary>
  public CThostFtdcRspUserLoginField() : this(thosttraderapiPINVOKE.new_CThostFtdcRspUserLoginField(), true) {
  }

}

}

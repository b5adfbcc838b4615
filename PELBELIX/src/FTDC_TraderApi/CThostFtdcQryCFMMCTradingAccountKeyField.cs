/*
 * Wraps a native query record holding a broker ID and an investor ID, with each property
 * forwarding to native getters and setters. The pointer and ownership flag set at construction
 * decide whether disposal deletes the record. The public constructor always creates an owned
 * record. Dispose and the finalizer share one guarded release path.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryCFMMCTradingAccountKeyField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryCFMMCTradingAccountKeyField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Pairing the pointer with this wrapper keeps the wrapper from being collected while a native
    // call that uses the handle is still in progress.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryCFMMCTradingAccountKeyField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryCFMMCTradingAccountKeyField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. Dispose(bool)
  /// ignores its flag, so this path does the same native release.
  /// </summary>
  ~CThostFtdcQryCFMMCTradingAccountKeyField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryCFMMCTradingAccountKeyField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryCFMMCTradingAccountKeyField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryCFMMCTradingAccountKeyField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryCFMMCTradingAccountKeyField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryCFMMCTradingAccountKeyField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryCFMMCTradingAccountKeyField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryCFMMCTradingAccountKeyField(), true) {
  }

}

}

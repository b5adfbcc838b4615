/*
 * Gives managed code a settlement-confirmation record held in native memory. BrokerID, InvestorID
 * and ConfirmDate are read and written straight through thosttraderapiPINVOKE on every access.
 * Ownership decides cleanup: only an instance created with cMemoryOwn true passes its pointer to
 * the native delete function, once, from Dispose or the finalizer.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcSettlementInfoConfirmField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcSettlementInfoConfirmField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSettlementInfoConfirmField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero pointer, so callers can pass null through to native functions
  /// without checking it first.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSettlementInfoConfirmField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcSettlementInfoConfirmField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The ownership flag is cleared before the delete call and the handle is zeroed after it. A
  /// repeat Dispose, or the finalizer after an explicit Dispose, then finds a zero handle and does
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSettlementInfoConfirmField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ConfirmDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmField_ConfirmDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoConfirmField_ConfirmDate_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcSettlementInfoConfirmField() : this(thosttraderapiPINVOKE.new_CThostFtdcSettlementInfoConfirmField(), true) {
  }

}

}

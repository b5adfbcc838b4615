/*
 * Carries a native record's BrokerID and InvestorID strings behind a HandleRef, reading and
 * writing them through thosttraderapiPINVOKE. The wrapper either owns the record or only views it.
 * Disposal, finalization and swigRelease all end with swigCPtr zeroed, and only an owning wrapper
 * calls the native delete.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQrySecAgentCheckModeField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal frees the native record. swigRelease sets it false before disposing
  /// so the record survives.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQrySecAgentCheckModeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQrySecAgentCheckModeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQrySecAgentCheckModeField obj) {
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

  ~CThostFtdcQrySecAgentCheckModeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises disposal on this object so the delete runs at most once, even if the finalizer
    // and an explicit Dispose overlap.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQrySecAgentCheckModeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySecAgentCheckModeField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySecAgentCheckModeField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySecAgentCheckModeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySecAgentCheckModeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Calls new_CThostFtdcQrySecAgentTradeInfoField's sibling for this type and adopts the result as
  /// owned, so Dispose or the finalizer frees it.
  /// </summary>
  public CThostFtdcQrySecAgentCheckModeField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySecAgentCheckModeField(), true) {
  }

}

}

/*
 * Wraps a native query record with eight string fields, among them an exec-order id, an instrument
 * id and a start and end insert time. Each property reads or writes the native record through
 * thosttraderapiPINVOKE every time it is used, with nothing cached on the managed side. The handle
 * and ownership flag set by the constructors govern cleanup: an owned record is deleted once by
 * Dispose or the finalizer, or passed on by swigRelease.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryExecOrderField : IDisposable {
  /// <summary>
  /// Holds the native record address; after Dispose it is a zero handle, which getCPtr and the
  /// properties then pass on.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryExecOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryExecOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryExecOrderField obj) {
    if (obj != null) {
      // Throws when the wrapper does not own its record, so a borrowed pointer cannot be handed
      // off as if it were owned.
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

  ~CThostFtdcQryExecOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so the same record is not deleted a second
        // time through this wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryExecOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExecOrderSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_ExecOrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_ExecOrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The start and end times are stored as plain strings; no format or ordering between them is
  /// checked on this side.
  /// </summary>
  public string InsertTimeStart {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_InsertTimeStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeEnd {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_InsertTimeEnd_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryExecOrderField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The record from new_CThostFtdcQryExecOrderField is owned, so it is deleted on cleanup unless
  /// released first.
  /// </summary>
  public CThostFtdcQryExecOrderField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryExecOrderField(), true) {
  }

}

}

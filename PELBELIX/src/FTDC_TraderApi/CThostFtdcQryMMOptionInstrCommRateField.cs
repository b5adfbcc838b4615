namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryMMOptionInstrCommRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a native query record that carries broker, investor and instrument identifiers plus a
  /// reserve1 string. Every property read or write is a native accessor call on the wrapped
  /// pointer, so no field value is kept on the managed side. An instance owns its native record
  /// when made by the public constructor, and otherwise takes whatever ownership the internal
  /// constructor is given. That ownership decides whether Dispose or the finalizer deletes the
  /// native record, and swigRelease can give the ownership up.
  /// </summary>
  internal CThostFtdcQryMMOptionInstrCommRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryMMOptionInstrCommRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryMMOptionInstrCommRateField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose below zero the handle without deleting the
      // record, which the caller now owns.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcQryMMOptionInstrCommRateField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryMMOptionInstrCommRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMMOptionInstrCommRateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryMMOptionInstrCommRateField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMMOptionInstrCommRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryMMOptionInstrCommRateField_InvestorID_get(swigCPtr);
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMMOptionInstrCommRateField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryMMOptionInstrCommRateField_reserve1_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMMOptionInstrCommRateField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryMMOptionInstrCommRateField_InstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true, so this instance deletes the native record it allocates when it is disposed or
  /// finalized.
  /// </summary>
  public CThostFtdcQryMMOptionInstrCommRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryMMOptionInstrCommRateField(), true) {
  }

}
}

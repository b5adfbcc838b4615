namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native query record holding BrokerID, InvestorID and ExchangeID strings, each stored
/// natively and reached through native accessor calls on the stored handle. The public constructor
/// allocates and owns the record, and the internal one wraps a given pointer with the stated
/// ownership. getCPtr exposes the handle for internal native calls, and Dispose or the finalizer
/// frees an owned record.
/// </summary>
public class CThostFtdcQryOptionSelfCloseActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryOptionSelfCloseActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Callers may pass null; the result is then a HandleRef with no wrapper and a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQryOptionSelfCloseActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryOptionSelfCloseActionField obj) {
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

  ~CThostFtdcQryOptionSelfCloseActionField() {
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
          // The flag is cleared before the delete call so the record is never deleted twice, even
          // if that call throws.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryOptionSelfCloseActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseActionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseActionField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseActionField_InvestorID_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOptionSelfCloseActionField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This record is owned, so disposing it when done frees the native memory without waiting for
  /// the finalizer.
  /// </summary>
  public CThostFtdcQryOptionSelfCloseActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryOptionSelfCloseActionField(), true) {
  }

}
}

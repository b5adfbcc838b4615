/*
 * Managed front for a native parked-order-action query record with six string fields, including
 * BrokerID, InvestorID, ExchangeID, InvestUnitID and InstrumentID. Each property forwards swigCPtr
 * and the value to its own thosttraderapiPINVOKE function. Lifetime follows one pattern. The
 * public constructor allocates and owns the record, and Dispose(bool) frees it once under a lock.
 * Alternatively, swigRelease gives the pointer away and leaves the wrapper empty.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryParkedOrderActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryParkedOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryParkedOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// After this returns, obj is disposed with a zero handle and the caller alone is responsible for
  /// freeing the returned pointer.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryParkedOrderActionField obj) {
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

  ~CThostFtdcQryParkedOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Checking the handle and the owner flag separately lets a borrowed record be detached
      // without deletion, while an owned one is deleted exactly once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete so no later pass under the lock can free
          // the same pointer again.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryParkedOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryParkedOrderActionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryParkedOrderActionField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryParkedOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryParkedOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryParkedOrderActionField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryParkedOrderActionField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryParkedOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryParkedOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// InvestUnitID uses the same forwarding; the setter passes value to the native side exactly as
  /// given, with no managed check.
  /// </summary>
  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryParkedOrderActionField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryParkedOrderActionField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryParkedOrderActionField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryParkedOrderActionField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryParkedOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryParkedOrderActionField(), true) {
  }

}

}

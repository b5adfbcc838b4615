/*
 * Holds a native parked-order query record through a pointer and exposes its six string fields as
 * properties that call thosttraderapiPINVOKE on every access. The only state is the handle and the
 * owner flag. The public constructor sets both, and afterwards only Dispose, the finalizer and
 * swigRelease change them.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryParkedOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal entry for pointers created elsewhere; cMemoryOwn decides whether disposing this
  /// wrapper will delete cPtr.
  /// </summary>
  internal CThostFtdcQryParkedOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryParkedOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Null in, zero handle out; an unowned wrapper throws because it has nothing to give away.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryParkedOrderField obj) {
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
  /// Reached only when Dispose was never called; it frees an owned record the same way, because
  /// Dispose(bool) ignores its argument.
  /// </summary>
  ~CThostFtdcQryParkedOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking this serialises release, so the check of swigCPtr and its reset act as one step.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryParkedOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryParkedOrderField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryParkedOrderField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryParkedOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryParkedOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryParkedOrderField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryParkedOrderField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryParkedOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryParkedOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryParkedOrderField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryParkedOrderField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like every property here, InstrumentID should be used before Dispose or swigRelease, since
  /// afterwards swigCPtr holds a zero handle.
  /// </summary>
  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryParkedOrderField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryParkedOrderField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryParkedOrderField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryParkedOrderField(), true) {
  }

}

}

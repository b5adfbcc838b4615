/*
 * Gives managed access to one native settlement-information record. Its fields include the
 * settlement text in Content, along with the trading day, ids, sequence number, account and
 * currency. The wrapper keeps just a handle and an ownership flag, properties make one native call
 * through thosttraderapiPINVOKE per access, and Dispose(bool) releases owned memory. A caller that
 * wants the record kept after the wrapper is gone uses swigRelease to take ownership first.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSettlementInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native pointer already exists, and cMemoryOwn decides whether this wrapper deletes
  /// it on cleanup.
  /// </summary>
  internal CThostFtdcSettlementInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSettlementInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owning wrapper, this returns its handle, leaves the wrapper unowned and disposed with a
  /// zero handle, and does not delete the record. For a non-owning wrapper it throws
  /// ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSettlementInfoField obj) {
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
  /// If Dispose was never called, an owned record is still handed to the delete call when the
  /// object is collected.
  /// </summary>
  ~CThostFtdcSettlementInfoField() {
    Dispose(false);
  }

  /// <summary>
  /// Calling Dispose a second time does nothing, because the second call finds a zero handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSettlementInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public int SettlementID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_SettlementID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_SettlementID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public int SequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_SequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each read of Content makes a native call and nothing is cached, so code that reads it in a
  /// loop pays for that call every time.
  /// </summary>
  public string Content {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_Content_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_Content_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSettlementInfoField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record that this wrapper owns.
  /// </summary>
  public CThostFtdcSettlementInfoField() : this(thosttraderapiPINVOKE.new_CThostFtdcSettlementInfoField(), true) {
  }

}

}

/*
 * Wraps a native historical-order query record holding broker, investor, exchange, order and
 * instrument identifiers, an insert-time range, a trading day and an int settlement ID. Every
 * property forwards straight to thosttraderapiPINVOKE, so values live only in native memory and
 * each read fetches the current native content. Lifetime follows the dispose pattern. Dispose
 * deletes an owned struct and zeroes the handle, and the finalizer does the same if Dispose was
 * never called.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryHisOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false, disposing only zeroes the handle and
  /// leaves the struct to whoever allocated it.
  /// </summary>
  internal CThostFtdcQryHisOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryHisOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryHisOrderField obj) {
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
  /// Safety net for wrappers that were never disposed: it frees an owned struct when the collector
  /// finalizes this object.
  /// </summary>
  ~CThostFtdcQryHisOrderField() {
    Dispose(false);
  }

  /// <summary>
  /// After the native struct is released, finalization is suppressed because the finalizer would
  /// find nothing left to free.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the delete call. If the same object is entered again, it then sees
  /// no ownership and cannot delete twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryHisOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string InvestorID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string reserve1 { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_reserve1_get(swigCPtr);
      return ret;
    } 
  }
  
  public string ExchangeID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string OrderSysID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string InsertTimeStart { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_InsertTimeStart_get(swigCPtr);
      return ret;
    } 
  }
  
  public string InsertTimeEnd { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_InsertTimeEnd_get(swigCPtr);
      return ret;
    } 
  }
  
  public string TradingDay { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }
  
  /// <summary>
  /// An int field, marshalled by value rather than as a string like the identifier fields.
  /// </summary>
  public int SettlementID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_SettlementID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_SettlementID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string InstrumentID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryHisOrderField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owning constructor: the struct made by new_CThostFtdcQryHisOrderField is deleted when this
  /// wrapper is disposed or finalized.
  /// </summary>
  public CThostFtdcQryHisOrderField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryHisOrderField(), true) {
  }

}

}

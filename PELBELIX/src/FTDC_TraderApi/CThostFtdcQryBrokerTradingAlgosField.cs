/*
 * Wraps a native query record with four string fields: broker, exchange, a reserved field and
 * instrument. Every property forwards to a thosttraderapiPINVOKE accessor with swigCPtr, so values
 * live only in native memory. swigCMemOwn decides whether Dispose deletes the record, and
 * swigRelease gives that duty to the caller.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryBrokerTradingAlgosField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps cPtr as given; with cMemoryOwn true, this wrapper's Dispose will delete it.
  /// </summary>
  internal CThostFtdcQryBrokerTradingAlgosField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryBrokerTradingAlgosField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller. For example, for an object made with the public constructor,
  /// the flag goes false, Dispose zeroes swigCPtr without deleting, and the old handle is returned.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryBrokerTradingAlgosField obj) {
    if (obj != null) {
      // Without ownership there is nothing to give away, so this throws ApplicationException.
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

  ~CThostFtdcQryBrokerTradingAlgosField() {
    // Reached only when Dispose was skipped; it frees an owned record.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The instance lock keeps concurrent Dispose calls from deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryBrokerTradingAlgosField(swigCPtr);
        }
        // Zeroed even when the record was not owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingAlgosField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingAlgosField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingAlgosField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingAlgosField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingAlgosField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingAlgosField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingAlgosField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerTradingAlgosField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new record; dispose it to free it.
  /// </summary>
  public CThostFtdcQryBrokerTradingAlgosField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryBrokerTradingAlgosField(), true) {
  }

}

}

/*
 * Wraps a native query record with three string fields for broker, investor and exchange
 * identifiers, each forwarded to a thosttraderapiPINVOKE accessor with swigCPtr. swigCMemOwn
 * decides whether Dispose deletes the record. The public constructor owns its allocation, and
 * swigRelease gives that ownership to the caller.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryBatchOrderActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryBatchOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQryBatchOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned wrapper, the flag is cleared so the Dispose that follows skips delete and only
  /// zeroes swigCPtr; the original handle goes to the caller. Null returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryBatchOrderActionField obj) {
    if (obj != null) {
      // Refuses to pass on memory this wrapper does not own.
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

  ~CThostFtdcQryBatchOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owner deletes; the flag is cleared first so deletion happens at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryBatchOrderActionField(swigCPtr);
        }
        // Zeroed in every case, so later calls see a disposed wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBatchOrderActionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBatchOrderActionField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBatchOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBatchOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBatchOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBatchOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the record it allocates.
  /// </summary>
  public CThostFtdcQryBatchOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryBatchOrderActionField(), true) {
  }

}

}

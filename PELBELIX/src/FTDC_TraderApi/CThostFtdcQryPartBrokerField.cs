/*
 * Wraps a native query record with three string fields, ExchangeID, BrokerID and ParticipantID.
 * Each get and set is one thosttraderapiPINVOKE call on swigCPtr. The wrapper owns records it
 * allocates through the public constructor and frees them once on Dispose or finalization.
 * swigRelease instead passes the live pointer to the caller.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryPartBrokerField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryPartBrokerField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lends the handle without changing ownership, which stays with the wrapper; null maps to a zero
  /// handle.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQryPartBrokerField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryPartBrokerField obj) {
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

  ~CThostFtdcQryPartBrokerField() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit release path: frees the record now and suppresses finalization, since nothing remains
  /// for the finalizer to do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryPartBrokerField(swigCPtr);
        }
        // Reset in every case, so a second Dispose finds a zero handle and returns at once.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryPartBrokerField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryPartBrokerField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryPartBrokerField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryPartBrokerField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryPartBrokerField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryPartBrokerField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryPartBrokerField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryPartBrokerField(), true) {
  }

}

}

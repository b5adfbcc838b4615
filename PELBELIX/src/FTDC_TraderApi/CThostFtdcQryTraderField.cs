/*
 * Wraps a native query record filtered by exchange, participant and trader IDs, each read and
 * written through its own interop accessor. Ownership of the unmanaged record is fixed at
 * construction: the public constructor allocates and owns it, while the internal one may wrap a
 * borrowed pointer. Dispose frees an owned record and then clears the handle in either case.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQryTraderField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only until the record is deleted or its ownership is released.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQryTraderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryTraderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryTraderField obj) {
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

  ~CThostFtdcQryTraderField() {
    Dispose(false);
  }

  public void Dispose() {
    // Suppresses finalization after disposal, so the finalizer does not run later for a wrapper
    // whose record is already handled.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryTraderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTraderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTraderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTraderField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTraderField_ParticipantID_get(swigCPtr);
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTraderField_TraderID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTraderField_TraderID_get(swigCPtr);
    } 
  }

  public CThostFtdcQryTraderField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryTraderField(), true) {
  }

}

}

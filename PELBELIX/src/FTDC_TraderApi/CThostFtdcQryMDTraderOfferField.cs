/*
 * Wraps a native query record with exchange, participant and trader ID strings, to be passed by
 * pointer into thosttraderapiPINVOKE. Values are never cached: each property call crosses into
 * native code using swigCPtr. Dispose, the finalizer and swigRelease all lead to Dispose(bool),
 * which deletes the record only for an owning wrapper and leaves a zero handle in every case.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryMDTraderOfferField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryMDTraderOfferField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryMDTraderOfferField obj) {
    // Passing null yields a zero HandleRef, which callers can hand to native code as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryMDTraderOfferField obj) {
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

  ~CThostFtdcQryMDTraderOfferField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryMDTraderOfferField(swigCPtr);
        }
        // The handle is zeroed even when the record is not owned, so a disposed wrapper never
        // hands out the old pointer through getCPtr.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMDTraderOfferField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMDTraderOfferField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMDTraderOfferField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMDTraderOfferField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMDTraderOfferField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMDTraderOfferField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryMDTraderOfferField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryMDTraderOfferField(), true) {
  }

}

}

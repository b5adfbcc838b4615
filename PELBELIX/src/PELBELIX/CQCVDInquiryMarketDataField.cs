/*
 * Wraps a native market-data inquiry record, exposing ExchangeID and SecurityID as properties that
 * each call a pelbelixPINVOKE accessor on swigCPtr. Disposal through Dispose, the finalizer or
 * swigRelease deletes the record only if swigCMemOwn is set and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDInquiryMarketDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDInquiryMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper alive while native calls use the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDInquiryMarketDataField obj) {
    // A null wrapper yields a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDInquiryMarketDataField obj) {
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

  ~CQCVDInquiryMarketDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes Dispose so the delete cannot run twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInquiryMarketDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInquiryMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryMarketDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDInquiryMarketDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryMarketDataField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The public constructor allocates a record and owns it.
  /// </summary>
  public CQCVDInquiryMarketDataField() : this(pelbelixPINVOKE.new_CQCVDInquiryMarketDataField(), true) {
  }

}

}

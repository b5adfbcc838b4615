/*
 * Holds a pointer to a native record and exposes its ExchangeID and SecurityID through
 * pelbelixPINVOKE calls that take the stored handle, so no field value is kept on the managed
 * side. Whether Dispose or the finalizer frees the record depends on the ownership flag fixed at
 * construction, and the public constructor creates a record that the wrapper owns.
 */
namespace PELBELIX {
  using System;
  using System.Runtime.InteropServices;

public class CQCVDInquirySpecialMarketDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDInquirySpecialMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDInquirySpecialMarketDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the record to another owner: it throws when this wrapper does not own the record, clears
  /// the flag so Dispose only drops the handle, and returns the pointer read before Dispose zeroes
  /// it.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDInquirySpecialMarketDataField obj) {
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

  ~CQCVDInquirySpecialMarketDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the record was already released, so repeated Dispose calls, or the
      // finalizer after Dispose, do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInquirySpecialMarketDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInquirySpecialMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquirySpecialMarketDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDInquirySpecialMarketDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquirySpecialMarketDataField_SecurityID_get(swigCPtr);
    } 
  }

  public CQCVDInquirySpecialMarketDataField() : this(pelbelixPINVOKE.new_CQCVDInquirySpecialMarketDataField(), true) {
  }

}

}

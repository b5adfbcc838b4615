/*
 * Wraps a native query record with a single ExchangeID string, read and written through
 * thosttraderapiPINVOKE on each access, and manages that record's lifetime through an ownership
 * flag shared by Dispose, the finalizer and swigRelease.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryExchangeSequenceField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryExchangeSequenceField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryExchangeSequenceField obj) {
    // Null yields a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryExchangeSequenceField obj) {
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

  ~CThostFtdcQryExchangeSequenceField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Only a non-zero handle is acted on, so repeated Dispose calls do nothing further once the
      // first has zeroed it.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryExchangeSequenceField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryExchangeSequenceField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryExchangeSequenceField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new record is owned, so it is deleted on Dispose or finalization unless swigRelease hands
  /// it off first.
  /// </summary>
  public CThostFtdcQryExchangeSequenceField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryExchangeSequenceField(), true) {
  }

}

}

/*
 * Wraps a native structure that holds an exchange ID, an integer sequence number and a char
 * status, reached only through thosttraderapiPINVOKE calls on swigCPtr. Ownership works as in the
 * other wrappers: swigCMemOwn decides whether Dispose or the finalizer deletes the native memory.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcExchangeSequenceField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcExchangeSequenceField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcExchangeSequenceField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A null argument returns a zero HandleRef instead of throwing; only non-null wrappers are
  /// checked for ownership.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcExchangeSequenceField obj) {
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

  ~CThostFtdcExchangeSequenceField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Skipped once the handle is zero, so a Dispose after swigRelease or after an earlier
      // Dispose leaves the native memory alone.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcExchangeSequenceField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeSequenceField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeSequenceField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each get makes a new native call; the wrapper caches no value.
  /// </summary>
  public int SequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeSequenceField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExchangeSequenceField_SequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeSequenceField_MarketStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExchangeSequenceField_MarketStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native structure and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public CThostFtdcExchangeSequenceField() : this(thosttraderapiPINVOKE.new_CThostFtdcExchangeSequenceField(), true) {
  }

}

}

/*
 * Holds a native query record with a broker ID and a fund mortgage sequence number behind a
 * HandleRef, plus a flag for ownership of its unmanaged memory. The public constructor allocates
 * and owns the record. The internal constructor wraps a pointer from other interop code with
 * whatever ownership it is given. Getters and setters forward each call to the native accessors.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQrySyncFundMortgageField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQrySyncFundMortgageField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySyncFundMortgageField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes this
  /// wrapper's handle and the returned handle still points at memory that has not been deleted. A
  /// wrapper that does not own its record throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQrySyncFundMortgageField obj) {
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

  ~CThostFtdcQrySyncFundMortgageField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQrySyncFundMortgageField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySyncFundMortgageField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQrySyncFundMortgageField_BrokerID_get(swigCPtr);
    } 
  }

  public string MortgageSeqNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySyncFundMortgageField_MortgageSeqNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQrySyncFundMortgageField_MortgageSeqNo_get(swigCPtr);
    } 
  }

  public CThostFtdcQrySyncFundMortgageField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySyncFundMortgageField(), true) {
  }

}

}

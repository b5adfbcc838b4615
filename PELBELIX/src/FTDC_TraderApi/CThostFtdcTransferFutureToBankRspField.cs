/*
 * Wraps a native response record for a futures-to-bank transfer, holding a pointer to it plus a
 * flag saying whether this object must free it. Every property reads or writes one native field
 * through thosttraderapiPINVOKE, passing the held handle, so no value is cached on the managed
 * side. The public constructor allocates and owns a fresh native record, while the internal one
 * adopts an existing pointer with whatever ownership the caller states. Dispose, the finalizer and
 * swigRelease all go through Dispose(bool), which deletes the record at most once.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcTransferFutureToBankRspField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal CThostFtdcTransferFutureToBankRspField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected and
    // finalized, freeing the record, while a native call that received the handle is still
    // running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcTransferFutureToBankRspField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcTransferFutureToBankRspField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose so that Dispose only zeroes the handle and the native
      // record survives for the caller, who now owns the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcTransferFutureToBankRspField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After Dispose(true) the handle is zero, so the finalizer would have no work and is
    // suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means disposal already ran, so repeat calls to Dispose find nothing to do.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTransferFutureToBankRspField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string RetCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferFutureToBankRspField_RetCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferFutureToBankRspField_RetCode_get(swigCPtr);
    } 
  }

  public string RetInfo {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferFutureToBankRspField_RetInfo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferFutureToBankRspField_RetInfo_get(swigCPtr);
    } 
  }

  public string FutureAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferFutureToBankRspField_FutureAccount_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferFutureToBankRspField_FutureAccount_get(swigCPtr);
    } 
  }

  public double TradeAmt {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferFutureToBankRspField_TradeAmt_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferFutureToBankRspField_TradeAmt_get(swigCPtr);
    } 
  }

  public double CustFee {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferFutureToBankRspField_CustFee_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferFutureToBankRspField_CustFee_get(swigCPtr);
    } 
  }

  public string CurrencyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferFutureToBankRspField_CurrencyCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcTransferFutureToBankRspField_CurrencyCode_get(swigCPtr);
    } 
  }

  public CThostFtdcTransferFutureToBankRspField() : this(thosttraderapiPINVOKE.new_CThostFtdcTransferFutureToBankRspField(), true) {
  }

}

}

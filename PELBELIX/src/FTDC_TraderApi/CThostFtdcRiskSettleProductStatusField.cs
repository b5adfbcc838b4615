/*
 * Wraps a native record with two string fields and one char status field, and reads or writes each
 * property directly in native memory through thosttraderapiPINVOKE. Only a wrapper that owns its
 * record deletes it, and every teardown path leaves the handle zeroed.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRiskSettleProductStatusField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcRiskSettleProductStatusField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRiskSettleProductStatusField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcRiskSettleProductStatusField obj) {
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

  ~CThostFtdcRiskSettleProductStatusField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops an explicit Dispose and the finalizer from both deleting the record at once,
    // and the zero-handle check turns repeated calls into no-ops.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcRiskSettleProductStatusField(swigCPtr);
        }
        // The handle is reset even when the record was not owned, so a borrowed pointer is dropped
        // after disposal too.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRiskSettleProductStatusField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRiskSettleProductStatusField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRiskSettleProductStatusField_ProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRiskSettleProductStatusField_ProductID_get(swigCPtr);
    } 
  }

  public char ProductStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcRiskSettleProductStatusField_ProductStatus_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRiskSettleProductStatusField_ProductStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true so that this wrapper frees the record it has just allocated.
  /// </summary>
  public CThostFtdcRiskSettleProductStatusField() : this(thosttraderapiPINVOKE.new_CThostFtdcRiskSettleProductStatusField(), true) {
  }

}

}

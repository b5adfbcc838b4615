/*
 * Wraps a native portfolio-definition record holding an exchange ID, an int definition ID, a
 * product family code and an int IsSPBM value. Each property is forwarded to a thostmdapiPINVOKE
 * accessor on the native handle. Lifetime follows the ownership flag: owned records are deleted on
 * Dispose or finalization, and borrowed ones are only detached.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

public class CThostFtdcSPBMPortfDefinitionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSPBMPortfDefinitionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSPBMPortfDefinitionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: for an owned wrapper this returns the original handle, and afterwards swigCMemOwn is
  /// false and swigCPtr is zero.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSPBMPortfDefinitionField obj) {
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

  ~CThostFtdcSPBMPortfDefinitionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example: for a wrapper built with cMemoryOwn false, Dispose skips the delete call but still
  /// zeroes the handle, so the native record outlives the wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSPBMPortfDefinitionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_ExchangeID_get(swigCPtr);
    } 
  }

  public int PortfolioDefID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_PortfolioDefID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_PortfolioDefID_get(swigCPtr);
    } 
  }

  public string ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_ProdFamilyCode_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Typed as int rather than bool, so callers compare numeric values.
  /// </summary>
  public int IsSPBM {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_IsSPBM_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_IsSPBM_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership, so this wrapper frees it on Dispose.
  /// </summary>
  public CThostFtdcSPBMPortfDefinitionField() : this(thostmdapiPINVOKE.new_CThostFtdcSPBMPortfDefinitionField(), true) {
  }

}

}

/*
 * Holds a native portfolio-definition record and exposes its four fields as properties. Each
 * access reads or writes the native struct directly, and no managed copy is kept. Ownership
 * follows swigCMemOwn: structs made by the public constructor are freed on Dispose or
 * finalization, while pointers wrapped as not owned are never deleted here.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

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

  internal static HandleRef swigRelease(CThostFtdcSPBMPortfDefinitionField obj) {
    // Example: releasing an owned object returns its original handle, leaves the object holding a
    // zero handle and stops it from ever deleting the struct.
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
    // Finalizer path: it passes false, but Dispose(bool) does the same cleanup either way, so an
    // owning wrapper that was never disposed still frees its struct when collected.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Explicit cleanup has already released everything, so finalization is skipped.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSPBMPortfDefinitionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public int PortfolioDefID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_PortfolioDefID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_PortfolioDefID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Held as an int rather than a bool; the value is passed through unchanged.
  /// </summary>
  public int IsSPBM {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_IsSPBM_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSPBMPortfDefinitionField_IsSPBM_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and marks it owned by this wrapper.
  /// </summary>
  public CThostFtdcSPBMPortfDefinitionField() : this(thosttraderapiPINVOKE.new_CThostFtdcSPBMPortfDefinitionField(), true) {
  }

}

}

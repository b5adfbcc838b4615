/*
 * Wraps a native query record made of an exchange code, an integer portfolio definition ID and a
 * product family code. Each property passes straight through to thostmdapiPINVOKE, so setting
 * PortfolioDefID to 5 and reading it back asks native code for the value each time. The wrapper
 * owns the native record when it is built with the public constructor, and the record is released
 * through Dispose, the finalizer or swigRelease.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQrySPBMPortfDefinitionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQrySPBMPortfDefinitionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySPBMPortfDefinitionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQrySPBMPortfDefinitionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose zeroes swigCPtr, so the caller still receives the live
      // pointer.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcQrySPBMPortfDefinitionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing the finalizer after an explicit dispose stops a later Dispose(false) from
    // running. That call would find a zero handle anyway, but suppressing it keeps the object off
    // the finalization queue.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcQrySPBMPortfDefinitionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcQrySPBMPortfDefinitionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQrySPBMPortfDefinitionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public int PortfolioDefID {
    set {
      thostmdapiPINVOKE.CThostFtdcQrySPBMPortfDefinitionField_PortfolioDefID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcQrySPBMPortfDefinitionField_PortfolioDefID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcQrySPBMPortfDefinitionField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQrySPBMPortfDefinitionField_ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQrySPBMPortfDefinitionField() : this(thostmdapiPINVOKE.new_CThostFtdcQrySPBMPortfDefinitionField(), true) {
  }

}

}

/*
 * Wraps a native query record with two text fields, an exchange ID and a product family code,
 * behind a managed object. Each property read or write goes straight through thostmdapiPINVOKE to
 * the native memory that swigCPtr points at. The Dispose methods and the finalizer free that
 * memory when swigCMemOwn is set, and swigRelease hands the pointer to a new owner instead of
 * freeing it.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQrySPBMIntraParameterField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; the public constructor sets it, and the
  /// internal one takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQrySPBMIntraParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySPBMIntraParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQrySPBMIntraParameterField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose so that Dispose only zeroes the handle and leaves the native object
      // alive for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcQrySPBMIntraParameterField() {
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
          thostmdapiPINVOKE.delete_CThostFtdcQrySPBMIntraParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcQrySPBMIntraParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQrySPBMIntraParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcQrySPBMIntraParameterField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQrySPBMIntraParameterField_ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQrySPBMIntraParameterField() : this(thostmdapiPINVOKE.new_CThostFtdcQrySPBMIntraParameterField(), true) {
  }

}

}

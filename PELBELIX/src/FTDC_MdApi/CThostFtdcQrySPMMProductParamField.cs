/*
 * Wraps a native query record carrying a single product ID string, with the ProductID property
 * forwarding reads and writes to the native field through thostmdapiPINVOKE. The public
 * constructor creates and owns the record. Dispose, the finalizer and swigRelease all consult the
 * swigCMemOwn flag to decide whether the record is deleted here.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQrySPMMProductParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, Dispose only detaches the handle and never calls the native delete.
  /// </summary>
  internal CThostFtdcQrySPMMProductParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySPMMProductParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQrySPMMProductParamField obj) {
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

  ~CThostFtdcQrySPMMProductParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the native delete, so a repeated call cannot delete the same
        // record twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcQrySPMMProductParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcQrySPMMProductParamField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQrySPMMProductParamField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQrySPMMProductParamField() : this(thostmdapiPINVOKE.new_CThostFtdcQrySPMMProductParamField(), true) {
  }

}

}

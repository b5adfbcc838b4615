/*
 * Wraps a native query record with exchange, instrument and product family code strings. The
 * getters and setters forward each access through thostmdapiPINVOKE using swigCPtr, so the
 * record's state lives only in native memory. Callers pass the record to native code through
 * getCPtr. swigRelease removes ownership and detaches the wrapper; otherwise Dispose or the
 * finalizer frees the memory if this wrapper owns it.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQrySPBMOptionParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQrySPBMOptionParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySPBMOptionParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQrySPBMOptionParameterField obj) {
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

  ~CThostFtdcQrySPBMOptionParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same instance, so the owned pointer is
    // deleted at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcQrySPBMOptionParameterField(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls do nothing: with owned memory, the first
        // call deletes the record and clears the flag, and the second finds Handle equal to
        // IntPtr.Zero and skips everything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcQrySPBMOptionParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQrySPBMOptionParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcQrySPBMOptionParameterField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQrySPBMOptionParameterField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcQrySPBMOptionParameterField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQrySPBMOptionParameterField_ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQrySPBMOptionParameterField() : this(thostmdapiPINVOKE.new_CThostFtdcQrySPBMOptionParameterField(), true) {
  }

}

}

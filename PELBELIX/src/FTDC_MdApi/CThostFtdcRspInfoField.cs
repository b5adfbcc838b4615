/*
 * Wraps a native response record that holds an integer error ID and an error message, reading and
 * writing each field through thostmdapiPINVOKE calls on the held handle. The native memory is
 * deleted on Dispose or finalization only while swigCMemOwn is true, and swigRelease transfers
 * that ownership out by clearing the flag first.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

public class CThostFtdcRspInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcRspInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRspInfoField obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcRspInfoField obj) {
    if (obj != null) {
      // Throws when the memory is not owned, since this wrapper cannot hand on ownership it lacks.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcRspInfoField() {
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
          thostmdapiPINVOKE.delete_CThostFtdcRspInfoField(swigCPtr);
        }
        // Runs even for memory that is not owned, so after disposal every property passes a zero
        // handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int ErrorID {
    set {
      thostmdapiPINVOKE.CThostFtdcRspInfoField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcRspInfoField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ErrorMsg {
    set {
      thostmdapiPINVOKE.CThostFtdcRspInfoField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcRspInfoField_ErrorMsg_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcRspInfoField() : this(thostmdapiPINVOKE.new_CThostFtdcRspInfoField(), true) {
  }

}

}

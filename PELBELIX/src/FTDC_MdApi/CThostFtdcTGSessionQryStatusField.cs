/*
 * Wraps one native record holding an int and a char, reached only through a handle, so every
 * property get or set calls into thostmdapiPINVOKE on the native memory rather than on a managed
 * copy. The public constructor allocates that record and marks it owned, while the internal
 * constructor adopts an existing pointer with ownership chosen by the caller. Dispose, or the
 * finalizer if Dispose is never called, deletes the record once when it is owned. swigRelease
 * hands the pointer on by dropping ownership before disposing.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcTGSessionQryStatusField : IDisposable {
  /// <summary>
  /// Putting this wrapper in the HandleRef keeps it from being collected while a native call that
  /// uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcTGSessionQryStatusField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTGSessionQryStatusField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcTGSessionQryStatusField obj) {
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

  ~CThostFtdcTGSessionQryStatusField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcTGSessionQryStatusField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int LastQryFreq {
    set {
      thostmdapiPINVOKE.CThostFtdcTGSessionQryStatusField_LastQryFreq_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcTGSessionQryStatusField_LastQryFreq_get(swigCPtr);
    } 
  }

  public char QryStatus {
    set {
      thostmdapiPINVOKE.CThostFtdcTGSessionQryStatusField_QryStatus_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcTGSessionQryStatusField_QryStatus_get(swigCPtr);
    } 
  }

  public CThostFtdcTGSessionQryStatusField() : this(thostmdapiPINVOKE.new_CThostFtdcTGSessionQryStatusField(), true) {
  }

}

}

/*
 * Holds two strings and an int in native memory behind a handle. The properties have no managed
 * storage, so a value read back is whatever the native side holds at that moment. Creating the
 * object with new allocates and owns the record, Dispose or the finalizer deletes it at most once,
 * and after that the handle is zero.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcThostUserFunctionField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, disposal only clears the handle and leaves the native record to whoever owns it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcThostUserFunctionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcThostUserFunctionField obj) {
    // A null wrapper yields a zero-pointer handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcThostUserFunctionField obj) {
    if (obj != null) {
      // Releasing a borrowed pointer is refused, since this wrapper cannot give away a record it
      // does not own.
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

  ~CThostFtdcThostUserFunctionField() {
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
          thostmdapiPINVOKE.delete_CThostFtdcThostUserFunctionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcThostUserFunctionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcThostUserFunctionField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcThostUserFunctionField_UserID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcThostUserFunctionField_UserID_get(swigCPtr);
    } 
  }

  public int ThostFunctionCode {
    set {
      thostmdapiPINVOKE.CThostFtdcThostUserFunctionField_ThostFunctionCode_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcThostUserFunctionField_ThostFunctionCode_get(swigCPtr);
    } 
  }

  public CThostFtdcThostUserFunctionField() : this(thostmdapiPINVOKE.new_CThostFtdcThostUserFunctionField(), true) {
  }

}

}

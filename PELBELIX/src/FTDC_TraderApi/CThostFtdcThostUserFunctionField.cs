/*
 * Wraps a native structure that pairs a broker and user identifier with a function code, reading
 * and writing each field through native accessors on the held handle. A flag tracks ownership of
 * the native memory. The public constructor sets the flag, Dispose and the finalizer delete only
 * when it is set, and swigRelease clears it so the pointer is passed on without being deleted.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcThostUserFunctionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcThostUserFunctionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native calls get a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcThostUserFunctionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcThostUserFunctionField obj) {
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

  ~CThostFtdcThostUserFunctionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the check, the delete and the reset together when Dispose is called from
    // several threads.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcThostUserFunctionField(swigCPtr);
        }
        // Reset even when the struct is not owned, so later properties pass a zero handle and a
        // second Dispose does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcThostUserFunctionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcThostUserFunctionField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcThostUserFunctionField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcThostUserFunctionField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public int ThostFunctionCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcThostUserFunctionField_ThostFunctionCode_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcThostUserFunctionField_ThostFunctionCode_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcThostUserFunctionField() : this(thosttraderapiPINVOKE.new_CThostFtdcThostUserFunctionField(), true) {
  }

}

}

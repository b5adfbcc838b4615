/*
 * Wraps a small native record of a user id and a one-char function code. Both are read and written
 * through thosttraderapiPINVOKE on every access. The wrapper deletes the struct on Dispose or
 * finalization only if it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSuperUserFunctionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass false to wrap memory that other code frees; this object will then never delete it.
  /// </summary>
  internal CThostFtdcSuperUserFunctionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSuperUserFunctionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSuperUserFunctionField obj) {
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

  ~CThostFtdcSuperUserFunctionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Idempotent: after the first call the handle is zero and later calls, including from the
  /// finalizer, do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSuperUserFunctionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSuperUserFunctionField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSuperUserFunctionField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored natively as a single char.
  /// </summary>
  public char FunctionCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSuperUserFunctionField_FunctionCode_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSuperUserFunctionField_FunctionCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and takes ownership of it.
  /// </summary>
  public CThostFtdcSuperUserFunctionField() : this(thosttraderapiPINVOKE.new_CThostFtdcSuperUserFunctionField(), true) {
  }

}

}

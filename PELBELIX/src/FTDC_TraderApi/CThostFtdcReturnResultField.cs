/*
 * Wraps a native record with two text fields, a return code and its description, and exposes them
 * as properties that read and write native memory through thosttraderapiPINVOKE on each access.
 * The ownership flag decides whether Dispose, the finalizer or swigRelease deletes the native
 * record.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcReturnResultField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcReturnResultField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcReturnResultField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of this wrapper without freeing the record; it throws if the wrapper
  /// does not own it.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcReturnResultField obj) {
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

  ~CThostFtdcReturnResultField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the native delete to at most one call per record, even with concurrent
    // disposal.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcReturnResultField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ReturnCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcReturnResultField_ReturnCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReturnResultField_ReturnCode_get(swigCPtr);
      return ret;
    } 
  }

  public string DescrInfoForReturnCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcReturnResultField_DescrInfoForReturnCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcReturnResultField_DescrInfoForReturnCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record that this wrapper owns and must free.
  /// </summary>
  public CThostFtdcReturnResultField() : this(thosttraderapiPINVOKE.new_CThostFtdcReturnResultField(), true) {
  }

}

}

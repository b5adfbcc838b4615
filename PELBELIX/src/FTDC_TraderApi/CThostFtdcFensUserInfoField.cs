/*
 * Wraps a native record with BrokerID, UserID and LoginMode. The constructors record a pointer and
 * whether this wrapper owns it, and each property forwards the handle to its own accessor. Dispose
 * and the finalizer share one locked cleanup path, which deletes an owned record only once, while
 * swigRelease transfers ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcFensUserInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcFensUserInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcFensUserInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before disposing, so the caller receives a live handle and this wrapper ends
  /// up empty.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcFensUserInfoField obj) {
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

  ~CThostFtdcFensUserInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock and does nothing once the handle is zero, so a late finalizer after Dispose
  /// is harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcFensUserInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcFensUserInfoField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcFensUserInfoField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcFensUserInfoField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcFensUserInfoField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// LoginMode is a single char, passed through without any check against allowed codes.
  /// </summary>
  public char LoginMode {
    set {
      thosttraderapiPINVOKE.CThostFtdcFensUserInfoField_LoginMode_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcFensUserInfoField_LoginMode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and sets the ownership flag, so disposal frees it.
  /// </summary>
  public CThostFtdcFensUserInfoField() : this(thosttraderapiPINVOKE.new_CThostFtdcFensUserInfoField(), true) {
  }

}

}

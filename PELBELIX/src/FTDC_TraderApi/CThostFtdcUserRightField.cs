/*
 * Wraps a native record pairing a broker and a user with a single-character right type and an int
 * IsForbidden value. Each field is read and written through thosttraderapiPINVOKE on every access.
 * Native memory is owned or borrowed as set at construction, and owned memory is deleted at most
 * once.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcUserRightField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcUserRightField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so native calls receive a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcUserRightField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcUserRightField obj) {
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

  /// <summary>
  /// Runs only when Dispose was skipped; GC.SuppressFinalize in Dispose stops it otherwise.
  /// </summary>
  ~CThostFtdcUserRightField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcUserRightField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserRightField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserRightField_BrokerID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserRightField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserRightField_UserID_get(swigCPtr);
    } 
  }

  public char UserRightType {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserRightField_UserRightType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserRightField_UserRightType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This is an int, not a bool; the wrapper stores whatever number it is given without mapping it.
  /// </summary>
  public int IsForbidden {
    set {
      thosttraderapiPINVOKE.CThostFtdcUserRightField_IsForbidden_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcUserRightField_IsForbidden_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native struct that this wrapper owns.
  /// </summary>
  public CThostFtdcUserRightField() : this(thosttraderapiPINVOKE.new_CThostFtdcUserRightField(), true) {
  }

}

}

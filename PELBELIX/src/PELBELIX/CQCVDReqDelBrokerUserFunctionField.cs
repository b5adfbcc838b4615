/*
 * Wraps a pointer to an unmanaged object with two string fields, UserID and FunctionID. Each field
 * is read and written through a pelbelixPINVOKE accessor that receives swigCPtr. The public
 * constructor creates and owns the object, and Dispose or the finalizer deletes it only while
 * swigCMemOwn is true.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqDelBrokerUserFunctionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDReqDelBrokerUserFunctionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed on as a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDReqDelBrokerUserFunctionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqDelBrokerUserFunctionField obj) {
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

  ~CQCVDReqDelBrokerUserFunctionField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize stops the finalizer from running Dispose(false) again after an explicit
  /// Dispose.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqDelBrokerUserFunctionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Getters return what the unmanaged object holds at that moment, not a value cached here.
  /// </summary>
  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDReqDelBrokerUserFunctionField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqDelBrokerUserFunctionField_UserID_get(swigCPtr);
    } 
  }

  public string FunctionID {
    set {
      pelbelixPINVOKE.CQCVDReqDelBrokerUserFunctionField_FunctionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqDelBrokerUserFunctionField_FunctionID_get(swigCPtr);
    } 
  }

  public CQCVDReqDelBrokerUserFunctionField() : this(pelbelixPINVOKE.new_CQCVDReqDelBrokerUserFunctionField(), true) {
  }

}

}

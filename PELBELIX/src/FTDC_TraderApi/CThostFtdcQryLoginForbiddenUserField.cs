/*
 * Exposes to managed code a native query record holding a broker ID and a user ID. Each property
 * get and set is a separate native call on swigCPtr, so the values live only in native memory. The
 * wrapper deletes that memory only when swigCMemOwn is true at disposal.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryLoginForbiddenUserField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record; it is cleared before deletion and by
  /// swigRelease, so the record is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQryLoginForbiddenUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryLoginForbiddenUserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryLoginForbiddenUserField obj) {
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

  ~CThostFtdcQryLoginForbiddenUserField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after disposal spares the garbage collector a second cleanup pass
    // that would have nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryLoginForbiddenUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryLoginForbiddenUserField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryLoginForbiddenUserField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryLoginForbiddenUserField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryLoginForbiddenUserField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The native allocation is owned, so disposing this object frees it.
  /// </summary>
  public CThostFtdcQryLoginForbiddenUserField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryLoginForbiddenUserField(), true) {
  }

}

}

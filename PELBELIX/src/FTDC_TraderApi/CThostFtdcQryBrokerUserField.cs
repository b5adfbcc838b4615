/*
 * Wraps a native query record holding a broker ID and a user ID, reached through a pointer kept in
 * a HandleRef. The properties call straight into native getters and setters on every access. The
 * public constructor allocates a record that this wrapper owns. Dispose, whether called directly
 * or run from the finalizer, deletes that record once and then zeroes the pointer.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryBrokerUserField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryBrokerUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryBrokerUserField obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here with a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryBrokerUserField obj) {
    if (obj != null) {
      // Only an owning wrapper can give its record away; a wrapper around a borrowed pointer
      // throws instead.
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

  ~CThostFtdcQryBrokerUserField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryBrokerUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerUserField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerUserField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerUserField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerUserField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryBrokerUserField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryBrokerUserField(), true) {
  }

}

}

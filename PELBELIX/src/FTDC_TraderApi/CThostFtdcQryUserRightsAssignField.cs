/*
 * Wraps a native structure with BrokerID and UserID string fields, and its properties call
 * straight into thosttraderapiPINVOKE using the stored handle. A single ownership flag decides
 * whether Dispose, the finalizer or swigRelease deletes the native memory or merely lets go of it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryUserRightsAssignField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryUserRightsAssignField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryUserRightsAssignField obj) {
    // Returns the live handle rather than a snapshot of the fields, so native code sees whatever
    // the properties last wrote.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryUserRightsAssignField obj) {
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

  ~CThostFtdcQryUserRightsAssignField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the instance was already disposed or released, so repeated calls fall
      // straight through.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryUserRightsAssignField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryUserRightsAssignField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryUserRightsAssignField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryUserRightsAssignField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryUserRightsAssignField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates the native instance and marks it as owned, so disposing this wrapper deletes it.
  /// </summary>
  public CThostFtdcQryUserRightsAssignField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryUserRightsAssignField(), true) {
  }

}

}

/*
 * Wraps a native query record with one string field, BrokerID, accessed through
 * thosttraderapiPINVOKE with swigCPtr. An owned record is deleted once by Dispose or the
 * finalizer, and swigRelease transfers it to the caller without deleting.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryBrokerField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryBrokerField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryBrokerField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the wrapper is not the owner; otherwise it clears ownership, lets Dispose zero
  /// swigCPtr without deleting, and returns the old handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryBrokerField obj) {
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

  ~CThostFtdcQryBrokerField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A second Dispose finds a zero handle and does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryBrokerField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a record and owns it.
  /// </summary>
  public CThostFtdcQryBrokerField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryBrokerField(), true) {
  }

}

}

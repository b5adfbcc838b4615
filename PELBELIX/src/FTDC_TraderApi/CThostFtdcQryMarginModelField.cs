/*
 * Wraps a native query record holding a broker ID and a margin model ID. The public constructor
 * allocates an owned record. getCPtr lets other code pass the pointer on, and swigRelease lets it
 * take the pointer over, but only when this wrapper owns it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryMarginModelField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryMarginModelField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef stores this wrapper with the pointer, so the wrapper stays reachable during
    // any native call that receives it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryMarginModelField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryMarginModelField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // With ownership already cleared, this Dispose only zeroes swigCPtr and suppresses
      // finalization, and the native record survives for its new owner.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcQryMarginModelField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryMarginModelField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMarginModelField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMarginModelField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string MarginModelID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMarginModelField_MarginModelID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMarginModelField_MarginModelID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Calls the internal constructor with ownership set, so this wrapper is responsible for deleting
  /// the allocation.
  /// </summary>
  public CThostFtdcQryMarginModelField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryMarginModelField(), true) {
  }

}

}

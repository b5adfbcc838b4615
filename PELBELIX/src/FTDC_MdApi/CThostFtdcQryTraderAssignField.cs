/*
 * Wraps a native query record with a single trader ID string, which TraderID reads and writes
 * through thostmdapiPINVOKE on every access. The object frees the native record through Dispose or
 * its finalizer when it owns it, and swigRelease can pass that ownership on.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryTraderAssignField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryTraderAssignField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryTraderAssignField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryTraderAssignField obj) {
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

  ~CThostFtdcQryTraderAssignField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps two Dispose calls from both seeing a non-zero, owned handle
    // and deleting the record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcQryTraderAssignField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TraderID {
    set {
      thostmdapiPINVOKE.CThostFtdcQryTraderAssignField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQryTraderAssignField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The native record is allocated first, and then the internal constructor stores the pointer
  /// with ownership set to true.
  /// </summary>
  public CThostFtdcQryTraderAssignField() : this(thostmdapiPINVOKE.new_CThostFtdcQryTraderAssignField(), true) {
  }

}

}

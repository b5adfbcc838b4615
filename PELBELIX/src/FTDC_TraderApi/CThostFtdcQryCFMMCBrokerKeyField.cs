/*
 * Wraps a native query record with a single broker ID string, which is read and written through
 * native calls on every access. The wrapper either owns the record, as it does after the public
 * constructor, or only borrows it. Disposal or finalization deletes it only in the owned case.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryCFMMCBrokerKeyField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryCFMMCBrokerKeyField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryCFMMCBrokerKeyField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryCFMMCBrokerKeyField obj) {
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

  ~CThostFtdcQryCFMMCBrokerKeyField() {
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
          // The flag is cleared before the delete call, so no later Dispose on this wrapper can
          // delete the same record again.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryCFMMCBrokerKeyField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryCFMMCBrokerKeyField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryCFMMCBrokerKeyField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true, so this wrapper owns the newly created record and must be disposed or finalized
  /// to free it.
  /// </summary>
  public CThostFtdcQryCFMMCBrokerKeyField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryCFMMCBrokerKeyField(), true) {
  }

}

}

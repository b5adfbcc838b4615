/*
 * Wraps a native record that exposes only BrokerID, using the same handle-and-ownership pattern as
 * the other record wrappers: an owning wrapper deletes its record once through Dispose or the
 * finalizer, and swigRelease passes ownership on.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcExitEmergencyField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcExitEmergencyField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcExitEmergencyField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the wrapper does not own its memory; otherwise it returns a copy of the handle and
  /// empties this wrapper without deleting the record.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcExitEmergencyField obj) {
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

  ~CThostFtdcExitEmergencyField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make repeated or concurrent disposal delete the record at
  /// most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcExitEmergencyField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get or set is a separate native call on the current handle.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExitEmergencyField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExitEmergencyField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it.
  /// </summary>
  public CThostFtdcExitEmergencyField() : this(thosttraderapiPINVOKE.new_CThostFtdcExitEmergencyField(), true) {
  }

}

}

/*
 * Wraps an unmanaged record holding a broker code in a disposable object. The public constructor
 * creates the record and owns it, while the internal constructor adopts an existing pointer.
 * BrokerID reads and writes the record through thostmdapiPINVOKE calls on the held handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

/// <summary>
///来自备份柜台的强制退出通知
/// </summary>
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
  /// Passes ownership to the caller. It throws if the wrapper does not own the record. Otherwise it
  /// clears the flag before Dispose so the record is not deleted, then returns the saved handle. A
  /// null argument yields a zero handle.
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

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means disposal already ran, so a repeated Dispose does nothing and the
      // record is deleted at most once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcExitEmergencyField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
///经纪公司代码
/// </summary>
  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcExitEmergencyField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcExitEmergencyField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcExitEmergencyField() : this(thostmdapiPINVOKE.new_CThostFtdcExitEmergencyField(), true) {
  }

}

}

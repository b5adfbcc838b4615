/*
 * Wraps one native query record that holds a broker ID, a user ID and a single-character event
 * type, reached through a pointer kept in a HandleRef. The public constructor asks native code for
 * a new record and owns it; the internal constructor wraps a pointer it is handed and owns it only
 * when told to. Each property reads or writes the native record on every access, and nothing is
 * cached in managed memory. Dispose or the finalizer deletes the record only while ownership is
 * held, and swigRelease passes ownership to native code instead.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryBrokerUserEventField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// While true, disposing this wrapper deletes the native record. The flag is cleared once that
  /// deletion or a release has happened.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQryBrokerUserEventField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryBrokerUserEventField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryBrokerUserEventField obj) {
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

  ~CThostFtdcQryBrokerUserEventField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryBrokerUserEventField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerUserEventField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerUserEventField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerUserEventField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerUserEventField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public char UserEventType {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBrokerUserEventField_UserEventType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcQryBrokerUserEventField_UserEventType_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryBrokerUserEventField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryBrokerUserEventField(), true) {
  }

}

}

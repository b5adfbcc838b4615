/*
 * Wraps a native record holding BrokerID and UserID. Each property reads or writes the record
 * through the stored handle. Ownership decides cleanup: an owned record is deleted once from
 * Dispose or the finalizer, and a borrowed one is only forgotten. swigRelease moves ownership out
 * of the wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcForceUserLogoutField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcForceUserLogoutField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcForceUserLogoutField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A borrowed record cannot be released and throws. An owned one has its flag cleared, its handle
  /// copied and returned, and this wrapper emptied.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcForceUserLogoutField obj) {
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

  ~CThostFtdcForceUserLogoutField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the delete call, and the handle is zeroed whether or not it was
  /// owned, so no path deletes twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcForceUserLogoutField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcForceUserLogoutField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcForceUserLogoutField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// UserID is forwarded to its own accessor and does not change BrokerID.
  /// </summary>
  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcForceUserLogoutField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcForceUserLogoutField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record; dispose it to release the memory before finalization.
  /// </summary>
  public CThostFtdcForceUserLogoutField() : this(thosttraderapiPINVOKE.new_CThostFtdcForceUserLogoutField(), true) {
  }

}

}

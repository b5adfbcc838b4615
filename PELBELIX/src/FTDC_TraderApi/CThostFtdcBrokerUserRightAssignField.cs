/*
 * Wraps a native structure, held as a pointer, whose BrokerID, DRIdentityID and Tradeable fields
 * are read and written through platform-invoke calls on each property access, with no managed copy
 * kept. The public constructor allocates a new native structure and owns it, while the internal
 * constructor wraps an existing pointer with a given ownership flag. Dispose, or the finalizer,
 * deletes the native structure only when this wrapper owns it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcBrokerUserRightAssignField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose must delete the native structure; false means something else frees it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcBrokerUserRightAssignField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcBrokerUserRightAssignField obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer.
    return obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef swigRelease(CThostFtdcBrokerUserRightAssignField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose below drop the pointer without deleting it, so
      // the caller inherits the memory.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcBrokerUserRightAssignField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking keeps the finalizer and explicit calls from deleting twice; zeroing the handle makes
    // later calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcBrokerUserRightAssignField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcBrokerUserRightAssignField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcBrokerUserRightAssignField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public int DRIdentityID {
    set {
      thosttraderapiPINVOKE.CThostFtdcBrokerUserRightAssignField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcBrokerUserRightAssignField_DRIdentityID_get(swigCPtr);
      return ret;
    } 
  }

  public int Tradeable {
    set {
      thosttraderapiPINVOKE.CThostFtdcBrokerUserRightAssignField_Tradeable_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcBrokerUserRightAssignField_Tradeable_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcBrokerUserRightAssignField() : this(thosttraderapiPINVOKE.new_CThostFtdcBrokerUserRightAssignField(), true) {
  }

}

}

/*
 * Wraps one native SPMM product-parameter delta record so managed code can read and write it. Each
 * property forwards to a thostmdapiPINVOKE getter or setter on the pointer in swigCPtr, so the
 * data lives only in native memory. swigCMemOwn decides whether Dispose, the finalizer or
 * swigRelease frees that memory, and after any of them the handle is zero.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaSPMMProductParamField : IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected and its
  /// finalizer cannot free the struct while a native call that received the handle is still
  /// running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaSPMMProductParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPMMProductParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPMMProductParamField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Cleared first so Dispose skips the native delete and the caller receives memory that is
      // still allocated.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcSyncDeltaSPMMProductParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that, if the native call throws, no later Dispose or
          // finalizer run tries to delete the same struct again.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaSPMMProductParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public string CommodityID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_CommodityID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_CommodityID_get(swigCPtr);
      return ret;
    } 
  }

  public string CommodityGroupID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_CommodityGroupID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-character field; the value goes to native code as is, with no check that it is one of
  /// the codes the native side expects.
  /// </summary>
  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes any 32-bit value through; nothing in this class assigns or advances the
  /// sequence number.
  /// </summary>
  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaSPMMProductParamField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct and passes true, so this wrapper owns it and disposal deletes
  /// it.
  /// </summary>
  public CThostFtdcSyncDeltaSPMMProductParamField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaSPMMProductParamField(), true) {
  }

}

}

/*
 * Exposes a native sync delta info record, made up of a sequence number, a status character,
 * description text and an int flag, through properties that read and write native memory on every
 * access and keep no managed copy. A record made by the public constructor is owned and freed by
 * Dispose or the finalizer. A pointer wrapped with cMemoryOwn set to false is never freed here.
 */
namespace FTDC_MdApi {
    
    using System;
    using System.Runtime.InteropServices;
    
public class CThostFtdcSyncDeltaInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
    internal CThostFtdcSyncDeltaInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer instead of the
  /// call failing with a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSyncDeltaInfoField obj) {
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

  ~CThostFtdcSyncDeltaInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes disposal so two callers cannot both see the flag set and delete the
    // record twice. Clearing the flag before the delete makes any repeat call a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaInfoField(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInfoField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInfoField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  public char SyncDeltaStatus {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInfoField_SyncDeltaStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInfoField_SyncDeltaStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string SyncDescription {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInfoField_SyncDescription_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInfoField_SyncDescription_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Typed as int on the managed side, and any value is passed to the native setter with no check
  /// made here.
  /// </summary>
  public int IsOnlyTrdDelta {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInfoField_IsOnlyTrdDelta_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInfoField_IsOnlyTrdDelta_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcSyncDeltaInfoField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaInfoField(), true) {
  }

}

}

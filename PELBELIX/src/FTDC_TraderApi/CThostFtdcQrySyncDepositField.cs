/*
 * Wraps a native query record with a broker ID and a deposit sequence number. It keeps a handle to
 * the record's unmanaged memory and a flag saying whether this wrapper must free it. Each property
 * reads or writes the native record directly through an interop call. Dispose, or the finalizer,
 * deletes the record once when it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQrySyncDepositField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record; Dispose and swigRelease both clear
  /// it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQrySyncDepositField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySyncDepositField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQrySyncDepositField obj) {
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

  ~CThostFtdcQrySyncDepositField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks a wrapper that is already disposed, so a second Dispose call does
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQrySyncDepositField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySyncDepositField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQrySyncDepositField_BrokerID_get(swigCPtr);
    } 
  }

  public string DepositSeqNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySyncDepositField_DepositSeqNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQrySyncDepositField_DepositSeqNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it, so disposing this wrapper frees it.
  /// </summary>
  public CThostFtdcQrySyncDepositField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySyncDepositField(), true) {
  }

}

}

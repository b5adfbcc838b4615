/*
 * Wraps a native product-status record, whose four fields are read and written through
 * thosttraderapiPINVOKE on each property access. Ownership follows swigCMemOwn: Dispose or the
 * finalizer deletes the block only while the flag is set, and swigRelease clears the flag to hand
 * the pointer out instead.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaProductStatusField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, this wrapper never deletes cPtr. Disposing it only zeroes the handle.
  /// </summary>
  internal CThostFtdcSyncDeltaProductStatusField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaProductStatusField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails with ApplicationException on a borrowing wrapper. On an owning one, it returns the
  /// original pointer while leaving this instance disposed and empty.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaProductStatusField obj) {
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

  ~CThostFtdcSyncDeltaProductStatusField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The non-zero check makes a second call harmless. Ownership is cleared before the delete, so
  /// that call is attempted at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaProductStatusField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_ProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_ProductID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Carried as a single char in both directions.
  /// </summary>
  public char ProductStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_ProductStatus_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductStatusField_ProductStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native record and owns it, so the instance must be disposed or finalized to free
  /// it.
  /// </summary>
  public CThostFtdcSyncDeltaProductStatusField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaProductStatusField(), true) {
  }

}

}

/*
 * Wraps one native exchange-rate record, with each property forwarding a get or set to a
 * thosttraderapiPINVOKE function along with the handle. The ownership flag decides whether
 * Dispose, the finalizer or swigRelease's hand-off ends with the native delete. After any of
 * these, the handle is zero and a second dispose does nothing.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaProductExchRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Borrows or takes over cPtr, depending on cMemoryOwn. Only an owning instance ever deletes the
  /// block.
  /// </summary>
  internal CThostFtdcSyncDeltaProductExchRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaProductExchRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the block to the caller. It throws if this wrapper does not own it, and returns null
  /// as a zero handle. Ownership is cleared before Dispose, so the block is not freed, and the
  /// returned struct copy keeps the pointer that Dispose then zeroes here.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaProductExchRateField obj) {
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

  ~CThostFtdcSyncDeltaProductExchRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so that concurrent disposal cannot delete twice. Only a non-zero, owned handle triggers
  /// the native delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaProductExchRateField(swigCPtr);
        }
        // Zeroed whether or not the block was owned. From here on, accessors pass a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_ProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_ProductID_get(swigCPtr);
    } 
  }

  public string QuoteCurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_QuoteCurrencyID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_QuoteCurrencyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A double read from and written to the native record on every access. Nothing is held in
  /// managed memory.
  /// </summary>
  public double ExchangeRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_ExchangeRate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_ExchangeRate_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record and takes ownership of it.
  /// </summary>
  public CThostFtdcSyncDeltaProductExchRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaProductExchRateField(), true) {
  }

}

}

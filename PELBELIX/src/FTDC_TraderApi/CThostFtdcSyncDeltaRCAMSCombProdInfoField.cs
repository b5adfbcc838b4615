/*
 * Wraps one native combined-product record. Each string or char property forwards its get or set
 * to a thosttraderapiPINVOKE function with the stored handle. Memory ownership is tracked by
 * swigCMemOwn. Dispose(bool) is the single exit path used by Dispose, the finalizer and
 * swigRelease: it deletes the block only when owned, then zeroes the handle. Ownership is either
 * taken at construction or released to a caller through swigRelease.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaRCAMSCombProdInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef ties cPtr to this wrapper. Ownership comes from cMemoryOwn alone, so a wrapper
  /// around a borrowed pointer must be built with false.
  /// </summary>
  internal CThostFtdcSyncDeltaRCAMSCombProdInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaRCAMSCombProdInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of this wrapper. Null yields a zero handle, and a non-owning wrapper
  /// throws.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaRCAMSCombProdInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Ownership was cleared just above, so this Dispose only zeroes the field. The copy in ptr
      // is unaffected.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcSyncDeltaRCAMSCombProdInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking keeps the check-then-delete sequence atomic against another Dispose on the same
  /// instance.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaRCAMSCombProdInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings go to and come from the native record on every access, so reading after a set returns
  /// what the record holds, not a managed copy.
  /// </summary>
  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ProductID_get(swigCPtr);
    } 
  }

  public string CombProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_CombProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_CombProductID_get(swigCPtr);
    } 
  }

  public string ProductGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ProductGroupID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ProductGroupID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Held as a single char in the native record.
  /// </summary>
  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombProdInfoField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public CThostFtdcSyncDeltaRCAMSCombProdInfoField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaRCAMSCombProdInfoField(), true) {
  }

}

}

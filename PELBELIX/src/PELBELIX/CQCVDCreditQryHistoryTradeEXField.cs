/*
 * Keeps a handle to a query record held in native memory and exposes its fields as properties
 * whose get and set each call pelbelixPINVOKE with that handle. The public constructor allocates a
 * record and owns it. The internal constructor adopts an existing pointer and may or may not own
 * it. Dispose, or the finalizer if Dispose is never called, frees an owned record exactly once and
 * then zeroes the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryHistoryTradeEXField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryHistoryTradeEXField : IDisposable {
  /// <summary>
  /// The native pointer, paired with this object so the wrapper stays reachable until an interop
  /// call that receives the handle returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must free the record; it is cleared before the delete call so a
  /// repeated Dispose cannot free it twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDCreditQryHistoryTradeEXField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryHistoryTradeEXField obj) {
    // A null wrapper maps to a zero handle, so a caller can pass a missing record on as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryHistoryTradeEXField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock means two threads calling Dispose at once see only one delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryHistoryTradeEXField(swigCPtr);
        }
        // The handle is zeroed even for a borrowed pointer, so every later Dispose call finds
        // nothing to do.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_InvestorID_set(swigCPtr, value);
    } 
    get {
      // Each read goes to the native record and nothing is cached here, so a value written through
      // another wrapper of the same pointer shows up at once.
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditQryHistoryTradeEXField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose or the finalizer frees the new record.
  /// </summary>
  public CQCVDCreditQryHistoryTradeEXField() : this(pelbelixPINVOKE.new_CQCVDCreditQryHistoryTradeEXField(), true) {
  }

}

}

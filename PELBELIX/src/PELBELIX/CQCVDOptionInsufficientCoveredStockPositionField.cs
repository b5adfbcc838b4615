/*
 * Wraps a native struct of string, char and int fields so managed code can read and write it
 * through pelbelixPINVOKE accessors, with no managed copy of any field. Ownership of the struct
 * follows swigCMemOwn. The public constructor creates and owns a new struct, while swigRelease
 * gives ownership away. Dispose(bool) deletes the struct only while it is owned and always zeroes
 * the handle, so the wrapper cannot touch the struct afterward.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionInsufficientCoveredStockPositionField : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper, so the wrapper stays alive for the length
  /// of any native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOptionInsufficientCoveredStockPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionInsufficientCoveredStockPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a non-owning wrapper because it has nothing to hand over. Otherwise it clears
  /// ownership before Dispose, so the struct survives and its pointer is returned to the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionInsufficientCoveredStockPositionField obj) {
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

  /// <summary>
  /// Safety net for an owned wrapper that was never disposed; it takes the same path as Dispose but
  /// without suppressing finalization.
  /// </summary>
  ~CQCVDOptionInsufficientCoveredStockPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Idempotent: the first call deletes an owned struct and zeroes the handle, and later calls see
  /// the zero handle and return.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a second call cannot free the same struct again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionInsufficientCoveredStockPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor goes to native code on every get and set, so the value always reflects the
  /// current struct contents.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-character code passed through unchecked.
  /// </summary>
  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A plain int field; the wrapper neither validates nor derives it from the other volume fields.
  /// </summary>
  public int TotalInsufficientVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_TotalInsufficientVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_TotalInsufficientVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int PreFrozenVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_PreFrozenVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_PreFrozenVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int RepaidVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_RepaidVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_RepaidVolume_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInsufficientCoveredStockPositionField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native struct and owns it, so Dispose or the finalizer frees it.
  /// </summary>
  public CQCVDOptionInsufficientCoveredStockPositionField() : this(pelbelixPINVOKE.new_CQCVDOptionInsufficientCoveredStockPositionField(), true) {
  }

}

}

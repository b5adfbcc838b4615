/*
 * Wraps a native rights-adjustment record whose fields are all read and written in unmanaged
 * memory through pelbelixPINVOKE, with no managed copy. Ownership follows one rule: the public
 * constructor allocates and owns, while the internal constructor can wrap a borrowed pointer.
 * Disposal, finalization and swigRelease all pass through Dispose(bool). That method deletes only
 * owned memory and then zeroes the handle, so later property calls carry a zero pointer.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDRightsAdjustmentDataField : IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper so that the wrapper stays reachable for the length
  /// of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record. It is false for borrowed pointers and after
  /// a release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// No native allocation happens here. The caller states whether this wrapper becomes responsible
  /// for freeing cPtr.
  /// </summary>
  internal CQCVDRightsAdjustmentDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDRightsAdjustmentDataField obj) {
    // Returns a zero handle for a null argument, so native calls can accept a missing record.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native record out of this wrapper. Afterwards the wrapper holds a zero handle,
  /// and only the returned HandleRef refers to the memory.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRightsAdjustmentDataField obj) {
    if (obj != null) {
      // A wrapper that never owned its memory cannot pass ownership on, so it throws instead.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The pointer is saved before ownership is cleared and Dispose resets the field. The Dispose
      // call then detaches without deleting.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// A fallback for wrappers that were never disposed, which deletes owned memory at collection
  /// time.
  /// </summary>
  ~CQCVDRightsAdjustmentDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Disposal is already complete here, so finalization is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // After the first disposal the handle is zero, which makes every later call return at once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared ahead of the delete, so a repeated path cannot free the record
          // twice.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRightsAdjustmentDataField(swigCPtr);
        }
        // The handle is zeroed whether or not memory was owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The ADJ-prefixed prices and the plain Open, High, Low and Close are separate native fields.
  /// This class computes neither set from the other, so setting ADJFactor leaves every price
  /// unchanged.
  /// </summary>
  public double ADJPreClose {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_ADJPreClose_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_ADJPreClose_get(swigCPtr);
    } 
  }

  public double ADJOpen {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_ADJOpen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_ADJOpen_get(swigCPtr);
    } 
  }

  public double ADJHigh {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_ADJHigh_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_ADJHigh_get(swigCPtr);
    } 
  }

  public double ADJLow {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_ADJLow_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_ADJLow_get(swigCPtr);
    } 
  }

  public double ADJClose {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_ADJClose_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_ADJClose_get(swigCPtr);
    } 
  }

  public double ADJFactor {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_ADJFactor_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_ADJFactor_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ExchangeID is marshalled as one char, and PageLocate below as an int, unlike the doubles and
  /// strings around them.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_PageLocate_get(swigCPtr);
    } 
  }

  public double Open {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_Open_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_Open_get(swigCPtr);
    } 
  }

  public double High {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_High_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_High_get(swigCPtr);
    } 
  }

  public double Low {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_Low_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_Low_get(swigCPtr);
    } 
  }

  public double Close {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_Close_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_Close_get(swigCPtr);
    } 
  }

  public string CrncyCode {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_CrncyCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_CrncyCode_get(swigCPtr);
    } 
  }

  public double Change {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_Change_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_Change_get(swigCPtr);
    } 
  }

  public double PCTChange {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_PCTChange_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_PCTChange_get(swigCPtr);
    } 
  }

  public double Volume {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_Volume_get(swigCPtr);
    } 
  }

  public double Amount {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_Amount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_Amount_get(swigCPtr);
    } 
  }

  public double AVGPrice {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_AVGPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_AVGPrice_get(swigCPtr);
    } 
  }

  public string TradeStatus {
    set {
      pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_TradeStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightsAdjustmentDataField_TradeStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record and takes ownership of it, so disposing this wrapper deletes the
  /// record.
  /// </summary>
  public CQCVDRightsAdjustmentDataField() : this(pelbelixPINVOKE.new_CQCVDRightsAdjustmentDataField(), true) {
  }

}

}

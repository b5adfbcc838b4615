/*
 * Wraps a native record of closed-fund market fields in a disposable managed object whose
 * properties read and write that record through pelbelixPINVOKE. Each instance holds a native
 * pointer and an ownership flag. The public constructor creates and owns a new record, while the
 * internal constructor adopts an existing pointer with whatever ownership the caller grants.
 * Dispose or the finalizer deletes the record only while it is owned, then zeroes the handle.
 * getCPtr lends the pointer to other interop code, and swigRelease also hands ownership away.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDChinaClosedFundField : IDisposable {
  /// <summary>
  /// Native address of the record, paired with this wrapper so the wrapper stays reachable for the
  /// length of each interop call; zeroed once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record; it is cleared before deletion or
  /// handoff, so this wrapper deletes a record at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer. Pass cMemoryOwn as true only if nothing else will free the record,
  /// because Dispose will then delete it.
  /// </summary>
  internal CQCVDChinaClosedFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lends the handle for another native call without changing ownership; a null wrapper maps to a
  /// zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDChinaClosedFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of this wrapper. The flag is cleared before Dispose, so Dispose skips the
  /// delete and only zeroes this wrapper's handle, and the saved copy is returned to the new owner.
  /// Throws when the wrapper does not own the record.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDChinaClosedFundField obj) {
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
  /// Runs only if Dispose was never called, and frees an owned record at collection time.
  /// </summary>
  ~CQCVDChinaClosedFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already freed the record, so the finalization pass is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes overlapping Dispose calls, and the zero-handle test makes
    // every call after the first a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDChinaClosedFundField(swigCPtr);
        }
        // The handle is zeroed even when the record is not owned, so a borrowed pointer is
        // detached without being freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each getter and setter makes one fresh native call with swigCPtr. Nothing is cached or
  /// range-checked here, and after Dispose the zero handle is what gets passed.
  /// </summary>
  public double adjClose { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_adjClose_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_adjClose_get(swigCPtr);
      return ret;
    } 
  }

  public double adjFactor { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_adjFactor_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_adjFactor_get(swigCPtr);
      return ret;
    } 
  }

  public double adjHigh { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_adjHigh_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_adjHigh_get(swigCPtr);
      return ret;
    } 
  }

  public double adjLow { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_adjLow_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_adjLow_get(swigCPtr);
      return ret;
    } 
  }

  public double adjOpen { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_adjOpen_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_adjOpen_get(swigCPtr);
      return ret;
    } 
  }

  public double adjPreClose { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_adjPreClose_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_adjPreClose_get(swigCPtr);
      return ret;
    } 
  }

  public double amount { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_amount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_amount_get(swigCPtr);
      return ret;
    } 
  }

  public double change { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_change_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_change_get(swigCPtr);
      return ret;
    } 
  }

  public double close { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_close_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_close_get(swigCPtr);
      return ret;
    } 
  }

  public string crncyCode { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_crncyCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_crncyCode_get(swigCPtr);
      return ret;
    } 
  }

  public double discountRate { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_discountRate_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_discountRate_get(swigCPtr);
      return ret;
    } 
  }

  public string fundId { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_fundId_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_fundId_get(swigCPtr);
      return ret;
    } 
  }

  public double high { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_high_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_high_get(swigCPtr);
      return ret;
    } 
  }

  public double low { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_low_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_low_get(swigCPtr);
      return ret;
    } 
  }

  public double open { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_open_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_open_get(swigCPtr);
      return ret;
    } 
  }

  public int pageLocate { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_pageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_pageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int pageTotal { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_pageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_pageTotal_get(swigCPtr);
      return ret;
    } 
  }

  public double preClose { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_preClose_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_preClose_get(swigCPtr);
      return ret;
    } 
  }

  public double ptcChange { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_ptcChange_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_ptcChange_get(swigCPtr);
      return ret;
    } 
  }

  public string tardeDate { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_tardeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_tardeDate_get(swigCPtr);
      return ret;
    } 
  }

  public int tradeCount { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_tradeCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_tradeCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// volume and tradeCount are 32-bit ints, so they cannot carry counts above 2,147,483,647. amount
  /// and the price fields are doubles.
  /// </summary>
  public int volume { set {
      pelbelixPINVOKE.CQCVDChinaClosedFundField_volume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDChinaClosedFundField_volume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper owns it and frees it on
  /// Dispose or finalization.
  /// </summary>
  public CQCVDChinaClosedFundField() : this(pelbelixPINVOKE.new_CQCVDChinaClosedFundField(), true) {
  }

}

}

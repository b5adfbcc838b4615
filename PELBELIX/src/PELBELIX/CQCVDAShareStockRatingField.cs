/*
 * Exposes a native per-institution rating record for a security as a disposable managed object.
 * The object holds only a handle to native memory and an ownership flag, and it stores no field
 * values of its own. The public constructor creates and owns a new record. The internal
 * constructor wraps a pointer obtained elsewhere, so a record read back from native code may be
 * borrowed rather than owned. Property getters and setters each make one pelbelixPINVOKE call on
 * the handle. Disposal, finalization and ownership release share one guarded cleanup path.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDAShareStockRatingField : IDisposable {
  /// <summary>
  /// Keeps this wrapper alive during each native call that receives the pointer; it is reset to a
  /// zero handle on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether cleanup deletes the native record or merely forgets it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Used by interop code that already has a pointer; cMemoryOwn says whether this wrapper will
  /// delete it later.
  /// </summary>
  internal CQCVDAShareStockRatingField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null argument, letting callers pass null through to native
  /// functions.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDAShareStockRatingField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership. The flag is set false before Dispose, so Dispose zeroes this wrapper's
  /// handle but leaves the record alive for whoever receives the returned handle. Calling it on a
  /// non-owning wrapper throws ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDAShareStockRatingField obj) {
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
  /// Safety net for wrappers that were never disposed; Dispose suppresses it once cleanup has run.
  /// </summary>
  ~CQCVDAShareStockRatingField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Cleanup runs under a lock on the instance. A non-zero handle is required, the owned record is
  /// deleted once, and the handle is then zeroed, so a second call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDAShareStockRatingField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads and writes here go straight to the native record, so two wrappers sharing one pointer
  /// see each other's changes.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_SecurityID_get(swigCPtr);
    } 
  }

  public string InstituteName {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_InstituteName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_InstituteName_get(swigCPtr);
    } 
  }

  public string RatingAnalyst {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_RatingAnalyst_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_RatingAnalyst_get(swigCPtr);
    } 
  }

  public string EstNewTimeInst {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_EstNewTimeInst_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_EstNewTimeInst_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Numeric fields such as the score and price ranges are passed as double values with no range
  /// checks on the managed side.
  /// </summary>
  public double ScoreRating {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_ScoreRating_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_ScoreRating_get(swigCPtr);
    } 
  }

  public double PreScoreRating {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_PreScoreRating_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_PreScoreRating_get(swigCPtr);
    } 
  }

  public double LowPrice {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_LowPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_LowPrice_get(swigCPtr);
    } 
  }

  public double HighPrice {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_HighPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_HighPrice_get(swigCPtr);
    } 
  }

  public double PreLowPrice {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_PreLowPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_PreLowPrice_get(swigCPtr);
    } 
  }

  public double PreHighPrice {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_PreHighPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_PreHighPrice_get(swigCPtr);
    } 
  }

  public string AnnDate {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_AnnDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_AnnDate_get(swigCPtr);
    } 
  }

  public string Rating {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_Rating_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_Rating_get(swigCPtr);
    } 
  }

  public string PreRating {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_PreRating_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_PreRating_get(swigCPtr);
    } 
  }

  public string ReportTitle {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_ReportTitle_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_ReportTitle_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ReportType and RatingChange are plain int values with no checks applied before they reach the
  /// native record.
  /// </summary>
  public int ReportType {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_ReportType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_ReportType_get(swigCPtr);
    } 
  }

  public int RatingChange {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_RatingChange_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_RatingChange_get(swigCPtr);
    } 
  }

  public string RatingValidEndDate {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_RatingValidEndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_RatingValidEndDate_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper; callers should Dispose it to free the
  /// memory promptly rather than waiting for the finalizer.
  /// </summary>
  public CQCVDAShareStockRatingField() : this(pelbelixPINVOKE.new_CQCVDAShareStockRatingField(), true) {
  }

}

}

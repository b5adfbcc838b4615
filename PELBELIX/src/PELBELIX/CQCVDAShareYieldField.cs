/*
 * Wraps one native record behind a disposable .NET object, and every property reads or writes one
 * field of that record through pelbelixPINVOKE using the held pointer. An instance either
 * allocates its own record through the public constructor or adopts an existing pointer through
 * the internal one. The swigCMemOwn flag decides whether disposal frees the record. Dispose, the
 * finalizer and swigRelease all go through Dispose(bool), which deletes an owned record at most
 * once and then zeroes the pointer. Nothing is cached on the managed side, so each property access
 * is a native call.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDAShareYieldField : IDisposable {
  /// <summary>
  /// Ties the native pointer to this wrapper so the wrapper stays reachable while a native call
  /// that receives it is running; it becomes a zero handle once Dispose(bool) has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this instance is responsible for deleting the native record; being protected,
  /// it is also visible to derived classes.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts the given pointer as is; pass cMemoryOwn true only when nothing else will free the
  /// record, because Dispose(bool) deletes owned pointers.
  /// </summary>
  internal CQCVDAShareYieldField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDAShareYieldField obj) {
    // A null wrapper maps to a zero handle, so the native call gets a null pointer rather than
    // failing here; ownership is not touched.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper. Example: for an owned instance, swigCMemOwn goes from true
  /// to false, Dispose then skips delete_CQCVDAShareYieldField and zeroes swigCPtr, and the old
  /// handle is returned for the caller to free.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDAShareYieldField obj) {
    if (obj != null) {
      // A borrowed pointer has no ownership to hand over, so releasing it is refused with an
      // exception.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle must be captured before Dispose, which replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose is what stops Dispose from deleting the record being
      // handed out; reversing these two steps would return a freed pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Null input returns a zero handle and disposes nothing.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, and frees an owned record from the finalizer thread.
  /// </summary>
  ~CQCVDAShareYieldField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Drops the finalizer once the record is handled; a later finalizer run would see a zero
    // handle and do nothing.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose and swigRelease calls on the same instance, so the
    // check and the delete below cannot interleave.
    lock(this) {
      // A zero handle means the record was already freed or released, which turns repeated Dispose
      // calls into no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even a reentrant call cannot delete
          // the same pointer twice.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDAShareYieldField(swigCPtr);
        }
        // Borrowed pointers are dropped here without being freed; after this, every property
        // passes a zero handle to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A single char field; the getter and the setter each make one native call with no checks or
  /// caching here.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Strings cross the native boundary on every access, so a get returns whatever the native record
  /// holds at that moment.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_SecurityID_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_TradeDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The double properties from here on follow one pattern: the setter writes one native field and
  /// the getter reads it back, with no range checks in this class.
  /// </summary>
  public double PctChangeD {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_PctChangeD_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_PctChangeD_get(swigCPtr);
    } 
  }

  public double PctChangeW {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_PctChangeW_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_PctChangeW_get(swigCPtr);
    } 
  }

  public double PctChangeM {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_PctChangeM_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_PctChangeM_get(swigCPtr);
    } 
  }

  public double VolumeW {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_VolumeW_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_VolumeW_get(swigCPtr);
    } 
  }

  public double VolumeM {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_VolumeM_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_VolumeM_get(swigCPtr);
    } 
  }

  public double AmountW {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_AmountW_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_AmountW_get(swigCPtr);
    } 
  }

  public double AmountM {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_AmountM_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_AmountM_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each Float and Ave variant is a separate native field; this class computes none of these
  /// turnover values from another.
  /// </summary>
  public double TurnoverD {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverD_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverD_get(swigCPtr);
    } 
  }

  public double TurnoverDFloat {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverDFloat_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverDFloat_get(swigCPtr);
    } 
  }

  public double TurnoverW {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverW_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverW_get(swigCPtr);
    } 
  }

  public double TurnoverWFloat {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverWFloat_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverWFloat_get(swigCPtr);
    } 
  }

  public double TurnoverWAve {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverWAve_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverWAve_get(swigCPtr);
    } 
  }

  public double TurnoverWAveFloat {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverWAveFloat_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverWAveFloat_get(swigCPtr);
    } 
  }

  public double TurnoverM {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverM_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverM_get(swigCPtr);
    } 
  }

  public double TurnoverMFloat {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverMFloat_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverMFloat_get(swigCPtr);
    } 
  }

  public double TurnoverMAve {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverMAve_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverMAve_get(swigCPtr);
    } 
  }

  public double TurnoverMAveFloat {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverMAveFloat_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_TurnoverMAveFloat_get(swigCPtr);
    } 
  }

  public double PctChangeAve100W {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_PctChangeAve100W_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_PctChangeAve100W_get(swigCPtr);
    } 
  }

  /// <summary>
  /// StdDeviation100W and Variance100W are stored separately. Example: setting StdDeviation100W to
  /// 2.0 does not make Variance100W 4.0 through this class. The same holds for the 24M and 60M
  /// pairs below.
  /// </summary>
  public double StdDeviation100W {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_StdDeviation100W_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_StdDeviation100W_get(swigCPtr);
    } 
  }

  public double Variance100W {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_Variance100W_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_Variance100W_get(swigCPtr);
    } 
  }

  public double PctChangeAve24M {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_PctChangeAve24M_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_PctChangeAve24M_get(swigCPtr);
    } 
  }

  public double StdDeviation24M {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_StdDeviation24M_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_StdDeviation24M_get(swigCPtr);
    } 
  }

  public double Variance24M {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_Variance24M_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_Variance24M_get(swigCPtr);
    } 
  }

  public double PctChangeAve60M {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_PctChangeAve60M_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_PctChangeAve60M_get(swigCPtr);
    } 
  }

  public double StdDeviation60M {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_StdDeviation60M_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_StdDeviation60M_get(swigCPtr);
    } 
  }

  public double Variance60M {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_Variance60M_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_Variance60M_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Alpha and beta values are plain stored doubles; nothing here ties the 1Y and 2Y fields
  /// together or checks them against the weekly and monthly ones.
  /// </summary>
  public double BetaDay1Y {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_BetaDay1Y_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_BetaDay1Y_get(swigCPtr);
    } 
  }

  public double BetaDay2Y {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_BetaDay2Y_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_BetaDay2Y_get(swigCPtr);
    } 
  }

  public double AlphaDay1Y {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_AlphaDay1Y_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_AlphaDay1Y_get(swigCPtr);
    } 
  }

  public double AlphaDay2Y {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_AlphaDay2Y_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_AlphaDay2Y_get(swigCPtr);
    } 
  }

  public double Beta100W {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_Beta100W_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_Beta100W_get(swigCPtr);
    } 
  }

  public double Alpha100W {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_Alpha100W_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_Alpha100W_get(swigCPtr);
    } 
  }

  public double Beta24M {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_Beta24M_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_Beta24M_get(swigCPtr);
    } 
  }

  public double Beta60M {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_Beta60M_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_Beta60M_get(swigCPtr);
    } 
  }

  public double Alpha24M {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_Alpha24M_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_Alpha24M_get(swigCPtr);
    } 
  }

  public double Alpha60M {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_Alpha60M_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_Alpha60M_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PageLocate and PageTotal are plain ints set by whoever fills the record; nothing here checks
  /// that PageLocate stays within PageTotal.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDAShareYieldField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareYieldField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so Dispose or the finalizer frees
  /// it unless swigRelease hands it off first.
  /// </summary>
  public CQCVDAShareYieldField() : this(pelbelixPINVOKE.new_CQCVDAShareYieldField(), true) {
  }

}

}

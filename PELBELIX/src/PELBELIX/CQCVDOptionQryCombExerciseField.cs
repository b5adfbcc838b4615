/*
 * Wraps one native record as a managed object whose properties read and write straight through
 * pelbelixPINVOKE calls on the held pointer, with no copy kept on the managed side. The public
 * constructor allocates a fresh native record and owns it. The internal constructor wraps an
 * existing pointer with an ownership flag chosen by the caller. Dispose, the finalizer and
 * swigRelease all work on the swigCPtr and swigCMemOwn pair: only an owning wrapper deletes the
 * record, and after disposal the handle is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionQryCombExerciseField : IDisposable {
  /// <summary>
  /// Held as a HandleRef so this wrapper stays reachable for the length of each P/Invoke call that
  /// receives it; replaced by a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record; it is cleared before deletion or
  /// on ownership transfer, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOptionQryCombExerciseField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer instead of throwing, so callers can forward null without
  /// checking it first.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionQryCombExerciseField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before Dispose makes Dispose zero this wrapper's handle without deleting
  /// anything. For example, an owning wrapper around pointer P returns a HandleRef to P and ends up
  /// with a zero handle and no ownership, so the caller now owns P. A non-owning wrapper throws,
  /// because it has nothing to hand over.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryCombExerciseField obj) {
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
  /// Runs only when Dispose was never called; it then deletes the native record if this wrapper
  /// still owns it.
  /// </summary>
  ~CQCVDOptionQryCombExerciseField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After Dispose(true) the handle is zero, so the finalizer would do nothing; suppressing it
    // skips that pass.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two overlapping Dispose calls from both seeing a nonzero handle and deleting
    // the record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryCombExerciseField(swigCPtr);
        }
        // The handle is zeroed even when the wrapper does not own the record, so a repeated
        // Dispose falls through the check and does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get or set is one native call on the current handle, so a value read back is whatever the
  /// native record holds at that moment.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string CallSecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_CallSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_CallSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string PutSecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_PutSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_PutSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID and MarketID are single characters, not strings.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombExerciseSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_CombExerciseSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_CombExerciseSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The start and end times are plain strings; nothing here checks their format or that start
  /// comes before end.
  /// </summary>
  public string InsertTimeStart {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_InsertTimeStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeEnd {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_InsertTimeEnd_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionQryCombExerciseField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true so this wrapper owns the newly allocated native record and deletes it on Dispose
  /// or finalization.
  /// </summary>
  public CQCVDOptionQryCombExerciseField() : this(pelbelixPINVOKE.new_CQCVDOptionQryCombExerciseField(), true) {
  }

}

}

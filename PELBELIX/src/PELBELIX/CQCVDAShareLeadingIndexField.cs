/*
 * Wraps one native CQCVDAShareLeadingIndexField record; each property reads or writes the native
 * member through pelbelixPINVOKE on every access, so no values are held in managed memory. An
 * ownership flag set at construction decides whether Dispose(bool), reached from Dispose, the
 * finalizer or swigRelease, deletes the native record before zeroing the handle.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDAShareLeadingIndexField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wrap a borrowed pointer with cMemoryOwn false so that disposal does not delete it.
  /// </summary>
  internal CQCVDAShareLeadingIndexField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDAShareLeadingIndexField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before calling Dispose so the record survives and the returned handle becomes
  /// the caller's responsibility; it throws when there is no ownership to give away.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDAShareLeadingIndexField obj) {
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

  ~CQCVDAShareLeadingIndexField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second call finds a zero handle and returns; the flag is cleared before the delete so one
  /// wrapper never deletes twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDAShareLeadingIndexField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDAShareLeadingIndexField_IndexID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareLeadingIndexField_IndexID_get(swigCPtr);
      return ret;
    } 
  }

  public string IndexName {
    set {
      pelbelixPINVOKE.CQCVDAShareLeadingIndexField_IndexName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareLeadingIndexField_IndexName_get(swigCPtr);
      return ret;
    } 
  }

  public string IndexType {
    set {
      pelbelixPINVOKE.CQCVDAShareLeadingIndexField_IndexType_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareLeadingIndexField_IndexType_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDAShareLeadingIndexField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareLeadingIndexField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDAShareLeadingIndexField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareLeadingIndexField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IndexPoint and Increase are doubles read and written as-is, with no rounding or validation on
  /// this side.
  /// </summary>
  public double IndexPoint {
    set {
      pelbelixPINVOKE.CQCVDAShareLeadingIndexField_IndexPoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareLeadingIndexField_IndexPoint_get(swigCPtr);
      return ret;
    } 
  }

  public double Increase {
    set {
      pelbelixPINVOKE.CQCVDAShareLeadingIndexField_Increase_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareLeadingIndexField_Increase_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageTotal and PageLocate are independent ints; neither setter checks the other.
  /// </summary>
  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDAShareLeadingIndexField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareLeadingIndexField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDAShareLeadingIndexField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareLeadingIndexField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IndexTypeType is a single char, kept separately from the string IndexType, and the two are not
  /// kept in step here.
  /// </summary>
  public char IndexTypeType {
    set {
      pelbelixPINVOKE.CQCVDAShareLeadingIndexField_IndexTypeType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDAShareLeadingIndexField_IndexTypeType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned native record, released on Dispose or by the finalizer.
  /// </summary>
  public CQCVDAShareLeadingIndexField() : this(pelbelixPINVOKE.new_CQCVDAShareLeadingIndexField(), true) {
  }

}
}

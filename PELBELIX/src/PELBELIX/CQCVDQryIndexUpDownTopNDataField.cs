/*
 * Wraps a native record holding a begin date and an end date as strings, each read and written
 * through pelbelixPINVOKE. Its handle and ownership flag decide whether Dispose or the finalizer
 * deletes the struct, and deletion happens at most once.
 */
namespace PELBELIX {


using System;
using System.Runtime.InteropServices;

public class CQCVDQryIndexUpDownTopNDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryIndexUpDownTopNDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryIndexUpDownTopNDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner: the wrapper stops owning it, detaches itself and
  /// returns the pointer it held.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryIndexUpDownTopNDataField obj) {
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

  ~CQCVDQryIndexUpDownTopNDataField() {
    Dispose(false);
  }

  public void Dispose() {
    // Suppressing finalization is valid because Dispose(true) has already released or detached the
    // struct.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryIndexUpDownTopNDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The string crosses to or from native code on every access.
  /// </summary>
  public string BeginDate {
    set {
      pelbelixPINVOKE.CQCVDQryIndexUpDownTopNDataField_BeginDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryIndexUpDownTopNDataField_BeginDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryIndexUpDownTopNDataField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryIndexUpDownTopNDataField_EndDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a fresh native struct.
  /// </summary>
  public CQCVDQryIndexUpDownTopNDataField() : this(pelbelixPINVOKE.new_CQCVDQryIndexUpDownTopNDataField(), true) {
  }

}

}

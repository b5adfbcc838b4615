/*
 * Wraps a native record of one index entry in a hottest top-N list, exposing its ID, name and
 * score. Values are read and written through native calls on the held pointer. The ownership flag,
 * cleared before any delete, keeps the record from being freed twice.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDIndexHottestTopNDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDIndexHottestTopNDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDIndexHottestTopNDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag must be cleared before Dispose runs, or Dispose would delete the record being handed
  /// over.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDIndexHottestTopNDataField obj) {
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

  ~CQCVDIndexHottestTopNDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the record is already released, so repeat calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDIndexHottestTopNDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDIndexHottestTopNDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexHottestTopNDataField_IndexID_get(swigCPtr);
    } 
  }

  public string IndexName {
    set {
      pelbelixPINVOKE.CQCVDIndexHottestTopNDataField_IndexName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexHottestTopNDataField_IndexName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Score is a double read straight from native memory on each access; no rounding or range check
  /// is done.
  /// </summary>
  public double Score {
    set {
      pelbelixPINVOKE.CQCVDIndexHottestTopNDataField_Score_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexHottestTopNDataField_Score_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates and owns a fresh record.
  /// </summary>
  public CQCVDIndexHottestTopNDataField() : this(pelbelixPINVOKE.new_CQCVDIndexHottestTopNDataField(), true) {
  }

}

}

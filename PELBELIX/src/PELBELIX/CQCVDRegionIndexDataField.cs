/*
 * Wraps a native record of index values: current point, previous close, open, close, high and low
 * points, plus trading day, update time and milliseconds, index ID and page position. Each
 * property reads or writes one native field per access. The public constructor owns a new native
 * record, and the internal constructor wraps an existing pointer, which may be owned or borrowed.
 * Freeing happens in Dispose(bool), which runs from Dispose, the finalizer or swigRelease.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDRegionIndexDataField : IDisposable {
  /// <summary>
  /// Links the native pointer to this wrapper so the wrapper is kept alive for the length of each
  /// native call. It is reset to zero on dispose or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDRegionIndexDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native code receives a null record rather than the
  /// call throwing here.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDRegionIndexDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle to a new owner. Clearing the flag before Dispose turns the delete into a
  /// plain handle reset.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRegionIndexDataField obj) {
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
  /// Frees an owned record that was never disposed.
  /// </summary>
  ~CQCVDRegionIndexDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check together make repeated or concurrent dispose calls delete
  /// the record at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRegionIndexDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each point is a separate native call with no lock around it, so reading all six makes six
  /// calls.
  /// </summary>
  public double IndexPoint {
    set {
      pelbelixPINVOKE.CQCVDRegionIndexDataField_IndexPoint_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionIndexDataField_IndexPoint_get(swigCPtr);
    } 
  }

  public double PreClosePoint {
    set {
      pelbelixPINVOKE.CQCVDRegionIndexDataField_PreClosePoint_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionIndexDataField_PreClosePoint_get(swigCPtr);
    } 
  }

  public double OpenPoint {
    set {
      pelbelixPINVOKE.CQCVDRegionIndexDataField_OpenPoint_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionIndexDataField_OpenPoint_get(swigCPtr);
    } 
  }

  public double ClosePoint {
    set {
      pelbelixPINVOKE.CQCVDRegionIndexDataField_ClosePoint_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionIndexDataField_ClosePoint_get(swigCPtr);
    } 
  }

  public double HighestPoint {
    set {
      pelbelixPINVOKE.CQCVDRegionIndexDataField_HighestPoint_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionIndexDataField_HighestPoint_get(swigCPtr);
    } 
  }

  public double LowestPoint {
    set {
      pelbelixPINVOKE.CQCVDRegionIndexDataField_LowestPoint_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionIndexDataField_LowestPoint_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDRegionIndexDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionIndexDataField_TradingDay_get(swigCPtr);
    } 
  }

  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDRegionIndexDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionIndexDataField_UpdateTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Milliseconds are stored apart from the UpdateTime string, and the wrapper does not combine
  /// them.
  /// </summary>
  public int UpdateMillisec {
    set {
      pelbelixPINVOKE.CQCVDRegionIndexDataField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionIndexDataField_UpdateMillisec_get(swigCPtr);
    } 
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDRegionIndexDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionIndexDataField_IndexID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDRegionIndexDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionIndexDataField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native record and owns it, so Dispose or the finalizer frees it.
  /// </summary>
  public CQCVDRegionIndexDataField() : this(pelbelixPINVOKE.new_CQCVDRegionIndexDataField(), true) {
  }

}

}

/*
 * Carries a native record of point values and activity for an index: IndexPoint, PreClosePoint,
 * OpenPoint, ClosePoint, HighestPoint, LowestPoint, Volume and Turnover as doubles, plus
 * TradingDay, UpdateTime, UpdateMillisec, IndexID and PageLocate. Each property forwards its get
 * or set to pelbelixPINVOKE with swigCPtr, so values live only in native memory. The swigCMemOwn
 * flag decides whether Dispose(bool) deletes that memory. Dispose, the finalizer and swigRelease
 * all pass through Dispose(bool), which zeroes the handle so a repeat call is harmless.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDIndustryIndexDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn true this wrapper frees the record on disposal; with false it leaves the
  /// record to whoever owns it.
  /// </summary>
  internal CQCVDIndustryIndexDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDIndustryIndexDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the record survives, then returns the handle for a new
  /// owner. A wrapper that never owned its record throws here rather than handing out a handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDIndustryIndexDataField obj) {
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

  ~CQCVDIndustryIndexDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example: after Dispose, swigCPtr.Handle is IntPtr.Zero. A later Dispose or a finalizer pass
  /// enters the lock, fails the nonzero test and returns without calling
  /// delete_CQCVDIndustryIndexDataField.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDIndustryIndexDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values are read directly from native memory on every get. Two reads of IndexPoint can differ
  /// if native code changes the field in between.
  /// </summary>
  public double IndexPoint {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexDataField_IndexPoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDIndustryIndexDataField_IndexPoint_get(swigCPtr);
      return ret;
    } 
  }

  public double PreClosePoint {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexDataField_PreClosePoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDIndustryIndexDataField_PreClosePoint_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenPoint {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexDataField_OpenPoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDIndustryIndexDataField_OpenPoint_get(swigCPtr);
      return ret;
    } 
  }

  public double ClosePoint {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexDataField_ClosePoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDIndustryIndexDataField_ClosePoint_get(swigCPtr);
      return ret;
    } 
  }

  public double HighestPoint {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexDataField_HighestPoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDIndustryIndexDataField_HighestPoint_get(swigCPtr);
      return ret;
    } 
  }

  public double LowestPoint {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexDataField_LowestPoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDIndustryIndexDataField_LowestPoint_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryIndexDataField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// UpdateTime is a string; UpdateMillisec, which follows it, is a separate int field.
  /// </summary>
  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryIndexDataField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  public int UpdateMillisec {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexDataField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDIndustryIndexDataField_UpdateMillisec_get(swigCPtr);
      return ret;
    } 
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryIndexDataField_IndexID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDIndustryIndexDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume and Turnover are doubles here, not integer counts, so large values keep their range at
  /// the cost of exactness.
  /// </summary>
  public double Volume {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexDataField_Volume_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDIndustryIndexDataField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexDataField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDIndustryIndexDataField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native record and passes true, making this wrapper responsible for deleting it.
  /// </summary>
  public CQCVDIndustryIndexDataField() : this(pelbelixPINVOKE.new_CQCVDIndustryIndexDataField(), true) {
  }

}

}

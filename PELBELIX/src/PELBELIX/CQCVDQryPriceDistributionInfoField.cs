/*
 * Wraps a native query record with begin and end date strings, four integer values (percent
 * number, distribution type, page count and page locate), an exchange character and a security
 * identifier string. Every read and write goes through pelbelixPINVOKE on swigCPtr, so there is no
 * local state besides the handle and the ownership flag. Ownership decides whether Dispose deletes
 * the native record; either way the handle becomes zero afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
 
public class CQCVDQryPriceDistributionInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// swigCPtr is built with this object as its wrapper, tying the handle to the managed object that
  /// holds it.
  /// </summary>
  internal CQCVDQryPriceDistributionInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryPriceDistributionInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryPriceDistributionInfoField obj) {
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
  /// Finalizer path for wrappers that were never disposed. If the wrapper owns the record, it
  /// deletes it on the finalizer thread.
  /// </summary>
  ~CQCVDQryPriceDistributionInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryPriceDistributionInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Dates travel as strings. This wrapper applies no format or range check before calling the
  /// native setter.
  /// </summary>
  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Integer fields are passed as int with no bounds check here, so negative or zero values reach
  /// the native record.
  /// </summary>
  public int PercentNum {
    set {
      pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_PercentNum_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_PercentNum_get(swigCPtr);
      return ret;
    } 
  }

  public int DistributionType {
    set {
      pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_DistributionType_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_DistributionType_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageCount and PageLocate are plain int fields. Any paging meaning is up to the native side,
  /// not this wrapper.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryPriceDistributionInfoField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record through pelbelixPINVOKE and takes ownership of it via the
  /// internal constructor.
  /// </summary>
  public CQCVDQryPriceDistributionInfoField() : this(pelbelixPINVOKE.new_CQCVDQryPriceDistributionInfoField(), true) {
  }

}

}

/*
 * Wraps a native record through a handle and an ownership flag, and exposes nine fields as
 * properties. Each get or set is a direct call into pelbelixPINVOKE with the current handle.
 * Disposing, finalizing or releasing leaves a zero handle. Only an owning wrapper passes the
 * pointer to the native delete call.
 */
using System;

namespace PELBELIX {

public class CQCVDPriceDistributionDataField : IDisposable {
  /// <summary>
  /// Keeps this wrapper reachable while a native call uses the pointer. It becomes a zero handle
  /// after Dispose or swigRelease.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record on disposal.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDPriceDistributionDataField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CQCVDPriceDistributionDataField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the original handle while this wrapper gives up ownership and ends up empty. It throws
  /// if the wrapper never owned the record.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CQCVDPriceDistributionDataField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~CQCVDPriceDistributionDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, a zero handle makes repeated calls harmless. Ownership is cleared before the
  /// native delete, so the delete runs at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDPriceDistributionDataField(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor makes one native call and keeps no managed copy of the value.
  /// </summary>
  public string DataDate {
    set {
      pelbelixPINVOKE.CQCVDPriceDistributionDataField_DataDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPriceDistributionDataField_DataDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PercentNum is an int while PercentValue is a double, so the two travel through different
  /// native setters and getters.
  /// </summary>
  public int PercentNum {
    set {
      pelbelixPINVOKE.CQCVDPriceDistributionDataField_PercentNum_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPriceDistributionDataField_PercentNum_get(swigCPtr);
      return ret;
    } 
  }

  public double PercentValue {
    set {
      pelbelixPINVOKE.CQCVDPriceDistributionDataField_PercentValue_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDPriceDistributionDataField_PercentValue_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The name percentNow keeps its lower-case start, and code that uses it must spell it the same
  /// way.
  /// </summary>
  public int percentNow {
    set {
      pelbelixPINVOKE.CQCVDPriceDistributionDataField_percentNow_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPriceDistributionDataField_percentNow_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// DistributionType is an int, but DistributionValue is a string.
  /// </summary>
  public int DistributionType {
    set {
      pelbelixPINVOKE.CQCVDPriceDistributionDataField_DistributionType_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPriceDistributionDataField_DistributionType_get(swigCPtr);
      return ret;
    } 
  }

  public string DistributionValue {
    set {
      pelbelixPINVOKE.CQCVDPriceDistributionDataField_DistributionValue_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPriceDistributionDataField_DistributionValue_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDPriceDistributionDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPriceDistributionDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDPriceDistributionDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPriceDistributionDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDPriceDistributionDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPriceDistributionDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record owned by this wrapper.
  /// </summary>
  public CQCVDPriceDistributionDataField() : this(pelbelixPINVOKE.new_CQCVDPriceDistributionDataField(), true) {
  }

}

}

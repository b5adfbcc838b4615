/*
 * Wraps a native record through a handle and an ownership flag, and exposes its fields as
 * properties. Each get or set is one call into pelbelixPINVOKE with the stored handle. The highest
 * and lowest sides each split into a day string, a time string, a millisecond int and a price
 * double. Dispose, the finalizer and swigRelease zero the handle, and only an owning wrapper
 * passes the pointer to the native delete call.
 */
using System;

namespace PELBELIX {

public class CQCVDPriceExtremumDataField : IDisposable {
  /// <summary>
  /// Ties the native pointer to this wrapper for the length of each native call. It is set to a
  /// zero handle once the wrapper is disposed or released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDPriceExtremumDataField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than a NullReferenceException.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CQCVDPriceExtremumDataField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership to the caller by clearing the flag before Dispose. Dispose then zeroes this
  /// wrapper's handle but skips the delete. The copied handle is what gets returned.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CQCVDPriceExtremumDataField obj) {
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

  ~CQCVDPriceExtremumDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make Dispose safe to call more than once. The flag is
  /// cleared before the delete so the delete cannot repeat.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDPriceExtremumDataField(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The day, the time and the milliseconds are three separate fields, so a full timestamp for the
  /// high needs HighestTradingDay, HighestUpdateTime and HighestUpdateMillisec read together.
  /// </summary>
  public string HighestTradingDay {
    set {
      pelbelixPINVOKE.CQCVDPriceExtremumDataField_HighestTradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPriceExtremumDataField_HighestTradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string HighestUpdateTime {
    set {
      pelbelixPINVOKE.CQCVDPriceExtremumDataField_HighestUpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPriceExtremumDataField_HighestUpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Milliseconds are kept apart from the time string as an int.
  /// </summary>
  public int HighestUpdateMillisec {
    set {
      pelbelixPINVOKE.CQCVDPriceExtremumDataField_HighestUpdateMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPriceExtremumDataField_HighestUpdateMillisec_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// HighestPrice and LowestPrice are the only doubles here.
  /// </summary>
  public double HighestPrice {
    set {
      pelbelixPINVOKE.CQCVDPriceExtremumDataField_HighestPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDPriceExtremumDataField_HighestPrice_get(swigCPtr);
      return ret;
    } 
  }

  public string LowestTradingDay {
    set {
      pelbelixPINVOKE.CQCVDPriceExtremumDataField_LowestTradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPriceExtremumDataField_LowestTradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string LowestUpdateTime {
    set {
      pelbelixPINVOKE.CQCVDPriceExtremumDataField_LowestUpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPriceExtremumDataField_LowestUpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  public int LowestUpdateMillisec {
    set {
      pelbelixPINVOKE.CQCVDPriceExtremumDataField_LowestUpdateMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPriceExtremumDataField_LowestUpdateMillisec_get(swigCPtr);
      return ret;
    } 
  }

  public double LowestPrice {
    set {
      pelbelixPINVOKE.CQCVDPriceExtremumDataField_LowestPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDPriceExtremumDataField_LowestPrice_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDPriceExtremumDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPriceExtremumDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDPriceExtremumDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPriceExtremumDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDPriceExtremumDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPriceExtremumDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native record and passes true, so this wrapper deletes it on Dispose unless
  /// swigRelease hands it off first.
  /// </summary>
  public CQCVDPriceExtremumDataField() : this(pelbelixPINVOKE.new_CQCVDPriceExtremumDataField(), true) {
  }

}

}

/*
 * Holds one native record behind a handle and exposes its fields as properties; each get or set is
 * a separate call through pelbelixPINVOKE with the current handle. Ownership decides cleanup.
 * Objects built with the public constructor own the record and delete it on Dispose or
 * finalization, while wrappers made with cMemoryOwn false only drop their handle. swigRelease
 * moves ownership out to a caller that takes over the pointer.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDPHMarketDataField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while a
  /// native call using the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record; it is cleared before any delete, so
  /// the record is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDPHMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null yields a zero handle instead of throwing; ownership stays with obj.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDPHMarketDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDPHMarketDataField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // HandleRef is a struct, so this copy still holds the pointer after Dispose below zeroes the
      // field.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, and frees the record when it is still owned.
  /// </summary>
  ~CQCVDPHMarketDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps a Dispose call and the finalizer, or two Dispose calls, from both reaching
    // the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDPHMarketDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property below forwards the value unchanged to the native setter and returns whatever
  /// the native getter yields. No range or format checks are made here, and each call needs a
  /// non-zero handle, that is, a call made before Dispose or swigRelease.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDPHMarketDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPHMarketDataField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDPHMarketDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPHMarketDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDPHMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPHMarketDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDPHMarketDataField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPHMarketDataField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume, BidVolume and AskVolume are 64-bit long, while the prices and Turnover are double.
  /// </summary>
  public long Volume {
    set {
      pelbelixPINVOKE.CQCVDPHMarketDataField_Volume_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDPHMarketDataField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDPHMarketDataField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDPHMarketDataField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  public double ClosePrice {
    set {
      pelbelixPINVOKE.CQCVDPHMarketDataField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDPHMarketDataField_ClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double UpperLimitPrice {
    set {
      pelbelixPINVOKE.CQCVDPHMarketDataField_UpperLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDPHMarketDataField_UpperLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LowerLimitPrice {
    set {
      pelbelixPINVOKE.CQCVDPHMarketDataField_LowerLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDPHMarketDataField_LowerLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume {
    set {
      pelbelixPINVOKE.CQCVDPHMarketDataField_BidVolume_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDPHMarketDataField_BidVolume_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume {
    set {
      pelbelixPINVOKE.CQCVDPHMarketDataField_AskVolume_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDPHMarketDataField_AskVolume_get(swigCPtr);
      return ret;
    } 
  }

  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDPHMarketDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPHMarketDataField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  public int UpdateMillisec {
    set {
      pelbelixPINVOKE.CQCVDPHMarketDataField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPHMarketDataField_UpdateMillisec_get(swigCPtr);
      return ret;
    } 
  }

  public char MDSecurityStat {
    set {
      pelbelixPINVOKE.CQCVDPHMarketDataField_MDSecurityStat_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPHMarketDataField_MDSecurityStat_get(swigCPtr);
      return ret;
    } 
  }

  public int HWFlag {
    set {
      pelbelixPINVOKE.CQCVDPHMarketDataField_HWFlag_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPHMarketDataField_HWFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership, so disposing this object deletes it.
  /// </summary>
  public CQCVDPHMarketDataField() : this(pelbelixPINVOKE.new_CQCVDPHMarketDataField(), true) {
  }

}

}

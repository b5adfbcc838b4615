/*
 * Wraps a native gold spot price record. Each property forwards reads and writes of values such as
 * open, high, low, close and settle to pelbelixPINVOKE using the held handle, so every read
 * reflects the native record at that moment. The wrapper owns the record when it is created by the
 * public constructor. Dispose(bool) releases an owned record through
 * delete_CQCVDGoldSpotPricesField, and swigRelease hands ownership to another holder.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

/// <summary>
///    上海黄金现货行情结构体
/// </summary>
public class CQCVDGoldSpotPricesField : IDisposable {
  /// <summary>
  /// Keeps this wrapper reachable during each native call and is reset to a zero handle once
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal calls the delete entry point; cleared first so deletion cannot
  /// repeat.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal CQCVDGoldSpotPricesField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDGoldSpotPricesField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes the pointer out and leaves this wrapper empty; it throws when the wrapper never owned
  /// the record.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDGoldSpotPricesField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must precede Dispose, or Dispose would delete the record being handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Falls back to the same cleanup when Dispose was never called.
  /// </summary>
  ~CQCVDGoldSpotPricesField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Skips everything once the handle is zero, so disposing twice is harmless.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDGoldSpotPricesField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Price and amount fields are doubles, passed through unchanged with no rounding here.
  /// </summary>
  public double amount {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_amount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_amount_get(swigCPtr);
      return ret;
    } 
  }

  public double avgPrice {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_avgPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_avgPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double close {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_close_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_close_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Count-like fields such as this one are 32-bit ints, unlike the double price fields.
  /// </summary>
  public int delAmt {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_delAmt_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_delAmt_get(swigCPtr);
      return ret;
    } 
  }

  public string delayPayTypeCode {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_delayPayTypeCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_delayPayTypeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string exchangeCode {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_exchangeCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_exchangeCode_get(swigCPtr);
      return ret;
    } 
  }

  public double high {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_high_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_high_get(swigCPtr);
      return ret;
    } 
  }

  public double low {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_low_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_low_get(swigCPtr);
      return ret;
    } 
  }

  public int oi {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_oi_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_oi_get(swigCPtr);
      return ret;
    } 
  }

  public double open {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_open_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_open_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The paging fields here use lower-case names, unlike PageLocate and PageTotal in the end-of-day
  /// wrapper, so callers must match the exact casing.
  /// </summary>
  public int pageLocate {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_pageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_pageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int pageTotal {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_pageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_pageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored exactly as given; no conversion between ratio and percent happens here.
  /// </summary>
  public double pctChg {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_pctChg_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_pctChg_get(swigCPtr);
      return ret;
    } 
  }

  public double settle {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_settle_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_settle_get(swigCPtr);
      return ret;
    } 
  }

  public string tradeCode {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_tradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_tradeCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Kept as a string and never parsed in this class.
  /// </summary>
  public string tradeDate {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_tradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_tradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public int volume {
    set {
      pelbelixPINVOKE.CQCVDGoldSpotPricesField_volume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDGoldSpotPricesField_volume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a native record through pelbelixPINVOKE.
  /// </summary>
  public CQCVDGoldSpotPricesField() : this(pelbelixPINVOKE.new_CQCVDGoldSpotPricesField(), true) {
  }

}

}

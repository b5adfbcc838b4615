/*
 * Exposes a native end-of-day record as a .NET object. The record holds flow amounts, rise, flat
 * and fall counts, a leading stock, and paging fields. Each property calls a pelbelixPINVOKE
 * getter or setter on the held handle, so the class stores no values of its own. The ownership
 * flag decides whether Dispose(bool) calls delete_CQCVDGGTEODPricesField, and the handle is zeroed
 * afterwards so repeat disposal is a no-op. swigRelease moves ownership out by clearing the flag
 * before disposing.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The wrapper owns its native record only when built by the public constructor or adopted with
/// cMemoryOwn true.
/// </summary>
public class CQCVDGGTEODPricesField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  /// <summary>
  /// With cMemoryOwn false, disposing leaves the native record in place and only drops the pointer.
  /// </summary>
  internal CQCVDGGTEODPricesField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, which native calls receive in place of a record.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDGGTEODPricesField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a non-owning wrapper, because there is no ownership to give away.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDGGTEODPricesField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip the delete call, so the returned
      // pointer still refers to a live record.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only if Dispose was never called.
  /// </summary>
  ~CQCVDGGTEODPricesField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Repeat calls find a zero handle and return at once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDGGTEODPricesField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A 64-bit identifier, wider than the int fields in this record.
  /// </summary>
  public long ID {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_ID_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_ID_get(swigCPtr);
      return ret;
    } 
  }

  public char market {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_market_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_market_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The amount fields are independent doubles; nothing here derives one from another or checks
  /// their sign.
  /// </summary>
  public double dayNetAmtIn {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_dayNetAmtIn_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_dayNetAmtIn_get(swigCPtr);
      return ret;
    } 
  }

  public double dayAmtRemain {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_dayAmtRemain_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_dayAmtRemain_get(swigCPtr);
      return ret;
    } 
  }

  public double dayAmtThreshold {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_dayAmtThreshold_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_dayAmtThreshold_get(swigCPtr);
      return ret;
    } 
  }

  public double netBuyAmt {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_netBuyAmt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_netBuyAmt_get(swigCPtr);
      return ret;
    } 
  }

  public double netSellAmt {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_netSellAmt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_netSellAmt_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Three separate counters, each read on its own call; nothing here checks them against a total.
  /// </summary>
  public int rise {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_rise_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_rise_get(swigCPtr);
      return ret;
    } 
  }

  public int flat {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_flat_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_flat_get(swigCPtr);
      return ret;
    } 
  }

  public int fall {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_fall_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_fall_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The leading stock name, price, percent and code are separate fields with no link enforced in
  /// this class.
  /// </summary>
  public string leadingStock {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_leadingStock_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_leadingStock_get(swigCPtr);
      return ret;
    } 
  }

  public double leadingStockPrice {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_leadingStockPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_leadingStockPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double leadingStockPercent {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_leadingStockPercent_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_leadingStockPercent_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  public string leadingStockCode {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_leadingStockCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_leadingStockCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both paging values are plain ints; nothing here checks PageLocate against PageTotal.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDGGTEODPricesField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDGGTEODPricesField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record via pelbelixPINVOKE and owns it, so disposal will delete it.
  /// </summary>
  public CQCVDGGTEODPricesField() : this(pelbelixPINVOKE.new_CQCVDGGTEODPricesField(), true) {
  }

}

}

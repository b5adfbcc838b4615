/*
 * Presents a native record of price, volume and status fields as .NET properties, and each get or
 * set is a single pelbelixPINVOKE call on the held pointer. The public constructor allocates and
 * owns the record, and the internal one may wrap a borrowed pointer. swigRelease passes ownership
 * to the caller by clearing the flag before disposing. Dispose(bool) deletes an owned record at
 * most once and then zeroes the handle, so later property calls pass a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDBondDayQuotationField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDBondDayQuotationField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDBondDayQuotationField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: an owned instance has swigCMemOwn set to false, Dispose then zeroes swigCPtr without
  /// calling delete_CQCVDBondDayQuotationField, and the handle captured first is returned; a
  /// borrowed instance throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDBondDayQuotationField obj) {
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

  ~CQCVDBondDayQuotationField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock plus the zero-handle check make repeated or concurrent Dispose calls delete the
  /// native record at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDBondDayQuotationField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A single char field, passed to and from native code without validation.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_SecurityID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_TradingDay_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_CurrencyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each price is its own native double; this class checks neither ordering, such as LowestPrice
  /// at or below HighestPrice, nor consistency among them.
  /// </summary>
  public double PreClosePrice {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_PreClosePrice_get(swigCPtr);
    } 
  }

  public double OpenPrice {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_OpenPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_OpenPrice_get(swigCPtr);
    } 
  }

  public double HighestPrice {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_HighestPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_HighestPrice_get(swigCPtr);
    } 
  }

  public double LowestPrice {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_LowestPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_LowestPrice_get(swigCPtr);
    } 
  }

  public double ClosePrice {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_ClosePrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PriceChange and PriceChangePercentage are stored, not computed. Example: setting PreClosePrice
  /// 100 and ClosePrice 101 leaves PriceChange at whatever was last written, not 1.
  /// </summary>
  public double PriceChange {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_PriceChange_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_PriceChange_get(swigCPtr);
    } 
  }

  public double PriceChangePercentage {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_PriceChangePercentage_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_PriceChangePercentage_get(swigCPtr);
    } 
  }

  public double Volume {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_Volume_get(swigCPtr);
    } 
  }

  public double Amount {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_Amount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_Amount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// AveragePrice is not derived from Amount and Volume here; all three are written separately.
  /// </summary>
  public double AveragePrice {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_AveragePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_AveragePrice_get(swigCPtr);
    } 
  }

  public string TradeStatus {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_TradeStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_TradeStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PageLocate and PageTotal are plain ints with no cross-check between them.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDBondDayQuotationField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBondDayQuotationField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record that this instance owns until it is disposed or released.
  /// </summary>
  public CQCVDBondDayQuotationField() : this(pelbelixPINVOKE.new_CQCVDBondDayQuotationField(), true) {
  }

}

}

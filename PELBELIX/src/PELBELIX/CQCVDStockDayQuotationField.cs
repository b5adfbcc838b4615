/*
 * Gives managed code a read/write view of one native day-quotation record through a handle to
 * native memory. Each property getter and setter calls straight through pelbelixPINVOKE to read or
 * write the matching native field, so the wrapper keeps no copy of any value. The public
 * constructor allocates a new record that this object owns, while the internal constructor wraps
 * an existing pointer with whatever ownership the caller states. Dispose, the finalizer and
 * swigRelease all end in Dispose(bool), which frees an owned record at most once and then zeroes
 * the handle; after that, none of the properties may be used.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDStockDayQuotationField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable for the length
  /// of each P/Invoke call, so the finalizer cannot free the record while a native accessor is
  /// still using it. It becomes a zero handle once the object is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. Dispose checks it, and swigRelease
  /// clears it to hand that duty to the caller.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating. Pass cMemoryOwn = false when something
  /// else will free the record, so that Dispose only drops the handle.
  /// </summary>
  internal CQCVDStockDayQuotationField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this record to native calls. A null wrapper maps to a zero handle
  /// instead of throwing, and ownership stays with obj.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDStockDayQuotationField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native record out of obj. It throws if obj does not own the record;
  /// otherwise it returns the original handle and leaves obj holding a zero handle. A null obj
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDStockDayQuotationField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // This has to happen before Dispose: with the flag still true, Dispose would delete the very
      // record whose handle is being returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CQCVDStockDayQuotationField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes an explicit Dispose with the finalizer or another thread, so the record is
    // deleted at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call so that no later pass can free the same record a second
          // time.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDStockDayQuotationField(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so a borrowed pointer is forgotten rather
        // than freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A write here goes straight into the native field and is visible to native code at once;
  /// nothing is buffered in the wrapper.
  /// </summary>
  public char ExchangeID { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String fields are marshalled on every get and set, so each read builds a new managed string.
  /// </summary>
  public string SecurityID { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_SecurityID_get(swigCPtr);
    } 
  }

  public string TradingDay { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_TradingDay_get(swigCPtr);
    } 
  }

  public string Currency { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_Currency_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_Currency_get(swigCPtr);
    } 
  }

  public double PreClosePrice { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_PreClosePrice_get(swigCPtr);
    } 
  }

  public double OpenPrice { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_OpenPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_OpenPrice_get(swigCPtr);
    } 
  }

  public double HighPrice { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_HighPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_HighPrice_get(swigCPtr);
    } 
  }

  public double LowPrice { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_LowPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_LowPrice_get(swigCPtr);
    } 
  }

  public double ClosePrice { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_ClosePrice_get(swigCPtr);
    } 
  }

  public double Change { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_Change_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_Change_get(swigCPtr);
    } 
  }

  public double PercentChange { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_PercentChange_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_PercentChange_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume is a double in this record but a long in CQCVDStockIndexDataField, so code that handles
  /// both types must convert between them.
  /// </summary>
  public double Volume { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_Volume_get(swigCPtr);
    } 
  }

  public double Turnover { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_Turnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_Turnover_get(swigCPtr);
    } 
  }

  public double AdjustPreClosePrice { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_AdjustPreClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_AdjustPreClosePrice_get(swigCPtr);
    } 
  }

  public double AdjustOpenPrice { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_AdjustOpenPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_AdjustOpenPrice_get(swigCPtr);
    } 
  }

  public double AdjustHighPrice { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_AdjustHighPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_AdjustHighPrice_get(swigCPtr);
    } 
  }

  public double AdjustLowPrice { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_AdjustLowPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_AdjustLowPrice_get(swigCPtr);
    } 
  }

  public double AdjustClosePrice { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_AdjustClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_AdjustClosePrice_get(swigCPtr);
    } 
  }

  public double AdjustFactor { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_AdjustFactor_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_AdjustFactor_get(swigCPtr);
    } 
  }

  public double AveragePrice { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_AveragePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_AveragePrice_get(swigCPtr);
    } 
  }

  public string TradeStatus { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_TradeStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_TradeStatus_get(swigCPtr);
    } 
  }

  public int PageLocate { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_PageTotal_get(swigCPtr);
    } 
  }

  public double LimitPrice { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_LimitPrice_get(swigCPtr);
    } 
  }

  public double StoppingPrice { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_StoppingPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_StoppingPrice_get(swigCPtr);
    } 
  }

  public double AdjCloseBackwardPrice { set {
      pelbelixPINVOKE.CQCVDStockDayQuotationField_AdjCloseBackwardPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockDayQuotationField_AdjCloseBackwardPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so Dispose or the finalizer will delete it.
  /// </summary>
  public CQCVDStockDayQuotationField() : this(pelbelixPINVOKE.new_CQCVDStockDayQuotationField(), true) {
  }

}

}

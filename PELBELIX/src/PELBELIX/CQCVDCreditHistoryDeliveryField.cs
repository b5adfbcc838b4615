/*
 * Holds one credit-account delivery history record in native memory and exposes its fields to C#.
 * A wrapper either owns the native record, when made by the public constructor, or borrows a
 * pointer handed to the internal constructor. The ownership flag decides whether disposal frees
 * that record. Every property getter and setter passes the stored handle to a matching native
 * accessor in pelbelixPINVOKE, so no field values are kept on the managed side. Dispose, the
 * finalizer and swigRelease all end by zeroing the handle.
 */
namespace PELBELIX {


using System;
using System.Runtime.InteropServices;

public class CQCVDCreditHistoryDeliveryField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable while a native call
  /// that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must free the native record; it is cleared on deletion or release
  /// so this wrapper frees the record at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; pass false for cMemoryOwn when the memory belongs elsewhere,
  /// so disposing this wrapper leaves the record alive.
  /// </summary>
  internal CQCVDCreditHistoryDeliveryField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle without touching ownership; a null wrapper maps to a zero
  /// handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditHistoryDeliveryField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller. For an owned wrapper holding handle H, the
  /// flag becomes false. Dispose then skips deletion and only zeroes the wrapper's handle, and H is
  /// returned for the caller to manage.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditHistoryDeliveryField obj) {
    if (obj != null) {
      // A borrowed pointer cannot be passed on as owned, so release is refused rather than giving
      // away memory this wrapper does not control.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first is what stops the following Dispose from deleting the record being
      // handed out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it frees an
  /// owned record that was left undisposed.
  /// </summary>
  ~CQCVDCreditHistoryDeliveryField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two disposal calls on the same object from overlapping. A later call then
    // finds a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditHistoryDeliveryField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so a borrowed pointer is
        // dropped from this wrapper too.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get and set is a separate native call on the stored handle, and the wrapper caches
  /// nothing. Reads reflect the native record at that moment, including changes made from native
  /// code.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeName {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_ExchangeName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_ExchangeName_get(swigCPtr);
      return ret;
    } 
  }

  public string Currency {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_Currency_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_Currency_get(swigCPtr);
      return ret;
    } 
  }

  public string EntrustType {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_EntrustType_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_EntrustType_get(swigCPtr);
      return ret;
    } 
  }

  public string EntrustTypeName {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_EntrustTypeName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_EntrustTypeName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Money amounts in this record are doubles, passed to and from the native side by value.
  /// </summary>
  public double ActuallyPayMoney {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_ActuallyPayMoney_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_ActuallyPayMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Counts such as this one are 32-bit ints, so the setter accepts only values from int.MinValue
  /// to int.MaxValue.
  /// </summary>
  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public double Price {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_Price_get(swigCPtr);
      return ret;
    } 
  }

  public double StampTax {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_StampTax_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_StampTax_get(swigCPtr);
      return ret;
    } 
  }

  public double TransferFee {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_TransferFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_TransferFee_get(swigCPtr);
      return ret;
    } 
  }

  public double ActualBrokerage {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_ActualBrokerage_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_ActualBrokerage_get(swigCPtr);
      return ret;
    } 
  }

  public double TransactionFee {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_TransactionFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_TransactionFee_get(swigCPtr);
      return ret;
    } 
  }

  public int SerialNo {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_SerialNo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_SerialNo_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public int StockBalance {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_StockBalance_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_StockBalance_get(swigCPtr);
      return ret;
    } 
  }

  public double FundBalance {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_FundBalance_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_FundBalance_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenAvg {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_OpenAvg_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_OpenAvg_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenAvgProfit {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_OpenAvgProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryDeliveryField_OpenAvgProfit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true so this wrapper owns it; Dispose, or else the
  /// finalizer, frees that memory.
  /// </summary>
  public CQCVDCreditHistoryDeliveryField() : this(pelbelixPINVOKE.new_CQCVDCreditHistoryDeliveryField(), true) {
  }

}

}

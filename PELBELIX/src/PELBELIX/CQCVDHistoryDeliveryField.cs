/*
 * Wraps a history delivery record held in unmanaged memory and reached through a pointer stored in
 * a HandleRef. The public constructor asks pelbelixPINVOKE for a new record and owns it, while the
 * internal constructor adopts an existing pointer with whatever ownership the caller states. Each
 * property reads or writes one field of that record by passing the handle to a matching
 * pelbelixPINVOKE getter or setter, so no field values are stored on the managed side. Dispose,
 * the finalizer and swigRelease share the swigCPtr and swigCMemOwn pair, so this wrapper deletes
 * an owned record at most once and never deletes one it does not own.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDHistoryDeliveryField : IDisposable {
  /// <summary>
  /// Pointer to the unmanaged record. The HandleRef also names this wrapper, which keeps the
  /// wrapper reachable while a call using the handle is running. Dispose replaces it with a zero
  /// handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the unmanaged record on disposal. False for records it only
  /// views, and after ownership has been released or the record freed.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing unmanaged pointer. Pass cMemoryOwn as true only when this wrapper should
  /// delete the record on Dispose; with false, the record is left for its real owner to free.
  /// </summary>
  internal CQCVDHistoryDeliveryField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle to pass to unmanaged calls, without changing ownership. A null wrapper
  /// maps to a zero handle, so callers can pass null through without a separate check.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CQCVDHistoryDeliveryField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the record to the caller. The returned handle still points at the live
  /// record, while this wrapper is emptied without freeing it.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CQCVDHistoryDeliveryField obj) {
    if (obj != null) {
      // A wrapper that never owned its record has no ownership to give, so this throws
      // ApplicationException instead of returning a handle that the caller might later free.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose runs, because Dispose overwrites swigCPtr with a zero handle.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the delete, so the record
      // survives for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper yields a zero handle, the same result getCPtr gives for null.
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It deletes
  /// an owned record that would otherwise stay allocated.
  /// </summary>
  ~CQCVDHistoryDeliveryField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The record is already freed or detached at this point, so the finalizer has no further work
    // to do.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the record if it is owned, then zeroes the handle, so a second Dispose, the finalizer
  /// or swigRelease finds nothing left to free. The disposing argument is ignored: both paths do
  /// the same work. The lock stops two threads from deleting the same record.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // A handle the wrapper does not own is only dropped here, never deleted.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDHistoryDeliveryField(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property below, this passes the current handle and the value straight to its own
  /// pelbelixPINVOKE accessor. Each get therefore goes back to the unmanaged record rather than to
  /// a managed copy.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_InvestorID_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_TradeTime_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_SecurityID_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_SecurityName_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ExchangeName {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_ExchangeName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_ExchangeName_get(swigCPtr);
    } 
  }

  public string Currency {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_Currency_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_Currency_get(swigCPtr);
    } 
  }

  public string EntrustType {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_EntrustType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_EntrustType_get(swigCPtr);
    } 
  }

  public string EntrustTypeName {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_EntrustTypeName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_EntrustTypeName_get(swigCPtr);
    } 
  }

  public double ActuallyPayMoney {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_ActuallyPayMoney_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_ActuallyPayMoney_get(swigCPtr);
    } 
  }

  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_Turnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_Turnover_get(swigCPtr);
    } 
  }

  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_Volume_get(swigCPtr);
    } 
  }

  public double Price {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_Price_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_Price_get(swigCPtr);
    } 
  }

  public double StampTax {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_StampTax_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_StampTax_get(swigCPtr);
    } 
  }

  public double TransferFee {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_TransferFee_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_TransferFee_get(swigCPtr);
    } 
  }

  public double ActualBrokerage {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_ActualBrokerage_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_ActualBrokerage_get(swigCPtr);
    } 
  }

  public double TransactionFee {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_TransactionFee_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_TransactionFee_get(swigCPtr);
    } 
  }

  public string SerialNo {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_SerialNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_SerialNo_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_ShareholderID_get(swigCPtr);
    } 
  }

  public int StockBalance {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_StockBalance_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_StockBalance_get(swigCPtr);
    } 
  }

  public double FundBalance {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_FundBalance_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_FundBalance_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_PageTotal_get(swigCPtr);
    } 
  }

  public double OpenAvg {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_OpenAvg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_OpenAvg_get(swigCPtr);
    } 
  }

  public double OpenAvgProfit {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_OpenAvgProfit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_OpenAvgProfit_get(swigCPtr);
    } 
  }

  public string EntrustNo {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_EntrustNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_EntrustNo_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDHistoryDeliveryField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryDeliveryField_OrderLocalID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a fresh unmanaged record through pelbelixPINVOKE and takes ownership, so Dispose or
  /// the finalizer will delete it.
  /// </summary>
  public CQCVDHistoryDeliveryField() : this(pelbelixPINVOKE.new_CQCVDHistoryDeliveryField(), true) {
  }

}

}

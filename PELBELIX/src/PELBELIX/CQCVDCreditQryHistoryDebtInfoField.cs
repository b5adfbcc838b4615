/*
 * Wraps a native CQCVDCreditQryHistoryDebtInfoField record holding an investor ID, paging
 * integers, an order type and a trading-day range. Each property reads or writes its own native
 * field through a dedicated accessor call, so the order of declaration has no effect. The public
 * constructor creates an owned record, and the first disposal deletes it and zeroes the handle the
 * properties use.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryHistoryDebtInfoField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryHistoryDebtInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryHistoryDebtInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryHistoryDebtInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryHistoryDebtInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// After this runs the shared handle is zero, so properties must not be used once the wrapper is
  /// disposed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryHistoryDebtInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryDebtInfoField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryDebtInfoField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The page count is an int forwarded unchanged. There is no range check here, so zero or
  /// negative values reach the native record as they are.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryDebtInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditQryHistoryDebtInfoField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// EndTradingDay is a string passed straight through with no format check. It is a separate
  /// native field from BegTradingDay, even though it is declared first.
  /// </summary>
  public string EndTradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryDebtInfoField_EndTradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryDebtInfoField_EndTradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Every get of PageLocate calls into native code; no value is cached in the wrapper.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryDebtInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditQryHistoryDebtInfoField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderType is a single char stored as given; no allowed codes are enforced on the managed side.
  /// </summary>
  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryDebtInfoField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditQryHistoryDebtInfoField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// BegTradingDay pairs with EndTradingDay to form the range, but no check here keeps it on or
  /// before the end day.
  /// </summary>
  public string BegTradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryDebtInfoField_BegTradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryDebtInfoField_BegTradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This wrapper owns the record it allocates here and deletes it on disposal.
  /// </summary>
  public CQCVDCreditQryHistoryDebtInfoField() : this(pelbelixPINVOKE.new_CQCVDCreditQryHistoryDebtInfoField(), true) {
  }

}

}

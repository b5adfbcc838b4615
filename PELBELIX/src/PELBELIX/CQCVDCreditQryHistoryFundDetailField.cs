/*
 * Wraps a native CQCVDCreditQryHistoryFundDetailField record. Investor ID, paging integers, a date
 * range and an order type are each reached through a pair of native accessor calls on the shared
 * pointer. The wrapper owns the record when built by its public constructor, and it deletes the
 * record at most once, after which the zeroed handle leaves the properties unusable.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryHistoryFundDetailField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryHistoryFundDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryHistoryFundDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryHistoryFundDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryHistoryFundDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Disposal takes the same steps whether called explicitly or from the finalizer: it deletes the
  /// record if owned, then clears the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryHistoryFundDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reading InvestorID calls native code every time; the string is not stored in the wrapper.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryFundDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryFundDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageCount is forwarded unchanged, with no bounds check on the managed side.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryFundDetailField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditQryHistoryFundDetailField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// BegDate and EndDate are independent strings, and nothing here checks their format or that the
  /// begin date precedes the end date.
  /// </summary>
  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryFundDetailField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryFundDetailField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryFundDetailField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryFundDetailField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageLocate passes its int straight to the native field, so zero or negative values are stored
  /// as they are.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryFundDetailField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditQryHistoryFundDetailField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderType stores a single char with no validation against allowed codes.
  /// </summary>
  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryFundDetailField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditQryHistoryFundDetailField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record that this wrapper owns and must release.
  /// </summary>
  public CQCVDCreditQryHistoryFundDetailField() : this(pelbelixPINVOKE.new_CQCVDCreditQryHistoryFundDetailField(), true) {
  }

}

}

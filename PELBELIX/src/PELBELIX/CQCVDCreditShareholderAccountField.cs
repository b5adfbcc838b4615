/*
 * Wraps one unmanaged CQCVDCreditShareholderAccountField record in a managed IDisposable object
 * that reaches it through the HandleRef in swigCPtr. Every property getter and setter forwards
 * straight to the matching pelbelixPINVOKE call with that handle, and nothing is cached in the
 * wrapper. swigCMemOwn decides whether Dispose or the finalizer frees the record. swigRelease
 * hands that duty to the caller, and getCPtr turns a null wrapper into a zero handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditShareholderAccountField : IDisposable {
  /// <summary>
  /// Pairs the unmanaged pointer with this wrapper so the wrapper stays reachable while a call that
  /// uses it is in progress; it becomes a zero handle once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must free the unmanaged record; Dispose clears it before deleting, so
  /// the delete runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating anything; pass cMemoryOwn as false when the
  /// record is freed elsewhere, so disposing this wrapper only detaches from it.
  /// </summary>
  internal CQCVDCreditShareholderAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditShareholderAccountField obj) {
    // A null wrapper maps to a zero pointer, so a null object can still be passed through to an
    // unmanaged call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper: it returns the pointer, leaves the wrapper empty and makes
  /// the caller responsible for freeing the record; a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditShareholderAccountField obj) {
    if (obj != null) {
      // A wrapper that does not own its record has no ownership to give away, so the call fails
      // instead of handing one out.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Saved before Dispose, because Dispose replaces swigCPtr with a zero handle while this copy
      // keeps the original pointer.
      HandleRef ptr = obj.swigCPtr;
      // Cleared first so the Dispose below detaches without deleting: an owned wrapper ends with
      // swigCPtr zeroed, and ptr is returned still pointing at the live record.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called (Dispose suppresses it), and frees the record if the
  /// wrapper still owns it.
  /// </summary>
  ~CQCVDCreditShareholderAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The record is already released at this point, so the finalizer is skipped.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Guards the check-and-clear below, so two threads disposing the same object at once cannot
    // both reach the delete.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated calls do
      // nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditShareholderAccountField(swigCPtr);
        }
        // Zeroed even when the record is not owned, so the wrapper is detached either way and
        // later Dispose calls find nothing to do.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read and each write goes directly to the unmanaged record on every access; all the
  /// properties below follow this pattern with their own value types.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public char ShareholderIDType {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_ShareholderIDType_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_BranchID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_BranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingRightTemplateID {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_TradingRightTemplateID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_TradingRightTemplateID_get(swigCPtr);
      return ret;
    } 
  }

  public char QualificationType {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_QualificationType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_QualificationType_get(swigCPtr);
      return ret;
    } 
  }

  public string DebtExtendRightTemplateID {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_DebtExtendRightTemplateID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_DebtExtendRightTemplateID_get(swigCPtr);
      return ret;
    } 
  }

  public int BSWhiteListCtl {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_BSWhiteListCtl_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_BSWhiteListCtl_get(swigCPtr);
      return ret;
    } 
  }

  public int AllowMovePosition {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_AllowMovePosition_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_AllowMovePosition_get(swigCPtr);
      return ret;
    } 
  }

  public string BlackListTemplateID {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_BlackListTemplateID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_BlackListTemplateID_get(swigCPtr);
      return ret;
    } 
  }

  public int MainFlag {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_MainFlag_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_MainFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderAccountField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditShareholderAccountField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh unmanaged record and takes ownership of it, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public CQCVDCreditShareholderAccountField() : this(pelbelixPINVOKE.new_CQCVDCreditShareholderAccountField(), true) {
  }

}

}

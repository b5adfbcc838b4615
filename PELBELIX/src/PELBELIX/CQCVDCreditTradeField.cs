/*
 * Wraps one unmanaged CQCVDCreditTradeField record behind a managed IDisposable wrapper. Each of
 * its properties, whether string, char, int or double, forwards its get and set to a
 * pelbelixPINVOKE call that takes swigCPtr, so the wrapper stores no field values itself.
 * swigCMemOwn records whether this wrapper frees the record. The public constructor allocates and
 * owns a new record, and the internal one adopts an existing pointer with the ownership it is
 * given. Dispose, the finalizer and swigRelease all end with swigCPtr zeroed.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditTradeField : IDisposable {
  /// <summary>
  /// HandleRef over the unmanaged pointer; holding the wrapper in it keeps the wrapper alive during
  /// each call made with it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; only while it is true does Dispose call delete_CQCVDCreditTradeField.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer that already exists; with cMemoryOwn false, disposal never frees it.
  /// </summary>
  internal CQCVDCreditTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so an absent wrapper reaches the unmanaged side as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller and leaves the wrapper empty; passing null returns a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditTradeField obj) {
    if (obj != null) {
      // Only an owning wrapper can give its record away, so releasing a borrowed one throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Taken before Dispose, since Dispose overwrites swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first turns the Dispose call into a plain detach: the record stays
      // alive, swigCPtr becomes zero, and the saved ptr is returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, freeing the record if the wrapper still owns it.
  /// </summary>
  ~CQCVDCreditTradeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The record has already been released, so the finalizer is skipped.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal on this object, so the owned record cannot be deleted twice by two
    // threads disposing at once.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released; the method then returns
      // without doing anything.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so a later Dispose cannot delete the same
        // record again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditTradeField(swigCPtr);
        }
        // The handle is zeroed even for a borrowed pointer, leaving the wrapper detached after any
        // disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get and set goes straight to the unmanaged record on every access, and the properties
  /// below work the same way.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditTradeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_TradeID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_TradeID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditTradeField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditTradeField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditTradeField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Price is passed to and from the unmanaged record as a double, and Volume below as an int; the
  /// wrapper checks neither value.
  /// </summary>
  public double Price {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditTradeField_Price_get(swigCPtr);
      return ret;
    } 
  }

  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditTradeField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_BranchID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_BranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertUser {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_InsertUser_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_InsertUser_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderRef and PageLocate are plain int fields of the record, passed through without change like
  /// the other properties.
  /// </summary>
  public int OrderRef {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_OrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditTradeField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditTradeField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditTradeField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditTradeField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new unmanaged record and takes ownership of it, so disposing the wrapper or
  /// letting the finalizer run deletes that record.
  /// </summary>
  public CQCVDCreditTradeField() : this(pelbelixPINVOKE.new_CQCVDCreditTradeField(), true) {
  }

}

}

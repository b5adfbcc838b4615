/*
 * Exposes one native option trade record to managed code, covering investor, security, order
 * references, side flags, price, volume, timestamps and routing identifiers. The object stores
 * just a native pointer and an ownership flag. Every property call passes the pointer to a
 * pelbelixPINVOKE accessor, so the managed object holds no copy of the trade data. An object built
 * with the public constructor owns a fresh native struct and deletes it once, on Dispose or in the
 * finalizer. An object built from an existing pointer frees it only if told it owns it, and
 * swigRelease can pass that duty on.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionTradeField : IDisposable {
  /// <summary>
  /// Pointer to the native trade struct. The HandleRef keeps this object alive during each interop
  /// call that takes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. Only when it is true does disposal call the native delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn says whether this object becomes responsible for
  /// freeing it.
  /// </summary>
  internal CQCVDOptionTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle for marshalling. A null argument gives a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the pointer to a caller that takes over freeing it. It throws when this object does not
  /// own the memory, and leaves this object holding a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionTradeField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so the struct is detached, not deleted.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees an owned struct if the object is collected without Dispose having been called.
  /// </summary>
  ~CQCVDOptionTradeField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize runs after the cleanup, so the finalizer cannot repeat it.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument goes unused, so both callers share this code. The lock and the
  /// zero-handle check make repeat calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so the struct cannot be deleted a second time
          // through this object.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionTradeField(swigCPtr);
        }
        // The pointer is forgotten whether or not it was deleted, so later accessors get a zero
        // handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String fields are read from and written to native memory on every access, and managed code
  /// does not check their length or format.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_InsertUserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID, Direction, MarketID, OffsetFlag, HedgeFlag, CurrencyID and ShareholderIDType are
  /// single-character codes passed through unchanged.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionTradeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_TradeID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_TradeID_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionTradeField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionTradeField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char OffsetFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_OffsetFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionTradeField_OffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionTradeField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The price crosses the interop boundary as a double, with no rounding or scaling here.
  /// </summary>
  public double Price {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionTradeField_Price_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The volume is a plain int, and negative or zero values reach the native field as given.
  /// </summary>
  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionTradeField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionTradeField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderRef is an int, while OrderSysID and OrderLocalID are strings, so each reference is stored
  /// in its own native field.
  /// </summary>
  public int OrderRef {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_OrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionTradeField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_BranchID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_BranchID_get(swigCPtr);
      return ret;
    } 
  }

  public char ShareholderIDType {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionTradeField_ShareholderIDType_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionTradeField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Another int field passed through unchanged. Managed code does not interpret it.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionTradeField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionTradeField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native trade struct owned by this object, which frees it on Dispose or
  /// finalization.
  /// </summary>
  public CQCVDOptionTradeField() : this(pelbelixPINVOKE.new_CQCVDOptionTradeField(), true) {
  }

}

}

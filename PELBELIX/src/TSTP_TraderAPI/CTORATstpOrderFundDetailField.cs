/*
 * Wraps one native record holding investor, security and order identifiers, fee amounts and frozen
 * amounts, so .NET code can read and write its fields through a pointer instead of a copy. Every
 * property getter and setter forwards straight to a TSTPPINVOKE function with the stored handle,
 * so each access reads or writes native memory and nothing is cached on the managed side. The
 * ownership flag decides whether Dispose or the finalizer deletes the native object. swigRelease
 * hands that duty to the caller, and once the handle is zeroed by either path, the wrapper no
 * longer refers to any native object.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpOrderFundDetailField : IDisposable {
  /// <summary>
  /// Pairs this wrapper with the native pointer; HandleRef keeps the wrapper reachable until each
  /// P/Invoke call that receives it returns, so the finalizer cannot delete the native object in
  /// the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on dispose; false for borrowed pointers,
  /// which are only forgotten, never deleted.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating; cMemoryOwn true makes this wrapper
  /// responsible for deleting it, false leaves deletion to whoever owns it.
  /// </summary>
  internal CTORATstpOrderFundDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle for passing to native calls without changing ownership; a null wrapper maps
  /// to a zero handle, so null can be passed through as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpOrderFundDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes ownership away from the wrapper and returns its handle, leaving the caller responsible
  /// for the native object.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpOrderFundDetailField obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership up; releasing a borrowed pointer, or releasing
      // the same wrapper twice, throws because the flag is already false.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose zeroes the field, so the returned value still points
      // at the live native object.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the native delete and only detach
      // the wrapper; otherwise release would delete the very object it returns.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only for wrappers whose Dispose was never called, since Dispose suppresses finalization;
  /// it still deletes an owned native object so it is not leaked.
  /// </summary>
  ~CTORATstpOrderFundDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after cleanup stops the finalizer from running Dispose again on an
    // already detached wrapper.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose calls from different threads so the native delete happens once.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated calls do
      // nothing: the first Dispose deletes and zeroes, and a second sees zero and returns.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call so no later path tries to delete the same
          // native object again.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpOrderFundDetailField(swigCPtr);
        }
        // Detaching happens whether or not the object was owned, so after Dispose the properties
        // pass a zero handle instead of the old pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each string property hands the managed string to the native setter and builds a new string
  /// from the native value on every get.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID is a single char code, not a string; no set of valid codes is checked here.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Amounts are doubles read from native memory on each access, so two reads can differ if the
  /// native record changes between them.
  /// </summary>
  public double OrderAmount {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double Turnover {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  public double StampTaxFee {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_StampTaxFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_StampTaxFee_get(swigCPtr);
      return ret;
    } 
  }

  public double HandlingFee {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_HandlingFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_HandlingFee_get(swigCPtr);
      return ret;
    } 
  }

  public double TransferFee {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_TransferFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_TransferFee_get(swigCPtr);
      return ret;
    } 
  }

  public double RegulateFee {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_RegulateFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_RegulateFee_get(swigCPtr);
      return ret;
    } 
  }

  public double SettlementFee {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_SettlementFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_SettlementFee_get(swigCPtr);
      return ret;
    } 
  }

  public double BrokerageFee {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_BrokerageFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_BrokerageFee_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TotalFee is its own stored native field; the getter does not add up the individual fee
  /// properties above, so it equals their sum only if whoever filled the record set it that way.
  /// </summary>
  public double TotalFee {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_TotalFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_TotalFee_get(swigCPtr);
      return ret;
    } 
  }

  public double OrderCashFrozen {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderCashFrozen_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderCashFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public double EstimateCashFrozen {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_EstimateCashFrozen_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_EstimateCashFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalFeeFrozen {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_TotalFeeFrozen_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_TotalFeeFrozen_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TotalFrozen is likewise a stored value, not computed here from OrderCashFrozen,
  /// EstimateCashFrozen or TotalFeeFrozen.
  /// </summary>
  public double TotalFrozen {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_TotalFrozen_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_TotalFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public double Margin {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_Margin_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_Margin_get(swigCPtr);
      return ret;
    } 
  }

  public double RepayAmount {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_RepayAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_RepayAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RepayVolume is the only integer field in this record; every other numeric field is a double.
  /// </summary>
  public int RepayVolume {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_RepayVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_RepayVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double MarginFrozen {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_MarginFrozen_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_MarginFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public double CirculateMarginFrozen {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_CirculateMarginFrozen_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_CirculateMarginFrozen_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native object and passes true, so this wrapper owns it and deletes it on
  /// Dispose or finalization.
  /// </summary>
  public CTORATstpOrderFundDetailField() : this(TSTPPINVOKE.new_CTORATstpOrderFundDetailField(), true) {
  }

}

}

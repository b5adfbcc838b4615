/*
 * Wraps a native order fund-detail record so managed code can read and write its fields. Each
 * property getter and setter forwards straight to a TSTPPINVOKE accessor with the stored handle,
 * so no field value is cached on the managed side. The public constructor allocates a new native
 * record and owns it. The internal constructor wraps an existing pointer with whatever ownership
 * the caller states. Dispose, or the finalizer if Dispose is never called, deletes the native
 * record only while this wrapper owns it, and swigRelease hands ownership to other code by
 * clearing the flag before disposing.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

/// <summary>
///交易申报资金明细
/// </summary>
public class CTORATstpOrderFundDetailField : IDisposable {
  /// <summary>
  /// Handle to the native record, built with this wrapper as its wrapper object so the wrapper
  /// stays reachable while a native call that received the handle is running. It is reset to a zero
  /// handle on dispose or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record on dispose, and false for a record it
  /// only views. It is protected, so derived wrappers can read or change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating anything. Passing cMemoryOwn false leaves
  /// deletion to whoever produced the pointer.
  /// </summary>
  internal CTORATstpOrderFundDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper maps to a zero handle instead of
  /// throwing, so callers can forward an absent record as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpOrderFundDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of this wrapper and returns the raw handle. It throws ApplicationException
  /// when the wrapper does not own its memory, because there is then nothing to hand over.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpOrderFundDetailField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose only zeroes the handle instead of deleting
      // the record the caller is taking over. For example, an owned wrapper holding pointer P
      // returns P, the native record survives, and the wrapper is left with a zero handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper releases nothing and yields a zero handle.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was not called, because Dispose suppresses finalization. It still
  /// deletes an owned record.
  /// </summary>
  ~CTORATstpOrderFundDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from repeating the release after an explicit dispose.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The explicit path and the finalizer path run the same body; the disposing argument does not
  /// change what happens.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper serializes concurrent Dispose calls, so the native delete runs at most
    // once for this record.
    lock(this) {
      // A zero handle means the wrapper is already disposed or released, which makes repeated
      // Dispose calls no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the record cannot be deleted a second time
          // through this wrapper.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpOrderFundDetailField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so a non-owning wrapper also
        // drops its view of memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
///投资者代码
/// </summary>
  public string InvestorID {
    // Each setter writes directly into the native record through the handle, with no validation
    // and no managed copy. A getter therefore reads the current native value, including changes
    // made by native code.
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///交易代码
/// </summary>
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
///交易所代码
/// </summary>
  public char ExchangeID {
    // The exchange is held as a single char code, and the setter passes any char through
    // unchecked.
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///交易日
/// </summary>
  public string TradingDay {
    // The trading day is a string, not a DateTime; no format is parsed or checked here.
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///报单编号
/// </summary>
  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///交易单元代码
/// </summary>
  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///本地报单编号
/// </summary>
  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///业务单元
/// </summary>
  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///资金账号
/// </summary>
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
///委托金额
/// </summary>
  public double OrderAmount {
    // Money fields are doubles passed as-is; no rounding to currency units happens in this
    // wrapper.
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderAmount_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///成交金额
/// </summary>
  public double Turnover {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///印花税
/// </summary>
  public double StampTaxFee {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_StampTaxFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_StampTaxFee_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///经手费
/// </summary>
  public double HandlingFee {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_HandlingFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_HandlingFee_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///过户费
/// </summary>
  public double TransferFee {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_TransferFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_TransferFee_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///证管费
/// </summary>
  public double RegulateFee {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_RegulateFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_RegulateFee_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///结算费
/// </summary>
  public double SettlementFee {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_SettlementFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_SettlementFee_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///佣金
/// </summary>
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
///费用合计
/// </summary>
  public double TotalFee {
    // This field is stored independently. Its setter does not recompute it from the individual fee
    // fields above, and setting those fields does not update it.
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_TotalFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_TotalFee_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///委托冻结金额
/// </summary>
  public double OrderCashFrozen {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderCashFrozen_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_OrderCashFrozen_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///估算冻结金额
/// </summary>
  public double EstimateCashFrozen {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_EstimateCashFrozen_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_EstimateCashFrozen_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///费用冻结
/// </summary>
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
///冻结金额合计
/// </summary>
  public double TotalFrozen {
    // This field is also separate from OrderCashFrozen, EstimateCashFrozen and TotalFeeFrozen; the
    // wrapper enforces no sum.
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_TotalFrozen_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_TotalFrozen_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///保证金
/// </summary>
  public double Margin {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_Margin_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_Margin_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///偿还金额
/// </summary>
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
///偿还股数
/// </summary>
  public int RepayVolume {
    // The share count is held as a 32-bit int, unlike the double amount fields.
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_RepayVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_RepayVolume_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///保证金冻结
/// </summary>
  public double MarginFrozen {
    set {
      TSTPPINVOKE.CTORATstpOrderFundDetailField_MarginFrozen_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderFundDetailField_MarginFrozen_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///内部流转保证金冻结
/// </summary>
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
  /// Forwards to the native ZeroMemory routine for this record through the current handle. It does
  /// not reallocate, so the handle and ownership stay unchanged.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpOrderFundDetailField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper owns it. Dispose frees it
  /// promptly; otherwise the finalizer frees it later.
  /// </summary>
  public CTORATstpOrderFundDetailField() : this(TSTPPINVOKE.new_CTORATstpOrderFundDetailField(), true) {
  }

}

}

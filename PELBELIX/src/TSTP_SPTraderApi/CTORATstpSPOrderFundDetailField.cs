/*
 * Lets managed code read and write one native record of trading-day, identifier, direction, amount
 * and fee fields. swigCPtr holds the record's native address and swigCMemOwn says whether this
 * wrapper must free it; every property get and set passes swigCPtr to a matching TSTPPINVOKE
 * accessor, so no field value is held on the managed side. The public constructor allocates a
 * record this wrapper owns, while the internal one wraps a pointer created elsewhere. Dispose, or
 * the finalizer if Dispose was never called, frees an owned record once and then zeroes the
 * pointer.
 */
namespace TSTP_SPTraderApi {

using global::System;
using global::System.Runtime.InteropServices;

public class CTORATstpSPOrderFundDetailField : IDisposable {
  /// <summary>
  /// The HandleRef also names this wrapper, so the garbage collector keeps the wrapper alive for
  /// the length of each platform-invoke call that receives the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for freeing the native record.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without copying the record; with cMemoryOwn false this wrapper never
  /// frees that memory.
  /// </summary>
  internal CTORATstpSPOrderFundDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPOrderFundDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CTORATstpSPOrderFundDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two threads calling Dispose from both seeing a non-zero handle and both
    // deleting the record.
    lock(this) {
      // A zero handle means there is nothing left to release, so repeated Dispose calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call so no later pass can free the same record
          // again.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPOrderFundDetailField(swigCPtr);
        }
        // The pointer is dropped even when the wrapper never owned it; accessors used after this
        // pass a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every get reads the native field afresh and every set writes it at once, so native code
  /// holding the same pointer sees changes immediately.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_OrderSysID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_PbuID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_SecurityID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_AccountID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The amount and fee fields from here through OrderAmount are doubles, passed through with no
  /// rounding, range check or sign check in this class.
  /// </summary>
  public double TradeAmount {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_TradeAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_TradeAmount_get(swigCPtr);
    } 
  }

  public double StampTaxFee {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_StampTaxFee_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_StampTaxFee_get(swigCPtr);
    } 
  }

  public double TransferFee {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_TransferFee_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_TransferFee_get(swigCPtr);
    } 
  }

  public double HandlingFee {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_HandlingFee_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_HandlingFee_get(swigCPtr);
    } 
  }

  public double RegulateFee {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_RegulateFee_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_RegulateFee_get(swigCPtr);
    } 
  }

  public double BrokerageFee {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_BrokerageFee_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_BrokerageFee_get(swigCPtr);
    } 
  }

  public double SettlementFee {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_SettlementFee_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_SettlementFee_get(swigCPtr);
    } 
  }

  public double Margin {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_Margin_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_Margin_get(swigCPtr);
    } 
  }

  public double OrderCashFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_OrderCashFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_OrderCashFrozen_get(swigCPtr);
    } 
  }

  public double TotalFeeFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_TotalFeeFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_TotalFeeFrozen_get(swigCPtr);
    } 
  }

  public double OrderAmount {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_OrderAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_OrderAmount_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpSPOrderFundDetailField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderFundDetailField_Direction_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passing true makes the new wrapper the owner of the freshly allocated native record, which it
  /// frees on Dispose or finalization.
  /// </summary>
  public CTORATstpSPOrderFundDetailField() : this(TSTPPINVOKE.new_CTORATstpSPOrderFundDetailField(), true) {
  }

}

}

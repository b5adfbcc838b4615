/*
 * Gives managed code read and write access to one native record of order-level fund figures:
 * trading day, identifiers, traded and ordered amounts, fees, and their frozen counterparts. The
 * managed object holds no field values. It keeps only a native pointer and a flag saying whether
 * it must free that memory, and every property getter or setter passes the pointer to a matching
 * pelbelixPINVOKE function. The public constructor allocates a fresh native record and owns it,
 * while the internal constructor wraps a pointer supplied elsewhere with whatever ownership its
 * caller states. Dispose, the finalizer and swigRelease all go through Dispose(bool), which
 * deletes the native record at most once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDOptionOrderFundDetailField : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper, so the wrapper stays reachable until each native
  /// call that receives the handle returns. It becomes a zero handle after disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this object is responsible for deleting the native record. It is cleared before
  /// deletion or when ownership is handed off, so the record is not deleted twice through this
  /// wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native record already exists. Passing false leaves deletion to the real owner, so
  /// Dispose will only drop the handle.
  /// </summary>
  internal CQCVDOptionOrderFundDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionOrderFundDetailField obj) {
    // A null wrapper maps to a zero handle instead of throwing, so native functions receive a null
    // pointer for an absent record.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller and throws ApplicationException if this
  /// wrapper does not own it. Otherwise it clears the flag first, so the Dispose call below skips
  /// deletion and only zeroes the handle. Example: an owned object at address A returns a handle to
  /// A, and the object is left with a zero handle and owning nothing.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionOrderFundDetailField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose, because Dispose overwrites swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDOptionOrderFundDetailField() {
    // Runs only if Dispose was not called, since Dispose suppresses finalization. It deletes an
    // owned native record that was never disposed explicitly.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native record is already released at this point, so the finalizer would have nothing
    // left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same instance, so the ownership check and the
    // delete act as one step.
    lock(this) {
      // A zero handle means the object was already disposed or released, which makes repeated
      // Dispose calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so no later path through this method
          // reaches delete again for this record.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionOrderFundDetailField(swigCPtr);
        }
        // The handle is zeroed whether or not this object owned the record, so a non-owning
        // wrapper also stops pointing at it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property reads or writes the native field on each access and caches nothing. A getter
  /// therefore returns whatever the native record holds at that moment.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A single char code held in the native record and passed through unchanged. This class defines
  /// no constants for its values.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_OrderSysID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_PbuID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_SecurityID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_AccountID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Monetary and fee fields are doubles passed straight through, with no rounding or range
  /// checking in the wrapper.
  /// </summary>
  public double TradeAmount {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_TradeAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_TradeAmount_get(swigCPtr);
    } 
  }

  public double StampTaxFee {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_StampTaxFee_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_StampTaxFee_get(swigCPtr);
    } 
  }

  public double TransferFee {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_TransferFee_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_TransferFee_get(swigCPtr);
    } 
  }

  public double HandlingFee {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_HandlingFee_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_HandlingFee_get(swigCPtr);
    } 
  }

  public double RegulateFee {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_RegulateFee_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_RegulateFee_get(swigCPtr);
    } 
  }

  public double BrokerageFee {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_BrokerageFee_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_BrokerageFee_get(swigCPtr);
    } 
  }

  public double SettlementFee {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_SettlementFee_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_SettlementFee_get(swigCPtr);
    } 
  }

  public double Margin {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_Margin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_Margin_get(swigCPtr);
    } 
  }

  public double OrderCashFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_OrderCashFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_OrderCashFrozen_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Setting the individual frozen fees below does not recompute this value in the wrapper, because
  /// each setter forwards only its own field.
  /// </summary>
  public double TotalFeeFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_TotalFeeFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_TotalFeeFrozen_get(swigCPtr);
    } 
  }

  public double OrderAmount {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_OrderAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_OrderAmount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like ExchangeID, this is a raw char code stored exactly as given.
  /// </summary>
  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_Direction_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_Direction_get(swigCPtr);
    } 
  }

  public double RegulateFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_RegulateFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_RegulateFrozen_get(swigCPtr);
    } 
  }

  public double BrokerageFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_BrokerageFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_BrokerageFrozen_get(swigCPtr);
    } 
  }

  public double SettlementFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_SettlementFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_SettlementFrozen_get(swigCPtr);
    } 
  }

  public double StampTaxFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_StampTaxFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_StampTaxFrozen_get(swigCPtr);
    } 
  }

  public double MarginFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_MarginFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_MarginFrozen_get(swigCPtr);
    } 
  }

  public double HandlingFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_HandlingFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_HandlingFrozen_get(swigCPtr);
    } 
  }

  public double TransferFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_TransferFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_TransferFrozen_get(swigCPtr);
    } 
  }

  public double ReleaseMargin {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_ReleaseMargin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_ReleaseMargin_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionOrderFundDetailField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it, so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public CQCVDOptionOrderFundDetailField() : this(pelbelixPINVOKE.new_CQCVDOptionOrderFundDetailField(), true) {
  }

}
}

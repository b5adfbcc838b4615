/*
 * Represents a native fee record as a disposable managed object; every property forwards to a
 * pelbelixPINVOKE getter or setter keyed by the wrapped handle. The fee parameters come in five
 * families, StampTax, Transfer, Handling, Regulate and Settlement. Each family has a ratio by
 * amount, a ratio by par, a per-order value, a per-volume value, a minimum and a maximum, all
 * doubles, alongside char codes and a string SecurityID. The wrapper only stores these values: it
 * computes no fee and checks no relation between them. Owned records are deleted on Dispose or
 * finalization; borrowed ones are only dropped.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDTradingFeeField : IDisposable {
  /// <summary>
  /// Handle passed to every native accessor; HandleRef keeps this wrapper alive while a call that
  /// uses it is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. Only when it is true does Dispose call delete_CQCVDTradingFeeField.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere; the caller decides through cMemoryOwn whether this wrapper
  /// may delete it.
  /// </summary>
  internal CQCVDTradingFeeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native calls receive a null pointer rather than the method
  /// throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDTradingFeeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native record out of this wrapper. The check runs first, so a
  /// borrowed record cannot be handed on as if this wrapper owned it. Null input returns a zero
  /// handle without throwing.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDTradingFeeField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose, because Dispose replaces the field with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose forget the pointer instead of deleting
      // the record the caller is about to own.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only when Dispose was not called, because Dispose suppresses finalization.
  /// </summary>
  ~CQCVDTradingFeeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Tells the runtime not to queue this object for finalization, since cleanup is done.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper itself, so concurrent Dispose calls on one instance run one at a time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so a failure in that call cannot lead a later
          // Dispose to delete again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDTradingFeeField(swigCPtr);
        }
        // Zeroed whether or not the record was owned; a second Dispose then skips the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ExchangeID, ProductID, SecurityType and BizClass are single-char codes and are passed to
  /// native code without any mapping.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_ExchangeID_get(swigCPtr);
    } 
  }

  public char ProductID {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_ProductID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_ProductID_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_SecurityType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The only string property in this record; it goes to native code on every set and comes back on
  /// every get.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_SecurityID_get(swigCPtr);
    } 
  }

  public char BizClass {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_BizClass_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_BizClass_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The ...RatioByAmt and ...RatioByPar values of each family are stored separately; the wrapper
  /// never derives one from the other.
  /// </summary>
  public double StampTaxRatioByAmt {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_StampTaxRatioByAmt_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_StampTaxRatioByAmt_get(swigCPtr);
    } 
  }

  public double StampTaxRatioByPar {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_StampTaxRatioByPar_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_StampTaxRatioByPar_get(swigCPtr);
    } 
  }

  public double StampTaxFeePerOrder {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_StampTaxFeePerOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_StampTaxFeePerOrder_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Min and Max are independent fields: setting StampTaxFeeMin above StampTaxFeeMax is accepted by
  /// this wrapper unchanged.
  /// </summary>
  public double StampTaxFeeMin {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_StampTaxFeeMin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_StampTaxFeeMin_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like every fee property, the getter reads the native record afresh on each access, so no value
  /// is cached on the managed side.
  /// </summary>
  public double StampTaxFeeMax {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_StampTaxFeeMax_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_StampTaxFeeMax_get(swigCPtr);
    } 
  }

  public double TransferRatioByAmt {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_TransferRatioByAmt_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_TransferRatioByAmt_get(swigCPtr);
    } 
  }

  public double TransferRatioByPar {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_TransferRatioByPar_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_TransferRatioByPar_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Per-order fees sit next to the ratios and per-volume values. The wrapper only reads and writes
  /// them; how they combine is decided outside this class.
  /// </summary>
  public double TransferFeePerOrder {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_TransferFeePerOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_TransferFeePerOrder_get(swigCPtr);
    } 
  }

  public double TransferFeeMin {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_TransferFeeMin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_TransferFeeMin_get(swigCPtr);
    } 
  }

  public double TransferFeeMax {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_TransferFeeMax_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_TransferFeeMax_get(swigCPtr);
    } 
  }

  public double HandlingRatioByAmt {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_HandlingRatioByAmt_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_HandlingRatioByAmt_get(swigCPtr);
    } 
  }

  public double HandlingRatioByPar {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_HandlingRatioByPar_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_HandlingRatioByPar_get(swigCPtr);
    } 
  }

  public double HandlingFeePerOrder {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_HandlingFeePerOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_HandlingFeePerOrder_get(swigCPtr);
    } 
  }

  public double HandlingFeeMin {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_HandlingFeeMin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_HandlingFeeMin_get(swigCPtr);
    } 
  }

  public double HandlingFeeMax {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_HandlingFeeMax_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_HandlingFeeMax_get(swigCPtr);
    } 
  }

  public double RegulateRatioByAmt {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_RegulateRatioByAmt_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_RegulateRatioByAmt_get(swigCPtr);
    } 
  }

  public double RegulateRatioByPar {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_RegulateRatioByPar_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_RegulateRatioByPar_get(swigCPtr);
    } 
  }

  public double RegulateFeePerOrder {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_RegulateFeePerOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_RegulateFeePerOrder_get(swigCPtr);
    } 
  }

  public double RegulateFeeMin {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_RegulateFeeMin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_RegulateFeeMin_get(swigCPtr);
    } 
  }

  public double RegulateFeeMax {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_RegulateFeeMax_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_RegulateFeeMax_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The ByVolume fields of each family appear after the Regulate group, not alongside their
  /// family's other fields; the grouping has no effect on behaviour, since each property maps to
  /// its own native accessor.
  /// </summary>
  public double TransferFeeByVolume {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_TransferFeeByVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_TransferFeeByVolume_get(swigCPtr);
    } 
  }

  public double HandlingFeeByVolume {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_HandlingFeeByVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_HandlingFeeByVolume_get(swigCPtr);
    } 
  }

  public double SettlementRatioByAmt {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_SettlementRatioByAmt_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_SettlementRatioByAmt_get(swigCPtr);
    } 
  }

  public double SettlementRatioByPar {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_SettlementRatioByPar_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_SettlementRatioByPar_get(swigCPtr);
    } 
  }

  public double SettlementFeePerOrder {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_SettlementFeePerOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_SettlementFeePerOrder_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Settlement lists its ByVolume value between PerOrder and Min, unlike the other families; each
  /// property still reaches only its own native field.
  /// </summary>
  public double SettlementFeeByVolume {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_SettlementFeeByVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_SettlementFeeByVolume_get(swigCPtr);
    } 
  }

  public double SettlementFeeMin {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_SettlementFeeMin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_SettlementFeeMin_get(swigCPtr);
    } 
  }

  public double SettlementFeeMax {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_SettlementFeeMax_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_SettlementFeeMax_get(swigCPtr);
    } 
  }

  public double StampTaxFeeByVolume {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_StampTaxFeeByVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_StampTaxFeeByVolume_get(swigCPtr);
    } 
  }

  public double RegulateFeeByVolume {
    set {
      pelbelixPINVOKE.CQCVDTradingFeeField_RegulateFeeByVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTradingFeeField_RegulateFeeByVolume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native fee record and takes ownership of it, so disposing this wrapper deletes
  /// the record.
  /// </summary>
  public CQCVDTradingFeeField() : this(pelbelixPINVOKE.new_CQCVDTradingFeeField(), true) {
  }

}

}
